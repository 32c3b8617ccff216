/*
 * Gathers the panel's settings into a queue of device write actions and runs that queue on a
 * background delegate while a modal progress dialog is shown. It also drives the per-channel
 * dimming sliders, the sensor auto-refresh timer and the live input checks on the 2-channel page.
 * SaveAllParameter calls SaveDeviceParameter, whose Push methods each validate a control, copy the
 * value into the shared dmxRdmDeviceParameter and enqueue the matching dmxRdmProtocolImplement
 * writer. Any ArgumentException stops the save before anything is sent. When the writer finishes,
 * the callback marshals status text to the UI thread, refreshes the panel, closes the dialog and
 * turns dmx512Timer back on. handleAction, sendDimming and dmx512Timer are shared between the RDM
 * write path and the DMX512 dimming path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Collections;
using System.Runtime.Remoting.Messaging;
using ElriMex.Controls;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Dimming;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        #region Write all Parameter
        /// <summary>
        /// Writes the warmest and coolest physical and logical colour temperatures into CCTAttr and
        /// queues WriteCCTProfile. Below four channels it needs a CCT profile and all four CCT rows
        /// visible. At exactly four channels it runs only while tbPhysicalWarm4Ch is enabled.
        /// Invalid input throws ArgumentException, and the caller catches it to abort the whole
        /// save.
        /// </summary>
        private void PushCCTProfile(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int physicalWarm;
            int physicalCool;
            if (dmxRdmDeviceParameter.ChannelNum <4)
            {
               // Without a CCT profile read, or if any of the four CCT rows is hidden, the
               // profile is skipped silently rather than rejected.
               if (dmxRdmDeviceParameter.CCTAttr == null || !(CheckControlVisible(tlpPhysicalWarmest2Ch) && CheckControlVisible(tlpPhysicalCoolest2Ch) && CheckControlVisible(tlpLogicalWarmest2Ch) && CheckControlVisible(tlpLogicalCoolest2Ch)))
                {
                    return;
                }
                // The physical pair is checked against the WarmestCCT and CoolestCCT bounds, and
                // the two parsed values come back through the out parameters.
                if(!InputValueValidCheck.CheckDoubleTextBoxValid(tbPhysicalWarm2Ch, tbPhysicalCool2Ch, WarmestCCT, CoolestCCT, out physicalCool, out physicalWarm))
                {
                    throw new ArgumentException("Physical CCT Parameter Wrong");
                }
                int logicalWarm;
                int logicalCool;
                // The bounds for the logical pair are the physical values just parsed, so an
                // accepted logical range always sits inside the physical range.
                if (!InputValueValidCheck.CheckDoubleTextBoxValid(tbLogicalWarm2Ch, tbLogicalCool2Ch, physicalCool, physicalWarm, out logicalWarm, out logicalCool))
                {
                    throw new ArgumentException("Logic CCT Parameter Wrong");
                }
                dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest = physicalWarm;
                dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest = physicalCool;
                dmxRdmDeviceParameter.CCTAttr.LogicCoolest = logicalCool;
                dmxRdmDeviceParameter.CCTAttr.LogicWarmest = logicalWarm;
                // The queued writer receives dmxRdmDeviceParameter only when the background queue
                // runs, so the CCTAttr fields must already be set here.
                PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCCTProfile);
            }
            else if(dmxRdmDeviceParameter.ChannelNum==4)
            {
                // In the 4-channel layout, a disabled physical-warm box is what makes this method
                // skip the CCT profile write.
                if (tbPhysicalWarm4Ch.Enabled)
                {
                    if (!InputValueValidCheck.CheckDoubleTextBoxValid(tbPhysicalWarm4Ch, tbPhysicalCool4Ch, WarmestCCT, CoolestCCT, out physicalCool, out physicalWarm))
                    {
                        throw new ArgumentException("Physical CCT Parameter Wrong");
                    }
                    int logicalWarm;
                    int logicalCool;
                    if (!InputValueValidCheck.CheckDoubleTextBoxValid(tbLogicalWarm4Ch, tbLogicalCool4Ch, physicalCool, physicalWarm, out logicalWarm, out logicalCool))
                    {
                        throw new ArgumentException("Logic CCT Parameter Wrong");
                    }
                    dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest = physicalWarm;
                    dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest = physicalCool;
                    dmxRdmDeviceParameter.CCTAttr.LogicCoolest = logicalCool;
                    dmxRdmDeviceParameter.CCTAttr.LogicWarmest = logicalWarm;
                    PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCCTProfile);
                }
            }
        }
        /// <summary>
        /// Checks the device label against a 32-character limit, stores it and queues the write. It
        /// has no visibility check, so every branch of SaveDeviceParameter that calls it queues a
        /// label write.
        /// </summary>
        private void PushDeviceLabelParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            string labelValue;
            if (!CheckStringValid(tbDeviceLabel2Ch, 32, out labelValue))
            {
                throw new ArgumentException("device label length is wrong");
            }
            dmxRdmDeviceParameter.DeviceLabel = labelValue;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDeviceLabel);
        }
        /// <summary>
        /// The voltage is written only while its layout panel is visible. The up-down value must
        /// lie between MinVBusVoltage and MaxVBusVoltage.
        /// </summary>
        private void PushMinVBusVol(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(minVBusVoltableLayoutPanel))
            {
                return;
            }
            int minVBusVol;
            if(!InputValueValidCheck.CheckUpDownDomainValid(du_MinVBusVoltage,MaxVBusVoltage,MinVBusVoltage,out minVBusVol))
            {
                throw new ArgumentException("Min VBus Voltage Parameter Wrong");
            }
            dmxRdmDeviceParameter.MinVBusVol = minVBusVol;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteMinVBusVol);
        }
        /// <summary>
        /// Writes the startup time only while tlpStartTimeForTriple is visible. The value must lie
        /// within _minStartTime to _maxStartTime. SaveDeviceParameter calls it in the three-channel
        /// branch.
        /// </summary>
        private void PushStartTime(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpStartTimeForTriple))
            {
                return;
            }
            int startTime;
            if(!InputValueValidCheck.CheckTextBoxValueValid(txt_startTime,_maxStartTime,_minStartTime,out startTime))
            {
                throw new ArgumentException("Startup Time Parameter Wrong");
            }
            dmxRdmDeviceParameter.StartTime = startTime;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteStartTime);
        }
        /// <summary>
        /// Writes the twinkle setting only while tlpTwinkleFreqForTriple is visible. The entered
        /// frequency must lie within _minFrequency to _maxFrequency.
        /// </summary>
        private void PushTwinkleFrequency(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpTwinkleFreqForTriple))
            {
                return;
            }
            double twinkleFreq;
            if(!InputValueValidCheck.CheckTextBoxValueValid(txt_TwinkleFreq,_maxFrequency,_minFrequency,out twinkleFreq))
            {
                throw new ArgumentException("Twinkle Frequency Wrong");
            }
            // The frequency is stored as a period in milliseconds. For example, 4 Hz gives 1.0 / 4
            // * 1000 = 250, and 3 Hz gives 333.33, which Convert.ToInt16 rounds to 333.
            dmxRdmDeviceParameter.TwinkleFrequency =Convert.ToInt16( 1.0 / twinkleFreq*1000);
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteTwinkleSettings);
        }
        /// <summary>
        /// Fills pushQueue in the order the writes will run, because the queue is first-in
        /// first-out. It returns false for a missing or broadcast device, when validation fails, or
        /// when the simple 4-channel path fails. In those cases the queue may already hold some
        /// actions, so callers must check the result and not just the count. It returns true even
        /// when nothing was queued.
        /// </summary>
        public bool SaveDeviceParameter(Queue<Action<DmxRdmDeviceParameter>> pushQueue,string mode)
        {
            // Returns false with no message box or status text.
            if (dmxRdmDeviceParameter == null || dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                return false;
            }

            // 4-channel devices without a personality description take the simple path.
            // PushPara4ChSimple shows its own error and returns false, which stops the save as a
            // failed check does below; an ArgumentException from the scene page is shown here.
            if(dmxRdmDeviceParameter.ChannelNum==4&&dmxRdmDeviceParameter.PersonalityDescription==null)
            {
                try
                {
                    if (!PushPara4ChSimple(pushQueue))
                    {
                        return false;
                    }
                    if (dmxRdmDeviceParameter.DeviceType == 0x31 && dmxTabControl.Contains(tpScene))
                    {
                        PushTabPageScene4Ch(pushQueue);
                    }
                }
                catch(ArgumentException ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(ex.Message);
                    }
                    return false;
                }
            }
            else
            {
                try
                {
                    string con = "";
                    // Picks the write layout. ChannelNum below 3 takes the first branch unless
                    // DeviceModelId is 514. ChannelNum 3, or model 514 at any channel count, takes
                    // the second branch; for example ChannelNum 2 with model 514 lands there.
                    // ChannelNum 4 with a personality description goes to PushParameter4Ch. Any
                    // other count queues nothing and falls through to return true.
                    if (dmxRdmDeviceParameter.ChannelNum < 3 && dmxRdmDeviceParameter.DeviceModelId != 514)
                    {
                        // A non-empty mode queues the personality write first, so the device
                        // changes personality before the settings after it are written.
                        if (mode != "")
                        {
                            con = mode.ToUpper();
                            PushPersonality(pushQueue);
                        }
                        PushBitControl(pushQueue);
                        PushDmxStartAddressParameter(pushQueue);
                        PushDeviceLabelParameter(pushQueue);
                        PushCCTProfile(pushQueue);
                        PushMaxLevelParameter(pushQueue);
                        // Devices that list CHANNEL_SETTING among their manufacturer parameters
                        // get per-channel curve, minimum and failure writes. All others get the
                        // global versions plus the loss-of-signal delay and level.
                        if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)CHANNEL_SETTING))
                        {
                            PushChannelCurveParameter(pushQueue);
                            PushChannelMinLevelParameter(pushQueue);
                            PushChannelFailureLevel(pushQueue);
                        }
                        else
                        {
                            PushCurveParameter(pushQueue);
                            PushMinLevelParameter(pushQueue);
                            PushFailureLevel(pushQueue);
                            PushILossOfSignalDelayAndLevel(pushQueue);
                        }
                        PushPowerOnLevel(pushQueue);
                        // When CV output is supported, the current setting is written only if
                        // CvOutputSet is 0 or CvOutputChangeLight is true. Devices without CV
                        // output always get the current setting.
                        if (dmxRdmDeviceParameter.CvOutputSupported)
                        {
                            PushCvOutputSet(pushQueue);
                            if (dmxRdmDeviceParameter.CvOutputSet == 0 || (dmxRdmDeviceParameter.CvOutputChangeLight == true))
                            {
                                PushCurrentSetting(pushQueue);
                            }
                        }
                        else
                        {
                            PushCurrentSetting(pushQueue);
                        }
                        if (dmxRdmDeviceParameter.AuxEnable != AuxOutputType.UnSupport)
                        {
                            PushAuxEnable(pushQueue);
                        }
                        PushDaisyChain(pushQueue);
                        PushSlaveCount(pushQueue);
                        if (dmxRdmDeviceParameter.HaveNtc)
                        {
                            PushNTCValue(pushQueue);
                        }
                        PushFadeTime(pushQueue);
                        PushMinVBusVol(pushQueue);
                        // The enabled state of cbCh1OutputSet2Ch decides whether the output-set
                        // write is queued.
                        if (cbCh1OutputSet2Ch.Enabled)
                        {
                            PushOutputSet(pushQueue);
                        }
                    }
                    else if(dmxRdmDeviceParameter.ChannelNum == 3 || dmxRdmDeviceParameter.DeviceModelId == 514)
                    {
                        if (mode != "")
                        {
                            con = mode.ToUpper();
                            PushPersonality(pushQueue);
                        }
                        PushBitControl(pushQueue);
                        PushDmxStartAddressParameter(pushQueue);
                        PushDeviceLabelParameter(pushQueue);
                        PushMaxLevelParameter(pushQueue);
                        PushCurveParameter(pushQueue);
                        PushMinLevelParameter(pushQueue);
                        PushFailureLevel(pushQueue);
                        PushPowerOnLevel(pushQueue);
                        PushCurrentSetting(pushQueue);
                        if (dmxRdmDeviceParameter.AuxEnable != AuxOutputType.UnSupport)
                        {
                            PushAuxEnable(pushQueue);
                        }
                        PushDaisyChain(pushQueue);
                        PushSlaveCount(pushQueue);
                        if (dmxRdmDeviceParameter.HaveNtc)
                        {
                            PushNTCValue(pushQueue);
                        }
                        PushFadeTime(pushQueue);
                        PushMinVBusVol(pushQueue);
                        if (cbCh1OutputSet2Ch.Enabled)
                        {
                            PushOutputSet(pushQueue);
                        }
                        PushStartTime(pushQueue);
                        PushTwinkleFrequency(pushQueue);
                    }
                    else if(dmxRdmDeviceParameter.ChannelNum==4)
                    {
                       // PushParameter4Ch's result is returned unchanged. An ArgumentException it
                       // throws is still caught below.
                       return PushParameter4Ch(pushQueue,mode);
                    }
                }
                catch(ArgumentException ex)
                {
                    // The error is shown in a message box and on the status line. Returning false
                    // tells SaveAllParameter not to start the background write.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(ex.Message);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs on the thread that completes the asynchronous writeAll call, so every UI access
        /// goes through Invoke. EndInvoke rethrows any exception from the writer, which sends the
        /// flow into the catch block. The finally block always runs and ends the modal dialog that
        /// SaveAllParameter is blocked in.
        /// </summary>
        private void SaveAllParameterCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult c = (AsyncResult)ir;
                // This delegate type must match the one declared for writeAll in SaveAllParameter.
                // Changing one means changing the other, or the cast fails and the save is
                // reported as an error.
                Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>, Func<string, bool>> caller = (Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>, Func<string, bool>>)c.AsyncDelegate;
                // EndInvoke must be called so the asynchronous call completes. This is where an
                // exception from the write queue surfaces.
                caller.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc("Save all paramters success");
                    }
                }));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        // The error text starts with the progress form's LabelText. The message
                        // box sits inside the updateStatusFunc null check, so without a status
                        // callback no error is shown at all.
                        string str = form.LabelText;
                        if (ex.Message != null)
                        {
                            str += " Error: " + ex.Message;
                            updateStatusFunc(str);
                        }
                        else
                        {
                            str += " Error";
                            updateStatusFunc(str);
                        }
                        MessageBox.Show(str, "Error");
                    }
                }));
            }
            finally
            {
                // The panel is refreshed from dmxRdmDeviceParameter before the dialog closes.
                // Closing the form returns control from ShowDialog in SaveAllParameter.
                this.Invoke(new Action(UpdatePanelContent));
                ProgressForm form = (ProgressForm)ir.AsyncState;
                if (form != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), form);
                }
                this.Invoke(new Action(() =>
                {
                    // dmx512Timer is enabled again whether the write succeeded or failed.
                    dmx512Timer.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Validates and queues every visible setting, then runs the queue through
        /// WriteAllParameterWithParaDispaly on a background delegate while a modal ProgressForm is
        /// shown. SaveAllParameterCallback finishes the job by closing that form.
        /// </summary>
        public override void SaveAllParameter()
        {
            // The name is compared case-insensitively, so a selected broadcast entry is refused
            // with a message before any control is read.
            if (CurrentDeviceName.ToLower() == "broadcast")
            {
                MessageBox.Show("Please select device first", "Error");
                return;
            }
            ChangeDimmingTab();
            Queue<Action<DmxRdmDeviceParameter>> pushQueue = new Queue<Action<DmxRdmDeviceParameter>>();
            string mode = "";
            // Without a personality description, mode stays empty and no personality write is
            // queued. With one, 4-channel devices read cbPersonality4Ch, and other devices read
            // cbPersonality2Ch only while its row is visible.
            if (dmxRdmDeviceParameter.PersonalityDescription == null)
            { }
            else
            {
                if (dmxRdmDeviceParameter.ChannelNum == 4)
                {
                    mode = cbPersonality4Ch.SelectedItem.ToString();
                }
                else if (tlpPersonality2Ch.Visible)
                {
                    mode = cbPersonality2Ch.SelectedItem.ToString();
                }
            }
            var stateResult = SaveDeviceParameter(pushQueue,mode);
             // If nothing is queued or validation failed, the method returns before the progress
             // form is created or the panel is disabled.
             if (pushQueue.Count == 0||!stateResult)
            {
                return;
            }
            progressForm = new ProgressForm("Write All Parameters");
            // WriteParameterCallback is passed to the writer as its Func<string, bool> argument.
            Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>, Func<string, bool>> writeAll = dmxRdmProtocolImplement.WriteAllParameterWithParaDispaly;
            // handleAction is set to RDM before the writer starts. DimmingDmx512Finish checks it
            // and does not re-enable the DMX timer while this mode is active.
            handleAction = HandleAction.HandleRDM;
            DisablePanelFunction();
            // BeginInvoke runs the writer on a thread-pool thread. progressForm is passed as the
            // async state so the callback can read its label and close it. ShowDialog then blocks
            // this handler until that happens.
            writeAll.BeginInvoke(dmxRdmDeviceParameter, pushQueue, WriteParameterCallback, SaveAllParameterCallback, progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }
        #endregion

        public override void ShowTreeNodeContextMenu(Control control, TreeNode treeNode, object DeviceParameter)
        {
        }
        /// <summary>
        /// Finds the slider's 1-based position by walking dimmingDictionary, shows its level in the
        /// paired label and builds a one-byte DMX512 frame for that channel. The slider value is in
        /// tenths of a percent, so 525 shows as 52.5%. The channel is start address + position - 1;
        /// for example, start 10 with the third slider gives channel 12.
        /// </summary>
        private void SendDimmingValue(CustomSilder dimmingSlider)
        {
            int index = 0;
            Label dimmingLabel = null;
            int dimmingValue;
            foreach (KeyValuePair<CustomSilder, Label> item in dimmingDictionary)
            {
                ++index;
                if (item.Key == dimmingSlider)
                {
                    dimmingLabel = item.Value;
                    break;
                }
            }
            // A slider that is not in dimmingDictionary is ignored.
            if (dimmingLabel == null)
            {
                return;
            }
            double percentValue = dimmingSlider.Value / 10.0;
            int dmxAddress = Convert.ToInt32(dmxAddressNumericUpDown.Value);
            // Curve index 0 selects the gamma 8-bit conversion. Every other index selects the
            // linear one.
            if (dimmingCurveComboBox.SelectedIndex == 0)
            {
                dimmingValue = DimmingValue.GetGamma8BitValue(percentValue);
            }
            else
            {
                dimmingValue = DimmingValue.Get8BitLinearValue(percentValue);
            }
            dimmingLabel.Text = percentValue.ToString()+"%";
            // A single level byte is passed for the slider's channel, counted from the start
            // address in dmxAddressNumericUpDown.
            dmxRdmProtocolImplement.BuildDmx512DimmingFrame(dmxAddress + index - 1, new Byte[1] { (Byte)dimmingValue });

            // While no dimming send is in progress, this switches handling to DMX512 and starts
            // dmx512Timer. DimmingDmx512Finish clears sendDimming again.
            if (!sendDimming)
            {
                handleAction = HandleAction.HandleDmx512;
                dmx512Timer.Enabled = true;
            }
        }

        private void SliderDimmingMouseDown(object sender, MouseEventArgs e)
        {
        }

        private void SliderDimmingMouseLeave(object sender, EventArgs e)
        {
        }

        private void SliderDimmingMouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Completion callback for an asynchronous DMX512 send. It re-enables dmx512Timer only when
        /// no RDM write has claimed handleAction. Any exception from the send is discarded.
        /// sendDimming is always cleared, so a later slider change can start sending again.
        /// </summary>
        private void DimmingDmx512Finish(IAsyncResult ir)
        {
            try
            {
                AsyncResult c = (AsyncResult)ir;
                Action caller = (Action)c.AsyncDelegate;
                caller.EndInvoke(ir);
                this.Invoke(new Action(() =>
                {
                    if (handleAction != HandleAction.HandleRDM)
                    {
                        dmx512Timer.Enabled = true;
                    }
                }));
            }
            catch (Exception)
            { }
            finally
            {
                sendDimming = false;
            }
        }

        /// <summary>
        /// Only while the Sensor tab is selected and the auto-refresh panel is visible, CycleTime
        /// grows by 50 each tick. When it reaches CycleTimeCount it resets to 0 and runs whichever
        /// of the sensor read and voltage record is checked. For example, with CycleTimeCount 1000
        /// this happens on every 20th tick.
        /// </summary>
        private void Dmx512TimerTick(object sender, EventArgs e)
        {
            if (dmxTabControl.SelectedTab.Text == "Sensor" && panAutoRefresh.Visible == true)
            {
                CycleTime += 50;
                if (CycleTime >= CycleTimeCount)
                {
                    CycleTime = 0;
                    if (cbAutoRefresh.Checked == true)
                        ReadSensor();
                    if (checkAutoRecVoltage.Checked == true)
                        RecordOutputVoltage();
                }
            }
        }

        /// <summary>
        /// Chooses the page refresh and start-address check that match the channel layout. Unlike
        /// SaveDeviceParameter, model 514 selects the three-channel refresh only when ChannelNum is
        /// below 4. A 4-channel device uses the full or simple refresh depending on whether it has
        /// a personality description.
        /// </summary>
        private void UpdateControlContent(bool UpdatePersonality)
        {
            int curAddressValue;
            if (dmxRdmDeviceParameter.ChannelNum < 4)
            {
                if (dmxRdmDeviceParameter.ChannelNum == 3 || dmxRdmDeviceParameter.DeviceModelId == 514)
                {
                    UpdateContent3Ch(UpdatePersonality);
                }
                else
                {
                    UpdateContent2Ch(UpdatePersonality);
                }
                CheckDmxStartAddressValid(out curAddressValue);
            }
            else if(dmxRdmDeviceParameter.ChannelNum==4)
            {
                if (dmxRdmDeviceParameter.PersonalityDescription != null)
                {
                    UpdateContent4Ch(UpdatePersonality);
                    CheckDmxStartAddressValid4Ch(out curAddressValue);
                }
                else
                {
                    UpdateContent4ChSimple(UpdatePersonality);
                    CheckDmxStartAddressValid4ChSimple(out curAddressValue);
                }
            }
        }
        /// <summary>
        /// An empty personality list is ignored. ReadingParameter blocks the refresh while controls
        /// are being filled from a device read.
        /// </summary>
        private void personalityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPersonality2Ch.Items.Count == 0)
                return;
            if (!ReadingParameter)
            {
                UpdateControlContent(false);
            }
        }

        private void CCTTextChange(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs the power-on range checks only for their effect on the input controls; the parsed
        /// values are discarded. For a one-channel device of type 0x30, the level must be 0 to 255
        /// and nothing else is checked. Otherwise a non-empty level is checked from 0 to
        /// DIM_LEVEL_MAX, and a visible colour-temperature box is checked against the logical
        /// limits.
        /// </summary>
        private void CheckPowerOnValue()
        {
            double checkValue1;
            double checkValue;
            if (dmxRdmDeviceParameter.ChannelNum == 1 && dmxRdmDeviceParameter.DeviceType == 0x30)
            {
                InputValueValidCheck.CheckTextBoxValueValid(tbCh1PowerOnSet2Ch, 255, 0, out checkValue);
                return;
            }
            if (tbCh1PowerOnSet2Ch.Text != "")
            {
                InputValueValidCheck.CheckTextBoxValueValid(tbCh1PowerOnSet2Ch, DIM_LEVEL_MAX, 0, out checkValue1);
            }
            if (CheckControlVisible(tlpPowerOnCt2Ch))
            {
                int checkValue2;
                int logicalCoolestLimit = GetLogicCoolestLimit();
                int logicalWarmestLimit = GetLogicWarmestLimit();
                // In this checker the upper bound comes before the lower one, so the logical
                // coolest limit is the maximum and the logical warmest limit is the minimum.
                InputValueValidCheck.CheckTextBoxValueValid(tbPowerOnCt2Ch, logicalCoolestLimit, logicalWarmestLimit, out checkValue2);
            }
            return;
        }
        private void PowrOnTextChange(object sender, EventArgs e)
        {
            CheckPowerOnValue();
            
        }
        /// <summary>
        /// Returns the logical coolest temperature after clamping it into the physical range.
        /// Unparsable boxes fall back to 6500 for coolest and 1500 for warmest. Physical coolest is
        /// capped at 6500, physical warmest is raised to at least 1500, and coolest is never below
        /// warmest. For example, physical cool 7000 with logical cool 6800 gives 6500. The result
        /// is only limited from above.
        /// </summary>
        private int GetLogicCoolestLimit()
        {
            int logicalCoolest = 0;
            int logicalWarmest = 0;
            int physicalCoolest = 0;
            int physicalWarmest = 0;
            if (!int.TryParse(tbLogicalCool2Ch.Text, out logicalCoolest))
            {
                logicalCoolest = 6500;
            }
            if (!int.TryParse(tbLogicalWarm2Ch.Text, out logicalWarmest))
            {
                logicalWarmest = 1500;
            }
            if (!int.TryParse(tbPhysicalCool2Ch.Text, out physicalCoolest))
            {
                physicalCoolest = 6500;
            }
            if (!int.TryParse(tbPhysicalWarm2Ch.Text, out physicalWarmest))
            {
                physicalWarmest = 1500;
            }
            if (physicalCoolest > 6500)
                physicalCoolest = 6500;
            if (physicalWarmest < 1500)
                physicalWarmest = 1500;
            if (physicalCoolest < physicalWarmest)
                physicalCoolest = physicalWarmest;
            if (logicalCoolest > physicalCoolest) logicalCoolest = physicalCoolest;
            if (logicalWarmest < physicalWarmest) logicalWarmest = physicalWarmest;
            return logicalCoolest;
        }
        /// <summary>
        /// Uses the same parsing and clamping as GetLogicCoolestLimit but returns the logical
        /// warmest, raised to at least the physical warmest. For example, physical warm 3000 with
        /// logical warm 2700 gives 3000, and an unparsable physical warm counts as 1500.
        /// </summary>
        private int GetLogicWarmestLimit()
        {
            int logicalCoolest = 0;
            int logicalWarmest = 0;
            int physicalCoolest = 0;
            int physicalWarmest = 0;
            if (!int.TryParse(tbLogicalCool2Ch.Text, out logicalCoolest))
            {
                logicalCoolest = 6500;
            }
            if (!int.TryParse(tbLogicalWarm2Ch.Text, out logicalWarmest))
            {
                logicalWarmest = 1500;
            }
            if (!int.TryParse(tbPhysicalCool2Ch.Text, out physicalCoolest))
            {
                physicalCoolest = 6500;
            }
            if (!int.TryParse(tbPhysicalWarm2Ch.Text, out physicalWarmest))
            {
                physicalWarmest = 1500;
            }
            if (physicalCoolest > 6500)
                physicalCoolest = 6500;
            if (physicalWarmest < 1500)
                physicalWarmest = 1500;
            if (physicalCoolest < physicalWarmest)
                physicalCoolest = physicalWarmest;
            if (logicalCoolest > physicalCoolest) logicalCoolest = physicalCoolest;
            if (logicalWarmest < physicalWarmest) logicalWarmest = physicalWarmest;
            return logicalWarmest;
        }
        /// <summary>
        /// A combo box showing HOLD is drawn in black instead of being checked as a number. The
        /// level combo box must lie between 0 and DIM_LEVEL_MAX. The colour-temperature combo box,
        /// when visible, must lie between LogicWarmest and LogicCoolest from CCTAttr.
        /// </summary>
        private void FailureTextChange(object sender, EventArgs e)
        {
            double checkValue;
            if (cbCh1SignalLostSet2Ch.Text == HOLD)
            {
                cbCh1SignalLostSet2Ch.ForeColor = Color.Black;
            }
            else
            {
                double returnValue;
                InputValueValidCheck.CheckComboBoxValueValid(cbCh1SignalLostSet2Ch, DIM_LEVEL_MAX, 0, out returnValue);
            }
            if (CheckControlVisible(cbSignalLostCt2Ch))
            {
                if (cbSignalLostCt2Ch.Text == HOLD)
                {
                    cbSignalLostCt2Ch.ForeColor = Color.Black;
                }
                else
                {
                    int returnValue;
                    InputValueValidCheck.CheckComboBoxValueValid(cbSignalLostCt2Ch, (int)dmxRdmDeviceParameter.CCTAttr.LogicCoolest, (int)dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out returnValue);
                }
            }
        }

        /// <summary>
        /// Checks the delay box against a range of 1000 to 65535.
        /// </summary>
        private void delayTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            int checkValue=1000;
            InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime2Ch, 65535, 1000, out checkValue);
        }

        /// <summary>
        /// Label edits are checked against the same 32-character limit that
        /// PushDeviceLabelParameter enforces, except while a device read is filling the box.
        /// </summary>
        private void deviceLabelTextBox_TextChanged(object sender, EventArgs e)
        {
            string returnLabelValue;
            if (ReadingParameter)
                return;
            CheckStringValid(tbDeviceLabel2Ch, 32, out returnLabelValue);
        }

        private void dmxStartAddressTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ReadingParameter)
                return;
            int checkValue;
            CheckDmxStartAddressValid(out checkValue);
        }

        /// <summary>
        /// Stores the new start address and relabels the eight address labels with consecutive
        /// addresses. Each label sits at x = 128 + 75 * index and is moved left 2 pixels for
        /// three-character text or 4 for longer text. For example, start 99 puts A99 at x 126 and
        /// A100 at x 199.
        /// </summary>
        private void dmxAddressNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (ReadingParameter)
                return;
            startAddress = Convert.ToInt32(dmxAddressNumericUpDown.Value);
            int desValue = startAddress;
            int index = 0;
            foreach (Label item in ListAddrLabel)
            {
                item.Text = "A" + desValue;
                int count = item.Text.Length;
                Point labelLocation;
                if(count==2)
                {
                    labelLocation = new Point(128 + 75 * index, 65);
                }
                else if(count==3)
                {
                    labelLocation = new Point(128 + 75 * index-2, 65);
                }
                else
                {
                    labelLocation = new Point(128 + 75 * index - 4, 65);
                }
                item.Location = labelLocation;
                ++desValue;
                ++index;
            }
        }

        /// <summary>
        /// HOLD is accepted in any case and with surrounding spaces, and it is shown in black. Any
        /// other value is checked against a range of 13 to 65535.
        /// </summary>
        private void txt_i_LossOfSignalDelay_TextChanged(object sender, EventArgs e)
        {
            if (tbDelayTime2Ch.Text.Trim().ToUpper() == "HOLD")
            {
                tbDelayTime2Ch.ForeColor = Color.Black;
                return;
            }
            int checkValue;
            InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime2Ch,65535,13, out checkValue);
        }

        /// <summary>
        /// The level box is checked from 0 to LEVEL_MAX, but only for a one-channel device of type
        /// 0x30.
        /// </summary>
        private void txt_i_LossOfSignalLevel_TextChanged(object sender, EventArgs e)
        {
            if (dmxRdmDeviceParameter.ChannelNum == 1 && dmxRdmDeviceParameter.DeviceType == 0x30)
            {
                int checkValue;
                InputValueValidCheck.CheckTextBoxValueValid(txt_i_LossOfSignalLevel, LEVEL_MAX,0 , out checkValue);
            }
        }


        private void label31_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The range check of 0 to 255 applies only to a two-channel device of type 0x30.
        /// </summary>
        private void failureLevelComboBox2_TextChanged(object sender, EventArgs e)
        {
            if (dmxRdmDeviceParameter.ChannelNum == 2 && dmxRdmDeviceParameter.DeviceType == 0x30)
            {
                double checkValue;
                InputValueValidCheck.CheckComboBoxValueValid(failureLevelComboBox2,255,0,out checkValue);
            }
        }



        /// <summary>
        /// Choosing HOLD from the list shows it in black.
        /// </summary>
        private void failureLevelComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (failureLevelComboBox2.SelectedItem != null)
            {
                string str = failureLevelComboBox2.SelectedItem.ToString();
                if (str == HOLD)
                {
                    failureLevelComboBox2.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Fills the address-label, slider and percent-label lists in channel order 1 to 8, so the
        /// same index in each list refers to the same channel. The lists are filled before
        /// ListControlInit and DmxShowInit run.
        /// </summary>
        private void DmxDevicePanel_Load(object sender, EventArgs e)
        {
         
            ListAddrLabel.Add(labAddr1);
            ListAddrLabel.Add(labAddr2);
            ListAddrLabel.Add(labAddr3);
            ListAddrLabel.Add(labAddr4);
            ListAddrLabel.Add(labAddr5);
            ListAddrLabel.Add(labAddr6);
            ListAddrLabel.Add(labAddr7);
            ListAddrLabel.Add(labAddr8);
            ListSilder.Add(ch1DimmingSilder);
            ListSilder.Add(ch2DimmingSilder);
            ListSilder.Add(ch3DimmingSilder);
            ListSilder.Add(ch4DimmingSilder);
            ListSilder.Add(ch5DimmingSilder);
            ListSilder.Add(ch6DimmingSilder);
            ListSilder.Add(ch7DimmingSilder);
            ListSilder.Add(ch8DimmingSilder);
            ListPercentLabel.Add(percentLabel1);
            ListPercentLabel.Add(percentLabel2);
            ListPercentLabel.Add(percentLabel3);
            ListPercentLabel.Add(percentLabel4);
            ListPercentLabel.Add(percentLabel5);
            ListPercentLabel.Add(percentLabel6);
            ListPercentLabel.Add(percentLabel7);
            ListPercentLabel.Add(percentLabel8);
            this.Height = 606;
            ListControlInit();
            DmxShowInit();
        }
        /// <summary>
        /// Queues only the personality write. It returns false for a missing or broadcast device,
        /// or after showing the message of an ArgumentException from PushPersonality.
        /// </summary>
        public bool SavePersonality(Queue<Action<DmxRdmDeviceParameter>> pushQueue)
        {
            if (dmxRdmDeviceParameter == null || dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                return false;
            }
            try
            {
                PushPersonality(pushQueue);

                return true;
            }
            catch ( ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                if (updateStatusFunc != null)
                {
                    updateStatusFunc(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Follows the same completion pattern as SaveAllParameterCallback, but the delegate type
        /// has no display callback. The error message box shows only the label text and the word
        /// Error, without the exception message.
        /// </summary>
        private void SavePersonalityCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult c = (AsyncResult)ir;
                Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>> caller = (Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>>)c.AsyncDelegate;
                caller.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        if (ex.Message != null)
                        {
                            updateStatusFunc(form.LabelText + " Error: " + ex.Message);
                        }
                        else
                        {
                            updateStatusFunc(form.LabelText + " Error");
                        }
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                this.Invoke(new Action(UpdatePanelContent));
                  ProgressForm form = (ProgressForm)ir.AsyncState;
                  if (form != null)
                  {
                      this.Invoke(new Action<Form>((Form frm) =>
                      {
                          if (frm != null)
                          {

                              frm.Close();
                          }

                      }), form);
                  }
                this.Invoke(new Action(() =>
                {
                    dmx512Timer.Enabled = true;
                }));
            }
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the personality alone through WriteAllParameter. It uses a local progress form,
        /// which SavePersonalityCallback closes when the write ends.
        /// </summary>
        private void btnPersonality_Click(object sender, EventArgs e)
        {
            Queue<Action<DmxRdmDeviceParameter>> pushQueue = new Queue<Action<DmxRdmDeviceParameter>>();
            var stateResult = SavePersonality(pushQueue);
            if(pushQueue.Count==0||!stateResult)
            {
                return;
            }
            ProgressForm progressForm = new ProgressForm("Write Personality");
            Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>> writeAll = dmxRdmProtocolImplement.WriteAllParameter;
            handleAction = HandleAction.HandleRDM;
            DisablePanelFunction();
            writeAll.BeginInvoke(dmxRdmDeviceParameter, pushQueue, SavePersonalityCallback, progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the lamp state synchronously on the UI thread, then copies the value from
        /// dmxRdmDeviceParameter into tbLampState.
        /// </summary>
        private void btnLampState_Click(object sender, EventArgs e)
        {
            dmxRdmProtocolImplement.ReadLampState(dmxRdmDeviceParameter);
            tbLampState.Text = dmxRdmDeviceParameter.LampState;
        }
    }
}

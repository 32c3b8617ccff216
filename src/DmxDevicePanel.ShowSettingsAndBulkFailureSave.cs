/*
 * Fills the shared device parameter's setting data and scene-loop array from the panel's 4-channel
 * show controls, and queues the matching protocol write actions. SaveAllDeviceFailureLevel builds
 * a queue through PushFailureLevel, disables the panel and starts WriteAllParameter on a
 * background thread, with a progress form as the async state. It then blocks on that form's modal
 * dialog. SaveAllDeviceCallback runs when the write ends: it reports success or the exception
 * message through updateStatusFunc on the UI thread, refreshes the panel, closes the dialog and
 * re-enables the DMX timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using SmartKeyTool.Properties;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        //Main Panel
        #region 
        private void PushTabPageScene4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            //Run Or Stop
            if (cbShowRun.SelectedIndex == -1)
            {
                // SelectedIndex is -1 when nothing is selected; otherwise the index itself becomes
                // the RunOrStop byte, so the order of the combo box items defines the values sent.
                throw new Exception("Show Run Error");
            }
            dmxRdmDeviceParameter.SettingData.RunOrStop = (byte)cbShowRun.SelectedIndex;

            //Show Index
            dmxRdmDeviceParameter.SettingData.ShowIndex = (byte)cbShowIndex.SelectedIndex;

            //Loss Of DMX For
            byte inputTimeOutToShow = (byte)(dmxRdmDeviceParameter.LossOfSignalDelay / 1000);
            // Integer division truncates to whole seconds, e.g. a delay of 2500 gives 2 and a
            // delay of 800 gives 0, which is then replaced.
            if (0 == inputTimeOutToShow)
            {
                inputTimeOutToShow = 10;//value = 10, For Run
            }
            dmxRdmDeviceParameter.SettingData.InputTimeOutToShow = inputTimeOutToShow;

            //Fade Scale And Wait Scale
            string str = "";
            int ret;
            // Despite its name, the flag becomes true only when a scale is selected and its text
            // parses as an integer. If it stays false the method throws, but the setting fields
            // assigned above keep their new values and nothing has been queued yet.
            bool failure = false;
            if (0 <= cbFadeScale.SelectedIndex)
            {
                str = cbFadeScale.SelectedItem.ToString();
                if (int.TryParse(str, out ret))
                {
                    dmxRdmDeviceParameter.SettingData.FadeTimeScale = (byte)ret;
                    failure = true;
                }
            }
            if (failure == false)
            {
                throw new Exception("Fade Scale Error");
            }
            // The flag is reset so that the wait scale is checked independently of the fade scale
            // result.
            failure = false;
            if (0 <= cbWaitScale.SelectedIndex)
            {
                str = cbWaitScale.SelectedItem.ToString();
                if (int.TryParse(str, out ret))
                {
                    dmxRdmDeviceParameter.SettingData.WaitTimeScale = (byte)ret;
                    failure = true;
                }
            }
            if (failure == false)
            {
                throw new Exception("Fade Scale Error");
            }

            //Dimming Curve
            dmxRdmDeviceParameter.SettingData.DimmingCurve = (byte)dmxRdmDeviceParameter.CurrentCurve[0];

            //Master Level
            ret = 0;
            // The master level comes from the up-down control's text and must parse and lie
            // between 0 and LEVEL_MAX inclusive, otherwise an ArgumentException is thrown.
            if (int.TryParse(dudLEvelScale.Text, out ret) && ret >= 0 && ret <= LEVEL_MAX)
            {
                dmxRdmDeviceParameter.SettingData.MasterDimmerValue = (byte)ret;
            }
            else
            {
                throw new ArgumentException("Master Dimmer  Error");
            }

            //Group Scale
            dmxRdmDeviceParameter.SettingData.GroupRScaling = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.GroupGScaling = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.GroupBScaling = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.GroupWScaling = LEVEL_MAX;

            //Channel Prescale
            dmxRdmDeviceParameter.SettingData.PrescaleRchForShow0To5 = LEVEL_MAX;
            // The group scaling and channel prescale values are fixed at LEVEL_MAX here, whatever
            // the UI shows.
            dmxRdmDeviceParameter.SettingData.PrescaleGchForShow0To5 = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.PrescaleBchForShow0To5 = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.PrescaleWchForShow0To5 = LEVEL_MAX;
            dmxRdmDeviceParameter.SettingData.PrescaleAllChForShow6to8 = LEVEL_MAX;

            //DMX Start Address
            ret = dmxRdmDeviceParameter.DmxStartAddress;

            // Only addresses 1 to 512 are accepted, and they are split into two bytes, e.g. 300
            // gives high 1 and low 44.
            if (ret >= 1 && ret <= 512)
            {
                dmxRdmDeviceParameter.SettingData.NetworkStartAddressHigh = (byte)(ret >> 8);
                dmxRdmDeviceParameter.SettingData.NetworkStartAddressLow = (byte)(ret & 0xFF);
            }
            else
            {
                throw new Exception("Start Address Error");
            }

            //8 Bit Or 16Bit
            dmxRdmDeviceParameter.SettingData.Network8BitOr16Bit = (byte)cbBitControl4ChSimple.SelectedIndex;

            //Footprint
            dmxRdmDeviceParameter.SettingData.Footprint = 4;

            //Daisy Chain
            dmxRdmDeviceParameter.SettingData.DaisyChainMode = 2;

            //Group Channel Mapping
            dmxRdmDeviceParameter.SettingData.GroupRchMapping = 0x00;
            // Maps the R, G, B and W groups to channels 0 to 3, matching the fixed footprint of 4.
            dmxRdmDeviceParameter.SettingData.GroupGchMapping = 0x01;
            dmxRdmDeviceParameter.SettingData.GroupBchMapping = 0x02;
            dmxRdmDeviceParameter.SettingData.GroupWchMapping = 0x03;

            //Current Setting Output
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                // Each channel current is stored as two bytes, high byte first, at positions i*2
                // and i*2+1. CurrentSettingOutput must therefore hold at least 2 × ChannelNum
                // bytes, and Current at least ChannelNum entries.
                dmxRdmDeviceParameter.SettingData.CurrentSettingOutput[i * 2] = (byte)(dmxRdmDeviceParameter.Current[i] >> 8);
                dmxRdmDeviceParameter.SettingData.CurrentSettingOutput[i * 2 + 1] = (byte)(dmxRdmDeviceParameter.Current[i] & LEVEL_MAX);
            }

            //Slave Count Number
            dmxRdmDeviceParameter.SettingData.SlaveCountNumber = 0x20;

            //Lost DMX Mode
            if (dmxRdmDeviceParameter.SettingData.RunOrStop == 0)//如果是Stop模式 Continue执行完
            {
                // RunOrStop 0 is the first Run/Stop combo item, and it selects LostDmxMode 1;
                // every other index selects 0.
                dmxRdmDeviceParameter.SettingData.LostDmxMode = 0x01;
            }
            else//其他模式，都在失去DMX信号之后默认通过外部ADC采集控制
            {
                dmxRdmDeviceParameter.SettingData.LostDmxMode = 0x00;
            }
            // Only the write action is queued here; it runs later, when the caller executes the
            // queue against the device parameter. The setting data write is placed ahead of the
            // loop write.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSettingData);


            // The check box list is filled once with the ten loop boxes, and it is cleared and
            // rebuilt whenever it holds fewer than ten, so no box appears twice.
            if (ListShowSceneLoopCheckBox.Count < 10)
            {
                ListShowSceneLoopCheckBox.Clear();
                ListShowSceneLoopCheckBox.Add(cbLoopShow1);
                ListShowSceneLoopCheckBox.Add(cbLoopShow2);
                ListShowSceneLoopCheckBox.Add(cbLoopShow3);
                ListShowSceneLoopCheckBox.Add(cbLoopShow4);
                ListShowSceneLoopCheckBox.Add(cbLoopShow5);
                ListShowSceneLoopCheckBox.Add(cbLoopShow6);
                ListShowSceneLoopCheckBox.Add(cbLoopShow7);
                ListShowSceneLoopCheckBox.Add(cbLoopShow8);
                ListShowSceneLoopCheckBox.Add(cbLoopShow9);
                ListShowSceneLoopCheckBox.Add(cbLoopShow10);
            }
            // A missing or shorter array is replaced with ten zero bytes, while an existing longer
            // array is kept and only its first ten entries are overwritten.
            if (dmxRdmDeviceParameter.ShowSceneLoop == null || dmxRdmDeviceParameter.ShowSceneLoop.Count() < 10)
            {
                dmxRdmDeviceParameter.ShowSceneLoop = new byte[10];
            }
            for (int ch = 0; ch < 10; ch++)
            {
                if (ListShowSceneLoopCheckBox[ch].Checked)
                {
                    dmxRdmDeviceParameter.ShowSceneLoop[ch] = 1;
                }
                else
                {
                    dmxRdmDeviceParameter.ShowSceneLoop[ch] = 0;
                }
            }
            // WriteLoopSet is queued after the array is filled, so the queued write sends these
            // ten checked/unchecked flags.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteLoopSet);

            return;
        }
        #endregion

        private int CoolestCCT { get; set; }
        private int WarmestCCT { get; set; }

        public bool DisableSend { get { return disableSend; } set { disableSend = value; } }

        /// <summary>
        /// Whether dmxRdm Tab Page Function Enabled,If False Open Single Command Panel
        /// </summary>
        public Boolean IsDmxRdmVisible()
        {
            // True only while the RDM info tab is the selected tab.
            if (dmxTabControl.SelectedTab == tpRdmInfo)
                return true;
            else return false;
        }

        private void SaveAllDeviceCallback(IAsyncResult ir)
        {
            try
            {
                // The callback recovers the delegate from AsyncResult. EndInvoke rethrows any
                // exception raised inside WriteAllParameter, which sends control to the catch
                // block.
                AsyncResult ar = (AsyncResult)ir;
                Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>> act = (Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>>)ar.AsyncDelegate;
                act.EndInvoke(ir);
                ProgressForm pForm = (ProgressForm)ir.AsyncState;

                // The callback runs on a thread pool thread, so status updates are marshalled to
                // the UI thread with Invoke.
                this.Invoke(new Action(delegate { if (updateStatusFunc != null) { updateStatusFunc(pForm.LabelText + " Success"); } }));
            }
            catch (Exception ex)
            {
                ProgressForm pForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(delegate
                {
                    if (updateStatusFunc != null)
                    {
                        if (ex.Message != null)
                        {
                            updateStatusFunc((pForm.LabelText + " Error: " + ex.Message));
                        }
                        else
                        {
                            updateStatusFunc(pForm.LabelText + " Error");
                        }
                        // The error message box is shown only when a status function is set.
                        MessageBox.Show(pForm.LabelText + " Error", "Error");
                    }
                }));//报错
            }
            finally
            {
                // Runs after both success and failure. Closing the progress form ends the
                // ShowDialog call in the method that started the write, and the timer is turned
                // back on afterward.
                this.Invoke(new Action(this.UpdatePanelContent));
                ProgressForm pForm = (ProgressForm)ir.AsyncState;
                if (pForm != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), pForm);
                }
                this.Invoke(new Action(delegate
                {
                    dmx512Timer.Enabled = true;
                }));
            }
        }


        private void SaveAllDeviceFailureLevel()
        {
            ProgressForm pForm = new ProgressForm("Write Failure Level");
            Queue<Action<DmxRdmDeviceParameter>> PushQueue = new Queue<Action<DmxRdmDeviceParameter>>();

            /* Failure Level */
            string str = cbPersonality2Ch.SelectedItem.ToString();
            byte[] rawData = new byte[6];
            DmxRdmDeviceParameter tmp = new DmxRdmDeviceParameter(rawData);
            // PushFailureLevel supplies the queue of write actions that WriteAllParameter will
            // run.
            PushFailureLevel(PushQueue);
            Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>> act1 = new Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>>(dmxRdmProtocolImplement.WriteAllParameter);
            handleAction = HandleAction.HandleRDM;
            DisablePanelFunction();
            // WriteAllParameter runs asynchronously on the shared dmxRdmDeviceParameter. The
            // progress form is passed as state so that the callback can label its messages and
            // close it.
            act1.BeginInvoke(dmxRdmDeviceParameter, PushQueue, new AsyncCallback(SaveAllDeviceCallback), pForm);

            // ShowDialog blocks here until the callback closes the form, and its message loop
            // handles the callback's Invoke calls in the meantime.
            pForm.ShowDialog();
            Application.DoEvents();
        }

        public void SetDebugControlVisible(bool visible)
        {
            // The flag is stored along with toggling the debug-only layouts, auto refresh,
            // firmware, daisy-mode and sensor refresh controls.
            isDebug = visible;
            tlpLampState.Visible = visible;
            panAutoRefresh.Visible = visible;
            tlpFirmwareInfo.Visible = visible;
            tlpDaisyMode.Visible = visible;

            // The advanced test tab is added or removed only when its presence differs from the
            // requested state, so it is never added twice or removed when absent.
            if (visible && !dmxTabControl.Contains(tpTestAdvance))
            {
                dmxTabControl.TabPages.Add(tpTestAdvance);
            }
            else if (!visible && dmxTabControl.Contains(tpTestAdvance))
            {
                dmxTabControl.TabPages.Remove(tpTestAdvance);
            }
            btnRefreshSensor.Visible = visible;
        }
    }
}

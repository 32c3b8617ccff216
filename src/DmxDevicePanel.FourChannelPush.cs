/*
 * Reads the four-channel DMX panel's controls, validates them and copies them into the shared
 * dmxRdmDeviceParameter. For each group of settings it enqueues the protocol writer that will
 * later send that group. PushParameter4Ch calls the Push methods in a fixed order, so the queue
 * order is the order of device writes; the first ArgumentException stops collection, is shown in a
 * message box and status line, and makes it return false. Enqueued writers read the parameter
 * object only when the queue is run, so every field must be set before the worker starts. Event
 * handlers snap edited values onto each channel's curve tables, and UpdateShowContent loads stored
 * show settings into the scene tab.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;

#endregion

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        #region "4 ch dmx device control"

        /// bitcontrol option push and save
        private void PushBitControl4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // SelectedIndex is stored as it is, so with no selection the stored value is -1. The
            // writer is enqueued as a method group and receives this same parameter object when
            // the queue is processed.
            dmxRdmDeviceParameter.BitControl = cbBitControl4Ch.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteBitControl);
        }

        /// push 4 channel dmx start address
        private void PushDmxStartAddressParameter4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int readValue;
            // A failed address check throws here, so PushParameter4Ch aborts before the start
            // address is stored or its writer is queued.
            if (!CheckDmxStartAddressValid4Ch(out readValue))
                throw new ArgumentException("wrong start dmx address");
            dmxRdmDeviceParameter.DmxStartAddress = readValue;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDmxStartAddress);
        }

        /// push 4 channel dmx device label
        private void PushDeviceLabelParameter4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            string readValue;
            // The label text must pass CheckStringValid with a limit argument of 32; on failure
            // nothing is stored or queued.
            if (!CheckStringValid(tbDeviceLabel4Ch, 32, out readValue))
                throw new ArgumentException("device label length is wrong");
            dmxRdmDeviceParameter.DeviceLabel = readValue;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDeviceLabel);
        }

        /// CCT parameter change
        private void CtCheck4ch(object sender, EventArgs e)
        {
            int readValueH, readValueL, txtW, txtC;
            // Validation runs as a chain: the physical warm/cool pair is checked against
            // WarmestCCT and CoolestCCT, and its two outputs become the limits for the logical
            // pair. The logical pair's outputs in turn bound the power-on and signal-lost CT
            // fields. The handler acts only through the checks themselves, since their boolean
            // results are not used to stop the chain.
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckDoubleTextBoxValid(
                tbPhysicalWarm4Ch, tbPhysicalCool4Ch, WarmestCCT, CoolestCCT, out readValueH, out readValueL))
            {
            }
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckDoubleTextBoxValid(
                tbLogicalWarm4Ch, tbLogicalCool4Ch, readValueH, readValueL, out txtC, out txtW))
            {
            }
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
                 tbPowerOnCt4Ch, txtW, txtC, out readValueH))
            {
            }
            // "hold" in any letter case skips the numeric check and only resets the text colour to
            // black.
            if (cbSignalLostCt4Ch.Text.ToLower() == "hold")
                cbSignalLostCt4Ch.ForeColor = Color.Black;
            else
            {
                if (!SmartKeyTool.Help.InputValueValidCheck.CheckComboBoxValueValid(
                    cbSignalLostCt4Ch, txtW, txtC, out readValueH))
                {
                }
            }
        }


        /// to check cct value valid here:
        /// 1) cct parameter and push some control
        private void PushCCTProfile4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // When the physical warm field is disabled, the CCT profile is neither validated nor
            // queued.
            if (!tbPhysicalWarm4Ch.Enabled)
                return;
            int readValueH, readValueL, txtC, txtW;
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckDoubleTextBoxValid(
                tbPhysicalWarm4Ch, tbPhysicalCool4Ch, WarmestCCT, CoolestCCT, out readValueH, out readValueL))
                throw new ArgumentException("Physical CCT Parameter Wrong");
            // The logical pair is bounded by the validated physical values, so logical limits must
            // fall within the physical range.
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckDoubleTextBoxValid(
                tbLogicalWarm4Ch, tbLogicalCool4Ch, readValueH, readValueL, out txtC, out txtW))
                throw new ArgumentException("Logic CCT Parameter Wrong");

            // The physical pair's first output (readValueH) is stored as warmest and its second as
            // coolest. For the logical pair, the first output (named txtC) is stored as
            // LogicWarmest and the second (txtW) as LogicCoolest, keeping the same warm-first
            // order.
            dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest = readValueL;
            dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest = readValueH;
            dmxRdmDeviceParameter.CCTAttr.LogicCoolest = txtW;
            dmxRdmDeviceParameter.CCTAttr.LogicWarmest = txtC;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCCTProfile);
        }
        /// to check and do channel curve [1~4] option
        /// 1) curve setting
        private void PushChannelCurveParameter4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Exactly four curve combos map to CurrentCurve slots 0–3 through
            // GetCurrentCurveFromIndex. The min-level, failure-level and power-on conversions read
            // these curves, so this must run before them, as it does in PushParameter4Ch.
            dmxRdmDeviceParameter.CurrentCurve[0] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh1Curve4Ch.SelectedIndex);
            dmxRdmDeviceParameter.CurrentCurve[1] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh2Curve4Ch.SelectedIndex);
            dmxRdmDeviceParameter.CurrentCurve[2] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh3Curve4Ch.SelectedIndex);
            dmxRdmDeviceParameter.CurrentCurve[3] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh4Curve4Ch.SelectedIndex);
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteChannelCurve);
        }

        /// to check and do channel min level [1~4] option
        /// 1) minlevel setting
        private void PushChannelMinLevelParameter4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // The array is replaced with zeros when it is missing or shorter than ChannelNum, so
            // the fallback below then starts from level 0 for every channel.
            if (dmxRdmDeviceParameter.MinLevel == null || dmxRdmDeviceParameter.MinLevel.Count() < dmxRdmDeviceParameter.ChannelNum)
                dmxRdmDeviceParameter.MinLevel = new int[dmxRdmDeviceParameter.ChannelNum];
            double txtValue;
            // The personality only affects the wording of the error message.
            AddressType addr = GetAddressTypeFromStr(cbPersonality4Ch.SelectedItem.ToString());
            for (int index = 0; index < dmxRdmDeviceParameter.ChannelNum; index++)
            {
                DomainUpDown updown = ListMinLevelUpDown4Ch[index] as DomainUpDown;
                // An invalid value in an enabled up/down throws; a disabled one is treated as 0.1
                // so the loop can still fill its slot.
                if (!SmartKeyTool.Help.InputValueValidCheck.CheckUpDownDomainValid(
                    updown, DIM_LEVEL_MAX, 0.1, out txtValue))
                {
                    if (updown.Enabled)
                    {
                        if (addr == AddressType.cct || addr == AddressType.solo)
                            throw new ArgumentException("Min Level Parameter Wrong");
                        else
                            throw new ArgumentException("Channel " + (index + 1).ToString() + " Min Level Parameter Wrong");
                    }
                    else
                        txtValue = 0.1;
                }
                int result = 0;
                bool isValid = false;
                // Preferred path: if the displayed text exactly matches an entry in the channel's
                // level string table, that entry's index becomes the level sent.
                string[] strTable = GetStrTable(index);
                // A missing table shows a message but does not throw; the channel then goes
                // through the fallback below.
                if (strTable == null)
                    System.Windows.Forms.MessageBox.Show("No level table, save failed");
                else
                {
                    int findStrTable;
                    for (findStrTable = 0; findStrTable < strTable.Count(); findStrTable++)
                        if (updown.Text == strTable[findStrTable])
                            break;
                    if (findStrTable < strTable.Count())
                    {
                        isValid = true;
                        result = findStrTable;
                    }
                }
                // The fallback keeps the stored level unless the text differs from that level
                // rendered back as a one-decimal percent. For example, a stored level that renders
                // as "12.5" with text "12.5" is kept exactly, while text "13.0" is converted from
                // the validated value with PercentToLevel. This keeps an untouched value from
                // being rounded again.
                if (!isValid)
                {
                    result = dmxRdmDeviceParameter.MinLevel[index];
                    string backStr = dmxRdmDeviceParameter.LevelToPercent(
                    dmxRdmDeviceParameter.MinLevel[index], dmxRdmDeviceParameter.CurrentCurve[index]).ToString("0.0");
                    if (updown.Text != backStr)
                        result = dmxRdmDeviceParameter.PercentToLevel(index, txtValue);
                }
                dmxRdmDeviceParameter.MinLevel[index] = result;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteChannelMinLevel);
        }

        /// to check and do channel failure level [1~4] option
        private void PushChannelFailureLevel4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int txtAction;
            // txtValue starts at DIM_LEVEL_MAX and is overwritten only by channels that are not on
            // hold.
            double txtValue = DIM_LEVEL_MAX;
            for (int index = 0; index < dmxRdmDeviceParameter.ChannelNum; index++)
            {
                ComboBox box = ListSignalLostSetControl4Ch[index] as ComboBox;
                // "hold" maps to Action 0 with Level set to LEVEL_MAX. Any other text maps to
                // Action 1 and must pass the combo check against DIM_LEVEL_MAX and 0.
                if (box.Text.ToLower() == "hold")
                {
                    box.ForeColor = Color.Black;
                    txtAction = 0;
                }
                else
                {
                    txtAction = 1;
                    if (!SmartKeyTool.Help.InputValueValidCheck.CheckComboBoxValueValid(
                        box, DIM_LEVEL_MAX, 0d, out txtValue))
                    {
                        string personality = cbPersonality4Ch.SelectedItem.ToString().ToLower();
                        if (personality.Contains("dual"))
                            throw new ArgumentException("Channel 1 Failure Level Parameter Wrong");
                        else
                            throw new ArgumentException("Failure Level Parameter Wrong");
                    }
                }
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[index] = txtAction;
                // As with min level, the stored level is recomputed only when the text differs
                // from its own one-decimal rendering, so an untouched box keeps its exact level.
                if (txtAction == 1)
                {
                    string backStr = dmxRdmDeviceParameter.LevelToPercent(
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[index],
                        dmxRdmDeviceParameter.CurrentCurve[index]).ToString("0.0");
                    if (box.Text != backStr)
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[index] = dmxRdmDeviceParameter.PercentToLevel(index, txtValue);
                }
                else
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[index] = LEVEL_MAX;
            }
            int txtTime = 1000;
            // The delay must pass the check with limits 65000 and 1000, and 65000 still fits the
            // 0–65535 range of the ushort WaitTime.
            if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
               tbDelayTime4Ch, 65000, 1000, out txtTime))
            {
                throw new ArgumentException("Delay Time Parameter Wrong");
            }
            // Any parsed delay below 1000 is raised to 1000 before it is stored.
            if (txtTime < 1000)
                txtTime = 1000;
            dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime = (ushort)txtTime;
            int txtCt = 0;
            // For tunable-white personalities the CT combo decides Action[1]. This runs after the
            // channel loop, so it replaces whatever action channel 2's own combo produced. Both
            // Cct slots receive the same value, bounded by the logical CCT range that
            // PushCCTProfile4Ch sets earlier in the push order.
            string personalStr = cbPersonality4Ch.SelectedItem.ToString().ToLower();
            if (personalStr.Contains("tw") || personalStr.Contains("tunable white"))
            {
                if (cbSignalLostCt4Ch.Text.ToLower() == "hold")
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 0;
                else
                {
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 1;

                    if (!SmartKeyTool.Help.InputValueValidCheck.CheckComboBoxValueValid(
                        cbSignalLostCt4Ch, dmxRdmDeviceParameter.CCTAttr.LogicCoolest, dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out txtCt))
                        throw new ArgumentException("Signal lost CT Wrong");

                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0] = txtCt;
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[1] = txtCt;
                }

            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSystemFailureLevel);
        }
        /// to check and do channel power on level [1~4] option
        private void PushPowerOnLevel4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            double txtVal;
            int outTxtB;
            for (int index = 0; index < dmxRdmDeviceParameter.ChannelNum; index++)
            {
                TextBox box = ListPowerOnSetControl4Ch[index] as TextBox;

                // The text is first range-checked against 0..DIM_LEVEL_MAX and then parsed again
                // into dLevel for the table search.
                if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
                    box, DIM_LEVEL_MAX, 0d, out txtVal))
                    throw new ArgumentException("Ch" + (index + 1).ToString() + " Power On Value Parameter Wrong");
                ComboBox curveBox = ListCurveComboBox4Ch[index] as ComboBox;
                string[] strTable = GetStrTable(index);
                double[] valueTable = GetValueTable(index);
                if (strTable == null || valueTable == null)
                    throw new ArgumentException("Ch" + (index + 1).ToString() + " Curve Wrong");
                double dLevel = 0;
                if (!double.TryParse(box.Text, out dLevel))
                    throw new ArgumentException("Ch" + (index + 1).ToString() + " Power On Value Parameter Wrong");

                // The search maps dLevel to a table index. An exact text match or an exact value
                // match stops at that index. Otherwise, at the first value above dLevel it picks
                // whichever neighbour is closer, keeping the upper one on ties. With values {0,
                // 0.1, 0.5, 1.0}, dLevel 0.4 is 0.1 below the upper and 0.3 above the lower
                // neighbour, giving index 2; dLevel 0.2 gives 0.3 and 0.1, giving index 1. This
                // relies on valueTable rising with index and being at least as long as strTable.
                double lowestPointPercent = 0, highestPointPercent = 0;
                int outTxtLevel;
                for (outTxtLevel = 0; outTxtLevel < strTable.Count(); outTxtLevel++)
                {
                    if (strTable[outTxtLevel] == box.Text)
                        break;
                    if (valueTable[outTxtLevel] <= dLevel)
                        lowestPointPercent = valueTable[outTxtLevel];
                    if (valueTable[outTxtLevel] == dLevel)
                        break;
                    if (valueTable[outTxtLevel] > dLevel)
                    {
                        highestPointPercent = valueTable[outTxtLevel];
                        double lowPoint = highestPointPercent - dLevel;
                        double highPoint = dLevel - lowestPointPercent;
                        if (lowPoint > highPoint)
                        {
                            // At index 0 there is no lower neighbour, so the first entry is kept.
                            if (outTxtLevel > 0)
                                outTxtLevel--;
                        }
                        break;
                    }
                }
                // If nothing matched and no value exceeded dLevel, the stored index equals
                // strTable.Count(), one past the last entry.
                dmxRdmDeviceParameter.PowerOnLevel[index] = outTxtLevel;
            }
            outTxtB = 0;
            // Power-on CT is read only when both its text box and its layout panel are visible;
            // otherwise PowerOnCt keeps its previous values. When it is read, both slots get the
            // same CT, checked against the logical CCT limits.
            if (tbPowerOnCt4Ch.Visible && tlpPowerOnCt4Ch.Visible)
            {

                if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
                    tbPowerOnCt4Ch, dmxRdmDeviceParameter.CCTAttr.LogicCoolest,
                    dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out outTxtB))
                {
                    throw new ArgumentException("Power On CT Wrong");
                }

                dmxRdmDeviceParameter.PowerOnCt[0] = outTxtB;
                dmxRdmDeviceParameter.PowerOnCt[1] = outTxtB;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WritePowerOnLevel);
        }
        /// current setting part, to check current valid
        private void PushCurrentSetting4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int txtValue;

            // Devices without current settings skip this group entirely, and no current writer is
            // queued.
            if (dmxRdmDeviceParameter.Current == null || dmxRdmDeviceParameter.Current.Length == 0)
                return;

            // The loop length comes from Current, so ListCurrentControl4Ch and MaxCurrent must
            // have at least as many entries. Each box is checked against its own channel's
            // MaxCurrent, with 200 as the other limit.
            for (int index = 0; index < dmxRdmDeviceParameter.Current.Length; index++)
            {
                TextBox box = ListCurrentControl4Ch[index] as TextBox;
                if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
                    box, dmxRdmDeviceParameter.MaxCurrent[index], 200, out txtValue))
                    throw new ArgumentException("Channel " + (index + 1).ToString() + " Current Value Wrong");
                dmxRdmDeviceParameter.Current[index] = txtValue;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCurrentSetting);
        }
        /// to check and do fade time [1~1] option
        private void PushFadeTime4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // The fade time is sent only when its panel is visible, and its SelectedIndex is
            // stored directly.
            if (!tlpFadeTime4Ch.Visible)
                return;
            dmxRdmDeviceParameter.DmxFadeTime = cbFadeTime4Ch.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteFadeTime);
        }
        /// to check and do output [1~1] option
        private void PushOutputSet4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Delegates to the shared PushOutputSet4ch with the current parameter object and the
            // same queue.
            PushOutputSet4ch(dmxRdmDeviceParameter, PushQueue);
        }

        /// main
        private bool PushParameter4Ch(Queue<Action<DmxRdmDeviceParameter>> pushQueue, string mode)
        {
            // The call order is the queue order, and so the order of writes to the device. Curves
            // come before the min, failure and power-on levels because those conversions read
            // CurrentCurve. The CCT profile comes before failure and power-on CT because those are
            // bounded by its logical limits.
            try
            {
                PushPersonality4Ch(pushQueue);
                PushBitControl4Ch(pushQueue);
                PushDmxStartAddressParameter4Ch(pushQueue);
                PushDeviceLabelParameter4Ch(pushQueue);
                PushCCTProfile4Ch(pushQueue);
                PushChannelCurveParameter4Ch(pushQueue);
                PushChannelMinLevelParameter4Ch(pushQueue);
                PushChannelFailureLevel4Ch(pushQueue);
                PushPowerOnLevel4Ch(pushQueue);
                PushCurrentSetting4Ch(pushQueue);
                PushFadeTime4Ch(pushQueue);
                // Output settings are queued only when the channel 1 output combo is enabled, and
                // scene settings only when the scene page is in the tab control.
                if (cbCh1OutputSet4Ch.Enabled)
                    PushOutputSet4Ch(pushQueue);
                if (dmxTabControl.Contains(tpScene))
                {
                    PushTabPageScene4Ch(pushQueue);
                }
            }
            catch (ArgumentException e)
            {
                // Collection stops at the first failure, and writers enqueued before it stay in
                // the caller's queue; the caller receives false.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                updateStatusFunc(e.Message);
                return false;
            }
            return true;
        }

        private void MaxOutputCurrentChange4Ch(object sender, EventArgs e)
        {
            // Re-runs the current check on every current box against its channel's maximum; the
            // results are not acted on here.
            if (ListCurrentControl4Ch != null)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
                {
                    int txtValue;
                    TextBox box = ListCurrentControl4Ch[i] as TextBox;
                    if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(
                        box, dmxRdmDeviceParameter.MaxCurrent[i], 200, out txtValue))
                    {

                    }
                }
            }
        }



        /// write personality only.
        public void UpdatePersonalityOnly()
        {
            // With the broadcast entry selected (in any letter case), the write is refused with a
            // message.
            if (CurrentDeviceName.ToLower() == "broadcast")
            {
                MessageBox.Show("Please select device first", "Error");
                return;
            }
            // A fresh queue holds only the personality writer, so no other parameter is sent.
            Queue<Action<DmxRdmDeviceParameter>> pushQueue = new Queue<Action<DmxRdmDeviceParameter>>();
            string temp = "";
            temp = cbPersonality4Ch.SelectedItem.ToString();
            try
            {
                PushPersonality4Ch(pushQueue);
            }
            catch (ArgumentException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                updateStatusFunc(e.Message);
                return;
            }

            progressForm = new ProgressForm("Write Personality Only");
            // The protocol writer runs asynchronously through the delegate's BeginInvoke and
            // receives the parameter object, the queue and WriteParameterCallback.
            // SaveAllParameterCallback runs on completion, with progressForm as the async state.
            // The panel is disabled and handleAction set before the worker starts, and ShowDialog
            // blocks the UI thread modally while it runs.
            Action<DmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>>, Func<string, bool>> workerMethod =
                dmxRdmProtocolImplement.WriteParaWithoutSaveEeprom;
            handleAction = HandleAction.HandleRDM;
            DisablePanelFunction();
            workerMethod.BeginInvoke(dmxRdmDeviceParameter, pushQueue, WriteParameterCallback,
               new AsyncCallback(SaveAllParameterCallback), progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }

        /// set 4 channel curve index
        private void cbCurve4Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is matched by reference against the four curve combos; an unknown sender
            // leaves index at 4, and nothing happens.
            if (sender is ComboBox)
            {
                ComboBox curveBox = sender as ComboBox;
                int index = 0;
                for (index = 0; index < 4; index++)
                    if (curveBox == ListCurveComboBox4Ch[index])
                        break;
                if (index < 4)
                {
                    // Curve names are tested by substring in the order linear, log, gamma, square,
                    // so the first match chooses the table pair. Any other name leaves the
                    // channel's min-level choices unchanged.
                    string temp = curveBox.SelectedItem.ToString().Trim().ToLower();
                    if (temp.Contains("linear"))
                        UpdateLevel(ListMinLevelUpDown4Ch[index], LinearStrTable, LinearValueTable, 1);
                    else if (temp.Contains("log"))
                        UpdateLevel(ListMinLevelUpDown4Ch[index], LogStrTable, LogValueTable, 1);
                    else if (temp.Contains("gamma"))
                        UpdateLevel(ListMinLevelUpDown4Ch[index], GammaStrTable, GammaValueTable, 1);
                    else if (temp.Contains("square"))
                        UpdateLevel(ListMinLevelUpDown4Ch[index], SquareStrTable, SquareValueTable, 1);
                }
            }
        }
        /// pulldown level leave
        private void dudMinLevel4Ch_Leave(object sender, EventArgs e)
        {
            // The value is snapped with UpdateUpDownLevel against that channel's value table; a
            // missing table or an unknown control leaves it untouched.
            if (sender is DomainUpDown)
            {
                DomainUpDown updown = sender as DomainUpDown;
                int index = 0;
                for (index = 0; index < 4; index++)
                    if (updown == ListMinLevelUpDown4Ch[index])
                        break;
                if (index < 4)
                {
                    double[] valueTable = GetValueTable(index);
                    if(valueTable != null)
                        UpdateUpDownLevel(updown, valueTable, 1);
                }
            }
        }

        private void PowerOnTextLeave(object sender, int i)
        {
            // Shared by the four power-on Leave handlers, each passing its fixed channel index.
            // Only indexes below 4 are handled, and nothing changes when the channel has no value
            // table.
            if (sender is TextBox && i < 4)
            {
                TextBox box = sender as TextBox;
                double[] valueTable = GetValueTable(i);
                string[] strTable = GetStrTable(i);
                if (valueTable != null)
                    UpdateTextValue(box, strTable, valueTable, 0);
            }
        }
        /// <summary>
        /// Runs the power-on range check as the text changes; the result is not acted on.
        /// </summary>
        private void tbPowrOnTextChange(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox box = sender as TextBox;
                double txtValue;
                if (!SmartKeyTool.Help.InputValueValidCheck.CheckTextBoxValueValid(box, DIM_LEVEL_MAX, 0d, out txtValue))
                {

                }
            }
        }
        /// power on text leave
        private void tbCh1PowerOnSet4Ch_Leave(object sender, EventArgs e)
        {
            // Passes channel index 0; the other three handlers pass 1, 2 and 3.
            PowerOnTextLeave(sender, 0);
        }

        private void tbCh2PowerOnSet4Ch_Leave(object sender, EventArgs e)
        {
            PowerOnTextLeave(sender, 1);
        }

        private void tbCh3PowerOnSet4Ch_Leave(object sender, EventArgs e)
        {
            PowerOnTextLeave(sender, 2);
        }

        private void tbCh4PowerOnSet4Ch_Leave(object sender, EventArgs e)
        {
            PowerOnTextLeave(sender, 3);
        }

        /// signal lost combo box leave
        private void SignalLostLeave(object sender, int i)
        {
            // "hold" text is left as it is; any other text is snapped with UpdateComboBoxValue
            // against the channel's value table.
            if (sender is ComboBox && i < 4)
            {
                ComboBox txtBox = sender as ComboBox;
                if (txtBox.Text.ToLower() != "hold")
                {
                    double[] valueTable = GetValueTable(i);
                    if (valueTable != null)
                        UpdateComboBoxValue(txtBox, valueTable, 0);
                }

            }
        }

        #endregion

      
        #region "Scene Tab Page"

        /// <summary>
        /// Stored values that are out of range clear the matching selection instead of throwing.
        /// </summary>
        public void UpdateShowContent()
        {
            SettingData mSettingData = dmxRdmDeviceParameter.SettingData;
            // A ShowIndex of 0–9 selects that item; anything above 9 clears the selection.
            if (mSettingData.ShowIndex > 9)
                cbShowIndex.SelectedIndex = -1;
            else
                cbShowIndex.SelectedIndex = (int)mSettingData.ShowIndex;
            double value = 0;
            // A RunOrStop of 3 or more is reset to 0 in the setting data before it is used as an
            // index, so an out-of-range value shows the first item.
            if (mSettingData.RunOrStop >= 3)
                mSettingData.RunOrStop = 0;
            cbShowRun.SelectedIndex = (int)dmxRdmDeviceParameter.SettingData.RunOrStop;
            // Scale combos are matched by comparing each item's text with the stored value's
            // ToString; if nothing matches, SelectedIndex stays at -1.
            int nCount = cbFadeScale.Items.Count;
            string findText = mSettingData.FadeTimeScale.ToString();
            cbFadeScale.SelectedIndex = -1;
            for (int i = 0; i < nCount; i++)
            {
                string temText = cbFadeScale.Items[i].ToString();
                if (temText == findText)
                {
                    cbFadeScale.SelectedIndex = i;
                    break;
                }
            }
            nCount = cbWaitScale.Items.Count;
            findText = mSettingData.WaitTimeScale.ToString();
            cbWaitScale.SelectedIndex = -1;
            for (int i = 0; i < nCount; i++)
            {
                string temText = cbWaitScale.Items[i].ToString();
                if (temText == findText)
                {
                    cbWaitScale.SelectedIndex = i;
                    break;
                }
            }
            // The level up/down is filled once with the 256 values 0 through 255, and later calls
            // reuse those items.
            if (dudLEvelScale.Items.Count == 0)
            {
                for (int i = 0; i <= 255; i++)
                {
                    dudLEvelScale.Items.Add(i);
                }
            }
            dudLEvelScale.Text = mSettingData.MasterDimmerValue.ToString();
            byte[] loopScene = dmxRdmDeviceParameter.ShowSceneLoop;
            // The ten loop check boxes are listed in show order 1–10, and the list is rebuilt only
            // while it has fewer than ten entries.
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

            // Loop flags are applied only when at least ten bytes exist, and any nonzero byte
            // checks its box.
            if (loopScene != null && loopScene.Count() >= 10 )
            {
                for (int i = 0; i < 10; i++)
                {
                    if (loopScene[i] == 0)
                        ListShowSceneLoopCheckBox[i].Checked = false;
                    else
                        ListShowSceneLoopCheckBox[i].Checked = true;
                }
            }
            // A loaded show replaces slot 0 of ListDmxShowFile, and the list selection is cleared.
            if (dmxRdmDeviceParameter.Show != null)
            {
                ListDmxShowFile[0] = dmxRdmDeviceParameter.Show;
                lbShow.SelectedIndex = -1;
            }
        }
        #endregion
    }
}

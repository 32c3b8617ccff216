/*
 * Shows a DALI device's settings in this panel and writes the user's edits back to the device.
 * Each device action works the same way. A button handler checks the form and copies it into
 * daliDeviceParameter, then starts a protocol call with delegate BeginInvoke. It passes a
 * ProgressForm as the async state and shows that form modally. The matching callback calls
 * EndInvoke, uses Invoke to get back to the UI thread, refreshes the controls, reports through
 * updateStatusFunc and closes the progress form. daliDeviceParameter is the shared object: the
 * Update...Content methods read it and the Update...FromContent methods write it.
 */
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DaliDeviceInfoPanel : DeviceInfoPanelControl
    {
        #region read write DALI Device Setting

        /// <summary>
        /// Runs on a thread-pool thread when a device-setting read ends. EndInvoke goes first
        /// because it rethrows any exception from the read, which sends control to the catch block
        /// instead of the UI refresh. Every touch of a control goes through Invoke, since this
        /// thread does not own the controls.
        /// </summary>
        private void ReadDeviceSettingCallback(IAsyncResult ir)
        {
            try
            {
                // The IAsyncResult from a delegate BeginInvoke is an AsyncResult, and its
                // AsyncDelegate is the delegate that was started. The cast must match the
                // Action<DaliDeviceParameter> signature used to start the read.
                AsyncResult asyncResult = (AsyncResult)ir;
                Action<DaliDeviceParameter> readDeviceSettingDelegate = (Action<DaliDeviceParameter>)asyncResult.AsyncDelegate;
                readDeviceSettingDelegate.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                // Redraws the controls from daliDeviceParameter, which the read has just filled.
                Invoke(new Action(UpdateDeviceSettingContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.LabelText + " Success");
                    }
                }));


            }
            catch (Exception)
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        string operate=progressForm.LabelText;
                        // Removes a trailing "..." from the label so the message reads cleanly.
                        // For example, "Read Device Setting..." becomes "Read Device Setting", and
                        // the status shows "Read Device Setting Error". The message box only
                        // appears when updateStatusFunc is set, because it sits inside that check.
                        if(operate.Length>3 && operate.Substring(operate.Length-3) == "...")
                        {
                            operate = operate.Substring(0, operate.Length - 3);
                        }
                        updateStatusFunc(operate + " Error");
                        MessageBox.Show(operate + " Error", "Error");
                    }
                }));
            }
            finally
            {
                // The finally block closes the modal ProgressForm on both paths. Closing it ends
                // the ShowDialog call that the starting button handler is blocked on.
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>(frm =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }
            }
        }

        /// <summary>
        /// Builds a string by turning each byte into the char with the same code. For example, {
        /// 0x44, 0x54 } becomes "DT". An empty array gives "".
        /// </summary>
        private string AscBytesToStr(byte[] bs)
        {
            string result = "";
            foreach (byte b in bs)
            {
                result += (char)b;
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the Device Setting tab from daliDeviceParameter. It fills the dimming strategy
        /// list and selects the stored strategy, resizes the panel, and shows or hides each row
        /// based on the device type and strategy. If an exception is thrown inside the try, the
        /// rest of the refresh stops without a message, and later controls keep their old values.
        /// </summary>
        private void UpdateDeviceSettingContent()
        {
            if(daliDeviceParameter == null)
            {
                return;
            }
            // The tab is shown only when the device returned OutputSet data, or when it is one of
            // the two DT6/CC types without DALI power. Otherwise the tab is removed from the tab
            // control.
            if (daliDeviceParameter.OutputSet == null && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
            {
                if (DaliParameterTabControl.TabPages.Contains(tp_DeviceSetting))
                {
                    DaliParameterTabControl.TabPages.Remove(tp_DeviceSetting);
                }
            }
            else
            {
                if (!DaliParameterTabControl.TabPages.Contains(tp_DeviceSetting))
                {
                    DaliParameterTabControl.TabPages.Add(tp_DeviceSetting);
                }
                try
                {


                    // Stays Uncertain when there is no Sap data. In that case the list uses the
                    // plain four- or two-item form, and the DALI power row is hidden further down.
                    Configure.DriverTypeByDimmingStrategy driverTypeByStrategy = Configure.DriverTypeByDimmingStrategy.Uncertain;
                    if (daliDeviceParameter.Sap != null)
                    {
                        string sapStr = AscBytesToStr(daliDeviceParameter.Sap);
                        Configure configure = new Configure();
                        driverTypeByStrategy = configure.GetStrategyBySap(daliDeviceParameter.SapStr);
                    }
                    // The strategy list is emptied on every refresh so its items match the current
                    // device. This matters because the list position is what maps to
                    // DimmingStrategy.
                    cbDimmingStrategy.Items.Clear();
                    if (cbDimmingStrategy.Items.Count == 0)
                    {
                        // Devices whose Sap marks them as BothCCT8And6WithPower get the four "With
                        // Power" names. The position of each name is the same as in the plain
                        // four-item list.
                        if (driverTypeByStrategy == Configure.DriverTypeByDimmingStrategy.BothCCT8And6WithPower)
                        {
                            cbDimmingStrategy.Items.AddRange(new object[] {
                                "DT 8 Tunable White Driver With Power",
                                "DT 6 Tunable White Driver With Power",
                                "DT 6 Dual Driver With Power",
                                "DT 6 Solo Driver With Power"});
                        }
                        else
                        {
                            // The two DT6/CC types without DALI power offer only two choices.
                            // Their list positions are mapped to strategy values through
                            // dimmingStrategyDesc, not used directly.
                            if (daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER || daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                            {
                                cbDimmingStrategy.Items.AddRange(new object[] {
                                    "DT 6 4Ch Driver",
                                    "DT 6 Solo Driver"});
                            }
                            else
                            {
                                cbDimmingStrategy.Items.AddRange(new object[] {
                                    "DT 8 Tunable White Driver",
                                    "DT 6 Tunable White Driver",
                                    "DT 6 Dual Driver",
                                    "DT 6 Solo Driver"});
                            }

                        }
                    }
                    if (daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                    {
                        // For every other type, the stored strategy is the list position itself: 0
                        // is DT8 Tunable White, 1 is DT6 Tunable White, 2 is Dual and 3 is Solo. A
                        // value outside the list range throws ArgumentOutOfRangeException, which
                        // the outer catch absorbs.
                        cbDimmingStrategy.SelectedIndex = daliDeviceParameter.DimmingStrategy;
                        if (cbDimmingStrategy.SelectedIndex >= 0)
                        {
                            // Sets the panel height from the Height entry for the selected
                            // strategy. Both buttons are then placed 10 pixels below the panel's
                            // bottom edge.
                            panelDeviceSetting.Height = Convert.ToInt32(Height[cbDimmingStrategy.SelectedIndex]);
                            btnReadDeviceSetting.Top = panelDeviceSetting.Top + panelDeviceSetting.Height + 10;
                            btnSaveDeviceSetting.Top = panelDeviceSetting.Top + panelDeviceSetting.Height + 10;
                        }

                    }
                    else
                    {
                        // Only stored values 2 and 3 are looked up. The selected index is the
                        // position of that value's string key in the key list of
                        // dimmingStrategyDesc. IndexOf returns -1 when the key is absent, which
                        // leaves the list with nothing selected.
                        if(daliDeviceParameter.DimmingStrategy == 2 || daliDeviceParameter.DimmingStrategy == 3)//2=“DT 6 MultiChannel Driver ” 3=“DT 6 Solo Driver”
                        {
                            cbDimmingStrategy.SelectedIndex = dimmingStrategyDesc.Keys.ToList().IndexOf(daliDeviceParameter.DimmingStrategy.ToString());
                        }
                        else
                        {
                            cbDimmingStrategy.SelectedIndex=-1;
                        }
                       
                    }

                    bool isNtcAvailable = true;
                    bool isAuxEnableAvailable = true;
                    // Only these four types can hide the NTC and Aux rows, and only when the
                    // device reports the feature as missing. For other types both flags stay true,
                    // and the rows' current visibility is left as it is.
                    if (daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT8_NO_DALIPOWER||
                        daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT8_WITH_DALIPOWER||
                        daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER || 
                        daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                    {
                        if (!daliDeviceParameter.AuxEnableAvailable)
                        {
                            isAuxEnableAvailable = false;
                            tlpAuxEnable.Visible = false;
                        }
                        if (!daliDeviceParameter.NtcAvailable)
                        {
                            isNtcAvailable = false;
                            ntcTableLayoutPanel.Visible = false;
                        }
                    }
  
                    if (isNtcAvailable)
                    {
                        // NumericUpDown throws if Ntc is outside the control's Minimum to Maximum
                        // range. That exception would end the refresh here.
                        ntcNumericUpDown.Value = daliDeviceParameter.Ntc;
                    }
                    if (isAuxEnableAvailable)
                    {
                        if (cbAuxEnable.Items.Count == 0)
                        {
                            cbAuxEnable.Items.Add("Disable");
                            cbAuxEnable.Items.Add("Enable");
                        }
                        // Aux 0 selects Disable and 1 selects Enable. Any larger value shows no
                        // selection instead of throwing.
                        if (daliDeviceParameter.Aux < 2)
                        {
                            cbAuxEnable.SelectedIndex = daliDeviceParameter.Aux;
                        }
                        else
                        {
                            cbAuxEnable.SelectedIndex = -1;
                        }
                    }

                    // The DALI power row appears only for BothCCT8And6WithPower devices. Any
                    // nonzero DaliPower value is shown as Enable.
                    if (driverTypeByStrategy == Configure.DriverTypeByDimmingStrategy.BothCCT8And6WithPower)
                    {
                        if (cbDaliPower.Items.Count == 0)
                        {
                            cbDaliPower.Items.Add("Disable");
                            cbDaliPower.Items.Add("Enable");
                        }
                        if (daliDeviceParameter.DaliPower == 0)
                        {
                            cbDaliPower.SelectedIndex = 0;
                        }
                        else
                        {
                            cbDaliPower.SelectedIndex = 1;
                        }
                        tlpDaliPower.Visible = true;
                    }
                    else
                    {
                        tlpDaliPower.Visible = false;
                    }

                    // The four colour-temperature rows appear only for strategy position 1 on
                    // types other than the two DT6/CC types. The text boxes are filled either way,
                    // so switching the strategy later shows current values.
                    if (cbDimmingStrategy.SelectedIndex == 1 && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                    {
                        tlpPhysicalWarmest.Visible = true;
                        tlpPhysicalCoolest.Visible = true;
                        tlpLogicalWarmest.Visible = true;
                        tlpLogicalCoolest.Visible = true;
                    }
                    else
                    {
                        tlpPhysicalWarmest.Visible = false;
                        tlpPhysicalCoolest.Visible = false;
                        tlpLogicalWarmest.Visible = false;
                        tlpLogicalCoolest.Visible = false;
                    }
                    txtCctPhysicalWarmest.Text = daliDeviceParameter.TCPhysicalWarmValueKelvin.ToString();
                    txtCctPhysicalCoolest.Text = daliDeviceParameter.TCPhysicalCoolValueKelvin.ToString();
                    txtCctLogicalWarmest.Text = daliDeviceParameter.TCWarmValueKelvin.ToString();
                    txtCctLogicalCoolest.Text = daliDeviceParameter.TCCoolValueKelvin.ToString();

                    // OutputSet holds one byte per channel. Bits 2–3 of each byte carry the output
                    // setting.
                    if (daliDeviceParameter.OutputSet != null)
                    {
                        if (daliDeviceParameter.DimmingStrategy == 3)
                        {
                            tlpChannel1OutputSet.Visible = true;
                            tlpChannel2OutputSet.Visible = true;
                        }
                        else
                        {
                            tlpChannel1OutputSet.Visible = false;
                            tlpChannel2OutputSet.Visible = false;
                        }
                        if (cbOutputSetCh1.Items.Count == 0)
                        {
                            cbOutputSetCh1.Items.Add("Disable");
                            cbOutputSetCh1.Items.Add("Enable");
                        }
                        // Masks bits 2–3 of channel 1's byte. 0x00 shows Disable and 0x04 shows
                        // Enable. 0x08 or 0x0C has no list entry, so nothing is selected. For
                        // example, 0xA5 & 0x0C = 0x04, which shows Enable.
                        byte channel1Data = (byte)(daliDeviceParameter.OutputSet[0] & 0x0C);
                        if (channel1Data == 0)
                        {
                            cbOutputSetCh1.SelectedIndex = 0;
                        }
                        else if (channel1Data == 0x04)
                        {
                            cbOutputSetCh1.SelectedIndex = 1;
                        }
                        else
                        {
                            cbOutputSetCh1.SelectedIndex = -1;
                        }

                        if (cbOutputSetCh2.Items.Count == 0)
                        {
                            cbOutputSetCh2.Items.Add("Disable");
                            cbOutputSetCh2.Items.Add("Enable");
                        }
                        // Channel 2 is decoded the same way from OutputSet[1]. The local variable
                        // named channel1Data is reused for it.
                        channel1Data = (byte)(daliDeviceParameter.OutputSet[1] & 0x0C);
                        if (channel1Data == 0)
                        {
                            cbOutputSetCh2.SelectedIndex = 0;
                        }
                        else if (channel1Data == 0x04)
                        {
                            cbOutputSetCh2.SelectedIndex = 1;
                        }
                        else
                        {
                            cbOutputSetCh2.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        tlpChannel1OutputSet.Visible = false;
                        tlpChannel2OutputSet.Visible = false;
                    }

                    //DT6 MultiChannel ＂Multi-Address＂
                    if ((daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER|| daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)&& daliDeviceParameter.DimmingStrategy == 2)
                    {
                        tlpAddressCount.Visible = true;
                        // The list position is one less than the count, so a count of 1 selects
                        // position 0. A count of 0, or one past the list's end, throws and is
                        // absorbed by the outer catch.
                        cmb_AddressCount.SelectedIndex = daliDeviceParameter.AddressCount-1;
                    }
                    else
                    {
                        tlpAddressCount.Visible = false;
                    }
                }
                catch (Exception ex)
                {


                }
            }
           
        }

        #region DaliDeviceSetting control event
        /// <summary>
        /// Runs when the user changes the strategy. It repeats the row visibility and panel sizing
        /// that UpdateDeviceSettingContent applies for types other than the two DT6/CC types. Here
        /// the decision uses the selected position, not the stored DimmingStrategy; the two are
        /// equal for these types. It reads daliDeviceParameter, so the parameter object must
        /// already exist when the selection changes.
        /// </summary>
        private void cbDimmingStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDimmingStrategy.SelectedIndex >= 0)
            {
                if (daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                {
                    // Position 3 (Solo) shows the per-channel output rows. Position 1 (DT6 Tunable
                    // White) shows the colour-temperature rows.
                    if (cbDimmingStrategy.SelectedIndex == 3)
                    {
                        tlpChannel1OutputSet.Visible = true;
                        tlpChannel2OutputSet.Visible = true;
                    }
                    else
                    {
                        tlpChannel1OutputSet.Visible = false;
                        tlpChannel2OutputSet.Visible = false;
                    }
                    if (cbDimmingStrategy.SelectedIndex == 1)
                    {
                        tlpLogicalCoolest.Visible = true;
                        tlpLogicalWarmest.Visible = true;
                        tlpPhysicalCoolest.Visible = true;
                        tlpPhysicalWarmest.Visible = true;
                    }
                    else
                    {
                        tlpLogicalCoolest.Visible = false;
                        tlpLogicalWarmest.Visible = false;
                        tlpPhysicalCoolest.Visible = false;
                        tlpPhysicalWarmest.Visible = false;
                    }
                    if (cbDimmingStrategy.SelectedIndex >= 0)
                    {
                        panelDeviceSetting.Height = Convert.ToInt32(Height[cbDimmingStrategy.SelectedIndex]);
                        btnReadDeviceSetting.Top = panelDeviceSetting.Top + panelDeviceSetting.Height + 10;
                        btnSaveDeviceSetting.Top = panelDeviceSetting.Top + panelDeviceSetting.Height + 10;
                    }
                }
                else
                {

                }
            }

        }
        #endregion

        /// <summary>
        /// Saves the Device Setting tab. First it resolves the device address, then copies and
        /// checks the form into daliDeviceParameter, and only then starts the write. Any failure
        /// shows its own message and stops before the progress form appears.
        /// </summary>
        private void btnSaveDeviceSetting_Click(object sender, EventArgs e)
        {
            bool getResult = GetAddress();
            if (!getResult)
            {
                return;
            }
            bool result = UpdateDaliDeviceSettingFromContent(daliDeviceParameter);
            if (result)
            {
                string labelText = "Write Device Setting";
                ProgressForm progressForm = new ProgressForm(labelText);
                Action<DaliDeviceParameter, Func<string, bool>> readDaliPowerOnDelayTimeDelegate = daliProtocolImplement.WriteDaliDeviceSetting;
                // Both change flags are cleared before the write starts. So if either is true in
                // UpdataDeviceSettingCallBack, it was set after this point, and only then is the
                // address prompt offered.
                daliDeviceParameter.DimmingStrategyChanged = false;
                daliDeviceParameter.AddressCountChanged=false;
                // WriteParameterCallback goes to the write as its progress function.
                // UpdataDeviceSettingCallBack receives the completion, and progressForm travels as
                // the async state so the callback can read its label and close it.
                readDaliPowerOnDelayTimeDelegate.BeginInvoke(daliDeviceParameter, WriteParameterCallback, new AsyncCallback(UpdataDeviceSettingCallBack), progressForm);

                // ShowDialog blocks this handler until the completion callback closes the form,
                // which keeps the user out of the panel during the write.
                progressForm.ShowDialog();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Copies the Device Setting controls into the given parameter object. It returns false
        /// after showing a message when a required field is missing or invalid. The null check
        /// looks at the field while the rest uses the argument; the only caller passes the field
        /// itself.
        /// </summary>
        private bool UpdateDaliDeviceSettingFromContent(DaliDeviceParameter daliDeviceParameter)
        {
            if (this.daliDeviceParameter == null)
            {
                MessageBox.Show("The parameter of DALI device are not initialized!");
                return false;
            }
            // Uses the same rule as the tab visibility: without OutputSet data, only the two
            // DT6/CC types have a settings tab to save.
            if (daliDeviceParameter.OutputSet == null && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER && daliDeviceParameter.PowerDeviceType != DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
            {
                return false;
            }
            try
            {

                if (cbDimmingStrategy.SelectedIndex < 0)
                {
                    MessageBox.Show("Please select Dimming Strategy!", "Error");
                    return false;
                }
                if (daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CV_DT6_NO_DALIPOWER || daliDeviceParameter.PowerDeviceType == DaliPowerDeviceType.DALI_NEW_S_CC_NO_DALIPOWER)
                {
                    // For the two DT6/CC types, the list position is turned back into a strategy
                    // value through dimmingStrategyDesc's key list. This is the reverse of the
                    // lookup used when the list is filled.
                    daliDeviceParameter.DimmingStrategy = Convert.ToInt32(dimmingStrategyDesc.Keys.ToList()[cbDimmingStrategy.SelectedIndex]);
                    if (daliDeviceParameter.DimmingStrategy == 2)//MultiChannel
                    {
                        // The address count comes from the selected item's text, so an item "4"
                        // gives 4. Convert.ToInt32 turns a null item into 0.
                        daliDeviceParameter.AddressCount = Convert.ToInt32(cmb_AddressCount.SelectedItem);
                    }
                }
                else
                {
                    // For the other types, the list position is stored directly as the strategy
                    // value.
                    daliDeviceParameter.DimmingStrategy = cbDimmingStrategy.SelectedIndex;
                    if (daliDeviceParameter.DimmingStrategy == 1)
                    {

                        int phCctVal = 0;
                        // Physical warmest is the only temperature that is required and
                        // range-checked. Non-numbers and values below 1500 are rejected, so "1499"
                        // fails and "2700" passes. The other three fields are copied only when
                        // they parse, otherwise the previous values stay.
                        if (int.TryParse(txtCctPhysicalWarmest.Text, out phCctVal))
                        {
                            if (phCctVal < 1500)
                            {
                                MessageBox.Show("Phisical Waremest Color Temperature is not Valid!", "Error");
                                return false;
                            }
                            daliDeviceParameter.TCPhysicalWarmValueKelvin = phCctVal;
                        }
                        else
                        {

                            MessageBox.Show("Phisical Waremest Color Temperature is not Valid!", "Error");
                            return false;
                        }
                        if (int.TryParse(txtCctPhysicalCoolest.Text, out phCctVal))
                        {
                            daliDeviceParameter.TCPhysicalCoolValueKelvin = phCctVal;
                        }
                        if (int.TryParse(txtCctLogicalWarmest.Text, out phCctVal))
                        {
                            daliDeviceParameter.TCWarmValueKelvin = phCctVal;
                        }
                        if (int.TryParse(txtCctLogicalCoolest.Text, out phCctVal))
                        {
                            daliDeviceParameter.TCCoolValueKelvin = phCctVal;
                        }
                    }
                    else if (daliDeviceParameter.DimmingStrategy == 3)
                    {
                        int outputSet = 0;
                        // Only Disable (0) and Enable (1) are accepted. A channel with nothing
                        // selected (-1) stops the save with a message.
                        if (cbOutputSetCh1.SelectedIndex >= 0 && cbOutputSetCh1.SelectedIndex < 2)
                        {
                            outputSet = daliDeviceParameter.OutputSet[0];
                            // Clears bits 2–3 with 0xF3, then sets them from the selection (<<
                            // binds tighter than &). The other bits of the byte are kept. For
                            // example, 0xFF with Enable gives (0xFF & 0xF3) | 0x04 = 0xF7.
                            outputSet &= 0xF3;
                            outputSet |= cbOutputSetCh1.SelectedIndex << 2 & 0x0C;
                            daliDeviceParameter.OutputSet[0] = (byte)outputSet;
                        }
                        else
                        {
                            MessageBox.Show("Please Set Channel 1 Output!", "Error");
                            return false;
                        }
                        if (cbOutputSetCh2.SelectedIndex >= 0 && cbOutputSetCh2.SelectedIndex < 2)
                        {
                            outputSet = daliDeviceParameter.OutputSet[1];
                            outputSet &= 0xF3;
                            outputSet |= cbOutputSetCh2.SelectedIndex << 2 & 0x0C;
                            daliDeviceParameter.OutputSet[1] = (byte)outputSet;
                        }
                        else
                        {
                            MessageBox.Show("Please Set Channel 2 Output!", "Error");
                            return false;
                        }
                    }
                }
                
                // These three fields are written for every strategy. The decimal-to-byte cast
                // throws OverflowException above 255, which lands in the catch. A hidden or empty
                // combo gives SelectedIndex -1, which is stored as-is.
                daliDeviceParameter.Ntc = (byte)ntcNumericUpDown.Value;
                daliDeviceParameter.Aux = cbAuxEnable.SelectedIndex;
                daliDeviceParameter.DaliPower = cbDaliPower.SelectedIndex; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Completion callback for the device-setting write. After EndInvoke it re-reads the panel
        /// from daliDeviceParameter. On failure it reports "&lt;label&gt; Error", without the "..."
        /// trimming used for reads.
        /// </summary>
        private void UpdataDeviceSettingCallBack(IAsyncResult ir)
        {
            bool hasWrite = false;
            try
            {
                AsyncResult asyncResult = (AsyncResult)ir;
                Action<DaliDeviceParameter, Func<string, bool>> readDeviceSettingDelegate = (Action<DaliDeviceParameter, Func<string, bool>>)asyncResult.AsyncDelegate;
                readDeviceSettingDelegate.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                Invoke(new Action(UpdateDeviceSettingContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.LabelText + " Success");
                    }
                }));


            }
            catch (Exception)
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.LabelText + " Error");
                        MessageBox.Show(progressForm.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;

                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>(frm =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }

                // When the write changed the strategy or the address count, the user is asked
                // whether to remove stale addresses. The prompt is skipped when the panel sits
                // inside a MainForm whose device dictionary is already empty.
                if (daliDeviceParameter.DimmingStrategyChanged|| daliDeviceParameter.AddressCountChanged)
                {
                    bool needSave = true;
                    if (Parent.Parent is MainForm)
                    {
                        MainForm mainForm = (MainForm)Parent.Parent;
                        Dictionary<string, object> dicDevice = mainForm.deviceDictionary;
                        if (dicDevice.Count == 0)
                        {
                            needSave = false;
                        }
                    }
                    if (needSave)
                    {
                        DialogResult isSave = MessageBox.Show("After Save device setting, all DALI address of this device will lost. Do you want to remove the invalid address?", "Warning", MessageBoxButtons.YesNo);
                        if (isSave == DialogResult.Yes)
                        {
                            RefressAddress();
                        }
                    }

                }
                
            }
        }
        #endregion
        #region DALI Power ON Delay Time
      
        /// <summary>
        /// Reads the power-on delay and the memory bank lock. The result comes back through
        /// ReadDaliPowerOnDelayTimeCallback, which fills the text box and lock list. Unlike the
        /// save path, the value from GetAddress does not stop the read.
        /// </summary>
        private void btnReadDaliPowerOnDelay_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            bool getResult=GetAddress();
            ProgressForm progressForm = new ProgressForm("Read Power On Delay Time");
            Action<DaliDeviceParameter> readDaliPowerOnDelayTimeDelegate = daliProtocolImplement.ReadDaliPowerOnDelayTime;
            readDaliPowerOnDelayTimeDelegate.BeginInvoke(daliDeviceParameter, ReadDaliPowerOnDelayTimeCallback, progressForm);

            progressForm.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Resolves the address, then checks and copies the delay and lock fields. Only after that
        /// does it start WriteDaliPowerOnDelayTime. The completion callback is the same one the
        /// read uses, so after the write the panel is redrawn from daliDeviceParameter.
        /// </summary>
        private void btnSaveDaliPowerOnDelay_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            bool getResult = GetAddress();
            if (!getResult)
            {
                return;
            }
            bool result = UpdatePowerOnDelayTimeFromContent(daliDeviceParameter);
            if (result)
            {

                ProgressForm progressForm = new ProgressForm("Save Power On Delay Time");
                Action<DaliDeviceParameter> readDaliPowerOnDelayTimeDelegate = daliProtocolImplement.WriteDaliPowerOnDelayTime;
                readDaliPowerOnDelayTimeDelegate.BeginInvoke(daliDeviceParameter, ReadDaliPowerOnDelayTimeCallback, progressForm);


                progressForm.ShowDialog();
                Application.DoEvents();
            }

        }

        /// <summary>
        /// The device stores the delay in steps of 5. The entered value is divided by 5 with
        /// integer division, and the text box is rewritten with the rounded-down time that will be
        /// sent. For example, 1273 is stored as 254 and shown as 1270, and 7 is stored as 1 and
        /// shown as 5. Values of 1275 or more are rejected.
        /// </summary>
        private bool UpdatePowerOnDelayTimeFromContent(DaliDeviceParameter daliDeviceParameter)
        {
            int time = 0;
            if (int.TryParse(txtPowerOnDelayTime.Text, out time))
            {
                if (time < 1275)
                {
                    time = time / 5;
                    daliDeviceParameter.PowerOnDelay = time;
                    txtPowerOnDelayTime.Text = (time * 5).ToString();
                }
                else
                {
                    MessageBox.Show("The MAX Power On Delay Time is 1275!");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Please input croorect power on delay time(0~1275)");
                return false;
            }
            // Position 0 means unlocked and position 1 means locked. With nothing selected, the
            // save stops with a message.
            if (cbMemoryBanckLock.SelectedIndex == 0)
            {
                daliDeviceParameter.DaliMemoryBankLock = false;
            }
            else if (cbMemoryBanckLock.SelectedIndex == 1)
            {
                daliDeviceParameter.DaliMemoryBankLock = true;
            }
            else
            {
                MessageBox.Show("Please set lock");
                return false;
            }
            return true;
        }



        /// <summary>
        /// Shared completion callback for both reading and writing the power-on delay. Success
        /// redraws the delay and lock controls. Failure reports an error through updateStatusFunc,
        /// and the progress form is closed either way.
        /// </summary>
        private void ReadDaliPowerOnDelayTimeCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult asyncResult = (AsyncResult)ir;
                Action<DaliDeviceParameter> readDaliPowerOnDelayTimeDelegate = (Action<DaliDeviceParameter>)asyncResult.AsyncDelegate;
                readDaliPowerOnDelayTimeDelegate.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                Invoke(new Action(UpdatePowerOnDelayTimeContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.LabelText + " Success");
                    }
                }));


            }
            catch (Exception)
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.LabelText + " Error");
                        MessageBox.Show(progressForm.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>(frm =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }
            }
        }

        private void UpdatePowerOnDelayTimeContent()
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            try
            {

                // Multiplies the stored step count by 5 to show the time. A stored 254 is shown as
                // 1270.
                txtPowerOnDelayTime.Text = (daliDeviceParameter.PowerOnDelay * 5).ToString();
                if (daliDeviceParameter.DaliMemoryBankLock)
                {
                    cbMemoryBanckLock.SelectedIndex = 1;
                }
                else
                {
                    cbMemoryBanckLock.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {


            }
        }
        #endregion
        #region DALI Device Exist
        /// <summary>
        /// Copies the main form's device names into a separate list and starts TestExistDevices on
        /// them asynchronously. Any name reported through RefreshAddressedProcess is removed from
        /// deviceDictionary. Because the names are copied first, those removals do not change the
        /// list that TestExistDevices receives. When the panel is not hosted two levels inside a
        /// MainForm, nothing happens.
        /// </summary>
        public void RefressAddress()
        {
            if (Parent.Parent is MainForm)
            {
                MainForm mainForm = (MainForm)Parent.Parent;
                Dictionary<string, object> dicDevice = mainForm.deviceDictionary;
                List<string> addList = new List<string>();
                foreach (KeyValuePair<string, object> item in dicDevice)
                {
                    addList.Add(item.Key.ToString());
                }
                Action<List<string>, Func<string, bool>> readDeviceExistDelegate = daliProtocolImplement.TestExistDevices;
                readDeviceExistDelegate.BeginInvoke(addList, RefreshAddressedProcess, RefreshAddressedCallback, null);
            }

        }

        /// <summary>
        /// Runs when the existence check finishes, and rebuilds the main form's device tree on the
        /// UI thread from the pruned dictionary. If EndInvoke rethrows, only "Refresh Device Fail!"
        /// is shown and the tree is left unchanged.
        /// </summary>
        private void RefreshAddressedCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult asyncResult = (AsyncResult)ir;
                Action<List<string>, Func<string, bool>> readDeviceExistDelegate = (Action<List<string>, Func<string, bool>>)asyncResult.AsyncDelegate;
                readDeviceExistDelegate.EndInvoke(ir);
                this.Invoke(new Action<bool>(p =>
                {
                    MainForm mainForm = (MainForm)Parent.Parent;
                    if (mainForm != null)
                    {
                        mainForm.UpdateDeviceTreeView();
                    }
                }), true);
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show("Refresh Device Fail!", "Error");
                }));
            }
        }
        /// <summary>
        /// Called from the worker thread for each name passed to it. The removal is marshalled with
        /// Invoke so the dictionary is only changed on the UI thread, not alongside UI code that
        /// reads it. It always returns false.
        /// </summary>
        private bool RefreshAddressedProcess(string name)
        {
            this.Invoke(new Action<String>(p =>
            {
                MainForm mainForm = (MainForm)Parent.Parent;
                Dictionary<string, object> dicDevice = mainForm.deviceDictionary;
                dicDevice.Remove(name);
            }), name);
            return false;
        }
        #endregion
        #region DALI EEPROM
        /// <summary>
        /// Starts reading the EEPROM bank, passing ReadEepromProgressCallBack for progress text and
        /// ReadEepromCallback for completion. The progress form is stored in the progressForm
        /// field, not a local, because the progress callback needs to reach it.
        /// </summary>
        private void btnReadEeprom_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            bool getResult = GetAddress();
            if (!getResult)
            {
                return;
            }
            progressForm = new ProgressForm("Read Device Setting");
            Action<DaliDeviceParameter,Func<string,bool>> readDaliEepromDelegate = daliProtocolImplement.ReadDaliEepromBank;
            readDaliEepromDelegate.BeginInvoke(daliDeviceParameter, ReadEepromProgressCallBack, ReadEepromCallback, progressForm);

            progressForm.ShowDialog();
            Application.DoEvents();
        }
        /// <summary>
        /// Shows the latest progress text from the worker thread, using Invoke to reach the form.
        /// It always returns false.
        /// </summary>
        private bool ReadEepromProgressCallBack(string s)
        {
            this.Invoke(new Action(()=> {
                progressForm.SetProgressText(s);
            }));
            return false;
        }
        #endregion
    }
}

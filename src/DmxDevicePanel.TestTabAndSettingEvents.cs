/*
 * Event handlers for a DMX/RDM device panel: they read and write device settings through
 * dmxRdmProtocolImplement, check typed values and colour the controls, and manage show files on
 * disk. A device is addressed either by the selected member dmxRdmDeviceParameter or by a six-byte
 * UID taken from a name like "DMX 0A1B2C3D4E5F". StrToUid and UidToStr convert between that text
 * and the bytes. Many range checks are done by InputValueValidCheck, against limits such as
 * DIM_LEVEL_MAX and the CCT bounds. Show files live under MyDocPath\Dmx\SceneFiles, and
 * ListDmxShowFile is kept at the same indexes as the items in lbShow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SmartKeyTool.ProtocolHandle;
using System.IO;
using SmartKeyTool.Help;


namespace SmartKeyTool
{
    public partial class DmxDevicePanel
    {
        #region UI interactive

  
        #region lamp state
        /// <summary>
        /// Write lamp state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tbLampState_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Acts only on Enter. Any other key, or text other than exactly "0" or "1", is ignored
            // with no message.
            if (e.KeyChar == '\r')
            {
                if (tbLampState.Text == "0" || tbLampState.Text == "1")
                {
                    string retValue = "";
                    if (dmxRdmDeviceParameter != null)//select dmx512 device
                    {
                        // Writes the new state and then reads it back. The text box ends up
                        // showing the state the device reports, not the state that was typed.
                        dmxRdmDeviceParameter.LampState = tbLampState.Text;
                        bool bRet = dmxRdmProtocolImplement.WriteLampState(dmxRdmDeviceParameter, out retValue);
                        dmxRdmProtocolImplement.ReadLampState(dmxRdmDeviceParameter);
                        tbLampState.Text = dmxRdmDeviceParameter.LampState;
                    }
                    else
                    {
                        MessageBox.Show("Please Select device first!", "Warning");
                    }
                }
            }
        }
        #endregion

        #region aux
        /// <summary>
        /// SelectedIndexChanged for aux enable control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbAuxEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        void label18_Click(object sender, EventArgs e) { }

        #endregion

        #region label
        void label38_Click(object sender, EventArgs e) { }
        #endregion

        #region cycle time
        void nudCycleTime_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to int, so any fraction is dropped.
            CycleTimeCount = (int)nudCycleTime.Value;
        }

        void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto refresh on starts dmx512Timer and resets ReadSensorCount. Turning it
            // off only stops the timer.
            if (cbAutoRefresh.Checked)
            {
                dmx512Timer.Enabled = true;
                ReadSensorCount = 0;

                // Here the main form is looked for as the direct Parent.
                // checkAutoRecVoltage_CheckedChanged looks for it as Parent.Parent instead.
                if (this.Parent is MainForm)
                {
                    MainForm mainForm = this.Parent as MainForm;

                    List<string> listDeviceNames = mainForm.GetDmxDeviceList();
                    foreach (string addr in listDeviceNames)
                    {
                    }
                }
            }
            else
            {
                dmx512Timer.Enabled = false;
            }
        }
        #endregion
        void btnFirmwareInfo_Click(object sender, EventArgs e)
        {
            // Both versions are read into the selected device parameter first, then joined as
            // "factory, lowest" for display.
            dmxRdmProtocolImplement.ReadFactoryVersion(dmxRdmDeviceParameter);
            dmxRdmProtocolImplement.ReadLowestSmartkeyVersion(dmxRdmDeviceParameter);
            tbFirmwareInfo.Text = dmxRdmDeviceParameter.FactoryVersion + ", " + dmxRdmDeviceParameter.LowestSmartkeyVersion;
        }
        void SartReadInfor()
        {
            // Fast dimming sends are switched off only while UpdateData(true) runs, then switched
            // back on. IsAutoRead stays true afterwards.
            dmxRdmProtocolImplement.DimmingFastSend = false;
            dmxRdmProtocolImplement.IsAutoRead = true;
            UpdateData(true);
            dmxRdmProtocolImplement.DimmingFastSend = true ;
        }
        void btnAutoTest_Click(object sender, EventArgs e)
        {
            SartReadInfor();
        }
        void cbOutputSetCh2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns exactly 12 hex digits into 6 bytes, high digit first. For example, "0a1b2c3d4e5f"
        /// becomes 0x0A 0x1B 0x2C 0x3D 0x4E 0x5F. Surrounding whitespace is trimmed and lower case
        /// is accepted. Any other length, or any non-hex character, gives null.
        /// </summary>
        byte[] StrToUid(string s)
        {
            byte[] uid = new byte[6];
            string s1 = s.Trim().ToUpper();
            if (s1.Length != 12)
            {
                return null;
            }
            else
            {
                int k = 0;
                for (int i = 0; i < 12; i += 2)
                {
                    byte numHight = 0;
                    char ch = s1[i];
                    if (ch >= '0' && ch <= '9')
                    {
                        // Turns the character into its nibble value, so '7' gives 7 and 'C' gives
                        // 12.
                        numHight = (byte)((byte)ch - (byte)'0');
                    }
                    else if (ch >= 'A' && ch <= 'F')
                    {
                        numHight = (byte)((byte)ch - (byte)'A' + 10);
                    }
                    else
                    {
                        return null;
                    }

                    // The first digit of each pair becomes the high nibble. For "3D", 3 << 4 gives
                    // 0x30.
                    uid[k] = (byte)(numHight << 4);
                    numHight = 0;

                    ch = s1[i+1];
                    if (ch >= '0' && ch <= '9')
                    {
                        numHight = (byte)((byte)ch - (byte)'0');
                    }
                    else if (ch >= 'A' && ch <= 'F')
                    {
                        numHight = (byte)((byte)ch - (byte)'A' + 10);
                    }
                    else
                    {
                        return null;
                    }
                    
                    // Adds the low nibble and moves to the next byte. For "3D", 0x30 + 13 gives
                    // 0x3D.
                    uid[k++] += numHight;
                }
                return uid;
            }
        }

        byte[] GetCurrentDeviceUid()
        {
            string devName = CurrentDeviceName;
            // The name must start with "DMX " in any case and have at least 16 characters, which
            // is 4 for the prefix plus 12 hex digits. A longer name still fails in StrToUid unless
            // the extra characters are whitespace.
            if (devName != "" && devName.Length >= 16 && devName.Substring(0, 4).ToUpper() == "DMX ")
            {
                byte[] uid = StrToUid(devName.Substring(4));
                return uid;
            }
            return null;
        }

        void btnTestLampState_Click(object sender, EventArgs e)
        {
            string devName = CurrentDeviceName;
            // Same name check as GetCurrentDeviceUid. The two messages tell the cases apart: Type0
            // is a bad prefix or length, Type1 is text that is not 12 hex digits.
            if (devName != "" && devName.Length >= 16 && devName.Substring(0,4).ToUpper() == "DMX ")
            {
                byte[] uid = StrToUid(devName.Substring(4));
                if (uid != null)
                {
                    // A temporary parameter object is built just for this UID, so the selected
                    // device's parameter is not changed by this read.
                    DmxRdmDeviceParameter dmxDevPara = new DmxRdmDeviceParameter(uid);

                    dmxRdmProtocolImplement.ReadLampState(dmxDevPara);
                    tbTestLampState.Text = dmxDevPara.LampState;
                    // Shows the UID that the parameter holds, as 12 hex digits.
                    tbUid.Text = UidToStr(dmxDevPara.RdmUid);
                }
                else
                {
                    MessageBox.Show("Address Error(Type1): " + devName);
                }
            }
            else
            {
                MessageBox.Show("Address Error(Type0): " + devName);
            }
        }

        /// <summary>
        /// The inverse of StrToUid. Each byte becomes two uppercase hex digits, so { 0x0A, 0x1B }
        /// gives "0A1B". An empty array gives "".
        /// </summary>
        string UidToStr(byte []uid)
        {
            string str = "";
            foreach (byte d in uid)
            {
                str += d.ToString("X2");
            }
            return str;
        }

        void btnTestLampState2_Click(object sender, EventArgs e)
        {
            // read lamp state
            byte []uid = new byte[] { 0x03, 0x03, 0x00, 0x00, 0x00, 0x00 };
            // Reads the lamp state of a fixed six-byte UID instead of the selected device.
            DmxRdmDeviceParameter dmxDevPara = new DmxRdmDeviceParameter(uid);

            dmxRdmProtocolImplement.ReadLampState(dmxDevPara);
            tbTestLampState2.Text = dmxDevPara.LampState;
            tbUid.Text = UidToStr(dmxDevPara.RdmUid);
        }

        void btnSendDimming_Click(object sender, EventArgs e)
        {
         
        }

        void btnSetAutoAddressDimming_Click(object sender, EventArgs e)
        {
            dmxRdmProtocolImplement.SetAdutoAddressingMode();
        }


        void tpTest_Click(object sender, EventArgs e)
        {

        }

        void btnExitAutoAdress_Click(object sender, EventArgs e)
        {
            dmxRdmProtocolImplement.ExitAdutoAddressingMode();
        }

        void btnMuteDevice_Click(object sender, EventArgs e)
        {
            // Mute and failure hold both need a UID parsed from CurrentDeviceName. A name that
            // fails the check in GetCurrentDeviceUid shows a prompt instead.
            byte[] uid = GetCurrentDeviceUid();
            if (uid != null)
            {
                dmxRdmProtocolImplement.MuteDevice(uid);
            }
            else
            {
                MessageBox.Show("Please select device first!");
            }
        }

        void btnSetFailureHold_Click(object sender, EventArgs e)
        {
            byte[] uid = GetCurrentDeviceUid();
            if (uid != null)
            {
                dmxRdmProtocolImplement.SetFailureHold(uid);
            }
            else
            {
                MessageBox.Show("Please select device first!");
            }
        }

        void btnPowerOnTime_Click(object sender, EventArgs e)
        {
            // Reads into the selected device parameter, then shows the stored PowerOnTime value.
            dmxRdmProtocolImplement.ReadPowerOnTime(dmxRdmDeviceParameter);
            tbPowerOnTime.Text = dmxRdmDeviceParameter.PowerOnTime.ToString();
        }

        void button1_Click(object sender, EventArgs e)
        {
            // Shows DaisyChainMode after reading it into the selected device parameter.
            dmxRdmProtocolImplement.ReadDaisyMode(dmxRdmDeviceParameter);
            tbDaisyMode.Text = dmxRdmDeviceParameter.DaisyChainMode.ToString();
        }

        /// <summary>
        /// Checks the two channel signal-lost levels and, if visible, the signal-lost CCT. The text
        /// "HOLD", in any case, is accepted and set to black with no numeric check. Any other text
        /// is checked against 0 to DIM_LEVEL_MAX.
        /// </summary>
        void CheckFailureValue()
        {
            double value;
            if (cbCh1SignalLostSet2Ch.Text.ToUpper() == "HOLD")
            {
                cbCh1SignalLostSet2Ch.ForeColor = Color.Black;
            }
            else{
                       InputValueValidCheck.CheckComboBoxValueValid(
                       cbCh1SignalLostSet2Ch, 
                       DIM_LEVEL_MAX, 
                       0d, 
                       out value);
            }

            if (cbCh2SignalLostSet2Ch.Text.ToUpper() == "HOLD")
            {
                cbCh2SignalLostSet2Ch.ForeColor = Color.Black;
            }
            else
            {
              
                      InputValueValidCheck.CheckComboBoxValueValid(
                                cbCh2SignalLostSet2Ch, 
                                DIM_LEVEL_MAX, 
                                0d,
                                 out value);
            }

            // The CCT check runs only while its layout panel is visible. Its bounds come from the
            // current logical coolest and warmest limits.
            if (CheckControlVisible(tlpSignalLostCt2Ch))
            {
                int value3;
                int LogicCoolest = GetLogicCoolestLimit();
                int LogicWarmest = GetLogicWarmestLimit();
                if (cbSignalLostCt2Ch.Text.ToUpper() == "HOLD")
                {
                    cbSignalLostCt2Ch.ForeColor = Color.Black;
                }
                else{
                  InputValueValidCheck.CheckComboBoxValueValid(cbSignalLostCt2Ch,
                             LogicCoolest,
                             LogicWarmest,
                             out value3);
                }
            }
        }
        void failureCTComboBox_TextChanged(object sender, EventArgs e)
        {
            CheckFailureValue();
        }
        void failureLevelComboBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Records the channel 1 signal-lost combo as the current control, whichever control
            // raised the click.
            CurrentCtrl = cbCh1SignalLostSet2Ch;
        }

        void ntcNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Shows red when the value is below MinVBusVoltage or above 125. Both bounds are
            // allowed.
            if (nudNtc2Ch.Value < (decimal)MinVBusVoltage || nudNtc2Ch.Value > 125)
            {
                nudNtc2Ch.ForeColor = Color.Red;
            }
            else
            {
                nudNtc2Ch.ForeColor = Color.Black;
            }
        }
        void ntcNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Same range check as the ValueChanged handler, run again when a key is released.
            if (nudNtc2Ch.Value < (decimal)MinVBusVoltage || nudNtc2Ch.Value > 125)
            {
                nudNtc2Ch.ForeColor = Color.Red;
            }
            else
            {
                nudNtc2Ch.ForeColor = Color.Black;
            }
        }
        void cbOutputSetCh4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while parameters are being read in are ignored. After that, the first
            // change only sets OutputSetChangeHandle[3]. Later changes run CheckOutputSet4Ch.
            if (!ReadingParameter)
            {
                if (!OutputSetChangeHandle[3])
                {
                    OutputSetChangeHandle[3] = true;
                }
                else
                    CheckOutputSet4Ch();
            }
        }

        void cbOutputSetCh3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-step pattern as channel 4, using flag index 2.
            if (!ReadingParameter)
            {
                if (!OutputSetChangeHandle[2])
                {
                    OutputSetChangeHandle[2] = true;
                }
                else
                    CheckOutputSet4Ch();
            }
        }

        void cbOutputSetCh4_MouseEnter(object sender, EventArgs e)
        {
        }

        void cbOutputSetCh1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Get the ComboBox
            ComboBox cb = cbCh1OutputSet2Ch;

            // Channel index
            int nIndex = 0;

            // Owner drawing. The edit part of the box shows the selected item in red when
            // ArrayOutputSetError2Ch is set and in black otherwise. Items in the drop-down list
            // are always drawn in black over the normal background.
            if ((e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                if (e.Index != -1)
                {
                    if (ArrayOutputSetError2Ch)
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Red, e.Bounds);
                    }
                    else
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                    }
                }
                else
                {
                    // When nothing is selected, the edit part shows the typed text in black.
                    e.Graphics.DrawString(cb.Text, cb.Font, Brushes.Black, e.Bounds);
                }
            }
            else
            {
                e.DrawBackground();
                if (e.Index != -1)
                {
                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                }
            }
        }

        void cbOutputSetCh2_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Get the ComboBox
            ComboBox cb = cbCh2OutputSet2Ch;

            // Channel index
            int nIndex = 1;

            // Same drawing rules as channel 1, and it uses the same shared ArrayOutputSetError2Ch
            // flag.
            if ((e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                if (e.Index != -1)
                {
                    if (ArrayOutputSetError2Ch)
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Red, e.Bounds);
                    }
                    else
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                    }
                }
                else
                {
                    e.Graphics.DrawString(cb.Text, cb.Font, Brushes.Black, e.Bounds);
                }
            }
            else
            {
                e.DrawBackground();
                if (e.Index != -1)
                {
                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                }
            }
        }

        void cbOutputSetCh3_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Get the ComboBox
            ComboBox cb = cbCh3OutputSet4Ch;

            // Channel index
            int nIndex = 2;

           if ((e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                if (e.Index != -1)
                {
                    // This channel's colour comes from its own entry in ArrayOutputSetError4Ch, at
                    // index 2. Unlike the first two channels, nothing is drawn in the edit part
                    // when no item is selected.
                    if (ArrayOutputSetError4Ch[nIndex])
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Red, e.Bounds);
                    }
                    else
                    {
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                    }
                }
            }
            else
            {
                e.DrawBackground();
                if (e.Index != -1)
                {
                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, Brushes.Black, e.Bounds);
                }
            }
        }

        void btnSetPowerOnTime_Click(object sender, EventArgs e)
        {
            // The time is entered in ms. It must be a whole number from 0 to 1270 and a multiple
            // of 5. Each failure shows its own error and sends nothing.
            if (tbPowerOnTime.Text == ""){
                MessageBox.Show("Please input power time set", "Error");
                
            }
            else{
                int time;
                if (!int.TryParse(tbPowerOnTime.Text, out time)){
                    MessageBox.Show("Power time invalid", "Error");
                }
                else if (time >= 0 && time <= 1270){//unit:ms
                    if (time % 5 != 0){
                        MessageBox.Show("Power time should be times of 5ms", "Error");
                    }
                    else{
                         // The device value is counted in 5 ms steps. For example, 35 ms is stored
                         // as 7 and 1270 ms as 254, so the result always fits in a byte. The ms
                         // value is also stored in PowerOnTime.
                         dmxRdmDeviceParameter.PowerOnTimeSet = (byte)(time / 5);
                         dmxRdmDeviceParameter.PowerOnTime = (ushort)time;
                        dmxRdmProtocolImplement.WritePowerOnTime(dmxRdmDeviceParameter);
                    }
                }
                else{
                    MessageBox.Show("Power time out of range, should be 0 to 1270(times of 5ms)", "Error");
                }
            }
        }

        void checkAutoRecVoltage_CheckedChanged(object sender, EventArgs e)
        {
            if(checkAutoRecVoltage.Checked)
            {
                #region when check auto receive sensor data
                // Rebuilds ListDevice from the main form's device list each time the option is
                // turned on, then starts the timer and voltage reading.
                ReadSensorCount = 0;

                if (this.Parent.Parent is MainForm)
                {
                    MainForm mainForm = this.Parent.Parent as MainForm;

                    List<string> listDeviceNames = mainForm.GetDmxDeviceList();
                    ListDevice.Clear();
                    foreach (string addr in listDeviceNames)
                    {
                        // Only names starting with "dmx " in any case are used. Entries whose text
                        // after the prefix is not 12 hex digits are skipped quietly by the null
                        // check.
                        if (addr.Length > 10 && addr.Substring(0, 4).ToLower() == "dmx ")
                        {
                            string strUid = addr.Substring(4);
                            byte[] uid = StrToUid(strUid);
                            if (uid != null && uid.Count() == 6)
                            {
                                // This local hides the member of the same name. The selected
                                // device's parameter is not touched; each new object only goes
                                // into ListDevice.
                                DmxRdmDeviceParameter dmxRdmDeviceParameter
                                    = new DmxRdmDeviceParameter(uid);
                                ListDevice.Add(dmxRdmDeviceParameter);
                            }
                        }
                    }
                }

                dmx512Timer.Enabled = true;
                dmxRdmProtocolImplement.EnableReadOutputVoltage = true;
                #endregion
            }
            else
            {
                // Turning the option off stops the voltage reading and the timer. ListDevice is
                // left as it is.
                dmxRdmProtocolImplement.EnableReadOutputVoltage = false;
                dmx512Timer.Enabled = false;
            }
        }

        void minLevelDomainUpDown_SelectedItemChanged(object sender, EventArgs e)
        {
            // Runs only when a device is selected, it has at least one channel, and it has
            // MinLevel data. Each of the first ChannelNum min-level controls is then checked.
            if (dmxRdmDeviceParameter != null
                && dmxRdmDeviceParameter.ChannelNum != 0
                && dmxRdmDeviceParameter.MinLevel != null
                )
            { 
                double value;
                int chNum = dmxRdmDeviceParameter.ChannelNum;
                for (int i = 0; i < chNum; i++)
                {
                    DomainUpDown dudctrl = ListMinLevelUpDown[i] as DomainUpDown;
                    if (dudctrl != null)
                    {
                        string val = dudctrl.Text;
                        // Cuts the text to one decimal place and puts the cursor at the end. For
                        // example, "12.345" has its '.' at index 2, so it becomes "12.3" with the
                        // cursor at 4. Text that starts with '.' is not cut.
                        int index = val.IndexOf('.');
                        if (index > 0)
                        {
                            if (val.Length > index + 2)
                            {
                                dudctrl.Text = val.Substring(0, index + 2);
                                dudctrl.Select(index + 2, 0);
                            }
                        }
                        
                        // The valid range is the percentage for level 1 up to the percentage for
                        // LEVEL_MAX, both on this channel's current curve.
                        double valueMin = dmxRdmDeviceParameter.LevelToPercent(1, dmxRdmDeviceParameter.CurrentCurve[i]);
                        double valueMax = dmxRdmDeviceParameter.LevelToPercent(LEVEL_MAX, dmxRdmDeviceParameter.CurrentCurve[i]);
                        if (InputValueValidCheck.CheckUpDownDomainValid(dudctrl,
                            valueMax,
                            valueMin,
                            out value))
                        {
                            // Black when the value is within that range, red otherwise.
                            dudctrl.ForeColor = Color.Black;
                        }
                        else
                        {
                            dudctrl.ForeColor = Color.Red;
                        }
                    }
                }                
            }
        }
        #endregion
        void rdmInformationTabPage_Click(object sender, EventArgs e)
        {
// this handle function is empty"rdmInformationTabPage_Click".            
        }



        void groupBox1_Enter(object sender, EventArgs e)
        {
// this handle function is empty"groupBox1_Enter".            
        }

        void label34_Click(object sender, EventArgs e)
        {
// this handle function is empty"label34_Click".            
        }

        void flpLeftDown_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"flpLeftDown_Paint".            
        }

        void textBox7_TextChanged(object sender, EventArgs e)
        {
// this handle function is empty"textBox7_TextChanged".            
        }

        void gbLeftDown_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbLeftDown_Enter".            
        }

        void labCh2OutputSet_Click(object sender, EventArgs e)
        {
// this handle function is empty"labCh2OutputSet_Click".            
        }

        void tlpCh1MinLevel_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tlpCh1MinLevel_Paint".            
        }

        void cbCh2OutputSet_SelectedIndexChanged(object sender, EventArgs e)
        {
// this handle function is empty"cbCh2OutputSet_SelectedIndexChanged".            
        }

        void cbCh3OutputSet_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Uses flag index 3, the same flag as cbOutputSetCh4_SelectedIndexChanged, so changes
            // through either handler share one first-change step.
            if (!ReadingParameter)
            {
                if (!OutputSetChangeHandle[3])
                {
                    OutputSetChangeHandle[3] = true;
                }
                else
                    CheckOutputSet4Ch();
            }
        }

        void labCh1PowerOnLevel_Click(object sender, EventArgs e)
        {
// this handle function is empty"labCh1PowerOnLevel_Click".            
        }

        private void failureLevelTableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"failureLevelTableLayoutPanel_Paint".            
        }
           
        void tbCh1PowerOnSet_TextChanged(object sender, EventArgs e)
        {
// this handle function is empty"tbCh1PowerOnSet_TextChanged".            
        }

        void gbRightDown_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbRightDown_Enter".            
        }

        void PowerOnCTText_TextChanged(object sender, EventArgs e)
        {
        }

        void gbLeftUp_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbLeftUp_Enter".            
        }

        void rightUFlowLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"rightUFlowLayoutPanel_Paint".            
        }

        void gbPowerOnLevel_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbPowerOnLevel_Enter".            
        }

        void gbMinLevel_Enter(object sender, EventArgs e)
        {            
// this handle function is empty"gbMinLevel_Enter".            
        }

        void lbl_i_LossOfSignalLevel_Click(object sender, EventArgs e)
        {
// this handle function is empty"lbl_i_LossOfSignalLevel_Click".            
        }

        void lbl_i_LossOfSignalDelay_Click(object sender, EventArgs e)
        {
// this handle function is empty"lbl_i_LossOfSignalDelay_Click".            
        }

        void flpMinLevel_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"flpMinLevel_Paint".            
        }

        void flpCurrent_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"flpCurrent_Paint".            
        }

        void label22_Click(object sender, EventArgs e)
        {
// this handle function is empty"label22_Click".            
        }

        void gbCctSetting_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbCctSetting_Enter".            
        }

        void gbDmxCommon_Enter(object sender, EventArgs e)
        {
// this handle function is empty"gbDmxCommon_Enter".            
        }

        void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"flowLayoutPanel1_Paint".            
        }

        void gbRightDown_Enter_1(object sender, EventArgs e)
        {
// this handle function is empty"gbRightDown_Enter_1".            
        }

        void label34_Click_1(object sender, EventArgs e)
        {
// this handle function is empty"label34_Click_1".            
        }

        void tableLayoutPanel16_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tableLayoutPanel16_Paint".            
        }

        private void tableLayoutPanel17_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tableLayoutPanel17_Paint".            
        }

        void label15_Click(object sender, EventArgs e)
        {
// this handle function is empty"label15_Click".            
        }

        void tpTest_Click_1(object sender, EventArgs e)
        {
// this handle function is empty"tpTest_Click_1".            
        }

        void tlpAuxEnable_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tlpAuxEnable_Paint".            
        }

        void powerOnTableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"powerOnTableLayoutPanel2_Paint".            
        }

        void labCh1Curve_Click(object sender, EventArgs e)
        {
// this handle function is empty"labCh1Curve_Click".            
        }

        void tlpSignalLostTime_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tlpSignalLostTime_Paint".            
        }

        void tlpLogicalWarm_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tlpLogicalWarm_Paint".            
        }

        void label2_Click(object sender, EventArgs e)
        {
// this handle function is empty"label2_Click".            
        }

        void tbPowerOnCt_TextChanged(object sender, EventArgs e)
        {

            // Validation runs as a chain. The physical warm and cool values are checked against
            // WarmestCCT and CoolestCCT. The logical pair is then checked within the physical
            // results. Last, the power-on CCT is checked within the logical results. The first
            // failure stops the chain.
            int value;
            int value3, value5, LogicCoolest, LogicWarmest;
            if (
                !InputValueValidCheck.CheckDoubleTextBoxValid(
                                tbPhysicalWarm2Ch,
                                tbPhysicalCool2Ch,
                                WarmestCCT,
                                CoolestCCT,
                                out value3,
                                out value5)
               )
            {
                return;
            }
            if (
                !InputValueValidCheck.CheckDoubleTextBoxValid(
                                  tbLogicalWarm2Ch,
                                  tbLogicalCool2Ch,
                                  value3,
                                  value5,
                                  out LogicCoolest,
                                  out LogicWarmest)
               )
            {
                return;
            }
            if (
                        !InputValueValidCheck.CheckTextBoxValueValid(
                                    tbPowerOnCt2Ch,
                                    LogicWarmest,
                                    LogicCoolest,
                                    out value)
               )
            {
            }

        }

        void cbSignalLostCt_TextChanged(object sender, EventArgs e)
        {
            // "hold" in any case is accepted as it is, with no CCT check.
            if (cbSignalLostCt2Ch.Text.ToLower() == "hold")
            {
                return ;
            }
            int value;
            int value3, value5, LogicCoolest, LogicWarmest;
            // Uses the same physical-then-logical chain as tbPowerOnCt_TextChanged, to find the
            // bounds for the signal-lost CCT.
            if(
                !InputValueValidCheck.CheckDoubleTextBoxValid(
                                  tbPhysicalWarm2Ch, 
                                  tbPhysicalCool2Ch, 
                                  WarmestCCT, 
                                  CoolestCCT, 
                                  out value3, 
                                  out value5)
              )
            {
                return;
            }
            if (
                !InputValueValidCheck.CheckDoubleTextBoxValid(
                                tbLogicalWarm2Ch,
                                tbLogicalCool2Ch,
                                value3, 
                                value5, 
                                out LogicCoolest, 
                                out LogicWarmest)
               )
            {
                return ;
            }
            if (
                        !InputValueValidCheck.CheckComboBoxValueValid(
                                    cbSignalLostCt2Ch,
                                    LogicWarmest,
                                    LogicCoolest,
                                    out value)
               )
            {
            }

        }

        void tbCh1PowerOnSet_TextChanged_1(object sender, EventArgs e)
        {
            // Skipped while parameters are being read in, and when the box is empty. Otherwise the
            // value is checked against 0 to DIM_LEVEL_MAX.
            if (!ReadingParameter)
            {
                if (tbCh1PowerOnSet2Ch.Text != "" )
                {
                   double  value;
                    InputValueValidCheck.CheckTextBoxValueValid(
                        tbCh1PowerOnSet2Ch,
                        DIM_LEVEL_MAX,
                        0d,
                        out value);
                }
            }
        }

        void tbCh2PowerOnSet_TextChanged(object sender, EventArgs e)
        {
        }

        void tbCh3PowerOnSet_TextChanged(object sender, EventArgs e)
        {
            // Unlike channel 1, this check also runs while parameters are being read in. Only an
            // empty box is skipped.
            if (tbCh3PowerOnSet4Ch.Text != "" )
            {
                 double value;
                InputValueValidCheck.CheckTextBoxValueValid(
                    tbCh3PowerOnSet4Ch,
                    DIM_LEVEL_MAX,
                    0d,
                    out value);


            }
        }

        void tbCh4PowerOnSet_TextChanged(object sender, EventArgs e)
        {
            // Same check as channel 3: 0 to DIM_LEVEL_MAX, skipped only when the box is empty.
            if (tbCh4PowerOnSet4Ch.Text != "")
            {
                double value;
                InputValueValidCheck.CheckTextBoxValueValid(
                    tbCh4PowerOnSet4Ch,
                    DIM_LEVEL_MAX,
                    0d,
                    out value);
            }
        }

        void cbCh1SignalLostSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                // "hold" in any case is shown in black with no range check. Any other text is
                // checked against 0 to DIM_LEVEL_MAX.
                if (cbCh1SignalLostSet2Ch.Text.ToLower() == "hold")
                {
                    cbCh1SignalLostSet2Ch.ForeColor = Color.Black ;
                }else{
                    double value;
                        if (!InputValueValidCheck.CheckComboBoxValueValid(
                                    cbCh1SignalLostSet2Ch,
                                    DIM_LEVEL_MAX,
                                    0d,
                                    out value)
                        )
                      {
                      }
                }
                        
            }
        }

        void cbCh2SignalLostSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        private void cbCh3SignalLostSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        private void tlpCh3Ch4SignalLostSet_Paint(object sender, PaintEventArgs e)
        {
// this handle function is empty"tlpCh3Ch4SignalLostSet_Paint".            
        }

        private void tlpLogical_Paint(object sender, PaintEventArgs e)
        {
            if (!ReadingParameter)
            {
            }           
        }

        void cbCh1Curve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        void cbCh2Curve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        void dudCh2MinLevel_SelectedItemChanged(object sender, EventArgs e)
        {
        }

        void dudCh3MinLevel_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        void dudCh4MinLevel_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        void cbCh4SignalLostSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
            }
        }

        void tbDelayTime_TextChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                int value;
                // The delay must be a whole number from 1000 to 65000, both allowed. For example,
                // 999 or "abc" turns the box red and 1000 turns it black.
                if(int.TryParse(tbDelayTime2Ch.Text, out value))
                {
                    if (value < 1000 || value > 65000)
                    {
                        tbDelayTime2Ch.ForeColor = Color.Red;
                    }
                    else
                    {
                        tbDelayTime2Ch.ForeColor = Color.Black;
                    }
                }
                else
                {
                    tbDelayTime2Ch.ForeColor = Color.Red;
                }
            }
        }

        void lvShow_MouseClick(object sender, MouseEventArgs e)
        {

        }

        void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the scene menu where the pointer is. MousePosition is given in
            // screen coordinates, which is what this Show overload expects.
            if (e.Button == MouseButtons.Right)
            {
                cmsScene.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        void lbShow_Enter(object sender, EventArgs e)
        {
            // The show menu opens at the pointer whenever the list box gains focus, not only on a
            // click.
            cmsShow.Show(MousePosition.X, MousePosition.Y);
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void createNewShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInputFileName fmInputFileName = new FormInputFileName();
            DialogResult dr = fmInputFileName.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = fmInputFileName.FileName;
                // Adds ".csv" unless the name already ends with it, in any case. So "Show1"
                // becomes "Show1.csv" and "a.CSV" is kept. A name of exactly ".csv" is too short
                // for the check and becomes ".csv.csv".
                if (fileName.Length > 4 && fileName.Substring(fileName.Length - 4).ToLower() == ".csv")
                {

                }
                else
                {
                    fileName += ".csv";
                }
                string fileFullPath = MyDocPath + "\\Dmx\\SceneFiles\\" + fileName;
                if (File.Exists(fileFullPath) == true)
                {
                    // Choosing No leaves the existing file as it is. Choosing Yes goes on and the
                    // save replaces it.
                    DialogResult drResult = MessageBox.Show("File has exist, do you want  to overwrite it?", "Warnning", MessageBoxButtons.YesNo);
                    if (drResult == DialogResult.No)
                    {
                        return;
                    }
                }
                
                    // A new show starts at master 100 and speed 5, with one scene: all four
                    // channels at 100, fade time 1 and wait time 3.
                    DmxShow dmxShow = new DmxShow();
                    dmxShow.Name = fileName;
                    dmxShow.Path = fileFullPath;
                    dmxShow.MasterDimmer = 100;
                    dmxShow.Speed = 5;
                    dmxShow.DataLoaded = true;
                    DmxScene dmxScene = new DmxScene();
                    dmxScene.Name = "Scene 1";
                    dmxScene.Channel1Level = 100;
                    dmxScene.Channel2Level = 100;
                    dmxScene.Channel3Level = 100;
                    dmxScene.Channel4Level = 100;
                    dmxScene.FadeTime = 1;
                    dmxScene.WaitTime = 3;
                    dmxShow.ListDmxScene.Add(dmxScene);
                    
                    string errorInfo = "";
                    bool result = dmxShow.SaveData(out errorInfo);

                    // The show is added to ListDmxShowFile and lbShow only after a successful
                    // save. Both grow together, which keeps their indexes the same.
                    if (result)
                    {
                        ListDmxShowFile.Add(dmxShow);
                        lbShow.Items.Add(fileName);
                    }
                    else
                    {
                        MessageBox.Show("Save File Failed, message: " + errorInfo);
                    }
               
            }
        }

        private void deleteShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex != -1)
            {
                string fileName = lbShow.SelectedItem.ToString();
                DialogResult result = MessageBox.Show("Do you realy want to DELETE the show file: \"" + fileName + "\"?", "Warning", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    string pathName = MyDocPath + "\\Dmx\\SceneFiles\\" + fileName;
                    try
                    {
                        if (File.Exists(pathName))
                        {
                            File.Delete(pathName);
                            // The show's entries are removed only after the file is deleted. A
                            // missing file or an exception leaves them in place. No grid edits
                            // go back into the show that now holds its index.
                            ListDmxShowFile.RemoveAt(lbShow.SelectedIndex);
                            LastShowIndex = -1;
                            // Must come after the ListDmxShowFile removal above. Both removals
                            // read lbShow.SelectedIndex, and removing the list box item first
                            // would change that index.
                            lbShow.Items.RemoveAt(lbShow.SelectedIndex);
                        }
                        else
                        {
                            MessageBox.Show(fileName + " file does not exist.", "Warning");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error from File.Delete lands here, and both lists stay unchanged.
                        MessageBox.Show("Delete Show File Failed, message: " + ex.Message.ToString(), "Error");
                    }
                }
            }
        }

        private void trackSpeed_Scroll(object sender, EventArgs e)
        {
            int value = trackSpeed.Value;
            // Positions 1 to 9 map to DmxSpeedStr[0] to [8]. For example, position 5 shows
            // DmxSpeedStr[4]. Any other value leaves the label as it is.
            if (value >= 1 && value <= 9)
            {
                labDmxSceneSpeed.Text = DmxSpeedStr[(value - 1)];
            }
        }

        private void trackMasterDimmer_Scroll(object sender, EventArgs e)
        {
            int value = trackMasterDimmer.Value;
            // Shows the master dimmer as a percentage, for example 75 gives "75%". Values outside
            // 0 to 100 leave the label as it is.
            if (value >= 0 && value <= 100)
            {
                labDmxSceneMasterDimmer.Text = value.ToString() + "%";
            }

        }

        private void trackMasterDimmer_ValueChanged(object sender, EventArgs e)
        {
            // Same label update as the Scroll handler, so a value set from code updates the label
            // too.
            int value = trackMasterDimmer.Value;
            if (value >= 0 && value <= 100)
            {
                labDmxSceneMasterDimmer.Text = value.ToString() + "%";
            }
        }

        private void trackSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Same speed label lookup as trackSpeed_Scroll, run whenever the value changes.
            int value = trackSpeed.Value;
            if (value >= 1 && value <= 9)
            {
                labDmxSceneSpeed.Text = DmxSpeedStr[(value - 1)];
            }
        }
    }
}

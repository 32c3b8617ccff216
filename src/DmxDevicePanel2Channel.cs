/*
 * Drives the 2-, 3- and 4-channel device panels of the DmxDevicePanel form. It copies values from
 * the shared dmxRdmDeviceParameter into text boxes and combo boxes, shows or hides rows according
 * to what the device reports, and validates user edits. Each Output Set combo box maps to bits 2–3
 * of a channel's OutputSet byte: the refresh methods read that bit pair, and the PushOutputSet
 * methods write bit 2 back and queue WriteOutputSet. The ReadingParameter flag gates the change
 * handlers, so it must be false before a refresh that should re-evaluate which current boxes are
 * enabled. The twinkle buttons toggle one bit per channel in ChannelTwinkleState and write it to
 * the device at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Help;
using System.Drawing;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel
    {
        /// <summary>
        /// Rebuilds the lower-left panel for 2- and 3-channel devices. UpdatePersonality controls
        /// whether the stored values (currents, CV settings) are copied into the controls; without
        /// it, only visibility and enabled state are refreshed. The address type decides whether
        /// the per-channel Output Set rows are shown (solo) or hidden and reset (any other type).
        /// </summary>
        private void UpdateLeftDownPanelContent3Ch(bool UpdatePersonality, AddressType at)
        {
            // Layout is suspended for the whole rebuild and resumed at the end, so the many Add,
            // Remove and Visible changes are laid out once.
            flpLeftDown2Ch.SuspendLayout();
            int channelNum = dmxRdmDeviceParameter.ChannelNum;
            if (dmxRdmDeviceParameter.Current != null)
            {
                if (UpdatePersonality == true)
                {
                    // Assumes ListCurrentControl and ListCurrentTablePanel hold at least
                    // ChannelNum entries in channel order, and that Current has as many values.
                    for (int i = 0; i < channelNum; i++)
                    {
                        TextBox tb = (TextBox)ListCurrentControl[i];
                        tb.Text = dmxRdmDeviceParameter.Current[i].ToString();
                        ListCurrentTablePanel[i].Visible = true;
                    }
                }

                labCh1Current2Ch.Text = "Ch1 Max Current(mA):";
                labCh2Current2Ch.Text = "Ch2 Max Current(mA):";
                labCh3Current3Ch.Text = "Ch3 Max Current(mA):";
            }

            // -1 is the sentinel for "device does not report daisy-chain mode". The row is then
            // removed from the flow panel rather than hidden, so it takes no space. The Contains
            // checks keep it from being added twice on repeated refreshes.
            if (dmxRdmDeviceParameter.DaisyChainMode != -1)
            {
                daisyComboBox.SelectedIndex = dmxRdmDeviceParameter.DaisyChainMode;
                if (flpLeftDown2Ch.Controls.Contains(daisyTableLayoutPanel) == false)
                {
                    flpLeftDown2Ch.Controls.Add(daisyTableLayoutPanel);
                }
            }
            else
            {
                if (flpLeftDown2Ch.Controls.Contains(daisyTableLayoutPanel) == true)
                {
                    flpLeftDown2Ch.Controls.Remove(daisyTableLayoutPanel);
                }
            }

            // Same pattern as daisy-chain mode: a SlaveCount of -1 removes the slave row, and any
            // other value is shown in the numeric box. Assigning Value throws if the count is
            // outside the control's Minimum–Maximum range.
            if (dmxRdmDeviceParameter.SlaveCount != -1)
            {
                slaveNumericUpDown.Value = dmxRdmDeviceParameter.SlaveCount;
                if (flpLeftDown2Ch.Controls.Contains(slaveTableLayoutPanel) == false)
                {
                    flpLeftDown2Ch.Controls.Add(slaveTableLayoutPanel);
                }
            }
            else
            {
                if (flpLeftDown2Ch.Controls.Contains(slaveTableLayoutPanel) == true)
                {
                    flpLeftDown2Ch.Controls.Remove(slaveTableLayoutPanel);
                }
            }

            if (UpdateFadeTimeContent2Ch())
            {                
            }
            // The aux-enable row is shown only when UpdateAuxEnableContent reports that the
            // content applies.
            if (UpdateAuxEnableContent())
            {
                tlpAuxEnable2Ch.Visible = true;
            }
            else
            {
                tlpAuxEnable2Ch.Visible = false;
            }

            dmxRdmDeviceParameter.CvOutputSupported = false;
            if (dmxRdmDeviceParameter.CvOutputSupported == false)
            {
                tlpCvOutputSet2Ch.Visible = false;
                tlpCvOutputVoltage2Ch.Visible = false;
                tlpCvOutputChangeLight2Ch.Visible = false;
                tlpCh1Current2Ch.Visible = true;
                tlpCh2Current2Ch.Visible = true;
                tbCh1Current2Ch.Enabled = true;
                tbCh2Current2Ch.Enabled = true;
            }
            else
            {
                tlpCvOutputSet2Ch.Visible = true;
                tlpCvOutputVoltage2Ch.Visible = true;
                tlpCvOutputChangeLight2Ch.Visible = true;

                // CV output index 0 keeps the per-channel current rows; any other index swaps them
                // for the voltage and change-light rows.
                if (cbCvOutputSet2Ch.SelectedIndex == 0)
                {
                    tlpCvOutputVoltage2Ch.Visible = false;
                    tlpCvOutputChangeLight2Ch.Visible = false;
                    tlpCh1Current2Ch.Visible = true;
                    tlpCh2Current2Ch.Visible = true;
                    UpdateOutputSetVisible2Ch((byte)0);
                }
                else
                {
                    tlpCvOutputVoltage2Ch.Visible = true;
                    tlpCvOutputChangeLight2Ch.Visible = true;
                    tlpCh1Current2Ch.Visible = false;
                    tlpCh2Current2Ch.Visible = false;
                    UpdateOutputSetVisible2Ch((byte)1);
                }
            }

            // For a non-solo personality the Output Set combos are locked, and every current box
            // is editable. Each combo is refreshed from byte index*2+1 of OutputSet; for example,
            // index 2 reads byte 5. When that byte is missing, the default 0x04 is used, which
            // yields (0x04 >> 2) & 3 = 1, i.e. Enable.
            if (at != AddressType.solo)
            {
                cbCh2OutputSet2Ch.Enabled = false;
                cbCh1OutputSet2Ch.Enabled = false;
                tbCh1Current2Ch.Enabled = true;
                tbCh2Current2Ch.Enabled = true;
                tbCh3Current3Ch.Enabled = true;
                OutputSetChangeHandle[0] = false;
                UpdateOutputSetCombox3Ch(0);
                OutputSetChangeHandle[1] = false;
                UpdateOutputSetCombox3Ch(1);
                OutputSetChangeHandle[2] = false;
                UpdateOutputSetCombox3Ch(2);

                tlpCh1OutputSet2Ch.Visible = false;
                tlpCh2OutputSet2Ch.Visible = false;
                tlpCh3OutputSet3Ch.Visible = false;
            }
            else
            {
                cbCh2OutputSet2Ch.Enabled = true;
                cbCh1OutputSet2Ch.Enabled = true;
                tlpCh1OutputSet2Ch.Visible = true;
                tlpCh2OutputSet2Ch.Visible = true;
                // The third Output Set row exists only for 3-channel devices; a 2-channel device
                // shows just the first two.
                if (dmxRdmDeviceParameter.ChannelNum == 3)
                {
                    cbCh3OutputSet3Ch.Enabled = true;
                    tlpCh3OutputSet3Ch.Visible = true;
                }
                // Cleared before the bulk refresh, because that refresh ends by calling
                // cbOutputSet_SelectedIndexChanged, which does nothing while ReadingParameter is
                // true. Clearing it lets the current boxes be enabled or disabled to match the
                // combos.
                ReadingParameter = false;
                UpdateOutputSetCombox3Ch();
            }

            if (UpdatePersonality)
            {
                if (dmxRdmDeviceParameter.CvOutputSupported)
                {
                    CvOutputChange = false;
                    cbCvOutputSet2Ch.SelectedIndex = (int)dmxRdmDeviceParameter.CvOutputSet;
                    // CvOutputVoltage is held as an integer in hundredths and shown with two
                    // decimals. For example, 5 gives "0.05", 42 gives "0.42", and 1200 splits into
                    // "12" + "." + "00" = "12.00".
                    string raw = dmxRdmDeviceParameter.CvOutputVoltage.ToString();
                    if (raw.Length == 1)
                    {
                        tbCvOutputVoltage2Ch.Text = "0.0" + raw;
                    }
                    else if (raw.Length == 2)
                    {
                        tbCvOutputVoltage2Ch.Text = "0." + raw;
                    }else
                    {
                        tbCvOutputVoltage2Ch.Text = raw.Substring(0,raw.Length - 2)+"." + raw.Substring(raw.Length - 2);
                    }

                    cbCvOutputLightChanged2Ch.Checked = dmxRdmDeviceParameter.CvOutputChangeLight;
                    // The voltage and change-light inputs are editable only when CV output index 1
                    // is selected.
                    if (cbCvOutputSet2Ch.SelectedIndex == 1)
                    {
                        tbCvOutputVoltage2Ch.Enabled = true;
                        cbCvOutputLightChanged2Ch.Enabled = true;
                    }
                    else
                    {
                        tbCvOutputVoltage2Ch.Enabled = false;
                        cbCvOutputLightChanged2Ch.Enabled = false;
                    }
                }
                else
                {
                    tlpCvOutputVoltage2Ch.Visible = false;
                    tlpCvOutputChangeLight2Ch.Visible = false;
                }

            }
            // Re-attaches the flow panel to its group box if it was detached, without adding it a
            // second time.
            if (gbLeftDown2Ch.Controls.Contains(flpLeftDown2Ch) == false)
            {
                gbLeftDown2Ch.Controls.Add(flpLeftDown2Ch);
            }

            if (dmxRdmDeviceParameter.CvOutputSupported)
            {
                CheckOutputSet2Ch();
            }
            flpLeftDown2Ch.Visible = true;
            flpLeftDown2Ch.ResumeLayout();
        }


        private void UpdateRightDown2Ch(AddressType at)
        {
        }

        /// <summary>
        /// Adds or removes the 2-channel panel from the RDM info tab. The Contains checks make
        /// repeated calls with the same value harmless.
        /// </summary>
        private void Set2ChGroupVisible(bool visible)
        {
            if (visible == true)
            {
                if (tpRdmInfo.Controls.Contains(pan2Channel) == false)
                    tpRdmInfo.Controls.Add(pan2Channel);
            }
            else
            {
                if (tpRdmInfo.Controls.Contains(pan2Channel) == true)
                    tpRdmInfo.Controls.Remove(pan2Channel);
            }
        }

        /// <summary>
        /// Lays the four group boxes out as a 2×2 grid of 342×292 boxes. The lower row starts 2
        /// pixels below the upper one: with Top -6 and Height 292, gbLeftUp2Ch.Bottom is 286, so
        /// the lower Top is 288. The right column starts at Left 354.
        /// </summary>
        private void Set2chGroupLocationSize()
        {
            gbLeftUp2Ch.Left = 3;
            gbLeftUp2Ch.Top = -6;
            gbLeftUp2Ch.Width = 342;
            gbLeftUp2Ch.Height = 292;

            gbRightUp2Ch.Left = 354;
            gbRightUp2Ch.Top = -6;
            gbRightUp2Ch.Width = 342;
            gbRightUp2Ch.Height = 292;

            gbLeftDown2Ch.Left = 3;
            gbLeftDown2Ch.Top = gbLeftUp2Ch.Bottom + 2;
            gbLeftDown2Ch.Width = 342;
            gbLeftDown2Ch.Height = 292;

            gbRightDown2Ch.Left = 354;
            gbRightDown2Ch.Top = gbLeftDown2Ch.Top;
            gbRightDown2Ch.Width = 342;
            gbRightDown2Ch.Height = 292;

            this.flpRightUp2Ch.Height = 265;
            this.flpLeftUp2Ch.Height = 265;
            this.flpLeftDown2Ch.Height = 273;
            this.flpRightDown2Ch.Height = 273;
            this.flpRightDown2Ch.Width = 330;

            Set2ChGroupVisible(true);
        }

        /// <summary>
        /// Sets one Output Set combo from the single OutputSet byte at position index (one byte per
        /// channel). It fills the Disable/Enable items on first use. Shows a message and changes
        /// nothing when index has no matching combo.
        /// </summary>
        private void UpdateOutputSetCombox2Ch(int index)
        {
            if (index >= ListOutputSetControl.Count)
            {
                MessageBox.Show("Channel Output Set out of range: should be 1 to " + ListOutputSetControl.Count.ToString()
                    + ",but is " + (index + 1).ToString());

                return;
            }
            ComboBox cb = (ComboBox)ListOutputSetControl[index];
            TableLayoutPanel tlp = (TableLayoutPanel)ListOutputSetTablePanel[index];

            int outputSetIndex = -1;
            int validBit = 0;
            byte preValue;
            if (dmxRdmDeviceParameter.OutputSet != null
                && dmxRdmDeviceParameter.OutputSet.Count() > index)
            {
                preValue = dmxRdmDeviceParameter.OutputSet[index];
            }
            else
            {
                // Default when OutputSet is null or too short: (0x26 >> 2) & 3 = 0x09 & 3 = 1, so
                // the combo shows Enable.
                preValue = 0x26;
            }

            if (cb.Items.Count == 0)
            {
                cb.Items.Add("Disable");
                cb.Items.Add("Enable");
            }
            validBit = 2;
            // Bits 2–3 select the item: 0 is Disable and 1 is Enable. Values 2 and 3 have no item,
            // so they become -1, which leaves the combo with no selection.
            outputSetIndex = (preValue >> validBit) & 0x03;              
            if (outputSetIndex >= 2)
                outputSetIndex = -1;
            cb.SelectedIndex = outputSetIndex;
        }

        /// <summary>
        /// Same as UpdateOutputSetCombox2Ch, but for the two-bytes-per-channel layout: channel
        /// index reads byte index*2+1. For example, channel 1 reads byte 3.
        /// </summary>
        private void UpdateOutputSetCombox3Ch(int index)
        {
            if (index >= ListOutputSetControl.Count)
            {
                MessageBox.Show("Channel Output Set out of range: should be 1 to " + ListOutputSetControl.Count.ToString()
    + ",but is " + (index + 1).ToString());
                return;
            }
            ComboBox cb = (ComboBox)ListOutputSetControl[index];
            TableLayoutPanel tlp = (TableLayoutPanel)ListOutputSetTablePanel[index];

            int value = -1;
            int validBit = 0;
            byte preValue;
            if (dmxRdmDeviceParameter.OutputSet != null
                && dmxRdmDeviceParameter.OutputSet.Count() > index * 2 + 1)
            {
                preValue = dmxRdmDeviceParameter.OutputSet[index * 2 + 1];
            }
            else
            {
                preValue = 0x04;
            }

            if (cb.Items.Count == 0)
            {
                cb.Items.Add("Disable");
                cb.Items.Add("Enable");
            }
            validBit = 2;
            value = (preValue >> validBit) & 0x03;
            if (value >= 2)
                value = -1;
            cb.SelectedIndex = value;
        }

        /// <summary>
        /// Bulk refresh in which any non-zero bit pair counts as Enable. It assumes OutputSet is
        /// not null and that there is a combo box for each channel's byte or byte pair.
        /// </summary>
        private void UpdateOutputSetCombox3Ch()
        {
            // One byte per channel when OutputSet has exactly ChannelNum entries; otherwise two
            // bytes per channel, with the bits in the second one. For example, a 6-byte array with
            // ChannelNum 3 gives stride 2 and count 3, and reads bytes 1, 3 and 5. A 3-byte array
            // reads bytes 0, 1 and 2.
            int stride = (dmxRdmDeviceParameter.OutputSet.Length == dmxRdmDeviceParameter.ChannelNum) ? 1 : 2;
            int count = dmxRdmDeviceParameter.OutputSet.Length / stride;
            for (int i = 0; i < count; i++)
            {
                ComboBox cb = (ComboBox)ListOutputSetControl[i];
                byte value = (byte)((dmxRdmDeviceParameter.OutputSet[i * stride + stride - 1] >> 2) & 0x03);
                // Unlike the per-index refresh, any non-zero bit pair (1, 2 or 3) selects Enable
                // here, so the combo is never left without a selection.
                if (value != 0)
                    cb.SelectedIndex = 1;
                else
                    cb.SelectedIndex = 0;
            }
            // Called with null arguments so the enable state of the current boxes is recomputed
            // from the new selections.
            cbOutputSet_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Each current text handler re-validates every channel's box, not only the one that
        /// changed. Each box is clamped to MaxCurrent[i] and CurrentSetMin[i]. The loop assumes
        /// ListCurrentControl, MaxCurrent and CurrentSetMin are at least as long as Current.
        /// </summary>
        private void ch1CurrentTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
                {
                    int tmp;
                    InputValueValidCheck.CheckTextBoxValueValid((TextBox)ListCurrentControl[i], dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out tmp);
                }
            }
        }

        private void ch2CurrentTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
                {
                    int tmp;
                    InputValueValidCheck.CheckTextBoxValueValid((TextBox)ListCurrentControl[i], dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out tmp);
                }
            }
        }

        private void tbCh3Current3Ch_TextChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
                {
                    int tmp;
                    InputValueValidCheck.CheckTextBoxValueValid((TextBox)ListCurrentControl[i], dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out tmp);
                }
            }
        }
        /// <summary>
        /// Validates and queues the Output Set write for 2-channel devices. It returns without
        /// queuing when the Output Set row is hidden or locked (non-solo), or when no personality
        /// is selected. It throws when the personality is unknown or when every channel ends up
        /// with bit 2 clear. It works on the parameter object passed in, not the form's field.
        /// </summary>
        private void PushOutputSet2ch(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!tlpCh1OutputSet2Ch.Visible || !cbCh1OutputSet2Ch.Enabled)
                return;
            if (cbPersonality2Ch.SelectedItem == null)
                return;
            string strPsl = cbPersonality2Ch.SelectedItem.ToString();
            AddressType at = AddressType.unknown;
            at = GetAddressTypeFromStr(strPsl);
            if (at == AddressType.unknown)
            {
                throw new ArgumentException("Personality not supported!");
            }
            if (dmxRdmDeviceParameter.OutputSet != null)
            {
                // The channel bytes live at positions 0 and 1 in a 2-byte array, and at positions
                // 1 and 3 in the 4-byte two-bytes-per-channel layout. In both cases the check runs
                // after UpdateOutputSet2Ch has applied the combos.
                if (dmxRdmDeviceParameter.OutputSet.Count() == 2)
                {
                    if (ListOutputSetControl.Count >= 2)
                    {
                        UpdateOutputSet2Ch(at);
                        if ((dmxRdmDeviceParameter.OutputSet[0] & 0x04) == 0 && (dmxRdmDeviceParameter.OutputSet[1] & 0x04) == 0)
                        {
                            //all channel output 0%.
                            throw new ArgumentException("Output Set Error!");
                        }
                    }
                }
                else if (dmxRdmDeviceParameter.OutputSet.Count() == 4)
                {
                    UpdateOutputSet2Ch(at);
                    if ((dmxRdmDeviceParameter.OutputSet[1] & 0x04) == 0 && (dmxRdmDeviceParameter.OutputSet[3] & 0x04) == 0)
                    {
                        //all channel output 0%.
                        throw new ArgumentException("Output Set Error!");
                    }
                }
            }
            // Only queues WriteOutputSet; the write happens later, when the caller runs the queued
            // action with a DmxRdmDeviceParameter.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputSet);
        }

        /// <summary>
        /// 3-channel counterpart of PushOutputSet2ch. OutputSet must not be null, because Count()
        /// is called without a check. The combos are copied into the bytes only for a 6-byte array
        /// with three combos; any other shape is queued unchanged.
        /// </summary>
        private void PushOutputSet3ch(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!tlpCh1OutputSet2Ch.Visible || !tlpCh2OutputSet2Ch.Visible)
                return;
            if (cbPersonality2Ch.SelectedItem == null)
                return;
            string strPsl = cbPersonality2Ch.SelectedItem.ToString();
            AddressType at = AddressType.unknown;
            at = GetAddressTypeFromStr(strPsl);
            if (at == AddressType.unknown)
            {
                throw new ArgumentException("Personality not supported!");
            }
            if (dmxRdmDeviceParameter.OutputSet.Count() == 6)
            {
                if (ListOutputSetControl.Count == 3)
                {
                    for (int i = 0; i < ListOutputSetControl.Count; i++)
                    {
                        ComboBox cb = (ComboBox)(ListOutputSetControl[i]);
                        // Disable clears bits 2–3 with 0xF3 and Enable sets bit 2 with 0x04; the
                        // other bits are kept. For example, 0x0D becomes 0x01 for Disable, and
                        // 0x01 becomes 0x05 for Enable.
                        dmxRdmDeviceParameter.OutputSet[2 * i + 1] = (cb.SelectedIndex == 0) ? Convert.ToByte(dmxRdmDeviceParameter.OutputSet[2 * i + 1] & 0xF3) : Convert.ToByte(dmxRdmDeviceParameter.OutputSet[2 * i + 1] | 0x04);
                    }
                    if ((dmxRdmDeviceParameter.OutputSet[1] & 0x04) == 0 && (dmxRdmDeviceParameter.OutputSet[3] & 0x04) == 0 && (dmxRdmDeviceParameter.OutputSet[5] & 0x04) == 0)
                    {
                        //all channel output 0%.
                        throw new ArgumentException("Output Set Error!");
                    }
                }
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputSet);
        }

        /// <summary>
        /// Compares the lower-cased combo text with "disable". It sets ArrayOutputSetError2Ch when
        /// both channels are disabled, and disables the current box of each disabled channel.
        /// cbCh1OutputSet2Ch must have a selection; channel 2 falls back to an empty string, which
        /// counts as not disabled.
        /// </summary>
        private void CheckOutputSet2Ch()
        {
            string ch1 = cbCh1OutputSet2Ch.SelectedItem.ToString().ToLower();
            string ch2 = string.Empty;
            if(cbCh2OutputSet2Ch.SelectedItem != null)
                ch2 = cbCh2OutputSet2Ch.SelectedItem.ToString().ToLower();

            if (ch1 == "disable" && ch2 == "disable")
            {
                ArrayOutputSetError2Ch = true;
            }
            else
            {
                ArrayOutputSetError2Ch = false;
            }

            if (ch1 == "disable")
            {
                tbCh1Current2Ch.Enabled = false;
            }
            else
            {
                tbCh1Current2Ch.Enabled = true;
            }

            if (ch2 == "disable")
            {
                tbCh2Current2Ch.Enabled = false;
            }
            else
            {
                tbCh2Current2Ch.Enabled = true;
            }
            cbCh1OutputSet2Ch.Refresh();
            cbCh2OutputSet2Ch.Refresh();
        }

        /// <summary>
        /// Same rules as CheckOutputSet2Ch, extended to three channels: the error flag is set only
        /// when all three read "disable". An unselected channel 2 or 3 counts as not disabled.
        /// </summary>
        private void CheckOutputSet3Ch()               
        {
            string ch1 = cbCh1OutputSet2Ch.SelectedItem.ToString().ToLower();
            string ch2 = string.Empty;
            string ch3 = string.Empty;
            if(cbCh2OutputSet2Ch.SelectedItem != null)
                ch2 = cbCh2OutputSet2Ch.SelectedItem.ToString().ToLower();
            if(cbCh3OutputSet3Ch.SelectedItem != null)
                ch3 = cbCh3OutputSet3Ch.SelectedItem.ToString().ToLower();

            if (ch1 == "disable" && ch2 == "disable" &&  ch3 == "disable")
            {
                ArrayOutputSetError2Ch = true;
            }
            else
            {
                ArrayOutputSetError2Ch = false;
            }

            if (ch1 == "disable")
            {
                tbCh1Current2Ch.Enabled = false;
            }
            else
            {
                tbCh1Current2Ch.Enabled = true;
            }

            if (ch2 == "disable")
            {
                tbCh2Current2Ch.Enabled = false;
            }
            else
            {
                tbCh2Current2Ch.Enabled = true;
            }

            if (ch3 == "disable")
            {
                tbCh3Current3Ch.Enabled = false;
            }
            else
            {
                tbCh3Current3Ch.Enabled = true;
            }
            cbCh1OutputSet2Ch.Refresh();
            cbCh2OutputSet2Ch.Refresh();
            cbCh3OutputSet3Ch.Refresh();
        }

        /// <summary>
        /// Runs only outside a parameter read, and only once the channel 1 and 2 combos hold both
        /// items. This keeps the Check methods from reading text before the combos are filled.
        /// </summary>
        private void cbOutputSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ReadingParameter)
            {
                if (dmxRdmDeviceParameter.ChannelNum == 2)
                {
                    if (cbCh1OutputSet2Ch.Items.Count >= 2 && cbCh2OutputSet2Ch.Items.Count >= 2)
                    {
                        CheckOutputSet2Ch();
                    }
                }
                else if (dmxRdmDeviceParameter.ChannelNum == 3)
                {
                    if (cbCh1OutputSet2Ch.Items.Count >= 2 && cbCh2OutputSet2Ch.Items.Count >= 2)
                    {
                        CheckOutputSet3Ch();
                    }
                }
            }
        }

        /// <summary>
        /// Clamps the twinkle frequency box to the _minFrequency–_maxFrequency range while the user
        /// types.
        /// </summary>
        private void txt_TwinkleFreq_TextChanged(object sender, EventArgs e)
        {
            double twinkleFreq;
            InputValueValidCheck.CheckTextBoxValueValid(txt_TwinkleFreq, _maxFrequency, _minFrequency, out twinkleFreq);
        }

        private void txt_startTime_TextChanged(object sender, EventArgs e)
        {
            int startTime;
            InputValueValidCheck.CheckTextBoxValueValid(txt_startTime, _maxStartTime, _minStartTime, out startTime);
        }

           
        /// <summary>
        /// Toggles channel 1's twinkle bit (bit 0) by the button's current caption: "Start" ORs in
        /// 0x01 and "Stop" ANDs with 0xFE. The bit is changed before WriteTwinkleSettings is sent,
        /// and the caption flips only if the write does not throw; a failure is shown in a message
        /// box.
        /// </summary>
        private void btn_TwinkleEanbleCh1For3Ch_Click(object sender, EventArgs e)
        {
            string status = btn_TwinkleEanbleCh1For3Ch.Text.ToLower();
            byte stateValue = 0;
            if (status == "start")
            {
                stateValue = 0x01;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState | stateValue);                
            }
            else if (status == "stop")
            {
                stateValue = 0xFE;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState & stateValue);
            }
            try
            {
                dmxRdmProtocolImplement.WriteTwinkleSettings(dmxRdmDeviceParameter);
                if (status == "start")
                {
                    btn_TwinkleEanbleCh1For3Ch.Text = "Stop";
                }
                else if (status == "stop")
                {
                    btn_TwinkleEanbleCh1For3Ch.Text = "Start";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }  


        }

        /// <summary>
        /// Channel 2 uses bit 1: 0x02 to set it and 0xFD to clear it. Otherwise this is the same
        /// flow as the channel 1 button.
        /// </summary>
        private void btn_TwinkleEanbleCh2For3Ch_Click(object sender, EventArgs e)
        {
            string status = btn_TwinkleEanbleCh2For3Ch.Text.ToLower();
            byte stateValue;
            if (status == "start")
            {
                stateValue = 0x02;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState | stateValue);
            }
            else if (status == "stop")
            {
                stateValue = 0xFD;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState & stateValue);
            }
            try
            {
                dmxRdmProtocolImplement.WriteTwinkleSettings(dmxRdmDeviceParameter);
                if (status == "start")
                {
                    btn_TwinkleEanbleCh2For3Ch.Text = "Stop";
                }
                else if (status == "stop")
                {
                    btn_TwinkleEanbleCh2For3Ch.Text = "Start";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }  

        }

        /// <summary>
        /// Channel 3 uses bit 2: 0x04 to set it and 0xFB to clear it. Otherwise this is the same
        /// flow as the channel 1 button.
        /// </summary>
        private void btn_TwinkleEanbleCh3For3Ch_Click(object sender, EventArgs e)
        {
            string status = btn_TwinkleEanbleCh3For3Ch.Text.ToLower();
            byte stateValue;
            if (status == "start")
            {
                stateValue = 0x04;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState | stateValue);
            }
            else if (status == "stop")
            {
                stateValue = 0xFB;
                dmxRdmDeviceParameter.ChannelTwinkleState = (byte)(dmxRdmDeviceParameter.ChannelTwinkleState & stateValue);
            }
            try
            {
                dmxRdmProtocolImplement.WriteTwinkleSettings(dmxRdmDeviceParameter);
                if (status == "start")
                {
                    btn_TwinkleEanbleCh3For3Ch.Text = "Stop";
                }
                else if (status == "stop")
                {
                    btn_TwinkleEanbleCh3For3Ch.Text = "Start";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Footprint is 1 slot for a personality whose name contains "solo" and 2 otherwise,
        /// doubled when bit-control index 0 is selected. For example, a non-solo personality with
        /// index 0 gives 4. A personality must be selected.
        /// </summary>
        private void UpdateFootPrint2Ch()
        {
            int dmxFootprint = 1;
            string subDevice;
            subDevice = cbPersonality2Ch.SelectedItem.ToString().ToLower();
            if (subDevice.Contains("solo"))
            {
                dmxFootprint = 1;
            }
            else
            {
                dmxFootprint = 2;
            }

            if (cbBitControl2Ch.SelectedIndex == 0)
            {
                dmxFootprint *= 2;
            }
            tbfootPrint2Ch.Text = dmxFootprint.ToString();
        }

        private void UpdateFootPrint3Ch()
        {
            int dmxFootprint = 1;
            String subDevice;
            subDevice = cbPersonality2Ch.SelectedItem.ToString().ToLower();
            if (subDevice.Contains("solo"))
            {
                dmxFootprint = 1;
            }
            else
            {
                // For a non-solo personality the footprint follows the channel count. For example,
                // 3 channels with bit-control index 0 give 3 × 2 = 6.
                dmxFootprint = dmxRdmDeviceParameter.ChannelNum;
            }

            if (cbBitControl2Ch.SelectedIndex == 0)
            {
                dmxFootprint *= 2;
            }
            tbfootPrint2Ch.Text = dmxFootprint.ToString();
        }

        /// <summary>
        /// Re-checks the start address against the new bit mode, then redraws the 2- or 3-channel
        /// content without reloading personality values.
        /// </summary>
        private void cbBitControl_SelectedValueChanged(object sender, EventArgs e)
        {
            int nStartAddress2Ch;
            CheckDmxStartAddressValid(out nStartAddress2Ch);
            
            bool temp = false;
            if (dmxRdmDeviceParameter.ChannelNum == 3)
                UpdateContent3Ch(temp);
            else
                UpdateContent2Ch(temp);
        }

        /// <summary>
        /// For a solo personality the Output Set rows are shown. With type 0, each current box is
        /// editable only when its combo selects index 1 (Enable). Other personalities hide the rows
        /// and enable both current boxes.
        /// </summary>
        private void UpdateOutputSetVisible2Ch(byte type)
        {
            string strPsl = cbPersonality2Ch.SelectedItem.ToString().ToLower();
            if (strPsl.Contains("solo"))
            {
                tlpCh1OutputSet2Ch.Visible = true;
                tlpCh2OutputSet2Ch.Visible = true;
                if (type == 0)
                {
                    if (cbCh1OutputSet2Ch.SelectedIndex == 1)
                    {
                        tbCh1Current2Ch.Enabled = true;
                    }
                    else
                    {
                        tbCh1Current2Ch.Enabled = false;
                    }

                    if (cbCh2OutputSet2Ch.SelectedIndex == 1)
                    {
                        tbCh2Current2Ch.Enabled = true;
                    }
                    else
                    {
                        tbCh2Current2Ch.Enabled = false;
                    }
                }
            }
            else
            {
                tlpCh1OutputSet2Ch.Visible = false;
                tlpCh2OutputSet2Ch.Visible = false;
                tbCh1Current2Ch.Enabled = true;
                tbCh2Current2Ch.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the identity fields. The model ID is four-digit uppercase hex (0x12 gives "0012"),
        /// and the UID is six space-separated hex bytes, so RdmUid must hold at least six bytes.
        /// </summary>
        private void UpdateLeftUpd2Ch()
        {
            tbFirmwareVersion2Ch.Text = dmxRdmDeviceParameter.Version;
            tbManufacture2Ch.Text = dmxRdmDeviceParameter.ManufacturerLabel;
            tbDeviceDesc2Ch.Text = dmxRdmDeviceParameter.DeviceModelDescription;
            tbDeviceModelId2Ch.Text = String.Format("{0:X4}", dmxRdmDeviceParameter.DeviceModelId);
            tbfootPrint2Ch.Text = String.Format("{0:d}", dmxRdmDeviceParameter.FootPrint);
            tbUid2Ch.Text = String.Format(
                "{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}",
                dmxRdmDeviceParameter.RdmUid[0], dmxRdmDeviceParameter.RdmUid[1], dmxRdmDeviceParameter.RdmUid[2], dmxRdmDeviceParameter.RdmUid[3], dmxRdmDeviceParameter.RdmUid[4], dmxRdmDeviceParameter.RdmUid[5]
                );
        }

        private void UpdateLeftUpd4Ch()
        {
            tbFirmwareVersion4Ch.Text = dmxRdmDeviceParameter.Version;
            tbManufacture4Ch.Text = dmxRdmDeviceParameter.ManufacturerLabel;
            tbDeviceDescription4Ch.Text = dmxRdmDeviceParameter.DeviceModelDescription;
            tbDeviceModelId4Ch.Text = String.Format("{0:X4}", dmxRdmDeviceParameter.DeviceModelId);
            tbFootPrint4Ch.Text = String.Format("{0:d}", dmxRdmDeviceParameter.FootPrint);
            tbUid4Ch.Text = String.Format(
                "{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}",
                dmxRdmDeviceParameter.RdmUid[0], dmxRdmDeviceParameter.RdmUid[1], dmxRdmDeviceParameter.RdmUid[2], dmxRdmDeviceParameter.RdmUid[3], dmxRdmDeviceParameter.RdmUid[4], dmxRdmDeviceParameter.RdmUid[5]
                );
        }
                      
        /// <summary>
        /// Refreshes the 4-channel right-upper panel while it is hidden and its layout is
        /// suspended. The sub-sections are updated only when UpdateRightUpPanelContent4Ch succeeds,
        /// and they use the address type it returns. The show section depends only on whether the
        /// device lists manufacturer parameter 0xEE01.
        /// </summary>
        private void UpdateContent4Ch(bool UpdatePersonality)
        {
            flpRightUp4Ch.Visible = false;
            flpRightUp4Ch.SuspendLayout();
            AddressType finnal_at = AddressType.unknown;
            if (UpdateRightUpPanelContent4Ch(UpdatePersonality, out finnal_at))
            {
                UpdateMaxCurrentContent4Ch(finnal_at);
                UpdateOutputSetContent4Ch(finnal_at);
                UpdateCctSetContent4Ch(finnal_at);
                UpdateCurveContent4Ch(UpdatePersonality, finnal_at);

                UpdateMinLevelContent4Ch(finnal_at);

                UpdatePowerOnSetContent4Ch(finnal_at);
                UpdateSignalLost4Ch(finnal_at);
            }
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains(Convert.ToUInt16(0xEE01)))
            {
                UpdateShowContent();
            }
            flpRightUp4Ch.Visible = true;
            flpRightUp4Ch.ResumeLayout();
            flpRightUp4Ch.Visible = true;
            gbRightUp4Ch.Visible = true;
            SetRdmInfoPannel(pan4Channel);
        }

        private void UpdateMinLevelContent4Ch(AddressType at)
        {
            DmxRdmDeviceParameter Dev = this.dmxRdmDeviceParameter;
            int channelNum = Dev.ChannelNum;

            // Skipped when MinLevel is missing or shorter than the channel count.
            // SetControlEnable4Ch still runs either way.
            if (Dev.MinLevel != null
                && Dev.MinLevel.Count() >= Dev.ChannelNum)
            {
                for (int i = 0; i < channelNum; i++)
                {
                    double MinLevelPercent = dmxRdmDeviceParameter.GetMinLevelPercent(i);
                    double MinLevelValue1 = dmxRdmDeviceParameter.LevelToPercent(1, dmxRdmDeviceParameter.CurrentCurve[i]);
                    double MinLevelValue255 = dmxRdmDeviceParameter.LevelToPercent(LEVEL_MAX, dmxRdmDeviceParameter.CurrentCurve[i]);
                    DomainUpDown cb = (DomainUpDown)ListMinLevelUpDown4Ch[i];
                    // The value is drawn in red when it falls outside the percent range the
                    // channel's current curve gives for levels 1 through LEVEL_MAX. It is still
                    // shown, with one decimal place.
                    if (MinLevelPercent >= MinLevelValue1 && MinLevelPercent <= MinLevelValue255)
                    {
                        cb.ForeColor = Color.Black;
                    }
                    else
                    {
                        cb.ForeColor = Color.Red;
                    }

                    string str = MinLevelPercent.ToString("0.0");
                    cb.Text = str;
                    UpdateLevel(cb, GetStrTable(i), GetValueTable(i), 1);
                }
            }
            SetControlEnable4Ch(at, ListMinLevelUpDown4Ch);
        }

        /// <summary>
        /// Builds the 4-channel current control list on first use, then writes each channel's
        /// Current value into its box.
        /// </summary>
        private void UpdateMaxCurrentContent4Ch(AddressType at)  
        {
            if (ListCurrentControl4Ch == null)
            {
                SetCurrentControlList4Ch();
            }

            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                TextBox tb = (TextBox)ListCurrentControl4Ch[i];
                tb.Text = dmxRdmDeviceParameter.Current[i].ToString();
            }
        }
    }
}

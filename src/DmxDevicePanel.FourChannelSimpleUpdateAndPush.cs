/*
 * Reads and writes the four-channel simple-mode settings of a DMX/RDM device through this panel's
 * controls. The Update methods copy values from the shared dmxRdmDeviceParameter into text boxes
 * and combo boxes. Where a percentage is shown, they convert raw levels using the curve tables
 * chosen by cbDimmingCurve4ChSimple. The Push methods go the other way: each validates its
 * control, stores the result in dmxRdmDeviceParameter, and only then enqueues the matching
 * dmxRdmProtocolImplement write on the caller's queue. They throw ArgumentException on bad input,
 * so nothing is enqueued for that setting. Event handlers keep the current boxes enabled per
 * output mode and snap edited levels to the selected curve table.
 */
using SmartKeyTool.Controls;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        #region below function is just used for 4 channel simple mode
        /// <summary>
        /// update power on parameter of dmx device
        /// </summary>
        private bool UpdatePowerOnContent4ChSimple()
        {
            // The length check below guards the per-channel indexing: PowerOnLevel must hold at
            // least ChannelNum entries, or nothing is touched and false is returned.
            int channelNum = dmxRdmDeviceParameter.ChannelNum;
            if (dmxRdmDeviceParameter.PowerOnLevel != null && dmxRdmDeviceParameter.PowerOnLevel.Count() >= channelNum)
            {
                // With a single power level, only channel 0 is shown, and it is always shown as a
                // percentage whatever the unit selection is.
                if (OnePowerLevel)
                {
                    // LevelToPercent converts the raw level through the channel's curve, and the
                    // result is formatted to one decimal, e.g. 50 becomes "50.0".
                    string tempPercent = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[0], dmxRdmDeviceParameter.CurrentCurve[0]).ToString("0.0");
                    TextBoxWithUnit currentControl = tbwuPowerOnIntensity4ChSimple;
                    currentControl.Text = tempPercent;
                    // Re-applies the text through the selected curve's string and value tables, so
                    // the box shows a value that exists in the table.
                    UpdateTextValue(currentControl, GetStrTableSimple(0), GetValueTableSimple(0), 0);
                }
                else
                {
                    for (int i = 0; i < channelNum; i++)
                    {
                        // In level mode the raw PowerOnLevel value is shown as is; in percent mode
                        // it goes through that channel's CurrentCurve.
                        if (PowerOnIntensityUnitLevel)
                        {
                            // set text to preset level
                            TextBoxWithUnit currentControl = ListPowerOnSetControl4ChSimple[i] as TextBoxWithUnit;
                            string currentLevel = dmxRdmDeviceParameter.PowerOnLevel[i].ToString();
                            currentControl.Text = currentLevel;
                        }
                        else
                        {
                            // set text to preset percent
                            TextBoxWithUnit currentControl = ListPowerOnSetControl4ChSimple[i] as TextBoxWithUnit;
                            string tempPercent = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[i], dmxRdmDeviceParameter.CurrentCurve[i]).ToString("0.0");
                            currentControl.Text = tempPercent;
                            // The curve tables come from the single dimming-curve combo box, so
                            // every channel is formatted against the same table.
                            UpdateTextValue(currentControl, GetStrTableSimple(i), GetValueTableSimple(i), 0);
                        }
                    }
                }
            }
            else
            {
                // Callers can use the false result to tell that the device parameter had no usable
                // power-on data.
                return false;
            }
            return true;
        }

        /// <summary>
        /// update power on set panel content
        /// </summary>
        private void UpdatePowerOnSetContent4ChSimple(bool UpdateAddressCount)
        {
            // update power on panel content
            UpdatePowerOnContent4ChSimple();
            // After filling the boxes, SetControlEnable4ChSimple enables or disables the power-on
            // controls according to the device's address count.
            int addressCount = dmxRdmDeviceParameter.AddressCount;
            // hide unavailable property
            SetControlEnable4ChSimple(addressCount, ListPowerOnSetControl4ChSimple);
        }

        /// <summary>
        /// update signal lost setting panel
        /// </summary>
        private void UpdateFailureLevel4ChSimple(bool UpdateAddressCount)
        {
            // Nothing is written unless SystemFailureLevelSetting exists; the delay time box is
            // also filled only in that case.
            int i = 0;
            int addressCount = dmxRdmDeviceParameter.AddressCount;
            // Prepares the signal-lost combo boxes before any of them receives text.
            CheckSignalLostComboBoxList();
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting != null)
            {
                // set signal lost level
                if (OnePowerLevel)
                {
                    // only single power level
                    ComboBox currentControl4Ch = cbFailureIntensity4ChSimple;
                    // An Action of 0 means the channel holds its last value on signal loss, so the
                    // box shows the HOLD text instead of a level.
                    if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[0] == 0)
                    {
                        currentControl4Ch.Text = HOLD;
                        currentControl4Ch.ForeColor = Color.Black;
                    }
                    else
                    {
                        // The single-level branch reads the radio button directly, while the
                        // per-channel branch below uses FailureIntensityUnitLevel.
                        if (rbFailureIntensityUnitLevel.Checked)
                        {
                            currentControl4Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[0].ToString();
                        }
                        else
                        {
                            double levelPercent;
                            // When a string table exists, the percent text is looked up by using
                            // the raw level as an index, e.g. level 128 shows entry 128 of the
                            // table. Only when no curve matches is LevelToPercent used instead.
                            string[] strTable4Ch = GetStrTableSimple(0);
                            if (strTable4Ch == null)
                            {
                                levelPercent = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[0], dmxRdmDeviceParameter.CurrentCurve[0]);
                            }
                            else
                            {
                                levelPercent = Convert.ToDouble(strTable4Ch[dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[0]]);
                            }
                            currentControl4Ch.Text = levelPercent.ToString("0.0");
                        }
                    }
                }
                else
                {
                    // update each channel signal level
                    for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                    {
                        // The list is cast to UserComboBox, so the signal-lost list must hold that
                        // control type in channel order.
                        UserComboBox currentControl4Ch = ListSignalLostSetControl4ChSimple[i] as UserComboBox;
                        if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] == 0)
                        {
                            currentControl4Ch.Text = HOLD;
                            currentControl4Ch.ForeColor = Color.Black;
                        }
                        else
                        {
                            if (FailureIntensityUnitLevel)
                            {
                                currentControl4Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i].ToString();
                            }
                            else
                            {
                                double levelPercent;
                                string[] strTable4Ch = GetStrTableSimple(i);
                                if (strTable4Ch == null)
                                {
                                    levelPercent = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i], dmxRdmDeviceParameter.CurrentCurve[i]);
                                }
                                else
                                {
                                    levelPercent = Convert.ToDouble(strTable4Ch[dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i]]);
                                }
                                currentControl4Ch.Text = levelPercent.ToString("0.0");
                            }
                        }
                        // Each per-channel box is re-enabled here; SetControlEnable4ChSimple in
                        // UpdateSignalLost4ChSimple may disable some again afterwards.
                        currentControl4Ch.Enabled = true;
                    }
                }
                // WaitTime is shown as its plain integer value; PushChannelFailureLevel4ChSimple
                // reads it back from the same box.
                tbDelayTime4ChSimple.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();
            }
        }

        /// <summary>
        /// update signal lost panel content
        /// </summary>
        private void UpdateSignalLost4ChSimple(bool UpdateAddressCount)
        {
            // The content must be filled before the enable state is applied, so the enable pass
            // works on the final controls.
            UpdateFailureLevel4ChSimple(UpdateAddressCount);
            int addressCount = dmxRdmDeviceParameter.AddressCount;
            // hide unavailable property
            SetControlEnable4ChSimple(addressCount, ListSignalLostSetControl4ChSimple);
        }

        /// <summary>
        /// update FadeTime parameter of dmx device
        /// </summary>
        private bool UpdateFadeTimeContent4ChSimple()
        {
            // With no fade-time descriptions the combo box is left as it was and false is
            // returned.
            if (dmxRdmDeviceParameter.DmxFadeTimeDesc != null)
            {
                // clear all items
                cbFadeTime4ChSimple.Items.Clear();
                // The combo box items are rebuilt in the order of DmxFadeTimeDesc, so an item's
                // index equals the device's fade-time code.
                foreach (string item in dmxRdmDeviceParameter.DmxFadeTimeDesc)
                {
                    // add new items
                    cbFadeTime4ChSimple.Items.Add(item);
                }
                // The stored index is selected only if it is in range, e.g. DmxFadeTime 3 with 5
                // items selects item 3. A value of -1 or 5 leaves the selection unchanged.
                if (dmxRdmDeviceParameter.DmxFadeTime < cbFadeTime4ChSimple.Items.Count && cbFadeTime4ChSimple.Items.Count > 0 && dmxRdmDeviceParameter.DmxFadeTime >= 0)
                {
                    // set current select index
                    cbFadeTime4ChSimple.SelectedIndex = dmxRdmDeviceParameter.DmxFadeTime;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// update content of right up panel:
        /// address count, bit control, dmx start address, device label and fade time
        /// </summary>
        /// <param name="UpdateAddressCount">fetch AddressCount and set comboBox if it's true</param>
        private bool UpdateRightUpPanelContent4ChSimple(bool UpdateAddressCount)
        {
            // The panel is hidden while its controls change. If the early return below is taken,
            // it stays hidden.
            flpRightUp4ChSimple.Visible = false;
            if (UpdateRightUp4ChSimple)
            {
                return false;
            }
            UpdateRightUp4Ch = true;
            // A count below 1 is raised to 1, so the combo box text and the index set below never
            // go under 1 and 0.
            int addressCount = dmxRdmDeviceParameter.AddressCount;
            if (addressCount < 1) addressCount = 1;
            cbAddressCount4ChSimple.Text = addressCount.ToString();

            if (UpdateAddressCount)
            {
                // Item i of the address-count box stands for a count of i + 1, e.g. a count of 3
                // selects index 2; PushAddressCount4ChSimple uses the same mapping back.
                cbAddressCount4ChSimple.SelectedIndex = addressCount - 1;
                #region bit control
                // A negative BitControl leaves the selection alone; 0 selects the first item and
                // any positive value selects the second.
                if (dmxRdmDeviceParameter.BitControl >= 0)
                {
                    if (dmxRdmDeviceParameter.BitControl == 0)
                    {
                        cbBitControl4ChSimple.SelectedIndex = 0;
                    }
                    else
                    {
                        cbBitControl4ChSimple.SelectedIndex = 1;
                    }
                }
                #endregion
                #region device start address
                // The "{0:d}" format writes the start address as a plain decimal integer.
                tbDmxStartAddress4ChSimple.Text = string.Format("{0:d}", dmxRdmDeviceParameter.DmxStartAddress);
                #endregion
                #region device lable
                tbDeviceLabel4ChSimple.Text = dmxRdmDeviceParameter.DeviceLabel;
                #endregion
                #region dmx fade time
                // The fade-time result is not used here; a false result only means the fade-time
                // box keeps its previous items.
                if (UpdateFadeTimeContent4ChSimple())
                {
                }
                #endregion
            }
            // set flowlayoutPanel child controls' status
            EnableLayOutPanelPanel(flpRightUp4Ch);
            // The panel is shown again only after all child controls have been updated and their
            // enable state set.
            flpRightUp4ChSimple.Visible = true;
            UpdateRightUp4Ch = false;
            return true;
        }

        /// <summary>
        /// set “Set 4 Channel OutPut”and “Set 4 Channel Simple OutPut”`s visible depending on value of parameter 'visible'
        /// </summary>
        /// <param name="visible"></param>
        private void Set4chGroupVisibleSimple(bool visible)
        {
            // 1st: add to tab page
            if (!tpRdmInfo.Controls.Contains(gbCurrent4Ch))
            {
                // Each full four-channel group box is added to the tab page only if it is not
                // there yet, so repeated calls never add duplicates.
                tpRdmInfo.Controls.Add(gbCurrent4Ch);
            }
            if (!tpRdmInfo.Controls.Contains(gbOutputSet4ch))
            {
                tpRdmInfo.Controls.Add(gbOutputSet4ch);
            }
            if (!tpRdmInfo.Controls.Contains(gbCctSetting4Ch))
            {
                tpRdmInfo.Controls.Add(gbCctSetting4Ch);
            }
            if (!tpRdmInfo.Controls.Contains(gbCurve4Ch))
            {
                tpRdmInfo.Controls.Add(gbCurve4Ch);
            }
            // Only the simple-mode group boxes change visibility; the full four-channel boxes
            // added above keep their own Visible state.
            gbCurrent4ChSimple.Visible = visible;
            gbOutputSet4ChSimple.Visible = visible;
            if (!tpRdmInfo.Controls.Contains(gbMinLevel4Ch))
            {
                tpRdmInfo.Controls.Add(gbMinLevel4Ch);
            }
            if (!tpRdmInfo.Controls.Contains(gbPowerOnLevel4Ch))
            {
                tpRdmInfo.Controls.Add(gbPowerOnLevel4Ch);
            }

            if (!tpRdmInfo.Controls.Contains(gbSignalLostSet4Ch))
            {
                tpRdmInfo.Controls.Add(gbSignalLostSet4Ch);
            }
            gbPowerOnLevel4ChSimple.Visible = visible;
            gbSignalLostSet4ChSimple.Visible = visible;
        }

        /// <summary>
        /// Exactly four output-set combo boxes and four current controls are indexed, so both lists
        /// must hold at least four entries.
        /// </summary>
        private void CheckOutputSet4ChSimple()
        {
            for (int i = 0; i < 4; i++)
            {
                ComboBox comboBoxOutputSet = ListOutputSetControl4ChSimple[i] as ComboBox;
                // Selection index 0 disables the channel's current box; any other index enables
                // it.
                if (comboBoxOutputSet.SelectedIndex == 0)//constant output
                {
                    ListCurrentControl4ChSimple[i].Enabled = false;
                }
                else //"PWM" or "LCM"
                {
                    ListCurrentControl4ChSimple[i].Enabled = true;
                }
            }
        }
        /// <summary>
        /// The AddressCount argument is not read; all four channels are written in every case.
        /// </summary>
        private void UpdateOutputSet4ChSimple(int AddressCount)
        {
            for (int i = 0; i < 4; i++)
            {
                int selectedValue;
                ComboBox thisComboBox;
                // The list must hold ComboBox controls; the selected index becomes the channel's
                // output-set code.
                thisComboBox = ListOutputSetControl4ChSimple[i] as ComboBox;
                selectedValue = thisComboBox.SelectedIndex;
                // Channel i uses byte i * 2, so channels 0 to 3 write bytes 0, 2, 4 and 6. Masking
                // with 0x03 keeps the two low bits, and the code then goes into bit 2 and above.
                // For example, a byte of 7 with index 2 becomes 3 | 8 = 11.
                dmxRdmDeviceParameter.OutputSet[i * 2] &= 0x03;
                dmxRdmDeviceParameter.OutputSet[i * 2] |= (byte)(selectedValue << 2);
            }
        }
        private void PushOutputSet4ChSimple(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Nothing is queued when the channel 1 output-set box is disabled or no address count
            // is selected.
            if (!cbCh1OutputSet4ChSimple.Enabled)
                return;
            if (cbAddressCount4ChSimple.SelectedItem == null)
            {
                return;
            }
            int tempAdd = cbAddressCount4ChSimple.SelectedIndex + 1;
            // The bytes are updated only when OutputSet exists and all four combo boxes are
            // present, but the write is queued either way.
            if (dmxRdmDeviceParameter.OutputSet != null)
            {
                if (ListOutputSetControl4ChSimple.Count >= 4)
                {
                    // Refreshes the current boxes' enabled state before the error flag is checked
                    // and the bytes are rebuilt.
                    CheckOutputSet4ChSimple();
                    if (ArrayOutputSetError4ChSimple[0])
                    {
                        // Throwing here leaves OutputSet unchanged and queues no write.
                        throw new ArgumentException("Output Set Error!");
                    }
                    UpdateOutputSet4ChSimple(tempAdd);
                }
            }
            // The queued delegate runs later against a DmxRdmDeviceParameter, so the bytes set
            // above must be final before the queue is run.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputSet);
        }
        private void UpdateControlContent4ChSimple(bool UpdateAddressCount)
        {
            // After refreshing the controls, the start address is checked again, which also
            // refreshes the footprint box and colors the address text.
            UpdateContent4ChSimple(UpdateAddressCount);
            int temp;
            CheckDmxStartAddressValid4ChSimple(out temp);
        }

        /// <summary>
        /// Owner-draw handler shared by the four output-set combo boxes; it finds the channel index
        /// from the sender and ignores other controls.
        /// </summary>
        private void cbOutputSet4ChSimple_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox control = sender as ComboBox;
                int i = 0;
                if (control == cbCh1OutputSet4ChSimple)
                {
                    i = 0;
                }
                else if (control == cbCh2OutputSet4ChSimple)
                {
                    i = 1;
                }
                else if (control == cbCh3OutputSet4ChSimple)
                {
                    i = 2;
                }
                else if (control == cbCh4OutputSet4ChSimple)
                {
                    i = 3;
                }
                else
                {
                    return;
                }
                // The edit part of the combo box shows the selected text in red while that
                // channel's error flag is set. With no selection (index -1) nothing is drawn.
                if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                {
                    if (e.Index == -1)
                        return;
                    if (ArrayOutputSetError4ChSimple[i])
                    {
                        e.Graphics.DrawString(control.Items[e.Index].ToString(), control.Font, Brushes.Red, e.Bounds);
                    }
                    else
                        e.Graphics.DrawString(control.Items[e.Index].ToString(), control.Font, Brushes.Black, e.Bounds);
                }
                else
                {
                    // Items in the drop-down list always get the normal background and black text.
                    e.DrawBackground();
                    e.Graphics.DrawString(control.Items[e.Index].ToString(), control.Font, Brushes.Black, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Each channel's selection change reruns the check for all four channels, so the enabled
        /// state of the current boxes follows every output-set box.
        /// </summary>
        private void cbCh1OutputSet4ChSimple_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4ChSimple();
        }

        private void cbCh2OutputSet4ChSimple_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4ChSimple();
        }

        private void cbCh3OutputSet4ChSimple_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4ChSimple();
        }

        private void cbCh4OutputSet4ChSimple_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4ChSimple();
        }

        /// <summary>
        /// Validates the start address text against the current footprint. It returns true with the
        /// parsed value, or false with 1, coloring the box black or red to match.
        /// </summary>
        private bool CheckDmxStartAddressValid4ChSimple(out int dmxStartAddress)
        {
            int footprint = 1;
            #region update footprint
            // The footprint is recomputed from the address-count and bit-control boxes first, so a
            // change to either is included in the range check.
            UpdateFootPrint4ChSimple(out footprint);
            #endregion

            #region get dmx start address
            string valueString = tbDmxStartAddress4ChSimple.Text.Trim();
            dmxStartAddress = 1;
            int retValue;
            if (int.TryParse(valueString, out retValue))
            {
                // A DMX universe has 512 slots, so start + footprint must not exceed 513. For
                // example, footprint 8 allows start 505, since 505 + 8 = 513, but start 506 fails.
                // Zero, negative and non-numeric text also fail.
                if ((retValue + footprint) <= 513 && (retValue > 0))
                {
                    tbDmxStartAddress4ChSimple.ForeColor = Color.Black;
                    dmxStartAddress = retValue;
                    return true;
                }
            }
            #endregion
            tbDmxStartAddress4ChSimple.ForeColor = Color.Red;
            return false;
        }

        /// <summary>
        /// The footprint is the address count, doubled when the bit-control item's text contains
        /// "16". For example, index 2 gives a count of 3, and with 16-bit this becomes 6. It stays
        /// 1 if either box has no selection.
        /// </summary>
        private void UpdateFootPrint4ChSimple(out int footprint)
        {
            footprint = 1;
            if (cbAddressCount4ChSimple.SelectedItem != null && cbBitControl4ChSimple.SelectedItem != null)
            {
                footprint = cbAddressCount4ChSimple.SelectedIndex + 1;
                string bitControlString = cbBitControl4ChSimple.SelectedItem.ToString();
                if (bitControlString.Contains("16"))
                {
                    footprint = footprint * 2;
                }
                // The footprint box is updated only when both selections exist; otherwise it keeps
                // its old text.
                tbFootPrint4ChSimple.Text = footprint.ToString();
            }
        }

        private void PushAddressCount4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Reverses the index mapping of the update method, so index 2 stores a count of 3.
            // With no selection (index -1), the count becomes 0.
            dmxRdmDeviceParameter.AddressCount = cbAddressCount4ChSimple.SelectedIndex + 1;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteAddressCount);
        }

        private void PushOutputPowerLimit4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // A hidden power-limit row means the device has no such setting, so nothing is checked
            // or queued.
            if (!tlpOutputPowerLimit4ChSimple.Visible)
                return;
            int powerLimit = 0;
            // The text must parse and lie between OutputPowerLimitMin and OutputPowerLimitMax. The
            // value is stored and queued only when it passes.
            bool valid = InputValueValidCheck.CheckTextBoxValueValid(tbOutputPowerLimit4ChSimple, dmxRdmDeviceParameter.OutputPowerLimitMax, dmxRdmDeviceParameter.OutputPowerLimitMin, out powerLimit);
            if (valid)
            {
                dmxRdmDeviceParameter.OutputPowerLimit = powerLimit;
                PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputPowerLimit);
            }
            else
            {
                throw new ArgumentException("Wrong Output Power Limit Setting, should be " + dmxRdmDeviceParameter.OutputPowerLimitMin + " to " + dmxRdmDeviceParameter.OutputPowerLimitMax + " .");
            }
        }

        private void PushBitControl4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // The selected index is stored directly, matching UpdateRightUpPanelContent4ChSimple,
            // where 0 is the first item and any positive value shows as the second.
            dmxRdmDeviceParameter.BitControl = cbBitControl4ChSimple.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteBitControl);
        }

        private void PushDmxStartAddressParameter4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int dmxStartAddress;
            // The same check used for display is used here, so an address shown in red always
            // stops the push with an exception.
            if (!CheckDmxStartAddressValid4ChSimple(out dmxStartAddress))
            {
                throw new ArgumentException("wrong start dmx address");
            }
            dmxRdmDeviceParameter.DmxStartAddress = dmxStartAddress;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDmxStartAddress);
        }

        private void PushDeviceLabelParameter4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            string label;
            // The label text is checked against a 32-character limit before being stored.
            if (!CheckStringValid(tbDeviceLabel4ChSimple, 32, out label))
            {
                throw new ArgumentException("device label length is wrong");
            }
            dmxRdmDeviceParameter.DeviceLabel = label;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDeviceLabel);
        }

        private void PushCurveParameter4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // The combo box index is mapped to a curve value, and only slot 0 of CurrentCurve is
            // written.
            dmxRdmDeviceParameter.CurrentCurve[0] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbDimmingCurve4ChSimple.SelectedIndex);
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCurve);
        }

        private void PushChannelFailureLevel4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // temp holds the channel's action code (0 = hold, 1 = level), and temp1 receives the
            // parsed delay time.
            int temp = 0;
            int temp1;
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                #region check and update signal lost level content
                // Defaults to the maximum values, so temp3 still holds LEVEL_MAX if the level-unit
                // branch does not run.
                double temp2 = DIM_LEVEL_MAX;
                int temp3 = LEVEL_MAX;
                UserComboBox cb_temp = ListSignalLostSetControl4ChSimple[i] as UserComboBox;
                // The comparison lowercases the text, so "HOLD", "Hold" and "hold" all select the
                // hold action.
                if (cb_temp.Text.ToLower() == "hold")
                {
                    cb_temp.ForeColor = Color.Black;
                    temp = 0;
                }
                else
                {
                    temp = 1;
                    if (FailureIntensityUnitLevel)
                    {
                        // In level units the text must be an integer from 0 to LEVEL_MAX. In
                        // percent units it must be a number from 0 to DIM_LEVEL_MAX. Either
                        // failure stops the whole push.
                        if (!InputValueValidCheck.CheckUserComboBoxValueValid(cb_temp, LEVEL_MAX, 0, out temp3))
                        {
                            throw new ArgumentException("Failure Level Parameter Wrong");
                        }
                    }
                    else //% unit
                    {
                        if (!InputValueValidCheck.CheckUserComboBoxValueValid(cb_temp, DIM_LEVEL_MAX, 0d, out temp2))
                        {
                            throw new ArgumentException("Failure Level Parameter Wrong");
                        }
                    }
                }
                // The action is stored for every channel before its level, so a hold channel still
                // gets a defined level below.
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] = temp;
                if (temp == 1)
                {
                    if (FailureIntensityUnitLevel)
                    {
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i] = temp3;
                    }
                    else//update percentage
                    {
                        // Percent input is converted to a raw level through the value table of the
                        // selected curve; UpdateComboBoxValue returns that level for the box's
                        // text.
                        double[] valueTable4Ch = GetValueTableSimple(0);
                        if (valueTable4Ch == null)
                        {
                            throw new ArgumentException("Convert Signal Lost Level failed when Get Value Table");
                        }
                        int level = UpdateComboBoxValue(cb_temp, valueTable4Ch, 0);
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i] = level;
                    }
                }
                else
                {
                    // Hold channels store LEVEL_MAX as their level.
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i] = LEVEL_MAX;
                }
                #endregion
            }
            #region check and update delay time content
            temp1 = 1000;
            // The delay must lie between WaitTimeMin and WaitTimeMax, and is then cast to UInt16
            // for storage.
            if (!InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime4ChSimple, dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMax, dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMin, out temp1))
            {
                throw new ArgumentException("Delay Time Parameter Wrong");
            }
            dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime = (UInt16)temp1;
            #endregion

            // The write is queued only after every channel and the delay time have passed their
            // checks.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSystemFailureLevel);
        }

        private void PushPowerOnLevel4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            double tempD;
            int tempI;
            #region get power on setting content
            // With a single power level, the channel 1 box supplies one value that is copied to
            // all four slots.
            if (SinglePowerLevel)
            {
                TextBoxWithUnit tb = tbwuCh1PowerOnIntensity4ChSimple;
                if (rbPowerOnIntensityUnitLevel.Checked)
                {
                    // Level input is checked against 0 to LEVEL_MAX and then cast to byte before
                    // storing.
                    if (!InputValueValidCheck.CheckTextBoxWithUnitValueValid(tb, LEVEL_MAX, 0, out tempI))
                    {
                        throw new ArgumentException("Power On Value Parameter Wrong");
                    }
                    dmxRdmDeviceParameter.PowerOnLevel[0] = (byte)tempI;
                    dmxRdmDeviceParameter.PowerOnLevel[1] = (byte)tempI;
                    dmxRdmDeviceParameter.PowerOnLevel[2] = (byte)tempI;
                    dmxRdmDeviceParameter.PowerOnLevel[3] = (byte)tempI;
                }
                else
                {
                    // Percent input is first range-checked against 0 to DIM_LEVEL_MAX and then
                    // parsed again, so the nearest-entry search below can use it.
                    if (!InputValueValidCheck.CheckTextBoxWithUnitValueValid(tb, DIM_LEVEL_MAX, 0d, out tempD))
                    {
                        throw new ArgumentException("Power On Value Parameter Wrong");
                    }

                    double[] tabelv = GetValueTableSimple(0);
                    if (tabelv == null)
                    {
                        throw new ArgumentException("Curve Wrong");
                    }
                    double currentLevel = 0.0f;
                    if (!double.TryParse(tb.Text, out currentLevel))
                    {
                        throw new ArgumentException("Power On Value Parameter Wrong");
                    }
                    double less = 0;
                    double greater = 0;
                    double difference = 0;
                    double diff_temp = 0;
                    int index = 0;
                    // Finds the table entry nearest to the input, and its index becomes the raw
                    // level. For example, with entries 0, 0.5 and 1.0 and input 0.7, the search
                    // stops at 1.0. Since 1.0 - 0.7 = 0.3 is more than 0.7 - 0.5 = 0.2, it steps
                    // back to index 1. An input of 0.75 is an equal distance from both and keeps
                    // the upper index 2.
                    for (index = 0; index < tabelv.Count(); index++)
                    {
                        if (tabelv[index] <= currentLevel)
                        {
                            less = tabelv[index];
                        }
                        // An exact match stops the search at that index. If no entry reaches the
                        // input, the loop ends with index equal to the table's length.
                        if (tabelv[index] == currentLevel)
                        {
                            break;
                        }
                        else if (tabelv[index] > currentLevel)
                        {
                            greater = tabelv[index];
                            difference = greater - currentLevel;
                            diff_temp = currentLevel - less;
                            if (difference > diff_temp)
                            {
                                if (index > 0)
                                    index--;
                            }
                            break;
                        }
                    }
                    dmxRdmDeviceParameter.PowerOnLevel[0] = index;
                    dmxRdmDeviceParameter.PowerOnLevel[1] = index;
                    dmxRdmDeviceParameter.PowerOnLevel[2] = index;
                    dmxRdmDeviceParameter.PowerOnLevel[3] = index;
                }
            }
            else
            {
                // Each of the four channels is converted on its own, using the same level or
                // percent rule as the single-level path.
                for (int i = 0; i < 4; i++)
                {
                    TextBoxWithUnit tb = ListPowerOnSetControl4ChSimple[i] as TextBoxWithUnit;
                    if (rbPowerOnIntensityUnitLevel.Checked)
                    {
                        if (!InputValueValidCheck.CheckTextBoxWithUnitValueValid(tb, LEVEL_MAX, 0, out tempI))
                        {
                            throw new ArgumentException("Power On Value Parameter Wrong");
                        }
                        dmxRdmDeviceParameter.PowerOnLevel[i] = (byte)tempI;
                    }
                    else
                    {
                        if (!InputValueValidCheck.CheckTextBoxWithUnitValueValid(tb, DIM_LEVEL_MAX, 0d, out tempD))
                        {
                            throw new ArgumentException("Power On Value Parameter Wrong");
                        }
                        // The value table comes from the single dimming-curve combo box, so all
                        // four channels are converted with the same curve.
                        double[] tabelv = GetValueTableSimple(0);
                        if (tabelv == null)
                        {
                            throw new ArgumentException("Curve Wrong");
                        }
                        double currentLevel = 0.0f;
                        if (!double.TryParse(tb.Text, out currentLevel))
                        {
                            throw new ArgumentException("Power On Value Parameter Wrong");
                        }
                        double less = 0;
                        double greater = 0;
                        double difference = 0;
                        double diff_temp = 0;
                        int index = 0;
                        for (index = 0; index < tabelv.Count(); index++)
                        {
                            if (tabelv[index] <= currentLevel)
                            {
                                less = tabelv[index];
                            }
                            if (tabelv[index] == currentLevel)
                            {
                                break;
                            }
                            else if (tabelv[index] > currentLevel)
                            {
                                greater = tabelv[index];
                                difference = greater - currentLevel;
                                diff_temp = currentLevel - less;
                                if (difference > diff_temp)
                                {
                                    if (index > 0)
                                        index--;
                                }
                                break;
                            }
                        }
                        dmxRdmDeviceParameter.PowerOnLevel[i] = index;
                    }
                }
            }
            // Both PowerOnCt entries are set to 3000 on every push, whatever was stored before.
            dmxRdmDeviceParameter.PowerOnCt[0] = 3000;
            dmxRdmDeviceParameter.PowerOnCt[1] = 3000;
            #endregion

            PushQueue.Enqueue(dmxRdmProtocolImplement.WritePowerOnLevel);
        }

        private void PushCurrentSetting4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Devices with no current settings skip this push entirely and queue no write.
            if (dmxRdmDeviceParameter.Current == null || dmxRdmDeviceParameter.Current.Length == 0)
                return;
            // The loop runs over Current.Length, so ListCurrentControl4ChSimple must have at least
            // that many text boxes.
            for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
            {
                int currentValue;
                TextBox currentControl = ListCurrentControl4ChSimple[i] as TextBox;
                // Each channel's value must lie between its own CurrentSetMin and MaxCurrent. The
                // first channel that fails stops the push, with its 1-based number in the message.
                if (!InputValueValidCheck.CheckTextBoxValueValid(currentControl, dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out currentValue))
                {
                    throw new ArgumentException("Channel " + (i + 1) + " Current Value Wrong");
                }
                dmxRdmDeviceParameter.Current[i] = currentValue;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCurrentSetting);
        }
        private void PushFadeTime4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // A hidden fade-time row means the setting is skipped; otherwise the selected index is
            // stored as the fade-time code, the same mapping the update method uses.
            if (!tlpFadeTime4ChSimple.Visible)
                return;
            dmxRdmDeviceParameter.DmxFadeTime = cbFadeTime4ChSimple.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteFadeTime);
        }

        /// <summary>
        /// Overload that pushes the output set using the panel's own dmxRdmDeviceParameter.
        /// </summary>
        private void PushOutputSet4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            PushOutputSet4ChSimple(dmxRdmDeviceParameter, PushQueue);
        }

        /// <summary>
        /// Runs the range check on each current box against that channel's MaxCurrent and
        /// CurrentSetMin; the result is not used here.
        /// </summary>
        private void MaxOutputCurrentChange4ChSimple(object sender, EventArgs e)
        {
            if (ListCurrentControl4ChSimple != null)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
                {
                    int currentValue;
                    TextBox currentControl = ListCurrentControl4ChSimple[i] as TextBox;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(currentControl, dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out currentValue))
                    {
                    }
                } 
            } 
        }

        #endregion

        #region control 4 channel simple

        /// <summary>
        /// Requires a selected item, since SelectedItem is read without a null check.
        /// </summary>
        private void cbDimmingCurve4ChSimple_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox control = sender as ComboBox;
                // The curve is found by substring in the order linear, log, gamma, square, and the
                // minimum-level control is rebuilt from that curve's string and value tables. Text
                // that matches none of them leaves the control unchanged.
                string selectedValue = control.SelectedItem.ToString().Trim().ToLower();
                if (selectedValue.Contains("linear"))
                {
                    // linear curve
                    UpdateLevel(dudMinLevel4ChSimple, LinearStrTable, LinearValueTable, 1);
                }
                else if (selectedValue.Contains("log"))
                {
                    // logarithmic curve
                    UpdateLevel(dudMinLevel4ChSimple, LogStrTable, LogValueTable, 1);
                }
                else if (selectedValue.Contains("gamma"))
                {
                    // gamma curve
                    UpdateLevel(dudMinLevel4ChSimple, GammaStrTable, GammaValueTable, 1);
                }
                else if (selectedValue.Contains("square"))
                {
                    // square curve
                    UpdateLevel(dudMinLevel4ChSimple, SquareStrTable, SquareValueTable, 1);
                }
            }
        }

        /// <summary>
        /// The argument i is not read; the table depends only on the dimming-curve selection. It
        /// returns null when the text matches no known curve, and a missing selection throws
        /// NullReferenceException.
        /// </summary>
        private double[] GetValueTableSimple(int i)
        {
            ComboBox cb = cbDimmingCurve4ChSimple;
            string selectedItem = cb.SelectedItem.ToString().Trim().ToLower();
            if (selectedItem.Contains("linear"))
            {
                return LinearValueTable;
            }
            else if (selectedItem.Contains("log"))
            {
                return LogValueTable;
            }
            else if (selectedItem.Contains("gamma"))
            {
                return GammaValueTable;
            }
            else if (selectedItem.Contains("square"))
            {
                return SquareValueTable;
            }
            return null;
        }
        /// <summary>
        /// Uses the same matching as GetValueTableSimple, so the string table and value table
        /// chosen for one selection always belong to the same curve.
        /// </summary>
        private string[] GetStrTableSimple(int i)
        {
            ComboBox cb = cbDimmingCurve4ChSimple;
            string selectedItem = cb.SelectedItem.ToString().Trim().ToLower();
            if (selectedItem.Contains("linear"))
            {
                return LinearStrTable;
            }
            else if (selectedItem.Contains("log"))
            {
                return LogStrTable;
            }
            else if (selectedItem.Contains("gamma"))
            {
                return GammaStrTable;
            }
            else if (selectedItem.Contains("square"))
            {
                return SquareStrTable;
            }
            return null;
        }

        /// <summary>
        /// When focus leaves the minimum-level control, its value is snapped through the selected
        /// curve's value table; nothing happens when no curve matches.
        /// </summary>
        private void dudMinLevel4ChSimple_Leave(object sender, EventArgs e)
        {
            if (sender is DomainUpDown)
            {
                DomainUpDown control = sender as DomainUpDown;
                double[] values = GetValueTableSimple(0);
                if (values != null)
                {
                    UpdateUpDownLevel(control, values, 1);
                }
            }
        }

        /// <summary>
        /// Only channel indexes below 4 are handled. The text is snapped through the curve tables
        /// only when a value table exists.
        /// </summary>
        private void PowerOnTextLeaveSimple(object sender, int i)
        {
            if (sender is TextBox && i < 4)
            {
                TextBox control = sender as TextBox;
                double[] values = GetValueTableSimple(i); ;
                string[] strs = GetStrTableSimple(i);
                if (values != null)
                {
                    UpdateTextValue(control, strs, values, 0);
                }
            }
        }

        /// <summary>
        /// On each text change, the power-on box is checked against 0 to DIM_LEVEL_MAX; the result
        /// is not used here.
        /// </summary>
        private void tbPowrOnTextChangeSimple(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                double tempD;
                TextBox control = sender as TextBox;
                if (!InputValueValidCheck.CheckTextBoxValueValid(control, DIM_LEVEL_MAX, 0d, out tempD))
                { }
            }
        }
        #endregion
    }
}

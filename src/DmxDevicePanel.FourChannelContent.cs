/*
 * Loads, checks and writes back the four-channel DMX settings section of the device panel. The
 * Update methods copy values from the shared dmxRdmDeviceParameter object into the group boxes and
 * then enable or disable controls. The address type they use is derived from the selected
 * personality's text by GetAddressTypeFromStr. Changing any output-set combo reruns
 * CheckOutputSet4Ch, which fills the shared ArrayOutputSetError4Ch flags; the owner-drawn combos
 * read those flags to pick red or black text. The Push methods validate the edits, pack them back
 * into the parameter object and queue the matching protocol write actions.
 */
#region <<NameSpace>>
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
        #region <<DMX 4Ch>>

        #region delegate & event lib
        /// <summary>
        /// Rebuilds the four output-set combos for the given address type from the packed OutputSet
        /// entries. Each channel i owns two entries, OutputSet[i*2] and OutputSet[i*2+1], so all
        /// four channels need at least 8 entries. Each address type keeps its selection in its own
        /// two-bit field. It also enables each channel's current box only when that channel's
        /// output is not "Disable".
        /// </summary>
        private void UpdateOutputSetContent4Ch(AddressType at)
        {
            // With OutputSet missing or shorter than 8 entries, the combos keep their old items
            // and selections, and only the current boxes are switched on.
            if (dmxRdmDeviceParameter.OutputSet == null || dmxRdmDeviceParameter.OutputSet.Count() < 8)
            {
                tbCh1Current4Ch.Enabled = true;
                tbCh2Current4Ch.Enabled = true;
                tbCh3Current4Ch.Enabled = true;
                tbCh4Current4Ch.Enabled = true;
            }
            else
            {
                tbCh1Current4Ch.Enabled = true;
                tbCh2Current4Ch.Enabled = true;
                tbCh3Current4Ch.Enabled = true;
                tbCh4Current4Ch.Enabled = true;
                cbCh1OutputSet4Ch.Items.Clear();
                cbCh3OutputSet4Ch.Items.Clear();
                cbCh2OutputSet4Ch.Items.Clear();
                cbCh4OutputSet4Ch.Items.Clear();
                int i = 0;
                byte output_set = 0;
                // An address type without a case here (for example unknown) leaves the four combos
                // empty after the Clear calls above.
                switch (at)
                {
                    case AddressType.solo:
                        for (i = 0; i < 4; i++)
                        {
                            ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                            cb.Items.Add("Disable");
                            cb.Items.Add("Enable");
                            // Solo uses bits 2-3 of the odd entry, and any nonzero value counts as
                            // Enable. For example, an entry of 0x26 gives (0x26 >> 2) & 3 = 1, so
                            // the combo shows "Enable".
                            output_set = (byte)(dmxRdmDeviceParameter.OutputSet[(i) * 2 + 1] >> 2 & 0x03);
                            if (output_set != 0)
                            {
                                cb.SelectedIndex = 1;
                            }
                            else
                            {
                                cb.SelectedIndex = 0;
                            }
                            if (cb.SelectedIndex < 1)
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                        }
                        break;
                    case AddressType.dual:
                        for (i = 0; i < 4; i++)
                        {
                            ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                            cb.Items.Add("Disable");
                            cb.Items.Add("Address 1");
                            cb.Items.Add("Address 2");
                            // Dual uses bits 0-1 of the odd entry. For example, 0x26 & 3 = 2
                            // selects "Address 2".
                            output_set = (byte)(dmxRdmDeviceParameter.OutputSet[(i) * 2 + 1] & 0x03);
                            // The value 3 has no matching item, so the combo is left with no
                            // selection. Its current box is then disabled, because -1 is below 1.
                            if (output_set >= 3)
                            {
                                cb.SelectedIndex = -1;
                            }
                            else
                            {
                                cb.SelectedIndex = output_set;
                            }
                            if (cb.SelectedIndex < 1)
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                        }
                        break;
                    case AddressType.cct:
                        for (i = 0; i < 4; i++)
                        {
                            ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                            cb.Items.Add("Disable");
                            cb.Items.Add("Cool");
                            cb.Items.Add("Warm");
                            // CCT uses bits 4-5 of the odd entry. For example, (0x26 >> 4) & 3 = 2
                            // selects "Warm".
                            output_set = (byte)((dmxRdmDeviceParameter.OutputSet[(i) * 2 + 1] >> 4) & 0x03);
                            if (output_set >= 3)
                            {
                                cb.SelectedIndex = -1;
                            }
                            else
                            {
                                cb.SelectedIndex = output_set;
                            }
                            if (cb.SelectedIndex < 1)
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                        }
                        break;
                    case AddressType.ThreeChannel:
                        for (i = 0; i < 4; i++)
                        {
                            ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                            cb.Items.Add("Disable");
                            cb.Items.Add("Address 1");
                            cb.Items.Add("Address 2");
                            cb.Items.Add("Address 3");
                            // Three-channel uses bits 6-7 of the odd entry. All four two-bit
                            // values have an item here, so no range check is needed. For example,
                            // 0x26 >> 6 = 0 gives "Disable".
                            output_set = (byte)((dmxRdmDeviceParameter.OutputSet[(i) * 2 + 1] >> 6) & 0x03);
                            cb.SelectedIndex = output_set; 
                            if (cb.SelectedIndex < 1)
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                        }
                        break;
                    case AddressType.FourChannel:
                        for (i = 0; i < 4; i++)
                        {
                            ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                            cb.Items.Add("Address 1");
                            cb.Items.Add("Address 2");
                            cb.Items.Add("Address 3");
                            cb.Items.Add("Address 4");
                            // Four-channel reads bits 0-1 of the even entry instead. Its list has
                            // no Disable item, so 0-3 map straight to Address 1-4, and the current
                            // boxes are left as they were.
                            output_set = (byte)((dmxRdmDeviceParameter.OutputSet[(i) * 2] & 0x03));
                            cb.SelectedIndex = output_set;
                            cb.Enabled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the four CCT limits into their text boxes. It returns false and leaves the boxes
        /// untouched when the device has given no CCT attributes.
        /// </summary>
        private bool UpdateCctContent4Ch()
        {
            if (dmxRdmDeviceParameter.CCTAttr != null)
            {
                tbPhysicalWarm4Ch.Text = dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest.ToString();
                tbPhysicalCool4Ch.Text = dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest.ToString();
                tbLogicalWarm4Ch.Text = dmxRdmDeviceParameter.CCTAttr.LogicWarmest.ToString();
                tbLogicalCool4Ch.Text = dmxRdmDeviceParameter.CCTAttr.LogicCoolest.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The CCT group is hidden while its boxes are refilled and re-enabled, then shown again.
        /// The boxes are editable only when the personality is cct.
        /// </summary>
        private void UpdateCctSetContent4Ch(AddressType at)
        {
            flpCctSet4Ch.Visible = false;
            UpdateCctContent4Ch();
            Boolean enable = false;
            if (at == AddressType.cct)
            {
                enable = true;
            }
            tbPhysicalWarm4Ch.Enabled = enable;
            tbPhysicalCool4Ch.Enabled = enable;
            tbLogicalWarm4Ch.Enabled = enable;
            tbLogicalCool4Ch.Enabled = enable;
            flpCctSet4Ch.Visible = true;
        }

        /// <summary>
        /// Refills and selects the per-channel curve combos for the first ChannelNum channels.
        /// ListCurveComboBox4Ch must therefore hold at least ChannelNum entries. Returns false with
        /// nothing changed when no curve descriptions are known.
        /// </summary>
        private Boolean UpdateCurveContent4Ch(bool UpdatePersonality)
        {
            int i = 0;
            if (dmxRdmDeviceParameter.CurveDescriptionArray != null)
            {
                // The combo lists are rebuilt only on a personality refresh; otherwise only the
                // selections below are updated.
                if (UpdatePersonality)
                {
                    for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                    {
                        ComboBox cbCurve = ListCurveComboBox4Ch[i] as ComboBox;
                        cbCurve.Items.Clear();
                    }
                    // Descriptions are the outer loop, so every channel combo ends up with the
                    // same list in the same order. That is what lets one curve index select the
                    // same curve in every combo.
                    foreach (var cd in dmxRdmDeviceParameter.CurveDescriptionArray)
                    {
                        for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                        {
                            ComboBox cbCurve = ListCurveComboBox4Ch[i] as ComboBox;
                           cbCurve.Items.Add(cd.Description); 
                        }
                    }
                }
                for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    ComboBox cbCurve = ListCurveComboBox4Ch[i] as ComboBox;
                    // GetCurrentCurveIndex maps the channel's stored curve value to its position
                    // in the description list.
                    cbCurve.SelectedIndex = dmxRdmDeviceParameter.GetCurrentCurveIndex(dmxRdmDeviceParameter.CurrentCurve[i]);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes the curves, then lays the channel 1 and channel 2 curve label/combo pairs back
        /// into row 0 of the table.
        /// </summary>
        private void UpdateCurveContent4Ch(Boolean UpdatePersonality, AddressType at)
        {
            UpdateCurveContent4Ch(UpdatePersonality);
            // Clearing first keeps each control from being added twice; they are re-added in
            // columns 0 to 3 in label, combo, label, combo order.
            tlpCh1Ch2Curve4Ch.Controls.Clear();
            tlpCh1Ch2Curve4Ch.Controls.Add(labCh1Curve4Ch,0,0);
            tlpCh1Ch2Curve4Ch.Controls.Add(cbCh1Curve4Ch, 1, 0);
            tlpCh1Ch2Curve4Ch.Controls.Add(labCh2Curve4Ch,2,0);
            tlpCh1Ch2Curve4Ch.Controls.Add(cbCh2Curve4Ch,3,0);

            // Curve combos follow the same per-type enable pattern as the other per-channel
            // groups.
            SetControlEnable4Ch(at, ListCurveComboBox4Ch);

        }

        // UpdateMinLevelCurrent
        private void UpdateMinLevelCurrentContent4Ch(AddressType at)
        {
        }

        /// <summary>
        /// Enables the first N of four per-channel controls and disables the rest, where N is 1 for
        /// solo and cct, 2 for dual, 3 for three-channel and 4 for four-channel. The list needs at
        /// least four entries. Any other address type leaves every control as it was.
        /// </summary>
        private void SetControlEnable4Ch(AddressType at, List<Control> ListControl)
        {
            switch (at)
            {
                case AddressType.dual:
                    ListControl[0].Enabled = true;
                    ListControl[1].Enabled = true;
                    ListControl[2].Enabled = false;
                    ListControl[3].Enabled = false;
                    break;
                case AddressType.solo:
                    ListControl[0].Enabled = true;
                    ListControl[1].Enabled = false;
                    ListControl[2].Enabled = false;
                    ListControl[3].Enabled = false;
                    break;
                case AddressType.cct:
                    ListControl[0].Enabled = true;
                    ListControl[1].Enabled = false;
                    ListControl[2].Enabled = false;
                    ListControl[3].Enabled = false;
                    break;
                case AddressType.ThreeChannel:
                    ListControl[0].Enabled = true;
                    ListControl[1].Enabled = true;
                    ListControl[2].Enabled = true;
                    ListControl[3].Enabled = false;
                    break;
                case AddressType.FourChannel:
                    ListControl[0].Enabled = true;
                    ListControl[1].Enabled = true;
                    ListControl[2].Enabled = true;
                    ListControl[3].Enabled = true;
                    break;
            
            }
        }

        /// <summary>
        /// Shows each channel's power-on level as a percentage with one decimal, converted through
        /// that channel's current curve. It returns false before touching anything when fewer
        /// levels than ChannelNum are known, and in that case the colour-temperature box is not
        /// refreshed either.
        /// </summary>
        private bool UpdatePowerOnContent4Ch()
        {
            int i = dmxRdmDeviceParameter.ChannelNum;
            if (dmxRdmDeviceParameter.PowerOnLevel == null || dmxRdmDeviceParameter.PowerOnLevel.Count() < i)
            {
                return false;
            }
            else
            {
                for (int j = 0; j < i; j++)
                {
                    // For example, a result of 50 is shown as "50.0". UpdateTextValue then
                    // receives the channel's string and value tables for that box.
                    string value = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[j], dmxRdmDeviceParameter.CurrentCurve[j]).ToString("0.0");
                    TextBox tb = ListPowerOnSetControl4Ch[j] as TextBox;
                    tb.Text = value;
                    UpdateTextValue(tb, GetStrTable(j), GetValueTable(j), 0);
                }
            }
            // Only the first PowerOnCt entry is shown; an empty or missing array leaves the box
            // unchanged.
            if (dmxRdmDeviceParameter.PowerOnCt == null || dmxRdmDeviceParameter.PowerOnCt.Count() < 1)
            {

            }
            else
            {
                tbPowerOnCt4Ch.Text = dmxRdmDeviceParameter.PowerOnCt[0].ToString();
            }
            return true;
        }

        /// <summary>
        /// The return value of the content refresh is ignored, so the enable states are applied
        /// even when no levels were loaded.
        /// </summary>
        private void UpdatePowerOnSetContent4Ch(AddressType at)
        {
            UpdatePowerOnContent4Ch();
            switch (at)
            {
                case AddressType.cct:
                    tbPowerOnCt4Ch.Enabled = true;
                    break;
                default:
                    tbPowerOnCt4Ch.Enabled = false;
                    break;
            }
            // The colour-temperature box is enabled only for cct, and the level boxes follow the
            // per-type enable pattern.
            SetControlEnable4Ch(at, ListPowerOnSetControl4Ch);
        }

        /// <summary>
        /// Shows the signal-loss behaviour from SystemFailureLevelSetting. Nothing changes when
        /// that setting is null.
        /// </summary>
        private void UpdateFailureLevel4Ch(AddressType at)
        {
            int i = 0;
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting != null)
            {
                // An Action value of 0 is shown as the HOLD text in black; any other value shows
                // the stored colour temperature Cct[0].
                if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] == 0)
                {
                    cbSignalLostCt4Ch.Text = HOLD;
                    cbSignalLostCt4Ch.ForeColor = Color.Black;
                }
                else
                {
                    cbSignalLostCt4Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0].ToString();
                }
                for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    ComboBox cbLevel = ListSignalLostSetControl4Ch[i] as ComboBox;
                    // Each channel shows HOLD for action 0, and otherwise shows its level.
                    if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] == 0)
                    {
                        cbLevel.Text = HOLD;
                        cbLevel.ForeColor = Color.Black;
                    }
                    else
                    {
                        // With no string table for the channel, the level is shown as a
                        // one-decimal percentage through the channel's curve. With a table, the
                        // raw level is used as an index into it, so the level must be smaller than
                        // the table length.
                        string[] strTable = GetStrTable(i);
                        if (strTable == null)
                        {
                            cbLevel.Text = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i], dmxRdmDeviceParameter.CurrentCurve[i]).ToString("0.0");
                        }
                        else
                        {
                            cbLevel.Text = strTable[dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i]];
                        }
                    }
                }
                // The wait time is shown as a plain number.
                tbDelayTime4Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();
            }
        }

        /// <summary>
        /// Loads the signal-loss values, then enables the colour-temperature combo only for cct and
        /// the level combos by the per-type pattern.
        /// </summary>
        private void UpdateSignalLost4Ch(AddressType at)
        {
            UpdateFailureLevel4Ch(at);
            switch (at)
            {
                case AddressType.cct:
                    cbSignalLostCt4Ch.Enabled = true;
                    break;
                default:
                    cbSignalLostCt4Ch.Enabled = false;
                    break;
            }
            flpSignalLostSet4Ch.Controls.Add(tlpSignalLostTime4Ch);
            SetControlEnable4Ch(at, ListSignalLostSetControl4Ch);
        }

        /// <summary>
        /// Rebuilds the fade-time list from the device's descriptions and selects the stored index.
        /// </summary>
        private bool UpdateFadeTimeContent4Ch()
        {
            if (dmxRdmDeviceParameter.DmxFadeTimeDesc != null)
            {
                cbFadeTime4Ch.Items.Clear();
                foreach (string str in dmxRdmDeviceParameter.DmxFadeTimeDesc)
                {
                    cbFadeTime4Ch.Items.Add(str);
                }
                // The stored index is applied only when it lies in [0, item count). For example, a
                // value of 5 with three descriptions leaves the freshly filled list without a
                // selection.
                if (dmxRdmDeviceParameter.DmxFadeTime < cbFadeTime4Ch.Items.Count && cbFadeTime4Ch.Items.Count > 0 && dmxRdmDeviceParameter.DmxFadeTime >= 0)
                {
                    cbFadeTime4Ch.SelectedIndex = dmxRdmDeviceParameter.DmxFadeTime;
                }

                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Update the right up panel
        /// </summary>
        /// <param name="UpdatePersonality"></param>
        /// <param name="at"></param>
        /// <returns></returns>
        private Boolean UpdateRightUpPanelContent4Ch(Boolean UpdatePersonality, out AddressType at)
        {
            // The panel stays hidden for the whole refresh and is shown again only on the
            // successful path.
            flpRightUp4Ch.Visible = false;

            // UpdateRightUp4Ch acts as a re-entry guard. A call that arrives while a refresh is
            // running returns false with an unknown address type.
            if (UpdateRightUp4Ch)
            {
                at = AddressType.unknown;
                return false;
            }
            else
            {
                UpdateRightUp4Ch = true;
                at = AddressType.unknown;
                if (UpdatePersonality)
                {
                    // CurrentPersonality is 1-based and 0 means none. It is used only when it
                    // falls within the description list; otherwise the combo keeps its old items.
                    if (dmxRdmDeviceParameter.CurrentPersonality != 0 && dmxRdmDeviceParameter.PersonalityDescription != null && (dmxRdmDeviceParameter.CurrentPersonality <= dmxRdmDeviceParameter.PersonalityDescription.Count()))
                    {
                        string str = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1].ToString().ToUpper();
                        cbPersonality4Ch.Items.Clear();
                        foreach (string sd in dmxRdmDeviceParameter.PersonalityDescription)
                        {
                            cbPersonality4Ch.Items.Add(sd);
                        }
                        // Selecting by the description object makes the address type below follow
                        // the device's personality.
                        cbPersonality4Ch.SelectedItem = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1];
                    }
                }
                at = AddressType.unknown;
                // The address type is always taken from the combo's current text. With
                // UpdatePersonality false, that is whatever the user last chose.
                if (cbPersonality4Ch.SelectedItem != null)
                {
                    at = GetAddressTypeFromStr(cbPersonality4Ch.SelectedItem.ToString());
                }
                if (UpdatePersonality)
                {

                    // A BitControl of 0 selects the first item, a positive value selects the
                    // second, and a negative value leaves the combo as it was.
                    if (dmxRdmDeviceParameter.BitControl >= 0)
                    {
                        if (dmxRdmDeviceParameter.BitControl == 0)
                        {
                            cbBitControl4Ch.SelectedIndex = 0;
                        }
                        else
                        {
                            cbBitControl4Ch.SelectedIndex = 1;
                        }
                    }
                    tbDmxStartAddress4Ch.Text = string.Format("{0:d}", dmxRdmDeviceParameter.DmxStartAddress);
                    tbDeviceLabel4Ch.Text = dmxRdmDeviceParameter.DeviceLabel;
                    if (UpdateFadeTimeContent4Ch())
                    {
                    }
                }

                EnableLayOutPanelPanel(flpRightUp4Ch);
                flpRightUp4Ch.Visible = true;

                // The guard is released only after every control has been refreshed.
                UpdateRightUp4Ch = false;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Each group box is added to the RDM info page only when it is not already there, so
        /// repeated calls never add duplicates. All seven groups then share one visibility.
        /// </summary>
        private void Set4chGroupVisible(Boolean visible)
        {
            
            if(!tpRdmInfo.Controls.Contains(gbCurrent4Ch))
            {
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
            gbCurrent4Ch.Visible = visible;
            gbOutputSet4ch.Visible = visible;
            gbCctSetting4Ch.Visible = visible;
            gbCurve4Ch.Visible = visible;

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
            gbMinLevel4Ch.Visible = visible;
            gbPowerOnLevel4Ch.Visible = visible;
            gbSignalLostSet4Ch.Visible = visible;
        }

        // page: RdmInfo group: Output Set
        private void CheckOutputSet4Ch()
        {
            // Checks that the output-set combos give a valid channel mapping for the selected
            // personality. It enables each channel's current box to match, and sets all four error
            // flags to the same result. With no personality selected, the flags keep their old
            // values.
            AddressType at = AddressType.unknown;
            Boolean bCh1Enable = false, bCh2Enable = false, bCh3Enable = false, bCh4Enable = false;
            if (cbPersonality4Ch.SelectedIndex >= 0)
            {
                // 获取展示类型
                string firstPersonality = cbPersonality4Ch.SelectedItem.ToString();
                at = GetAddressTypeFromStr(firstPersonality);
                switch (at) 
                {
                    // Solo is valid when at least one channel is set to Enable.
                    case AddressType.solo:
                        bCh1Enable = false;
                        for (int i = 0; i < 4; i++)
                        {
                            ComboBox cmbItems = (ListOutputSetControl4Ch[i] as ComboBox);
                            if (cmbItems.SelectedIndex == 1)
                            {
                                bCh1Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                        }
                        // If no channel is enabled, every combo is marked in error.
                        if (bCh1Enable == true)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                ArrayOutputSetError4Ch[i] = false;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                ArrayOutputSetError4Ch[i] = true;
                            }
                        }
                        break;
                    // Dual and cct share the rule that Address 1 and Address 2 must each be used
                    // by some channel. For example, Address 1, Address 1, Disable, Disable leaves
                    // Address 2 unused, so all four flags become true.
                    case AddressType.dual:
                    case AddressType.cct:
                        bCh1Enable = false;
                        bCh2Enable = false;
                        for (int i = 0; i < 4; i++)
                        {
                            ComboBox cmbItems = (ListOutputSetControl4Ch[i] as ComboBox);
                            if (cmbItems.SelectedIndex == 1)
                            {
                                bCh1Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else if(cmbItems.SelectedIndex == 2)
                            {
                                bCh2Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                        }
                        // The flags describe the whole mapping rather than one combo, so all four
                        // get the same value.
                        for (int i = 0; i < 4; i++)
                        {
                            if (bCh1Enable && bCh2Enable)
                            {
                                ArrayOutputSetError4Ch[i] = false;
                            }
                            else
                            {
                                ArrayOutputSetError4Ch[i] = true;
                            }
                        }
                        break;
                    // Three-channel needs Address 1, 2 and 3 each used at least once; duplicates
                    // are allowed as long as none is missing.
                    case AddressType.ThreeChannel:
                        bCh1Enable = false;
                        bCh2Enable = false;
                        bCh3Enable = false;
                        for (int i = 0; i < 4; i++)
                        {
                            ComboBox cmbItems = (ListOutputSetControl4Ch[i] as ComboBox);
                            if (cmbItems.SelectedIndex == 1)
                            {
                                bCh1Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else if (cmbItems.SelectedIndex == 2)
                            {
                                bCh2Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else if (cmbItems.SelectedIndex == 3)
                            {
                                bCh3Enable = true;
                                ListCurrentControl4Ch[i].Enabled = true;
                            }
                            else
                            {
                                ListCurrentControl4Ch[i].Enabled = false;
                            }
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            if (bCh1Enable && bCh2Enable && bCh3Enable)
                            {
                                ArrayOutputSetError4Ch[i] = false;
                            }
                            else
                            {
                                ArrayOutputSetError4Ch[i] = true;
                            }
                        }
                        break;
                    // Four-channel indices 0-3 mean Address 1-4. With four channels, all four
                    // addresses can be covered only if each channel picks a different one. For
                    // example, 0, 1, 1, 3 misses Address 3 and fails.
                    case AddressType.FourChannel:
                        bCh1Enable = false;
                        bCh2Enable = false;
                        bCh3Enable = false;
                        bCh4Enable = false;
                        for (int i = 0; i < 4; i++)
                        {
                            ComboBox cmbItems = (ListOutputSetControl4Ch[i] as ComboBox);
                            if (cmbItems.SelectedIndex == 0)
                            {
                                bCh1Enable = true;
                            }
                            if (cmbItems.SelectedIndex == 1)
                            {
                                bCh2Enable = true;
                            }
                            if (cmbItems.SelectedIndex == 2)
                            {
                                bCh3Enable = true;
                            }
                            if (cmbItems.SelectedIndex == 3)
                            {
                                bCh4Enable = true;
                            }
                            ListCurrentControl4Ch[i].Enabled = true;
                        }
                        // Current boxes are always enabled here, because a four-channel list has
                        // no Disable item.
                        for (int i = 0; i < 4; i++)
                        {
                            if (bCh1Enable && bCh2Enable && bCh3Enable && bCh4Enable)
                            {
                                ArrayOutputSetError4Ch[i] = false;
                            }
                            else
                            {
                                ArrayOutputSetError4Ch[i] = true;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // Repainting makes the owner-drawn combos pick up the new error flags in
            // cbOutputSet4Ch_DrawItem.
            cbCh1OutputSet4Ch.Refresh();
            cbCh3OutputSet4Ch.Refresh();
            cbCh2OutputSet4Ch.Refresh();
            cbCh4OutputSet4Ch.Refresh();
        }

        /// <summary>
        /// Writes the combo selections back into the packed OutputSet entries. Each channel's field
        /// is cleared with a mask and then set again, so the bits of the other address types stay
        /// intact. OutputSet must already hold at least 8 entries.
        /// </summary>
        private void UpdateOutputSet4Ch(AddressType at)
        {
            int i, selectedIndex;
            switch (at)
            {
                case AddressType.solo:
                    for (i = 0; i < 4; i++)
                    {
                        // Mask 0xF3 clears bits 2-3, and Enable sets 0x04. For example, 0xFF
                        // becomes 0xF3 and then 0xF7.
                        dmxRdmDeviceParameter.OutputSet[i * 2 + 1] &= 0xF3;
                        ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                        if (cb.SelectedIndex == 1)
                        {
                            dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (int)(0x04);
                        }
                    }
                    break;
                case AddressType.dual:
                    for (i = 0; i < 4; i++)
                    {
                        // Mask 0xFC clears bits 0-1, and Address 1 or 2 sets 0x01 or 0x02; Disable
                        // leaves the field at 0.
                        dmxRdmDeviceParameter.OutputSet[i * 2 + 1] &= 0xFC;
                        ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                        selectedIndex = cb.SelectedIndex;
                        if (selectedIndex == 1)
                        {
                            dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (int)(0x01);
                        }
                        else if (selectedIndex == 2)
                        {
                            dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (int)(0x02);
                        }
                    }
                    break;
                case AddressType.cct:
                    for (i = 0; i < 4; i++)
                    {
                        // Mask 0xCF clears bits 4-5, and Cool or Warm sets 0x10 or 0x20.
                        dmxRdmDeviceParameter.OutputSet[i * 2 + 1] &= 0xCF;
                        ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                        selectedIndex = cb.SelectedIndex;
                        if (selectedIndex == 1)
                        {
                            dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (int)(0x10);
                        }
                        else if (selectedIndex == 2)
                        {
                            dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (int)(0x20);
                        }
                    }
                    break;
                case AddressType.ThreeChannel:
                    for (i = 0; i < 4; i++)
                    {
                        // Mask 0x3F clears bits 6-7, and the index is shifted into them. For
                        // example, Address 3 (index 3) gives 0xC0.
                        dmxRdmDeviceParameter.OutputSet[i * 2 + 1] &= 0x3F;
                        ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                        selectedIndex = cb.SelectedIndex;
                        dmxRdmDeviceParameter.OutputSet[i * 2 + 1] |= (byte)((selectedIndex & 0x03) << 6);
                    }
                    break;
                case AddressType.FourChannel:
                    for (i = 0; i < 4; i++)
                    {
                        // Four-channel writes bits 0-1 of the even entry, matching where
                        // UpdateOutputSetContent4Ch reads it.
                        dmxRdmDeviceParameter.OutputSet[i * 2] &= 0xFC;
                        ComboBox cb = ListOutputSetControl4Ch[i] as ComboBox;
                        selectedIndex = cb.SelectedIndex;
                        dmxRdmDeviceParameter.OutputSet[i * 2] |= (byte)(selectedIndex & 0x03);
                    }
                    break;
            }
        }

        /// <summary>
        /// Does nothing when output editing is disabled or no personality is selected. With output
        /// settings read, throws when the personality is unknown or the mapping fails validation.
        /// </summary>
        private void PushOutputSet4ch(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // A disabled channel 1 combo is taken to mean the output set is not editable, and then
            // nothing is queued.
            if (cbCh1OutputSet4Ch.Enabled == false)
            {
                return;
            }
            if (cbPersonality4Ch.SelectedItem == null)
            {
                return;
            }
            string personality = cbPersonality4Ch.SelectedItem.ToString();
            AddressType at = AddressType.unknown;
            at = GetAddressTypeFromStr(personality);
            // The null check uses the OutputSet of the object passed in. When it is null,
            // validation and packing are skipped but the write is still queued.
            if (dmxRdmDeviceParameter.OutputSet != null)
            {
                if (at == AddressType.unknown)
                {
                    throw new System.ArgumentException("Personality not supported!");
                }
                if (ListOutputSetControl4Ch.Count >= 4)
                {
                    // The check must run before the flags are read. Because all four flags hold
                    // the same result, testing the first one is enough.
                    CheckOutputSet4Ch();
                    if (ArrayOutputSetError4Ch[0])
                    {
                        throw new System.ArgumentException("Output Set Error!");
                    }
                    UpdateOutputSet4Ch(at);
                }
            }
            // Only the protocol write method is queued here; it runs later with the parameter
            // object the queue is given.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputSet); 
        }

        /// <summary>
        /// After the content refresh, the start address is checked only to colour its text box; the
        /// result is discarded.
        /// </summary>
        private void UpdateControlContent4Ch(Boolean UpdatePersonality)
        {
            UpdateContent4Ch(UpdatePersonality);
            int dmxStartAddress = 0;
            CheckDmxStartAddressValid4Ch(out dmxStartAddress);
        }

        /// <summary>
        /// Owner-draw handler for the four output-set combos. A combo that is not one of them is
        /// left undrawn.
        /// </summary>
        private void cbOutputSet4Ch_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox cmb = sender as ComboBox;
                int index = 0;
                if (cmb == cbCh1OutputSet4Ch)
                {
                    index = 0;
                }
                else if (cmb == cbCh2OutputSet4Ch)
                {
                    index = 1; 
                }
                else if (cmb == cbCh3OutputSet4Ch)
                {
                    index = 2;
                }
                else if (cmb == cbCh4OutputSet4Ch)
                {
                    index = 3;
                }
                else 
                {
                    return;
                }
                // The edit part of the combo is drawn red while the mapping is flagged as invalid.
                // Drop-down entries are always drawn black on the normal background.
                if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                {
                    if (e.Index == -1) return;
                    if (ArrayOutputSetError4Ch[index])
                    {
                        e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, Brushes.Red, e.Bounds);
                    }
                    else
                    {
                        e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, Brushes.Black, e.Bounds);
                    }
                }
                else
                {
                    e.DrawBackground();
                    if (e.Index == -1) return;
                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, Brushes.Black, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Any change to any channel's output set revalidates the whole mapping, since the rule
        /// spans all four channels. Setting SelectedIndex during a refresh from the device can also
        /// raise these handlers.
        /// </summary>
        private void cbCh1OutputSet4Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4Ch();
        }

        private void cbCh2OutputSet4Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4Ch();
        }

        private void cbCh3OutputSet4Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4Ch();
        }

        private void cbCh4OutputSet4Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOutputSet4Ch();
        }

        // page: RdmInfo group: start address
        private Boolean CheckDmxStartAddressValid4Ch(out int dmxStartAddress)
        {
            // The footprint comes from the personality and bit width; see UpdateFootPrint4Ch.
            int footPrint = 1;
            UpdateFootPrint4Ch(out footPrint);
            string dmxStartAddressText = tbDmxStartAddress4Ch.Text.Trim();
            dmxStartAddress = 1;
            int inputValue = 0;
            if (int.TryParse(dmxStartAddressText, out inputValue))
            {
                // A start address is valid when it is positive and start + footprint - 1 does not
                // exceed 512, the size of a DMX universe. For example, a footprint of 4 allows
                // starts 1 to 509, and a footprint of 8 allows 1 to 505.
                if ((inputValue + footPrint) <= 513 && inputValue > 0)
                {
                    tbDmxStartAddress4Ch.ForeColor = Color.Black;
                    dmxStartAddress = inputValue;
                    return true;
                }
            }
            // On failure the text turns red and the out value stays 1, so callers must check the
            // return value.
            tbDmxStartAddress4Ch.ForeColor = Color.Red;
            return false;
        }

        
        /// <summary>
        /// Works out how many DMX slots the personality uses: 1 for solo, 2 for dual or cct, 3 for
        /// three-channel, 4 for four-channel, and 1 otherwise. With no personality selected, the
        /// result is 1 and the footprint box is not updated.
        /// </summary>
        private void UpdateFootPrint4Ch(out int footprint)
        {
            footprint = 1;
            if (cbPersonality4Ch.SelectedItem != null)
            {
                string firstPersonality = cbPersonality4Ch.SelectedItem.ToString().ToLower();
                AddressType at = GetAddressTypeFromStr(firstPersonality);
                switch (at)
                {
                    case AddressType.solo:
                        footprint = 1;
                        break;
                    case AddressType.dual:
                    case AddressType.cct:
                        footprint = 2;
                        break;
                    case AddressType.ThreeChannel:
                        footprint = 3;
                        break;
                    case AddressType.FourChannel:
                        footprint = 4;
                        break;
                    default:
                        footprint = 1;
                        break;
                }
                // A bit-control item must be selected whenever a personality is. Any bit-control
                // text containing "16" doubles the footprint. For example, cct at 16 bit gives 2 *
                // 2 = 4.
                firstPersonality = cbBitControl4Ch.SelectedItem.ToString();
                if (firstPersonality.Contains("16"))
                {
                    footprint = footprint * 2;
                }
                tbFootPrint4Ch.Text = footprint.ToString();
            }
        }

        // page: RdmInfo group: rightUp panel: personality options
        private void PushPersonality4Ch(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Personalities are 1-based on the device, so combo index 2 is sent as 3. No selection
            // (-1) becomes 0, the same value UpdateRightUpPanelContent4Ch treats as no
            // personality.
            dmxRdmDeviceParameter.CurrentPersonality = cbPersonality4Ch.SelectedIndex + 1;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WritePersonality); 
        }

        #endregion
    }
}

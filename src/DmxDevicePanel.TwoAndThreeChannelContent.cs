/*
 * Refreshes the shared two-channel controls of a DMX device panel from the device parameters in
 * dmxRdmDeviceParameter, for both two- and three-channel devices. UpdateContent2Ch and
 * UpdateContent3Ch first refresh the upper-right panel, which reads the selected personality and
 * turns it into an AddressType. If that step returns true, they update the footprint and then the
 * lower-right and lower-left panels, each using that AddressType. The UpdateRightUp2Ch flag is set
 * during the upper-right refresh, and the two-channel refresh returns false while it is set.
 * UpdateComboBoxValue snaps a typed number to the nearest entry of a value table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Controls;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Manufacturer parameter ID looked up in ManufactureSupportParameter. If the device lists
        /// it, the second-channel curve and min-level rows can be shown, and the lower-left panel
        /// lists one current row per channel instead of just one.
        /// </summary>
        private const ushort StageOutControl2ChCommand = 0xE053;

        /// <summary>
        /// Parses the text of tb, replaces it with the closest entry of ValueTable (formatted with
        /// the pattern from GetPercentFormat), and returns that entry's index relative to start. If
        /// the text does not parse, it returns 0 and leaves the text as it is. Example with table
        /// {0, 10, 20, 30} and start 0: 14 gives 10 and returns 1; 15 is a tie (5 and 5) and goes
        /// up to 20, returning 2; 35 is clamped to 30 and returns 3.
        /// </summary>
        private int UpdateComboBoxValue(UserComboBox tb, double [] ValueTable, int start)
        {
            string content = tb.Text;
            String dec_pattern = GetPercentFormat();
            double tValueDouble = 0;
            if(double.TryParse(content, out tValueDouble))
            {
                int len = 0;
                int ValueIndex = 0;
                int PatternIndex = 0;
                len = ValueTable.Count();
                // Keeps the last index whose table value is at or below the input, which is the
                // lower neighbour when the table is ascending.
                for (int i = start; i < len; i++)
                {
                    if (tValueDouble >= ValueTable[i])
                    {
                        ValueIndex = i;
                    }
                }
                // The input is at or above the last entry, so there is no upper neighbour and it
                // is clamped to the final value.
                if (ValueIndex == len - 1)
                {
                    tb.Text = ValueTable[len - 1].ToString(dec_pattern);
                    return len - 1 - start;
                }
                else
                {
                    double First = ValueTable[ValueIndex];
                    double Second = ValueTable[ValueIndex + 1];
                    double FirstDistance = 0;
                    double SecondDistance = 0;
                    FirstDistance = tValueDouble - First;
                    SecondDistance = Second - tValueDouble;
                    // When the input is exactly halfway between two entries, the upper entry wins,
                    // because the comparison is <=.
                    if (SecondDistance <= FirstDistance)
                    {
                        PatternIndex = ValueIndex + 1;
                        tb.Text = ValueTable[ValueIndex + 1].ToString(dec_pattern);
                        return PatternIndex - start;
                    }
                    else
                    {
                        PatternIndex = ValueIndex;
                        tb.Text = ValueTable[ValueIndex].ToString(dec_pattern);
                        return PatternIndex - start;
                    }
                }                
            }
            return 0;
        }       

        #region "2 channel device"

        /// <summary>
        /// The upper-right step must run first because it sets the AddressType used by the later
        /// steps. If it returns false, the other panels are not touched on this call.
        /// </summary>
        private void UpdateContent2Ch(bool UpdatePersonality)
        {
            AddressType at = AddressType.unknown;
            if (UpdateRightUpPanelContent2Ch(UpdatePersonality, out at))
            {
                UpdateFootPrint2Ch();
                UpdateRightDownPanelContent2Ch(UpdatePersonality, at);
                UpdateLeftDownPanelContent2Ch(UpdatePersonality, at);
            }
        }

        /// <summary>
        /// Same order as the two-channel refresh, but it uses the triple-channel variants. Their
        /// results go into the same 2Ch controls.
        /// </summary>
        private void UpdateContent3Ch(bool UpdatePersonality)
        {
            AddressType at = AddressType.unknown;
            if (UpdateRightUpPanelContentTripleCh(UpdatePersonality, out at))
            {
                UpdateFootPrint3Ch();
                UpdateRightDownPanelContent3Ch(UpdatePersonality, at);
                UpdateLeftDownPanelContent3Ch(UpdatePersonality, at);
            }
        }

        /// <summary>
        /// Updates the power-on and failure-level rows. It shows or hides the colour-temperature
        /// and second-channel rows depending on whether the personality is cct, dual or something
        /// else.
        /// </summary>
        private void UpdateRightDownPanelContent2Ch(bool UpdatePersonality, AddressType at)
        {
            // Layout is suspended so that the many visibility and text changes below cause one
            // relayout, at ResumeLayout, instead of one per change.
            flpRightDown2Ch.SuspendLayout(); 
            if (UpdatePersonality)
            {
                if (dmxRdmDeviceParameter.PowerOnLevel != null)
                {
                    UpdatePowerOnLevel();
                }

                UpdateCctContent2Ch();
                UpdatePowerOnContent2Ch();
                UpdateFailureLevel2Ch(at);
                UpdateMinVBus(flpRightDown2Ch);
                CheckPowerOnValue();
                CheckFailureValue();
                SetRdmInfoPannel(pan2Channel);
            }
            else
            {
                // When values are not reloaded from the device, the Ch2 power-on and failure
                // fields copy the Ch1 fields so the two channels stay equal.
                tbCh2PowerOnSet2Ch.Text = tbCh1PowerOnSet2Ch.Text;
                cbCh2SignalLostSet2Ch.Text = cbCh1SignalLostSet2Ch.Text;
            }
            

            switch (at)
            {
                // The cct mode shows the warmest/coolest limits and the CT rows and relabels the
                // second fields as colour temperature. The separate Ch2 level rows are hidden.
                case AddressType.cct:
                    labCh1PowerOnLevel2Ch.Text = "Power On Level(%):";
                    labCh2PowerOnLevel2Ch.Text = "Power On CT(K):";
                    labCh1SignalLost2Ch.Text = "Failure Level(%):";
                    labCh2SignalLost2Ch.Text = "Failure CT(K):";
                    tlpPhysicalWarmest2Ch.Visible = true;
                    tlpPhysicalCoolest2Ch.Visible = true;
                    tlpLogicalWarmest2Ch.Visible = true;
                    tlpLogicalCoolest2Ch.Visible = true;
                    tlpPowerOnCt2Ch.Visible = true;
                    tlpSignalLostCt2Ch.Visible = true;
                    tlpCh2PowerOnLevel2Ch.Visible = false;
                    tlpCh2SignalLostSet2Ch.Visible = false;
                    break;
                // The dual mode hides every CT row and shows independent Ch1/Ch2 level rows.
                case AddressType.dual:
                    tlpPhysicalWarmest2Ch.Visible = false;
                    tlpPhysicalCoolest2Ch.Visible = false;
                    tlpLogicalWarmest2Ch.Visible = false;
                    tlpLogicalCoolest2Ch.Visible = false;
                    tlpPowerOnCt2Ch.Visible = false;
                    tlpSignalLostCt2Ch.Visible = false;
                    tlpCh2PowerOnLevel2Ch.Visible = true;
                    tlpCh2SignalLostSet2Ch.Visible = true;
                    labCh1PowerOnLevel2Ch.Text = "Ch1 Power On Level(%):";
                    labCh2PowerOnLevel2Ch.Text = "Ch2 Power On Level(%):";
                    labCh1SignalLost2Ch.Text = "Ch1 Failure Level(%):";
                    labCh2SignalLost2Ch.Text = "Ch2 Failure Level(%):";

                    break;
                // Any other mode shows one level and one failure row. The Ch2 labels are left
                // unchanged because their rows are hidden.
                default:
                    labCh1PowerOnLevel2Ch.Text = "Power On Level(%):";
                    labCh1SignalLost2Ch.Text = "Failure Level(%):";

                    tlpPhysicalWarmest2Ch.Visible = false;
                    tlpPhysicalCoolest2Ch.Visible = false;
                    tlpLogicalWarmest2Ch.Visible = false;
                    tlpLogicalCoolest2Ch.Visible = false;
                    tlpPowerOnCt2Ch.Visible = false;
                    tlpSignalLostCt2Ch.Visible = false;
                    tlpCh2PowerOnLevel2Ch.Visible = false;
                    tlpCh2SignalLostSet2Ch.Visible = false;
                    break;
            }
            flpRightDown2Ch.ResumeLayout();
        }

        /// <summary>
        /// Works like the two-channel version, but reloads with the triple variants. It then adds
        /// start-time and twinkle rows, which override the cct/dual layout for three-channel
        /// devices and for model 0x202.
        /// </summary>
        private void UpdateRightDownPanelContent3Ch(bool UpdatePersonality, AddressType at)
        {
            flpRightDown2Ch.SuspendLayout();
            if (UpdatePersonality)
            {
                if (dmxRdmDeviceParameter.PowerOnLevel != null)
                {
                    UpdatePowerOnLevel();
                }

                UpdateCctContent2Ch();
                UpdatePowerOnContentTriple();
                UpdateFailureLevelTriple(at);
                UpdateMinVBus(flpRightDown2Ch);
                CheckPowerOnValue();
                CheckFailureValue();
                SetRdmInfoPannel(pan2Channel);
            }
            else
            {
                tbCh2PowerOnSet2Ch.Text = tbCh1PowerOnSet2Ch.Text;
                cbCh2SignalLostSet2Ch.Text = cbCh1SignalLostSet2Ch.Text;
            }

            switch (at)
            {
                case AddressType.cct:
                    labCh1PowerOnLevel2Ch.Text = "Power On Level(%):";
                    labCh2PowerOnLevel2Ch.Text = "Power On CT(K):";
                    labCh1SignalLost2Ch.Text = "Failure Level(%):";
                    labCh2SignalLost2Ch.Text = "Failure CT(K):";
                    tlpPhysicalWarmest2Ch.Visible = true;
                    tlpPhysicalCoolest2Ch.Visible = true;
                    tlpLogicalWarmest2Ch.Visible = true;
                    tlpLogicalCoolest2Ch.Visible = true;
                    tlpPowerOnCt2Ch.Visible = true;
                    tlpSignalLostCt2Ch.Visible = true;
                    tlpCh2PowerOnLevel2Ch.Visible = false;
                    tlpCh2SignalLostSet2Ch.Visible = false;
                    break;
                case AddressType.dual:
                    tlpPhysicalWarmest2Ch.Visible = false;
                    tlpPhysicalCoolest2Ch.Visible = false;
                    tlpLogicalWarmest2Ch.Visible = false;
                    tlpLogicalCoolest2Ch.Visible = false;
                    tlpPowerOnCt2Ch.Visible = false;
                    tlpSignalLostCt2Ch.Visible = false;
                    tlpCh2PowerOnLevel2Ch.Visible = true;
                    tlpCh2SignalLostSet2Ch.Visible = true;
                    labCh1PowerOnLevel2Ch.Text = "Ch1 Power On Level(%):";
                    labCh2PowerOnLevel2Ch.Text = "Ch2 Power On Level(%):";
                    labCh1SignalLost2Ch.Text = "Ch1 Failure Level(%):";
                    labCh2SignalLost2Ch.Text = "Ch2 Failure Level(%):";

                    break;
                default:
                    labCh1PowerOnLevel2Ch.Text = "Power On Level(%):";
                    labCh1SignalLost2Ch.Text = "Failure Level(%):";

                    tlpPhysicalWarmest2Ch.Visible = false;
                    tlpPhysicalCoolest2Ch.Visible = false;
                    tlpLogicalWarmest2Ch.Visible = false;
                    tlpLogicalCoolest2Ch.Visible = false;
                    tlpPowerOnCt2Ch.Visible = false;
                    tlpSignalLostCt2Ch.Visible = false;
                    tlpCh2PowerOnLevel2Ch.Visible = false;
                    tlpCh2SignalLostSet2Ch.Visible = false;
                    break;
            }

            // Decides the start-time row from the channel count alone. The block below shows it
            // again for model 0x202.
            if (dmxRdmDeviceParameter.ChannelNum == 3)
            {
                tlpStartTimeForTriple.Visible = true;
                txt_startTime.Text = dmxRdmDeviceParameter.StartTime.ToString();
            }
            else
            {
                tlpStartTimeForTriple.Visible = false;
            }

            //triple ch
            if ((dmxRdmDeviceParameter.ChannelNum == 3) ||
                (dmxRdmDeviceParameter.DeviceModelId == 0x202))
            {
                labCh1PowerOnLevel2Ch.Text = "Power On Level(%):";
                labCh1SignalLost2Ch.Text = "Failure Level(%):";
                tlpPhysicalWarmest2Ch.Visible = false;
                tlpPhysicalCoolest2Ch.Visible = false;
                tlpLogicalWarmest2Ch.Visible = false;
                tlpLogicalCoolest2Ch.Visible = false;
                tlpPowerOnCt2Ch.Visible = false;
                tlpSignalLostCt2Ch.Visible = false;
                tlpCh2PowerOnLevel2Ch.Visible = false;
                tlpCh2SignalLostSet2Ch.Visible = false;

                tlpTwinkleFreqForTriple.Visible = true;

                // A stored frequency of 0 is shown as "0". Any other value n is shown as 1000 / n
                // with one decimal, for example 4 becomes 250.0 and 3 becomes 333.3.
                if (dmxRdmDeviceParameter.TwinkleFrequency == 0)
                {
                    txt_TwinkleFreq.Text = dmxRdmDeviceParameter.TwinkleFrequency.ToString();
                }
                else
                {
                    double freq = (double)(dmxRdmDeviceParameter.TwinkleFrequency);
                    txt_TwinkleFreq.Text = Convert.ToDouble((double)(1 / freq * 1000)).ToString("F1");
                }

                tlpStartTimeForTriple.Visible = true;
                txt_startTime.Text = dmxRdmDeviceParameter.StartTime.ToString();
                // The twinkle rows are added to the flow panel here and taken out again in the
                // else branch below. Which rows appear depends on the device's kind and channel
                // count.
                flpRightDown2Ch.Controls.Add(tlpTwinkleFreqForTriple);

                // A model 0x202 device with two channels gets only the Ch1 and Ch2 twinkle rows.
                if (dmxRdmDeviceParameter.ChannelNum == 2)
                {
                    flpRightDown2Ch.Controls.Add(tlp_TwinkleEanbleCh1For3Ch);
                    flpRightDown2Ch.Controls.Add(tlp_TwinkleEanbleCh2For3Ch);
                    // Each bit of ChannelTwinkleState belongs to one channel: bit 0 to Ch1, bit 1
                    // to Ch2, bit 2 to Ch3. A clear bit labels the button "Start" and a set bit
                    // labels it "Stop". For example, a state of 0x05 gives Stop, Start, Stop.
                    btn_TwinkleEanbleCh1For3Ch.Text = ((dmxRdmDeviceParameter.ChannelTwinkleState & 0x01) == 0) ? "Start" : "Stop";
                    btn_TwinkleEanbleCh2For3Ch.Text = ((dmxRdmDeviceParameter.ChannelTwinkleState & 0x02) == 0) ? "Start" : "Stop";

                }
                else if (dmxRdmDeviceParameter.ChannelNum == 3)
                {
                    flpRightDown2Ch.Controls.Add(tlp_TwinkleEanbleCh1For3Ch);
                    flpRightDown2Ch.Controls.Add(tlp_TwinkleEanbleCh2For3Ch);
                    flpRightDown2Ch.Controls.Add(tlp_TwinkleEanbleCh3For3Ch);
                    btn_TwinkleEanbleCh1For3Ch.Text = ((dmxRdmDeviceParameter.ChannelTwinkleState & 0x01) == 0) ? "Start" : "Stop";
                    btn_TwinkleEanbleCh2For3Ch.Text = ((dmxRdmDeviceParameter.ChannelTwinkleState & 0x02) == 0) ? "Start" : "Stop";
                    btn_TwinkleEanbleCh3For3Ch.Text = ((dmxRdmDeviceParameter.ChannelTwinkleState & 0x04) == 0) ? "Start" : "Stop";
                }
            }
            else
            {
                // Devices that are neither three-channel nor model 0x202 get the twinkle and
                // start-time rows hidden, and any twinkle rows added earlier are taken out of the
                // flow panel.
                tlpTwinkleFreqForTriple.Visible = false;
                tlpStartTimeForTriple.Visible = false;
                if (flpRightDown2Ch.Controls.Contains(tlpTwinkleFreqForTriple))
                {
                    flpRightDown2Ch.Controls.Remove(tlpTwinkleFreqForTriple);
                }
                if (flpRightDown2Ch.Controls.Contains(tlp_TwinkleEanbleCh1For3Ch))
                {
                    flpRightDown2Ch.Controls.Remove(tlp_TwinkleEanbleCh1For3Ch);
                }
                if (flpRightDown2Ch.Controls.Contains(tlp_TwinkleEanbleCh2For3Ch))
                {
                    flpRightDown2Ch.Controls.Remove(tlp_TwinkleEanbleCh2For3Ch);
                }
                if (flpRightDown2Ch.Controls.Contains(tlp_TwinkleEanbleCh3For3Ch))
                {
                    flpRightDown2Ch.Controls.Remove(tlp_TwinkleEanbleCh3For3Ch);
                }
            }

            flpRightDown2Ch.ResumeLayout();
        }

        /// <summary>
        /// Clears both curve combo boxes first, so repeated calls do not duplicate entries. It then
        /// fills them with the same descriptions in the same order, so an index means the same
        /// curve in each.
        /// </summary>
        private void UpdateCurveCombox2Ch()
        {
            cbCh1Curve2Ch.Items.Clear();
            cbCh2Curve2Ch.Items.Clear();

            if (dmxRdmDeviceParameter.CurveDescriptionArray != null)
            {
                foreach (CurveDescription cd in dmxRdmDeviceParameter.CurveDescriptionArray)
                {
                    cbCh1Curve2Ch.Items.Add(cd.Description);
                    cbCh2Curve2Ch.Items.Add(cd.Description);
                }

                // A single-channel device maps its stored curve through GetCurrentCurveFromIndex.
                // A two-channel device uses its stored values directly as combo indexes. Other
                // channel counts leave the selection unset.
                if (dmxRdmDeviceParameter.ChannelNum == 1)
                {
                    cbCh1Curve2Ch.SelectedIndex = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(dmxRdmDeviceParameter.CurrentCurve[0]);
                }
                else if (dmxRdmDeviceParameter.ChannelNum == 2)
                {
                    cbCh1Curve2Ch.SelectedIndex = dmxRdmDeviceParameter.CurrentCurve[0];
                    cbCh2Curve2Ch.SelectedIndex = dmxRdmDeviceParameter.CurrentCurve[1];
                }
            }
        }

        /// <summary>
        /// Refreshes personality, bit control, address, label, curve, min level and NTC rows, and
        /// returns the AddressType parsed from the selected personality. It returns false without
        /// doing anything while UpdateRightUp2Ch is set, so a nested call made during the refresh
        /// cannot restart it.
        /// </summary>
        private bool UpdateRightUpPanelContent2Ch(bool UpdatePersonality, out AddressType at)
        {
            Boolean RightTwo = false;
            at = AddressType.unknown;
            if (UpdateRightUp2Ch == true)
            {
                return false;
            }
            else
            {
                UpdateRightUp2Ch = true;
                // The panel is hidden and its layout suspended while it is rebuilt. Both are
                // restored just before the flag is cleared at the end.
                flpRightUp2Ch.Visible = false;
                flpRightUp2Ch.SuspendLayout();

                if (UpdatePersonality)
                {
                    if (dmxRdmDeviceParameter.PersonalityDescription != null)
                    {
                        // CurrentPersonality is 1-based, so personality 1 is entry 0 of
                        // PersonalityDescription.
                        String s1 = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1].ToString().ToUpper();
                        cbPersonality2Ch.Items.Clear();


                        foreach (String personality in dmxRdmDeviceParameter.PersonalityDescription)
                        {
                            cbPersonality2Ch.Items.Add(personality);
                        }

                        cbPersonality2Ch.SelectedItem = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1];
                    }
                }

                // RightTwo is true when the device does not list the 0xE053 parameter. In that
                // case the second curve and min-level rows are shown only for cct personalities.
                if (!dmxRdmDeviceParameter.ManufactureSupportParameter.Contains(StageOutControl2ChCommand))
                {
                    RightTwo = true;
                }


                // The AddressType comes from the combo's current selection, not straight from the
                // device. So without a personality reload, the personality the user has selected
                // decides the layout.
                at = AddressType.unknown;
                // With no selected personality, at stays unknown, and the later checks treat it as
                // neither cct nor solo.
                if (cbPersonality2Ch.SelectedItem != null)
                {
                    at = GetAddressTypeFromStr(cbPersonality2Ch.SelectedItem.ToString());
                }

                tlpCh2Curve2Ch.Visible = false;
                tlpCh2MinLevel2Ch.Visible = false;

                if (UpdatePersonality)
                {
                    // A negative BitControl (none read) hides the row and clears the selection.
                    // Zero selects the first entry, and any positive value selects the second.
                    tlpBitCtrl2Ch.Visible = dmxRdmDeviceParameter.BitControl >= 0;
                    if (dmxRdmDeviceParameter.BitControl >= 0)
                    {
                        if (dmxRdmDeviceParameter.BitControl == 0)
                        {
                            cbBitControl2Ch.SelectedIndex = 0;
                        }
                        else
                        {
                            cbBitControl2Ch.SelectedIndex = 1;
                        }
                    }
                    else
                    {
                        cbBitControl2Ch.SelectedIndex = -1;
                    }

                }
                else if (at == AddressType.cct)
                {
                    cbBitControl2Ch.SelectedIndex = 1;
                }

                // The DMX start address is written as a plain decimal integer.
                tbDmxStartAddress2Ch.Text = String.Format("{0:d}", dmxRdmDeviceParameter.DmxStartAddress);
                tbDeviceLabel2Ch.Text = dmxRdmDeviceParameter.DeviceLabel;

                if (UpdatePersonality)
                {
                    UpdateCurveContent(UpdatePersonality);
                    UpdateMinLevelContent(dmxRdmDeviceParameter);
                }


                // The Ch2 curve row is shown when the personality is cct or the device supports
                // the 0xE053 parameter. Otherwise one unlabelled-channel "Curve" row remains.
                if (at == AddressType.cct || RightTwo == false)
                {
                    tlpCh2Curve2Ch.Visible = true;
                    labCh1CurveCh2.Text = "Ch1 Curve: ";
                    labCh2CurveCh2.Text = "Ch2 Curve: ";
                }
                else
                {
                    labCh1CurveCh2.Text = "Curve: ";
                    tlpCh2Curve2Ch.Visible = false;
                }

                if (at == AddressType.cct || RightTwo == false)
                {
                    labCh1MinLevel2Ch.Text = "Ch1 Min Levle(%): ";
                    labCh2MinLevel2Ch.Text = "Ch2 Min Levle(%): ";
                    tlpCh2MinLevel2Ch.Visible = true;
                }
                else
                {
                    labCh1MinLevel2Ch.Text = "Min Levle(%): ";
                    tlpCh2MinLevel2Ch.Visible = false;
                }
                // Min-level content is loaded a second time here, after the Ch2 min-level row's
                // visibility and labels have been set above.
                if (UpdatePersonality)
                {
                    UpdateMinLevelContent(dmxRdmDeviceParameter);
                }



                // The NTC row is added to the panel and filled only when the reading is zero or
                // more. The row is made visible whenever the device has an NTC, even if the
                // reading is negative.
                if (dmxRdmDeviceParameter.HaveNtc)
                {
                    if (dmxRdmDeviceParameter.NTCValue >= 0)
                    {
                        flpRightUp2Ch.Controls.Add(tlpNtc2Ch);
                        nudNtc2Ch.Value = dmxRdmDeviceParameter.NTCValue;
                        nudNtc2Ch.Text = dmxRdmDeviceParameter.NTCValue.ToString();
                    }
                    tlpNtc2Ch.Visible = true;
                }
                else
                {
                    tlpNtc2Ch.Visible = false;

                }

                // ShowOutputSet is reset on every refresh. It becomes true only for a solo
                // personality on a device with more than one channel and a valid output set.
                dmxRdmDeviceParameter.ShowOutputSet = false;
                if (at == AddressType.solo)
                {
                    if ((dmxRdmDeviceParameter.ChannelNum > 1) && dmxRdmDeviceParameter.OutputSetValid)
                    {
                        dmxRdmDeviceParameter.ShowOutputSet = true;
                    }
                }

                // Without a personality reload, the Ch2 curve and min level mirror Ch1 while the
                // Ch2 curve combo is visible.
                if (!UpdatePersonality)
                {
                    if (cbCh2Curve2Ch.Visible)
                    {
                        cbCh2Curve2Ch.SelectedIndex = cbCh1Curve2Ch.SelectedIndex;
                        dudCh2MinLevel2Ch.Text = dudCh1MinLevel2Ch.Text;
                    }
                }

                flpRightUp2Ch.Visible = true;
                flpRightUp2Ch.ResumeLayout();
                UpdateRightUp2Ch = false;
                return true;
            }
        }

        /// <summary>
        /// Triple-channel version of the upper-right refresh. It sets and clears UpdateRightUp2Ch
        /// but, unlike the two-channel version, does not check it first. The second-channel rows
        /// here need a cct personality, support for the 0xE053 parameter and a model other than
        /// 0x202.
        /// </summary>
        private bool UpdateRightUpPanelContentTripleCh(bool UpdatePersonality, out AddressType at)
        {
            Boolean RightTwo = false;
            at = AddressType.unknown;
            UpdateRightUp2Ch = true;
            flpRightUp2Ch.Visible = false;
            flpRightUp2Ch.SuspendLayout();
            if (UpdatePersonality)
            {
                if (dmxRdmDeviceParameter.PersonalityDescription != null)
                {
                    String s1 = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1].ToString().ToUpper();
                    cbPersonality2Ch.Items.Clear();


                    foreach (String personality in dmxRdmDeviceParameter.PersonalityDescription)
                    {
                        cbPersonality2Ch.Items.Add(personality);
                    }

                    cbPersonality2Ch.SelectedItem = dmxRdmDeviceParameter.PersonalityDescription[dmxRdmDeviceParameter.CurrentPersonality - 1];
                }
            }

            // Model 0x202 counts as lacking the 0xE053 parameter even if the device lists it.
            if (((!dmxRdmDeviceParameter.ManufactureSupportParameter.Contains(StageOutControl2ChCommand))||
                (dmxRdmDeviceParameter.DeviceModelId == 0x202)))
            {
                RightTwo = true;
            }

            at = AddressType.unknown;
            if (cbPersonality2Ch.SelectedItem != null)
            {
                at = GetAddressTypeFromStr(cbPersonality2Ch.SelectedItem.ToString());
            }

            tlpCh2Curve2Ch.Visible = false;
            tlpCh2MinLevel2Ch.Visible = false;

            if (UpdatePersonality)
            {
                // A negative BitControl leaves the current selection as it is, and the row's
                // visibility is not changed here.
                if (dmxRdmDeviceParameter.BitControl >= 0)
                {
                    if (dmxRdmDeviceParameter.BitControl == 0)
                    {
                        cbBitControl2Ch.SelectedIndex = 0;
                    }
                    else
                    {
                        cbBitControl2Ch.SelectedIndex = 1;
                    }
                }

            }
            else if (at == AddressType.cct)
            {
                cbBitControl2Ch.SelectedIndex = 1;
            }

            tbDmxStartAddress2Ch.Text = String.Format("{0:d}", dmxRdmDeviceParameter.DmxStartAddress);
            tbDeviceLabel2Ch.Text = dmxRdmDeviceParameter.DeviceLabel;

            if (UpdatePersonality)
            {
                UpdateCurveContent(UpdatePersonality);
                // The triple min-level content is loaded before and again after the Ch2 row
                // visibility below is set.
                UpdateTripleMinLevelContent(dmxRdmDeviceParameter);
            }

            // The conditions use && here, so the Ch2 curve and min-level rows appear only when the
            // personality is cct and RightTwo is false.
            if (at == AddressType.cct && RightTwo == false)
            {
                tlpCh2Curve2Ch.Visible = true;
                labCh1CurveCh2.Text = "Ch1 Curve: ";
                labCh2CurveCh2.Text = "Ch2 Curve: ";
            }
            else
            {
                labCh1CurveCh2.Text = "Curve: ";
                tlpCh2Curve2Ch.Visible = false;
            }

            if (at == AddressType.cct && RightTwo == false)
            {
                labCh1MinLevel2Ch.Text = "Ch1 Min Levle(%): ";
                labCh2MinLevel2Ch.Text = "Ch2 Min Levle(%): ";
                tlpCh2MinLevel2Ch.Visible = true;
            }
            else
            {
                labCh1MinLevel2Ch.Text = "Min Levle(%): ";
                tlpCh2MinLevel2Ch.Visible = false;
            }

            if (UpdatePersonality)
            {
                UpdateTripleMinLevelContent(dmxRdmDeviceParameter);
            }



            if (dmxRdmDeviceParameter.HaveNtc)
            {
                if (dmxRdmDeviceParameter.NTCValue >= 0)
                {
                    flpRightUp2Ch.Controls.Add(tlpNtc2Ch);
                    nudNtc2Ch.Value = dmxRdmDeviceParameter.NTCValue;
                    nudNtc2Ch.Text = dmxRdmDeviceParameter.NTCValue.ToString();
                }
                tlpNtc2Ch.Visible = true;
            }
            else
            {
                tlpNtc2Ch.Visible = false;

            }

            // Uses the same output-set rule as the two-channel refresh: true only for solo, more
            // than one channel and a valid output set.
            dmxRdmDeviceParameter.ShowOutputSet = false;
            if (at == AddressType.solo)
            {
                if ((dmxRdmDeviceParameter.ChannelNum > 1) && dmxRdmDeviceParameter.OutputSetValid)
                {
                    dmxRdmDeviceParameter.ShowOutputSet = true;
                }
            }

            if (!UpdatePersonality)
            {
                if (cbCh2Curve2Ch.Visible)
                {
                    cbCh2Curve2Ch.SelectedIndex = cbCh1Curve2Ch.SelectedIndex;
                    dudCh2MinLevel2Ch.Text = dudCh1MinLevel2Ch.Text;
                }
            }

            flpRightUp2Ch.Visible = true;
            flpRightUp2Ch.ResumeLayout();
            UpdateRightUp2Ch = false;
            return true;
        }

        /// <summary>
        /// Refreshes the current, daisy-chain, slave, fade-time, aux, output-set and CV output
        /// rows. at decides whether the per-channel output sets can be edited.
        /// </summary>
        private void UpdateLeftDownPanelContent2Ch(bool UpdatePersonality, AddressType at)
        {
            bool temp = false;
            flpLeftDown2Ch.SuspendLayout();
            // Only one current row is listed unless the device supports the 0xE053 parameter, in
            // which case every channel gets a row.
            int iChNum = 1;
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains(StageOutControl2ChCommand))
            {
                iChNum = dmxRdmDeviceParameter.ChannelNum;
            }

            if (dmxRdmDeviceParameter.Current != null)
            {
                if (UpdatePersonality)
                {
                    // ListCurrentControl and ListCurrentTablePanel are parallel lists indexed by
                    // channel. Current must have at least iChNum entries.
                    for (int i = 0; i < iChNum; i++)
                    {
                        TextBox tb = ListCurrentControl[i] as TextBox;
                        tb.Text = dmxRdmDeviceParameter.Current[i].ToString();
                        ListCurrentTablePanel[i].Visible = true;
                    }
                }
                // Rows beyond iChNum are hidden even when values are not reloaded, so leftover
                // rows from a device with more channels do not stay visible.
                if (iChNum < ListCurrentTablePanel.Count)
                {
                    for (int i = iChNum; i < ListCurrentTablePanel.Count; i++)
                    {
                        ListCurrentTablePanel[i].Visible = false;
                    }
                }

                labCh1Current2Ch.Text = "Ch1 Max Current(mA):";
                labCh2Current2Ch.Text = "Ch2 Max Current(mA):";
            }

            // A DaisyChainMode of -1 means the device has none, and the row is removed. Any other
            // value is used directly as the combo index. The Contains checks keep the row from
            // being added twice.
            if (dmxRdmDeviceParameter.DaisyChainMode != -1)
            {
                daisyComboBox.SelectedIndex = dmxRdmDeviceParameter.DaisyChainMode;
                if (!flpLeftDown2Ch.Controls.Contains(daisyTableLayoutPanel))
                {
                    flpLeftDown2Ch.Controls.Add(daisyTableLayoutPanel);
                }
            }
            else
            {
                if (flpLeftDown2Ch.Controls.Contains(daisyTableLayoutPanel))
                {
                    flpLeftDown2Ch.Controls.Remove(daisyTableLayoutPanel);
                }
            }

            // Same rule for SlaveCount: -1 removes the row, and any other value goes into the
            // numeric box.
            if (dmxRdmDeviceParameter.SlaveCount != -1)
            {
                slaveNumericUpDown.Value = dmxRdmDeviceParameter.SlaveCount;
                if (!flpLeftDown2Ch.Controls.Contains(slaveTableLayoutPanel))
                {
                    flpLeftDown2Ch.Controls.Add(slaveTableLayoutPanel);
                }
            }
            else
            {
                if (flpLeftDown2Ch.Controls.Contains(slaveTableLayoutPanel))
                {
                    flpLeftDown2Ch.Controls.Remove(slaveTableLayoutPanel);
                }
            }



            // The fade-time row is shown only when UpdateFadeTimeContent2Ch returns true. The
            // aux-enable row below follows the same pattern with UpdateAuxEnableContent.
            tlpFadeTime2Ch.Visible = UpdateFadeTimeContent2Ch();

            if (UpdateAuxEnableContent())
            {
                tlpAuxEnable2Ch.Visible = true;
            }
            else
            {
                tlpAuxEnable2Ch.Visible = false;
            }

            // A one-row layout turns CV output support off. The CV block further down then hides
            // the CV rows and shows only the current rows.
            if (iChNum == 1)
            {
                dmxRdmDeviceParameter.CvOutputSupported = false;
            }
            else
            {
                // Output sets are handled only when OutputSet has at least one entry per channel.
                // Otherwise both output-set rows are hidden.
                if ((dmxRdmDeviceParameter.OutputSet != null) && (((dmxRdmDeviceParameter.OutputSet).Count()) >= dmxRdmDeviceParameter.ChannelNum))
                {
                    // For non-solo personalities, both channels' output sets are forced to 0x27,
                    // their combos are disabled and hidden, and the current boxes stay editable.
                    // Each channel's OutputSetChangeHandle entry is cleared before its combo is
                    // refreshed.
                    if (at != AddressType.solo)
                    {
                        dmxRdmDeviceParameter.OutputSet[0] = 0x27;
                        dmxRdmDeviceParameter.OutputSet[1] = 0x27;

                        cbCh2OutputSet2Ch.Enabled = false;
                        cbCh1OutputSet2Ch.Enabled = false;

                        tbCh1Current2Ch.Enabled = true;
                        tbCh2Current2Ch.Enabled = true;

                        OutputSetChangeHandle[0] = false;
                        UpdateOutputSetCombox2Ch(0);

                        OutputSetChangeHandle[1] = false;
                        UpdateOutputSetCombox2Ch(1);

                        tlpCh1OutputSet2Ch.Visible = false;
                        tlpCh2OutputSet2Ch.Visible = false;
                    }
                    else if (at == AddressType.solo)
                    {
                        cbCh2OutputSet2Ch.Enabled = true;
                        cbCh1OutputSet2Ch.Enabled = true;

                        tlpCh1OutputSet2Ch.Visible = true;
                        tlpCh2OutputSet2Ch.Visible = true;

                        OutputSetChangeHandle[0] = false;
                        UpdateOutputSetCombox2Ch(0);
                        OutputSetChangeHandle[1] = false;
                        UpdateOutputSetCombox2Ch(1);
                    }
                }
                else
                {
                    tlpCh1OutputSet2Ch.Visible = false;
                    tlpCh2OutputSet2Ch.Visible = false;
                }
            }

            // Without CV output support, only the current rows are shown. The Ch2 current row
            // appears only when more than one row is listed.
            if (!dmxRdmDeviceParameter.CvOutputSupported)
            {
                tlpCvOutputSet2Ch.Visible = false;
                tlpCvOutputVoltage2Ch.Visible = false;
                tlpCvOutputChangeLight2Ch.Visible = false;
                tlpCh1Current2Ch.Visible = true;
                tlpCh2Current2Ch.Visible = iChNum > 1;
                tbCh1Current2Ch.Enabled = true;
                tbCh2Current2Ch.Enabled = true;
            }
            else
            {
                tlpCvOutputSet2Ch.Visible = true;
                tlpCvOutputVoltage2Ch.Visible = true;
                tlpCvOutputChangeLight2Ch.Visible = true;

                // With CV support, selection index 0 shows the current rows and hides the voltage
                // and light rows, and any other index does the reverse. The choice follows the
                // combo's selection as it is at this point; the reload below sets the combo from
                // the device afterwards.
                if (cbCvOutputSet2Ch.SelectedIndex == 0)
                {
                    tlpCvOutputVoltage2Ch.Visible = false;
                    tlpCvOutputChangeLight2Ch.Visible = false;
                    tlpCh1Current2Ch.Visible = true;
                    tlpCh2Current2Ch.Visible = true;
                    UpdateOutputSetVisible2Ch(0);
                }
                else
                {
                    tlpCvOutputVoltage2Ch.Visible = true;
                    tlpCvOutputChangeLight2Ch.Visible = true;
                    tlpCh1Current2Ch.Visible = false;
                    tlpCh2Current2Ch.Visible = false;
                    UpdateOutputSetVisible2Ch(1);
                }
            }

            if (UpdatePersonality)
            {
                if (dmxRdmDeviceParameter.CvOutputSupported)
                {
                    // CvOutputChange is cleared before the combo's selection is set from the
                    // device.
                    CvOutputChange = false;
                    cbCvOutputSet2Ch.SelectedIndex = (int)dmxRdmDeviceParameter.CvOutputSet;
                    // The stored voltage is shown divided by 100, with a point inserted before its
                    // last two digits: 5 becomes "0.05", 42 becomes "0.42" and 1200 becomes
                    // "12.00".
                    string voltage = dmxRdmDeviceParameter.CvOutputVoltage.ToString();
                    if (voltage.Length == 1)
                    {
                        tbCvOutputVoltage2Ch.Text = "0.0" + voltage;
                    }
                    else if (voltage.Length == 2)
                    {
                        tbCvOutputVoltage2Ch.Text = "0." + voltage;
                    }
                    else
                    {
                        tbCvOutputVoltage2Ch.Text = voltage.Substring(0, voltage.Length - 2) + "." + voltage.Substring(voltage.Length - 2);
                    }

                    cbCvOutputLightChanged2Ch.Checked = dmxRdmDeviceParameter.CvOutputChangeLight;

                    // The voltage box and the light-change checkbox can be edited only when the
                    // second CV mode (index 1) is selected.
                    if (cbCvOutputSet2Ch.SelectedIndex == 1)
                    {
                        tbCvOutputVoltage2Ch.Enabled = true;
                        cbCvOutputLightChanged2Ch.Enabled = true;
                        temp = true;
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

            // The lower-left flow panel is put into its group box if it is not already there, so
            // it is never added twice.
            if (!gbLeftDown2Ch.Controls.Contains(flpLeftDown2Ch))
            {
                gbLeftDown2Ch.Controls.Add(flpLeftDown2Ch);
            }

            // CheckOutputSet2Ch runs only when CV output is supported. It runs after all values
            // and visibilities above have been set.
            if (dmxRdmDeviceParameter.CvOutputSupported)
            {
                CheckOutputSet2Ch();
            }
            flpLeftDown2Ch.Visible = true;
            flpLeftDown2Ch.ResumeLayout();
        }

        #endregion
    }
}

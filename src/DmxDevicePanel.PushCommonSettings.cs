/*
 * Copies the values a user typed or picked on the DMX device panel into the shared
 * dmxRdmDeviceParameter object, one setting group per Push method, and queues the matching
 * dmxRdmProtocolImplement writer for each group. Every Push method takes the same Queue of
 * Action<DmxRdmDeviceParameter>; it only fills the queue and never runs a writer itself. A method
 * reads its controls, checks each value against bounds through InputValueValidCheck, stores the
 * value on the shared parameter object, and enqueues its writer last. A value out of range throws
 * ArgumentException before that enqueue. Many methods return early, queueing nothing, when the
 * controls for their setting are hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartKeyTool.ProtocolHandle;
using System.Drawing;
using SmartKeyTool.Help;
using System.Windows;
using System.Windows.Forms;
using System.Linq.Expressions;
using DmxDeviceType = SmartKeyTool.ProtocolHandle.KeyCommand.DeviceType;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        #region Push Values From GUI To Internal Values


        #region Min Level
        /// <summary>
        /// Validates the single channel-1 min-level box and stores it as channel 0's min level. The
        /// lower bound depends on the device type: a triple driver uses the device-reported
        /// MinMinLevelPercent, and every other type uses a fixed 0.1. DIM_LEVEL_MAX is the upper
        /// bound in both cases.
        /// </summary>
        private void PushMinLevelParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            double minDimValue;
            if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverTriple)
            {
                if (!InputValueValidCheck.CheckUpDownDomainValid(dudCh1MinLevel2Ch, DIM_LEVEL_MAX, dmxRdmDeviceParameter.MinMinLevelPercent, out minDimValue))
                {
                    throw new ArgumentException("Min Level Parameter Wrong");
                }
            }
            else
            {
                if (!InputValueValidCheck.CheckUpDownDomainValid(dudCh1MinLevel2Ch, DIM_LEVEL_MAX, 0.1, out minDimValue))
                {
                    throw new ArgumentException("Min Level Parameter Wrong");
                }
            }
            // The percent goes through SetMinLevelPercent rather than into MinLevel directly, so
            // any conversion to the stored level happens there.
            dmxRdmDeviceParameter.SetMinLevelPercent(0, minDimValue);
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteMinLevel);
        }
        /// <summary>
        /// Per-channel version of the min-level push. It reads one DomainUpDown per channel from
        /// ListMinLevelUpDown by channel index, so that list must hold at least ChannelNum entries.
        /// </summary>
        private void PushChannelMinLevelParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            // Reallocates MinLevel when it is missing or shorter than ChannelNum. The new array is
            // all zeros, so any levels stored before are dropped before the loop below refills
            // every channel.
            if ((null == dmxRdmDeviceParameter.MinLevel) || (dmxRdmDeviceParameter.MinLevel.Count() < dmxRdmDeviceParameter.ChannelNum))
            {
                dmxRdmDeviceParameter.MinLevel = new int[dmxRdmDeviceParameter.ChannelNum];
            }
            double minDimValue = 0;
            // The personality only chooses the wording of the error. For cct and solo the message
            // names no channel; for the others it names the zero-based index i, so the first
            // channel reads "Channel 0".
            AddressType type = GetAddressTypeFromStr(cbPersonality2Ch.SelectedItem.ToString());

            if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverTriple)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    DomainUpDown dudDim;
                    dudDim = ListMinLevelUpDown[i] as DomainUpDown;

                    // For a triple driver the floor is MinMinLevelPercent, matching
                    // PushMinLevelParameter.
                    if (!InputValueValidCheck.CheckUpDownDomainValid(dudDim, DIM_LEVEL_MAX, dmxRdmDeviceParameter.MinMinLevelPercent, out minDimValue))
                    {
                        if (dudDim.Enabled)
                        {
                            if (type == AddressType.cct || type == AddressType.solo)
                            {
                                throw new ArgumentException("Min Level Parameter Wrong");
                            }
                            else
                            {
                                throw new ArgumentException("Channel " + i.ToString() + " Min Level Parameter Wrong");
                            }
                        }
                        else
                        {
                            // A disabled box with an invalid value does not stop the push. That
                            // channel gets 0.1 percent instead of the text in the box.
                            minDimValue = 0.1;
                        }
                    }
                    // Channels are stored as the loop goes. If channel 2 throws, channels 0 and 1
                    // have already been changed on dmxRdmDeviceParameter even though no writer is
                    // queued.
                    dmxRdmDeviceParameter.SetMinLevelPercent(i, minDimValue);
                }
            }
            else
            {
                for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    DomainUpDown dudDim;
                    dudDim = ListMinLevelUpDown[i] as DomainUpDown;

                    // Non-triple devices use the fixed 0.1 floor, as in the single-channel method.
                    if (!InputValueValidCheck.CheckUpDownDomainValid(dudDim, DIM_LEVEL_MAX, 0.1, out minDimValue))
                    {
                        if (dudDim.Enabled)
                        {
                            if (type == AddressType.cct || type == AddressType.solo)
                            {
                                throw new ArgumentException("Min Level Parameter Wrong");
                            }
                            else
                            {
                                throw new ArgumentException("Channel " + i.ToString() + " Min Level Parameter Wrong");
                            }
                        }
                        else
                        {
                            minDimValue = 0.1;
                        }
                    }
                    dmxRdmDeviceParameter.SetMinLevelPercent(i, minDimValue);
                }
            }

            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteChannelMinLevel);
        }
        /// <summary>
        /// Ignores the GUI and sets every channel's max level to LEVEL_MAX, then queues the
        /// per-channel writer. It indexes MaxLevel directly, so the array must already hold
        /// ChannelNum entries.
        /// </summary>
        private void PushChannelMaxLevelParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            for (int ch = 0; ch < dmxRdmDeviceParameter.ChannelNum; ch++)
            {
                dmxRdmDeviceParameter.MaxLevel[ch] = LEVEL_MAX;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteChannelMaxLevel);
        }
        /// <summary>
        /// Same as the per-channel max push, but it first creates MaxLevel when it is null and
        /// queues the whole-device WriteMaxLevel writer instead.
        /// </summary>
        private void PushMaxLevelParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (null == dmxRdmDeviceParameter.MaxLevel)
            {
                dmxRdmDeviceParameter.MaxLevel = new int[dmxRdmDeviceParameter.ChannelNum];
            }
            for (int ch = 0; ch < dmxRdmDeviceParameter.ChannelNum; ch++)
            {
                dmxRdmDeviceParameter.MaxLevel[ch] = LEVEL_MAX;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteMaxLevel);
        }
        #endregion


        #region Current
        /// <summary>
        /// Reads one current TextBox per entry of Current. Each box is checked between that
        /// channel's CurrentSetMin and MaxCurrent. With no current array at all, nothing is queued.
        /// </summary>
        private void PushCurrentSetting(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if ((dmxRdmDeviceParameter.Current == null) || (dmxRdmDeviceParameter.Current.Length == 0))
            {
                return;
            }

            for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; i++)
            {
                int value = 0;
                TextBox current;
                current = ListCurrentControl[i] as TextBox;
                // A hidden box is skipped and keeps the channel's previous Current value. The
                // writer is still queued even if every box is hidden.
                if (!current.Visible)
                {
                    continue;
                }
                if (!InputValueValidCheck.CheckTextBoxValueValid(current, dmxRdmDeviceParameter.MaxCurrent[i], dmxRdmDeviceParameter.CurrentSetMin[i], out value))
                {
                    // Unlike the min-level messages, this one numbers channels from 1: index 0
                    // reports "Channel 1".
                    throw new ArgumentException("Channel " + (i + 1).ToString() + " Current Value Wrong");
                }
                dmxRdmDeviceParameter.Current[i] = value;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCurrentSetting);
        }


        #endregion

        #region Daisy Chain

        /// <summary>
        /// Stores the combo's selected index as the daisy-chain mode, so the order of the combo
        /// items must match the mode numbering the writer expects.
        /// </summary>
        private void PushDaisyChain(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(daisyTableLayoutPanel))
            {
                return;
            }
            dmxRdmDeviceParameter.DaisyChainMode = daisyComboBox.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDaisyChain);

        }
        #endregion

        #region Slave Count

        /// <summary>
        /// Slave count comes from a NumericUpDown whose decimal value Convert.ToInt32 rounds to the
        /// nearest integer, with ties going to even (2.5 becomes 2). Only the upper limit of 32 is
        /// checked here; the lower limit is whatever the control allows.
        /// </summary>
        private void PushSlaveCount(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(slaveTableLayoutPanel))
            {
                return;
            }

            int slaveCount = Convert.ToInt32(slaveNumericUpDown.Value);
            if (slaveCount > 32)
            {
                throw new ArgumentException("Slave Count Parameter Wrong");
            }

            dmxRdmDeviceParameter.SlaveCount = slaveCount;

            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSlaveCount);
        }

        #endregion

        #region NTC
        /// <summary>
        /// Accepts the NTC value only from MinVBusVoltage to 125 inclusive, after the same rounding
        /// conversion as the slave count.
        /// </summary>
        private void PushNTCValue(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpNtc2Ch))
            {
                return;
            }

            int NTCValue = Convert.ToInt32(this.nudNtc2Ch.Value);
            if (NTCValue < MinVBusVoltage || NTCValue > 125)
            {
                throw new ArgumentException("NTC Value Parameter Wrong");
            }

            dmxRdmDeviceParameter.NTCValue = NTCValue;

            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteNtcValue);
        }

        #endregion

        #region Aux Enable

        /// <summary>
        /// Maps the AUX combo to the output type by index. Index 1 means Enable; index 0 or any
        /// index above 1 means Disable. Only "no selection" (-1) is rejected.
        /// </summary>
        private void PushAuxEnable(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpAuxEnable2Ch))
            {
                return;
            }

            int id = this.cbAuxEnable2Ch.SelectedIndex;
            if (id < 0)
            {
                throw new ArgumentException("Please select AUX Enable");
            }

            if (id == 1)
            {
                dmxRdmDeviceParameter.AuxEnable = AuxOutputType.Enable;
            }
            else
            {
                dmxRdmDeviceParameter.AuxEnable = AuxOutputType.Disable;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WirteAuxEnable);
        }



        #endregion

        #region Curve

        /// <summary>
        /// Only channel 0's curve is taken from the GUI; CurrentCurve must already exist with at
        /// least one slot. A disabled or hidden curve combo skips the push and queues nothing.
        /// </summary>
        private void PushCurveParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!cbCh1Curve2Ch.Enabled || !cbCh1Curve2Ch.Visible)
            {
                return;
            }
            dmxRdmDeviceParameter.CurrentCurve[0] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh1Curve2Ch.SelectedIndex);
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCurve);
        }
        /// <summary>
        /// The curve combos are filled by channel-count thresholds. Two or more channels set curves
        /// 0 and 1, and four or more also set curves 2 and 3. With 3 channels only curves 0 and 1
        /// change; with 1 channel none change, yet the writer is still queued.
        /// </summary>
        private void PushChannelCurveParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!cbCh1Curve2Ch.Enabled || !cbCh1Curve2Ch.Visible)
            {
                return;
            }
            if (dmxRdmDeviceParameter.ChannelNum >= 2)
            {
                dmxRdmDeviceParameter.CurrentCurve[0] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh1Curve2Ch.SelectedIndex);
                dmxRdmDeviceParameter.CurrentCurve[1] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh2Curve2Ch.SelectedIndex);
            }
            if (dmxRdmDeviceParameter.ChannelNum >= 4)
            {
                dmxRdmDeviceParameter.CurrentCurve[2] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh3Curve4Ch.SelectedIndex);
                dmxRdmDeviceParameter.CurrentCurve[3] = dmxRdmDeviceParameter.GetCurrentCurveFromIndex(cbCh4Curve4Ch.SelectedIndex);
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteChannelCurve);
        }
        #endregion

        #region Power On Level

        /// <summary>
        /// Fills PowerOnLevel in one of two modes. When ManufactureSupportParameter contains
        /// 0xE053, every channel is read from its own box in ListPowerOnSetControl. Otherwise only
        /// the first box is read, into channel 0. A power-on colour temperature is taken in either
        /// mode when its box is shown.
        /// </summary>
        private void PushPowerOnLevel(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            double powerOnDimValue;
            double channelDimValue;
            // The 0xE053 test sits in the loop condition, so without that entry the loop body
            // never runs and the block after the loop handles channel 0.
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum && dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xE053); i++)
            {
                TextBox tbPowerOnDim;
                tbPowerOnDim = ListPowerOnSetControl[i] as TextBox;
                // A dual driver set to one channel treats the box as a raw value, not a percent.
                // The upper bound is LevelToPercent of LEVEL_MAX under that channel's current
                // curve, and the accepted number is stored as an int with no PercentToLevel
                // conversion. Because of that, the curve push must run first for the bound to
                // match the chosen curve.
                if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverDual && dmxRdmDeviceParameter.ChannelNum == 1)
                {
                    channelDimValue = 255;
                    double percent = dmxRdmDeviceParameter.LevelToPercent(LEVEL_MAX, dmxRdmDeviceParameter.CurrentCurve[i]);
                    if (!InputValueValidCheck.CheckTextBoxValueValid(tbPowerOnDim, percent, 0, out channelDimValue))
                    {
                        if (dmxRdmDeviceParameter.ChannelNum == 1)
                        {
                            throw new ArgumentException("Power On Value Parameter Wrong");
                        }
                        else
                        {
                            throw new ArgumentException("Ch" + (i + 1).ToString() + " Power On Value Parameter Wrong");
                        }
                    }
                    dmxRdmDeviceParameter.PowerOnLevel[i] = (int)channelDimValue;
                }
                else
                {
                    // Every other device reads a percent between 0 and DIM_LEVEL_MAX and converts
                    // it per channel with PercentToLevel.
                    if (!InputValueValidCheck.CheckTextBoxValueValid(tbPowerOnDim, DIM_LEVEL_MAX, 0, out powerOnDimValue))
                    {
                        throw new ArgumentException("Ch" + (i + 1).ToString() + " Power On Value Parameter Wrong");
                    }
                    dmxRdmDeviceParameter.PowerOnLevel[i] = dmxRdmDeviceParameter.PercentToLevel(i, powerOnDimValue);
                }
            }
            if (!dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xE053))
            {
                TextBox tbPowerOnDim;
                tbPowerOnDim = ListPowerOnSetControl[0] as TextBox;
                if (!InputValueValidCheck.CheckTextBoxValueValid(tbPowerOnDim, DIM_LEVEL_MAX, 0, out powerOnDimValue))
                {
                    throw new ArgumentException("Ch" + (1).ToString() + " Power On Value Parameter Wrong");
                }
                // On a triple driver, 0 (off) is always accepted. Any other power-on percent below
                // MinMinLevelPercent turns the box text red and throws.
                if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverTriple)
                {
                    if (powerOnDimValue != 0)
                    {
                        if (powerOnDimValue < dmxRdmDeviceParameter.MinMinLevelPercent)
                        {
                            tbPowerOnDim.ForeColor = Color.Red;
                            throw new ArgumentException("Power On Level Parameter Wrong");
                        }
                    }
                }
                dmxRdmDeviceParameter.PowerOnLevel[0] = dmxRdmDeviceParameter.PercentToLevel(0, powerOnDimValue);
            }
            int dimCct = 0;
            // The CT is read only when both the box and its layout panel are visible. The check
            // passes LogicCoolest as the upper bound and LogicWarmest as the lower one, and the
            // accepted value goes into both PowerOnCt entries.
            if ((tbPowerOnCt2Ch.Visible) && tlpPowerOnCt2Ch.Visible)
            {
                TextBox tbCctValue = this.tbPowerOnCt2Ch;
                if (!InputValueValidCheck.CheckTextBoxValueValid(tbCctValue, dmxRdmDeviceParameter.CCTAttr.LogicCoolest, dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out dimCct))
                {
                    throw new ArgumentException("Power On CT Wrong");
                }
                dmxRdmDeviceParameter.PowerOnCt[0] = dimCct;
                dmxRdmDeviceParameter.PowerOnCt[1] = dimCct;
            }
            // Reached whenever no check throws, so this writer is queued even when no channel loop
            // ran.
            PushQueue.Enqueue(dmxRdmProtocolImplement.WritePowerOnLevel);
        }



        #endregion

        #region Signal Lost Delay
        /// <summary>
        /// Handles delay and level together and needs both the delay panel and the channel-1
        /// signal-lost panel visible; if either is hidden, nothing is queued.
        /// </summary>
        private void PushILossOfSignalDelayAndLevel(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpDelayTime2Ch) || !CheckControlVisible(tlpCh1SignalLostSet2Ch))
            {
                return;
            }
            int delayTime = 0;
            int level;
            // Only when the level combo reads HOLD (case and whitespace ignored) does the delay get
            // 0xffff, which is 65535, and the level stay as read. That is also the top of the typed
            // range below.
            if (cbCh1SignalLostSet2Ch.Text.Trim().ToUpper() == "HOLD")
            {
                dmxRdmDeviceParameter.LossOfSignalDelay = 0xffff;
            }
            else
            {
                // A typed delay must lie from 13 to 65535, so it can reach the same number the
                // HOLD case stores.
                if (!InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime2Ch, 65535, 13, out delayTime))
                {
                    throw new ArgumentException("Loss Of Signal Delay Time Value Parameter Wrong");
                }
                dmxRdmDeviceParameter.LossOfSignalDelay = delayTime;
                // The combo text is validated here as a level from 0 to LEVEL_MAX, not as a
                // percent as in the failure-level methods.
                if (!InputValueValidCheck.CheckComboBoxValueValid(cbCh1SignalLostSet2Ch, LEVEL_MAX, 0, out level))
                {
                    throw new ArgumentException("Loss Of Signal Delay Level Value Parameter Wrong");
                }
                dmxRdmDeviceParameter.LossOfSignalLevel = level;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteILossOfSignalDelayAndLevle);
        }
        #endregion

        #region Fade Time

        /// <summary>
        /// Needs a visible fade-time panel and a non-null DmxFadeTimeDesc. The combo index is
        /// stored as the fade-time code, so the item order must match the device's list.
        /// </summary>
        private void PushFadeTime(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpFadeTime2Ch) || dmxRdmDeviceParameter.DmxFadeTimeDesc == null)
            {
                return;
            }
            dmxRdmDeviceParameter.DmxFadeTime = cbFadeTime2Ch.SelectedIndex;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteFadeTime);
        }

        #endregion

        #region Output Set
        /// <summary>
        /// Edits the output-set bytes in place for a given personality. The mask 0xf3 clears bits
        /// 0x04 and 0x08, then 0x04 is set again for a channel whose combo has index 1. For
        /// example, 0x0F becomes 0x03 and then 0x07.
        /// </summary>
        private void UpdateOutputSet2Ch(AddressType at)
        {
            switch (at)
            {
                case AddressType.solo:
                    {
                        // Two bytes map one-to-one to channels 1 and 2. With four bytes, channels
                        // 1 and 2 land on bytes 1 and 3, and bytes 0 and 2 are left as they were.
                        if (dmxRdmDeviceParameter.OutputSet.Count() == 2)
                        {
                            dmxRdmDeviceParameter.OutputSet[0] &= 0xf3;
                            dmxRdmDeviceParameter.OutputSet[1] &= 0xf3;
                            if (cbCh1OutputSet2Ch.SelectedIndex == 1)
                            {
                                dmxRdmDeviceParameter.OutputSet[0] |= 0x04;
                            }
                            if (cbCh2OutputSet2Ch.SelectedIndex == 1)
                            {
                                dmxRdmDeviceParameter.OutputSet[1] |= 0x04;
                            }
                        }
                        else if (dmxRdmDeviceParameter.OutputSet.Count() == 4)
                        {
                            dmxRdmDeviceParameter.OutputSet[1] &= 0xf3;
                            dmxRdmDeviceParameter.OutputSet[3] &= 0xf3;
                            if (cbCh1OutputSet2Ch.SelectedIndex == 1)
                            {
                                dmxRdmDeviceParameter.OutputSet[1] |= 0x04;
                            }
                            if (cbCh2OutputSet2Ch.SelectedIndex == 1)
                            {
                                dmxRdmDeviceParameter.OutputSet[3] |= 0x04;
                            }
                        }
                        break;
                    }
                // Any personality other than solo sets 0x04 on the first two bytes without looking
                // at the combos, so the array must have at least two entries.
                default:
                    {
                        dmxRdmDeviceParameter.OutputSet[0] |= 0x04;
                        dmxRdmDeviceParameter.OutputSet[1] |= 0x04;
                        break;
                    }
            }
        }

        /// <summary>
        /// Sends the push to the routine for 2, 3 or 4 channels. Any other channel count queues
        /// nothing.
        /// </summary>
        private void PushOutputSet(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (dmxRdmDeviceParameter.ChannelNum == 2)
            {
                PushOutputSet2ch(dmxRdmDeviceParameter, PushQueue);
            }
            else if (dmxRdmDeviceParameter.ChannelNum == 3)
            {
                PushOutputSet3ch(dmxRdmDeviceParameter, PushQueue);
            }
            else if (dmxRdmDeviceParameter.ChannelNum == 4)
            {
                PushOutputSet4ch(dmxRdmDeviceParameter, PushQueue);
            }
        }

        /// <summary>
        /// Output-set push for triple drivers. It needs the output-set panel visible and a
        /// personality selected, and an unknown personality throws before anything is changed.
        /// </summary>
        private void PushOutputSetForTripleDriver(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!tlpCh1OutputSet2Ch.Visible)
            {
                return;
            }
            if (cbPersonality2Ch.SelectedItem == null)
            {
                return;
            }
            var selectedAddressType = cbPersonality2Ch.SelectedItem.ToString();
            AddressType type = AddressType.unknown;
            type = GetAddressTypeFromStr(selectedAddressType);
            if (type == AddressType.unknown)
            {
                throw new ArgumentException("Personality not supported!");
            }
            if (null != dmxRdmDeviceParameter.OutputSet)
            {
                // The bytes are updated and checked only when OutputSet holds exactly three
                // entries and there are at least three output controls. In that case the solo
                // branch of UpdateOutputSet2Ch matches neither its 2 nor its 4 entry test and
                // leaves the bytes as stored. In every other case the writer is queued without
                // that check.
                if (dmxRdmDeviceParameter.OutputSet.Count() == 3)
                {
                    if (ListOutputSetControl.Count >= 3)
                    {
                        UpdateOutputSet2Ch(type);
                        // Rejects a set in which none of the three bytes has bit 0x04, so at least
                        // one channel must keep that bit.
                        if (((dmxRdmDeviceParameter.OutputSet[0] & 0x04) == 0x00)
                            && ((dmxRdmDeviceParameter.OutputSet[1] & 0x04) == 0x00)
                            && ((dmxRdmDeviceParameter.OutputSet[2] & 0x04) == 0x00))
                        {
                            throw new ArgumentException("Output Set Error!");
                        }
                    }
                }
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteOutputSet);

        }
        #endregion

        #region System Failure Level
        /// <summary>
        /// Builds SystemFailureLevelSetting from the channel-1, channel-2 and CT signal-lost
        /// controls plus the delay box. The channel-1 panel gates the whole method: when it is
        /// hidden, the method returns before any field changes and nothing is queued.
        /// </summary>
        private void PushFailureLevel(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int ctValue;
            double chOneDimValue = 0;
            double chTwoDimValue = 0;
            int actionOne;
            int actionCt;
            //ch1 start
            if (CheckControlVisible(tlpCh1SignalLostSet2Ch))
            {
                // HOLD gives action 0. The level is still written, using chOneDimValue's starting
                // value 0 converted by PercentToLevel.
                if (cbCh1SignalLostSet2Ch.Text == HOLD)
                {
                    cbCh1SignalLostSet2Ch.ForeColor = Color.Black;
                    actionOne = 0;
                }
                else
                {
                    actionOne = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cbCh1SignalLostSet2Ch, DIM_LEVEL_MAX, 0, out chOneDimValue))
                    {
                        cbCh1SignalLostSet2Ch.ForeColor = Color.Red;
                        throw new ArgumentException("Failure Level Parameter Wrong");
                    }
                    // As in PushPowerOnLevel, a triple driver accepts 0 but rejects any other
                    // percent below MinMinLevelPercent.
                    if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverTriple)
                    {
                        if (chOneDimValue != 0)
                        {
                            if (chOneDimValue < dmxRdmDeviceParameter.MinMinLevelPercent)
                            {
                                cbCh1SignalLostSet2Ch.ForeColor = Color.Red;
                                throw new ArgumentException("Failure Level Parameter Wrong");
                            }
                        }
                    }
                }
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[0] = dmxRdmDeviceParameter.PercentToLevel(0, chOneDimValue);
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[0] = (byte)actionOne;
            }
            else
            {
                return;
            }
            //ch1 end
            //ch2 start
            if (CheckControlVisible(tlpCh2SignalLostSet2Ch) && tlpCh2SignalLostSet2Ch.Visible)
            {
                // Channel 2 uses the same HOLD/level rules as channel 1 but has no triple-driver
                // floor.
                if (cbCh2SignalLostSet2Ch.Text == HOLD)
                {
                    cbCh2SignalLostSet2Ch.ForeColor = Color.Black;
                    actionCt = 0;
                }
                else
                {
                    actionCt = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cbCh2SignalLostSet2Ch, DIM_LEVEL_MAX, 0, out chTwoDimValue))
                    {
                        cbCh2SignalLostSet2Ch.ForeColor = Color.Red;
                        throw new ArgumentException("Failure Level Parameter Wrong");
                    }
                }
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = (byte)actionCt;
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[1] = dmxRdmDeviceParameter.PercentToLevel(1, chTwoDimValue);
            }
            //ch2 end
            //cct start
            if (CheckControlVisible(tlpSignalLostCt2Ch) && tlpSignalLostCt2Ch.Visible)
            {
                // ctValue starts at LogicCoolest and keeps that value under HOLD. The CT field is
                // written only when action is 1, so HOLD keeps the earlier Cct[0].
                ctValue = dmxRdmDeviceParameter.CCTAttr.LogicCoolest;
                if (cbSignalLostCt2Ch.Text == HOLD)
                {
                    cbCh1SignalLostSet2Ch.ForeColor = Color.Black;
                    actionOne = 0;
                }
                else
                {
                    actionOne = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cbSignalLostCt2Ch, dmxRdmDeviceParameter.CCTAttr.LogicCoolest, dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out ctValue))
                    {
                        throw new ArgumentException("Failure CCT Parameter Wrong");
                    }
                }

                // This writes Action[1], the same slot the channel-2 block set, so when both
                // panels are shown the CT combo's choice is the one kept.
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = (byte)actionOne;
                if (actionOne == 1)
                {
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0] = ctValue;
                }
            }
            //cct end
            //delay time start
            int delayTime = 1000;
            if (CheckControlVisible(tlpDelayTime2Ch))
            {
                if (!InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime2Ch, 65535, 1000, out delayTime))
                {
                    throw new ArgumentException("Delay Time Parameter Wrong");
                }
            }
            if (delayTime < 1000)
            {
                delayTime = 1000;
            }

            dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime = (ushort)delayTime;
            //delay time end
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSystemFailureLevel);
        }
        /// <summary>
        /// Per-channel version of the failure-level push. Each channel's combo comes from
        /// ListSignalLostSetControl, and "hold" is matched case-insensitively. Unlike
        /// PushFailureLevel, no panel visibility gates the channel loop or the delay box.
        /// </summary>
        private void PushChannelFailureLevel(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int action;
            double chValueTriple = 100;
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                ComboBox cbDim;
                cbDim = ListSignalLostSetControl[i] as ComboBox;
                if (cbDim.Text.ToLower() == "hold")
                {
                    cbDim.ForeColor = Color.Black;
                    action = 0;
                }
                else
                {
                    action = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cbDim, DIM_LEVEL_MAX, 0, out chValueTriple))
                    {
                        // The error text depends on the selected personality: a name containing
                        // "dual" gets a message naming channel 1, and any other name gets a
                        // general one.
                        string item = cbPersonality2Ch.SelectedItem.ToString().ToLower();
                        if (item.Contains("dual"))
                        {
                            throw new ArgumentException("Channel 1 Failure Level Parameter Wrong");
                        }
                        else
                        {
                            throw new ArgumentException("Failure Level Parameter Wrong");
                        }
                    }
                    if (dmxRdmDeviceParameter.DeviceType == (int)DmxDeviceType.DmxDriverTriple)
                    {
                        // On triple drivers, 0 (off) is always allowed, as in PushFailureLevel.
                        if (chValueTriple != 0 && chValueTriple < dmxRdmDeviceParameter.MinMinLevelPercent)
                        {
                            cbDim.ForeColor = Color.Red;
                            throw new ArgumentException("Failure Level Parameter Wrong");
                        }
                    }
                }
                dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] = (byte)action;
                if (action == 1)
                {
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i] = dmxRdmDeviceParameter.PercentToLevel(i, chValueTriple);
                }
                else
                {
                    // A held channel stores LEVEL_MAX as its level, while an active one stores its
                    // converted percent.
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i] = LEVEL_MAX;
                }
            }

            int delayTime = 1000;
            // The delay upper bound here is 65000, lower than the 65535 used in PushFailureLevel.
            // Values below 1000 are again raised to 1000 before the ushort cast.
            if (!InputValueValidCheck.CheckTextBoxValueValid(tbDelayTime2Ch, 65000, 1000, out delayTime))
            {
                throw new ArgumentException("Delay Time Parameter Wrong");
            }
            if (delayTime < 1000)
            {
                delayTime = 1000;
            }
            dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime = (ushort)delayTime;
            // With two channels, the CT combo controls Action[1], replacing whatever the loop set
            // for channel 2, and only when the combo is visible. An accepted CT goes into Cct[0].
            if (dmxRdmDeviceParameter.ChannelNum == 2)
            {
                if (cbSignalLostCt2Ch.Visible)
                {
                    int ctValueDual = 3200;
                    if (cbSignalLostCt2Ch.Text.ToLower() == "hold")
                    {
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 0;
                    }
                    else
                    {
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 1;
                        if (!InputValueValidCheck.CheckComboBoxValueValid(cbSignalLostCt2Ch, dmxRdmDeviceParameter.CCTAttr.LogicCoolest, dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out ctValueDual))
                        {
                            throw new ArgumentException("Signal lost CT Wrong");
                        }
                        dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0] = ctValueDual;
                    }
                }
            }
            else if (dmxRdmDeviceParameter.ChannelNum == 4)
            {
                int ctValueQuadro = 3200;
                if (cbSignalLostCt2Ch.Text.ToLower() == "hold")
                {
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 0;
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[3] = 0;
                }
                else
                {
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] = 1;
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[3] = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cbSignalLostCt2Ch, dmxRdmDeviceParameter.CCTAttr.LogicCoolest, dmxRdmDeviceParameter.CCTAttr.LogicWarmest, out ctValueQuadro))
                    {
                        throw new ArgumentException("Signal lost CT Wrong");
                    }
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0] = ctValueQuadro;
                    dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[1] = ctValueQuadro;
                }
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteSystemFailureLevel);
        }
        #endregion

        #endregion
    }
}

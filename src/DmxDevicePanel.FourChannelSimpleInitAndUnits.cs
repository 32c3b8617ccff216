/*
 * Sets up and drives the four-channel simple layout of the DMX device panel.
 * DmxDevicePannel4ChSimpleInit gathers each group of per-channel controls (current, output set,
 * power-on level, signal-lost level) into a list of four, plus two table panels per group. The
 * other methods reach each channel through those lists by index, so initialisation must run before
 * them. Leave and text-changed handlers check entered values or snap them to curve table rows. The
 * unit-change methods rewrite the power-on and signal-lost boxes between level numbers and percent
 * strings using curve row 0. PushPara4ChSimple adds protocol write actions, in a fixed order, to a
 * queue the caller supplies.
 */
using SmartKeyTool.Controls;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        enum AddressType
        {
            dual,
            solo,
            cct,
            Triple,
            ThreeChannel,
            FourChannel,
            unknown,

        }

        enum HandleAction
        {
            HandleIdle,
            HandleRDM,
            HandleDmx512,
        }

        /// <summary>
        /// The members convert to 0 and 1. PushMinLevelParameter4ChSimple passes
        /// (int)UpdateFromChange, which is 1, to UpdateUpDownLevel.
        /// </summary>
        enum UpdateStep
        {
            UpdateFromData,
            UpdateFromChange,
        }

        #region 4ChannelSimple Init
        /// <summary>
        /// Snaps a power-on text box for channel index i (0 to 3) to curve table row i through
        /// UpdateTextValue. The text is left as it is when the sender isn't a TextBox, when i is 4
        /// or more, or when the value row is missing. Only the value row is null-checked; the
        /// string row is passed on as returned.
        /// </summary>
        private void PowerOnTextLeave4ChSimple(object sender, int i)
        {
            if (sender is TextBox && i < 4)
            {
                TextBox tb = sender as TextBox;
                double[] valuetableRow = GetValueTableSimple(i);
                string[] localtableRow = GetStrTableSimple(i);
                if (valuetableRow != null)
                {
                    UpdateTextValue(tb, localtableRow, valuetableRow, 0);
                }
            }
        }

        /// <summary>
        /// With PowerOnIntensityUnitLevel set, the text is treated as a level and checked against
        /// the range 0 to LEVEL_MAX. Otherwise it is a percent and is snapped to curve row i, the
        /// same way PowerOnTextLeave4ChSimple does it.
        /// </summary>
        private void PowerOnTextWithUnitLeaveSimple(object sender, int i)
        {
            if (sender is TextBoxWithUnit && i < 4)
            {
                int level_return = 0;
                TextBoxWithUnit tb = sender as TextBoxWithUnit;
                if (PowerOnIntensityUnitLevel)
                {
                    InputValueValidCheck.CheckTextBoxWithUnitValueValid(tb, LEVEL_MAX, 0, out level_return);
                }
                else
                {
                    double[] valuetableRow = GetValueTableSimple(i);
                    string[] localtableRow = GetStrTableSimple(i);
                    if (valuetableRow != null)
                    {
                        UpdateTextValue(tb, localtableRow, valuetableRow, 0);
                    }
                }
            }
        }

        /// <summary>
        /// HOLD is compared case-insensitively and left untouched. Any other text is snapped to
        /// curve row i through UpdateComboBoxValue.
        /// </summary>
        private void SignalLostLeaveSimple(object sender, int i)
        {
            if (sender is UserComboBox && i < 4)
            {
                UserComboBox tb = sender as UserComboBox;
                if (tb.Text.ToLower() != HOLD.ToLower())
                {
                    double[] valuetableRow = GetValueTableSimple(i);
                    if (valuetableRow != null)
                    {
                        UpdateComboBoxValue(tb, valuetableRow, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Each list builder rebuilds its lists only when they are null or shorter than expected
        /// (four controls, two panels), so repeated calls keep the existing lists. List order is
        /// channel order: index 0 is channel 1.
        /// </summary>
        private void SetCurrentControlList4ChSimple()
        {
            if (ListCurrentControl4ChSimple == null || ListCurrentControl4ChSimple.Count() < 4)
            {
                ListCurrentControl4ChSimple = new List<Control>();
                ListCurrentControl4ChSimple.Add(tbCh1Current4ChSimple);
                ListCurrentControl4ChSimple.Add(tbCh2Current4ChSimple);
                ListCurrentControl4ChSimple.Add(tbCh3Current4ChSimple);
                ListCurrentControl4ChSimple.Add(tbCh4Current4ChSimple);
            }
            if (ListCurrentTablePanel4ChSimple == null || ListCurrentTablePanel4ChSimple.Count() < 2)
            {
                ListCurrentTablePanel4ChSimple = new List<TableLayoutPanel>();
                ListCurrentTablePanel4ChSimple.Add(tlpCh1Ch2Current4ChSimple);
                ListCurrentTablePanel4ChSimple.Add(tlpCh3Ch4Current4ChSimple);
            }
        }

        private void SetOutputControlList4ChSimple()
        {
            if (ListOutputSetControl4ChSimple == null || ListOutputSetControl4ChSimple.Count() < 4)
            {
                ListOutputSetControl4ChSimple = new List<Control>();
                ListOutputSetControl4ChSimple.Add(cbCh1OutputSet4ChSimple);
                ListOutputSetControl4ChSimple.Add(cbCh2OutputSet4ChSimple);
                ListOutputSetControl4ChSimple.Add(cbCh3OutputSet4ChSimple);
                ListOutputSetControl4ChSimple.Add(cbCh4OutputSet4ChSimple);
            }
            if (ListOutputSetTablePanel4ChSimple == null || ListOutputSetTablePanel4ChSimple.Count() < 2)
            {
                ListOutputSetTablePanel4ChSimple = new List<TableLayoutPanel>();
                ListOutputSetTablePanel4ChSimple.Add(tlpCh1Ch2OutputSet4ChSimple);
                ListOutputSetTablePanel4ChSimple.Add(tlpCh3Ch4OutputSet4ChSimple);
            }
        }

        private void SetPowerOnSetControlList4ChSimple()
        {
            if (ListPowerOnSetControl4ChSimple == null || ListPowerOnSetControl4ChSimple.Count() < 4)
            {
                ListPowerOnSetControl4ChSimple = new List<Control>();
                ListPowerOnSetControl4ChSimple.Add(tbwuCh1PowerOnIntensity4ChSimple);
                ListPowerOnSetControl4ChSimple.Add(tbwuCh2PowerOnIntensity4ChSimple);
                ListPowerOnSetControl4ChSimple.Add(tbwuCh3PowerOnIntensity4ChSimple);
                ListPowerOnSetControl4ChSimple.Add(tbwuCh4PowerOnIntensity4ChSimple);

                // The tooltip and tip text are set only when the control list is rebuilt.
                tbwuCh1PowerOnIntensity4ChSimple.tt = ToolTip;
                tbwuCh1PowerOnIntensity4ChSimple.TipString = PowerOnTip;
                tbwuCh2PowerOnIntensity4ChSimple.tt = ToolTip;
                tbwuCh2PowerOnIntensity4ChSimple.TipString = PowerOnTip;
                tbwuCh3PowerOnIntensity4ChSimple.tt = ToolTip;
                tbwuCh3PowerOnIntensity4ChSimple.TipString = PowerOnTip;
                tbwuCh4PowerOnIntensity4ChSimple.tt = ToolTip;
                tbwuCh4PowerOnIntensity4ChSimple.TipString = PowerOnTip;
            }

            if (ListPowerOnSetTablePanel4ChSimple == null || ListPowerOnSetTablePanel4ChSimple.Count() < 2)
            {
                ListPowerOnSetTablePanel4ChSimple = new List<TableLayoutPanel>();
                ListPowerOnSetTablePanel4ChSimple.Add(tlpCh1Ch2PowerOnSet4ChSimple);
                ListPowerOnSetTablePanel4ChSimple.Add(tlpCh3Ch4PowerOnSet4ChSimple);
            }
        }

        /// <summary>
        /// Builds the four signal-lost combo boxes into their list and gives each one the
        /// failure-level tooltip, again only when the list is null or short.
        /// </summary>
        private void CheckSignalLostComboBoxList()
        {
            if (ListSignalLostSetControl4ChSimple == null || ListSignalLostSetControl4ChSimple.Count() < 4)
            {
                ListSignalLostSetControl4ChSimple = new List<Control>();
                ListSignalLostSetControl4ChSimple.Add(ucbCh1SignalLostSet4ChSimple);
                ListSignalLostSetControl4ChSimple.Add(ucbCh2SignalLostSet4ChSimple);
                ListSignalLostSetControl4ChSimple.Add(ucbCh3SignalLostSet4ChSimple);
                ListSignalLostSetControl4ChSimple.Add(ucbCh4SignalLostSet4ChSimple);

                ucbCh1SignalLostSet4ChSimple.ToolTip = ToolTip;
                ucbCh1SignalLostSet4ChSimple.TipString = FailureLevelTip;
                ucbCh2SignalLostSet4ChSimple.ToolTip = ToolTip;
                ucbCh2SignalLostSet4ChSimple.TipString = FailureLevelTip;
                ucbCh3SignalLostSet4ChSimple.ToolTip = ToolTip;
                ucbCh3SignalLostSet4ChSimple.TipString = FailureLevelTip;
                ucbCh4SignalLostSet4ChSimple.ToolTip = ToolTip;
                ucbCh4SignalLostSet4ChSimple.TipString = FailureLevelTip;
            }
        }

        private void SetSignalLostSetControlList4ChSimple()
        {
            CheckSignalLostComboBoxList();
            if (ListSignalLostSetTablePanel4ChSimple == null || ListSignalLostSetTablePanel4ChSimple.Count() < 2)
            {
                ListSignalLostSetTablePanel4ChSimple = new List<TableLayoutPanel>();
                ListSignalLostSetTablePanel4ChSimple.Add(tlpCh1Ch2SignalLostSet4ChSimple);
                ListSignalLostSetTablePanel4ChSimple.Add(tlpCh3Ch4SignalLostSet4ChSimple);
            }
            // These steps sit outside the rebuild checks and run on every call, so each call
            // appends one more HOLD item to every combo box.
            ucbCh1SignalLostSet4ChSimple.Items.Add(HOLD);
            ucbCh2SignalLostSet4ChSimple.Items.Add(HOLD);
            ucbCh3SignalLostSet4ChSimple.Items.Add(HOLD);
            ucbCh4SignalLostSet4ChSimple.Items.Add(HOLD);
            ucbCh1SignalLostSet4ChSimple.UnitVisible = true;
            ucbCh2SignalLostSet4ChSimple.UnitVisible = true;
            ucbCh3SignalLostSet4ChSimple.UnitVisible = true;
            ucbCh4SignalLostSet4ChSimple.UnitVisible = true;
        }

        /// <summary>
        /// All four builders must have run before the unit-change and push methods, which index
        /// these lists directly.
        /// </summary>
        private void DmxDevicePannel4ChSimpleInit()
        {
            SetCurrentControlList4ChSimple();
            SetOutputControlList4ChSimple();
            SetPowerOnSetControlList4ChSimple();
            SetSignalLostSetControlList4ChSimple();
        }
        #endregion


        /// <summary>
        /// Gives MinLevel one slot per channel; a null or short array is replaced, dropping its old
        /// values. It then validates the minimum-level up-down, snaps it to curve row 0, writes one
        /// level to every channel, and queues WriteMinLevel.
        /// </summary>
        private void PushMinLevelParameter4ChSimple(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (dmxRdmDeviceParameter.MinLevel == null || dmxRdmDeviceParameter.MinLevel.Count() < dmxRdmDeviceParameter.ChannelNum)
            {
                dmxRdmDeviceParameter.MinLevel = new int[dmxRdmDeviceParameter.ChannelNum];
            }

            double value = 0;
            DomainUpDown control = dudMinLevel4ChSimple;
            // The up-down is checked with DIM_LEVEL_MAX and 0.1 as bounds. An invalid entry
            // returns without queuing anything and without an error, so PushPara4ChSimple carries
            // on with its next step.
            if (!InputValueValidCheck.CheckUpDownDomainValid(control, DIM_LEVEL_MAX, 0.1, out value))
            {
                return;
            }

            double[] valuetableRow = GetValueTableSimple(0);
            if (valuetableRow != null)
            {
                UpdateUpDownLevel(control, valuetableRow, (int)UpdateStep.UpdateFromChange);
            }
            else
            {
                // This is a plain Exception, not an ArgumentException, so PushPara4ChSimple's
                // catch does not take it and it reaches that method's caller.
                throw new Exception("No level table, save failed");
            }

            int level = 0;
            // The stored level is the selected position plus one: the first entry (index 0) writes
            // 1 to every channel, and the third (index 2) writes 3.
            level = control.SelectedIndex + 1;
            for (int i = 0;
                i < dmxRdmDeviceParameter.ChannelNum;
                i++)
            {
                dmxRdmDeviceParameter.MinLevel[i] = level;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteMinLevel);
        }

        /// <summary>
        /// Runs every Push step in this order, each adding its write actions to pushQueue. An
        /// ArgumentException stops the sequence, shows the message, reports it through
        /// updateStatusFunc and returns false. Actions queued by earlier steps stay in the queue.
        /// Other exception types are not caught here.
        /// </summary>
        private bool PushPara4ChSimple(Queue<Action<DmxRdmDeviceParameter>> pushQueue)
        {
            try
            {
                PushAddressCount4ChSimple(pushQueue);
                PushBitControl4ChSimple(pushQueue);
                PushDmxStartAddressParameter4ChSimple(pushQueue);
                PushDeviceLabelParameter4ChSimple(pushQueue);
                PushCurveParameter4ChSimple(pushQueue);
                PushMinLevelParameter4ChSimple(pushQueue);
                PushChannelFailureLevel4ChSimple(pushQueue);
                PushPowerOnLevel4ChSimple(pushQueue);
                PushCurrentSetting4ChSimple(pushQueue);
                PushFadeTime4ChSimple(pushQueue);
                // Output settings are queued only when the channel 1 output-set box is enabled;
                // the other three boxes are not consulted.
                if (cbCh1OutputSet4ChSimple.Enabled)
                {
                    PushOutputSet4ChSimple(pushQueue);
                }
                PushOutputPowerLimit4ChSimple(pushQueue);
            }
            catch (ArgumentException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                updateStatusFunc(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-checks all signal-lost boxes, not just the one edited. An enabled box reading HOLD
        /// (in any case) gets black text; any other enabled box is validated as a number from 0 to
        /// DIM_LEVEL_MAX. Disabled boxes and entries that aren't ComboBox are skipped.
        /// </summary>
        private void CheckSignalLostSet4ChSimple()
        {
            for (int i = 0; i < ListSignalLostSetControl4ChSimple.Count(); i++)
            {
                if (ListSignalLostSetControl4ChSimple[i] is ComboBox)
                {
                    ComboBox tb = ListSignalLostSetControl4ChSimple[i] as ComboBox;
                    if (tb.Enabled)
                    {
                        double val;

                        if (tb.Text.ToLower() == HOLD.ToLower())
                        {
                            tb.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                            InputValueValidCheck.CheckComboBoxValueValid(tb, DIM_LEVEL_MAX, 0, out val);

                    }
                }
            }
        }
        /// <summary>
        /// Each of the four channel handlers runs the same full check over all boxes.
        /// </summary>
        private void cbCh1SignalLostSet4ChSimple_TextChanged(object sender, EventArgs e)
        {
            CheckSignalLostSet4ChSimple();
        }

        private void cbCh2SignalLostSet4ChSimple_TextChanged(object sender, EventArgs e)
        {
            CheckSignalLostSet4ChSimple();
        }

        private void cbCh3SignalLostSet4ChSimple_TextChanged(object sender, EventArgs e)
        {
            CheckSignalLostSet4ChSimple();
        }

        private void cbCh4SignalLostSet4ChSimple_TextChanged(object sender, EventArgs e)
        {
            CheckSignalLostSet4ChSimple();
        }

        private void cbCh1SignalLostSet4ChSimple_Leave(object sender, EventArgs e)
        {

        }

        private void cbCh2SignalLostSet4ChSimple_Leave(object sender, EventArgs e)
        {

        }

        private void cbCh3SignalLostSet4ChSimple_Leave(object sender, EventArgs e)
        {

        }

        private void cbCh4SignalLostSet4ChSimple_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the output power limit text against the device's OutputPowerLimitMin and
        /// OutputPowerLimitMax on every edit.
        /// </summary>
        private void tbOutputPowerLimit4ChSimple_TextChanged(object sender, EventArgs e)
        {
            int level_return = 0;
            bool ret = InputValueValidCheck.CheckTextBoxValueValid(tbOutputPowerLimit4ChSimple, dmxRdmDeviceParameter.OutputPowerLimitMax,
                dmxRdmDeviceParameter.OutputPowerLimitMin, out level_return);
        }
        /// <summary>
        /// The start address is validated before the controls are enabled. The address count is the
        /// selected position plus one, so index 2 gives 3, and SetControlEnable4ChSimple receives 3
        /// for both the power-on and the signal-lost lists.
        /// </summary>
        private void UpdateAddressCount4ChSimple()
        {
            int existAdress;
            CheckDmxStartAddressValid4ChSimple(out existAdress);
            int addressCount = cbAddressCount4ChSimple.SelectedIndex + 1;
            SetControlEnable4ChSimple(addressCount, ListPowerOnSetControl4ChSimple);
            SetControlEnable4ChSimple(addressCount, ListSignalLostSetControl4ChSimple);
        }


        /// <summary>
        /// Maps a percent string to a level index in curve row 0. An entry whose text equals vs
        /// returns its index at once. Otherwise the text is parsed and the nearest value in the
        /// ascending table wins. Missing tables or unparsable text throw ArgumentException, which
        /// the unit-change methods here pass on.
        /// </summary>
        private int GetLevelByPercentString(string vs)
        {
            int level = 0;
            string[] titleTable = GetStrTableSimple(0);
            double[] valueTable = GetValueTableSimple(0);
            if (titleTable == null || valueTable == null)
            {
                throw new ArgumentException("Curve Wrong");
            }

            double text_value = 0;
            if (!double.TryParse(vs, out text_value))
            {
                throw new ArgumentException("Power On Value Parameter Wrong");
            }

            // value holds the last table entry not above the input, and stays 0 when there is
            // none.
            double value = 0;
            double desValue = 0;
            double invertedValue = 0;
            // valueTable is indexed by titleTable's positions, so it must be at least as long.
            for (level = 0; level < titleTable.Count(); level++)
            {
                if (titleTable[level] == vs)
                {
                    break;
                }
                if ((valueTable[level] <= text_value))
                {
                    value = valueTable[level];
                }
                if ((valueTable[level] == text_value))
                {
                    break;
                }
                // At the first entry above the input, the nearer neighbour wins, and the upper one
                // is chosen when the distances are equal. With 1.30 at index k-1 and 1.32 at k,
                // input 1.305 gives k-1 and input 1.315 gives k. An input below the first entry
                // stays at 0.
                if ((valueTable[level] > text_value))
                {
                    desValue = valueTable[level];
                    invertedValue = desValue - text_value;    // eg.  1.3 [value], 1.31 [text], 1.32 [desValue] , 
                    double inner = text_value - value;
                    if (invertedValue > inner)         /// find the neastest value
                    {
                        if (level > 0)
                        {
                            level--;
                        }
                    }
                    break;
                }
            }
            // If the input exceeds every entry, the loop runs out and returns titleTable.Count(),
            // one past the last index; the callers here clamp it to LEVEL_MAX.
            return level;
        }

        /// <summary>
        /// Rewrites each of the four power-on boxes from percent to level number. Unparsable text
        /// throws from GetLevelByPercentString partway through, leaving earlier boxes converted and
        /// later ones untouched. The list is expected to hold four TextBoxWithUnit controls.
        /// </summary>
        private void PowerOnIntensityUnitChangeToLevel()
        {
            int level_return = 0;
            for (int i = 0; i < 4; i++)
            {
                TextBoxWithUnit tb = ListPowerOnSetControl4ChSimple[i] as TextBoxWithUnit;

                level_return = GetLevelByPercentString(tb.Text);

                if (level_return > LEVEL_MAX) level_return = LEVEL_MAX;
                if (level_return < 0) level_return = 0;
                tb.Text = level_return.ToString();
            }
        }


        /// <summary>
        /// Reverse conversion: an integer in a box is clamped to 0..LEVEL_MAX and replaced by curve
        /// row 0's string at that index, reformatted with GetPercentFormat. Text that isn't an
        /// integer is left as it is. titleTable needs at least LEVEL_MAX + 1 entries for the
        /// clamped index.
        /// </summary>
        private void PowerOnIntensityUnitChangeToPercent()
        {
            int level_return = 0;
            string[] titleTable = GetStrTableSimple(0);
            double[] valueTable = GetValueTableSimple(0);
            if (titleTable == null || valueTable == null)
            {
                throw new ArgumentException("Curve Wrong");
            }

            string formatString = GetPercentFormat();
            for (int i = 0; i < 4; i++)
            {
                TextBoxWithUnit tb = ListPowerOnSetControl4ChSimple[i] as TextBoxWithUnit;
                if (int.TryParse(tb.Text, out level_return))
                {
                    if (level_return > LEVEL_MAX) level_return = LEVEL_MAX;
                    if (level_return < 0) level_return = 0;
                    tb.Text = (Convert.ToDouble(titleTable[level_return])).ToString(formatString);
                }
            }
        }

        /// <summary>
        /// A box reading HOLD (any case, with surrounding spaces ignored) is set to item 0 and
        /// deselected instead of being converted. Every other box goes through
        /// GetLevelByPercentString and the same clamp as the power-on boxes.
        /// </summary>
        private void FailureIntensityUnitChangeToLevel()
        {
            int level_return = 0;
            for (int i = 0; i < 4; i++)
            {
                UserComboBox tb = ListSignalLostSetControl4ChSimple[i] as UserComboBox;

                string input_level = tb.Text;
                if (input_level.Trim().ToLower() == HOLD.ToLower())
                {
                    tb.SetIndex(0);
                    tb.DeselectText();
                }
                else
                {
                    level_return = GetLevelByPercentString(tb.Text);

                    if (level_return > LEVEL_MAX) level_return = LEVEL_MAX;
                    if (level_return < 0) level_return = 0;
                    tb.Text = level_return.ToString();
                }
            }
        }

        /// <summary>
        /// HOLD text is rewritten in HOLD's own casing, without spaces. Integer text becomes a
        /// percent string as in PowerOnIntensityUnitChangeToPercent, and any other text stays.
        /// </summary>
        private void FailureIntensityUnitChangeToPercent()
        {
            int level_return = 0;
            string[] titleTable = GetStrTableSimple(0);
            double[] valueTable = GetValueTableSimple(0);
            string formatString = GetPercentFormat();
            if (titleTable == null || valueTable == null)
            {
                throw new ArgumentException("Curve Wrong");
            }

            for (int i = 0; i < 4; i++)
            {
                UserComboBox tb = ListSignalLostSetControl4ChSimple[i] as UserComboBox;
                if (tb.Text.Trim().ToLower() == HOLD.ToLower())
                {
                    tb.Text = HOLD;
                    tb.DeselectText();
                }
                else
                {
                    if (int.TryParse(tb.Text, out level_return))
                    {
                        if (level_return > LEVEL_MAX) level_return = LEVEL_MAX;
                        if (level_return < 0) level_return = 0;
                        tb.Text = (Convert.ToDouble(titleTable[level_return])).ToString(formatString);
                    }
                }
            }
        }
    }
}

/*
 * Covers the CLO profile editor and the slower per-device jobs of the DALI panel: reading all
 * versions, energy, driver and light-source diagnostics and maintenance, and luminaire
 * maintenance, plus writing all parameters and starting a bulk upgrade. Each job creates a
 * ProgressForm and starts a protocol method with BeginInvoke, passing the form as state.
 * ShowDialog then blocks the UI until the callback ends the call, refreshes the matching tab where
 * there is one, reports Success or Error and closes the form. The FormatD4i helpers turn raw bank
 * values into text, with values at or above a width mask shown as markers. The CLO boxes are found
 * by name and checked before the profile reaches DaliClo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.GuiHelp;

namespace SmartKeyTool
{
    public partial class DaliDeviceInfoPanel : DeviceInfoPanelControl
    {
        #region Private Method
        private void LoadCLOTextBox(CLO items)
        {
            // The profile always has 16 points; items.CLOLevelList and items.CLOTimeList must each
            // hold at least 16 entries.
            for (int i = 0; i < 16; i++)
            {
                // Find(...)[0] throws IndexOutOfRangeException if no control has this name, so the
                // null check below never sees a missing control.
                var ctlLevel = (TextBox)this.Controls.Find(PreTxtLevel + (i + 1).ToString(), true)[0];
                var ctlHour = (TextBox)this.Controls.Find(PreTxtHour + (i + 1).ToString(), true)[0];
                if (ctlLevel != null && ctlHour != null)
                {
                    ctlLevel.Text = items.CLOLevelList[i].ToString();
                    // The stored hour value is scaled by 1000 for display, e.g. a stored 5 shows
                    // as 5000; ValidateCLOHour checks these displayed values against a 127000
                    // ceiling with a step of 1000.
                    ctlHour.Text = (Convert.ToUInt16(items.CLOTimeList[i]) * 1000).ToString();
                }
            }
        }

        /// <summary>
        /// The chart is redrawn only when the profile validates, so a failed check leaves the
        /// previous curve in place. Hours are plotted on X and levels on Y.
        /// </summary>
        private void InitCLOChart()
        {
            bool isValidate = ValidateCLO();
            if (isValidate)
            {
                // Points are taken in box order 1 to 16, and because validation passed, the hours
                // do not decrease along X.
                var clo = new List<PointF>();
                for (var i = 1; i <= 16; i++)
                {
                    var ctlLevel = (TextBox)this.Controls.Find("txtCLOLev" + i.ToString(), true)[0];
                    var ctlHour = (TextBox)this.Controls.Find("txtCLOHour" + i.ToString(), true)[0];

                    // Values are read back from the boxes rather than DaliClo, so X is in
                    // displayed hours (stored value × 1000), e.g. a stored 5 plots at 5000.
                    clo.Add(new PointF(Convert.ToSingle(ctlHour.Text), Convert.ToSingle(ctlLevel.Text)));
                }
                pbCLO.CLOValues = clo.ToArray();
            }
        }

        /// <summary>
        /// This has side effects: it copies the radio button state into DaliClo.Enable before
        /// checking, and a valid profile into DaliClo. When there is no CLO data, or CLO is turned
        /// off, the profile counts as valid.
        /// </summary>
        public bool ValidateCLO()
        {
            if (daliDeviceParameter.DaliClo != null)
            {
                daliDeviceParameter.DaliClo.Enable = rbCLOEnable.Checked;

                // When CLO is turned off, the boxes are neither checked nor copied, so DaliClo
                // keeps its earlier profile with Enable false.
                if (daliDeviceParameter.DaliClo.Enable)
                {
                    // Levels are checked first; && skips the hour check if any level fails.
                    if (ValidateCLOLevel(false) && ValidateCLOHour(false))
                    {
                        UpdateCLOFromTextBox();
                        return true;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The levels must not decrease and must lie in 0 to CloPMax; each point is compared with
        /// its neighbours on both sides. When isAllLoop is false, checking stops at the first
        /// failure; when true, it goes on through all points.
        /// </summary>
        public bool ValidateCLOLevel(bool isAllLoop)
        {
            var hMin = 0;
            var hMax = CloPMax;
            var result = true;

            for (var i = 1; i <= 16; i++)
            {
                // For point 1 there is no "txtCLOLev0" and for point 16 no "txtCLOLev17", so the
                // neighbour here is null at the ends.
                var prevTxt = this.Controls.Find("txtCLOLev" + (i - 1).ToString(), true);
                var prevControl = prevTxt.Count() > 0 ? (TextBox)prevTxt[0] : null;
                var cur = (TextBox)this.Controls.Find("txtCLOLev" + i.ToString(), true)[0];
                if (cur != null)
                {
                    // With isAllLoop false, the loop stops at the first failure, so boxes after it
                    // are not reset and keep whatever colour they had.
                    cur.ForeColor = Color.Black;
                }
                var nextTxt = this.Controls.Find("txtCLOLev" + (i + 1).ToString(), true);
                var nextControl = nextTxt.Count() > 0 ? (TextBox)nextTxt[0] : null;

                // Each point is checked against both neighbours within 0 to CloPMax, so a drop
                // such as 40 then 30 is already caught at point 1, against the box after it.
                var validMin = DaliCpCommon.ValidateNumber(true, true, hMin, hMax, cur, prevControl, ">=", 0);
                var validMax = DaliCpCommon.ValidateNumber(true, true, hMin, hMax, cur, nextControl, "<=", 0);
                if (!validMin || !validMax)
                {
                    result = false;
                    if (!isAllLoop)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The hours must not decrease against the previous point and must lie in 0 to 127000; the
        /// final argument, 1000, is passed as a step.
        /// </summary>
        public bool ValidateCLOHour(bool isAllLoop)
        {
            var hMin = 0;
            var hMax = 127000;
            var result = true;

            for (var i = 1; i <= 16; i++)
            {
                var prevTextBox = this.Controls.Find("txtCLOHour" + (i - 1).ToString(), true);
                var prev = prevTextBox.Count() > 0 ? (TextBox)prevTextBox[0] : null;
                var cur = (TextBox)this.Controls.Find("txtCLOHour" + i.ToString(), true)[0];
                if (cur != null)
                {
                    cur.ForeColor = Color.Black;
                }

                // Hours are checked only against the previous box, so 5000 followed by 4000 fails
                // at point 2, not point 1.
                var isValid = DaliCpCommon.ValidateNumber(true, true, hMin, hMax, cur, prev, ">=", 0, 1000);
                if (!isValid)
                {
                    result = false;
                    if (!isAllLoop)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// SaveDeviceParameter fills the write queue. An empty queue, or a failed check, means
        /// nothing is written and no progress dialog appears.
        /// </summary>
        public override void SaveAllParameter()
        {
            Queue<Action<DaliDeviceParameter, Func<string, bool>>> queue = new Queue<Action<DaliDeviceParameter, Func<string, bool>>>();
            // The flag is checked only after the queue has been filled, so a failed check discards
            // any actions already queued.
            var flag = SaveDeviceParameter(queue);
            if (queue.Count == 0 || !flag)
            {
                return;
            }
            // The field is used here, not a local form, so that WriteParameterCallback can show
            // each queued step on this dialog.
            progressForm = new ProgressForm("Write All Parameters");

            Action<DaliDeviceParameter, Queue<Action<DaliDeviceParameter, Func<string, bool>>>, Func<string, bool>> asyncAction = daliProtocolImplement.WriteAllParameter;
            // The panel is disabled before the background write starts, so no edits can be made
            // while the queue runs.
            DisablePanelFunction();
            // WriteAllParameter gets the device, the queue and the step callback on a worker
            // thread. UpdateSaveAllParameterCallback then ends the call, redraws the panel,
            // re-enables it and closes progressForm.
            asyncAction.BeginInvoke(daliDeviceParameter, queue, this.WriteParameterCallback, UpdateSaveAllParameterCallback, progressForm);
            // ShowDialog blocks until the callback closes the form from the UI thread.
            progressForm.ShowDialog();
            // After the dialog closes, DoEvents processes messages queued while it was open.
            Application.DoEvents();
        }
        #endregion

        private void btnRead_Click(object sender, EventArgs e)
        {
            //Read dev ver
            List<byte> addressList = null;
            // The address list comes only from a MainForm host; with any other host it stays null
            // and is passed to InfoReadForm as null.
            if (this.Parent.Parent is MainForm)
            {
                MainForm main = this.Parent.Parent as MainForm;
                addressList = main.GetAddressList();
                // ReadAllDeviceVersion blocks behind its own modal dialog, so InfoReadForm opens
                // only after the version read has ended.
                ReadAllDeviceVersion(addressList);
               
            }
            InfoReadForm info = new InfoReadForm(addressList,ListVersion);
            info.ShowDialog();
        }
        public void ReadAllDeviceVersion(List<byte> ListShortAddress)
        {
            // Nothing is read until a device has been selected, even though the addresses come
            // from the list passed in.
            if (daliDeviceParameter == null)
            {
                return;
            }

            ProgressForm progress = new ProgressForm("Read All Device Version");
            Action<List<byte>,List<string>> asyncAction = daliProtocolImplement.ReadDaliDeviceVersion;
            // No step callback is passed, so this dialog gets no step text. ListVersion is handed
            // to the read on the worker thread.
            asyncAction.BeginInvoke(ListShortAddress, ListVersion,this.ReadAllVersionCallback, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on a worker thread. EndInvoke rethrows any exception from the read; every change to
        /// the UI is marshalled through Invoke. The finally block always closes the progress
        /// dialog, including on failure.
        /// </summary>
        private void ReadAllVersionCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult ar = (AsyncResult)ir;
                Action<List<byte>, List<string>> asyncAction = (Action<List<byte>, List<string>>)ar.AsyncDelegate;
                // The cast must match the delegate type used with BeginInvoke; otherwise
                // InvalidCastException is caught below and the run is reported as Error.
                asyncAction.EndInvoke(ir);
                var form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Error");
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                // AsyncState is read again because the forms from the try and catch blocks are out
                // of scope here. A null state skips the close.
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }
        }

        private void btn_bulkUpgrade_Click(object sender, EventArgs e)
        {
            if (this.Parent.Parent is MainForm)
            {
                MainForm mainFormHander = this.Parent.Parent as MainForm;
                // The copy lets Broadcast be removed without changing the main window's own
                // dictionary.
                Dictionary<string, object> deviceDictionary = new Dictionary<string, object>(mainFormHander.deviceDictionary);
                //read from device before upgrade
                if (deviceDictionary.Count >= 1 && deviceDictionary.Keys.ToList().Contains("Broadcast"))
                { 
                    deviceDictionary.Remove("Broadcast");
                }
                // Each device is read one after another on the UI thread before the upgrade form
                // opens. A device that fails keeps its old values and only gets a status line.
                foreach (var item in deviceDictionary)
                {
                    DaliDeviceParameter devPara = (DaliDeviceParameter)item.Value;
                    ReadParameter(devPara);
                }

                // The upgrade form receives the copy, so Broadcast is never part of a bulk
                // upgrade.
                BulkUpgradingForm upgradeForm = new BulkUpgradingForm(deviceDictionary, this.daliProtocolImplement, null);
                upgradeForm.ShowDialog();
            }
        }

        private void btnReadEnergyMeter_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }

            ProgressForm progress = new ProgressForm("Read Energy Information...");
            Action<DaliDeviceParameter> asyncAction = daliProtocolImplement.ReadEnergyInfo;
            // The modal dialog keeps the user out of the panel until UpdateEnergyCallback closes
            // it through EndCall, which also fills the energy boxes.
            asyncAction.BeginInvoke(daliDeviceParameter, this.UpdateEnergyCallback, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        private void DaliDeviceInfoPanel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With mask 0xFE and divisor 1, 0xFF shows unknown, 0xFE shows unavailable and 0x32 shows
        /// 50. Byte division is integral, so a divisor above 1 drops the remainder.
        /// </summary>
        private string FormatD4iDatasInBankToUi(byte dataInBank, byte devideTimes, byte Tmask)
        {
            // Values above the mask read as "unknown", the mask value itself as "unavailable", and
            // only values below it are scaled for display.
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank / devideTimes).ToString();
        }

        /// <summary>
        /// Used for the 24-bit counters and the 16-bit supply voltage. Integer division drops the
        /// remainder.
        /// </summary>
        private string FormatD4iDatasInBankToUi(uint dataInBank, uint devideTimes, uint Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank / devideTimes).ToString();
        }

        /// <summary>
        /// ulong division is integral, so the F2 format always ends in .00, e.g. 7 over 2 shows
        /// 3.00.
        /// </summary>
        private string FormatD4iDatasInBankToUi(ulong dataInBank, ulong devideTimes, ulong Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank / devideTimes).ToString("F2");
        }

        /// <summary>
        /// The double divisor keeps the fraction, rounded to two decimals, e.g. 9000 seconds over
        /// 3600 shows 2.50.
        /// </summary>
        private string FormatD4iDatasInBankToUi(uint dataInBank, double devideTimes, uint Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank / devideTimes).ToString("F2");
        }

        private string FormatD4iDatasInBankToUi(double dataInBank, double devideTimes, uint Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank / devideTimes).ToString("F2");
        }

        /// <summary>
        /// A value below the mask shows as a flag: 0 gives False and any other, such as 1, gives
        /// True.
        /// </summary>
        private string FormatD4iDatasInBankToUi(byte dataInBank, byte Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return Convert.ToBoolean(dataInBank).ToString();
        }

        /// <summary>
        /// The raw byte is offset by 60 as an int, so 85 shows 25 and 10 shows -50.
        /// </summary>
        private string FormatD4iTemperatureInBankToUi(byte dataInBank, byte Tmask)
        {
            if (dataInBank > Tmask)
            {
                return "unknown";
            }
            else if (dataInBank == Tmask)
            {
                return "unavailable";
            }
            else
                return (dataInBank - 60).ToString();
        }

        private string FormatBank1(ulong value, ulong minValue, ulong maxValue)
        {
            // Values outside the inclusive range [minValue, maxValue] are shown as "unknown".
            if (value > maxValue || value < minValue)
            {
                return "unknown";
            }
            else
                return value.ToString();
        }

        private void btn_controlGearDMRead_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            // This read passes no step callback, so the dialog shows no step text until
            // UpdataDriverDMCallBack closes it.
            ProgressForm progress = new ProgressForm("Read Driver Diagnostics and Maintenance");
            Action<DaliDeviceParameter> asyncAction = daliProtocolImplement.ReadDriverDiagnosticsAndMaintenance;
            asyncAction.BeginInvoke(daliDeviceParameter, UpdataDriverDMCallBack, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        private void UpdataDriverDMCallBack(IAsyncResult ir)
        {
            try
            {
                AsyncResult ar = (AsyncResult)ir;
                Action<DaliDeviceParameter> asyncAction = (Action<DaliDeviceParameter>)ar.AsyncDelegate;
                asyncAction.EndInvoke(ir);

                var form = (ProgressForm)ir.AsyncState;
                // UpdateDriverDMContent swallows its own formatting errors, so the run is still
                // reported as Success when the tab is only partly filled.
                this.Invoke(new Action(UpdateDriverDMContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Error");
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }
        }

        /// <summary>
        /// Re-enables the panel, then fills the tab. Formatting errors are swallowed, so a partly
        /// filled tab can remain.
        /// </summary>
        private void UpdateDriverDMContent()
        {
            this.Enabled = true;
            if (daliDeviceParameter == null)
            {
                return;
            }
            try
            {
                UpdateTabDriverDM();
            }
            catch (Exception)
            {
            }
        }

        private void UpdateTabDriverDM()
        {
            // The tab exists only while the bank was read; it is removed when the data is null and
            // added again when data arrives.
            if (daliDeviceParameter.Bank205ControlGearDM == null)
            {
                if (DaliParameterTabControl.Controls.Contains(tp_controlGearDiagnosticAndMaintenance))
                {
                    DaliParameterTabControl.TabPages.Remove(tp_controlGearDiagnosticAndMaintenance);
                }
            }
            else
            {
                if (!DaliParameterTabControl.Controls.Contains(tp_controlGearDiagnosticAndMaintenance))
                {
                    DaliParameterTabControl.TabPages.Add(tp_controlGearDiagnosticAndMaintenance);
                }

                // The raw time is in seconds and is shown in hours, e.g. 7200 shows 2.00.
                txt_operatingTime.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OperatingTime, 3600d, Tmask32);

                // Counters pass divisor 1, so any value below the 24-bit mask shows as the raw
                // count.
                txt_startCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.StartCounter, 1u, Tmask24);

                // The raw value is divided by 10 using integer division, so the last digit is
                // dropped, e.g. 2305 shows 230.
                txt_supplyVolt.Text = FormatD4iDatasInBankToUi((uint)daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyVoltage, (uint)10, (uint)Tmask16);

                // The 8-bit frequency is shown unchanged below the 8-bit mask.
                txt_supplyFreguency.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyVoltageFrequency, (byte)1, Tmask8);

                // The raw value is divided by 100, e.g. 95 shows 0.95.
                txt_powerFacter.Text = FormatD4iDatasInBankToUi((uint)daliDeviceParameter.Bank205ControlGearDM.PowerFacter, 100d, (uint)Tmask8);

                // Flag fields use the two-argument overload, so they show True or False rather
                // than a number.
                txt_failureCondition.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OverallFailureCondition, Tmask8);

                txt_failureConditionCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OverallFailureConditionCounter, (byte)1, Tmask8);

                txt_supplyUnderVoltage.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyUnderVoltage, Tmask8);

                txt_supplyUnderVoltCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyUnderVoltageCounter, (byte)1, Tmask8);

                txt_supplyOverVolt.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyOverVoltage, Tmask8);

                txt_supplyOverVoltCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ExternalSupplyOverVoltageCounter, (byte)1, Tmask8);

                txt_outputPowerLimitation.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OutputPowerLimitation, Tmask8);

                txt_outputPowerLimitationCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OutputPowerLimitationCounter, (byte)1, Tmask8);

                txt_thermalDerating.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ThermalDerating, Tmask8);

                txt_thermalDeratingCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ThermalDeratingCounter, (byte)1, Tmask8);

                txt_thermalShutDown.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ThermalShutDown, Tmask8);

                txt_thermalShutDownCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.ThermalShutDownCounter, (byte)1, Tmask8);

                // Temperature uses its own formatter, which subtracts 60 from the raw byte.
                txt_temperature.Text = FormatD4iTemperatureInBankToUi(daliDeviceParameter.Bank205ControlGearDM.Temperature, Tmask8);

                txt_outputCurrentPercent.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank205ControlGearDM.OutPutCurrentPercent, (byte)1, Tmask8);
            }
        }

        /// <summary>
        /// Removes the driver diagnostics tab only when DeviceType is null; it never adds the tab.
        /// </summary>
        private void UpdateTabTriple()
        {
            if (daliDeviceParameter.DeviceType == null)
            {
                if (DaliParameterTabControl.Controls.Contains(tp_controlGearDiagnosticAndMaintenance))
                {
                    DaliParameterTabControl.TabPages.Remove(tp_controlGearDiagnosticAndMaintenance);
                }
            }
        }       

        private void btn_lightSourceRead_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            progressForm = new ProgressForm("Read LightSource Diagnostics and Maintenance");
            // This read passes WriteParameterCallback and uses the progressForm field, so step
            // text from the worker appears on this dialog.
            Action<DaliDeviceParameter, Func<string, bool>> asyncAction = daliProtocolImplement.ReadLightSourceDiagnosticsAndMaintenance;
            asyncAction.BeginInvoke(daliDeviceParameter, this.WriteParameterCallback, UpdateLightSourceDMCallBack, progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }

        private void UpdateLightSourceDMCallBack(IAsyncResult ir)
        {
            try
            {
                AsyncResult ar = (AsyncResult)ir;
                Action<DaliDeviceParameter, Func<string, bool>> asyncAction = (Action<DaliDeviceParameter, Func<string, bool>>)ar.AsyncDelegate;
                asyncAction.EndInvoke(ir);

                var form = (ProgressForm)ir.AsyncState;
                // After either the read or the save, the tab is rebuilt from Bank206LightSourceDM,
                // and a null bank removes the tab. A formatting exception propagates back through
                // Invoke and the run is reported as Error.
                this.Invoke(new Action(UpdateLightSourceDMContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Error");
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }
        }

        private void UpdateLightSourceDMContent()
        {
            if (daliDeviceParameter.Bank206LightSourceDM == null)
            {
                if (DaliParameterTabControl.Controls.Contains(tp_lightSourceDiagnosticAndMaintenance))
                {
                    DaliParameterTabControl.TabPages.Remove(tp_lightSourceDiagnosticAndMaintenance);
                }
            }
            else
            {
                if (!DaliParameterTabControl.Controls.Contains(tp_lightSourceDiagnosticAndMaintenance))
                {
                    DaliParameterTabControl.TabPages.Add(tp_lightSourceDiagnosticAndMaintenance);
                }

                // The light-source counters and on-times use the same masks as the driver bank: 24
                // bits for counts and 32 bits for seconds shown as hours.
                txt_lsStartCounterResettable.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.StartCounterResettable, 1u, Tmask24);

                txt_lsStartCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.StartCounter, 1u, Tmask24);

                txt_lsOntimeResettable.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OnTimeResettable, 3600d, Tmask32);

                txt_lsOnTime.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OnTime, 3600d, Tmask32);

                // Unlike the supply voltage, this division by 10d keeps one decimal, e.g. 2305
                // shows 230.50.
                txt_lsVoltage.Text = FormatD4iDatasInBankToUi((uint)daliDeviceParameter.Bank206LightSourceDM.Voltage, 10d, (uint)Tmask16);

                // Current is shown raw, with divisor 1, as an integer.
                txt_lsCurrent.Text = FormatD4iDatasInBankToUi((uint)daliDeviceParameter.Bank206LightSourceDM.Current, 1u, (uint)Tmask16);

                txt_lsOverallFailureCondition.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OverallFailureCondition, Tmask8);

                txt_lsOverallFailureConditionCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OverallFailureConditionCounter, (byte)1, Tmask8);

                txt_lsShortCircuit.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ShortCircuit, Tmask8);

                txt_lsShortCirCuitCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ShortCircuitCounter, (byte)1, Tmask8);

                txt_lsOpenCircuit.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OpenCircuit, Tmask8);

                txt_lsOpenCircuitCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.OpenCircuitCounter, (byte)1, Tmask8);

                txt_lsThermalDerating.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ThermalDerating, Tmask8);

                txt_lsThermalDeratingCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ThermalDeratingCounter, (byte)1, Tmask8);

                txt_lsThermalShutDown.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ThermalShutDown, Tmask8);

                txt_lsThermalShutDownCounter.Text = FormatD4iDatasInBankToUi(daliDeviceParameter.Bank206LightSourceDM.ThernalShutDownCounter, (byte)1, Tmask8);

                txt_lsTemperature.Text = FormatD4iTemperatureInBankToUi(daliDeviceParameter.Bank206LightSourceDM.Temperature, Tmask8);
            }
        }

        private void btn_lightSourceSave_Click(object sender, EventArgs e)
        {
            // Only the two resettable fields are copied from the boxes. Nothing is sent when there
            // is no bank or a field fails its check.
            if (!ExtractLightSourceParameter())
            {
                return;
            }
            ProgressForm progress = new ProgressForm("Write LightSource Diagnostics and Maintenance");
            Action<DaliDeviceParameter, Func<string, bool>> asyncAction = daliProtocolImplement.WriteLightSourceDiagnosticsAndMaintenance;
            // UpdateLightSourceDMCallBack casts the delegate to the same type as the read, so the
            // read and the write share this callback and the tab is refreshed from the bank after
            // saving.
            asyncAction.BeginInvoke(daliDeviceParameter, this.WriteParameterCallback, UpdateLightSourceDMCallBack, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        private bool ExtractLightSourceParameter(bool mute = false)
        {
            if (daliDeviceParameter == null || daliDeviceParameter.Bank206LightSourceDM == null)
            {
                return false;
            }

            // Values are stored field by field, so when the second check fails, the first field
            // has already been changed in the bank.
            try
            {
                // Fields showing "unknown" or "unavailable" were shown as markers, not numbers, so
                // they are left unchanged rather than parsed.
                if (!txt_lsStartCounterResettable.Text.Trim().Equals("unknown") && !txt_lsStartCounterResettable.Text.Trim().Equals("unavailable"))
                {
                    uint tmpValue;
                    // The accepted range is 0 to 16777213, below the 24-bit values used as
                    // markers.
                    var pass1 = InputValueValidCheck.CheckTextBoxValueValid(txt_lsStartCounterResettable, 16777213u, 0u, out tmpValue);
                    if (!pass1)
                    {
                        // A failed range check returns false without a message box; only an
                        // exception reaches the catch below.
                        return false;
                    }
                    else
                    {
                        daliDeviceParameter.Bank206LightSourceDM.StartCounterResettable = tmpValue;
                    }
                }

                if (!txt_lsOntimeResettable.Text.Trim().Equals("unknown") && !txt_lsOntimeResettable.Text.Trim().Equals("unavailable"))
                {
                    double tmpValue;
                    // The hour bound keeps tmpValue * 3600 inside the UInt32 range, so
                    // Convert.ToUInt32 below cannot overflow.
                    var pass2 = InputValueValidCheck.CheckTextBoxValueValid(txt_lsOntimeResettable, 1193046.4702777779, 0d, out tmpValue);
                    if (!pass2)
                    {
                        return false;
                    }
                    else
                    {
                        // Hours typed by the user are stored as seconds, e.g. 2.5 h becomes 9000;
                        // the upper bound 1193046.4702777779 h times 3600 equals 4294967093
                        // seconds, which still fits in a UInt32.
                        daliDeviceParameter.Bank206LightSourceDM.OnTimeResettable = Convert.ToUInt32(tmpValue * 3600);
                    }
                }

            }
            catch (Exception ex)
            {
                // When mute is true the error is swallowed and only false is returned.
                if (mute)
                {
                    return false;
                }
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This checks and marks the field as the user types; the parsed value is thrown away here.
        /// </summary>
        private void txt_lsStartCounterResettable_TextChanged(object sender, EventArgs e)
        {
            uint tmpValue;
            InputValueValidCheck.CheckTextBoxValueValid(txt_lsStartCounterResettable, 16777213u, 0u, out tmpValue);
        }

        /// <summary>
        /// This is the same live check as for the resettable start counter, using the hour bound
        /// that ExtractLightSourceParameter applies when saving.
        /// </summary>
        private void txt_lsOntimeResettable_TextChanged(object sender, EventArgs e)
        {
            double tmpValue;
            InputValueValidCheck.CheckTextBoxValueValid(txt_lsOntimeResettable, 1193046.4702777779, 0d, out tmpValue);
        }

        private void btn_luminaireRead_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
            {
                return;
            }
            ProgressForm progress = new ProgressForm("Read Luminaire Maintenance");
            // The result reaches UpdateLuminaireContent through UpdataLuminaireCallBack, which
            // accepts both this one-argument read and the two-argument save.
            Action<DaliDeviceParameter> asyncAction = daliProtocolImplement.ReadLuminaireMaintenance;
            asyncAction.BeginInvoke(daliDeviceParameter, UpdataLuminaireCallBack, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        private void UpdataLuminaireCallBack(IAsyncResult ir)
        {
            try
            {
                AsyncResult ar = (AsyncResult)ir;
                // The read passes Action<DaliDeviceParameter>, the save Action<DaliDeviceParameter, Func<string, bool>>.
                Action<DaliDeviceParameter> asyncAction = ar.AsyncDelegate as Action<DaliDeviceParameter>;
                // as returns null instead of throwing, so a non-matching delegate falls through to
                // the two-argument cast. Any other type throws there and the run is reported as
                // Error.
                if (asyncAction != null)
                {
                    asyncAction.EndInvoke(ir);
                }
                else
                {
                    ((Action<DaliDeviceParameter, Func<string, bool>>)ar.AsyncDelegate).EndInvoke(ir);
                }

                var form = (ProgressForm)ir.AsyncState;
                // The tab refresh runs before Success is reported, and UpdateLuminaireContent
                // swallows its own formatting errors.
                this.Invoke(new Action(UpdateLuminaireContent));
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Error");
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }
        }

        private void UpdateLuminaireContent()
        {
            // The panel is re-enabled before anything else, and a formatting failure in the tab
            // leaves it partly filled without any report.
            this.Enabled = true;
            if (daliDeviceParameter == null)
            {
                return;
            }
            try
            {
                UpdateTabLuminaire();
            }
            catch (Exception)
            {
            }
        }
    }
}

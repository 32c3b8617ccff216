/*
 * Runs the panel's side of a DMX/RDM device session: a background loop turns slider positions into
 * one-byte DMX levels and sends the frame, and async reads fill the panel from the device
 * parameters. ReadParameter pauses the timer and dimming, then starts ReadAllParameter on a worker
 * with ReadParameterCallback as its progress hook. It shows a modal progress form that
 * UpdateParameterCallback closes once the read ends. That callback rebuilds the panel through
 * UpdatePanelContent on the UI thread and turns dimming back on. Sensor and output-voltage reads
 * follow the same begin/finish pattern, and the Push methods check the controls before queuing
 * writer delegates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Meant to run on its own thread and never returns. DimminStart guards entry, so a call
        /// made while it is already true returns at once. All UI work goes through Invoke, so the
        /// panel handle must exist, which the checks below wait for.
        /// </summary>
        private void DimmingThread()
        {
            if (DimminStart)
            {
                return;
            }

            DimminStart = true;

            // Countdown of idle passes before an unchanged frame is sent again. It starts at 0, so
            // the first pass with dimming on always sends.
            int count = 0;
            while (true)
            {
                try
                {
                    int index = 0;
                    Label dimmingLabel = null;
                    int startaddress = startAddress;
                    // While sending is off or the panel is disabled, the loop polls every 100 ms.
                    if (disableSend)
                    {
                        Thread.Sleep(100);
                        continue;
                    }

                    // Until the panel has its window, Mono's Invoke would run the label updates
                    // below on this thread, while the window is being created on the UI thread.
                    if (!Enabled || !IsHandleCreated)
                    {
                        Thread.Sleep(100);
                        continue;
                    }

                    // Set when any channel's new level differs from the level already held in the
                    // frame buffer, so a change is sent at once instead of waiting for the
                    // countdown.
                    bool differ = false;

                    // The protocol object's DimmingStart gates frame building;
                    // UpdateParameterCallback sets it after a parameter read finishes.
                    if (dmxRdmProtocolImplement.DimmingStart)
                    {
                        if (dmxRdmDeviceParameter == null)
                        {
                            // With no device parameter, the slider-to-label map is rebuilt on
                            // every pass, so it always holds the eight channel pairs.
                            ChangeDimmingTab();
                        }
                        foreach (KeyValuePair<ElriMex.Controls.CustomSilder, Label> item in dimmingDictionary)
                        {
                            int r;

                            ElriMex.Controls.CustomSilder dimmingSilder = item.Key;
                            dimmingLabel = item.Value;
                            // The channel address is the base address plus the entry's position in
                            // the enumeration, so the n-th slider drives startAddress + n.
                            startaddress = startAddress + index;
                            // The first four sliders, when they are the matching scene sliders and
                            // a curve table exists, pass the raw slider value to the curve
                            // conversion with selector 1 rather than a percentage.
                            if (index < 4 && dmxRdmDeviceParameter != null
                                && dmxRdmDeviceParameter.CurveDescriptionArray != null
                                && dmxRdmDeviceParameter.CurveDescriptionArray[0] != null
                                && dimmingSilder == ListDmxSceneSlider[index])
                            {
                                int val = dimmingSilder.Value;
                                if (dmxRdmDeviceParameter.CurrentCurve != null)
                                {
                                    int curve = dmxRdmDeviceParameter.CurrentCurve[0];
                                    Debug.Print("{0} {1}", curve, val);
                                    r = dmxRdmDeviceParameter.PercentToLevel(1, val);
                                }
                                else
                                {
                                    r = Dimming.DimmingValue.Get8BitLinearValue(val);
                                }
                                Invoke(new Action(() =>
                                {
                                    dimmingLabel.Text = dimmingLabel.Text;
                                }));
                            }
                            else
                            {
                                if (dmxRdmDeviceParameter != null && dmxRdmDeviceParameter.CurveDescriptionArray != null
                                    && dmxRdmDeviceParameter.CurveDescriptionArray[0] != null && dmxRdmDeviceParameter.CurrentCurve != null)
                                {
                                    // Slider maximum is 1000 (see InitDimmingControl), so dividing
                                    // by 10.0 gives a percentage with one decimal; for example, a
                                    // value of 505 becomes 50.5 before PercentToLevel(0, ...) maps
                                    // it through the curve.
                                    double val = dimmingSilder.Value / 10.0;
                                    int curve = dmxRdmDeviceParameter.CurrentCurve[0];
                                    r = dmxRdmDeviceParameter.PercentToLevel(0, val);
                                    Invoke(new Action(() =>
                                    {
                                        dimmingLabel.Text = r.ToString();
                                    }));
                                    Debug.Print("{0} n:{1} v:{2} ({3})", curve, dimmingSilder.Maximum, dimmingSilder.Value, r);
                                }
                                else
                                {
                                    // Without curve data the percentage goes through the 8-bit
                                    // linear table. The label shows the resulting level r, not the
                                    // percentage.
                                    double val = dimmingSilder.Value / 10.0;
                                    r = Dimming.DimmingValue.Get8BitLinearValue(val);
                                    Invoke(new Action(() =>
                                    {
                                        dimmingLabel.Text = r.ToString();
                                    }));
                                    Debug.Print("n:{0} v:{1} ({2})", dimmingSilder.Maximum, dimmingSilder.Value, r);
                                }
                            }
                            index++;

                            // The old buffer value is read before BuildDmx512DimmingFrame
                            // overwrites it; reversing these two calls would make differ always
                            // false.
                            if (dmxRdmProtocolImplement.GetDmx512ChannelLevel(startaddress) != (byte)r)
                            {
                                differ = true;
                            }

                            // The level is truncated to one byte and written into the shared frame
                            // buffer at the channel's address; nothing goes out until
                            // SendDmx512DimmingFrame.
                            dmxRdmProtocolImplement.BuildDmx512DimmingFrame(startaddress, new byte[] { (byte)r });
                        }

                        // Worked timing: in slow mode a send sets count to 5, then five unchanged
                        // passes each sleep 20 ms and count down to 0, and the next pass resends.
                        // An unchanged frame therefore repeats roughly every 100 ms, or every 20
                        // ms (2 × 10 ms) in fast mode.
                        if (differ || count == 0)
                        {
                            dmxRdmProtocolImplement.SendDmx512DimmingFrame();
                            if (dmxRdmProtocolImplement.DimmingFastSend)
                            {
                                count = 2;
                            }
                            else
                            {
                                count = 5;// Delay 5 * 20
                            }
                        }
                        else
                        {
                            // A pass that sends does not sleep. Only unchanged passes wait, so
                            // slider changes go out with no added delay.
                            if (dmxRdmProtocolImplement.DimmingFastSend)
                            {
                                Thread.Sleep(10);
                            }
                            else
                            {
                                Thread.Sleep(20);
                            }
                            count--;
                        }
                    }
                    else 
                    {
                        Thread.Sleep(100);
                    }
                }
                catch (Exception e)
                {
                    // Any exception ends only the current pass. The loop logs the message and
                    // continues, and a pass cut short this way sends nothing.
                    Debug.Print("Dimming: {0}", e.Message);
                }
            }
        }

        /// <summary>
        /// Fills the spinner with descending values from DIM_LEVEL_MAX in 0.1 steps, each formatted
        /// "0.0". Lookups by text, such as UpdateCh2MinLevel, must use the same format. The last,
        /// smallest entry is selected.
        /// </summary>
        private void InitLevelUpDown(DomainUpDown levelUpDowm)
        {
            levelUpDowm.Items.Clear();
            double values = DIM_LEVEL_MAX;
            while (values >= 0.1)
            {
                levelUpDowm.Items.Add(values.ToString("0.0"));
                values -= 0.1d;
            }
            levelUpDowm.SelectedIndex = levelUpDowm.Items.Count - 1;
        }

        /// <summary>
        /// Items run from MaxVBusVoltage down to MinVBusVoltage, so index i holds MaxVBusVoltage −
        /// i. UpdateMinVBus relies on that mapping.
        /// </summary>
        private void InitMinVBusVol()
        {
            du_MinVBusVoltage.Items.Clear();
            for (int i = MaxVBusVoltage; i >= MinVBusVoltage; i--)
            {
                du_MinVBusVoltage.Items.Add(i);
            }
            du_MinVBusVoltage.SelectedIndex = MinVBusVoltage;
        }

        /// <summary>
        /// Sets every dimming slider to a 0–1000 range at full position, the scale that
        /// DimmingThread divides by 10 to get a percentage.
        /// </summary>
        private void InitDimmingControl()
        {
            foreach (KeyValuePair<ElriMex.Controls.CustomSilder, Label> item in dimmingDictionary)
            {
                item.Value.Text = "0%";
                ElriMex.Controls.CustomSilder silder = item.Key;
                silder.Maximum = 1000;
                silder.Value = 1000;
            }
        }

        /// <summary>
        /// Setting disableSend makes DimmingThread idle while the modal dialog runs, and clearing
        /// it after ShowDialog returns resumes sending. With no device parameter, the dialog gets a
        /// default parameter built from six LEVEL_MAX bytes.
        /// </summary>
        public override void UpdateFirmware()
        {
            disableSend = true;

            if (dmxRdmDeviceParameter == null)
            {
                FirmwareDownloadDialog loader = new FirmwareDownloadDialog(
                    dmxRdmProtocolImplement, new DmxRdmDeviceParameter(new byte[] { LEVEL_MAX, LEVEL_MAX, LEVEL_MAX, LEVEL_MAX, LEVEL_MAX, LEVEL_MAX }), null);
                loader.ShowDialog(this);
            }
            else
            {
                FirmwareDownloadDialog loader = new FirmwareDownloadDialog(
                    dmxRdmProtocolImplement, dmxRdmDeviceParameter, null);
                loader.ShowDialog(this);
            }
            disableSend = false;
        }

        public override void SetPanelParameter(object dmxDeviceParameter, bool refresh)
        {
            // The name check is case-insensitive, so any capitalisation of "broadcast" is refused
            // before the cast below.
            if (CurrentDeviceName.ToLower() == "broadcast")
            {
                MessageBox.Show("Please select device first", "Error");
                return;
            }

            DmxRdmDeviceParameter newParameter = (DmxRdmDeviceParameter)dmxDeviceParameter;
            // This is a reference comparison. A different parameter object, or one not yet read,
            // becomes current: it is shown at once if its data is already read, otherwise read
            // from the device. The same object that is already read is re-read only when refresh
            // is true.
            if (dmxRdmDeviceParameter != dmxDeviceParameter || !newParameter.DataHasRead)
            {
                dmxRdmDeviceParameter = (DmxRdmDeviceParameter)dmxDeviceParameter;
                // Marks the newly selected parameter with ReadParameter = true before it is either
                // shown or read.
                dmxRdmDeviceParameter.ReadParameter = true;
                if (dmxRdmDeviceParameter.DataHasRead)
                {
                    UpdatePanelContent();
                }
                else
                {
                    ReadParameter();
                }
            }
            else
            {
                dmxRdmDeviceParameter = (DmxRdmDeviceParameter)dmxDeviceParameter;
                if (refresh)
                {
                    ReadParameter();
                }
            }
        }

        /// <summary>
        /// Does nothing without a current parameter; otherwise a true refresh re-reads every
        /// parameter.
        /// </summary>
        private void UpdateData(bool refresh)
        {
            if (dmxRdmDeviceParameter == null)
            {
                return;
            }

            if (refresh)
            {
                ReadParameter();
            }
        }

        /// <summary>
        /// The list is cleared first, so each call shows only the latest readings. The sensor tab
        /// is added when sensor data exists but is never removed here.
        /// </summary>
        private void UpdateSensorValue()
        {
            sensorListView.Items.Clear();
            if (dmxRdmDeviceParameter.RdmSensorArray != null)
            {
                if (!dmxTabControl.Controls.Contains(tpSensor))
                {
                    dmxTabControl.Controls.Add(tpSensor);
                }
            }

            if (dmxRdmDeviceParameter.RdmSensorArray != null)
            {
                foreach (RdmSensor rdmSensor in dmxRdmDeviceParameter.RdmSensorArray)
                {
                    ListViewItem item = new ListViewItem();
                    // Null slots in the sensor array are skipped; the item made for them is
                    // dropped. Columns go description, current, highest, lowest, max, min.
                    if (rdmSensor == null)
                    {
                        continue;
                    }
                    item.Text = rdmSensor.Description;
                    item.SubItems.Add(rdmSensor.ValueString);
                    item.SubItems.Add(rdmSensor.HighestValueString);
                    item.SubItems.Add(rdmSensor.LowestValueString);
                    item.SubItems.Add(rdmSensor.MaxValueString);
                    item.SubItems.Add(rdmSensor.MinValueString);
                    sensorListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// A device with no curves gets an empty, disabled combo box. Otherwise the selection is
        /// the index of channel 2's curve, taken from CurrentCurve[1].
        /// </summary>
        private void UpdateCh2CurveCombox()
        {
            cbCh2Curve2Ch.Items.Clear();
            if (dmxRdmDeviceParameter.CurveCount == 0)
            {
                cbCh2Curve2Ch.Enabled = false;
            }
            else
            {
                foreach (CurveDescription curve in dmxRdmDeviceParameter.CurveDescriptionArray)
                {
                    cbCh2Curve2Ch.Items.Add(curve.Description);
                }
                cbCh2Curve2Ch.SelectedIndex = dmxRdmDeviceParameter.GetCurrentCurveIndex(dmxRdmDeviceParameter.CurrentCurve[1]);
            }
        }

        /// <summary>
        /// Panels are hidden before Controls.Clear removes them. Clear does not dispose them, so
        /// the same TableLayoutPanels can be added back later, as UpdateMinVBus and
        /// UpdateFailureLevel do.
        /// </summary>
        private void ClearLayOutPanelPanel(FlowLayoutPanel flowlayoutPanel)
        {
            foreach (var item in flowlayoutPanel.Controls)
            {
                if (item is TableLayoutPanel)
                {
                    (item as TableLayoutPanel).Visible = false;
                }
            }
            flowlayoutPanel.Controls.Clear();
        }

        /// <summary>
        /// Shows and enables every TableLayoutPanel and sets zero top and bottom margins so the
        /// rows sit close together.
        /// </summary>
        private void EnableLayOutPanelPanel(FlowLayoutPanel flowlayoutPanel)
        {
            foreach (var item in flowlayoutPanel.Controls)
            {
                if (item is TableLayoutPanel)
                {
                    (item as TableLayoutPanel).Visible = true;
                    (item as TableLayoutPanel).Enabled = true;
                    (item as TableLayoutPanel).Margin = new Padding(3, 0, 3, 0);
                }
            }
        }

        private void UpdateCh2MinLevel()
        {
            // The text must match an item written by InitLevelUpDown. Both use the "0.0" format,
            // so a level of 5 selects "5.0".
            string minLevelPercent = dmxRdmDeviceParameter.GetMinLevelPercent(1).ToString("0.0");
            dudCh2MinLevel2Ch.SelectedItem = minLevelPercent;
        }

        private void UpdateMinVBus(FlowLayoutPanel flowlayoutPanel)
        {
            // A reported minimum of 0 means the row is taken off the panel and the spinner left
            // unchanged.
            if (dmxRdmDeviceParameter.MinVBusVol == 0)
            {
                flowlayoutPanel.Controls.Remove(minVBusVoltableLayoutPanel);
                return;
            }
            // Converts the voltage to an index with the descending list from InitMinVBusVol: if
            // the maximum were 30 and the device reported 24, index 6 holds 24.
            du_MinVBusVoltage.SelectedIndex = MaxVBusVoltage - dmxRdmDeviceParameter.MinVBusVol;
            flowlayoutPanel.Controls.Add(minVBusVoltableLayoutPanel);
        }

        private void UpdatePowerOnLevel()
        {
            // Only channel 1's power-on box is filled, unless the device lists manufacturer
            // parameter 0xE053, in which case there is one box per channel.
            int controlCount = 1;
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xE053))
            {
                controlCount = dmxRdmDeviceParameter.ChannelNum;
            }

            for (int i = 0; i < controlCount; i++)
            {
                TextBox control = ListPowerOnSetControl[i] as TextBox;
                // Device type 48 with one channel shows the raw stored level; all other cases
                // convert the level through that channel's current curve to a one-decimal
                // percentage.
                if (dmxRdmDeviceParameter.DeviceType == 48 && dmxRdmDeviceParameter.ChannelNum == 1)
                {
                    control.Text = dmxRdmDeviceParameter.PowerOnLevel[0].ToString();
                }
                else
                {
                    control.Text =
                    dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[i], dmxRdmDeviceParameter.CurrentCurve[i])
                        .ToString("0.0");
                }
            }
        }

        private void UpdateFailureLevel(FlowLayoutPanel flowlayoutPanel)
        {
            // An action value of 0 shows HOLD; any other value shows the stored failure level as a
            // percentage through channel 1's curve.
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[0] == 0)
            {
                cbCh1SignalLostSet2Ch.Text = HOLD;
            }
            else
            {
                cbCh1SignalLostSet2Ch.Text =
                    dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[0],
                        dmxRdmDeviceParameter.CurrentCurve[0]).ToString("0.0");
            }

            // Controls.Add appends, so the rows appear in this order: failure level, the CCT row
            // only for personalities that support CCT, then the delay time.
            flowlayoutPanel.Controls.Add(failureLevelTableLayoutPanel);
            if (dmxRdmDeviceParameter.SupportCCTSetting(cbPersonality2Ch.Text.Trim()))
            {
                if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] == 0)
                {
                    // With hold selected, the CCT box shows its first entry; otherwise it shows
                    // the stored CCT value as text.
                    cbSignalLostCt2Ch.SelectedIndex = 0;
                }
                else
                {
                    cbSignalLostCt2Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct.ToString();
                } 
                flowlayoutPanel.Controls.Add(tlpSignalLostCt2Ch);
            }
            flowlayoutPanel.Controls.Add(tlpSignalLostTime4Ch);
            tbDelayTime2Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();

            // Channel 2 uses the same HOLD-or-percentage rule with its own action, level and curve
            // at index 1.
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] == 0)
            {
                failureLevelComboBox2.Text = HOLD;
            }
            else
            {
                failureLevelComboBox2.Text =
                dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[1],
                    dmxRdmDeviceParameter.CurrentCurve[1]).ToString("0.0");
            }

        }

        /// <summary>
        /// Matches by substring after trimming and lowercasing, and the first test that matches
        /// wins. For example, "Dual CCT" gives dual, not cct. Text that matches none stays unknown.
        /// </summary>
        private AddressType GetAddressTypeFromStr(string s)
        {
            AddressType at = AddressType.unknown;
            string temp = s.Trim().ToLower();
            if (temp.Contains("solo"))
            {
                at = AddressType.solo;
            }
            else if (temp.Contains("dual"))
            {
                at = AddressType.dual;
            }
            else if (temp.Contains("cct") || temp.Contains("tunable"))
            {
                at = AddressType.cct;
            }
            else if (temp.Contains("triple"))
            {
                at = AddressType.Triple;
            }
            else if (temp.Contains("three"))
            {
                at = AddressType.ThreeChannel;
            }
            else if (temp.Contains("four"))
            {
                at = AddressType.FourChannel;
            }

            return at;
        }

        /// <summary>
        /// Must run on the UI thread; UpdateParameterCallback reaches it through Invoke. It
        /// re-enables the panel and sending, then picks the left layout by channel count, using the
        /// simple four-channel layout when the device gives no personality descriptions.
        /// </summary>
        public void UpdatePanelContent()
        {
            Enabled = true;
            disableSend = false;

            if (dmxRdmDeviceParameter.ChannelNum < 4)
            {
                UpdateLeftUpd2Ch();
            }
            else
            {
                if (dmxRdmDeviceParameter.PersonalityDescription == null)
                {
                    UpdateLeftUpd4ChSimple();
                }
                else
                {
                    UpdateLeftUpd4Ch();
                }
            }

            // The RDM info page gets its content panel only if it is empty, so adding the tab
            // again does not add a second copy of pan2Channel.
            if (!dmxTabControl.TabPages.Contains(tpRdmInfo))
            {
                if (tpRdmInfo.Controls.Count == 0)
                {
                    tpRdmInfo.Controls.Add(pan2Channel);
                }
                dmxTabControl.TabPages.Add(tpRdmInfo);
            }

            UpdateSensorValue();
            UpdateControlContent(true);
            // The scene tab is added or removed to match HaveScene, and scene content is refreshed
            // only when the tab is shown.
            if (dmxRdmDeviceParameter.HaveScene)
            {
                if (!dmxTabControl.Controls.Contains(tpScene))
                {
                    dmxTabControl.Controls.Add(tpScene);
                }
                UpdateShowContent();
            }
            else
            {
                if (dmxTabControl.Controls.Contains(tpScene))
                {
                    dmxTabControl.Controls.Remove(tpScene);
                }
            }

            // Cleared only after every control is filled, then the slider map is rebuilt for the
            // dimming loop.
            ReadingParameter = false;

            ChangeDimmingTab();
        }

        /// <summary>
        /// Runs on a worker thread when ReadAllParameter finishes. EndInvoke rethrows any exception
        /// from the read, which routes a failed read to the catch block. Both paths then reach the
        /// finally block, which closes the progress form and restarts dimming.
        /// </summary>
        private void UpdateParameterCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult result = (AsyncResult)ir;
                Action<DmxRdmDeviceParameter, Func<string, bool>> UpdateFunc =
                    (Action<DmxRdmDeviceParameter, Func<string, bool>>)result.AsyncDelegate;
                UpdateFunc.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc("Read all parameters success");
                    }
                    // A device is added to ListDevice only after a successful read and only once,
                    // so RecordOutputVoltage polls each read device once.
                    if (dmxRdmDeviceParameter.DataHasRead)
                    {
                        if (!ListDevice.Contains(dmxRdmDeviceParameter))
                        {
                            ListDevice.Add(dmxRdmDeviceParameter);
                        }
                    }
                }));
                Invoke(new Action(UpdatePanelContent));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        string folderPath = Application.StartupPath;
                        DateTime currentTime = DateTime.Now;
                        // The log file name has one part per hour: "AutoTest-" plus the four-digit
                        // year, two-digit month and day, a dash, the two-digit hour and ".log".
                        // Every read in the same hour appends to one file.
                        string filePath = folderPath + @"\AutoTest-" + currentTime.Year.ToString("D4") + currentTime.Month.ToString("D2") + currentTime.Day.ToString("D2") + @"-" + currentTime.Hour.ToString("D2") + ".log";
                        string info = currentTime.Year.ToString("D4") + "-" + currentTime.Month.ToString("D2") + "-" + currentTime.Day.ToString("D2") + "\t" + currentTime.ToLongTimeString() + "\tRead All Parameters\r\n";
                        info += dmxRdmProtocolImplement.DebugStr + "\r\n\r\n";
                        info += "Other info: Error, " + ex.Message + "\r\n\r\n\r\n";
                        System.IO.File.AppendAllText(filePath, info);
                        if (CurrentReadParameterName != "")
                        {
                            updateStatusFunc(form.LabelText + " Error, Parameter: " + CurrentReadParameterName);
                            // During auto-read the error is only logged and put in the status
                            // line, so repeated reads are not held up by a message box.
                            if (!dmxRdmProtocolImplement.IsAutoRead)
                            {
                                MessageBox.Show(
                                    "Read All Parameter Failed, Parameter: " + CurrentReadParameterName,
                                    "Error");
                            }
                        }
                        else
                        {
                            updateStatusFunc(form.LabelText + " Error, Parameter: " + CurrentReadParameterName);
                            if (!dmxRdmProtocolImplement.IsAutoRead)
                            {
                                MessageBox.Show(
                                    form.LabelText + " Error",
                                    "Error");
                            }
                        }
                    }
                }));
            }
            finally
            {
                // Closing the progress form on the UI thread ends the modal ShowDialog in
                // ReadParameter, which otherwise would not return.
                ProgressForm form = (ProgressForm)ir.AsyncState;
                if (form != null)
                {
                    Invoke(new Action<Form>(((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    })), form);
                }
                Thread.Sleep(200);
                Invoke(new Action(() =>
                {
                    // Raises the ch1 slider's scroll handler with a null event argument before
                    // dimming is switched back on.
                    DimmingSilder_Scroll(ch1DimmingSilder, null);

                    dmxRdmProtocolImplement.DimmingStart = true;


                    // This log entry is written on success and failure alike, so a failed read
                    // leaves two entries, the first carrying the error text.
                    string folderPath = Application.StartupPath;
                    DateTime currentTime = DateTime.Now;
                    string filePath = folderPath + @"\AutoTest-" + currentTime.Year.ToString("D4") + currentTime.Month.ToString("D2") + currentTime.Day.ToString("D2") + @"-" + currentTime.Hour.ToString("D2") + ".log";
                    string info = currentTime.Year.ToString("D4") + "-" + currentTime.Month.ToString("D2") + "-" + currentTime.Day.ToString("D2") + "\t" + currentTime.ToLongTimeString() + "\tRead All Parameters\r\n";
                    info += dmxRdmProtocolImplement.DebugStr + "\r\n\r\n";
                    System.IO.File.AppendAllText(filePath, info);

                    if (dmxRdmProtocolImplement.IsAutoRead)
                    {
                        // With more than one auto-read left, a box that closes itself after 3
                        // seconds appears. Any result except Cancel starts the next read, and the
                        // counter drops either way. The last read, or any manual read, re-enables
                        // the DMX512 timer instead.
                        if (nudAutoReadCount.Value > 1)
                        {
                            DelayCloseMessageBox dcmb = new DelayCloseMessageBox("Read All Parameters Over", 3);
                            DialogResult dr = dcmb.ShowDialog();
                            if (dr != DialogResult.Cancel)
                                SartReadInfor();
                            nudAutoReadCount.Value--;
                        }
                        else
                        {
                            dmx512Timer.Enabled = true;
                        }
                    }
                    else
                    {
                        dmx512Timer.Enabled = true;
                    }

                    // Leaves the dimming tab for the RDM info tab after a read.
                    if (dmxTabControl.SelectedTab == tpDimming)
                    {
                        dmxTabControl.SelectedTab = tpRdmInfo;
                    }

                    DimminStart = true;
                }));
            }
        }

        public override void DisablePanelFunction()
        {
            disableDmx512Timer();
        }

        /// <summary>
        /// Switches handling to RDM and stops the timer, then blocks the caller 120 ms.
        /// DisableDmx512Timer below does the same without the wait.
        /// </summary>
        public void disableDmx512Timer()
        {
            handleAction = HandleAction.HandleRDM;
            dmx512Timer.Enabled = false;
            Thread.Sleep(120);
        }

        public void DisableDmx512Timer()
        {
            handleAction = HandleAction.HandleRDM;
            dmx512Timer.Enabled = false;
        }

        /// <summary>
        /// Reverses DisableDmx512Timer: frames are handled as DMX512 and the timer runs again.
        /// </summary>
        public void EnableDmx512Timer()
        {
            handleAction = HandleAction.HandleDmx512;
            dmx512Timer.Enabled = true;
        }

        /// <summary>
        /// Progress hook for writes, called from the worker thread. Invoke waits for the UI update,
        /// and the recorded name is only stored while a progress form exists. It always returns
        /// true.
        /// </summary>
        private bool WriteParameterCallback(string paraname)
        {
            Invoke(new Action(() =>
            {
                if (progressForm != null)
                {
                    progressForm.SetProgressText("Write " + paraname + "...");
                    CurrentWriteParameterName = paraname;
                }
            }));
            return true;
        }

        /// <summary>
        /// Progress hook for reads: shows the parameter being read and records its name so
        /// UpdateParameterCallback can report which one failed.
        /// </summary>
        private bool ReadParameterCallback(string paraname)
        {
            Invoke(new Action(() =>
            {
                if (progressForm != null)
                {
                    progressForm.SetProgressText("Read " + paraname + "...");
                    CurrentReadParameterName = paraname;
                }
            }));
            return true;
        }

        /// <summary>
        /// Nothing happens with no device or a broadcast device. The order matters: the timer and
        /// dimming stop and the debug text is cleared before the worker starts, and ShowDialog
        /// blocks until UpdateParameterCallback closes the form.
        /// </summary>
        public override void ReadParameter()
        {
            if (dmxRdmDeviceParameter == null)
            {
                return;
            }
            if (dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                return;
            }
            disableDmx512Timer();
            dmxRdmProtocolImplement.EnableReadOutputVoltage = false;
            dmxRdmProtocolImplement.DebugStr = "";
            ReadingParameter = true;
            DimminStart = false;
            ChangeDimmingTab();
            // ReadAllParameter runs through delegate BeginInvoke on a thread-pool thread, with
            // UpdateParameterCallback as its completion and the progress form as its state.
            Action<DmxRdmDeviceParameter, Func<string, bool>> UpdateFunc = dmxRdmProtocolImplement.ReadAllParameter;
            progressForm = new ProgressForm("Read All Parameters");
            UpdateFunc.BeginInvoke(dmxRdmDeviceParameter, ReadParameterCallback, UpdateParameterCallback, progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }
        /// <summary>
        /// Rebuilds the eight slider-to-label pairs that DimmingThread walks. Clearing first
        /// prevents duplicate-key errors on repeat calls.
        /// </summary>
        private void ChangeDimmingTab()
        {
            dimmingDictionary.Clear();
            dimmingDictionary.Add(ch1DimmingSilder, percentLabel1);
            dimmingDictionary.Add(ch2DimmingSilder, percentLabel2);
            dimmingDictionary.Add(ch3DimmingSilder, percentLabel3);
            dimmingDictionary.Add(ch4DimmingSilder, percentLabel4);
            dimmingDictionary.Add(ch5DimmingSilder, percentLabel5);
            dimmingDictionary.Add(ch6DimmingSilder, percentLabel6);
            dimmingDictionary.Add(ch7DimmingSilder, percentLabel7);
            dimmingDictionary.Add(ch8DimmingSilder, percentLabel8);
        }

        /// <summary>
        /// Completion of ReadSensor on a worker thread: it clears the busy flag so the next read
        /// can start, then refreshes sensors, the counter and the light-on times on the UI thread.
        /// The low time is shown divided by 10.
        /// </summary>
        private void ReadSensorFinish(IAsyncResult ir)
        {
            ReadSensorFlag = false;
            ReadSensorCount++;
            Invoke(new Action(() =>
            {
                UpdateSensorValue();
                txtRefresh.Text = "Refresh Count: " + ReadSensorCount.ToString();
                tbLigthOnTimeHigh.Text = dmxRdmDeviceParameter.LightOnTimeHigh.ToString();
                tbLightOnTimeLow.Text = (dmxRdmDeviceParameter.LightOnTimeLow / 10).ToString();
            }));
        }

        /// <summary>
        /// ReadSensorFlag blocks overlapping reads. It is set before the async call and cleared in
        /// ReadSensorFinish, so a second call before completion returns at once.
        /// </summary>
        public void ReadSensor()
        {
            if (dmxRdmDeviceParameter == null)
            {
                return;
            }
            if (dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                return;
            }
            if (ReadSensorFlag)
            {
                return;
            }
            ReadSensorFlag = true;
            Action<DmxRdmDeviceParameter> ReadSensorFunc = dmxRdmProtocolImplement.ReadSensor;
            ReadSensorFunc.BeginInvoke(dmxRdmDeviceParameter, ReadSensorFinish, null);
            Application.DoEvents();
        }

        /// <summary>
        /// Polls output voltage for every device in ListDevice on a worker thread; an empty or
        /// missing list does nothing.
        /// </summary>
        public void RecordOutputVoltage()
        {
            if (ListDevice == null || ListDevice.Count == 0)
            {
                return;
            }
            Action<List<DmxRdmDeviceParameter>> ReadSensorFunc = dmxRdmProtocolImplement.ReadAllDeviceOutputVoltage;
            ReadSensorFunc.BeginInvoke(ListDevice, RecallReadAllDeviceOutputVoltage, null);
            Application.DoEvents();
        }

        /// <summary>
        /// Shares the sensor busy flag and refresh counter with ReadSensorFinish.
        /// </summary>
        private void RecallReadAllDeviceOutputVoltage(IAsyncResult ir)
        {
            ReadSensorFlag = false;
            ReadSensorCount++;
            Invoke(new Action(() =>
            {
                string rtbtext = "";
                if (ListDevice.Count > 0)
                {
                    int count = ListDevice.Count;
                    // The last-reading arrays are reallocated, and so reset to zero, only when the
                    // device count grows past their length; a shrinking list keeps old values.
                    if (LastVoltage1 == null || LastVoltage1.Count() < ListDevice.Count)
                    {
                        LastVoltage1 = new uint[ListDevice.Count];
                        LastVoltage2 = new uint[ListDevice.Count];
                        for (int i = 0; i < count; i++)
                        {
                            LastVoltage1[i] = 0;
                            LastVoltage2[i] = 0;
                        }
                    }
                    DateTime t = DateTime.Now;
                    string outStr = "";
                    string tStr = t.ToLongDateString() + " " + t.ToLongTimeString() + ":" + "\t";

                    for (int i = 0; i < count; i++)
                    {
                        DmxRdmDeviceParameter device = ListDevice[i];
                        if (device.OutputVoltageOk && device.OutputVoltage != null)
                        {
                            // A channel is logged only when the reading is nonzero and differs
                            // from the last logged value, so a steady voltage writes one line.
                            if (device.OutputVoltage[0] != 0 && device.OutputVoltage[0] != LastVoltage1[i])
                            {
                                string temp = device.OutputVoltage[0].ToString();
                                // The raw value is treated as thousandths: a decimal point goes
                                // three digits from the right, so 12345 is logged as "12.345".
                                outStr += tStr + UidToStr(device.RdmUid) + "\tch1 voltage:\t" + temp.Substring(0, temp.Length - 3) + "." + temp.Substring(temp.Length - 3) + "\r\n";
                                LastVoltage1[i] = device.OutputVoltage[0];
                            }
                            if (device.OutputVoltage[1] != 0 && device.OutputVoltage[1] != LastVoltage2[i])
                            {
                                string temp2 = device.OutputVoltage[1].ToString();
                                outStr += tStr + UidToStr(device.RdmUid) + "\tch2 voltage:\t" + temp2.Substring(0, temp2.Length - 3) + "." + temp2.Substring(temp2.Length - 3) + "\r\n";
                                LastVoltage2[i] = device.OutputVoltage[1];
                            }
                            // The text box gets the raw readings of both channels for every device
                            // that reported successfully, whether or not they changed.
                            rtbtext += (device.OutputVoltage[0].ToString() + "\t" + device.OutputVoltage[1].ToString());
                            rtbtext += "\r\n";
                        }
                    }
                    if (outStr != "")
                    {
                        if (outStr != "")
                        {
                            outStr += "\r\n\r\n";
                        }
                        string folderPath = Application.StartupPath;
                        string filePath = folderPath + @"\OutputVoltage.log";
                        // Changed readings are appended to OutputVoltage.log in the startup
                        // folder.
                        System.IO.File.AppendAllText(filePath, outStr);
                    }
                    rtbOutputVoltage.Text = rtbtext;
                }
            }));
        }

        /// <summary>
        /// Trims trailing NUL characters and spaces into text and turns the box red if the result
        /// is longer than MaxLength. For example, with MaxLength 4, "ABCDE" fails and "ABCD  "
        /// passes as "ABCD". Valid text resets the colour to black.
        /// </summary>
        private bool CheckStringValid(TextBox textBox, int MaxLength, out string text)
        {
            text = null;
            try
            {
                text = textBox.Text.TrimEnd(new char[] { '\0', ' ' });
                if (text == null)
                {
                    return true;
                }
                else if (text.Length > MaxLength)
                {
                    textBox.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                textBox.ForeColor = Color.Red;
                return false;
            }
            textBox.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Checks the address against the channel count the device needs. On any failure the box
        /// turns red and the output stays 1.
        /// </summary>
        private bool CheckDmxStartAddressValid(out int dmxStartAddress)
        {
            String str = tbDmxStartAddress2Ch.Text.Trim();
            dmxStartAddress = 1;
            int dmxStartAddressTemp;
            // The footprint starts at 1 channel, doubles for 16-bit control and doubles again for
            // any personality without "SOLO", so a 16-bit dual setup uses 4.
            int footprint = 1;
            if (cbBitControl2Ch.SelectedItem != null)
            {
                string bitControl = cbBitControl2Ch.SelectedItem.ToString();
                if (bitControl.Contains("16"))
                {
                    footprint *= 2;
                }
            }
            try
            {
                // Text that is not a number makes Convert.ToInt32 throw, which the catch below
                // turns into a red field.
                dmxStartAddressTemp = Convert.ToInt32(str);
                if (dmxStartAddressTemp > 512 || dmxStartAddressTemp <= 0)
                {
                    tbDmxStartAddress2Ch.ForeColor = Color.Red;
                    return false;
                }
                if (cbPersonality2Ch.SelectedItem != null)
                {
                    string personality = cbPersonality2Ch.SelectedItem.ToString().ToUpper();
                    if (!personality.Contains("SOLO"))
                    {
                        footprint *= 2;
                    }
                    // The last channel used is start + footprint − 1 and must not pass 512. Start
                    // 509 with footprint 4 uses 509–512 and passes; 510 gives 514 > 513 and fails.
                    if (dmxStartAddressTemp + footprint > 513)
                    {
                        tbDmxStartAddress2Ch.ForeColor = Color.Red;
                        return false;
                    }
                }
                else
                {
                    // With no personality selected, the device-reported footprint replaces the one
                    // worked out from the bit-control setting.
                    footprint = dmxRdmDeviceParameter.FootPrint;
                    if (dmxStartAddressTemp + footprint > 513)
                    {
                        tbDmxStartAddress2Ch.ForeColor = Color.Red;
                        return false;
                    }
                }
                dmxStartAddress = dmxStartAddressTemp;
            }
            catch (Exception)
            {
                tbDmxStartAddress2Ch.ForeColor = Color.Red;
                return false;
            }
            tbDmxStartAddress2Ch.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// "Visible" here means placed in one of the four flow panels, not the Visible property:
        /// the layout code adds and removes rows to show or hide them.
        /// </summary>
        private bool CheckControlVisible(Control control)
        {
            if (flpLeftUp2Ch.Controls.Contains(control))
            {
                return true;
            }
            if (flpLeftDown2Ch.Controls.Contains(control))
            {
                return true;
            }
            if (flpRightUp2Ch.Controls.Contains(control))
            {
                return true;
            }
            if (flpRightDown2Ch.Controls.Contains(control))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An invalid address throws instead of queuing, so the caller's write batch stops there.
        /// Otherwise the value is stored in the parameter and the writer is queued to send it
        /// later.
        /// </summary>
        private void PushDmxStartAddressParameter(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            int DmxStartAddress;
            if (!CheckDmxStartAddressValid(out DmxStartAddress))
            {
                throw new ArgumentException("wrong start dmx address");
            }
            dmxRdmDeviceParameter.DmxStartAddress = DmxStartAddress;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteDmxStartAddress);
        }
        /// <summary>
        /// Skipped when the bit-control row is not placed on the panel or the stored value is
        /// negative.
        /// </summary>
        private void PushBitControl(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpBitCtrl2Ch) || dmxRdmDeviceParameter.BitControl < 0)
            {
                return;
            }

            // CCT personalities force bit-control index 1; the combo box is left as the user set it.
            if (dmxRdmDeviceParameter.SupportCCTSetting(cbPersonality2Ch.Text.Trim()))
            {
                dmxRdmDeviceParameter.BitControl = 1;
            }
            else
            {
                dmxRdmDeviceParameter.BitControl = cbBitControl2Ch.SelectedIndex;
            }
            PushQueue.Enqueue(dmxRdmProtocolImplement.WriteBitControl);
        }


        /// <summary>
        /// Skipped when the personality row is not placed. The combo index is zero-based and the
        /// stored personality is one-based, so the first item becomes 1, and no selection (−1)
        /// stores 0.
        /// </summary>
        private void PushPersonality(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (!CheckControlVisible(tlpPersonality2Ch))
            {
                return;
            }
            dmxRdmDeviceParameter.CurrentPersonality = cbPersonality2Ch.SelectedIndex + 1;
            PushQueue.Enqueue(dmxRdmProtocolImplement.WritePersonality);
        }
    }
}

/*
 * Event handlers for a DMX device panel. Writing a show runs the device write on a background
 * delegate while a modal progress form blocks the UI, and a completion callback later closes that
 * form and restarts dimming. Other handlers simulate a show, switch two-channel output between
 * constant current and constant voltage, step the dimming sliders from the keyboard, and validate
 * or explain the four-channel inputs with tooltips. ReadingParameter is checked throughout, so
 * that values being loaded from the device are not replaced by defaults and no warnings are shown.
 * The dimming handlers rebuild dimmingDictionary, the shared map from each slider to its label.
 */
namespace SmartKeyTool {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Help;
    using System.Xml.Serialization;
    using ElriMex.Controls;
    using ProtocolHandle;
    using System.Linq;
    public partial class DmxDevicePanel : DeviceInfoPanelControl {
        #region 介面Event Handler
        private void tsmiWriteShow_Click(object sender, EventArgs e) {
            // Runs the list box's selection handler before the index is read, so the show list and
            // the selection are in their refreshed state.
            lbShow_SelectedIndexChanged(null, null);
            int i = lbShow.SelectedIndex;
            if (i != -1 && i < ListDmxShowFile.Count) {
                DmxShow ds = new DmxShow();
                ds = ListDmxShowFile[i];
                // A show with more than 50 scenes is rejected here, before any device traffic
                // starts.
                if (ds.ListDmxScene.Count > 50) {
                    MessageBox.Show("Scene count cannot be more than 50.");
                }
                else {
                    ProgressForm pf = new ProgressForm("Write Show Scene");
                    // Wraps WriteShowScene in a delegate so that BeginInvoke can run it on a
                    // thread-pool thread while this thread shows the progress dialog.
                    Action<DmxRdmDeviceParameter, DmxShow> sar = dmxRdmProtocolImplement.WriteShowScene;
                    handleAction = HandleAction.HandleRDM;
                    // The panel is disabled and dimming is stopped before the write starts, so
                    // dimming frames are not sent during the scene write.
                    // WriteShowSceneFinishCallBack turns dimming back on in its finally block.
                    DisablePanelFunction();
                    dmxRdmProtocolImplement.DimmingStart = false;
                    // The progress form is passed as the async state. This lets the callback read
                    // its label for status text and close it.
                    sar.BeginInvoke(dmxRdmDeviceParameter, ds, new AsyncCallback(WriteShowSceneFinishCallBack), pf);
                    // ShowDialog blocks here until the callback closes the form from its finally
                    // block.
                    pf.ShowDialog();
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread when WriteShowScene ends, so every UI change goes through
        /// Invoke. EndInvoke rethrows any exception from the write, which sends failures to the
        /// catch block.
        /// </summary>
        private void WriteShowSceneFinishCallBack(IAsyncResult ir) {
            try {
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)ir;
                // The completed delegate is recovered from the AsyncResult so EndInvoke can be
                // called on the same delegate that BeginInvoke started.
                Action<DmxRdmDeviceParameter, DmxShow> action = (Action<DmxRdmDeviceParameter, DmxShow>)ar.AsyncDelegate;
                action.EndInvoke(ir);
                ProgressForm pf = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() => {
                    if (updateStatusFunc != null) {
                        // Status text is built from the progress form's label, for example "Write
                        // Show Scene Success".
                        updateStatusFunc(pf.LabelText + " Success");
                    }
                }));
            }
            catch (Exception e) {
                ProgressForm pf = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() => {
                    if (updateStatusFunc != null) {
                        if (e.Message != null) {
                            // The exception message is added when there is one; otherwise only "
                            // Error" is appended.
                            updateStatusFunc(pf.LabelText + " Error: " + e.Message);
                        }
                        else {
                            updateStatusFunc(pf.LabelText + " Error");
                        }
                        MessageBox.Show(pf.LabelText + " Error", "Error");
                    }
                }));
            }
            finally {
                // The finally block runs on success and on failure. It refreshes the panel, closes
                // the progress form, then turns the DMX timer and dimming back on. Closing the
                // form is what releases the ShowDialog call in tsmiWriteShow_Click.
                this.Invoke(new Action(UpdatePanelContent));
                ProgressForm pfDoEvents = (ProgressForm)ir.AsyncState;
                if (pfDoEvents != null) {
                    // The form is passed as an argument to an Action<Form> so that the close runs
                    // on the UI thread.
                    this.Invoke(new Action<Form>((Form frm) => {
                        if (frm != null) {
                            frm.Close();
                        }
                    }), pfDoEvents);
                }
                // The timer and DimmingStart are restored last, after the panel refresh and the
                // dialog close.
                this.Invoke(new Action(() => {
                    dmx512Timer.Enabled = true;
                    dmxRdmProtocolImplement.DimmingStart = true;
                }));
            }
        }
        /// <summary>
        /// Opens the scene simulator for the selected show. An empty or null scene list gets an
        /// error message instead.
        /// </summary>
        private void tsmiSimulate_Click(object sender, EventArgs e) {
            lbShow_SelectedIndexChanged(null, null);
            int i = lbShow.SelectedIndex;
            if (i != -1 && i < ListDmxShowFile.Count) {
                DmxShow ds = ListDmxShowFile[i];
                if (ds.ListDmxScene != null && ds.ListDmxScene.Count > 0) {
                    fss.dmxDevicePanel = this;
                    fss.ListItem.Clear();
                    // Each stored scene is passed through CopyFrom into a new DmxScene, so the
                    // simulator's list holds new objects and not the show's own instances.
                    foreach (DmxScene scene in ds.ListDmxScene) {
                        DmxScene dsDezerilize = new DmxScene();
                        dsDezerilize.CopyFrom(scene);
                        fss.ListItem.Add(dsDezerilize);
                    }
                    fss.dmxRdmDeviceParameter = dmxRdmDeviceParameter;
                    fss.dmxRdmProtocolImplement = dmxRdmProtocolImplement;
                    // Convert.ToByte throws when the combo text is not a whole number from 0 to
                    // 255, so a bad fade or wait scale stops here before the simulation starts.
                    fss.FadeScale = Convert.ToByte(cbFadeScale.Text.Trim());
                    fss.WaitScale = Convert.ToByte(cbWaitScale.Text.Trim());
                    // Simulation is started before ShowDialog because ShowDialog blocks until the
                    // simulator window closes.
                    fss.StartSimulate();
                    fss.ShowDialog();
                }
                else {
                    MessageBox.Show("No scene in show", "Error");
                }
            }
        }
        private void trackMasterDimmer_Scroll_1(object sender, EventArgs e) {
        }
        private void cbShowRun_SelectedIndexChanged(object sender, EventArgs e) {
        }
        private void cbCh4Curve_SelectedIndexChanged(object sender, EventArgs e) {
        }
        private void cbLoopShow10_CheckedChanged(object sender, EventArgs e) {
        }
        private void dgvDmxScene_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
        }
        /// <summary>
        /// 改變2CH Output Setting下情境輸出設定的Panel是否可見
        /// </summary>
        private void cbCvOutputSet_SelectedIndexChanged(object sender, EventArgs e) {
            // Constant Current
            if (cbCvOutputSet2Ch.SelectedIndex == 0) {
                tlpCh1Current2Ch.Visible = true;
                tlpCh2Current2Ch.Visible = true;
                tlpCvOutputChangeLight2Ch.Visible = false;
                tlpCvOutputVoltage2Ch.Visible = false;
                if (ReadingParameter == false) {
                    // Constant current mode resets the voltage to "8.00" and clears both currents,
                    // so the user must enter a maximum current.
                    tbCvOutputVoltage2Ch.Text = "8.00";
                    tbCh1Current2Ch.Text = "";
                    tbCh2Current2Ch.Text = "";
                    MessageBox.Show("You have select constant current output, Please Set MAX output current!", "Warning");
                }
                UpdateOutputSetVisible2Ch(0);
                if (ReadingParameter == false) {
                    // Checked after UpdateOutputSetVisible2Ch(0) has run, so the Enabled state it
                    // leaves decides which current boxes get the default "200".
                    if (tbCh1Current2Ch.Enabled == false) {
                        tbCh1Current2Ch.Text = "200";
                    }
                    if (tbCh2Current2Ch.Enabled == false) {
                        tbCh2Current2Ch.Text = "200";
                    }
                }
            }
            // Constant Voltage
            else if (cbCvOutputSet2Ch.SelectedIndex == 1) {
                tlpCh1Current2Ch.Visible = false;
                tlpCh2Current2Ch.Visible = false;
                // Also hides the third channel's current panel, which the constant current branch
                // does not touch.
                tlpCh3Current3Ch.Visible = false;
                tlpCvOutputVoltage2Ch.Visible = true;
                tlpCvOutputChangeLight2Ch.Visible = true;
                tlpCvOutputSet2Ch.Enabled = true;
                tlpCvOutputChangeLight2Ch.Enabled = true;
                tlpCvOutputVoltage2Ch.Enabled = true;
                tbCvOutputVoltage2Ch.Enabled = true;
                cbCvOutputLightChanged2Ch.Enabled = true;
                if (!ReadingParameter) {
                    tbCvOutputVoltage2Ch.Text = "";
                    // Constant voltage mode clears the voltage for the user to enter, and presets
                    // both currents to "200".
                    tbCh1Current2Ch.Text = "200";
                    tbCh2Current2Ch.Text = "200";
                    MessageBox.Show("You have select constant voltage output, Please set Output Voltage!", "Warning");
                }
                UpdateOutputSetVisible2Ch(1);
            }
            else {
                MessageBox.Show("Please select output type!", "Warning");
            }
        }
        /// <summary>
        /// Each user edit of the output voltage sets the light-changed check box, forces both
        /// currents to "200", and validates the voltage between CvOutputVoltageMin and
        /// CvOutputVoltageMax. The parsed result is not used here.
        /// </summary>
        private void tbCvOutputVoltage_TextChanged(object sender, EventArgs e) {
            if (!ReadingParameter) {
                cbCvOutputLightChanged2Ch.Checked = true;
                tbCh1Current2Ch.Text = "200";
                tbCh2Current2Ch.Text = "200";
                double Result = 0;
                InputValueValidCheck.CheckTextBoxValueValid(tbCvOutputVoltage2Ch, dmxRdmDeviceParameter.CvOutputVoltageMax, dmxRdmDeviceParameter.CvOutputVoltageMin, out Result);
            }
        }
        /// <summary>
        /// Mouse雙擊Current設定會隱藏這個設定
        /// </summary>
        private void tlpCh1Current_MouseDoubleClick(object sender, MouseEventArgs e) {
            tlpCh1Current2Ch.Visible = false;
        }
        /// <summary>
        /// 讀取韌體資訊
        /// </summary>
        private void btnFirmwareInfo_Click_1(object sender, EventArgs e) {
            // Both reads are synchronous calls on the UI thread and fill dmxRdmDeviceParameter.
            // The text box then shows the two values as "factory, lowest".
            dmxRdmProtocolImplement.ReadFactoryVersion(dmxRdmDeviceParameter);
            dmxRdmProtocolImplement.ReadLowestSmartkeyVersion(dmxRdmDeviceParameter);
            tbFirmwareInfo.Text = dmxRdmDeviceParameter.FactoryVersion + ", " + dmxRdmDeviceParameter.LowestSmartkeyVersion;
        }
        private void groupBox11_Enter(object sender, EventArgs e) {
        }
        /// <summary>
        /// Replaces the RDM info tab's contents only when the given panel is not already there. A
        /// repeated call with the same panel leaves it in place.
        /// </summary>
        private void SetRdmInfoPannel(Panel pan) {
            if (!(tpRdmInfo.Controls.Contains(pan))) {
                tpRdmInfo.Controls.Clear();
                tpRdmInfo.Controls.Add(pan);
            }
        }
        private void tbCvOutputVoltage_TextChanged_1(object sender, EventArgs e) {
        }
        private void cbPersonality4Ch_SelectedIndexChanged(object sender, EventArgs e) {
            // An empty personality list does nothing. Otherwise the four-channel controls are
            // refreshed, unless values are being loaded from the device.
            if (cbPersonality4Ch.Items.Count == 0) {
                // 空防呆
            }
            else if (!ReadingParameter) {
                UpdateControlContent4Ch(false);
            }
        }
        private void tbDmxStartAddress_TextChanged(object sender, EventArgs e) {
            int startValue = 0;
            // Only the validation side effect matters; the parsed start address is discarded.
            CheckDmxStartAddressValid(out startValue);
        }
        private void tbDmxStartAddress4Ch_TextChanged(object sender, EventArgs e) {
            int startValue = 0;
            CheckDmxStartAddressValid4Ch(out startValue);
        }
        /// <summary>
        /// A bit-control change re-runs the same four-channel start address check as a text edit.
        /// </summary>
        private void cbBitControl4Ch_SelectedIndexChanged(object sender, EventArgs e) {
            int startValue = 0;
            CheckDmxStartAddressValid4Ch(out startValue);
        }
        private void labPersonality4Ch_Click(object sender, EventArgs e) {
            // Clicking the label refreshes the personality only in debug mode.
            if (this.isDebug == true) {
                UpdatePersonalityOnly();
            }
        }
        /// <summary>
        /// Reacts only on the Dimming tab, only to 'i' and 'd', and only when DimmingIndex is 0,
        /// the one index that picks a slider here.
        /// </summary>
        private void dmxTabControl_KeyPress(object sender, KeyPressEventArgs e) {
            if (dmxTabControl.SelectedTab == tpDimming) {
                if (e.KeyChar == 'i' || e.KeyChar == 'd') {
                    CustomSilder cs = null;
                    if (DimmingIndex == 0) {
                        cs = ch1DimmingSilder;
                    }
                    if (cs != null) {
                        // value holds Maximum minus the slider's Value, the inverted reading also
                        // used in DimmingSilder_KeyDown. 'i' writes it back one lower and 'd' one
                        // higher, while it stays between 0 and Maximum.
                        int value = cs.Maximum - cs.Value;
                        if (e.KeyChar == 'i') {
                            if (value > 0) {
                                cs.Value = value - 1;
                            }
                        }
                        else {
                            if (value < cs.Maximum) {
                                cs.Value = value + 1;
                            }
                        }
                    }
                }
            }
        }
        private void dmxAddressNumericUpDown_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 'd') {
                // do nothing
            }
        }
        private void ch1DimmingSilder_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 'd') {
                // do nothing
            }
        }
        private void DmxDevicePanel_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 'd') {
                // do nothing
            }
        }
        /// <summary>
        /// Steps a dimming slider by the smallest move that changes its 0 to 255 level by one.
        /// Before stepping, it records this slider and its label at the slider's position in
        /// dimmingDictionary.
        /// </summary>
        private void DimmingSilder_KeyDown(object sender, KeyEventArgs e) {
            if (sender is CustomSilder) {
                CustomSilder cs = sender as CustomSilder;
                int value = cs.Maximum - cs.Value;
                int index = 0;
                // The slider is found by name in ListSilder. When no name matches, index stays 0
                // and the first label is used.
                for (int i = 0; i < ListSilder.Count; i++) {
                    if (cs.Name == ListSilder[i].Name) {
                        index = i;
                        break;
                    }
                }
                Label lb = ListPercentLabel[index];
                Dictionary<CustomSilder, Label> newDictionary = new Dictionary<CustomSilder, Label>();
                // Only the first four positions are rebuilt. At position index, the entry is
                // swapped for this slider and its label when the names differ, and every other
                // entry is copied. For index 4 or above, newDictionary stays empty, and
                // dimmingDictionary is replaced by that empty map.
                if (index < 4) {
                    int count = 0;
                    foreach (KeyValuePair<CustomSilder, Label> pair in this.dimmingDictionary) {
                        if (count == index && pair.Key.Name != cs.Name) {
                            newDictionary.Add(cs, lb);
                        }
                        else {
                            newDictionary.Add(pair.Key, pair.Value);
                        }
                        count = count + 1;
                    }
                }
                this.dimmingDictionary.Clear();
                this.dimmingDictionary = newDictionary;
                if (e.KeyCode == Keys.Up) {
                    if (value > 0) {
                        // Maps a reading of 0 to 1000 onto 0 to 255, rounded. For example, 500
                        // gives (127500 + 500) / 1000 = 128.
                        int origPercent = ((value) * 255 + 500) / 1000;
                        value--;
                        int currentPercent = ((value) * 255 + 500) / 1000;
                        // Keeps decrementing until the level falls below the original. From 498
                        // (level 127), 497 still gives 127, so the loop runs again and stops at
                        // 496 (level 126). It also stops at 0.
                        while (currentPercent >= origPercent) {
                            if (value > 0) {
                                value--;
                                currentPercent = ((value) * 255 + 500) / 1000;
                            }
                            else {
                                break;
                            }
                        }
                        cs.Value = value;
                    }
                }
                if (e.KeyCode == Keys.Down) {
                    if (value < cs.Maximum) {
                        int origPercent = ((value) * 255 + 500) / 1000;
                        value++;
                        int currentPercent = ((value) * 255 + 500) / 1000;
                        // Increments until the level rises above the original. This loop has no
                        // upper bound, so the result is clamped to Maximum afterwards.
                        while (currentPercent <= origPercent) {
                            value++;
                            currentPercent = ((value) * 255 + 500) / 1000;
                        }
                        if (value > cs.Maximum) {
                            value = cs.Maximum;
                        }
                        cs.Value = value;
                    }
                }
            }
        }
        private void tbLampState_KeyPress(object sender, EventArgs e) {
        }
        private void btnRefreshSensor_Click(object sender, EventArgs e) {
            ReadSensor();
        }
        /// <summary>
        /// "hold" in any letter case is accepted as it is. Any other text must be a number from 0
        /// to DIM_LEVEL_MAX, and the parsed value is not used.
        /// </summary>
        private void cbCh1SignalLostSet4Ch_TextChanged(object sender, EventArgs e) {
            if (sender is ComboBox) {
                ComboBox cb = sender as ComboBox;
                if (cb.Text.ToLower() != "hold") {
                    double resultValue;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(cb, DIM_LEVEL_MAX, 0, out resultValue)) {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// 判定Hold條件是否符合
        /// </summary>
        private void cbCh1SignalLostSet4Ch_Leave(object sender, EventArgs e) {
            // Channels 1 to 4 pass indices 0 to 3 to the shared SignalLostLeave.
            SignalLostLeave(sender, 0);
        }
        private void cbCh2SignalLostSet4Ch_Leave(object sender, EventArgs e) {
            SignalLostLeave(sender, 1);
        }
        private void cbCh3SignalLostSet4Ch_Leave(object sender, EventArgs e) {
            SignalLostLeave(sender, 2);
        }
        private void cbCh4SignalLostSet4Ch_Leave(object sender, EventArgs e) {
            SignalLostLeave(sender, 3);
        }
        /// <summary>
        /// 偵測Max Output Text Box的值去改變MinLevelDundown最大值
        /// </summary>
        private void tbCh1Current4ChSimple_TextChanged(object sender, EventArgs e) {
            // All four maximum-current boxes share one handler, which receives the sending box as
            // sender.
            MaxOutputCurrentChange4ChSimple(sender, e);
        }
        private void tbCh2Current4ChSimple_TextChanged(object sender, EventArgs e) {
            MaxOutputCurrentChange4ChSimple(sender, e);
        }
        private void tbCh3Current4ChSimple_TextChanged(object sender, EventArgs e) {
            MaxOutputCurrentChange4ChSimple(sender, e);
        }
        private void tbCh4Current4ChSimple_TextChanged(object sender, EventArgs e) {
            MaxOutputCurrentChange4ChSimple(sender, e);
        }

        private void cbAddressCount4ChSimple_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbAddressCount4ChSimple.SelectedItem != null) {
                // The combo's position maps to a count starting at one, so index 2 stores an
                // AddressCount of 3.
                dmxRdmDeviceParameter.AddressCount = cbAddressCount4ChSimple.SelectedIndex + 1;
                UpdateAddressCount4ChSimple();
            }
        }

        private void cbCh1SignalLostSet4ChSimple_MouseEnter(object sender, EventArgs e) {
            if (sender is ComboBox) {
                ComboBox cb = sender as ComboBox;
                // The tooltip describes the allowed inputs: the word Hold or a number from 0 to
                // 100.
                ToolTip.Show("Select \"Hold\" or input number from 0 to 100", cb);
            }
        }

        private void cbCh1SignalLostSet4ChSimple_MouseLeave(object sender, EventArgs e) {
            if (sender is ComboBox) {
                ComboBox cb = sender as ComboBox;
                ToolTip.Hide(cb);
            }
        }

        private void tbDelayTime4ChSimple_MouseEnter(object sender, EventArgs e) {
            // The delay-time range is read from SystemFailureLevelSetting each time the mouse
            // enters, so it always shows the current device limits.
            ToolTip.Show("Range: " + dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMin.ToString() + " to " + dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMax.ToString(), tbDelayTime4ChSimple);
        }

        private void tbDelayTime4ChSimple_MouseLeave(object sender, EventArgs e) {
            ToolTip.Hide(this.tbDelayTime4ChSimple);
        }

        private void tbDelayTime4ChSimple_TextChanged(object sender, EventArgs e) {
            int value = 0;
            // Validates the delay between WaitTimeMin and WaitTimeMax. Note that the maximum is
            // passed before the minimum, the same order as the other validation calls here.
            InputValueValidCheck.CheckTextBoxValueValid(this.tbDelayTime4ChSimple, dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMax, dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTimeMin, out value);
        }



        private void tbCh1PowerOnSet4ChSimple_MouseEnter(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                ToolTip.Show("Range: 0 to 100", tb);
            }


        }

        private void tbCh1PowerOnSet4ChSimple_MouseLeave(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                ToolTip.Hide(tb);
            }
        }

        private void tbOutputPowerLimit4ChSimple_MouseEnter(object sender, EventArgs e) {
            ToolTip.Show("Range: " + dmxRdmDeviceParameter.OutputPowerLimitMin.ToString() + " to " + dmxRdmDeviceParameter.OutputPowerLimitMax.ToString(), tbOutputPowerLimit4ChSimple);

        }

        private void tbOutputPowerLimit4ChSimple_MouseLeave(object sender, EventArgs e) {
            ToolTip.Hide(this.tbOutputPowerLimit4ChSimple);
        }

        private void tbDmxStartAddress4ChSimple_MouseEnter(object sender, EventArgs e) {

        }

        private void tbDmxStartAddress4ChSimple_MouseLeave(object sender, EventArgs e) {

        }


        private void dudMinLevel4ChSimple_MouseCaptureChanged(object sender, EventArgs e) {
        }

        private void tbCh1Current4ChSimple_MouseEnter(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                // The channel is found by reference in ListCurrentControl4ChSimple. Its index then
                // picks CurrentSetMin and MaxCurrent, so these lists must stay in the same channel
                // order.
                for (int i = 0; i < ListCurrentControl4ChSimple.Count(); i++) {
                    if (ListCurrentControl4ChSimple[i] == tb) {
                        ToolTip.Show("Range: " + dmxRdmDeviceParameter.CurrentSetMin[i].ToString() + " to " + dmxRdmDeviceParameter.MaxCurrent[i].ToString(), tb);
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// The tooltip is hidden only when the sender is one of the four current boxes.
        /// </summary>
        private void tbCh1Current4ChSimple_MouseLeave(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                for (int i = 0; i < ListCurrentControl4ChSimple.Count(); i++) {
                    if (ListCurrentControl4ChSimple[i] == tb) {
                        ToolTip.Hide(tb);
                        break;
                    }
                }
            }
        }

        private void cbBitControl4ChSimple_SelectedIndexChanged(object sender, EventArgs e) {
            int startValue = 0;
            // A bit-control change re-runs the simple-page start address check, the same check as
            // a start address edit.
            CheckDmxStartAddressValid4ChSimple(out startValue);
        }

        private void tbDmxStartAddress4ChSimple_TextChanged(object sender, EventArgs e) {
            int startValue = 0;
            CheckDmxStartAddressValid4ChSimple(out startValue);
        }

        private void labPowerOnLevel4ChSimple_Click(object sender, EventArgs e) {

        }

        private void rbPowerOnUnitPercent_CheckedChanged(object sender, EventArgs e) {

        }

        private void rbIntensityUnitLevel_CheckedChanged(object sender, EventArgs e) {
            // Both radio buttons raise CheckedChanged when the choice switches. The Checked test
            // lets only the newly selected unit act.
            if (rbPowerOnIntensityUnitLevel.Checked == true) {
                // Level mode hides the unit label and sets each box to 87 wide. Percent mode shows
                // the unit and uses 70. The flag is set before the conversion call runs.
                PowerOnIntensityUnitLevel = true;
                tbwuCh1PowerOnIntensity4ChSimple.UnitVisible = false;
                tbwuCh1PowerOnIntensity4ChSimple.TextBoxWidth = 87;
                tbwuCh2PowerOnIntensity4ChSimple.UnitVisible = false;
                tbwuCh2PowerOnIntensity4ChSimple.TextBoxWidth = 87;
                tbwuCh3PowerOnIntensity4ChSimple.UnitVisible = false;
                tbwuCh3PowerOnIntensity4ChSimple.TextBoxWidth = 87;
                tbwuCh4PowerOnIntensity4ChSimple.UnitVisible = false;
                tbwuCh4PowerOnIntensity4ChSimple.TextBoxWidth = 87;
                PowerOnIntensityUnitChangeToLevel();
            }
        }

        private void rbIntensityUnitPercent_CheckedChanged(object sender, EventArgs e) {
            if (rbPowerOnIntensityUnitPercent.Checked == true) {
                PowerOnIntensityUnitLevel = false;
                tbwuCh1PowerOnIntensity4ChSimple.UnitVisible = true;
                tbwuCh1PowerOnIntensity4ChSimple.TextBoxWidth = 70;
                tbwuCh2PowerOnIntensity4ChSimple.UnitVisible = true;
                tbwuCh2PowerOnIntensity4ChSimple.TextBoxWidth = 70;
                tbwuCh3PowerOnIntensity4ChSimple.UnitVisible = true;
                tbwuCh3PowerOnIntensity4ChSimple.TextBoxWidth = 70;
                tbwuCh4PowerOnIntensity4ChSimple.UnitVisible = true;
                tbwuCh4PowerOnIntensity4ChSimple.TextBoxWidth = 70;
                PowerOnIntensityUnitChangeToPercent();
            }
        }
        private void rbFailureIntensityUnitPercent_CheckedChanged(object sender, EventArgs e) {
            if (rbFailureIntensityUnitPercent.Checked == true) {
                FailureIntensityUnitLevel = false;
                // Percent mode shows the unit beside each signal-lost combo and narrows it to 70;
                // level mode hides the unit and uses 87.
                int t_cbWidth = 70;
                ucbCh1SignalLostSet4ChSimple.ComboBoxWidth = t_cbWidth;
                ucbCh1SignalLostSet4ChSimple.UnitVisible = true;
                ucbCh2SignalLostSet4ChSimple.ComboBoxWidth = t_cbWidth;
                ucbCh2SignalLostSet4ChSimple.UnitVisible = true;
                ucbCh3SignalLostSet4ChSimple.ComboBoxWidth = t_cbWidth;
                ucbCh3SignalLostSet4ChSimple.UnitVisible = true;
                ucbCh4SignalLostSet4ChSimple.ComboBoxWidth = t_cbWidth;
                ucbCh4SignalLostSet4ChSimple.UnitVisible = true;
                FailureIntensityUnitChangeToPercent();
            }
        }

        private void rbFailureIntensityUnitLevel_CheckedChanged(object sender, EventArgs e) {
            if (rbFailureIntensityUnitLevel.Checked == true) {
                FailureIntensityUnitLevel = true;
                ucbCh1SignalLostSet4ChSimple.UnitVisible = false;
                ucbCh1SignalLostSet4ChSimple.ComboBoxWidth = 87;
                ucbCh2SignalLostSet4ChSimple.UnitVisible = false;
                ucbCh2SignalLostSet4ChSimple.ComboBoxWidth = 87;
                ucbCh3SignalLostSet4ChSimple.UnitVisible = false;
                ucbCh3SignalLostSet4ChSimple.ComboBoxWidth = 87;
                ucbCh4SignalLostSet4ChSimple.UnitVisible = false;
                ucbCh4SignalLostSet4ChSimple.ComboBoxWidth = 87;
                FailureIntensityUnitChangeToLevel();
            }
        }

        private void tbwuCh1PowerOnIntensity4ChSimple_Leave(object sender, EventArgs e) {
            // Channels 1 to 4 pass indices 0 to 3 to the shared PowerOnTextWithUnitLeaveSimple.
            PowerOnTextWithUnitLeaveSimple(sender, 0);
        }

        private void tbwuCh2PowerOnIntensity4ChSimple_Leave(object sender, EventArgs e) {
            PowerOnTextWithUnitLeaveSimple(sender, 1);
        }

        private void tbwuCh3PowerOnIntensity4ChSimple_Leave(object sender, EventArgs e) {
            PowerOnTextWithUnitLeaveSimple(sender, 2);
        }

        private void tbwuCh4PowerOnIntensity4ChSimple_Leave(object sender, EventArgs e) {
            PowerOnTextWithUnitLeaveSimple(sender, 3);
        }

        private void tbwuCh1PowerOnIntensity4ChSimple_MouseEnter(object sender, EventArgs e) {

        }

        private void tbwuCh1PowerOnIntensity4ChSimple_MouseLeave(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                // Hides the tooltip only when the sender is found in ListCurrentControl4ChSimple.
                for (int i = 0; i < ListCurrentControl4ChSimple.Count(); i++) {
                    if (ListCurrentControl4ChSimple[i] == tb) {
                        ToolTip.Hide(tb);
                        break;
                    }
                }

            }
        }

        private void ucbCh1SignalLostSet4ChSimple_Leave(object sender, EventArgs e) {
            // Channels 1 to 4 pass indices 0 to 3 to the shared SignalLostLeaveSimple.
            SignalLostLeaveSimple(sender, 0);
        }

        private void ucbCh2SignalLostSet4ChSimple_Leave(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 1);
        }

        private void ucbCh3SignalLostSet4ChSimple_Leave(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 2);
        }

        private void ucbCh4SignalLostSet4ChSimple_Leave(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 3);
        }

        private void ucbCh1SignalLostSet4ChSimple_Load(object sender, EventArgs e) {
            // On load, each signal-lost control runs the same handling as on leave, with its
            // channel index.
            SignalLostLeaveSimple(sender, 0);
        }

        private void ucbCh2SignalLostSet4ChSimple_Load(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 1);
        }

        private void ucbCh3SignalLostSet4ChSimple_Load(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 2);
        }

        private void ucbCh4SignalLostSet4ChSimple_Load(object sender, EventArgs e) {
            SignalLostLeaveSimple(sender, 3);
        }

        /// <summary>
        /// Performs the same dimmingDictionary rebuild as DimmingSilder_KeyDown, but does not move
        /// the slider.
        /// </summary>
        private void DimmingSilder_Scroll(object sender, ScrollEventArgs e) {
            CustomSilder cb = sender as CustomSilder;
            int index = 0;
            for (int i = 0; i < ListSilder.Count; i++) {
                if (cb.Name == ListSilder[i].Name) {
                    index = i;
                    break;
                }
            }
            Label lb = ListPercentLabel[index];
            Dictionary<CustomSilder, Label> newDictionary = new Dictionary<CustomSilder, Label>();
            // As in the key handler, an index of 4 or above leaves newDictionary empty, and that
            // empty map replaces dimmingDictionary.
            if (index < 4) {
                int count = 0;
                foreach (KeyValuePair<CustomSilder, Label> pair in this.dimmingDictionary) {
                    if (count == index && pair.Key.Name != cb.Name) {
                        newDictionary.Add(cb, lb);
                    }
                    else {
                        newDictionary.Add(pair.Key, pair.Value);
                    }
                    count = count + 1;
                }
            }
            this.dimmingDictionary.Clear();
            this.dimmingDictionary = newDictionary;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Copies the panel's control values into the shared daliDeviceParameter and queues the matching
 * protocol write delegates, and runs single reads and writes in the background behind a modal
 * progress dialog. SaveDeviceParameter calls each Push method in a fixed order. Each Push method
 * validates its controls, updates daliDeviceParameter and enqueues a method of
 * daliProtocolImplement, or returns without enqueuing. The button handlers start a delegate with
 * BeginInvoke and pass a ProgressForm as the async state, then block on ShowDialog. The completion
 * callbacks end the call, marshal UI work back with Invoke, report Success or Error through
 * updateStatusFunc, and close the form so that ShowDialog returns.
 */
#region
using System;
using System.Collections.Generic;
using SmartKeyTool.ProtocolHandle;
using System.Windows.Forms;
using SmartKeyTool.Help;
using System.Collections;
using System.Runtime.Remoting.Messaging;
#endregion

namespace SmartKeyTool
{
    public partial class DaliDeviceInfoPanel : DeviceInfoPanelControl
    {
        #region  background work function call back
        /// <summary>
        /// Completion callback for a delegate started with BeginInvoke, so it runs off the UI
        /// thread and must reach controls through Invoke. It expects ir.AsyncState to be the
        /// ProgressForm passed at the start.
        /// </summary>
        void UpdateCloCallBack(IAsyncResult ir)
        {
            try
            {
                AsyncResult res = (AsyncResult)ir;
                Action<DaliDeviceParameter> action = res.AsyncDelegate as Action<DaliDeviceParameter>;
                // EndInvoke rethrows any exception from the background work, which sends control
                // to the Error branch. The read passes Action<DaliDeviceParameter>, the save
                // Action<DaliDeviceParameter, Func<string, bool>>.
                if (action != null)
                {
                    action.EndInvoke(ir);
                }
                else
                {
                    ((Action<DaliDeviceParameter, Func<string, bool>>)res.AsyncDelegate).EndInvoke(ir);
                }


                // The form is read before the Invoke calls so the lambda below can use its
                // LabelText.
                ProgressForm frm = (ProgressForm)ir.AsyncState;
                // Refreshes the CLO tab from the parameter values the background call just filled
                // in.
                this.Invoke(new Action(UpdateTabClo));

                this.Invoke(new System.Action(() =>
                {
                    if (updateStatusFunc != null)
                        updateStatusFunc(frm.LabelText + " Success");
                }));
            }
            catch (Exception)
            {
                // Reached when EndInvoke rethrows or when an Invoke fails. The status line and the
                // message box are shown only when updateStatusFunc is set.
                ProgressForm frm = (ProgressForm)ir.AsyncState;
                this.Invoke(new System.Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(frm.LabelText + " Error");
                        MessageBox.Show(frm.LabelText + " Error", "Error");
                    }
                }));

            }
            finally
            {

                // Runs on success and on failure, so the dialog is always closed and the caller's
                // ShowDialog returns. The form is passed to the lambda through the Invoke argument
                // array.
                ProgressForm progress = (ProgressForm)ir.AsyncState;
                if (progress != null)
                    this.Invoke(new Action<Form>(frm =>
                    {
                        if (frm != null)
                            frm.Close();

                    }), new object[] { progress });

            }
        }

        #endregion




        #region push value to controller
        /// <summary>
        /// //push content into  daliDeviceParameter
        /// </summary>
        public bool SaveDeviceParameter(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {

            // With no device, or with a broadcast device, nothing is queued and false is returned.
            if (daliDeviceParameter == null || daliDeviceParameter.IsBroadcastDevice())
                return false;

            try
            {
                // Queue is first in, first out, so the writes run in this order if the queue is
                // drained in order. A step that fails its own validation only skips its own
                // enqueue. An ArgumentException stops the remaining steps, but entries queued
                // before it stay in pushQueue.
                PushDeviceInfo(pushQueue);
                PushDeviceDaliParameter(pushQueue);
                PushGroup(pushQueue);
                PushScene(pushQueue);
                PushCLO(pushQueue);
                PushLightSource(pushQueue);
                PushD4iBank1(pushQueue);
                PushD4iLuminaire(pushQueue);
                PushDeviceSetting(pushQueue);

                PushTriple19Bank(pushQueue);

            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message, "Error", MessageBoxButtons.OK);
                updateStatusFunc(ae.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Copies per-channel current text, bus power state and, for constant-voltage drivers, the
        /// voltage into daliDeviceParameter. Any early return leaves WriteDeivceCurrent unqueued.
        /// </summary>
        void PushDeviceInfo(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            if (daliDeviceParameter == null)
                return;

            // Asks only when the user switches bus power to index 0 while the device value is
            // non-zero. Answering No puts the combo back to index 1 and queues nothing.
            if (cmb_DaliBusPowerSupplyState.SelectedIndex == 0 && daliDeviceParameter.DaliBusPowerSupplyState != 0)
            {
                DialogResult dr = MessageBox.Show("The DALI signal won't be available when 'DALI Bus Power' is set 'off',still change? ", "DALI Bus Power confirm", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    cmb_DaliBusPowerSupplyState.SelectedIndex = 1;
                    return;
                }
            }


            int channelNumber = daliDeviceParameter.ChannelNum;

            // A device reporting zero channels gets no current write.
            if (channelNumber == 0)
                return;


            // Only keys below ChannelNum are copied. With ChannelNum 2, keys 0 and 1 are written
            // and higher text boxes are ignored. The text is stored unparsed.
            foreach (KeyValuePair<int, TextBox> pair in currentDictionary)
            {
                TextBox textBox = pair.Value;
                int currentIndex = pair.Key;
                if (pair.Key < channelNumber)
                    daliDeviceParameter.Current[currentIndex] = textBox.Text;

            }

            // When the combo is disabled, 0xff is stored instead of a selected index.
            if (cmb_DaliBusPowerSupplyState.Enabled)
                daliDeviceParameter.DaliBusPowerSupplyState = Convert.ToByte(cmb_DaliBusPowerSupplyState.SelectedIndex);
            else
                daliDeviceParameter.DaliBusPowerSupplyState = 0xff;

            if (daliDeviceParameter.IsConstantVoltDriver)
            {
                // MaxCurrent[0] picks the bounds passed to CheckTextBoxValueValid. For a value
                // other than 700, 1050 or 1500, ConstantVolt is left as it was and the current
                // write is still queued.
                ushort maxCur = Convert.ToUInt16(daliDeviceParameter.MaxCurrent[0]);

                double volt, min, max;


                if (maxCur == 700)
                {
                    min = 50;
                    max = 24;
                    // A failed check shows a message and returns before the enqueue below.
                    if (InputValueValidCheck.CheckTextBoxValueValid(txt_constantVolt, min, max, out volt) == false)
                    {
                        MessageBox.Show("Constant voltage is out of range");
                        return;
                    }
                    daliDeviceParameter.ConstantVolt = volt;

                }

                else if (maxCur == 1050)
                {
                    min = 15;
                    max = 2.5;
                    if (InputValueValidCheck.CheckTextBoxValueValid(txt_constantVolt, min, max, out volt) == false)
                    {
                        MessageBox.Show("Constant voltage is out of range");
                        return;
                    }
                    daliDeviceParameter.ConstantVolt = volt;
                }

                else if (maxCur == 1500)
                {
                    min = 55;
                    max = 8;
                    if (InputValueValidCheck.CheckTextBoxValueValid(txt_constantVolt, min, max, out volt) == false)
                    {
                        MessageBox.Show("Constant voltage is out of range");
                        return;
                    }
                    daliDeviceParameter.ConstantVolt = volt;
                }

            }





            pushQueue.Enqueue(daliProtocolImplement.WriteDeivceCurrent);

        }

        /// <summary>
        /// No null check or validation here: the two update methods copy UI values into the
        /// parameter, and the basic parameter write is always queued.
        /// </summary>
        void PushDeviceDaliParameter(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            UpdateDaliDeviceBasicParameter();
            UpdateDaliDeviceTCBasicParameter();
            pushQueue.Enqueue(daliProtocolImplement.WriteBasicParameter);

        }
        void PushGroup(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            int group = 0;


            if (daliDeviceParameter == null)
                return;

            // Check box i sets bit i. With boxes 0 and 9 checked, group is 0x0201, so GroupH is
            // 0x02 and GroupL is 0x01.
            for (int i = 0; i < 16; ++i)
            {
                if (groupCheckBoxArray[i].Checked)
                    group |= 1 << i;
            }
            daliDeviceParameter.GroupH = (byte)(group >> 8);
            daliDeviceParameter.GroupL = (byte)(group);

            pushQueue.Enqueue(daliProtocolImplement.SetDaliGroup);


        }
        void PushScene(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {

            if (daliDeviceParameter == null)
                return;


            int scene_apply = 0;
            int cur_scene = 0;

            // The scene number is the entry's position in the dictionary's enumeration, so the
            // first pair is scene 0.
            foreach (KeyValuePair<CheckBox, ComboBox> pair in sceneDictionary)
            {
                ComboBox cmb = pair.Value;
                CheckBox chk = pair.Key;

                if (chk.Checked)
                {
                    int sceneLevel;
                    // A level that is not a number in 0 to 255 is rejected here. The ArgumentException
                    // is caught by SaveDeviceParameter, which stops the remaining pushes and returns false.
                    if (!int.TryParse(cmb.Text, out sceneLevel) || sceneLevel < 0 || sceneLevel > 255) throw new ArgumentException("wrong scene level");
                    daliDeviceParameter.SetScene(cur_scene, (byte)sceneLevel);
                    scene_apply |= (1 << (cur_scene));
                }
                else
                {
                    // 0xFF: not in the scene.
                    daliDeviceParameter.SetScene(cur_scene, 0xFF);
                }
                // Counted for checked and unchecked entries alike, so each pair keeps its own
                // scene number.
                ++cur_scene;


            }


            // Every scene gets a value before this enqueue, either the parsed level or 0xFF.
            pushQueue.Enqueue(daliProtocolImplement.SaveAllScene);

        }

        void PushCLO(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {

            // A device without CLO data skips the CLO write.
            if (daliDeviceParameter == null || daliDeviceParameter.DaliClo == null)
                return;

            // When ValidateCLO reports false, the CLO write is skipped and the other pushes
            // continue.
            bool bCorrectValue = ValidateCLO();

            if (!bCorrectValue)
                return;


            pushQueue.Enqueue(daliProtocolImplement.SaveCLO);

        }

        void PushLightSource(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            bool bCorrectValue = true;
            // The flag passed in is always true; only the method's return value decides whether
            // the write is queued. The same holds for the two D4i pushes below.
            if (ExtractLightSourceParameter(bCorrectValue) == false)
                return;
            pushQueue.Enqueue(daliProtocolImplement.WriteLightSourceDiagnosticsAndMaintenance);
        }
        void PushD4iBank1(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            bool bCorrectValue = true;
            if (ExtractBank1Parameter(bCorrectValue) == false)
                return;
            pushQueue.Enqueue(daliProtocolImplement.WriteLuminaireGeneral);
        }

        void PushD4iLuminaire(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            bool bCorrectValue = true;
            if (ExtractLuminaireParemeter(bCorrectValue) == false)
                return;
            pushQueue.Enqueue(daliProtocolImplement.WriteLuminaireMaintenance);
        }
        void PushDeviceSetting(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {

            // UpdateDaliDeviceSettingFromContent both fills the given parameter and decides
            // whether the settings write is queued.
            if (UpdateDaliDeviceSettingFromContent(daliDeviceParameter))
            {

                pushQueue.Enqueue(daliProtocolImplement.WriteDaliDeviceSetting);
            }
        }
        #endregion

        #region update page content from daliDeviceParameter


        /// <summary>
        /// Shows or hides the Triple tab and maps the stored dimming strategy onto the combo. It
        /// assumes daliDeviceParameter is not null.
        /// </summary>
        public void Update1200W1800WTabContent()
        {
            // No Bank19 data, or a channel count of 1 or 4, removes the tab and leaves the combo
            // untouched.
            if (daliDeviceParameter.Bank19 == null || daliDeviceParameter.ChannelNum == 1 || daliDeviceParameter.ChannelNum == 4)
            {
                if (DaliParameterTabControl.Controls.Contains(this.tp_Triple))
                {
                    DaliParameterTabControl.TabPages.Remove(this.tp_Triple);
                }

                return;
            }
            if (!DaliParameterTabControl.Controls.Contains(tp_Triple))
            {

                DaliParameterTabControl.TabPages.Add(this.tp_Triple);
            }

            // The tab title and combo items depend on the channel count. For other counts the
            // existing items are kept.
            if (daliDeviceParameter.ChannelNum == 2)
            {
                tp_Triple.Text = "Dual";
                cmb_DimmingStrategy.Items.Clear();
                cmb_DimmingStrategy.Items.AddRange(new object[] { "Dual", "Solo" });

            }
            if (daliDeviceParameter.ChannelNum == 3)
            {
                tp_Triple.Text = "Triple";
                cmb_DimmingStrategy.Items.Clear();
                cmb_DimmingStrategy.Items.AddRange(new object[] { "Triple", "Solo" });
            }



            // The device stores the strategy offset by 2: stored 2 selects index 0 and stored 3
            // selects index 1. A value outside the item range, such as 0, falls back to index 0.
            int strategy1800W = daliDeviceParameter.Bank19.DimmingStrategy - 2;
            if (strategy1800W >= 0 && strategy1800W < cmb_DimmingStrategy.Items.Count)
            {
                cmb_DimmingStrategy.SelectedIndex = strategy1800W;
                return;
            }
            cmb_DimmingStrategy.SelectedIndex = 0; //default dual Triple   
        }

        bool UpdateTripleParameter()
        {
            if (daliDeviceParameter == null || daliDeviceParameter.Bank19 == null)
                return false;

            // Inverse of the mapping in Update1200W1800WTabContent: index 0 stores 2 and index 1
            // stores 3.
            daliDeviceParameter.Bank19.DimmingStrategy = (byte)(cmb_DimmingStrategy.SelectedIndex + 2);

            return true;
        }


        /// <summary>
        /// Queues the Bank19 write only when UpdateTripleParameter could store the strategy.
        /// </summary>
        void PushTriple19Bank(Queue<Action<DaliDeviceParameter, Func<string, bool>>> pushQueue)
        {
            bool result = UpdateTripleParameter();
            if (result == false)
                return;

            pushQueue.Enqueue(daliProtocolImplement.WriteBank19Triple);
        }


        private void btn_TripleRead_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
                return;

            // Kept in the progressForm field. The callback closes it through the async state,
            // which ends the modal ShowDialog below.
            progressForm = new ProgressForm("Read Triple Parameters");
            Action<DaliDeviceParameter, Func<string, bool>> action = daliProtocolImplement.ReadBank19Triple;
            // The read runs on a pool thread with WriteParameterCallback as its second argument.
            // On success, UpdataTripleCallBack refreshes the Triple tab from the read values.
            action.BeginInvoke(daliDeviceParameter, WriteParameterCallback, new AsyncCallback(UpdataTripleCallBack), (object)progressForm);

            progressForm.ShowDialog();
            Application.DoEvents();
        }
        /// <summary>
        /// Completion callback shared by the Triple read and save. It follows the same Success,
        /// Error and close pattern as UpdateCloCallBack, but it refreshes the Triple tab instead of
        /// the CLO tab.
        /// </summary>
        void UpdataTripleCallBack(IAsyncResult ir)
        {
            try
            {
                AsyncResult res = (AsyncResult)ir;
                // The cast assumes the two-argument delegate type used by both Triple buttons.
                Action<DaliDeviceParameter, Func<string, bool>> action = (Action<DaliDeviceParameter, Func<string, bool>>)res.AsyncDelegate;
                action.EndInvoke(ir);


                ProgressForm frm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(Update1200W1800WTabContent));

                this.Invoke(new System.Action(() =>
                {
                    if (updateStatusFunc != null)
                        updateStatusFunc(frm.LabelText + " Success");
                }));
            }
            catch (Exception)
            {
                ProgressForm frm = (ProgressForm)ir.AsyncState;
                this.Invoke(new System.Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(frm.LabelText + " Error");
                        MessageBox.Show(frm.LabelText + " Error", "Error");
                    }
                }));

            }
            finally
            {

                ProgressForm progress = (ProgressForm)ir.AsyncState;
                if (progress != null)
                    this.Invoke(new Action<Form>(frm =>
                    {
                        if (frm != null)
                            frm.Close();

                    }), new object[] { progress });

            }
        }

        /// <summary>
        /// Stores the combo choice first, so the write sends the strategy currently shown. If there
        /// is no Bank19 data, nothing is started.
        /// </summary>
        private void btn_TripleSave_Click(object sender, EventArgs e)
        {
            bool result = UpdateTripleParameter();
            if (result == false)
                return;

            // A local form is used here, so the progressForm field is not replaced by a save.
            ProgressForm saveProgressForm = new ProgressForm("Write Triple Parameters");
            Action<DaliDeviceParameter, Func<string, bool>> action = daliProtocolImplement.WriteBank19Triple;
            action.BeginInvoke(daliDeviceParameter, WriteParameterCallback, new AsyncCallback(UpdataTripleCallBack), (object)saveProgressForm);

            saveProgressForm.ShowDialog();
            Application.DoEvents();
        }


        private void btnReadDeviceInformation_Click(object sender, EventArgs e)
        {
            if (daliDeviceParameter == null)
                return;

            // GetAddress must succeed before the read is started. Otherwise the handler returns
            // without showing a dialog.
            bool result = GetAddress();
            if (result == false)
                return;

            progressForm = new ProgressForm("Read Device Information");
            Action<DaliDeviceParameter, Func<string, bool>> action = daliProtocolImplement.ReadDeviceInfo;
            // ReadDeviceInfoCallback receives the form as async state in the same way as the other
            // callbacks.
            action.BeginInvoke(daliDeviceParameter, WriteParameterCallback, new AsyncCallback(ReadDeviceInfoCallback), (object)progressForm);

            progressForm.ShowDialog();
            Application.DoEvents();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base control disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

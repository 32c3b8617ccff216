/*
 * Keeps one selected DaliDeviceParameter in step with the panel's controls. SetPanelParameter
 * takes the device chosen in the main window and then does one of three things: it redraws the
 * device, reads it through the read button's handler, or, for Broadcast, only refreshes the PWM
 * controls. Background reads and writes report their steps through WriteParameterCallback. They
 * finish through EndCall, which runs the matching refresh on the UI thread, posts Success or Error
 * and closes the progress form. The UpdateDali...Parameter and UpdateCLOFromTextBox methods parse
 * the boxes back into the device and throw on bad text.
 */
using SmartKeyTool.ProtocolHandle;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DaliDeviceInfoPanel : DeviceInfoPanelControl
    {
        #region fields
        private DaliProtocolImplement daliProtocolImplement;
        /// <summary>
        /// The device the panel shows and edits. It stays null until SetPanelParameter first runs,
        /// which is why most handlers return early on null.
        /// </summary>
        private DaliDeviceParameter daliDeviceParameter;
        /// <summary>
        /// The device behind the "Broadcast" entry of the device list.
        /// </summary>
        public DaliDeviceParameter BroadcastdaliDeviceParameter;
        private Action<string> updateStatusFunc;
        /// <summary>
        /// Progress form of the run in progress. WriteParameterCallback writes its step text here,
        /// and the text is dropped while this is null.
        /// </summary>
        private ProgressForm progressForm;
        /// <summary>
        /// The same list instance is handed to ReadDaliDeviceVersion and then to InfoReadForm.
        /// </summary>
        private List<string> ListVersion = new List<string>();
        /// <summary>
        /// Channel index to its current box.
        /// </summary>
        private Dictionary<int, TextBox> currentDictionary = new Dictionary<int, TextBox>();
        /// <summary>
        /// Group g is bit g of GroupH:GroupL.
        /// </summary>
        private CheckBox[] groupCheckBoxArray;
        /// <summary>
        /// Scene check box to its level box, in scene order 0 to 15.
        /// </summary>
        private Dictionary<CheckBox, ComboBox> sceneDictionary = new Dictionary<CheckBox, ComboBox>();
        /// <summary>
        /// Strategy number to its text, in the order of the strategy combo on drivers without bus power.
        /// </summary>
        private Dictionary<string, string> dimmingStrategyDesc = new Dictionary<string, string>
        {
            { "2", "DT 6 4Ch Driver" },
            { "3", "DT 6 Solo Driver" }
        };
        /// <summary>
        /// Height of the device-setting rows for each dimming strategy index, room for every row it shows.
        /// </summary>
        private new int[] Height = new int[] { 140, 300, 140, 230 };
        /// <summary>
        /// The point number 1 to 16 is appended to these prefixes, e.g. txtCLOLev1 or txtCLOHour16,
        /// and Controls.Find looks the boxes up by that name.
        /// </summary>
        private const string PreTxtLevel = "txtCLOLev";
        private const string PreTxtHour = "txtCLOHour";
        public const int CloPMax = 100;
        // D4i values: above the mask is "unknown", the mask itself "unavailable".
        private byte Tmask8 = 0xFE;
        private ushort Tmask16 = 0xFFFE;
        private uint Tmask24 = 0xFFFFFE;
        private uint Tmask32 = 0xFFFFFFFE;
        private ulong Tmask48 = 0xFFFFFFFFFFFE;
        private ulong Tmask64 = 0xFFFFFFFFFFFFFFFE;
        #endregion

        /// <summary>
        /// UpdatePanelContent walks sceneDictionary in enumeration order and counts scenes from 0,
        /// so the pairs below are added in scene order.
        /// </summary>
        public DaliDeviceInfoPanel(DaliProtocolImplement daliProtocolImplement, Action<string> updateStatus)
        {
            InitializeComponent();
            this.daliProtocolImplement = daliProtocolImplement;
            this.updateStatusFunc = updateStatus;
            // UpdateFirmware falls back to this Broadcast device, at address 0xff, when no device
            // has been selected.
            BroadcastdaliDeviceParameter = new DaliDeviceParameter(0xff, DaliDeviceParameter.DaliDeviceParameterType.broadcastType);
            currentDictionary.Add(0, ch1CurrentTextBox);
            currentDictionary.Add(1, ch2CurrentTextBox);
            currentDictionary.Add(2, ch3CurrentTextBox);
            currentDictionary.Add(3, ch4CurrentTextBox);
            // Index i holds the box for group i, matching bit i of the combined group word built
            // in UpdatePanelContent.
            groupCheckBoxArray = new CheckBox[] { cb_Group0, cb_Group1, cb_Group2, cb_Group3, cb_Group4, cb_Group5, cb_Group6, cb_Group7,
                cb_Group8, cb_Group9, cb_Group10, cb_Group11, cb_Group12, cb_Group13, cb_Group14, cb_Group15 };
            CheckBox[] sceneCheckBoxes = { chk_Scene0, chk_Scene1, chk_Scene2, chk_Scene3, chk_Scene4, chk_Scene5, chk_Scene6, chk_Scene7,
                chk_Scene8, chk_Scene9, chk_Scene10, chk_Scene11, chk_Scene12, chk_Scene13, chk_Scene14, chk_Scene15 };
            ComboBox[] sceneLevels = { cmb_Scene0, cmb_Scene1, cmb_Scene2, cmb_Scene3, cmb_Scene4, cmb_Scene5, cmb_Scene6, cmb_Scene7,
                cmb_Scene8, cmb_Scene9, cmb_Scene10, cmb_Scene11, cmb_Scene12, cmb_Scene13, cmb_Scene14, cmb_Scene15 };
            for (int i = 0; i < 16; i++)
            {
                sceneDictionary.Add(sceneCheckBoxes[i], sceneLevels[i]);
            }
        }

        #region device selection
        /// <summary>
        /// Resolves the device selected in the main window's list, which must be a single device or
        /// Broadcast, and takes its short address.
        /// </summary>
        private bool GetAddress()
        {
            int address;
            // Fails when no device is set, when the panel is not two levels under a MainForm, or
            // when MainForm cannot give a single address. In each of these cases ShortAddress is
            // left unchanged.
            if (daliDeviceParameter == null || !(Parent.Parent is MainForm) || !((MainForm)Parent.Parent).GetAddress(out address))
            {
                return false;
            }
            daliDeviceParameter.ShortAddress = address;
            return true;
        }

        /// <summary>
        /// The cast throws InvalidCastException for anything but a DaliDeviceParameter. A Broadcast
        /// device is never read; otherwise refresh chooses between a fresh bus read and redrawing
        /// the values already held.
        /// </summary>
        public override void SetPanelParameter(object parameter, bool refresh)
        {
            daliDeviceParameter = (DaliDeviceParameter)parameter;
            if (daliDeviceParameter.IsBroadcastDevice())
            {
                UpdateBroadCastDevice();
            }
            else if (refresh)
            {
                ReadParameter();
            }
            else
            {
                UpdatePanelContent();
            }
        }

        public override void ReadParameter()
        {
            btnReadDeviceInformation_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads one device's information where no progress form is shown (before a bulk upgrade).
        /// A device that does not answer keeps what it had.
        /// </summary>
        public void ReadParameter(DaliDeviceParameter parameter)
        {
            // Runs on the calling thread and blocks until the read ends. A failure becomes a
            // status line such as "Read Device A5 Error", so a caller looping over devices goes on
            // to the next one.
            try
            {
                daliProtocolImplement.ReadDeviceInfo(parameter, WriteParameterCallback);
            }
            catch (Exception)
            {
                if (updateStatusFunc != null)
                {
                    updateStatusFunc("Read Device A" + parameter.ShortAddress.ToString() + " Error");
                }
            }
        }

        /// <summary>
        /// The dialog is modal, so Dispose runs only after it closes. Setting Enabled afterwards
        /// undoes any earlier DisablePanelFunction.
        /// </summary>
        public override void UpdateFirmware()
        {
            DaliDeviceParameter device = daliDeviceParameter == null ? BroadcastdaliDeviceParameter : daliDeviceParameter;
            FirmwareDownloadDialog dialog = new FirmwareDownloadDialog(daliProtocolImplement, device, null);
            dialog.ShowDialog(this);
            dialog.Dispose();
            Enabled = true;
        }

        public override void DisablePanelFunction()
        {
            Enabled = false;
        }

        /// <summary>
        /// MainForm calls this on the debug key sequence; the DALI panel has no debug controls.
        /// </summary>
        public void SetDebugControlVisible(bool visible)
        {
        }
        #endregion

        #region progress and completion callbacks
        /// <summary>
        /// Progress of a read or a write: shows the step on the progress form.
        /// </summary>
        private bool WriteParameterCallback(string paraname)
        {
            // Called from the worker thread, so the text update is marshalled with Invoke, which
            // blocks the worker until the UI thread has run it.
            Invoke(new Action(() =>
            {
                if (progressForm != null)
                {
                    progressForm.SetProgressText(paraname + "...");
                }
            }));
            // true would stop the run.
            return false;
        }

        /// <summary>
        /// Ends a background call (endInvoke rethrows its exception): on success runs update on the
        /// UI thread and reports Success, else reports Error; the progress form is closed in every case.
        /// </summary>
        private void EndCall(IAsyncResult ir, Action<AsyncResult> endInvoke, Action update)
        {
            // AsyncState carries the progress form given to BeginInvoke, and its label builds the
            // status text, e.g. "Write All Parameters Success".
            ProgressForm form = (ProgressForm)ir.AsyncState;
            try
            {
                // This must run first because it rethrows a failure of the background call, which
                // skips update and goes to the Error branch.
                endInvoke((AsyncResult)ir);
                // Invoke rethrows an exception from update on this thread, so a failing refresh is
                // also reported as Error.
                Invoke(update);
                Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception)
            {
                Invoke(new Action(() =>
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
                Invoke(new Action(() =>
                {
                    // Closing the form ends the modal ShowDialog that is blocking the UI thread in
                    // the starting handler.
                    Enabled = true;
                    form.Close();
                }));
            }
        }

        /// <summary>
        /// These four callbacks differ only in the delegate type cast for EndInvoke, which must
        /// match the type used with BeginInvoke, and in the refresh run after success.
        /// </summary>
        private void ReadEepromCallback(IAsyncResult ir)
        {
            EndCall(ir, r => ((Action<DaliDeviceParameter, Func<string, bool>>)r.AsyncDelegate).EndInvoke(r), UpdateDeviceSettingContent);
        }

        private void ReadDeviceInfoCallback(IAsyncResult ir)
        {
            EndCall(ir, r => ((Action<DaliDeviceParameter, Func<string, bool>>)r.AsyncDelegate).EndInvoke(r), UpdatePanelContent);
        }

        private void UpdateEnergyCallback(IAsyncResult ir)
        {
            EndCall(ir, r => ((Action<DaliDeviceParameter>)r.AsyncDelegate).EndInvoke(r), UpdateEnergyContent);
        }

        private void UpdateSaveAllParameterCallback(IAsyncResult ir)
        {
            EndCall(ir, r => ((Action<DaliDeviceParameter, Queue<Action<DaliDeviceParameter, Func<string, bool>>>, Func<string, bool>>)r.AsyncDelegate).EndInvoke(r),
                UpdatePanelContent);
        }
        #endregion

        #region panel content
        public void UpdateBroadCastDevice()
        {
            Enabled = true;
            UpdatePwmEnable();
        }

        public void UpdatePanelContent()
        {
            // Enabled is set before the null check so the panel is usable even with nothing to
            // show.
            Enabled = true;
            if (daliDeviceParameter == null)
            {
                return;
            }
            DaliDeviceParameter p = daliDeviceParameter;
            txt_DeviceType.Text = p.DeviceType;
            txt_DeviceVersion.Text = p.DeviceVerion;
            txt_ActualLevel.Text = p.ActualLevel.ToString();
            txt_MaxLevel.Text = p.MaxLevel.ToString();
            txt_MinLevel.Text = p.MinLevel.ToString();
            txt_PowerOnLevel.Text = p.PowerOnLevel.ToString();
            txt_SystemFailLevel.Text = p.SystemFailLevel.ToString();
            txt_FadeTime.Text = p.FadeTime.ToString();
            txt_FadeRate.Text = p.FadeRate.ToString();
            // The combo holds only curve indexes 0 and 1. Any other stored value clears the
            // selection instead of making SelectedIndex throw.
            cmb_DimmingCurve.SelectedIndex = p.DimmingCurve < 2 ? p.DimmingCurve : -1;
            txt_FastFadeTime.Text = p.FastFadeTime.ToString();
            // The DT8 limits are kept in mirek; the Kelvin fields also hold the device-setting values.
            txt_TcCoolest.Text = DaliProtocolImplement.Kelvin(p.TCCoolValue).ToString();
            txt_TcWarmest.Text = DaliProtocolImplement.Kelvin(p.TCWarmValue).ToString();
            txt_TcPhysicalCoolest.Text = DaliProtocolImplement.Kelvin(p.TCPhysicalCoolValue).ToString();
            txt_TcPhysicalWarmest.Text = DaliProtocolImplement.Kelvin(p.TCPhysicalWarmValue).ToString();

            // For example, ChannelNum 2 enables and fills channels 0 and 1 and disables and blanks
            // 2 and 3. Current must have an entry for every enabled channel.
            foreach (KeyValuePair<int, TextBox> pair in currentDictionary)
            {
                pair.Value.Enabled = pair.Key < p.ChannelNum;
                pair.Value.Text = pair.Key < p.ChannelNum && p.Current != null ? p.Current[pair.Key] : "";
            }
            // A stored state of 2 or more is not one of the combo's entries, so the combo is
            // disabled and cleared.
            cmb_DaliBusPowerSupplyState.Enabled = p.DaliBusPowerSupplyState < 2;
            cmb_DaliBusPowerSupplyState.SelectedIndex = p.DaliBusPowerSupplyState < 2 ? p.DaliBusPowerSupplyState : -1;
            UpdateConstantVolt();
            UpdatePwmEnable();

            // GroupH 0x01 and GroupL 0x05 give 0x0105, which checks groups 0, 2 and 8.
            int group = (p.GroupH << 8) | p.GroupL;
            for (int i = 0; i < 16; i++)
            {
                groupCheckBoxArray[i].Checked = (group & (1 << i)) != 0;
            }
            int scene = 0;
            foreach (KeyValuePair<CheckBox, ComboBox> pair in sceneDictionary)
            {
                // A level of 0xFF leaves the scene box unchecked, but the combo still shows the
                // number, here 255.
                byte level = p.GetScene(scene++);
                pair.Key.Checked = level != 0xFF;
                pair.Value.Text = level.ToString();
            }

            Update1200W1800WTabContent();
            // When there is no CLO data, UpdateTabClo is not called, so the CLO tab keeps its
            // current state.
            if (p.DaliClo != null)
            {
                UpdateTabClo();
            }
        }

        /// <summary>
        /// Adds or removes the CLO tab according to whether CLO data exists. InitCLOChart validates
        /// the boxes that were just loaded, and a valid profile is copied straight back into
        /// DaliClo.
        /// </summary>
        public void UpdateTabClo()
        {
            if (daliDeviceParameter.DaliClo == null)
            {
                if (DaliParameterTabControl.TabPages.Contains(tp_CLO))
                {
                    DaliParameterTabControl.TabPages.Remove(tp_CLO);
                }
                return;
            }
            if (!DaliParameterTabControl.TabPages.Contains(tp_CLO))
            {
                DaliParameterTabControl.TabPages.Add(tp_CLO);
            }
            LoadCLOTextBox(daliDeviceParameter.DaliClo);
            rbCLOEnable.Checked = daliDeviceParameter.DaliClo.Enable;
            rbCLODisable.Checked = !daliDeviceParameter.DaliClo.Enable;
            btn_cloSave.Enabled = !daliDeviceParameter.DaliClo.IsReadonly;
            InitCLOChart();
        }

        /// <summary>
        /// Copies the checked profile boxes into DaliClo, hours in units of 1000 as stored.
        /// </summary>
        private void UpdateCLOFromTextBox()
        {
            // Both lists are rebuilt, so each ends with exactly 16 entries. Convert.ToByte throws
            // on levels outside 0 to 255, and hours use integer division, e.g. 5500 stores 5.
            CLO clo = daliDeviceParameter.DaliClo;
            clo.CLOLevelList.Clear();
            clo.CLOTimeList.Clear();
            for (int i = 1; i <= 16; i++)
            {
                clo.CLOLevelList.Add(Convert.ToByte(Controls.Find(PreTxtLevel + i, true)[0].Text));
                clo.CLOTimeList.Add((byte)(Convert.ToInt32(Controls.Find(PreTxtHour + i, true)[0].Text) / 1000));
            }
        }

        private void UpdateEnergyContent()
        {
            DaliBank202Struct bank = daliDeviceParameter.DaliBank202;
            if (bank == null || !bank.DataOk)
            {
                txt_ActiveEnergy.Text = "unknown";
                txt_ActivePower.Text = "unknown";
                return;
            }
            // The scale factors are signed powers of ten (0xFD = -3).
            txt_ActiveEnergy.Text = (bank.ActiveEnergy * Math.Pow(10, (sbyte)bank.ScaleFactorForActiveEnergy)).ToString();
            // For example, a raw power of 12345 with scale 0xFD shows 12.345.
            txt_ActivePower.Text = (bank.ActivePower * Math.Pow(10, (sbyte)bank.ScaleFactorForActivePower)).ToString();
        }

        /// <summary>
        /// Accepts only 0 to 255 after trimming. Other text throws an ArgumentException that names
        /// the field.
        /// </summary>
        private static byte ParseByte(TextBox box, string name)
        {
            byte value;
            if (!byte.TryParse(box.Text.Trim(), out value))
            {
                throw new ArgumentException("wrong " + name);
            }
            return value;
        }

        /// <summary>
        /// Copies the basic levels, fades and dimming curve from the Basic page into the device.
        /// </summary>
        private void UpdateDaliDeviceBasicParameter()
        {
            // Fields are copied one by one, so a bad later field leaves the earlier ones already
            // changed in the device.
            DaliDeviceParameter p = daliDeviceParameter;
            p.MaxLevel = ParseByte(txt_MaxLevel, "max level");
            p.MinLevel = ParseByte(txt_MinLevel, "min level");
            p.PowerOnLevel = ParseByte(txt_PowerOnLevel, "power on level");
            p.SystemFailLevel = ParseByte(txt_SystemFailLevel, "system failure level");
            p.FadeTime = ParseByte(txt_FadeTime, "fade time");
            p.FadeRate = ParseByte(txt_FadeRate, "fade rate");
            if (cmb_DimmingCurve.SelectedIndex >= 0)
            {
                p.DimmingCurve = (byte)cmb_DimmingCurve.SelectedIndex;
            }
            p.FastFadeTime = ParseByte(txt_FastFadeTime, "fast fade time");
        }

        /// <summary>
        /// Copies the colour-temperature limits (kelvin on screen, mirek on the bus) of a DT8 device.
        /// </summary>
        private void UpdateDaliDeviceTCBasicParameter()
        {
            DaliDeviceParameter p = daliDeviceParameter;
            // Only device types whose text contains the digit 8 carry colour-temperature limits
            // here; others keep theirs.
            if (p.DeviceType == null || !p.DeviceType.Contains("8"))
            {
                return;
            }
            int[] kelvin = new int[4];
            TextBox[] boxes = { txt_TcCoolest, txt_TcWarmest, txt_TcPhysicalCoolest, txt_TcPhysicalWarmest };
            // All four boxes are parsed before any value is stored, so a single bad entry leaves
            // every limit unchanged.
            for (int i = 0; i < 4; i++)
            {
                if (!int.TryParse(boxes[i].Text.Trim(), out kelvin[i]) || kelvin[i] < 0)
                {
                    throw new ArgumentException("wrong colour temperature");
                }
            }
            // 0 K (limit not known) stays 0, which is not written.
            p.TCCoolValue = DaliProtocolImplement.Kelvin(kelvin[0]);
            p.TCWarmValue = DaliProtocolImplement.Kelvin(kelvin[1]);
            p.TCPhysicalCoolValue = DaliProtocolImplement.Kelvin(kelvin[2]);
            p.TCPhysicalWarmValue = DaliProtocolImplement.Kelvin(kelvin[3]);
        }
        #endregion
    }
}

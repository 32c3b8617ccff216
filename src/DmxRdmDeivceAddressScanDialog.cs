/*
 * Runs an RDM device scan and addressing session in a dialog, over the window built in
 * InitializeComponent. A click on Search seeds deviceDictionary with a broadcast entry and starts
 * dmxRdmProtocolImplement.AutoAddressDevices on a thread-pool thread through delegate BeginInvoke.
 * The worker reports back through SearchingProcessCallback and SearchingDeviceCallback; each of
 * them marshals onto the UI thread with Invoke and returns the shared abort flag so the worker can
 * stop. SearchingAddressedFinishCallback then either restarts an abnormal scan, chains into
 * AutoDmxAddress and its own finish callback, or starts the next auto-test round. Each finish
 * callback re-enables the controls unless another asynchronous step has been started, and appends
 * its results to an hourly log file in the startup folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    public partial class DmxRdmDeivceAddressScanDialog : Form
    {
        /// <summary>
        /// Protocol object shared by every asynchronous step; its NormalEnd, DebugStr, ScanTimeOut
        /// and ScanRetryCount values are read back after a scan.
        /// </summary>
        private DmxRdmProtocolImplement dmxRdmProtocolImplement = null;
        /// <summary>
        /// Devices keyed by name: "Broadcast" for the seeded entry and "Dmx " plus the device
        /// address for found devices. The caller's dictionary is filled in place, so results stay
        /// with the caller after the dialog closes.
        /// </summary>
        private Dictionary<string, object> deviceDictionary = null;
        /// <summary>
        /// Count of distinct devices found in the current scan; reset to zero before each scan and
        /// shown in labels, logs and message boxes.
        /// </summary>
        private int deviceNum = 0;
        /// <summary>
        /// Set by the Abort and Stop buttons on the UI thread and returned from the worker
        /// callbacks. A true value stops the scan and suppresses any further auto-test rounds.
        /// </summary>
        private bool abort = false;
        private bool isDebug = false;
        private int AddressStepErrorRetry = 0;
        /// <summary>
        /// Last step number reported by the worker; an abnormal end resumes from this step and logs
        /// it one-based.
        /// </summary>
        private int ScanStep = 0;
        /// <summary>
        /// Collects one line per newly found device, for the log written when a scan ends. Step 1
        /// clears it.
        /// </summary>
        private string SearchDeviceStr = "";
        private bool AbortScan = false;
        /// <summary>
        /// Counts abnormal scan ends; once it reaches 10, a failed scan is no longer restarted and
        /// falls through to the normal finish path.
        /// </summary>
        private int ScanErrorCount = 0;
        private int ScanOvertime = 0;
        private string DebugInfoStr = "";
        /// <summary>
        /// True while auto-test rounds run: start address 1..512, one scan per value, timed message
        /// boxes instead of blocking ones.
        /// </summary>
        private bool AutoTest = false;

        /// <summary>
        /// Stores the protocol object, the device dictionary and the debug flag. The debug flag
        /// later decides which test controls Load shows.
        /// </summary>
        public DmxRdmDeivceAddressScanDialog(DmxRdmProtocolImplement dmxRdmProtocolImplement, Dictionary<String, object> deviceDictionary, bool isDebug, Action<string> updateStatus = null)
        {
            InitializeComponent();
            this.dmxRdmProtocolImplement = dmxRdmProtocolImplement;
            this.deviceDictionary = deviceDictionary;
            this.isDebug = isDebug;
        }

        /// <summary>
        /// Progress callback from AutoAddressDevices, run on the worker thread. Returning true asks
        /// the worker to stop.
        /// </summary>
        private bool SearchingProcessCallback(int step, UInt64 address)
        {
            // Invoke blocks the worker until the UI thread has applied the update, so ScanStep and
            // the label are current before the worker goes on.
            this.Invoke(new Action(() =>
            {
                ScanStep = step;
                if (abort)
                {
                    searchLabel.Text = "Search Abort, please wait ...";
                }
                if (step == 1) 
                {
                    SearchDeviceStr = "";
                }
               
                else if (step == 2 || step == 6 )
                {
                    // BitConverter uses machine byte order; on little-endian Windows, index 0 is
                    // the least significant byte. Printing indexes 5 down to 0 therefore shows the
                    // low 48 bits as 12 hex digits, most significant first, so 0x0000123456789ABC
                    // shows as 123456789ABC.
                    byte[] address_bytes = BitConverter.GetBytes(address);
                    searchLabel.Text = "Searching Device " + deviceNum.ToString() + String.Format(" {0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", address_bytes[5], address_bytes[4], address_bytes[3], address_bytes[2], address_bytes[1], address_bytes[0]);
                    
                }
            }));
            // abort is read after the Invoke completes, so an Abort click handled earlier in the
            // UI queue is seen on this call.
            return abort;
        }

        /// <summary>
        /// Appends one grid row for a device and fills every column from its parameters. It must
        /// run on the UI thread; callers on the worker go through Invoke.
        /// </summary>
        private void AddDeivceLabel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter == null)
            {
                return;
            }
            // Column index 5 is the device label column, following the column order set in
            // InitializeComponent. It is narrowed once the grid reaches 20 rows.
            int count = listDataGridView.Rows.Count;
            if (count >= 20){
                if (listDataGridView.Columns[5].Width != 105)
                {
                    listDataGridView.Columns[5].Width = 105;
                    listDataGridView.Refresh();
                }
            }else
            {
                if (listDataGridView.Columns[5].Width != 122)
                {
                    listDataGridView.Columns[5].Width = 122;
                    listDataGridView.Refresh();
                }
                
            }
            
            int rowIndex = listDataGridView.Rows.Add();
            DataGridViewRow currentGridViewRow = listDataGridView.Rows[rowIndex];
            currentGridViewRow.Cells["uidColumn"].Value = dmxRdmDeviceParameter.GetDeviceAddress();
            // Out-of-range start addresses are corrected to 1 on the device object itself, not
            // only in the grid, so later writes send 1 as well.
            if (dmxRdmDeviceParameter.DmxStartAddress < 1 || dmxRdmDeviceParameter.DmxStartAddress > 512)
            {
                dmxRdmDeviceParameter.DmxStartAddress = 1;
            }
            currentGridViewRow.Cells["colFootprint"].Value = dmxRdmDeviceParameter.FootPrint.ToString();
            
            currentGridViewRow.Cells["dmxAddressCBText"].Value = dmxRdmDeviceParameter.DmxStartAddress.ToString();
            currentGridViewRow.Cells["firmwareVersionTextBox"].Value = dmxRdmDeviceParameter.Version;
            currentGridViewRow.Cells["deviceLabelTextBox"].Value = dmxRdmDeviceParameter.DeviceLabel;

            // The button text names the action a click will take, not the current state. Identify
            // off (0) offers "Identify ON", on (>0) offers "Identify OFF", and a negative value
            // means identify could not be read. listDataGridView_CellContentClick parses these
            // exact strings.
            if (dmxRdmDeviceParameter.IdentifyDevice == 0)
            {
                currentGridViewRow.Cells["identifyButton"].Value = "Identify ON";
            }
            else if (dmxRdmDeviceParameter.IdentifyDevice > 0)
            {
                currentGridViewRow.Cells["identifyButton"].Value = "Identify OFF";
            }
            else
            {
                currentGridViewRow.Cells["identifyButton"].Value = "Identify N/A";
            }

            // CurrentPersonality is one-based. With 3 descriptions, personality 2 shows
            // PersonalityDescription[1]; personality 0, any value above 3, or missing descriptions
            // shows the number itself.
            int personality = dmxRdmDeviceParameter.CurrentPersonality;
            if (dmxRdmDeviceParameter.PersonalityDescription != null &&
                personality != 0 &&
                personality <= dmxRdmDeviceParameter.PersonalityDescription.Length)
            {
                currentGridViewRow.Cells["personalityCBColumn"].Value = dmxRdmDeviceParameter.PersonalityDescription[personality - 1];
            }
            else
            {
                currentGridViewRow.Cells["personalityCBColumn"].Value = personality.ToString();
            }
        }

        /// <summary>
        /// Adds a grid row for every entry in deviceDictionary, in dictionary order, including
        /// whatever broadcast entry it holds. It does nothing when the dictionary is null.
        /// </summary>
        private void UpdateDeivceList()
        {
            if (deviceDictionary == null) return;

            foreach (KeyValuePair<String, object> pair in deviceDictionary)
            {
                DmxRdmDeviceParameter dmxRdmDeviceParameter = (DmxRdmDeviceParameter)pair.Value;
                AddDeivceLabel(dmxRdmDeviceParameter);
            }//forEach
        }

        /// <summary>
        /// Device callback from AutoAddressDevices, run on the worker thread. A null argument is
        /// only a chance to check for abort. A non-null argument is a newly discovered device. The
        /// return value tells the worker whether to stop.
        /// </summary>
        private bool SearchingDeviceCallback(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter == null)
            {
                if (abort)
                {
                    // On abort the scan UI is reset here. The finish callback also resets the
                    // button and controls once the worker returns.
                    this.Invoke(new Action(() =>
                    {
                        searchButton.Text = "Search";
                        processBarTimer.Enabled = false;
                        searchingProgressBar.Value = searchingProgressBar.Maximum;
                        searchLabel.Text = "Search abort";
                    }));
                }
                // Returns abort in both cases, so the worker stops on its next null callback after
                // Abort is clicked.
                return abort;
            }
            else
            {
                // Clearing DataHasRead marks the device's parameters as not yet read.
                dmxRdmDeviceParameter.DataHasRead = false;

                Console.WriteLine("current device " + deviceNum.ToString());

                // Devices are matched by address, not by dictionary key, so a device reported
                // twice in one scan adds no second row. Returning false lets the scan continue.
                foreach (KeyValuePair<string, object> pair in this.deviceDictionary)
                {
                    var device = (DmxRdmDeviceParameter)pair.Value;
                    if (device.GetDeviceAddress().Equals(dmxRdmDeviceParameter.GetDeviceAddress()))
                    {
                        // Device is already in list
                        device.DataHasRead = false;
                        return false;
                    }
                }

                deviceNum++;

                Console.WriteLine("add current device " + deviceNum.ToString());
                // The address-based name is also the dictionary key, so two entries with the same
                // address would collide. The loop above prevents that.
                dmxRdmDeviceParameter.Name = "Dmx " + dmxRdmDeviceParameter.GetDeviceAddress();
                deviceDictionary.Add(dmxRdmDeviceParameter.Name, dmxRdmDeviceParameter);

                this.Invoke(new Action(() =>
                {
                    AddDeivceLabel(dmxRdmDeviceParameter);
                                
                    searchLabel.Text = searchLabel.Text = "Searching Device " + deviceNum.ToString() + " " + dmxRdmDeviceParameter.GetDeviceAddress();
                    // Each found device adds a line like "Searching Device 3 <address>" to the log
                    // buffer.
                    SearchDeviceStr += searchLabel.Text + "\r\n";

                }));
                return abort;
            }
        }


        /// <summary>
        /// Per-device progress from WriteDmxStartAddress, run on the worker thread. It updates the
        /// address cell of each row whose UID text matches the device. The label starts with "Set",
        /// which keeps the dialog from closing while the write runs.
        /// </summary>
        private void SetDmxAddressProcess(DmxRdmDeviceParameter dmxRdmDeviceParameter, bool success)
        {
            this.Invoke(new Action(() =>
            {
                searchLabel.Text = "Set " + dmxRdmDeviceParameter.GetDeviceAddress() + " Dmx Device Address:" + dmxRdmDeviceParameter.DmxStartAddress.ToString();
                if (listDataGridView.RowCount != 0)
                {
                    foreach (DataGridViewRow dataGridViewRow in listDataGridView.Rows)
                    {
                        if (dataGridViewRow.Cells["uidColumn"].Value == null) continue;
                        if (dataGridViewRow.Cells["uidColumn"].Value.ToString().Equals(dmxRdmDeviceParameter.GetDeviceAddress()))
                        {
                            dataGridViewRow.Cells["dmxAddressCBText"].Value = dmxRdmDeviceParameter.DmxStartAddress.ToString();
                        }
                    }//for each                    
                }
            }));
        }
        /// <summary>
        /// Runs on the worker thread when the asynchronous start-address write ends. It reports the
        /// result, writes a log entry and, in auto-test mode, moves on to the next start address.
        /// </summary>
        private void SetDmxAddressedFinishCallback(IAsyncResult ir)
        {
            // Set when a new auto-test scan starts below; its finish callback re-enables the
            // controls.
            bool nextStarted = false;
            try
            {
                // The cast to the Remoting AsyncResult and the delegate BeginInvoke/EndInvoke
                // pattern are available only on .NET Framework.
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)ir;
                Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, bool>> a = (Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, bool>>)ar.AsyncDelegate;
                // EndInvoke rethrows any exception thrown by WriteDmxStartAddress, which sends
                // control to the catch block.
                a.EndInvoke(ir);

                this.Invoke(new Action(() =>
                {
                    searchLabel.Text = "Finish Searching Device. Find " + deviceNum.ToString() + " devices";
                    processBarTimer.Enabled = false;
                    searchingProgressBar.Value = searchingProgressBar.Maximum;

                    string dir_string = Application.StartupPath;
                    DateTime time = DateTime.Now;
                    // One log file per hour, named AutoTest-yyyyMMdd-HH.log in the startup folder.
                    // Every run within that hour appends to it.
                    string path = dir_string + "\\AutoTest-" + time.Year.ToString("D4") + time.Month.ToString("D2") + time.Day.ToString("D2") + "-" + time.Hour.ToString("D2") + ".log";

                    string text = time.ToLongDateString() + "\t" + time.ToLongTimeString() + "\tTimeout: " + dmxRdmProtocolImplement.ScanTimeOut.ToString()
                                                                    + "\tStart Address: " + dmxAddressNumericUpDown.Value.ToString()
                                                                    + "\tFind Device: " + deviceNum.ToString()
                                                                    + "\tScan retry count: " + dmxRdmProtocolImplement.ScanRetryCount.ToString()
                                                                    + "\tTool version: " + dmxRdmProtocolImplement.SmartKeyVersion;
                    if (abort)
                        text += " (Abort)";
                    text += "\r\n";
                    // The protocol's accumulated debug text is appended after the summary line but
                    // not cleared here. SearchingAddressedFinishCallback clears it.
                    text += dmxRdmProtocolImplement.DebugStr;
                    text += "\r\n\r\n";
                    File.AppendAllText(path, text);

                    if (AutoTest)
                    {
                        // Auto-test shows a message that closes by itself after 3 seconds, so the
                        // rounds can go on without user input.
                        DelayCloseMessageBox delayCloseMessageBox = new DelayCloseMessageBox(" Find " + deviceNum.ToString() + " devices", 3);
                        delayCloseMessageBox.ShowDialog();
                        if (abort == false)
                        {
                            // Auto-test stops after the round that used start address 512, because
                            // the control's maximum is 512.
                            if (dmxAddressNumericUpDown.Value < 512)
                            {
                                dmxAddressNumericUpDown.Value++;
                                // StartAutoTest disables the controls again, and nextStarted keeps
                                // the finally block from re-enabling them over the new scan.
                                StartAutoTest();
                                nextStarted = true;
                            }
                        }
                    }
                    else
                    {
                        if (abort)
                            MessageBox.Show("Abort, Find " + deviceNum.ToString() + " devices", "Message");
                        else
                            MessageBox.Show(" Find " + deviceNum.ToString() + " devices", "Message");
                    }

                }));

            }
            catch (Exception ex)
            {
                // The error path writes the same log line, marked "Has Error", plus the exception
                // message, and still advances auto-test to the next address.
                this.Invoke(new Action(() =>
                {
                    searchLabel.Text = "Search Device Error, Find " + deviceNum.ToString() + " devices";
                    string dir_string = Application.StartupPath;
                    DateTime time = DateTime.Now;
                    string path = dir_string + "\\AutoTest-" + time.Year.ToString("D4") + time.Month.ToString("D2") + time.Day.ToString("D2") + "-" + time.Hour.ToString("D2") + ".log";

                    string text = time.ToLongDateString() + "\t" + time.ToLongTimeString() + "\tTimeout: " + dmxRdmProtocolImplement.ScanTimeOut.ToString() 
                                                                    + "\tStart Address: " + dmxAddressNumericUpDown.Value.ToString()
                                                                    + "\tFind Device: "  + deviceNum.ToString()
                                                                    + "\tScan retry count: " + dmxRdmProtocolImplement.ScanRetryCount.ToString() 
                                                                    + "\t Has Error"
                                                                    + "\tTool version: " + dmxRdmProtocolImplement.SmartKeyVersion;
                    if (abort)
                        text += " (Abort)";
                    text += "\r\n";
                    text += "Other info: "+ ex.Message + "\r\n\r\n";
                    text += dmxRdmProtocolImplement.DebugStr;

                    File.AppendAllText(path, text);



                    if (AutoTest)
                    {
                        DelayCloseMessageBox delayCloseMessageBox = new DelayCloseMessageBox(searchLabel.Text, 3);
                        delayCloseMessageBox.ShowDialog();
                        if (abort == false)
                        {
                            if (dmxAddressNumericUpDown.Value < 512)
                            {
                                dmxAddressNumericUpDown.Value++;
                                StartAutoTest();
                                nextStarted = true;
                            }
                        }
                    }
                    else
                        MessageBox.Show(searchLabel.Text, "Error");
                }));
            }
            finally
            {
                // Runs after both success and error, re-enabling the controls that were disabled
                // when the scan started, unless a new auto-test scan has disabled them again.
                this.Invoke(new Action(() =>
                {
                    // Clearing the button text back to "Search" also lets FormClosing allow the
                    // dialog to close.
                    if (!nextStarted)
                    {
                        deivceGroupBox.Enabled = true;
                        cbAutoAddress.Enabled = true;
                        dmxAddressNumericUpDown.Enabled = true;
                        searchButton.Text = "Search";
                    }
                }));
            }
        }

        /// <summary>
        /// Uppercase hex of each byte with no separators, so { 0x0A, 0xFF } becomes "0AFF". An
        /// empty array gives "".
        /// </summary>
        private string BytesToStr(byte[] bs)
        {
            string s = "";
            foreach(byte b in bs)
            {
                s += b.ToString("X2");
            }
            return s;

        }

        /// <summary>
        /// Assigns consecutive start addresses from dmxAddress and writes them in the background.
        /// It returns true only when that write has started. It runs on the UI thread inside
        /// SearchingAddressedFinishCallback, so it can show the change-address dialog.
        /// </summary>
        private bool AutoDmxAddress(int dmxAddress)
        {
            List<DmxRdmDeviceParameter> dmxRdmList = new List<DmxRdmDeviceParameter>();

            int footprint = 0;
            // Removes only the first broadcast entry. The break is required because removing from
            // a Dictionary during foreach makes the next iteration throw. The later loops skip any
            // remaining broadcast entries.
            foreach (KeyValuePair<string, object> pair in deviceDictionary)
            {
                var device = (pair.Value as DmxRdmDeviceParameter);
                if (device.IsBroadcastDevice())
                {
                    deviceDictionary.Remove(device.Name);
                    break;
                }
            }

            //get Footprint total
            int addr = dmxAddress;
            bool addressNotEnough = false;
            int firstAddr = 0;
            int firstFootprint = 0;
            int totalFootprint = 0;
            string firstUid = "";

            // Dry run that finds whether the footprints fit from the start address to 512, and how
            // many channels fit before the first wrap. Start 500 with two footprint-8 devices: the
            // first fits (500..507, firstFootprint 8). The second needs 508+8 = 516 > 513, so
            // firstAddr = 5, firstFootprint = 13 and addr wraps to 1. The total is 16.
            foreach (KeyValuePair<string, object> pair in deviceDictionary)
            {
                var device = (pair.Value as DmxRdmDeviceParameter);
                if (device.IsBroadcastDevice()) continue;
                footprint = device.FootPrint;
                totalFootprint += footprint;
                // A device fits when addr + footprint <= 513, so its last channel is at most 512.
                // For example, start 505 with footprint 8 fits exactly.
                if (addr > 512 || ((addr + footprint) > 513))
                {
                    addressNotEnough = true;
                    if (addr <= 512)
                    {
                        firstAddr = 513 - addr;
                        firstUid = this.BytesToStr(device.RdmUid);
                        firstFootprint += firstAddr;
                    }
                    
                    addr = 1;
                }
                addr += footprint;
                if(!addressNotEnough)
                {
                    firstFootprint += footprint;
                }

            }

            //Set device address
            string warning_message = "";
            if (addressNotEnough)
            {
                // In auto-test mode an overflow restarts addressing at 1 and resets the numeric
                // control to 1 without asking.
                if (AutoTest)
                {
                    dmxAddress = 1;
                    searchingProgressBar.Value = 0;
                    dmxAddressNumericUpDown.Value = 1;
                }
                else
                {
                    // In the example above the warning reads "need 16, but only 13".
                    warning_message = "Warning: Address are not enough, need " + totalFootprint.ToString() + ", but only " + firstFootprint.ToString() + ". ";
                    searchingProgressBar.Value = searchingProgressBar.Maximum;
                    frmChangeStartAddress changeStartAddressForm = new frmChangeStartAddress(warning_message, totalFootprint, firstFootprint);

                    DialogResult result = changeStartAddressForm.ShowDialog();
                    // Yes applies the start address chosen in frmChangeStartAddress. Any other
                    // result abandons addressing and returns false, so the caller re-enables the
                    // controls.
                    if (result == DialogResult.Yes)
                    {

                        dmxAddress = changeStartAddressForm.NewStartAddress;
                        searchingProgressBar.Value = 0;
                    }
                    else
                    {
                        searchLabel.Text = "Search Device success, but Set address error.";
                        processBarTimer.Enabled = false;
                        searchingProgressBar.Value = searchingProgressBar.Maximum;
                        return false;
                    }
                }
            }

            // Real assignment pass, in dictionary order. Any device that would pass channel 512
            // wraps to address 1, so with start 500 and two footprint-8 devices the addresses are
            // 500 and 1. Only the device objects change here; the device write happens below.
            foreach (KeyValuePair<string, object> pair in deviceDictionary)
            {
                var device = (pair.Value as DmxRdmDeviceParameter);
                if (device.IsBroadcastDevice()) continue;
                footprint = device.FootPrint;

                if (dmxAddress > 512 || ((dmxAddress + footprint) > 513))
                {
                    dmxAddress = 1;
                }
                device.DmxStartAddress = dmxAddress;

                dmxAddress += footprint;

                dmxRdmList.Add(device);
            }
            // No non-broadcast devices means nothing to write. The false result lets the caller
            // restore the controls.
            if (dmxRdmList.Count == 0)
            {
                return false;
            }

            // This local counts only devices being addressed and hides the deviceNum field inside
            // this method.
            int deviceNum = dmxRdmList.Count;
            string showstring = "Find " + deviceNum.ToString() + " device";
            if (deviceNum > 1)
            {
                showstring += "s";
            }
            showstring += ". Setting Address and Update information...";
            searchLabel.Text = showstring;

            Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, bool>> action = new Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, bool>>(dmxRdmProtocolImplement.WriteDmxStartAddress);
            // WriteDmxStartAddress runs on a thread-pool thread; SetDmxAddressProcess reports each
            // device and SetDmxAddressedFinishCallback ends the sequence.
            action.BeginInvoke(dmxRdmList, SetDmxAddressProcess, SetDmxAddressedFinishCallback, null);

            return true;
        }

        /// <summary>
        /// Runs on the worker thread when AutoAddressDevices returns. It either restarts a failed
        /// scan from its last step or finishes the scan, then addresses devices, starts the next
        /// auto-test round, or restores the controls.
        /// </summary>
        private void SearchingAddressedFinishCallback(IAsyncResult ir)
        {
            string endtype;
            // Set when an address write or a new auto-test scan starts below; its own finish
            // callback re-enables the controls.
            bool nextStarted = false;
            // One-based step number for the log; n - 1 equals ScanStep and is the resume step
            // passed to a restarted scan.
            int n = ScanStep + 1;
            // NormalEnd is cleared before a Search scan starts, so a false value here means the
            // worker did not report a normal end.
            if (dmxRdmProtocolImplement.NormalEnd)
            {
                endtype = "Scan Normal End, step: " + n.ToString() + "\r\n";
            }
            else
            {
                if (abort != true)
                {
                    endtype = "Scan abnormal End, step: " + n.ToString() + "\r\n";
                }
                else
                {
                    endtype = "Scan abnormal End, step: " + n.ToString() + "(User Stop)\r\n";
                }
                string dir_string = Application.StartupPath;
                DateTime time = DateTime.Now;
                string path = dir_string + "\\AutoTest-" + time.Year.ToString("D4") + time.Month.ToString("D2") + time.Day.ToString("D2") + "-" + time.Hour.ToString("D2") + ".log";

                string text = "--------------------------------------------------------------------------------\r\n";
                text += dmxRdmProtocolImplement.DebugStr;
                text += endtype;
                text += SearchDeviceStr;

                text += "\r\n\r\n";

                // Buffers are cleared after an abnormal end is logged, so a restarted scan logs
                // only its own output.
                SearchDeviceStr = "";
                dmxRdmProtocolImplement.DebugStr = "";
                File.AppendAllText(path, text);


                if (abort != true)
                {
                    ScanErrorCount++;
                    if (ScanErrorCount < 10)
                    {
                        Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int> action = new Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int>(dmxRdmProtocolImplement.AutoAddressDevices);
                        // The restart passes this same method as its completion callback, so
                        // failures chain up to the ScanErrorCount limit. Returning here skips the
                        // finally block's UI reset, because the scan is still running.
                        action.BeginInvoke(this.SearchingProcessCallback, SearchingDeviceCallback, cbAutoAddress.Checked, (n - 1), this.SearchingAddressedFinishCallback, null);
                        return;
                    }
                }
            }

            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)ir;
                Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int> action = (Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int>)ar.AsyncDelegate;
                // Rethrows any exception from AutoAddressDevices, which sends control to the catch
                // block below.
                action.EndInvoke(ir);
                this.Invoke(new Action(() =>
                {
                    string dir_string = Application.StartupPath;
                    DateTime time = DateTime.Now;
                    string path = dir_string + "\\AutoTest-" + time.Year.ToString("D4") + time.Month.ToString("D2") + time.Day.ToString("D2") + "-" + time.Hour.ToString("D2") + ".log";

                    string text = "--------------------------------------------------------------------------------\r\n";
                    text += dmxRdmProtocolImplement.DebugStr;
                    text += endtype;
                    text += SearchDeviceStr;
                    text += "Finish Searching Device Find " + deviceNum.ToString() + " devices\r\n";
                    text += "--------------------------------------------------------------------------------\r\n";
                    text += "\r\n\r\n";
                    dmxRdmProtocolImplement.DebugStr = "";
                    searchLabel.Text = "Finish Searching Device Find " + deviceNum.ToString() + " devices";

                    File.AppendAllText(path, text);

                    processBarTimer.Enabled = false;
                    searchingProgressBar.Value = searchingProgressBar.Maximum;

                    // Branch order: abort only reports; devices found with Auto Address ticked go
                    // on to addressing; otherwise the count is reported and, in auto-test mode,
                    // the next round starts.
                    if (abort)
                    {
                        MessageBox.Show("Abort, Find " + deviceNum.ToString() + " devices" , "Message");
                    }
                    else if (deviceNum > 0)
                    {
                        if (cbAutoAddress.Checked)
                        {
                            // AutoDmxAddress returns true only after starting an asynchronous
                            // write, so the controls stay disabled until
                            // SetDmxAddressedFinishCallback re-enables them.
                            nextStarted = AutoDmxAddress(Convert.ToInt32(dmxAddressNumericUpDown.Value));
                            
                        }
                        else
                        {
                            if(AutoTest)
                            {
                                DelayCloseMessageBox delayCloseMessageBox = new DelayCloseMessageBox(searchLabel.Text,3);
                                delayCloseMessageBox.ShowDialog();
                                if(abort == false)
                                {
                                    if(dmxAddressNumericUpDown.Value < 512)
                                    {
                                        dmxAddressNumericUpDown.Value++;
                                        StartAutoTest();
                                        nextStarted = true;
                                    }
                                    
                                }
                            }
                            else
                                MessageBox.Show("Find " + deviceNum.ToString() + " devices", "Message");
                        }
                        

                    }
                    else
                    {
                        // An empty scan in auto-test mode still moves on to the next start
                        // address.
                        if (AutoTest)
                        {
                            DelayCloseMessageBox delayCloseMessageBox = new DelayCloseMessageBox(searchLabel.Text, 3);
                            delayCloseMessageBox.ShowDialog();
                            if (abort == false)
                            {
                                if (dmxAddressNumericUpDown.Value < 512)
                                {
                                    dmxAddressNumericUpDown.Value++;
                                    StartAutoTest();
                                    nextStarted = true;
                                }
                            }
                        }
                        else
                            MessageBox.Show("Find " + deviceNum.ToString() + " devices", "Message");
                    }

                }));

            }
            catch (Exception)
            {
                this.Invoke(new Action(() =>
                {
                    searchLabel.Text = "Search Device Error";
                    processBarTimer.Enabled = false;
                    searchingProgressBar.Value = searchingProgressBar.Maximum;
                    if (!AutoTest)
                        MessageBox.Show(searchLabel.Text, "Error");
                }));
            }
            finally
            {
                this.Invoke(new Action(() =>
                {
                    // Skipped when an address write or a new scan was started here; that
                    // operation's own finish callback restores the controls.
                    if (!nextStarted)
                    {
                        deivceGroupBox.Enabled = true;
                        cbAutoAddress.Enabled = true;
                        dmxAddressNumericUpDown.Enabled = true;
                        searchButton.Text = "Search";
                    }

                    // Final width of the device label column: 105 for more than 22 devices,
                    // otherwise 122.
                    if (deviceNum > 22)
                    {
                        listDataGridView.Columns[5].Width = 105;
                    }
                    else
                    {
                        listDataGridView.Columns[5].Width = 122;
                    }
                }));
            }
        }

        /// <summary>
        /// Toggles between starting a scan and asking the running one to abort. The button text is
        /// the running-state marker that FormClosing and the finish callbacks check.
        /// </summary>
        private void SearchingButton_Click(object sender, EventArgs e)
        {
            if (string.Compare(searchButton.Text, "Search") == 0)
            {
                searchButton.Text = "Abort";
                abort = false;
                AbortScan = false;
            }
            else
            {
                // Abort only raises flags; the worker sees them through the return values of its
                // callbacks and the finish callback then restores the UI.
                abort = true;
                AbortScan = true;
                return;
            }

            // Each scan starts from an empty dictionary holding one broadcast entry with a null
            // UID. AutoDmxAddress, the settings write and the copy path all skip or remove that
            // entry.
            deviceDictionary.Clear();

            DmxRdmDeviceParameter broadcastDevice = new DmxRdmDeviceParameter(null);
            broadcastDevice.Name = "Broadcast";
            deviceDictionary.Add(broadcastDevice.Name, broadcastDevice);

            searchingProgressBar.Maximum = 100;
            searchingProgressBar.Value = 0;
            deviceNum = 0;
            // The timer only animates the bar, because the scan gives no percentage.
            processBarTimer.Enabled = true;

            listDataGridView.Rows.Clear();

            cbAutoAddress.Enabled = false;
            dmxAddressNumericUpDown.Enabled = false;
            deivceGroupBox.Enabled = false;
            listDataGridView.Columns[5].Width = 122;

            // Cleared before the worker starts so a value left over from an earlier scan cannot be
            // read as this scan's result.
            dmxRdmProtocolImplement.NormalEnd = false;
            this.AddressStepErrorRetry = 0;

            Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int> action = new Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int>(dmxRdmProtocolImplement.AutoAddressDevices);
            // Step 0 starts a fresh scan; the Auto Address checkbox value is sent to the worker
            // and read again at the finish.
            action.BeginInvoke(this.SearchingProcessCallback, SearchingDeviceCallback, cbAutoAddress.Checked, 0, this.SearchingAddressedFinishCallback, null);
        }

        /// <summary>
        /// The bar climbs in steps of 10 and wraps: at 100 it resets to 0 and then becomes 10. The
        /// overtime counter stops at 10000.
        /// </summary>
        private void processBarTimer_Tick(object sender, EventArgs e)
        {
            if (ScanOvertime < 10000)
            {
                ScanOvertime += 1;
            }
            
            if (searchingProgressBar.Value >= 100)
            {
                searchingProgressBar.Value = 0;
            }

            searchingProgressBar.Value += 10;
        }

        /// <summary>
        /// Cancels closing while a scan is running (the button reads "Abort") or while a write is
        /// in progress (the label starts with "set" in any case).
        /// </summary>
        private void DmxRdmDeivceAddressScanDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (string.Compare(searchButton.Text, "Search") != 0 || (searchLabel.Text.Length >= 3 && searchLabel.Text.Substring(0, 3).ToLower() == "set"))
            {
                MessageBox.Show("You need abort search device", "Warning");
                e.Cancel = true;
                return;
            }

            // Six 0xFF bytes form the RDM broadcast UID, so this one write turns identify off on
            // every device. Any failure is ignored so the dialog can still close.
            DmxRdmDeviceParameter broadcastDevice = new DmxRdmDeviceParameter(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });
            broadcastDevice.IdentifyDevice = 0;

            try
            {
                dmxRdmProtocolImplement.WirteIdentifyDevice(broadcastDevice);
            }
            catch (Exception)
            { }
            finally
            {
                // Restores the fast-send mode that Load and the settings write switched off, even
                // when the identify write fails.
                dmxRdmProtocolImplement.DimmingFastSend = true;
            }
        }

        /// <summary>
        /// A right-click on any cell, including headers, opens the Setting menu at the cursor's
        /// screen position.
        /// </summary>
        private void listDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                dataGridContextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Runs on the worker thread when WriteAllParameter ends. It reports success or failure,
        /// then closes the progress form passed as the async state. Closing that form ends the
        /// ShowDialog call in setttingToolStripMenuItem_Click.
        /// </summary>
        private void WirteAllParameterFinishCallback(IAsyncResult ir)
        {
            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)ir;
                Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, string>, Queue<Action<DmxRdmDeviceParameter>>> a = (Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, string>, Queue<Action<DmxRdmDeviceParameter>>>)ar.AsyncDelegate;
                a.EndInvoke(ir);

                this.Invoke(new Action(() =>
                {
                    // The status no longer reads "Set ...", so the dialog may close again.
                    searchLabel.Text = "Success to write device parameter";
                    MessageBox.Show("Success to write device parameter", "Message");
                }));

            }
            catch (Exception)
            {
                this.Invoke(new Action(() =>
                {
                    searchLabel.Text = "Fail to Write Device Parameter";
                    MessageBox.Show("Fail to Write Device Parameter", "Error");
                }));
            }
            finally
            {
                // AsyncState is the ProgressForm passed to BeginInvoke; the close is marshalled to
                // the UI thread that owns it.
                ProgressForm form = (ProgressForm)ir.AsyncState;
                if (form != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), form);
                }
                
            }
        }

        /// <summary>
        /// Per-device callback from WriteAllParameter on the worker thread. Any non-null message
        /// skips the refresh. Otherwise it reads the device info and label back from the device
        /// before showing them, so the grid reflects the device, not the edited text.
        /// </summary>
        private void WirteAllParameterProcess(DmxRdmDeviceParameter dmxRdmDeviceParameter, string message)
        {
            if (message != null) return;


            dmxRdmProtocolImplement.ReadDeviceInfo(dmxRdmDeviceParameter);
            dmxRdmProtocolImplement.ReadDeviceLabel(dmxRdmDeviceParameter);

            this.Invoke(new Action(() =>
            {
                // Starting the label with "Set" keeps FormClosing from closing the dialog until
                // the finish callback replaces the text.
                searchLabel.Text = "Set " + dmxRdmDeviceParameter.GetDeviceAddress() + " Parameter:" + dmxRdmDeviceParameter.DmxStartAddress.ToString();
                if (listDataGridView.RowCount != 0)
                {
                    foreach (DataGridViewRow dataGridViewRow in listDataGridView.Rows)
                    {
                        if (dataGridViewRow.Cells["uidColumn"].Value == null) continue;
                        if (dataGridViewRow.Cells["uidColumn"].Value.ToString().Equals(dmxRdmDeviceParameter.GetDeviceAddress()))
                        {
                            dataGridViewRow.Cells["dmxAddressCBText"].Value = dmxRdmDeviceParameter.DmxStartAddress.ToString();
                            dataGridViewRow.Cells["deviceLabelTextBox"].Value = dmxRdmDeviceParameter.DeviceLabel.ToString();
                        }
                    }//for each                    
                }
            }));

        }

        /// <summary>
        /// Writes the start address and label typed into the grid to every listed device, in the
        /// background, behind a modal progress form.
        /// </summary>
        private void setttingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dmxRdmProtocolImplement.DimmingFastSend = false;
            List<KeyValuePair<string, object>> pairs = deviceDictionary.ToList();
            List<DmxRdmDeviceParameter> deivceList = new List<DmxRdmDeviceParameter>();
            Queue<Action<DmxRdmDeviceParameter>> queue = new Queue<Action<DmxRdmDeviceParameter>>();

            // The queue holds the write steps in order, start address then device label.
            // WriteAllParameter receives this queue together with the device list.
            int retry = 0;
            while (retry < 3)
            {
                try
                {
                    queue.Enqueue(dmxRdmProtocolImplement.WriteDmxStartAddress) ;
                    queue.Enqueue(dmxRdmProtocolImplement.WriteDeviceLabel);
                    break;
                }
                catch (Exception)
                { }
                retry++;
            }

            try
            {
                foreach (KeyValuePair<string, object> pair in pairs)
                {
                    DmxRdmDeviceParameter device = (pair.Value as DmxRdmDeviceParameter);
                    if (device.IsBroadcastDevice()) continue;

                    // Commits any cell still being edited, so its typed value is read below.
                    listDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

                    for (int i = 0; i < listDataGridView.Rows.Count; ++i)
                    {
                        DataGridViewRow dataGridViewRow = listDataGridView.Rows[i];
                        if (dataGridViewRow.Cells["uidColumn"].Value == null) continue;
                        if (dataGridViewRow.Cells["uidColumn"].Value.ToString().Equals(device.GetDeviceAddress()))
                        {
                            // Valid only when the whole footprint fits: start 505 with footprint 8
                            // ends at 512 and passes, while 506 would need 514 and is rejected.
                            // One bad row aborts the whole write, and nothing is sent.
                            device.DmxStartAddress = Convert.ToInt32(dataGridViewRow.Cells["dmxAddressCBText"].Value);
                            if(device.DmxStartAddress + device.FootPrint > 513 || device.DmxStartAddress < 1)
                            {
                                MessageBox.Show("Dmx Address is Wrong", "Error");
                                return;
                            }
                            device.DeviceLabel = dataGridViewRow.Cells["deviceLabelTextBox"].Value.ToString();
                            deivceList.Add(device);

                        }
                    }//for each
                }//forEach
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong Parameter is Wrong", "Error");
                return;
            }
            

            if (deivceList.Count == 0) return;
            ProgressForm progressForm = new ProgressForm("Write All Parameters");
            Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, string>, Queue<Action<DmxRdmDeviceParameter>>> action = new Action<List<DmxRdmDeviceParameter>, Action<DmxRdmDeviceParameter, string>, Queue<Action<DmxRdmDeviceParameter>>>(dmxRdmProtocolImplement.WriteAllParameter);
            action.BeginInvoke(deivceList, WirteAllParameterProcess, queue, WirteAllParameterFinishCallback, progressForm);
            // ShowDialog blocks here until WirteAllParameterFinishCallback closes the form.
            progressForm.ShowDialog();
            Application.DoEvents();

        }

        private void listDataGridView_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Linear search by address text; returns null when no device matches.
        /// </summary>
        private DmxRdmDeviceParameter GetDmxRdmDeviceParameter(string uid)
        {
            foreach (KeyValuePair<string, object> pair in deviceDictionary)
            {
                DmxRdmDeviceParameter dmxRdmDeviceParameter = (pair.Value as DmxRdmDeviceParameter);
                if (uid.Equals(dmxRdmDeviceParameter.GetDeviceAddress()))
                {
                    return dmxRdmDeviceParameter;
                }
            }
            return null;
        }

        /// <summary>
        /// Identify button clicks toggle identify on the device, then read it back so the button
        /// shows the state the device reports.
        /// </summary>
        private void listDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (listDataGridView.Columns[e.ColumnIndex] != identifyButton) return;
            
            if (e.RowIndex < 0) return;
            int i = 0;
            int lost_count = 0;
            try
            {
                DmxRdmDeviceParameter dmxRdmDeviceParameter = GetDmxRdmDeviceParameter(listDataGridView.Rows[e.RowIndex].Cells["uidColumn"].Value.ToString());
                string currentButtonStatus = listDataGridView.Rows[e.RowIndex].Cells["identifyButton"].Value.ToString();

                if (dmxRdmDeviceParameter != null)
                {
                    
                    // Up to 10 attempts. A read-back of 0 or more updates the text and stops; a
                    // negative read-back tries again. A "N/A" or other button text returns without
                    // writing. After 9 exceptions the user sees an error and the loop stops.
                    for (i = 0; i < 10; i++)
                    {
                        try
                        {
                            if (currentButtonStatus.Equals("Identify ON"))
                            {
                                dmxRdmDeviceParameter.IdentifyDevice = 1;
                            }
                            else if (currentButtonStatus.Equals("Identify OFF"))
                            {
                                dmxRdmDeviceParameter.IdentifyDevice = 0;
                            }
                            else
                            {
                                return;
                            }
                            
                            dmxRdmProtocolImplement.WirteIdentifyDevice(dmxRdmDeviceParameter);
                            dmxRdmProtocolImplement.ReadIdentify(dmxRdmDeviceParameter);
                            if (dmxRdmDeviceParameter.IdentifyDevice == 0)
                            {
                                listDataGridView.Rows[e.RowIndex].Cells["identifyButton"].Value = "Identify ON";
                                break;
                            }
                            else if (dmxRdmDeviceParameter.IdentifyDevice > 0)
                            {
                                listDataGridView.Rows[e.RowIndex].Cells["identifyButton"].Value = "Identify OFF";
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            lost_count ++;
                            if (lost_count >= 9)
                            {
                                MessageBox.Show("Fail Identify Device", "Error");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void listDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void listDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Turns fast sending off while the dialog is open (FormClosing turns it back on) and shows
        /// the test controls only in debug mode.
        /// </summary>
        private void DmxRdmDeivceAddressScanDialog_Load(object sender, EventArgs e)
        {
            dmxRdmProtocolImplement.DimmingFastSend = false;
            nudSameAddress.Visible = isDebug;
            btnSetSameAddress.Visible = isDebug;
            btnCopy.Visible = isDebug;
            btnAutoTest.Visible = isDebug;
            nudDeviceCount.Visible = isDebug;
        }

        /// <summary>
        /// Copies the first five columns of every row (UID, footprint, personality, address and
        /// version) to the clipboard as tab-separated lines.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if(listDataGridView.Rows.Count > 0)
            {
                string dataString = "";
                foreach (DataGridViewRow row in listDataGridView.Rows)
                {
                    for (int i = 0; i<5; i++)
                    {
                        string data = "";
                        object obj = row.Cells[i].Value;
                        Type t = obj.GetType();
                        // Only string values are copied, with NUL characters replaced by spaces
                        // and the result trimmed. Any other type leaves an empty field between the
                        // tabs.
                        if (t.Name == "String")
                        {
                            data = obj.ToString().Replace('\0',' ').Trim();
                        }
                        else if (t.Name== "int")
                        {
                            data = obj.ToString().Trim();
                        }
                        dataString += data +"\t";
                    }
                    dataString += "\r\n";
                }
                Clipboard.SetText(dataString);
            }
            
        }

        /// <summary>
        /// Sends one start address to the broadcast entry (null UID), so every device gets the same
        /// start address. The range check repeats the control's own 1..512 limits.
        /// </summary>
        private void btnSetSameAddress_Click(object sender, EventArgs e)
        {
            
            DmxRdmDeviceParameter broadcastDevice = new DmxRdmDeviceParameter(null);
            if(nudSameAddress.Value >=1 && nudSameAddress.Value <=512)
            {
                
                broadcastDevice.DmxStartAddress = (int)nudSameAddress.Value;
                dmxRdmProtocolImplement.WriteDmxStartAddress(broadcastDevice);
            }
            else
            {
                MessageBox.Show("Address error!");
                return;
            }
        }

        private void btnSetAddressOnly_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same scan setup as SearchingButton_Click, but leaves the button and abort flags alone.
        /// It is called from button1_Click and from the finish callbacks to start each auto-test
        /// round with the current start address.
        /// </summary>
        private void StartAutoTest()
        {
            deviceDictionary.Clear();

            DmxRdmDeviceParameter broadcastDevice = new DmxRdmDeviceParameter(null);
            broadcastDevice.Name = "Broadcast";
            deviceDictionary.Add(broadcastDevice.Name, broadcastDevice);

            searchingProgressBar.Maximum = 100;
            searchingProgressBar.Value = 0;
            deviceNum = 0;
            processBarTimer.Enabled = true;

            listDataGridView.Rows.Clear();

            cbAutoAddress.Enabled = false;
            dmxAddressNumericUpDown.Enabled = false;
            deivceGroupBox.Enabled = false;
            listDataGridView.Columns[5].Width = 122;

            this.DebugInfoStr = "";
            this.AddressStepErrorRetry = 0;

            Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int> action = new Action<Func<int, UInt64, bool>, Func<DmxRdmDeviceParameter, bool>, bool, int>(dmxRdmProtocolImplement.AutoAddressDevices);
            // Every round starts at step 0 and ends in SearchingAddressedFinishCallback, which
            // starts the next round.
            action.BeginInvoke(this.SearchingProcessCallback, SearchingDeviceCallback, cbAutoAddress.Checked, 0, this.SearchingAddressedFinishCallback, null);
        }

        /// <summary>
        /// Starts auto-test, or stops it: AutoTest is cleared and abort is raised, so the running
        /// round stops and no new one starts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (string.Compare(btnAutoTest.Text, "AutoTest") == 0)
            {
                AutoTest = true;
                btnAutoTest.Text = "Stop";
                abort = false;
                AbortScan = false;
            }
            else
            {
                AutoTest = false;
                btnAutoTest.Text = "AutoTest";

                abort = true;
                AbortScan = true;
                return;
            }
            StartAutoTest();

        }
    }
}

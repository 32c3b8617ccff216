/*
 * Runs the DALI device search dialog, moving the protocol object's long operations onto background
 * delegates so the window stays responsive. A search run chains up to three calls, each started
 * from the previous one's completion callback: delete all addresses (only when "Search All Device"
 * is chosen), query addressed devices, then auto-address devices. During each call, progress
 * callbacks on the worker thread add found devices to the caller's dictionary, update the UI
 * through Invoke, and hand back the abort flag. The Search button doubles as the Abort button, its
 * text acting as the run state. The dialog cannot be closed while that text reads "Abort".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    public partial class DaliAddressDialog : Form
    {
        /// <summary>
        /// Devices found in the current run. It is reset on each button click and incremented by
        /// the worker-thread callbacks; the UI lambdas then show it as "n / 64".
        /// </summary>
        private int searchDeviceNum = 0;

        /// <summary>
        /// The dictionary belongs to the caller and is filled in place; the broadcast parameter is
        /// put back in as its first entry on every search.
        /// </summary>
        public DaliAddressDialog(DaliProtocolImplement daliProtocolImplement,DaliDeviceParameter BroadcastdaliDeviceParameter,
            Dictionary<string,object> deviceDictionary, Action<string> updateStatus = null)
        {
            InitializeComponent();
            this.daliProtocolImplement = daliProtocolImplement;
            this.BroadcastdaliDeviceParameter = BroadcastdaliDeviceParameter;
            this.deviceDictionary = deviceDictionary;
            searchDeviceNum = 0;
            this.searchProgressBar.MarqueeAnimationSpeed = 10;
            this.updateStatus = updateStatus;
            // Makes "Search Unaddressed Device" the default, which skips the delete stage.
            this.unAddressRadioButton.Checked = true; 
        }

        private DaliProtocolImplement daliProtocolImplement;
        private DaliDeviceParameter BroadcastdaliDeviceParameter;
        private Dictionary<string, object> deviceDictionary;

        private Action<string> updateStatus;

        //工作状态，进度条步长
        private bool abort = false;

        /// <summary>
        /// Position of the looping progress animation, 0 to 10, advanced by the timer.
        /// </summary>
        private int progressStep = 0;

        /// <summary>
        /// Progress callback for the address query. A null parameter only advances the bar; a
        /// non-null one is stored and counted first.
        /// </summary>
        private bool QueryAddressedDeviceProcess(DaliDeviceParameter daliDeviceParameter,int step,int maxStep)
        {
            if (daliDeviceParameter != null)
            {
                string deviceKey = null;
                // For example, short address 5 gives "Led TC Device A5" when DeviceType contains
                // "8" and ColorType is 2, and "Led Device A5" otherwise.
                if (daliDeviceParameter.DeviceType.Contains("8") && daliDeviceParameter.ColorType ==2)
                {
                    deviceKey = "Led TC Device A" + daliDeviceParameter.ShortAddress.ToString();
                }
                else
                {
                    deviceKey = "Led Device A" + daliDeviceParameter.ShortAddress.ToString();
                }
                // Dictionary.Add throws if the same key is already present.
                deviceDictionary.Add(deviceKey, daliDeviceParameter);
                searchDeviceNum++;
            }
            // Invoke runs the lambda on the UI thread and waits for it. Value is set to step + 1,
            // so step must stay below maxStep (for example, step 63 of 64 gives 64), because
            // ProgressBar rejects a Value above Maximum.
            this.Invoke(new Action<int>((p) => 
            {
                this.searchProgressBar.Maximum = maxStep;
                this.searchProgressBar.Value = p + 1;
                this.addressLabel.Text = "Query Addressed Devices " + searchDeviceNum.ToString() + " / 64";
            }), step);
            // Hands back the abort flag, which is set from the UI thread when Abort is clicked.
            return abort;
        }

        /// <summary>
        /// Callback for each device that auto-addressing assigns. Every such device is stored under
        /// a "Led Device A" key, whatever its type.
        /// </summary>
        private bool AutoAddressedDeviceProcess(DaliDeviceParameter daliDeviceParameter)
        {
            if (daliDeviceParameter != null)
            {
                searchDeviceNum++;
                string deviceKey = "Led Device A" + daliDeviceParameter.ShortAddress.ToString();
                deviceDictionary.Add(deviceKey, daliDeviceParameter);
                this.Invoke(new Action<int>((p) =>
                {
                    this.addressLabel.Text = "Addressed Devices " + searchDeviceNum.ToString() + " / 64";
                }), daliDeviceParameter.ShortAddress);
            }
            
            return abort;
        }

        /// <summary>
        /// Progress callback for the delete stage, using the same step + 1 scheme as the query.
        /// </summary>
        private bool DeleteAddressedDeviceProcess(int step, int maxStep)
        {
            this.Invoke(new Action<int>((p) =>
            {
                this.searchProgressBar.Maximum = maxStep;
                this.searchProgressBar.Value = p + 1;
                this.addressLabel.Text = "Delete Addressed Devices " + p.ToString();
            }), step);
            return abort;
        }

        /// <summary>
        /// Completion of the last stage. It stops the animation, fills the bar, restores the Search
        /// button and reports how many devices were found.
        /// </summary>
        private void AutoAddressedCallback(IAsyncResult ir)
        {
            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)ir;

                Action<bool, Func<byte, byte, byte, bool>, Func<DaliDeviceParameter, bool>> del = (Action<bool, Func<byte, byte, byte, bool>, Func<DaliDeviceParameter, bool>>)result.AsyncDelegate;

                // EndInvoke rethrows any exception raised inside the background call, which sends
                // control to the catch below.
                del.EndInvoke(ir);

                this.Invoke(new Action<bool>((p) =>
                {
                    this.processBarTimer.Enabled = p;
                    this.searchProgressBar.Value = 10;
                    this.searchButton.Text = "Search";
                    MessageBox.Show("Find " + searchDeviceNum.ToString() + " Devices", "Message");
                }), false);
                // Parks the animation at its end value.
                this.progressStep = 10;
                this.Invoke(new Action(Init));

                
            }
            catch (Exception ex)
            {

                this.Invoke(new Action(() =>
                    {
                        this.addressLabel.Text = "Query Addressed Error";
                        this.searchButton.Text = "Search";
                        MessageBox.Show(this.addressLabel.Text, "Error");
                        Init();
                    }));
            }
           
        }

        /// <summary>
        /// Shows the search position while auto-addressing runs. Each byte becomes two uppercase
        /// hex digits, so 0x12, 0x3A, 0x07 becomes "123A07".
        /// </summary>
        private bool AutoAddressSearchProcessCallback(byte upperAddress,byte midAddress,byte lowerAddress)
        {
            string searchAddress = String.Format("{0:X2}", upperAddress) + String.Format("{0:X2}", midAddress)
                + String.Format("{0:X2}", lowerAddress);
            this.Invoke(new Action<string>((p) =>
                {
                    this.addressLabel.Text = "Addressed Devices " + searchDeviceNum.ToString() + " / 64"  + "   " +searchAddress;
                }),searchAddress);
            return abort;
        }


        private void ChangeSearchButtonAction()
        {
            if (abort)
            {
                this.searchButton.Text = "Search";
            }
            else
            {
                this.searchButton.Text = "Abort";
            }

        }

        /// <summary>
        /// Returns the bar to a full, idle state: timer off, Maximum and Value both 10.
        /// </summary>
        private void Init()
        {
            this.processBarTimer.Enabled = false;
            this.searchProgressBar.Maximum = 10;
            this.searchProgressBar.Value = 10;
        }

        /// <summary>
        /// Completion of the query stage. It starts the looping animation and, unless the run was
        /// aborted, launches auto-addressing with the same progress callbacks.
        /// </summary>
        private void QueryAddressedCallback(IAsyncResult ir)
        {
            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)ir;

                Action<Func<DaliDeviceParameter, int, int, bool>> del = (Action<Func<DaliDeviceParameter, int, int, bool>>)result.AsyncDelegate;

                del.EndInvoke(ir);

                this.Invoke(new Action<bool>((p) =>
                {
                    this.processBarTimer.Enabled = p;
                    this.processBarTimer.Interval = 100;

                    if (abort)
                    {
                        this.searchButton.Text = "Search";
                        Init();
                    }
                }), true);

                if(!abort)
                {
                    Action<bool, Func<byte, byte, byte, bool>, Func<DaliDeviceParameter, bool>> autoAddressedDevices;
                    autoAddressedDevices = this.daliProtocolImplement.AutoAddressDevices;

                    this.processBarTimer.Enabled = true;

                    // The first argument is false for the unaddressed search and true for the
                    // search of all devices.
                    if(unAddressRadioButton.Checked)
                    {
                        autoAddressedDevices.BeginInvoke(false, new Func<byte, byte, byte, bool>(AutoAddressSearchProcessCallback),
                              new Func<DaliDeviceParameter, bool>(AutoAddressedDeviceProcess), AutoAddressedCallback, null);
                    }
                    else//清除以前编址
                    {
                        autoAddressedDevices.BeginInvoke(true, new Func<byte, byte, byte, bool>(AutoAddressSearchProcessCallback),
                              new Func<DaliDeviceParameter, bool>(AutoAddressedDeviceProcess), AutoAddressedCallback, null);
                    }
                }
                
                // Restarts the looping animation from zero for the auto-addressing stage.
                this.progressStep = 0;

                
            }
            catch (Exception ex)
            {

                this.Invoke(new Action(() =>
                {
                    this.addressLabel.Text = "Query Addressed Error";
                    this.searchButton.Text = "Search";
                    Init();
                    MessageBox.Show(this.addressLabel.Text, "Error");
                }));
            }
        }

        /// <summary>
        /// Completion of the delete stage. If the run was not aborted, it chains into the address
        /// query exactly as an unaddressed search does.
        /// </summary>
        private void DeleteAllAddressCallback(IAsyncResult ir)
        {
            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)ir;

                Action<Func<int, int, bool>> del = (Action<Func<int, int, bool>>)result.AsyncDelegate;

                del.EndInvoke(ir);

                this.Invoke(new Action(() =>
                {
                    if (abort)
                    {
                        this.searchButton.Text = "Search";
                        Init();
                    }
                }));
                if(!abort)
                {
                    Action<Func<DaliDeviceParameter, int, int, bool>> queryAddressedDevice;
                    queryAddressedDevice = this.daliProtocolImplement.QueryAddressedDevices;
                    queryAddressedDevice.BeginInvoke(QueryAddressedDeviceProcess,
                        QueryAddressedCallback, null);
                }
              

            }
            catch (Exception ex)
            {

                this.Invoke(new Action(() =>
                {
                    this.addressLabel.Text = "Delete Addressed Error";
                    this.searchButton.Text = "Search";
                    MessageBox.Show(this.addressLabel.Text, "Error");
                    Init();
                }));
            }
        }

        //事件处理程序
        private void SearchButton_Click(object sender, EventArgs e)
        {

            searchDeviceNum = 0;
            // The button text is the run state: "Search" starts a run, and any other text means a
            // run is active, so the click only raises the abort flag. The worker sees it at its
            // next callback.
            if (string.Compare(this.searchButton.Text, "Search") == 0)
            {
                this.searchProgressBar.Maximum = 10;
                this.searchProgressBar.Value = 0;
                this.searchButton.Text = "Abort";
                abort = false;
            }
            else
            {
                abort = true;
                return;
            }

            // Results from any earlier run are discarded, and the broadcast entry is re-added
            // first.
            this.deviceDictionary.Clear();
            this.deviceDictionary.Add("Broadcast", this.BroadcastdaliDeviceParameter);

            if (unAddressRadioButton.Checked)
            {
                this.addressLabel.Text = "Query";
                //异步方法
                Action<Func<DaliDeviceParameter, int, int, bool>> queryAddressedDevice;
                queryAddressedDevice = this.daliProtocolImplement.QueryAddressedDevices;
                queryAddressedDevice.BeginInvoke(QueryAddressedDeviceProcess,
                    QueryAddressedCallback, null);
            }
            else
            {
                this.addressLabel.Text = "Delete";
                Action<Func<int, int, bool>> deleteAllAddressedDevice;
                deleteAllAddressedDevice = this.daliProtocolImplement.DeleteAllAddressedDevices;
                deleteAllAddressedDevice.BeginInvoke(DeleteAddressedDeviceProcess, DeleteAllAddressCallback, null);
            }
            
        }

        /// <summary>
        /// Cycles Value through 0 to 10. After 10, progressStep becomes 11 and is reset to 0.
        /// </summary>
        private void processBarTimer_Tick(object sender, EventArgs e)
        {
            this.searchProgressBar.Maximum = 10;
            this.searchProgressBar.Value = progressStep++;
            if (this.progressStep > 10)
            {
                this.progressStep = 0;
            }
        }

        private void abortButton_Click(object sender, EventArgs e)
        {
            this.abort = true;
            this.processBarTimer.Enabled = false;
        }

        /// <summary>
        /// Cancels closing while a run is active, so the callbacks never Invoke on a closed form.
        /// </summary>
        private void CLoseEventHandle(object sender, FormClosingEventArgs e)
        {
            //搜索过程不响应
            if (string.Compare(this.searchButton.Text, "Abort") == 0)
            {
                e.Cancel = true;
            } 
        }
    }
}

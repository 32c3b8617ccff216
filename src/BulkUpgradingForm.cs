/*
 * Shows the drivers from an address-keyed device dictionary, lets the user move some into an
 * upgrade list, and then downloads one chosen firmware file to each listed driver in turn. The
 * constructor fills the left grid, the arrow buttons move rows between the grids, and Start reads
 * the file, queues one download delegate per upgrade row and runs DownloadOneByOne on a
 * thread-pool thread. That loop starts each download and waits for it before starting the next.
 * The progress and finish callbacks arrive off the UI thread and use Invoke to update barArray and
 * the upgrade grid. The row index, daliDevices and barArray all follow upgrade-grid row order, and
 * the buttons stay disabled until the queue ends.
 */
namespace SmartKeyTool
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Remoting.Messaging;
    using System.Threading;
    using System.Windows.Forms;
    using SmartKeyTool.ProtocolHandle;

    public partial class BulkUpgradingForm : Form
    {
        /// <summary>
        /// Maps the address text shown in the Address columns to a device object, which every
        /// reader casts to DaliDeviceParameter; upgrade rows are resolved back to their devices
        /// through this map by that address.
        /// </summary>
        private Dictionary<string, object> driversInfo = new Dictionary<string, object>();
        private AppProtocolImplement appProtocolImplement;
        private string filePath;
        /// <summary>
        /// Holds one progress bar per upgrade row, by row position, laid over the Process column
        /// and rebuilt on each Start.
        /// </summary>
        private List<ProgressBar> barArray = new List<ProgressBar>();
        /// <summary>
        /// Lower bound on a row's timeout, applied only when the firmware file's third byte equals
        /// the marker checked in btn_start_Click.
        /// </summary>
        private const int SECOND_FILE_TIMEOUT = 160;
        private int _upgradeIndex = 0;
        /// <summary>
        /// Position of the driver now downloading. DownloadOneByOne writes it on the worker thread,
        /// and DownloadProcessCallback reads it on the UI thread to pick the bar and row to update.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// Devices of the upgrade rows in row order, filled by btn_start_Click and read by position
        /// in DownloadOneByOne.
        /// </summary>
        private DaliDeviceParameter[] daliDevices;
        /// <summary>
        /// Holds the last row's timeout once the Start loop ends; that value is passed to
        /// DownloadOneByOne, but each queued download uses its own captured rowTimeout instead.
        /// </summary>
        private int timeout;

        /// <summary>
        /// downloadPath only seeds filePath, which Start replaces with the file the user picks.
        /// </summary>
        public BulkUpgradingForm(Dictionary<string, object> dalideviceDictionary, AppProtocolImplement appProtocolImplement, string downloadPath = null)
        {
            InitializeComponent();
            this.driversInfo = dalideviceDictionary;
            this.appProtocolImplement = appProtocolImplement;
            this.filePath = downloadPath;

            this.dgv_allDrivers.Rows.Clear();
            this.dgv_driversForUpgrading.Rows.Clear();
            // A null dictionary leaves both grids empty and only shows a message. A value that is
            // not a DaliDeviceParameter throws from the cast below, and nothing here catches it.
            if (dalideviceDictionary != null)
            {
                int sequence = 0;
                foreach (KeyValuePair<string, object> keyValuePair in dalideviceDictionary)
                {
                    DataGridViewTextBoxCell col_allDriversSequenceCell = new DataGridViewTextBoxCell();
                    DataGridViewTextBoxCell col_allDriversAddressCell = new DataGridViewTextBoxCell();
                    DataGridViewTextBoxCell col_allDriversFirmwareVersionCell = new DataGridViewTextBoxCell();
                    DataGridViewTextBoxCell col_allDriversColumnNumCell = new DataGridViewTextBoxCell();
                    // The "Broadcast" entry gets no row and takes no sequence number, so keys
                    // "Broadcast", "1", "2" give rows numbered 1 and 2.
                    if (keyValuePair.Key == "Broadcast")
                    {
                    }
                    else
                    {
                        col_allDriversSequenceCell.Value = (++sequence).ToString();
                        col_allDriversAddressCell.Value = keyValuePair.Key;
                        DaliDeviceParameter device = (DaliDeviceParameter)keyValuePair.Value;
                        col_allDriversFirmwareVersionCell.Value = device.DeviceVerion;
                        // Only a channel count of exactly 2 shows as 2; 0, 1 or any other value
                        // shows as 1.
                        col_allDriversColumnNumCell.Value = device.ChannelNum == 2 ? 2 : 1;
                        DataGridViewRow dataGridViewRow = new DataGridViewRow();
                        dataGridViewRow.Cells.Add(col_allDriversSequenceCell);
                        dataGridViewRow.Cells.Add(col_allDriversAddressCell);
                        dataGridViewRow.Cells.Add(col_allDriversFirmwareVersionCell);
                        dataGridViewRow.Cells.Add(col_allDriversColumnNumCell);
                        this.dgv_allDrivers.Rows.Add(dataGridViewRow);
                    }
                }
            }
            else
            {
                MessageBox.Show("No drivers can be found!");
            }
        }

        /// <summary>
        /// Copies the address (cell 1) of each selected left row into a new upgrade row, then
        /// removes the originals. Version and channel are not carried over, because later steps
        /// look the device up again by address. The rows left behind keep their numbers, so moving
        /// row 2 of 1, 2, 3 leaves 1 and 3.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Numbering continues after the rows already listed: with 2 upgrade rows, two moved
            // drivers get 3 and 4.
            int seqNum = this.dgv_driversForUpgrading.Rows.Count;
            foreach (DataGridViewRow dataGridViewRow in this.dgv_allDrivers.SelectedRows)
            {
                DataGridViewTextBoxCell col_upgradingSequenceCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell col_upgradingAddressCell = new DataGridViewTextBoxCell();
                col_upgradingSequenceCell.Value = ++seqNum;
                col_upgradingAddressCell.Value = dataGridViewRow.Cells[1].Value;
                DataGridViewRow row = new DataGridViewRow();
                row.Cells.Add(col_upgradingSequenceCell);
                row.Cells.Add(col_upgradingAddressCell);
                this.dgv_driversForUpgrading.Rows.Add(row);
            }

            // SelectedRows builds a new collection each time it is read, so removing rows while
            // enumerating it does not disturb the loop.
            foreach (DataGridViewRow row in this.dgv_allDrivers.SelectedRows)
            {
                this.dgv_allDrivers.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Reverse of btn_Add_Click. It rebuilds full left rows from driversInfo, because an
        /// upgrade row holds only its sequence and address.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Returned rows are numbered on from the left grid's current row count: with 3 rows
            // there, the first returned row gets 4.
            int seqNum = this.dgv_allDrivers.Rows.Count;

            foreach (DataGridViewRow dataGridViewRow in this.dgv_driversForUpgrading.SelectedRows)
            {
                DataGridViewTextBoxCell col_allDriversSequenceCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell col_allDriversAddressCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell col_allDriversFirmwareVersionCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell col_allDriversColumnNumCell = new DataGridViewTextBoxCell();
                col_allDriversSequenceCell.Value = ++seqNum;
                col_allDriversAddressCell.Value = dataGridViewRow.Cells[1].Value;
                // The address cell's text must still be a key of driversInfo; otherwise this
                // lookup throws KeyNotFoundException.
                DaliDeviceParameter device = (DaliDeviceParameter)this.driversInfo[dataGridViewRow.Cells[1].Value.ToString()];
                col_allDriversFirmwareVersionCell.Value = device.DeviceVerion;
                col_allDriversColumnNumCell.Value = device.ChannelNum == 2 ? 2 : 1;
                DataGridViewRow row = new DataGridViewRow();
                row.Cells.Add(col_allDriversSequenceCell);
                row.Cells.Add(col_allDriversAddressCell);
                row.Cells.Add(col_allDriversFirmwareVersionCell);
                row.Cells.Add(col_allDriversColumnNumCell);
                this.dgv_allDrivers.Rows.Add(row);
            }

            foreach (DataGridViewRow row in this.dgv_driversForUpgrading.SelectedRows)
            {
                this.dgv_driversForUpgrading.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Clears the Result (3) and Time (4) cells of every upgrade row so a new run starts
        /// without the last run's outcome. Cell 2 is left alone because the progress bars cover it.
        /// </summary>
        private void CleanGridView()
        {
            foreach (DataGridViewRow item in dgv_driversForUpgrading.Rows)
            {
                item.Cells[3].Value = string.Empty;
                item.Cells[4].Value = string.Empty;
            }
        }

        /// <summary>
        /// Each button is updated through Invoke, so this works both from the worker thread at the
        /// end of DownloadOneByOne and from the UI thread when a run starts.
        /// </summary>
        private void SetButtons(bool enable)
        {
            this.btn_Add.Invoke(new Action(() =>
            {
                this.btn_Add.Enabled = enable;
            }));
            this.btn_Remove.Invoke(new Action(() =>
            {
                this.btn_Remove.Enabled = enable;
            }));
            this.btn_start.Invoke(new Action(() =>
            {
                this.btn_start.Enabled = enable;
            }));
        }

        /// <summary>
        /// Runs on the UI thread and returns as soon as the download loop is handed to a
        /// thread-pool thread. The run itself ends when DownloadOneByOne re-enables the buttons.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = this.openFirmwareFileDialog.ShowDialog(this);
                // Passed unchanged as the repeat argument of every DownloadFirmware call.
                int repeat = 1;
                if (result == DialogResult.OK && this.openFirmwareFileDialog.FileName.Length > 0)
                {
                    // Disabled first, so the grids can't change and no second run can start while
                    // rows, bars and daliDevices are being lined up.
                    this.SetButtons(false);

                    this.filePath = this.openFirmwareFileDialog.FileName;
                    this.downloadFileLabel.Text = this.filePath;
                    // The whole file is read once, and the same array is handed to every download.
                    byte[] content = File.ReadAllBytes(this.filePath);
                    // Bars from the previous run are taken off the grid before one new bar per row
                    // is made.
                    foreach (ProgressBar item in barArray)
                    {
                        dgv_driversForUpgrading.Controls.Remove(item);
                    }
                    this.barArray.Clear();
                    CleanGridView();

                    // Sized to the current upgrade rows. With no rows, the queue stays empty and
                    // DownloadOneByOne re-enables the buttons at once.
                    this.daliDevices = new DaliDeviceParameter[dgv_driversForUpgrading.Rows.Count];
                    Queue<Action<byte[], DaliDeviceParameter, int, int, Action<int>>> DownloadQueue = new Queue<Action<byte[], DaliDeviceParameter, int, int, Action<int>>>();
                    for (_upgradeIndex = 0; _upgradeIndex < dgv_driversForUpgrading.Rows.Count; _upgradeIndex++)
                    {
                        DaliDeviceParameter device = (DaliDeviceParameter)this.driversInfo[dgv_driversForUpgrading.Rows[_upgradeIndex].Cells[1].Value.ToString()];
                        daliDevices[_upgradeIndex] = device;
                        ProgressBar progressBarControl = new ProgressBar();
                        dgv_driversForUpgrading.Controls.Add(progressBarControl);
                        // The bar is placed from the Process cell's on-screen rectangle at this
                        // moment and is not moved afterwards.
                        progressBarControl.Left = dgv_driversForUpgrading.GetCellDisplayRectangle(2, _upgradeIndex, false).Left;
                        progressBarControl.Top = dgv_driversForUpgrading.GetCellDisplayRectangle(2, _upgradeIndex, false).Top;
                        progressBarControl.Width = dgv_driversForUpgrading.GetCellDisplayRectangle(2, _upgradeIndex, false).Width;
                        progressBarControl.Visible = true;
                        progressBarControl.Text = "0%";
                        progressBarControl.Maximum = 100;
                        progressBarControl.Value = 0;
                        barArray.Add(progressBarControl);
                        // timeout is worked out again for every row, and each row's download
                        // keeps its own value.
                        timeout = device.DownloadTimeout;
                        // A file shorter than three bytes throws here and ends in the message box
                        // below. When the third byte equals this marker, a device timeout under
                        // SECOND_FILE_TIMEOUT is raised to it: a DownloadTimeout of 60 becomes
                        // 160, while 200 stays 200.
                        if (content[2] == 0x88)
                        {
                            if (device.DownloadTimeout < SECOND_FILE_TIMEOUT)
                            {
                                timeout = SECOND_FILE_TIMEOUT;
                            }
                        }
                        // The queue holds one DownloadFirmware call per row, with that row's
                        // timeout. The device for each call comes from daliDevices by position, so
                        // the queue order and the row order must match.
                        int rowTimeout = timeout;
                        // The lambda is typed on DeviceParameter and enters the
                        // DaliDeviceParameter-typed queue through delegate variance.
                        // DonwloadFinishCallback casts AsyncDelegate back to this exact type, so
                        // the two signatures must match. The lambda ignores its t argument and
                        // uses rowTimeout.
                        Action<byte[], DeviceParameter, int, int, Action<int>> act = (c, d, r, t, p) => appProtocolImplement.DownloadFirmware(c, d, r, rowTimeout, p);
                        DownloadQueue.Enqueue(act);
                    }
                    // BeginInvoke runs DownloadOneByOne on a thread-pool thread. Its timeout
                    // argument is the last row's value, and the two trailing nulls mean no
                    // completion callback and no state.
                    Action<byte[], int, int, Action<int>, Queue<Action<byte[], DaliDeviceParameter, int, int, Action<int>>>> DownloadMethod = DownloadOneByOne;
                    DownloadMethod.BeginInvoke(content, repeat, timeout, DownloadProcessCallback, DownloadQueue, null, null);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and walks the queue without dequeuing, so the queue keeps
        /// its contents after the run.
        /// </summary>
        private void DownloadOneByOne(byte[] content,
            int repeat,
            int timeout,
            Action<int> DownloadProcessCallback,
            Queue<Action<byte[], DaliDeviceParameter, int, int, Action<int>>> DownloadQueue)
        {
            // index restarts at zero, because the progress callback reads it as the row being
            // upgraded.
            index = 0;
            try
            {
                // A failed download doesn't end this loop: EndInvoke rethrows its exception in
                // DonwloadFinishCallback, so the next driver still starts, and the catch below
                // sees only errors from this loop itself.
                foreach (Action<byte[], DaliDeviceParameter, int, int, Action<int>> download in DownloadQueue)
                {
                    // Each download runs on a thread-pool thread through the delegate's
                    // BeginInvoke, and waiting on its handle keeps the drivers strictly one after
                    // another. The finish callback may still be running after the wait returns, so
                    // it takes its row from the async state rather than from index.
                    IAsyncResult finished = download.BeginInvoke(content, daliDevices[index], repeat, timeout, DownloadProcessCallback, new AsyncCallback(this.DonwloadFinishCallback), index);
                    finished.AsyncWaitHandle.WaitOne();
                    index++;
                }
                // Reached only after every queued download has signalled its wait handle.
                this.SetButtons(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handed to DownloadFirmware as its progress action and called off the UI thread. Invoke
        /// blocks the calling thread until the bar and the Result cell of row index show the
        /// percent.
        /// </summary>
        private void DownloadProcessCallback(int percent)
        {
            this.Invoke(new Action<int>((p) =>
            {
                // index is read when this runs on the UI thread. Because the worker advances index
                // only after a download's handle is signalled, a report made during that download
                // lands on its own row. ProgressBar rejects a value outside 0 to Maximum with
                // ArgumentOutOfRangeException, so the percent must stay within 0 to 100.
                barArray[index].Maximum = 100;
                barArray[index].Value = p;
                barArray[index].Text = p.ToString() + "%";
                // This already runs on the UI thread, so the nested Invoke runs the cell update
                // directly.
                this.dgv_driversForUpgrading.Invoke(new Action(() =>
                {
                    this.dgv_driversForUpgrading.Rows[index].Cells[3].Value = p.ToString() + "%";
                }));
            }), percent);
        }

        /// <summary>
        /// Runs on a thread-pool thread when one download completes, and records that row's outcome
        /// in the upgrade grid.
        /// </summary>
        private void DonwloadFinishCallback(IAsyncResult ir)
        {
            // The row of this download, for "Success" or "Fail!".
            int _dgvIndex = (int)ir.AsyncState;
            try
            {
                // The result of a delegate's BeginInvoke is an AsyncResult, which exposes the
                // started delegate so EndInvoke can be called on it.
                AsyncResult result = (AsyncResult)ir;
                Action<byte[], DeviceParameter, int, int, Action<int>> d = (Action<byte[], DeviceParameter, int, int, Action<int>>)result.AsyncDelegate;
                // EndInvoke rethrows any exception from DownloadFirmware, which sends the row to
                // one of the Fail branches below.
                d.EndInvoke(ir);
                Thread.Sleep(30);
                this.Invoke(new Action(() =>
                {
                    // Only a successful download forces its bar to 100; after a failure, the bar
                    // stays at the last reported percent.
                    barArray[_dgvIndex].Maximum = 100;
                    barArray[_dgvIndex].Value = 100;
                    this.dgv_driversForUpgrading.Invoke(new Action(() =>
                    {
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[3].Value = "Success";
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[4].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }));
                }));
            }
            catch (FirmwareDownloadException myEx)
            {
                // Both failure branches write "Fail!" plus the exception message, and the time, to
                // the same cells; they differ only in the exception type caught.
                this.Invoke(new Action(() =>
                {
                    this.dgv_driversForUpgrading.Invoke(new Action(() =>
                    {
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[3].Value = "Fail!" + myEx.Message;
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[4].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }));
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    this.dgv_driversForUpgrading.Invoke(new Action(() =>
                    {
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[3].Value = "Fail!" + ex.Message;
                        this.dgv_driversForUpgrading.Rows[_dgvIndex].Cells[4].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }));
                }));
            }
        }

    }
}

/*
 * A dialog that sends firmware .bin files to a device through
 * AppProtocolImplement.DownloadFirmware. The constructor fills the address, send count, break
 * length and speed choices from the DeviceParameter. The Download button writes those settings
 * back onto the device object, builds downloadPath and starts DonwloadFile at index 0.
 * DonwloadFile runs the download on a delegate's worker thread. The progress and finish callbacks
 * marshal onto the UI thread with Invoke, and the finish callback chains the next file through
 * downloadFinishCount. Closing is refused while a download runs, and otherwise the device's
 * original address is put back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Help;

namespace SmartKeyTool
{
    public class FirmwareDownloadDialog : Form
    {
        private Label label1;
        private TextBox donwloadFileTextBox;
        private Button browseButton;
        //判断文件下载完成没有
        private int downloadFinishCount = 0;
        private ProgressBar downloadProgressBar;
        private Button downLoadButton;
        private OpenFileDialog openFirmwareFileDialog;
        private String filePath;
        private String secondFilePath;
        private Label downloadPercentLabel;
        private Label label2;
        private ComboBox addressComboBox;
        private CheckBox secondFileCheckBox;
        private Button secondBrowseButton;
        private TextBox secondFileTextBox;
        private Label secondFileLabel;
        private AppProtocolImplement appProtocolImplement;
        private DeviceParameter downloadDevice;
        private String deviceAddress;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel downloadFileLabel;
        private ComboBox speedComboBox;
        private Label speedLabel;
        /// <summary>
        /// Files for the current run, rebuilt on each Download click and indexed by
        /// downloadFinishCount.
        /// </summary>
        string[] downloadPath = null;
        private Label lbl_breaklength;
        private ComboBox cmb_breaklength;//设备发送包间隔时间
        /// <summary>
        /// Timeout handed to DownloadFirmware; DonwloadFile recomputes it for every file.
        /// </summary>
        int timeout;
        /// <summary>
        /// Lower bound applied to the timeout when a file's byte 2 is 0x88.
        /// </summary>
        const int SECOND_FILE_TIMEOUT = 160;

        private Label label3;
        private ComboBox cbSendCount;

        private IContainer components = null;

        /// <summary>
        /// A non-blank downloadPath preselects the file and enables Download; null leaves the user
        /// to browse.
        /// </summary>
        public FirmwareDownloadDialog(AppProtocolImplement appProtocolImplement, DeviceParameter downloadDevice,  string downloadPath=null)
        {
            InitializeComponent();
            this.Text = downloadDevice.ToString() + " Firmware Download";
            
            this.appProtocolImplement = appProtocolImplement;
            this.downloadDevice = downloadDevice;
            // Kept so ClosingEventHandle can restore it, because downLoadButton_Click overwrites
            // the device address with the combo text.
            deviceAddress = downloadDevice.GetDeviceAddress();
            if (downloadDevice.IsBroadcastDevice())
            {
                // Index 0 is the combo's only item, "Broadcast".
                addressComboBox.SelectedIndex = 0;

                cbSendCount.Enabled = true;
                // Index 1 selects "2" in the send-count list.
                cbSendCount.SelectedIndex = 1;
            }
            else
            {
                addressComboBox.Text = downloadDevice.GetDeviceAddress();

                cbSendCount.Enabled = false;
                // Index 2 selects "3", the fixed count for unicast, which DonwloadFile turns into
                // 2.
                cbSendCount.SelectedIndex = 2;
            }
            // Index 0 selects "100".
            cmb_breaklength.SelectedIndex = 0;
            
            timeout = downloadDevice.DownloadTimeout;
            filePath = downloadPath;
            // 如果指定固件名称，那直接使用指定固件，不需要用户选择
            if (filePath!=null)
            {
                // A whitespace-only path leaves Download disabled.
                downLoadButton.Enabled = !string.IsNullOrWhiteSpace(filePath);
                donwloadFileTextBox.Text = filePath;
            }
            
            // 这两个控件暂时先不显示，第二个控制芯片可能有用
            secondBrowseButton.Enabled = false;
            secondFileCheckBox.Checked = false;
            secondFileCheckBox.Visible = false;
            secondFileTextBox.Visible = false;
            secondBrowseButton.Visible = false;
            secondFileLabel.Visible = false;
            // 如果设备支持下载速率设置，则显示界面选项
            if (downloadDevice.DownloadSpeedSelect == null)
            {
                speedComboBox.Visible = false;
                speedLabel.Visible = false;
            }
            else
            {
                speedComboBox.Visible = true;
                speedLabel.Visible = true;
                foreach (int e in downloadDevice.DownloadSpeedSelect)
                {
                    speedComboBox.Items.Add(e);
                }
                // Assumes at least two speed entries; fewer makes this index out of range and
                // throws.
                speedComboBox.SelectedIndex = 1;
            }
        }
        
        private void browseButton_Click(object sender, EventArgs e)
        {
            try
            {
                openFirmwareFileDialog.Filter = "bin file(*.bin)|*.bin";
                // Clears the name left over from an earlier pick so the dialog opens empty.
                openFirmwareFileDialog.FileName = "";
                
                DialogResult dialogResult = openFirmwareFileDialog.ShowDialog(this);
                if (dialogResult == System.Windows.Forms.DialogResult.OK && openFirmwareFileDialog.FileName.Length > 0)
                {
                    filePath = openFirmwareFileDialog.FileName;
                    downLoadButton.Enabled = !string.IsNullOrWhiteSpace(filePath);
                    donwloadFileTextBox.Text = filePath;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Called from the worker thread; Invoke blocks it until the UI shows the new value.
        /// percent must stay within 0–100, or setting ProgressBar.Value throws.
        /// </summary>
        private void DownloadProcessCallback(int percent)
        {
            //progressBar的最大值为100，故无须设置

            this.Invoke(((Action<int>)(p => 
            {
                downloadProgressBar.Maximum = 100;

                downloadProgressBar.Value = p;
                downloadPercentLabel.Text = p.ToString() + "%";
            })), percent);
        }

        /// <summary>
        /// 下载文件,下载完成后会处理完成结果
        /// </summary>
        private void DonwloadFile(int fileIndex)
        {
            downloadPercentLabel.Text = "0%";

            downloadProgressBar.Maximum = 100;
            downloadProgressBar.Value = 0;

            Action< byte[], DeviceParameter, int, int, Action<int> > downloadFirmwareDelegate =
                new Action< byte[], DeviceParameter, int, int, Action<int> >(appProtocolImplement.DownloadFirmware);

            // The whole file is loaded, and the header check below needs at least three bytes.
            byte[] data = System.IO.File.ReadAllBytes(downloadPath[fileIndex]);
            downLoadButton.Enabled = false;
            // Resetting here replaces the timeout that downLoadButton_Click chose from
            // CheckDownloadFile. For example, with DownloadTimeout 100 and byte 2 equal to 0x88,
            // the timeout becomes 160; with 200 it stays 200.
            timeout = downloadDevice.DownloadTimeout;
            if(data[2] == 0x88)
            {
                if( downloadDevice.DownloadTimeout < SECOND_FILE_TIMEOUT )
                {
                    timeout = SECOND_FILE_TIMEOUT;
                }
            }
            // With nothing selected the count is 2; otherwise it is the chosen number minus one,
            // so "3" gives 2 and "1" gives 0.
            int sendCount = 2;
            if (cbSendCount.SelectedIndex != -1)
            {
                sendCount = Convert.ToInt16(cbSendCount.Text.Trim());
                if (sendCount > 0) sendCount--;
            }

            // Runs DownloadFirmware on a thread-pool thread; DonwloadFinishCallback gets the
            // IAsyncResult when it ends.
            downloadFirmwareDelegate.BeginInvoke(data,downloadDevice, sendCount, timeout, DownloadProcessCallback,
                        new AsyncCallback(DonwloadFinishCallback), null);
            downloadFileLabel.Text = "Download " +downloadPath[fileIndex];
        }
        /// <summary>
        /// 固件下载完成后的回调函数
        /// </summary>
        /// <param name="ir"></param>
        private void DonwloadFinishCallback(IAsyncResult ir)
        {
            try
            {
                // Runs on the worker thread, so every UI change below goes through Invoke.
                AsyncResult result = (AsyncResult)ir;
                Action<byte[],DeviceParameter, int,int, Action<int>> downloadFirmwareDelegate = (Action<byte[],DeviceParameter,int,int, Action<int>>)result.AsyncDelegate;
                // EndInvoke rethrows any exception from DownloadFirmware into the catch blocks
                // below.
                downloadFirmwareDelegate.EndInvoke(ir);
                this.Invoke(new Action(() =>
                {
                    // A run that raises no exception still fails when the protocol reports that no
                    // frame was acknowledged.
                    if (!appProtocolImplement.FrameSendOk)
                    {
                        downloadPercentLabel.Text = "Error";
                        downLoadButton.Enabled = true;
                        MessageBox.Show("Failed, Because Device No ACK", "Error");
                    }
                    else
                    {
                        downloadFinishCount++;
                        if(downloadFinishCount<downloadPath.Length)
                        {
                            // Waits 500 ms on the UI thread before starting the next file in
                            // downloadPath.
                            Thread.Sleep(500);
                            DonwloadFile(downloadFinishCount);
                        }
                        else 
                        {
                            downloadProgressBar.Maximum = 100;
                            downloadProgressBar.Value = 100;
                            downloadPercentLabel.Text = "100%";
                            downLoadButton.Enabled = true;
                            MessageBox.Show("Download Success", "Message");
                        }
                    }
                }));
            }

            catch (FirmwareDownloadException ex)
            {
                this.Invoke(new Action(() =>
                {
                    downloadPercentLabel.Text = "Error";
                    downLoadButton.Enabled = true;
                    MessageBox.Show("Fail,Because " + ex.Message, "Error");
                }));
            }
            catch (Exception)
            {
                this.Invoke(new Action(() =>
                {
                    downloadPercentLabel.Text = "Error";
                    downLoadButton.Enabled = true;
                    MessageBox.Show("Download Firmware Fail ", "Error");
                }));
            }
        }

        private void downLoadButton_Click(object sender, EventArgs e)
        {
            try
            {
                Configure config = new Configure();
                String address = addressComboBox.Text;
                // Broadcast is refused when the configuration allows unicast upgrades only.
                if ( (address== "Broadcast")&&(config.UpgradeModeIsUnicastOnly() == true))
                {
                    MessageBox.Show("Invalid Deivce Address", "Error");
                    return;
                }
                // The DropDownList was set to index 0 in the constructor, so an item is always
                // selected here.
                string bl = cmb_breaklength.SelectedItem.ToString();

                if (downloadDevice.DownloadSpeedSelect != null)
                {
                    // Stores the selected index, not the speed value shown.
                    downloadDevice.DownloadSpeed = speedComboBox.SelectedIndex;
                }
                // Any exception in this block, including one from SetDeviceAddress, reports an
                // invalid address and aborts.
                downloadDevice.SetDeviceAddress(address);
                // "100" or "180" converts to the byte value sent to the device.
                downloadDevice.BreakLength = Convert.ToByte(bl);// 设置下载文件时设备发送包间隔时间
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid Deivce Address", "Error");
                return;
            }

            // The checkbox is hidden and unchecked in the constructor, so only the single-file
            // branch runs from the visible form.
            if (secondFileCheckBox.Checked)
            {
                downloadPath = new string[2];
                downloadPath[0] = filePath;
                downloadPath[1] = secondFilePath;
            }
            else
            {
                downloadPath = new string[1];
                downloadPath[0] = filePath;
            }

            try
            {
                // A false result raises the timeout to at least SECOND_FILE_TIMEOUT, and an
                // exception shows its message and stops before any download.
                if (!appProtocolImplement.CheckDownloadFile(downloadDevice, downloadPath))
                {
                    if (downloadDevice.DownloadTimeout < SECOND_FILE_TIMEOUT)
                    {
                        timeout = SECOND_FILE_TIMEOUT;
                    }
                }
                else
                {
                    timeout = downloadDevice.DownloadTimeout;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Restarts the chain at the first file; DonwloadFinishCallback advances it.
            downloadFinishCount = 0;
            DonwloadFile(downloadFinishCount);

        }

        private void ClosingEventHandle(object sender, FormClosingEventArgs e)
        {
            // Download stays disabled while a transfer runs, so closing is cancelled then; a
            // disabled button with an empty file box means nothing is downloading.
            if (downLoadButton.Enabled == false && donwloadFileTextBox.Text.Length != 0)
            {
                e.Cancel = true;
            }
            else
            {
                // Restores the address captured in the constructor, undoing SetDeviceAddress from
                // the Download click.
                downloadDevice.SetDeviceAddress(deviceAddress);
            }
        }

        private void secondBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                openFirmwareFileDialog.Filter = "*.bin(*.bin|bin file|*.*|all file)";
                DialogResult dialogResult = openFirmwareFileDialog.ShowDialog(this);
                if (dialogResult == System.Windows.Forms.DialogResult.OK && openFirmwareFileDialog.FileName.Length > 0)
                {
                    secondFilePath = openFirmwareFileDialog.FileName;
                    secondFileTextBox.Text = secondFilePath;
                }
                else
                {
                    // A cancelled pick clears the second path.
                    secondFilePath = null;
                }
            }
            catch (Exception)
            {
            }
        }

        private void secondFileCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            secondBrowseButton.Enabled = secondFileCheckBox.Checked;
        }

        /// <summary>
        /// Only broadcast lets the user pick a send count; any other text forces "3" and locks the
        /// combo.
        /// </summary>
        private void addressComboBox_TextChanged(object sender, EventArgs e)
        {
            if (addressComboBox.Text=="Broadcast")
            {
                cbSendCount.Enabled = true;
            }else{
                cbSendCount.Enabled = false;
                cbSendCount.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Download starts disabled, break length is a fixed
        /// drop-down list, and the send count text starts as "1".
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.donwloadFileTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.downLoadButton = new System.Windows.Forms.Button();
            this.openFirmwareFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.downloadPercentLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.addressComboBox = new System.Windows.Forms.ComboBox();
            this.secondFileCheckBox = new System.Windows.Forms.CheckBox();
            this.secondBrowseButton = new System.Windows.Forms.Button();
            this.secondFileTextBox = new System.Windows.Forms.TextBox();
            this.secondFileLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.downloadFileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.speedComboBox = new System.Windows.Forms.ComboBox();
            this.speedLabel = new System.Windows.Forms.Label();
            this.lbl_breaklength = new System.Windows.Forms.Label();
            this.cmb_breaklength = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSendCount = new System.Windows.Forms.ComboBox();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "File:";
            // 
            // donwloadFileTextBox
            // 
            this.donwloadFileTextBox.Location = new System.Drawing.Point(53, 93);
            this.donwloadFileTextBox.Name = "donwloadFileTextBox";
            this.donwloadFileTextBox.ReadOnly = true;
            this.donwloadFileTextBox.Size = new System.Drawing.Size(389, 21);
            this.donwloadFileTextBox.TabIndex = 1;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(462, 93);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // downloadProgressBar
            // 
            this.downloadProgressBar.Location = new System.Drawing.Point(53, 192);
            this.downloadProgressBar.Name = "downloadProgressBar";
            this.downloadProgressBar.Size = new System.Drawing.Size(389, 21);
            this.downloadProgressBar.TabIndex = 3;
            // 
            // downLoadButton
            // 
            this.downLoadButton.Enabled = false;
            this.downLoadButton.Location = new System.Drawing.Point(462, 191);
            this.downLoadButton.Name = "downLoadButton";
            this.downLoadButton.Size = new System.Drawing.Size(75, 23);
            this.downLoadButton.TabIndex = 4;
            this.downLoadButton.Text = "Download";
            this.downLoadButton.UseVisualStyleBackColor = true;
            this.downLoadButton.Click += new System.EventHandler(this.downLoadButton_Click);
            // 
            // openFirmwareFileDialog
            // 
            this.openFirmwareFileDialog.FileName = "openFileDialog";
            // 
            // downloadPercentLabel
            // 
            this.downloadPercentLabel.AutoSize = true;
            this.downloadPercentLabel.Location = new System.Drawing.Point(14, 196);
            this.downloadPercentLabel.Name = "downloadPercentLabel";
            this.downloadPercentLabel.Size = new System.Drawing.Size(17, 12);
            this.downloadPercentLabel.TabIndex = 5;
            this.downloadPercentLabel.Text = "0%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "Device Address:";
            // 
            // addressComboBox
            // 
            this.addressComboBox.FormattingEnabled = true;
            this.addressComboBox.Items.AddRange(new object[] {
            "Broadcast"});
            this.addressComboBox.Location = new System.Drawing.Point(116, 25);
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.Size = new System.Drawing.Size(121, 20);
            this.addressComboBox.TabIndex = 7;
            this.addressComboBox.TextChanged += new System.EventHandler(this.addressComboBox_TextChanged);
            // 
            // secondFileCheckBox
            // 
            this.secondFileCheckBox.AutoSize = true;
            this.secondFileCheckBox.Location = new System.Drawing.Point(14, 128);
            this.secondFileCheckBox.Name = "secondFileCheckBox";
            this.secondFileCheckBox.Size = new System.Drawing.Size(90, 16);
            this.secondFileCheckBox.TabIndex = 8;
            this.secondFileCheckBox.Text = "Second Chip";
            this.secondFileCheckBox.UseVisualStyleBackColor = true;
            this.secondFileCheckBox.CheckedChanged += new System.EventHandler(this.secondFileCheckBox_CheckedChanged);
            // 
            // secondBrowseButton
            // 
            this.secondBrowseButton.Location = new System.Drawing.Point(462, 150);
            this.secondBrowseButton.Name = "secondBrowseButton";
            this.secondBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.secondBrowseButton.TabIndex = 11;
            this.secondBrowseButton.Text = "Browse";
            this.secondBrowseButton.UseVisualStyleBackColor = true;
            this.secondBrowseButton.Click += new System.EventHandler(this.secondBrowseButton_Click);
            // 
            // secondFileTextBox
            // 
            this.secondFileTextBox.Location = new System.Drawing.Point(53, 150);
            this.secondFileTextBox.Name = "secondFileTextBox";
            this.secondFileTextBox.ReadOnly = true;
            this.secondFileTextBox.Size = new System.Drawing.Size(389, 21);
            this.secondFileTextBox.TabIndex = 10;
            // 
            // secondFileLabel
            // 
            this.secondFileLabel.AutoSize = true;
            this.secondFileLabel.Location = new System.Drawing.Point(14, 153);
            this.secondFileLabel.Name = "secondFileLabel";
            this.secondFileLabel.Size = new System.Drawing.Size(35, 12);
            this.secondFileLabel.TabIndex = 9;
            this.secondFileLabel.Text = "File:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadFileLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 230);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(553, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // downloadFileLabel
            // 
            this.downloadFileLabel.Name = "downloadFileLabel";
            this.downloadFileLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // speedComboBox
            // 
            this.speedComboBox.FormattingEnabled = true;
            this.speedComboBox.Location = new System.Drawing.Point(363, 27);
            this.speedComboBox.Name = "speedComboBox";
            this.speedComboBox.Size = new System.Drawing.Size(121, 20);
            this.speedComboBox.TabIndex = 13;
            // 
            // speedLabel
            // 
            this.speedLabel.AutoSize = true;
            this.speedLabel.Location = new System.Drawing.Point(281, 25);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(41, 12);
            this.speedLabel.TabIndex = 14;
            this.speedLabel.Text = "Speed:";
            // 
            // lbl_breaklength
            // 
            this.lbl_breaklength.AutoSize = true;
            this.lbl_breaklength.Location = new System.Drawing.Point(14, 60);
            this.lbl_breaklength.Name = "lbl_breaklength";
            this.lbl_breaklength.Size = new System.Drawing.Size(83, 12);
            this.lbl_breaklength.TabIndex = 18;
            this.lbl_breaklength.Text = "break Length:";
            // 
            // cmb_breaklength
            // 
            this.cmb_breaklength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_breaklength.FormattingEnabled = true;
            this.cmb_breaklength.Items.AddRange(new object[] {
            "100",
            "180"});
            this.cmb_breaklength.Location = new System.Drawing.Point(116, 57);
            this.cmb_breaklength.Name = "cmb_breaklength";
            this.cmb_breaklength.Size = new System.Drawing.Size(121, 20);
            this.cmb_breaklength.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "Send Count:";
            // 
            // cbSendCount
            // 
            this.cbSendCount.FormattingEnabled = true;
            this.cbSendCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbSendCount.Location = new System.Drawing.Point(363, 62);
            this.cbSendCount.Name = "cbSendCount";
            this.cbSendCount.Size = new System.Drawing.Size(121, 20);
            this.cbSendCount.TabIndex = 21;
            this.cbSendCount.Text = "1";
            // 
            // FirmwareDownloadDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 252);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbSendCount);
            this.Controls.Add(this.lbl_breaklength);
            this.Controls.Add(this.cmb_breaklength);
            this.Controls.Add(this.speedLabel);
            this.Controls.Add(this.speedComboBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.secondBrowseButton);
            this.Controls.Add(this.secondFileTextBox);
            this.Controls.Add(this.secondFileLabel);
            this.Controls.Add(this.secondFileCheckBox);
            this.Controls.Add(this.addressComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.downloadPercentLabel);
            this.Controls.Add(this.downLoadButton);
            this.Controls.Add(this.downloadProgressBar);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.donwloadFileTextBox);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FirmwareDownloadDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClosingEventHandle);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

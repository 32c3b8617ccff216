namespace SmartKeyTool
{
    partial class BulkUpgradingForm
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gb_allDrivers;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.GroupBox gb_DriversForUpgrading;
        private System.Windows.Forms.DataGridView dgv_allDrivers;
        private System.Windows.Forms.DataGridView dgv_driversForUpgrading;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.OpenFileDialog openFirmwareFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_allDriversSeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_version;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ChanNum;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel downloadFileLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_upgradingSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_process;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_completeTime;

        #endregion

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_allDrivers = new System.Windows.Forms.GroupBox();
            this.dgv_allDrivers = new System.Windows.Forms.DataGridView();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.gb_DriversForUpgrading = new System.Windows.Forms.GroupBox();
            this.dgv_driversForUpgrading = new System.Windows.Forms.DataGridView();
            this.btn_start = new System.Windows.Forms.Button();
            this.openFirmwareFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.col_allDriversSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ChanNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.downloadFileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.col_upgradingSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_process = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_completeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_allDrivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allDrivers)).BeginInit();
            this.gb_DriversForUpgrading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_driversForUpgrading)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // gb_allDrivers
            //
            this.gb_allDrivers.Controls.Add(this.dgv_allDrivers);
            this.gb_allDrivers.Location = new System.Drawing.Point(3, 3);
            this.gb_allDrivers.Name = "gb_allDrivers";
            this.gb_allDrivers.Size = new System.Drawing.Size(308, 633);
            this.gb_allDrivers.TabIndex = 0;
            this.gb_allDrivers.TabStop = false;
            this.gb_allDrivers.Text = "AllDrivers";
            //
            // dgv_allDrivers
            //
            this.dgv_allDrivers.AllowUserToAddRows = false;
            this.dgv_allDrivers.AllowUserToDeleteRows = false;
            this.dgv_allDrivers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_allDrivers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_allDriversSeq,
            this.col_address,
            this.col_version,
            this.col_ChanNum});
            this.dgv_allDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_allDrivers.Location = new System.Drawing.Point(3, 17);
            this.dgv_allDrivers.Name = "dgv_allDrivers";
            this.dgv_allDrivers.RowTemplate.Height = 23;
            this.dgv_allDrivers.Size = new System.Drawing.Size(302, 613);
            this.dgv_allDrivers.TabIndex = 0;
            //
            // btn_Add
            //
            this.btn_Add.Location = new System.Drawing.Point(336, 104);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 23);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "-->";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            //
            // btn_Remove
            //
            this.btn_Remove.Location = new System.Drawing.Point(336, 148);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(75, 23);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "<--";
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            //
            // gb_DriversForUpgrading
            //
            this.gb_DriversForUpgrading.Controls.Add(this.dgv_driversForUpgrading);
            this.gb_DriversForUpgrading.Location = new System.Drawing.Point(434, 3);
            this.gb_DriversForUpgrading.Name = "gb_DriversForUpgrading";
            this.gb_DriversForUpgrading.Size = new System.Drawing.Size(498, 633);
            this.gb_DriversForUpgrading.TabIndex = 3;
            this.gb_DriversForUpgrading.TabStop = false;
            this.gb_DriversForUpgrading.Text = "DriversForUpgrading";
            //
            // dgv_driversForUpgrading
            //
            this.dgv_driversForUpgrading.AllowUserToAddRows = false;
            this.dgv_driversForUpgrading.AllowUserToDeleteRows = false;
            this.dgv_driversForUpgrading.AllowUserToOrderColumns = true;
            this.dgv_driversForUpgrading.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_driversForUpgrading.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_upgradingSequence,
            this.dataGridViewTextBoxColumn1,
            this.col_process,
            this.col_result,
            this.col_completeTime});
            this.dgv_driversForUpgrading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_driversForUpgrading.Location = new System.Drawing.Point(3, 17);
            this.dgv_driversForUpgrading.Name = "dgv_driversForUpgrading";
            this.dgv_driversForUpgrading.RowTemplate.Height = 23;
            this.dgv_driversForUpgrading.Size = new System.Drawing.Size(492, 613);
            this.dgv_driversForUpgrading.TabIndex = 0;
            //
            // btn_start
            //
            this.btn_start.Location = new System.Drawing.Point(336, 221);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(75, 23);
            this.btn_start.TabIndex = 4;
            this.btn_start.Text = "Start";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            //
            // openFirmwareFileDialog
            //
            this.openFirmwareFileDialog.FileName = "openFileDialog";
            //
            // col_allDriversSeq
            //
            this.col_allDriversSeq.HeaderText = "Sequence";
            this.col_allDriversSeq.Name = "col_allDriversSeq";
            this.col_allDriversSeq.Width = 60;
            //
            // col_address
            //
            this.col_address.HeaderText = "Address";
            this.col_address.Name = "col_address";
            this.col_address.Width = 50;
            //
            // col_version
            //
            this.col_version.FillWeight = 85F;
            this.col_version.HeaderText = "FirmwareVersion";
            this.col_version.Name = "col_version";
            //
            // col_ChanNum
            //
            this.col_ChanNum.HeaderText = "ChanNum";
            this.col_ChanNum.Name = "col_ChanNum";
            this.col_ChanNum.Width = 50;
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadFileLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(934, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            //
            // downloadFileLabel
            //
            this.downloadFileLabel.Name = "downloadFileLabel";
            this.downloadFileLabel.Size = new System.Drawing.Size(0, 17);
            //
            // col_upgradingSequence
            //
            this.col_upgradingSequence.HeaderText = "Sequence";
            this.col_upgradingSequence.Name = "col_upgradingSequence";
            this.col_upgradingSequence.Width = 50;
            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.HeaderText = "Address";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 50;
            //
            // col_process
            //
            this.col_process.HeaderText = "Process";
            this.col_process.Name = "col_process";
            this.col_process.Width = 200;
            //
            // col_result
            //
            this.col_result.HeaderText = "Result";
            this.col_result.Name = "col_result";
            this.col_result.Width = 50;
            //
            // col_completeTime
            //
            this.col_completeTime.HeaderText = "Time";
            this.col_completeTime.Name = "col_completeTime";
            this.col_completeTime.Width = 120;
            //
            // BulkUpgradingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.gb_DriversForUpgrading);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.gb_allDrivers);
            this.Name = "BulkUpgradingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BulkUpgradingForm";
            this.gb_allDrivers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allDrivers)).EndInit();
            this.gb_DriversForUpgrading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_driversForUpgrading)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

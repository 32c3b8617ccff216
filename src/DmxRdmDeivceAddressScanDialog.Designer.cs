namespace SmartKeyTool
{
    partial class DmxRdmDeivceAddressScanDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.searchingProgressBar = new System.Windows.Forms.ProgressBar();
            this.searchButton = new System.Windows.Forms.Button();
            this.searchLabel = new System.Windows.Forms.Label();
            this.processBarTimer = new System.Windows.Forms.Timer(this.components);
            this.cbAutoAddress = new System.Windows.Forms.CheckBox();
            this.deivceGroupBox = new System.Windows.Forms.GroupBox();
            this.listDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setttingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmxAddressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnSetSameAddress = new System.Windows.Forms.Button();
            this.nudSameAddress = new System.Windows.Forms.NumericUpDown();
            this.btnSetAddressOnly = new System.Windows.Forms.Button();
            this.btnAutoTest = new System.Windows.Forms.Button();
            this.nudDeviceCount = new System.Windows.Forms.NumericUpDown();
            this.uidColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFootprint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personalityCBColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dmxAddressCBText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmwareVersionTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceLabelTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifyButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.deivceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listDataGridView)).BeginInit();
            this.dataGridContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmxAddressNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceCount)).BeginInit();
            this.SuspendLayout();
            // 
            // searchingProgressBar
            // 
            this.searchingProgressBar.Location = new System.Drawing.Point(12, 515);
            this.searchingProgressBar.Name = "searchingProgressBar";
            this.searchingProgressBar.Size = new System.Drawing.Size(682, 23);
            this.searchingProgressBar.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(703, 515);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 20);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.SearchingButton_Click);
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(12, 488);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(59, 12);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "Searching";
            // 
            // processBarTimer
            // 
            this.processBarTimer.Tick += new System.EventHandler(this.processBarTimer_Tick);
            // 
            // cbAutoAddress
            // 
            this.cbAutoAddress.AutoSize = true;
            this.cbAutoAddress.Location = new System.Drawing.Point(587, 484);
            this.cbAutoAddress.Name = "cbAutoAddress";
            this.cbAutoAddress.Size = new System.Drawing.Size(96, 16);
            this.cbAutoAddress.TabIndex = 3;
            this.cbAutoAddress.Text = "Auto Address";
            this.cbAutoAddress.UseVisualStyleBackColor = true;
            // 
            // deivceGroupBox
            // 
            this.deivceGroupBox.Controls.Add(this.listDataGridView);
            this.deivceGroupBox.Location = new System.Drawing.Point(12, 6);
            this.deivceGroupBox.Name = "deivceGroupBox";
            this.deivceGroupBox.Size = new System.Drawing.Size(766, 468);
            this.deivceGroupBox.TabIndex = 4;
            this.deivceGroupBox.TabStop = false;
            this.deivceGroupBox.Text = "Device Group";
            // 
            // listDataGridView
            // 
            this.listDataGridView.AllowUserToAddRows = false;
            this.listDataGridView.AllowUserToDeleteRows = false;
            this.listDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.listDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.uidColumn,
            this.colFootprint,
            this.personalityCBColumn,
            this.dmxAddressCBText,
            this.firmwareVersionTextBox,
            this.deviceLabelTextBox,
            this.identifyButton});
            this.listDataGridView.Location = new System.Drawing.Point(3, 17);
            this.listDataGridView.MultiSelect = false;
            this.listDataGridView.Name = "listDataGridView";
            this.listDataGridView.RowTemplate.Height = 23;
            this.listDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.listDataGridView.Size = new System.Drawing.Size(757, 448);
            this.listDataGridView.TabIndex = 1;
            this.listDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listDataGridView_CellContentClick);
            this.listDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.listDataGridView_CellMouseDown);
            this.listDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.listDataGridView_CellValueChanged);
            this.listDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.listDataGridView_DataError);
            this.listDataGridView.MouseEnter += new System.EventHandler(this.listDataGridView_MouseEnter);
            // 
            // dataGridContextMenuStrip
            // 
            this.dataGridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setttingToolStripMenuItem});
            this.dataGridContextMenuStrip.Name = "dataGridContextMenuStrip";
            this.dataGridContextMenuStrip.Size = new System.Drawing.Size(117, 26);
            // 
            // setttingToolStripMenuItem
            // 
            this.setttingToolStripMenuItem.Name = "setttingToolStripMenuItem";
            this.setttingToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.setttingToolStripMenuItem.Text = "Setting";
            this.setttingToolStripMenuItem.Click += new System.EventHandler(this.setttingToolStripMenuItem_Click);
            // 
            // dmxAddressNumericUpDown
            // 
            this.dmxAddressNumericUpDown.Location = new System.Drawing.Point(700, 483);
            this.dmxAddressNumericUpDown.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.dmxAddressNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmxAddressNumericUpDown.Name = "dmxAddressNumericUpDown";
            this.dmxAddressNumericUpDown.Size = new System.Drawing.Size(75, 21);
            this.dmxAddressNumericUpDown.TabIndex = 5;
            this.dmxAddressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(359, 485);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(56, 20);
            this.btnCopy.TabIndex = 6;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSetSameAddress
            // 
            this.btnSetSameAddress.Location = new System.Drawing.Point(309, 485);
            this.btnSetSameAddress.Name = "btnSetSameAddress";
            this.btnSetSameAddress.Size = new System.Drawing.Size(44, 20);
            this.btnSetSameAddress.TabIndex = 7;
            this.btnSetSameAddress.Text = "Set";
            this.btnSetSameAddress.UseVisualStyleBackColor = true;
            this.btnSetSameAddress.Click += new System.EventHandler(this.btnSetSameAddress_Click);
            // 
            // nudSameAddress
            // 
            this.nudSameAddress.Location = new System.Drawing.Point(217, 482);
            this.nudSameAddress.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.nudSameAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSameAddress.Name = "nudSameAddress";
            this.nudSameAddress.Size = new System.Drawing.Size(75, 21);
            this.nudSameAddress.TabIndex = 8;
            this.nudSameAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnSetAddressOnly
            // 
            this.btnSetAddressOnly.Location = new System.Drawing.Point(136, 484);
            this.btnSetAddressOnly.Name = "btnSetAddressOnly";
            this.btnSetAddressOnly.Size = new System.Drawing.Size(75, 20);
            this.btnSetAddressOnly.TabIndex = 9;
            this.btnSetAddressOnly.Text = "Set";
            this.btnSetAddressOnly.UseVisualStyleBackColor = true;
            this.btnSetAddressOnly.Visible = false;
            this.btnSetAddressOnly.Click += new System.EventHandler(this.btnSetAddressOnly_Click);
            // 
            // btnAutoTest
            // 
            this.btnAutoTest.Location = new System.Drawing.Point(506, 483);
            this.btnAutoTest.Name = "btnAutoTest";
            this.btnAutoTest.Size = new System.Drawing.Size(75, 20);
            this.btnAutoTest.TabIndex = 10;
            this.btnAutoTest.Text = "AutoTest";
            this.btnAutoTest.UseVisualStyleBackColor = true;
            this.btnAutoTest.Visible = false;
            this.btnAutoTest.Click += new System.EventHandler(this.button1_Click);
            // 
            // nudDeviceCount
            // 
            this.nudDeviceCount.Location = new System.Drawing.Point(421, 482);
            this.nudDeviceCount.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.nudDeviceCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDeviceCount.Name = "nudDeviceCount";
            this.nudDeviceCount.Size = new System.Drawing.Size(75, 21);
            this.nudDeviceCount.TabIndex = 11;
            this.nudDeviceCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // uidColumn
            // 
            this.uidColumn.HeaderText = "UID";
            this.uidColumn.Name = "uidColumn";
            this.uidColumn.ReadOnly = true;
            // 
            // colFootprint
            // 
            this.colFootprint.HeaderText = "Footprint";
            this.colFootprint.Name = "colFootprint";
            this.colFootprint.ReadOnly = true;
            this.colFootprint.Width = 65;
            // 
            // personalityCBColumn
            // 
            this.personalityCBColumn.HeaderText = "Personality";
            this.personalityCBColumn.Name = "personalityCBColumn";
            this.personalityCBColumn.ReadOnly = true;
            this.personalityCBColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.personalityCBColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dmxAddressCBText
            // 
            this.dmxAddressCBText.HeaderText = "Dmx Address";
            this.dmxAddressCBText.Name = "dmxAddressCBText";
            this.dmxAddressCBText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dmxAddressCBText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dmxAddressCBText.Width = 80;
            // 
            // firmwareVersionTextBox
            // 
            this.firmwareVersionTextBox.HeaderText = "Version";
            this.firmwareVersionTextBox.Name = "firmwareVersionTextBox";
            this.firmwareVersionTextBox.ReadOnly = true;
            this.firmwareVersionTextBox.Width = 125;
            // 
            // deviceLabelTextBox
            // 
            this.deviceLabelTextBox.HeaderText = "Device Label ";
            this.deviceLabelTextBox.Name = "deviceLabelTextBox";
            this.deviceLabelTextBox.Width = 150;
            // 
            // identifyButton
            // 
            this.identifyButton.HeaderText = "Identify";
            this.identifyButton.Name = "identifyButton";
            this.identifyButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.identifyButton.Width = 122;
            // 
            // DmxRdmDeivceAddressScanDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 550);
            this.Controls.Add(this.nudDeviceCount);
            this.Controls.Add(this.btnAutoTest);
            this.Controls.Add(this.btnSetAddressOnly);
            this.Controls.Add(this.nudSameAddress);
            this.Controls.Add(this.btnSetSameAddress);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.dmxAddressNumericUpDown);
            this.Controls.Add(this.deivceGroupBox);
            this.Controls.Add(this.cbAutoAddress);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchingProgressBar);
            this.Name = "DmxRdmDeivceAddressScanDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RDM Device Searching";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DmxRdmDeivceAddressScanDialog_FormClosing);
            this.Load += new System.EventHandler(this.DmxRdmDeivceAddressScanDialog_Load);
            this.deivceGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listDataGridView)).EndInit();
            this.dataGridContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dmxAddressNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar searchingProgressBar;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.Timer processBarTimer;
        private System.Windows.Forms.CheckBox cbAutoAddress;
        private System.Windows.Forms.GroupBox deivceGroupBox;
        private System.Windows.Forms.DataGridView listDataGridView;
        private System.Windows.Forms.ContextMenuStrip dataGridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem setttingToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown dmxAddressNumericUpDown;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnSetSameAddress;
        private System.Windows.Forms.NumericUpDown nudSameAddress;
        private System.Windows.Forms.Button btnSetAddressOnly;
        private System.Windows.Forms.Button btnAutoTest;
        private System.Windows.Forms.NumericUpDown nudDeviceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn uidColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFootprint;
        private System.Windows.Forms.DataGridViewTextBoxColumn personalityCBColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dmxAddressCBText;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmwareVersionTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceLabelTextBox;
        private System.Windows.Forms.DataGridViewButtonColumn identifyButton;
    }
}

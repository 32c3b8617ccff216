namespace SmartKeyTool
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.devicesTree = new System.Windows.Forms.TreeView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripSettingButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolScanButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadParameter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveParemeter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.firmwareUpgrade = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReadAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAll = new System.Windows.Forms.ToolStripButton();
            this.tsbResetDiagnose = new System.Windows.Forms.ToolStripButton();
            this.tspSp2 = new System.Windows.Forms.ToolStripSeparator();
            this.about = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.checkSmartKeyTimer = new System.Windows.Forms.Timer(this.components);
            this.deviceInfoPanel = new System.Windows.Forms.Panel();
            this.daliContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.daliDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.ComStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.smartKeyStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.HandleStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.daliContextMenuStrip.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.devicesTree);
            this.groupBox1.Location = new System.Drawing.Point(13, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 612);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Devices";
            // 
            // devicesTree
            // 
            this.devicesTree.HideSelection = false;
            this.devicesTree.Location = new System.Drawing.Point(7, 21);
            this.devicesTree.Name = "devicesTree";
            this.devicesTree.Size = new System.Drawing.Size(162, 585);
            this.devicesTree.TabIndex = 0;
            this.devicesTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.devicesTree_AfterSelect);
            this.devicesTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.devicesTree_NodeMouseClick);
            this.devicesTree.DoubleClick += new System.EventHandler(this.devicesTree_DoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSettingButton,
            this.toolStripSeparator2,
            this.toolScanButton,
            this.toolStripSeparator1,
            this.ReadParameter,
            this.toolStripSeparator3,
            this.saveParemeter,
            this.toolStripSeparator4,
            this.firmwareUpgrade,
            this.toolStripSeparator5,
            this.tsbReadAll,
            this.tsbSaveAll,
            this.tsbResetDiagnose,
            this.tspSp2,
            this.about,
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(934, 70);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripSettingButton
            // 
            this.toolStripSettingButton.Image = global::SmartKeyTool.Properties.Resources.PortSet;
            this.toolStripSettingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSettingButton.Name = "toolStripSettingButton";
            this.toolStripSettingButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSettingButton.Size = new System.Drawing.Size(72, 67);
            this.toolStripSettingButton.Text = "Setting";
            this.toolStripSettingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSettingButton.Click += new System.EventHandler(this.toolStripSettingButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 70);
            // 
            // toolScanButton
            // 
            this.toolScanButton.AutoSize = false;
            this.toolScanButton.Image = global::SmartKeyTool.Properties.Resources.DriverType;
            this.toolScanButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolScanButton.Name = "toolScanButton";
            this.toolScanButton.Size = new System.Drawing.Size(72, 67);
            this.toolScanButton.Text = "Scan";
            this.toolScanButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolScanButton.ToolTipText = "Scan DMX Devices";
            this.toolScanButton.Click += new System.EventHandler(this.toolScanButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 70);
            // 
            // ReadParameter
            // 
            this.ReadParameter.Image = global::SmartKeyTool.Properties.Resources.Read;
            this.ReadParameter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadParameter.Name = "ReadParameter";
            this.ReadParameter.Size = new System.Drawing.Size(52, 67);
            this.ReadParameter.Text = "Read";
            this.ReadParameter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ReadParameter.Click += new System.EventHandler(this.ReadParameter_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 70);
            // 
            // saveParemeter
            // 
            this.saveParemeter.Image = global::SmartKeyTool.Properties.Resources.Programe;
            this.saveParemeter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveParemeter.Name = "saveParemeter";
            this.saveParemeter.Size = new System.Drawing.Size(52, 67);
            this.saveParemeter.Text = "Save";
            this.saveParemeter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.saveParemeter.Click += new System.EventHandler(this.saveParemeter_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 70);
            // 
            // firmwareUpgrade
            // 
            this.firmwareUpgrade.Image = global::SmartKeyTool.Properties.Resources.Firmware_Upgrade;
            this.firmwareUpgrade.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.firmwareUpgrade.Name = "firmwareUpgrade";
            this.firmwareUpgrade.Size = new System.Drawing.Size(99, 67);
            this.firmwareUpgrade.Text = "Firmware Update";
            this.firmwareUpgrade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.firmwareUpgrade.Click += new System.EventHandler(this.firmwareUpgrade_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 70);
            // 
            // tsbReadAll
            // 
            this.tsbReadAll.Image = global::SmartKeyTool.Properties.Resources.Read;
            this.tsbReadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReadAll.Name = "tsbReadAll";
            this.tsbReadAll.Size = new System.Drawing.Size(57, 67);
            this.tsbReadAll.Text = "Read All";
            this.tsbReadAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReadAll.Visible = false;
            this.tsbReadAll.Click += new System.EventHandler(this.tsbReadAll_Click);
            // 
            // tsbSaveAll
            // 
            this.tsbSaveAll.Image = global::SmartKeyTool.Properties.Resources.Programe;
            this.tsbSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAll.Name = "tsbSaveAll";
            this.tsbSaveAll.Size = new System.Drawing.Size(57, 67);
            this.tsbSaveAll.Text = "Save All";
            this.tsbSaveAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSaveAll.Visible = false;
            this.tsbSaveAll.Click += new System.EventHandler(this.tsbSaveAll_Click);
            // 
            // tsbResetDiagnose
            // 
            this.tsbResetDiagnose.Image = ((System.Drawing.Image)(resources.GetObject("tsbResetDiagnose.Image")));
            this.tsbResetDiagnose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResetDiagnose.Name = "tsbResetDiagnose";
            this.tsbResetDiagnose.Size = new System.Drawing.Size(93, 67);
            this.tsbResetDiagnose.Text = "Reset Diagnose";
            this.tsbResetDiagnose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbResetDiagnose.Visible = false;
            this.tsbResetDiagnose.Click += new System.EventHandler(this.tsbResetDiagnose_Click);
            // 
            // tspSp2
            // 
            this.tspSp2.Name = "tspSp2";
            this.tspSp2.Size = new System.Drawing.Size(6, 70);
            this.tspSp2.Visible = false;
            // 
            // about
            // 
            this.about.Image = global::SmartKeyTool.Properties.Resources.About_us;
            this.about.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(52, 67);
            this.about.Text = "About";
            this.about.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.about.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::SmartKeyTool.Properties.Resources.Connection;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(81, 67);
            this.toolStripButton1.Text = "Send Command";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // checkSmartKeyTimer
            // 
            this.checkSmartKeyTimer.Interval = 1000;
            this.checkSmartKeyTimer.Tick += new System.EventHandler(this.CheckSmartKeyTimerEvent);
            // 
            // deviceInfoPanel
            // 
            this.deviceInfoPanel.Location = new System.Drawing.Point(197, 75);
            this.deviceInfoPanel.Name = "deviceInfoPanel";
            this.deviceInfoPanel.Size = new System.Drawing.Size(725, 606);
            this.deviceInfoPanel.TabIndex = 4;
            this.deviceInfoPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.deviceInfoPanel_Paint);
            // 
            // daliContextMenuStrip
            // 
            this.daliContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.daliDeleteMenuItem});
            this.daliContextMenuStrip.Name = "daliContextMenuStrip";
            this.daliContextMenuStrip.Size = new System.Drawing.Size(107, 26);
            // 
            // daliDeleteMenuItem
            // 
            this.daliDeleteMenuItem.Name = "daliDeleteMenuItem";
            this.daliDeleteMenuItem.Size = new System.Drawing.Size(106, 22);
            this.daliDeleteMenuItem.Text = "delete";
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ComStatusLabel,
            this.smartKeyStatusLabel,
            this.HandleStatusLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 690);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(934, 22);
            this.StatusStrip.TabIndex = 5;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // ComStatusLabel
            // 
            this.ComStatusLabel.AutoSize = false;
            this.ComStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ComStatusLabel.Name = "ComStatusLabel";
            this.ComStatusLabel.Size = new System.Drawing.Size(200, 17);
            this.ComStatusLabel.Text = "COM";
            this.ComStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // smartKeyStatusLabel
            // 
            this.smartKeyStatusLabel.AutoSize = false;
            this.smartKeyStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smartKeyStatusLabel.Name = "smartKeyStatusLabel";
            this.smartKeyStatusLabel.Size = new System.Drawing.Size(200, 17);
            this.smartKeyStatusLabel.Text = "Smart Key:";
            this.smartKeyStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HandleStatusLabel
            // 
            this.HandleStatusLabel.Name = "HandleStatusLabel";
            this.HandleStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 712);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.deviceInfoPanel);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.LoadParameter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.daliContextMenuStrip.ResumeLayout(false);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView devicesTree;

        private System.Windows.Forms.ToolStripButton toolStripSettingButton;
        private System.Windows.Forms.ToolStripButton toolScanButton;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.Timer checkSmartKeyTimer;
        private System.Windows.Forms.Panel deviceInfoPanel;

        private System.Windows.Forms.ToolStripButton ReadParameter;
        private System.Windows.Forms.ToolStripButton saveParemeter;
        private System.Windows.Forms.ToolStripButton firmwareUpgrade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton about;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip daliContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem daliDeleteMenuItem;
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel ComStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel smartKeyStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel HandleStatusLabel;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbReadAll;
        private System.Windows.Forms.ToolStripButton tsbSaveAll;
        private System.Windows.Forms.ToolStripSeparator tspSp2;
        private System.Windows.Forms.ToolStripButton tsbResetDiagnose;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // label25
            // 
            this.label25.Text = "Fade Scale:";
            // 
            // tlpShowRun
            // 
            this.tlpShowRun.ColumnCount = 2;
            this.tlpShowRun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpShowRun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tlpShowRun.Controls.Add(this.labShowRun, 0, 0);
            this.tlpShowRun.Controls.Add(this.cbShowRun, 1, 0);
            this.tlpShowRun.Location = new System.Drawing.Point(5, 17);
            this.tlpShowRun.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpShowRun.Name = "tlpShowRun";
            this.tlpShowRun.RowCount = 1;
            this.tlpShowRun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpShowRun.Size = new System.Drawing.Size(228, 27);
            this.tlpShowRun.TabIndex = 44;
            // 
            // labShowRun
            // 
            this.labShowRun.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labShowRun.AutoSize = true;
            this.labShowRun.Location = new System.Drawing.Point(3, 7);
            this.labShowRun.Name = "labShowRun";
            this.labShowRun.Size = new System.Drawing.Size(59, 12);
            this.labShowRun.TabIndex = 0;
            this.labShowRun.Text = "Show Run:";
            // 
            // cbShowRun
            // 
            this.cbShowRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShowRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShowRun.FormattingEnabled = true;
            this.cbShowRun.Items.AddRange(new object[] {
            "Stopped",
            "Running",
            "SystemFailure"});
            this.cbShowRun.Location = new System.Drawing.Point(103, 3);
            this.cbShowRun.Name = "cbShowRun";
            this.cbShowRun.Size = new System.Drawing.Size(122, 20);
            this.cbShowRun.TabIndex = 1;
            this.cbShowRun.SelectedIndexChanged += new System.EventHandler(this.cbShowRun_SelectedIndexChanged);
            // 
            // gbShowLibrary
            // 
            this.gbShowLibrary.Controls.Add(this.lbShow);
            this.gbShowLibrary.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbShowLibrary.Location = new System.Drawing.Point(0, 0);
            this.gbShowLibrary.Name = "gbShowLibrary";
            this.gbShowLibrary.Size = new System.Drawing.Size(239, 296);
            this.gbShowLibrary.TabIndex = 1;
            this.gbShowLibrary.TabStop = false;
            this.gbShowLibrary.Text = "Show Library";
            this.gbShowLibrary.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // lbShow
            // 
            this.lbShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbShow.FormattingEnabled = true;
            this.lbShow.ItemHeight = 12;
            this.lbShow.Location = new System.Drawing.Point(3, 17);
            this.lbShow.Name = "lbShow";
            this.lbShow.Size = new System.Drawing.Size(233, 276);
            this.lbShow.TabIndex = 0;
            this.lbShow.SelectedIndexChanged += new System.EventHandler(this.lbShow_SelectedIndexChanged);
            this.lbShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbShow_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labDmxSceneCh4Level);
            this.groupBox2.Controls.Add(this.labDmxSceneCh3Level);
            this.groupBox2.Controls.Add(this.labDmxSceneCh2Level);
            this.groupBox2.Controls.Add(this.labDmxSceneCh1Level);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.sldSceneCh1Level);
            this.groupBox2.Controls.Add(this.sldSceneCh2Level);
            this.groupBox2.Controls.Add(this.sldSceneCh3Level);
            this.groupBox2.Controls.Add(this.sldSceneCh4Level);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(245, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 296);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Scene Level Setting";
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // labDmxSceneCh4Level
            // 
            this.labDmxSceneCh4Level.AutoSize = true;
            this.labDmxSceneCh4Level.Location = new System.Drawing.Point(180, 258);
            this.labDmxSceneCh4Level.Name = "labDmxSceneCh4Level";
            this.labDmxSceneCh4Level.Size = new System.Drawing.Size(17, 12);
            this.labDmxSceneCh4Level.TabIndex = 35;
            this.labDmxSceneCh4Level.Text = "0%";
            // 
            // labDmxSceneCh3Level
            // 
            this.labDmxSceneCh3Level.AutoSize = true;
            this.labDmxSceneCh3Level.Location = new System.Drawing.Point(135, 258);
            this.labDmxSceneCh3Level.Name = "labDmxSceneCh3Level";
            this.labDmxSceneCh3Level.Size = new System.Drawing.Size(17, 12);
            this.labDmxSceneCh3Level.TabIndex = 34;
            this.labDmxSceneCh3Level.Text = "0%";
            // 
            // labDmxSceneCh2Level
            // 
            this.labDmxSceneCh2Level.AutoSize = true;
            this.labDmxSceneCh2Level.Location = new System.Drawing.Point(90, 258);
            this.labDmxSceneCh2Level.Name = "labDmxSceneCh2Level";
            this.labDmxSceneCh2Level.Size = new System.Drawing.Size(17, 12);
            this.labDmxSceneCh2Level.TabIndex = 33;
            this.labDmxSceneCh2Level.Text = "0%";
            // 
            // labDmxSceneCh1Level
            // 
            this.labDmxSceneCh1Level.AutoSize = true;
            this.labDmxSceneCh1Level.Location = new System.Drawing.Point(45, 258);
            this.labDmxSceneCh1Level.Name = "labDmxSceneCh1Level";
            this.labDmxSceneCh1Level.Size = new System.Drawing.Size(17, 12);
            this.labDmxSceneCh1Level.TabIndex = 32;
            this.labDmxSceneCh1Level.Text = "0%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "CH4";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(129, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 30;
            this.label22.Text = "CH3";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(84, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 29;
            this.label23.Text = "CH2";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(39, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "CH1";
            // 
            // sldSceneCh1Level
            // 
            this.sldSceneCh1Level.BackColor = System.Drawing.Color.Transparent;
            this.sldSceneCh1Level.BarInnerColor = System.Drawing.Color.Azure;
            this.sldSceneCh1Level.BarOuterColor = System.Drawing.Color.Azure;
            this.sldSceneCh1Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh1Level.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.sldSceneCh1Level.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh1Level.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh1Level.haschange = false;
            this.sldSceneCh1Level.IsNewPlatform = false;
            this.sldSceneCh1Level.LargeChange = ((uint)(5u));
            this.sldSceneCh1Level.Location = new System.Drawing.Point(34, 54);
            this.sldSceneCh1Level.Name = "sldSceneCh1Level";
            this.sldSceneCh1Level.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sldSceneCh1Level.Size = new System.Drawing.Size(32, 189);
            this.sldSceneCh1Level.SmallChange = ((uint)(1u));
            this.sldSceneCh1Level.TabIndex = 22;
            this.sldSceneCh1Level.Text = "customSilder2";
            this.sldSceneCh1Level.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh1Level.Value = 50;
            this.sldSceneCh1Level.ValueChanged += new System.EventHandler(this.sldSceneCh1Level_ValueChanged);
            this.sldSceneCh1Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sldSceneCh1Level_Scroll);
            // 
            // sldSceneCh2Level
            // 
            this.sldSceneCh2Level.BackColor = System.Drawing.Color.Transparent;
            this.sldSceneCh2Level.BarInnerColor = System.Drawing.Color.Azure;
            this.sldSceneCh2Level.BarOuterColor = System.Drawing.Color.Azure;
            this.sldSceneCh2Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh2Level.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.sldSceneCh2Level.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh2Level.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh2Level.haschange = false;
            this.sldSceneCh2Level.IsNewPlatform = false;
            this.sldSceneCh2Level.LargeChange = ((uint)(5u));
            this.sldSceneCh2Level.Location = new System.Drawing.Point(79, 54);
            this.sldSceneCh2Level.Name = "sldSceneCh2Level";
            this.sldSceneCh2Level.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sldSceneCh2Level.Size = new System.Drawing.Size(32, 189);
            this.sldSceneCh2Level.SmallChange = ((uint)(1u));
            this.sldSceneCh2Level.TabIndex = 23;
            this.sldSceneCh2Level.Text = "customSilder3";
            this.sldSceneCh2Level.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh2Level.Value = 50;
            this.sldSceneCh2Level.ValueChanged += new System.EventHandler(this.sldSceneCh2Level_ValueChanged);
            this.sldSceneCh2Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sldSceneCh2Level_Scroll);
            // 
            // sldSceneCh3Level
            // 
            this.sldSceneCh3Level.BackColor = System.Drawing.Color.Transparent;
            this.sldSceneCh3Level.BarInnerColor = System.Drawing.Color.Azure;
            this.sldSceneCh3Level.BarOuterColor = System.Drawing.Color.Azure;
            this.sldSceneCh3Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh3Level.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.sldSceneCh3Level.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh3Level.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh3Level.haschange = false;
            this.sldSceneCh3Level.IsNewPlatform = false;
            this.sldSceneCh3Level.LargeChange = ((uint)(5u));
            this.sldSceneCh3Level.Location = new System.Drawing.Point(124, 54);
            this.sldSceneCh3Level.Name = "sldSceneCh3Level";
            this.sldSceneCh3Level.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sldSceneCh3Level.Size = new System.Drawing.Size(32, 189);
            this.sldSceneCh3Level.SmallChange = ((uint)(1u));
            this.sldSceneCh3Level.TabIndex = 24;
            this.sldSceneCh3Level.Text = "customSilder4";
            this.sldSceneCh3Level.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh3Level.Value = 50;
            this.sldSceneCh3Level.ValueChanged += new System.EventHandler(this.sldSceneCh3Level_ValueChanged);
            this.sldSceneCh3Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sldSceneCh3Level_Scroll);
            // 
            // sldSceneCh4Level
            // 
            this.sldSceneCh4Level.BackColor = System.Drawing.Color.Transparent;
            this.sldSceneCh4Level.BarInnerColor = System.Drawing.Color.Azure;
            this.sldSceneCh4Level.BarOuterColor = System.Drawing.Color.Azure;
            this.sldSceneCh4Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh4Level.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.sldSceneCh4Level.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh4Level.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.sldSceneCh4Level.haschange = false;
            this.sldSceneCh4Level.IsNewPlatform = false;
            this.sldSceneCh4Level.LargeChange = ((uint)(5u));
            this.sldSceneCh4Level.Location = new System.Drawing.Point(169, 54);
            this.sldSceneCh4Level.Name = "sldSceneCh4Level";
            this.sldSceneCh4Level.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sldSceneCh4Level.Size = new System.Drawing.Size(32, 189);
            this.sldSceneCh4Level.SmallChange = ((uint)(1u));
            this.sldSceneCh4Level.TabIndex = 25;
            this.sldSceneCh4Level.Text = "customSilder5";
            this.sldSceneCh4Level.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sldSceneCh4Level.Value = 50;
            this.sldSceneCh4Level.ValueChanged += new System.EventHandler(this.sldSceneCh4Level_ValueChanged);
            this.sldSceneCh4Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sldSceneCh4Level_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDmxScene);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(717, 322);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Show Scenes";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // dgvDmxScene
            // 
            this.dgvDmxScene.AllowUserToAddRows = false;
            this.dgvDmxScene.AllowUserToDeleteRows = false;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDmxScene.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvDmxScene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDmxScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDmxScene.Location = new System.Drawing.Point(3, 17);
            this.dgvDmxScene.Name = "dgvDmxScene";
            this.dgvDmxScene.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDmxScene.RowTemplate.Height = 23;
            this.dgvDmxScene.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDmxScene.Size = new System.Drawing.Size(711, 302);
            this.dgvDmxScene.TabIndex = 2;
            this.dgvDmxScene.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDmxScene_CellBeginEdit);
            this.dgvDmxScene.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgvDmxScene.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDmxScene_CellEndEdit);
            this.dgvDmxScene.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDmxScene_CellLeave);
            this.dgvDmxScene.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDmxScene_ColumnHeaderMouseClick);
            this.dgvDmxScene.SelectionChanged += new System.EventHandler(this.dgvDmxScene_SelectionChanged);
            this.dgvDmxScene.Leave += new System.EventHandler(this.dgvDmxScene_Leave);
            this.dgvDmxScene.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // tpTestAdvance
            // 
            this.tpTestAdvance.BackColor = System.Drawing.SystemColors.Control;
            this.tpTestAdvance.Controls.Add(this.tlpShowDelayTime);
            this.tpTestAdvance.Controls.Add(this.trackMasterDimmer);
            this.tpTestAdvance.Controls.Add(this.label40);
            this.tpTestAdvance.Controls.Add(this.labDmxSceneMasterDimmer);
            this.tpTestAdvance.Controls.Add(this.labDmxSceneSpeed);
            this.tpTestAdvance.Controls.Add(this.label39);
            this.tpTestAdvance.Controls.Add(this.trackSpeed);
            this.tpTestAdvance.Controls.Add(this.tlpLampState);
            this.tpTestAdvance.Controls.Add(this.tlpFirmwareInfo);
            this.tpTestAdvance.Controls.Add(this.tlpDaisyMode);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel15);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel14);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel13);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel12);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel11);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel10);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel5);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel2);
            this.tpTestAdvance.Controls.Add(this.tableLayoutPanel1);
            this.tpTestAdvance.Location = new System.Drawing.Point(4, 22);
            this.tpTestAdvance.Name = "tpTestAdvance";
            this.tpTestAdvance.Size = new System.Drawing.Size(717, 622);
            this.tpTestAdvance.TabIndex = 3;
            this.tpTestAdvance.Text = "TestAdvance";
            this.tpTestAdvance.Click += new System.EventHandler(this.tpTest_Click);
            // 
            // tlpShowDelayTime
            // 
            this.tlpShowDelayTime.ColumnCount = 2;
            this.tlpShowDelayTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.76786F));
            this.tlpShowDelayTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.23214F));
            this.tlpShowDelayTime.Controls.Add(this.textBox6, 1, 0);
            this.tlpShowDelayTime.Controls.Add(this.label37, 0, 0);
            this.tlpShowDelayTime.Location = new System.Drawing.Point(378, 148);
            this.tlpShowDelayTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpShowDelayTime.Name = "tlpShowDelayTime";
            this.tlpShowDelayTime.RowCount = 1;
            this.tlpShowDelayTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpShowDelayTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpShowDelayTime.Size = new System.Drawing.Size(224, 27);
            this.tlpShowDelayTime.TabIndex = 46;
            // 
            // textBox6
            // 
            this.textBox6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6.Location = new System.Drawing.Point(110, 3);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(111, 21);
            this.textBox6.TabIndex = 32;
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 31;
            this.label37.Text = "Hold Time:";
            // 
            // trackMasterDimmer
            // 
            this.trackMasterDimmer.Location = new System.Drawing.Point(491, 191);
            this.trackMasterDimmer.Maximum = 100;
            this.trackMasterDimmer.Name = "trackMasterDimmer";
            this.trackMasterDimmer.Size = new System.Drawing.Size(135, 45);
            this.trackMasterDimmer.TabIndex = 40;
            this.trackMasterDimmer.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(417, 191);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(83, 12);
            this.label40.TabIndex = 42;
            this.label40.Text = "Master Dimmer";
            // 
            // labDmxSceneMasterDimmer
            // 
            this.labDmxSceneMasterDimmer.AutoSize = true;
            this.labDmxSceneMasterDimmer.Location = new System.Drawing.Point(435, 226);
            this.labDmxSceneMasterDimmer.Name = "labDmxSceneMasterDimmer";
            this.labDmxSceneMasterDimmer.Size = new System.Drawing.Size(17, 12);
            this.labDmxSceneMasterDimmer.TabIndex = 44;
            this.labDmxSceneMasterDimmer.Text = "0%";
            // 
            // labDmxSceneSpeed
            // 
            this.labDmxSceneSpeed.AutoSize = true;
            this.labDmxSceneSpeed.Location = new System.Drawing.Point(443, 265);
            this.labDmxSceneSpeed.Name = "labDmxSceneSpeed";
            this.labDmxSceneSpeed.Size = new System.Drawing.Size(29, 12);
            this.labDmxSceneSpeed.TabIndex = 45;
            this.labDmxSceneSpeed.Text = "500%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(402, 265);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 12);
            this.label39.TabIndex = 43;
            this.label39.Text = "Speed";
            // 
            // trackSpeed
            // 
            this.trackSpeed.Location = new System.Drawing.Point(491, 254);
            this.trackSpeed.Maximum = 9;
            this.trackSpeed.Minimum = 1;
            this.trackSpeed.Name = "trackSpeed";
            this.trackSpeed.Size = new System.Drawing.Size(126, 45);
            this.trackSpeed.TabIndex = 41;
            this.trackSpeed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackSpeed.Value = 1;
            // 
            // tlpLampState
            // 
            this.tlpLampState.ColumnCount = 2;
            this.tlpLampState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLampState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLampState.Controls.Add(this.tbLampState, 1, 0);
            this.tlpLampState.Controls.Add(this.btnLampState, 0, 0);
            this.tlpLampState.Location = new System.Drawing.Point(375, 27);
            this.tlpLampState.Name = "tlpLampState";
            this.tlpLampState.RowCount = 1;
            this.tlpLampState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLampState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLampState.Size = new System.Drawing.Size(330, 27);
            this.tlpLampState.TabIndex = 16;
            // 
            // tbLampState
            // 
            this.tbLampState.AcceptsReturn = true;
            this.tbLampState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbLampState.Location = new System.Drawing.Point(168, 3);
            this.tbLampState.Name = "tbLampState";
            this.tbLampState.Size = new System.Drawing.Size(159, 21);
            this.tbLampState.TabIndex = 27;
            this.tbLampState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLampState_KeyPress);
            // 
            // btnLampState
            // 
            this.btnLampState.AutoSize = true;
            this.btnLampState.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLampState.Location = new System.Drawing.Point(3, 3);
            this.btnLampState.Name = "btnLampState";
            this.btnLampState.Size = new System.Drawing.Size(159, 21);
            this.btnLampState.TabIndex = 28;
            this.btnLampState.Text = "Lamp State:";
            this.btnLampState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLampState.UseVisualStyleBackColor = true;
            this.btnLampState.Click += new System.EventHandler(this.btnLampState_Click);
            // 
            // tlpFirmwareInfo
            // 
            this.tlpFirmwareInfo.ColumnCount = 2;
            this.tlpFirmwareInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareInfo.Controls.Add(this.tbFirmwareInfo, 1, 0);
            this.tlpFirmwareInfo.Controls.Add(this.btnFirmwareInfo, 0, 0);
            this.tlpFirmwareInfo.Location = new System.Drawing.Point(375, 60);
            this.tlpFirmwareInfo.Name = "tlpFirmwareInfo";
            this.tlpFirmwareInfo.RowCount = 1;
            this.tlpFirmwareInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareInfo.Size = new System.Drawing.Size(330, 27);
            this.tlpFirmwareInfo.TabIndex = 17;
            this.tlpFirmwareInfo.Visible = false;
            // 
            // tbFirmwareInfo
            // 
            this.tbFirmwareInfo.AcceptsReturn = true;
            this.tbFirmwareInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFirmwareInfo.Location = new System.Drawing.Point(168, 3);
            this.tbFirmwareInfo.Name = "tbFirmwareInfo";
            this.tbFirmwareInfo.Size = new System.Drawing.Size(159, 21);
            this.tbFirmwareInfo.TabIndex = 27;
            // 
            // btnFirmwareInfo
            // 
            this.btnFirmwareInfo.AutoSize = true;
            this.btnFirmwareInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirmwareInfo.Location = new System.Drawing.Point(3, 3);
            this.btnFirmwareInfo.Name = "btnFirmwareInfo";
            this.btnFirmwareInfo.Size = new System.Drawing.Size(159, 21);
            this.btnFirmwareInfo.TabIndex = 28;
            this.btnFirmwareInfo.Text = "Firmware:";
            this.btnFirmwareInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmwareInfo.UseVisualStyleBackColor = true;
            this.btnFirmwareInfo.Click += new System.EventHandler(this.btnFirmwareInfo_Click_1);
            // 
            // tlpDaisyMode
            // 
            this.tlpDaisyMode.ColumnCount = 2;
            this.tlpDaisyMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDaisyMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDaisyMode.Controls.Add(this.tbDaisyMode, 1, 0);
            this.tlpDaisyMode.Controls.Add(this.button1, 0, 0);
            this.tlpDaisyMode.Location = new System.Drawing.Point(375, 93);
            this.tlpDaisyMode.Name = "tlpDaisyMode";
            this.tlpDaisyMode.RowCount = 1;
            this.tlpDaisyMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDaisyMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDaisyMode.Size = new System.Drawing.Size(330, 27);
            this.tlpDaisyMode.TabIndex = 18;
            this.tlpDaisyMode.Visible = false;
            // 
            // tbDaisyMode
            // 
            this.tbDaisyMode.AcceptsReturn = true;
            this.tbDaisyMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDaisyMode.Location = new System.Drawing.Point(168, 3);
            this.tbDaisyMode.Name = "tbDaisyMode";
            this.tbDaisyMode.Size = new System.Drawing.Size(159, 21);
            this.tbDaisyMode.TabIndex = 27;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(159, 21);
            this.button1.TabIndex = 28;
            this.button1.Text = "DaisyMode:";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel15.Controls.Add(this.btnPowerOnTime, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.btnSetPowerOnTime, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.tbPowerOnTime, 1, 0);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(19, 394);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(429, 27);
            this.tableLayoutPanel15.TabIndex = 15;
            // 
            // btnPowerOnTime
            // 
            this.btnPowerOnTime.AutoSize = true;
            this.btnPowerOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPowerOnTime.Location = new System.Drawing.Point(3, 3);
            this.btnPowerOnTime.Name = "btnPowerOnTime";
            this.btnPowerOnTime.Size = new System.Drawing.Size(159, 21);
            this.btnPowerOnTime.TabIndex = 28;
            this.btnPowerOnTime.Text = "Power On Time";
            this.btnPowerOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPowerOnTime.UseVisualStyleBackColor = true;
            this.btnPowerOnTime.Click += new System.EventHandler(this.btnPowerOnTime_Click);
            // 
            // btnSetPowerOnTime
            // 
            this.btnSetPowerOnTime.AutoSize = true;
            this.btnSetPowerOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetPowerOnTime.Location = new System.Drawing.Point(333, 3);
            this.btnSetPowerOnTime.Name = "btnSetPowerOnTime";
            this.btnSetPowerOnTime.Size = new System.Drawing.Size(93, 21);
            this.btnSetPowerOnTime.TabIndex = 30;
            this.btnSetPowerOnTime.Text = "Set";
            this.btnSetPowerOnTime.UseVisualStyleBackColor = true;
            this.btnSetPowerOnTime.Click += new System.EventHandler(this.btnSetPowerOnTime_Click);
            // 
            // tbPowerOnTime
            // 
            this.tbPowerOnTime.AcceptsReturn = true;
            this.tbPowerOnTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbPowerOnTime.Location = new System.Drawing.Point(168, 3);
            this.tbPowerOnTime.Name = "tbPowerOnTime";
            this.tbPowerOnTime.Size = new System.Drawing.Size(159, 21);
            this.tbPowerOnTime.TabIndex = 27;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Controls.Add(this.textBox5, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnSetFailureHold, 0, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(19, 24);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel14.TabIndex = 14;
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = true;
            this.textBox5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox5.Location = new System.Drawing.Point(169, 3);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(159, 21);
            this.textBox5.TabIndex = 27;
            // 
            // btnSetFailureHold
            // 
            this.btnSetFailureHold.AutoSize = true;
            this.btnSetFailureHold.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetFailureHold.Location = new System.Drawing.Point(3, 3);
            this.btnSetFailureHold.Name = "btnSetFailureHold";
            this.btnSetFailureHold.Size = new System.Drawing.Size(159, 21);
            this.btnSetFailureHold.TabIndex = 28;
            this.btnSetFailureHold.Text = "Set Failure Hold";
            this.btnSetFailureHold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetFailureHold.UseVisualStyleBackColor = true;
            this.btnSetFailureHold.Click += new System.EventHandler(this.btnSetFailureHold_Click);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.textBox4, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnMuteDevice, 0, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(19, 117);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel13.TabIndex = 13;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox4.Location = new System.Drawing.Point(169, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(159, 21);
            this.textBox4.TabIndex = 27;
            // 
            // btnMuteDevice
            // 
            this.btnMuteDevice.AutoSize = true;
            this.btnMuteDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMuteDevice.Location = new System.Drawing.Point(3, 3);
            this.btnMuteDevice.Name = "btnMuteDevice";
            this.btnMuteDevice.Size = new System.Drawing.Size(160, 21);
            this.btnMuteDevice.TabIndex = 28;
            this.btnMuteDevice.Text = "Mute Device";
            this.btnMuteDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMuteDevice.UseVisualStyleBackColor = true;
            this.btnMuteDevice.Click += new System.EventHandler(this.btnMuteDevice_Click);
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.textBox3, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnExitAutoAdress, 0, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(19, 88);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel12.TabIndex = 12;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox3.Location = new System.Drawing.Point(169, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(159, 21);
            this.textBox3.TabIndex = 27;
            // 
            // btnExitAutoAdress
            // 
            this.btnExitAutoAdress.AutoSize = true;
            this.btnExitAutoAdress.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExitAutoAdress.Location = new System.Drawing.Point(3, 3);
            this.btnExitAutoAdress.Name = "btnExitAutoAdress";
            this.btnExitAutoAdress.Size = new System.Drawing.Size(160, 21);
            this.btnExitAutoAdress.TabIndex = 28;
            this.btnExitAutoAdress.Text = "Exit Auto Address Dimming";
            this.btnExitAutoAdress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitAutoAdress.UseVisualStyleBackColor = true;
            this.btnExitAutoAdress.Click += new System.EventHandler(this.btnExitAutoAdress_Click);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.textBox2, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnSetAutoAddressDimming, 0, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(19, 57);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel11.TabIndex = 11;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox2.Location = new System.Drawing.Point(169, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(159, 21);
            this.textBox2.TabIndex = 27;
            // 
            // btnSetAutoAddressDimming
            // 
            this.btnSetAutoAddressDimming.AutoSize = true;
            this.btnSetAutoAddressDimming.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAutoAddressDimming.Location = new System.Drawing.Point(3, 3);
            this.btnSetAutoAddressDimming.Name = "btnSetAutoAddressDimming";
            this.btnSetAutoAddressDimming.Size = new System.Drawing.Size(159, 21);
            this.btnSetAutoAddressDimming.TabIndex = 28;
            this.btnSetAutoAddressDimming.Text = "Set Auto Address";
            this.btnSetAutoAddressDimming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetAutoAddressDimming.UseVisualStyleBackColor = true;
            this.btnSetAutoAddressDimming.Click += new System.EventHandler(this.btnSetAutoAddressDimming_Click);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.textBox1, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnSendDimming, 0, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(19, 174);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel10.TabIndex = 10;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox1.Location = new System.Drawing.Point(169, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(159, 21);
            this.textBox1.TabIndex = 27;
            // 
            // btnSendDimming
            // 
            this.btnSendDimming.AutoSize = true;
            this.btnSendDimming.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendDimming.Location = new System.Drawing.Point(3, 3);
            this.btnSendDimming.Name = "btnSendDimming";
            this.btnSendDimming.Size = new System.Drawing.Size(159, 21);
            this.btnSendDimming.TabIndex = 28;
            this.btnSendDimming.Text = "Send Dimming";
            this.btnSendDimming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendDimming.UseVisualStyleBackColor = true;
            this.btnSendDimming.Click += new System.EventHandler(this.btnSendDimming_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.label35, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tbUid, 1, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(19, 326);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel5.TabIndex = 9;
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 29;
            this.label35.Text = "UID:";
            // 
            // tbUid
            // 
            this.tbUid.AcceptsReturn = true;
            this.tbUid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbUid.Location = new System.Drawing.Point(169, 3);
            this.tbUid.Name = "tbUid";
            this.tbUid.Size = new System.Drawing.Size(159, 21);
            this.tbUid.TabIndex = 27;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tbTestLampState2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnTestLampState2, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 280);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(333, 27);
            this.tableLayoutPanel2.TabIndex = 8;
            this.tableLayoutPanel2.Visible = false;
            // 
            // tbTestLampState2
            // 
            this.tbTestLampState2.AcceptsReturn = true;
            this.tbTestLampState2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbTestLampState2.Location = new System.Drawing.Point(169, 3);
            this.tbTestLampState2.Name = "tbTestLampState2";
            this.tbTestLampState2.Size = new System.Drawing.Size(159, 21);
            this.tbTestLampState2.TabIndex = 27;
            // 
            // btnTestLampState2
            // 
            this.btnTestLampState2.AutoSize = true;
            this.btnTestLampState2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTestLampState2.Location = new System.Drawing.Point(3, 3);
            this.btnTestLampState2.Name = "btnTestLampState2";
            this.btnTestLampState2.Size = new System.Drawing.Size(159, 21);
            this.btnTestLampState2.TabIndex = 28;
            this.btnTestLampState2.Text = "Lamp State:";
            this.btnTestLampState2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestLampState2.UseVisualStyleBackColor = true;
            this.btnTestLampState2.Click += new System.EventHandler(this.btnTestLampState2_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tbTestLampState, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTestLampState, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 247);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel1.TabIndex = 7;
            this.tableLayoutPanel1.Visible = false;
            // 
            // tbTestLampState
            // 
            this.tbTestLampState.AcceptsReturn = true;
            this.tbTestLampState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbTestLampState.Location = new System.Drawing.Point(168, 3);
            this.tbTestLampState.Name = "tbTestLampState";
            this.tbTestLampState.Size = new System.Drawing.Size(159, 21);
            this.tbTestLampState.TabIndex = 27;
            // 
            // btnTestLampState
            // 
            this.btnTestLampState.AutoSize = true;
            this.btnTestLampState.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTestLampState.Location = new System.Drawing.Point(3, 3);
            this.btnTestLampState.Name = "btnTestLampState";
            this.btnTestLampState.Size = new System.Drawing.Size(159, 21);
            this.btnTestLampState.TabIndex = 28;
            this.btnTestLampState.Text = "Lamp State:";
            this.btnTestLampState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestLampState.UseVisualStyleBackColor = true;
            this.btnTestLampState.Click += new System.EventHandler(this.btnTestLampState_Click);
            // 
            // tp2Ch
            // 
            this.tp2Ch.BackColor = System.Drawing.SystemColors.Control;
            this.tp2Ch.Controls.Add(this.pan2Channel);
            this.tp2Ch.Location = new System.Drawing.Point(4, 22);
            this.tp2Ch.Name = "tp2Ch";
            this.tp2Ch.Size = new System.Drawing.Size(717, 622);
            this.tp2Ch.TabIndex = 4;
            this.tp2Ch.Text = "2Ch";
            this.tp2Ch.Click += new System.EventHandler(this.tpTest_Click_1);
            // 
            // pan2Channel
            // 
            this.pan2Channel.BackColor = System.Drawing.SystemColors.Control;
            this.pan2Channel.Controls.Add(this.gbRightDown2Ch);
            this.pan2Channel.Controls.Add(this.gbRightUp2Ch);
            this.pan2Channel.Controls.Add(this.gbLeftUp2Ch);
            this.pan2Channel.Controls.Add(this.gbLeftDown2Ch);
            this.pan2Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan2Channel.Location = new System.Drawing.Point(0, 0);
            this.pan2Channel.Name = "pan2Channel";
            this.pan2Channel.Size = new System.Drawing.Size(717, 622);
            this.pan2Channel.TabIndex = 1;
            // 
            // gbRightDown2Ch
            // 
            this.gbRightDown2Ch.Controls.Add(this.flpRightDown2Ch);
            this.gbRightDown2Ch.Location = new System.Drawing.Point(354, 288);
            this.gbRightDown2Ch.Name = "gbRightDown2Ch";
            this.gbRightDown2Ch.Size = new System.Drawing.Size(342, 331);
            this.gbRightDown2Ch.TabIndex = 55;
            this.gbRightDown2Ch.TabStop = false;
            this.gbRightDown2Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpRightDown2Ch
            // 
            this.flpRightDown2Ch.Controls.Add(this.tlpPhysicalWarmest2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpPhysicalCoolest2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpLogicalWarmest2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpLogicalCoolest2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpCh1PowerOnLevel2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpCh2PowerOnLevel2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpPowerOnCt2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpCh1SignalLostSet2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpCh2SignalLostSet2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpSignalLostCt2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpDelayTime2Ch);
            this.flpRightDown2Ch.Controls.Add(this.tlpStartTimeForTriple);
            this.flpRightDown2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRightDown2Ch.Location = new System.Drawing.Point(3, 17);
            this.flpRightDown2Ch.Name = "flpRightDown2Ch";
            this.flpRightDown2Ch.Size = new System.Drawing.Size(336, 311);
            this.flpRightDown2Ch.TabIndex = 3;
            // 
            // tlpPhysicalWarmest2Ch
            // 
            this.tlpPhysicalWarmest2Ch.ColumnCount = 2;
            this.tlpPhysicalWarmest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalWarmest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalWarmest2Ch.Controls.Add(this.tbPhysicalWarm2Ch, 0, 0);
            this.tlpPhysicalWarmest2Ch.Controls.Add(this.labPhysicalWarmest2Ch, 0, 0);
            this.tlpPhysicalWarmest2Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpPhysicalWarmest2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPhysicalWarmest2Ch.Name = "tlpPhysicalWarmest2Ch";
            this.tlpPhysicalWarmest2Ch.RowCount = 1;
            this.tlpPhysicalWarmest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalWarmest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalWarmest2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPhysicalWarmest2Ch.TabIndex = 54;
            // 
            // tbPhysicalWarm2Ch
            // 
            this.tbPhysicalWarm2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPhysicalWarm2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPhysicalWarm2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbPhysicalWarm2Ch.Name = "tbPhysicalWarm2Ch";
            this.tbPhysicalWarm2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbPhysicalWarm2Ch.TabIndex = 2;
            // 
            // labPhysicalWarmest2Ch
            // 
            this.labPhysicalWarmest2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPhysicalWarmest2Ch.AutoSize = true;
            this.labPhysicalWarmest2Ch.Location = new System.Drawing.Point(3, 7);
            this.labPhysicalWarmest2Ch.Name = "labPhysicalWarmest2Ch";
            this.labPhysicalWarmest2Ch.Size = new System.Drawing.Size(149, 12);
            this.labPhysicalWarmest2Ch.TabIndex = 1;
            this.labPhysicalWarmest2Ch.Text = "CCT Physical Warmest(K):";
            // 
            // tlpPhysicalCoolest2Ch
            // 
            this.tlpPhysicalCoolest2Ch.ColumnCount = 2;
            this.tlpPhysicalCoolest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalCoolest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalCoolest2Ch.Controls.Add(this.tbPhysicalCool2Ch, 0, 0);
            this.tlpPhysicalCoolest2Ch.Controls.Add(this.labPhysicalCoolest2Ch, 0, 0);
            this.tlpPhysicalCoolest2Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpPhysicalCoolest2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPhysicalCoolest2Ch.Name = "tlpPhysicalCoolest2Ch";
            this.tlpPhysicalCoolest2Ch.RowCount = 1;
            this.tlpPhysicalCoolest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalCoolest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhysicalCoolest2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPhysicalCoolest2Ch.TabIndex = 55;
            // 
            // tbPhysicalCool2Ch
            // 
            this.tbPhysicalCool2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPhysicalCool2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPhysicalCool2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbPhysicalCool2Ch.Name = "tbPhysicalCool2Ch";
            this.tbPhysicalCool2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbPhysicalCool2Ch.TabIndex = 2;
            // 
            // labPhysicalCoolest2Ch
            // 
            this.labPhysicalCoolest2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPhysicalCoolest2Ch.AutoSize = true;
            this.labPhysicalCoolest2Ch.Location = new System.Drawing.Point(3, 7);
            this.labPhysicalCoolest2Ch.Name = "labPhysicalCoolest2Ch";
            this.labPhysicalCoolest2Ch.Size = new System.Drawing.Size(149, 12);
            this.labPhysicalCoolest2Ch.TabIndex = 1;
            this.labPhysicalCoolest2Ch.Text = "CCT Physical Coolest(K):";
            // 
            // tlpLogicalWarmest2Ch
            // 
            this.tlpLogicalWarmest2Ch.ColumnCount = 2;
            this.tlpLogicalWarmest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalWarmest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalWarmest2Ch.Controls.Add(this.tbLogicalWarm2Ch, 0, 0);
            this.tlpLogicalWarmest2Ch.Controls.Add(this.labLogicalWarmest2Ch, 0, 0);
            this.tlpLogicalWarmest2Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpLogicalWarmest2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpLogicalWarmest2Ch.Name = "tlpLogicalWarmest2Ch";
            this.tlpLogicalWarmest2Ch.RowCount = 1;
            this.tlpLogicalWarmest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalWarmest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalWarmest2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpLogicalWarmest2Ch.TabIndex = 52;
            // 
            // tbLogicalWarm2Ch
            // 
            this.tbLogicalWarm2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLogicalWarm2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbLogicalWarm2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbLogicalWarm2Ch.Name = "tbLogicalWarm2Ch";
            this.tbLogicalWarm2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbLogicalWarm2Ch.TabIndex = 4;
            // 
            // labLogicalWarmest2Ch
            // 
            this.labLogicalWarmest2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labLogicalWarmest2Ch.AutoSize = true;
            this.labLogicalWarmest2Ch.Location = new System.Drawing.Point(3, 7);
            this.labLogicalWarmest2Ch.Name = "labLogicalWarmest2Ch";
            this.labLogicalWarmest2Ch.Size = new System.Drawing.Size(143, 12);
            this.labLogicalWarmest2Ch.TabIndex = 3;
            this.labLogicalWarmest2Ch.Text = "CCT Logical Warmest(K):";
            // 
            // tlpLogicalCoolest2Ch
            // 
            this.tlpLogicalCoolest2Ch.ColumnCount = 2;
            this.tlpLogicalCoolest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalCoolest2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalCoolest2Ch.Controls.Add(this.tbLogicalCool2Ch, 0, 0);
            this.tlpLogicalCoolest2Ch.Controls.Add(this.labLogicalCoolest2Ch, 0, 0);
            this.tlpLogicalCoolest2Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpLogicalCoolest2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpLogicalCoolest2Ch.Name = "tlpLogicalCoolest2Ch";
            this.tlpLogicalCoolest2Ch.RowCount = 1;
        }
    }
}

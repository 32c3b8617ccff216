/*
 * Sets up the show and scene context menus and the Dimming, RDM, Sensor and Scene Setting tabs,
 * wiring their controls to event handlers.
 */
namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
		private void InitializeComponentPart2()
		{
            //
            // tsmiDeleteShow
            //
            this.tsmiDeleteShow.Name = "tsmiDeleteShow";
            this.tsmiDeleteShow.Size = new System.Drawing.Size(188, 22);
            this.tsmiDeleteShow.Text = "Delete From PC";
            this.tsmiDeleteShow.Click += new System.EventHandler(this.deleteShowToolStripMenuItem_Click);
            //
            // tsmiReloadShow
            //
            this.tsmiReloadShow.Name = "tsmiReloadShow";
            this.tsmiReloadShow.Size = new System.Drawing.Size(188, 22);
            this.tsmiReloadShow.Text = "Reload From PC";
            this.tsmiReloadShow.Visible = false;
            //
            // tsmiSaveShow
            //
            this.tsmiSaveShow.Name = "tsmiSaveShow";
            this.tsmiSaveShow.Size = new System.Drawing.Size(188, 22);
            this.tsmiSaveShow.Text = "Save To PC";
            this.tsmiSaveShow.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(185, 6);
            //
            // tsmiReadShow
            //
            this.tsmiReadShow.Name = "tsmiReadShow";
            this.tsmiReadShow.Size = new System.Drawing.Size(188, 22);
            this.tsmiReadShow.Text = "Read From Device";
            this.tsmiReadShow.Click += new System.EventHandler(this.readToolStripMenuItem_Click);
            //
            // tsmiWriteShow
            //
            this.tsmiWriteShow.Name = "tsmiWriteShow";
            this.tsmiWriteShow.Size = new System.Drawing.Size(188, 22);
            this.tsmiWriteShow.Text = "Write to Device";
            this.tsmiWriteShow.Click += new System.EventHandler(this.tsmiWriteShow_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            //
            // tsmiSimulate
            //
            this.tsmiSimulate.Name = "tsmiSimulate";
            this.tsmiSimulate.Size = new System.Drawing.Size(188, 22);
            this.tsmiSimulate.Text = "Simulate On Device";
            this.tsmiSimulate.Click += new System.EventHandler(this.tsmiSimulate_Click);
            //
            // cmsScene
            //
            this.cmsScene.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertScene,
            this.tsmiAddScene,
            this.tsmiDeleteScene,
            this.toolStripSeparator1,
            this.tsmiUpScene,
            this.tsmiDownScene,
            this.toolStripSeparator2,
            this.tsmiCutScene,
            this.tsmiCopyScene,
            this.tsmiPasteScene});
            this.cmsScene.Name = "cmsScene";
            this.cmsScene.Size = new System.Drawing.Size(114, 192);
            this.cmsScene.Opening += new System.ComponentModel.CancelEventHandler(this.cmsScene_Opening);
            //
            // tsmiInsertScene
            //
            this.tsmiInsertScene.Name = "tsmiInsertScene";
            this.tsmiInsertScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiInsertScene.Text = "Insert";
            this.tsmiInsertScene.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            //
            // tsmiAddScene
            //
            this.tsmiAddScene.Name = "tsmiAddScene";
            this.tsmiAddScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiAddScene.Text = "Add";
            this.tsmiAddScene.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            //
            // tsmiDeleteScene
            //
            this.tsmiDeleteScene.Name = "tsmiDeleteScene";
            this.tsmiDeleteScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiDeleteScene.Text = "Delete";
            this.tsmiDeleteScene.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(110, 6);
            //
            // tsmiUpScene
            //
            this.tsmiUpScene.Name = "tsmiUpScene";
            this.tsmiUpScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiUpScene.Text = "Up";
            this.tsmiUpScene.Click += new System.EventHandler(this.tsmiUp_Click);
            //
            // tsmiDownScene
            //
            this.tsmiDownScene.Name = "tsmiDownScene";
            this.tsmiDownScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiDownScene.Text = "Down";
            this.tsmiDownScene.Click += new System.EventHandler(this.tsmiDown_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(110, 6);
            //
            // tsmiCutScene
            //
            this.tsmiCutScene.Name = "tsmiCutScene";
            this.tsmiCutScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiCutScene.Text = "Cut";
            this.tsmiCutScene.Click += new System.EventHandler(this.tsmiCut_Click);
            //
            // tsmiCopyScene
            //
            this.tsmiCopyScene.Name = "tsmiCopyScene";
            this.tsmiCopyScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiCopyScene.Text = "Copy";
            this.tsmiCopyScene.Click += new System.EventHandler(this.tsmiCopy_Click);
            //
            // tsmiPasteScene
            //
            this.tsmiPasteScene.Name = "tsmiPasteScene";
            this.tsmiPasteScene.Size = new System.Drawing.Size(113, 22);
            this.tsmiPasteScene.Text = "Paste";
            this.tsmiPasteScene.Click += new System.EventHandler(this.tsmiPaste_Click);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // dmxTabControl
            // 
            this.dmxTabControl.Controls.Add(this.tpDimming);
            this.dmxTabControl.Controls.Add(this.tpRdmInfo);
            this.dmxTabControl.Controls.Add(this.tpSensor);
            this.dmxTabControl.Controls.Add(this.tpScene);
            this.dmxTabControl.Controls.Add(this.tpTestAdvance);
            this.dmxTabControl.Controls.Add(this.tp2Ch);
            this.dmxTabControl.Controls.Add(this.tp4Ch);
            this.dmxTabControl.Controls.Add(this.tabPage2);
            this.dmxTabControl.Controls.Add(this.tp4ChSimple);
            this.dmxTabControl.Controls.Add(this.tp1Ch);
            this.dmxTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmxTabControl.Location = new System.Drawing.Point(0, 0);
            this.dmxTabControl.Name = "dmxTabControl";
            this.dmxTabControl.SelectedIndex = 0;
            this.dmxTabControl.Size = new System.Drawing.Size(725, 648);
            this.dmxTabControl.TabIndex = 0;
            this.dmxTabControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dmxTabControl_KeyPress);
            // 
            // tpDimming
            // 
            this.tpDimming.BackColor = System.Drawing.SystemColors.Control;
            this.tpDimming.Controls.Add(this.labAddr8);
            this.tpDimming.Controls.Add(this.labAddr7);
            this.tpDimming.Controls.Add(this.labAddr6);
            this.tpDimming.Controls.Add(this.labAddr5);
            this.tpDimming.Controls.Add(this.labAddr4);
            this.tpDimming.Controls.Add(this.labAddr3);
            this.tpDimming.Controls.Add(this.labAddr2);
            this.tpDimming.Controls.Add(this.labAddr1);
            this.tpDimming.Controls.Add(this.labAddrAll);
            this.tpDimming.Controls.Add(this.percentLabelAll);
            this.tpDimming.Controls.Add(this.customSilder1);
            this.tpDimming.Controls.Add(this.dmxAddressNumericUpDown);
            this.tpDimming.Controls.Add(this.dimmingCurveComboBox);
            this.tpDimming.Controls.Add(this.label9);
            this.tpDimming.Controls.Add(this.percentLabel2);
            this.tpDimming.Controls.Add(this.percentLabel8);
            this.tpDimming.Controls.Add(this.percentLabel7);
            this.tpDimming.Controls.Add(this.percentLabel6);
            this.tpDimming.Controls.Add(this.percentLabel5);
            this.tpDimming.Controls.Add(this.percentLabel4);
            this.tpDimming.Controls.Add(this.percentLabel3);
            this.tpDimming.Controls.Add(this.label10);
            this.tpDimming.Controls.Add(this.percentLabel1);
            this.tpDimming.Controls.Add(this.ch4DimmingSilder);
            this.tpDimming.Controls.Add(this.ch3DimmingSilder);
            this.tpDimming.Controls.Add(this.ch8DimmingSilder);
            this.tpDimming.Controls.Add(this.ch7DimmingSilder);
            this.tpDimming.Controls.Add(this.ch6DimmingSilder);
            this.tpDimming.Controls.Add(this.ch5DimmingSilder);
            this.tpDimming.Controls.Add(this.ch2DimmingSilder);
            this.tpDimming.Controls.Add(this.ch1DimmingSilder);
            this.tpDimming.Location = new System.Drawing.Point(4, 22);
            this.tpDimming.Name = "tpDimming";
            this.tpDimming.Padding = new System.Windows.Forms.Padding(3);
            this.tpDimming.Size = new System.Drawing.Size(717, 622);
            this.tpDimming.TabIndex = 1;
            this.tpDimming.Text = "Dimming";
            // 
            // labAddr8
            // 
            this.labAddr8.AutoSize = true;
            this.labAddr8.Location = new System.Drawing.Point(654, 65);
            this.labAddr8.Name = "labAddr8";
            this.labAddr8.Size = new System.Drawing.Size(17, 12);
            this.labAddr8.TabIndex = 31;
            this.labAddr8.Text = "A8";
            // 
            // labAddr7
            // 
            this.labAddr7.AutoSize = true;
            this.labAddr7.Location = new System.Drawing.Point(578, 65);
            this.labAddr7.Name = "labAddr7";
            this.labAddr7.Size = new System.Drawing.Size(17, 12);
            this.labAddr7.TabIndex = 30;
            this.labAddr7.Text = "A7";
            this.labAddr7.Click += new System.EventHandler(this.label38_Click);
            // 
            // labAddr6
            // 
            this.labAddr6.AutoSize = true;
            this.labAddr6.Location = new System.Drawing.Point(501, 65);
            this.labAddr6.Name = "labAddr6";
            this.labAddr6.Size = new System.Drawing.Size(17, 12);
            this.labAddr6.TabIndex = 29;
            this.labAddr6.Text = "A6";
            // 
            // labAddr5
            // 
            this.labAddr5.AutoSize = true;
            this.labAddr5.Location = new System.Drawing.Point(429, 65);
            this.labAddr5.Name = "labAddr5";
            this.labAddr5.Size = new System.Drawing.Size(17, 12);
            this.labAddr5.TabIndex = 28;
            this.labAddr5.Text = "A5";
            // 
            // labAddr4
            // 
            this.labAddr4.AutoSize = true;
            this.labAddr4.Location = new System.Drawing.Point(355, 65);
            this.labAddr4.Name = "labAddr4";
            this.labAddr4.Size = new System.Drawing.Size(17, 12);
            this.labAddr4.TabIndex = 27;
            this.labAddr4.Text = "A4";
            // 
            // labAddr3
            // 
            this.labAddr3.AutoSize = true;
            this.labAddr3.Location = new System.Drawing.Point(277, 65);
            this.labAddr3.Name = "labAddr3";
            this.labAddr3.Size = new System.Drawing.Size(17, 12);
            this.labAddr3.TabIndex = 26;
            this.labAddr3.Text = "A3";
            // 
            // labAddr2
            // 
            this.labAddr2.AutoSize = true;
            this.labAddr2.Location = new System.Drawing.Point(203, 65);
            this.labAddr2.Name = "labAddr2";
            this.labAddr2.Size = new System.Drawing.Size(17, 12);
            this.labAddr2.TabIndex = 25;
            this.labAddr2.Text = "A2";
            // 
            // labAddr1
            // 
            this.labAddr1.AutoSize = true;
            this.labAddr1.Location = new System.Drawing.Point(128, 65);
            this.labAddr1.Name = "labAddr1";
            this.labAddr1.Size = new System.Drawing.Size(17, 12);
            this.labAddr1.TabIndex = 24;
            this.labAddr1.Text = "A1";
            // 
            // labAddrAll
            // 
            this.labAddrAll.AutoSize = true;
            this.labAddrAll.Location = new System.Drawing.Point(27, 65);
            this.labAddrAll.Name = "labAddrAll";
            this.labAddrAll.Size = new System.Drawing.Size(23, 12);
            this.labAddrAll.TabIndex = 23;
            this.labAddrAll.Text = "All";
            this.labAddrAll.Visible = false;
            // 
            // percentLabelAll
            // 
            this.percentLabelAll.AutoSize = true;
            this.percentLabelAll.Location = new System.Drawing.Point(23, 497);
            this.percentLabelAll.Name = "percentLabelAll";
            this.percentLabelAll.Size = new System.Drawing.Size(41, 12);
            this.percentLabelAll.TabIndex = 22;
            this.percentLabelAll.Text = "label9";
            this.percentLabelAll.Visible = false;
            this.percentLabelAll.Click += new System.EventHandler(this.label18_Click);
            // 
            // customSilder1
            // 
            this.customSilder1.BackColor = System.Drawing.Color.Transparent;
            this.customSilder1.BarInnerColor = System.Drawing.Color.Azure;
            this.customSilder1.BarOuterColor = System.Drawing.Color.Azure;
            this.customSilder1.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.customSilder1.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.customSilder1.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.customSilder1.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.customSilder1.haschange = false;
            this.customSilder1.IsNewPlatform = false;
            this.customSilder1.LargeChange = ((uint)(5u));
            this.customSilder1.Location = new System.Drawing.Point(23, 87);
            this.customSilder1.Name = "customSilder1";
            this.customSilder1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.customSilder1.Size = new System.Drawing.Size(32, 394);
            this.customSilder1.SmallChange = ((uint)(1u));
            this.customSilder1.TabIndex = 21;
            this.customSilder1.Text = "customSilder1";
            this.customSilder1.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.customSilder1.Value = 50;
            this.customSilder1.Visible = false;
            // 
            // dmxAddressNumericUpDown
            // 
            this.dmxAddressNumericUpDown.Location = new System.Drawing.Point(113, 18);
            this.dmxAddressNumericUpDown.Maximum = new decimal(new int[] {
            505,
            0,
            0,
            0});
            this.dmxAddressNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmxAddressNumericUpDown.Name = "dmxAddressNumericUpDown";
            this.dmxAddressNumericUpDown.Size = new System.Drawing.Size(122, 21);
            this.dmxAddressNumericUpDown.TabIndex = 20;
            this.dmxAddressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dmxAddressNumericUpDown.ValueChanged += new System.EventHandler(this.dmxAddressNumericUpDown_ValueChanged);
            this.dmxAddressNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dmxAddressNumericUpDown_KeyPress);
            // 
            // dimmingCurveComboBox
            // 
            this.dimmingCurveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dimmingCurveComboBox.FormattingEnabled = true;
            this.dimmingCurveComboBox.Location = new System.Drawing.Point(332, 20);
            this.dimmingCurveComboBox.Name = "dimmingCurveComboBox";
            this.dimmingCurveComboBox.Size = new System.Drawing.Size(77, 20);
            this.dimmingCurveComboBox.TabIndex = 19;
            this.dimmingCurveComboBox.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(273, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "Curve:";
            this.label9.Visible = false;
            // 
            // percentLabel2
            // 
            this.percentLabel2.AutoSize = true;
            this.percentLabel2.Location = new System.Drawing.Point(194, 497);
            this.percentLabel2.Name = "percentLabel2";
            this.percentLabel2.Size = new System.Drawing.Size(41, 12);
            this.percentLabel2.TabIndex = 17;
            this.percentLabel2.Text = "label9";
            // 
            // percentLabel8
            // 
            this.percentLabel8.AutoSize = true;
            this.percentLabel8.Location = new System.Drawing.Point(644, 497);
            this.percentLabel8.Name = "percentLabel8";
            this.percentLabel8.Size = new System.Drawing.Size(41, 12);
            this.percentLabel8.TabIndex = 16;
            this.percentLabel8.Text = "label9";
            // 
            // percentLabel7
            // 
            this.percentLabel7.AutoSize = true;
            this.percentLabel7.Location = new System.Drawing.Point(569, 497);
            this.percentLabel7.Name = "percentLabel7";
            this.percentLabel7.Size = new System.Drawing.Size(41, 12);
            this.percentLabel7.TabIndex = 15;
            this.percentLabel7.Text = "label9";
            // 
            // percentLabel6
            // 
            this.percentLabel6.AutoSize = true;
            this.percentLabel6.Location = new System.Drawing.Point(494, 497);
            this.percentLabel6.Name = "percentLabel6";
            this.percentLabel6.Size = new System.Drawing.Size(41, 12);
            this.percentLabel6.TabIndex = 14;
            this.percentLabel6.Text = "label9";
            // 
            // percentLabel5
            // 
            this.percentLabel5.AutoSize = true;
            this.percentLabel5.Location = new System.Drawing.Point(419, 497);
            this.percentLabel5.Name = "percentLabel5";
            this.percentLabel5.Size = new System.Drawing.Size(41, 12);
            this.percentLabel5.TabIndex = 13;
            this.percentLabel5.Text = "label9";
            // 
            // percentLabel4
            // 
            this.percentLabel4.AutoSize = true;
            this.percentLabel4.Location = new System.Drawing.Point(344, 497);
            this.percentLabel4.Name = "percentLabel4";
            this.percentLabel4.Size = new System.Drawing.Size(41, 12);
            this.percentLabel4.TabIndex = 12;
            this.percentLabel4.Text = "label9";
            // 
            // percentLabel3
            // 
            this.percentLabel3.AutoSize = true;
            this.percentLabel3.Location = new System.Drawing.Point(269, 497);
            this.percentLabel3.Name = "percentLabel3";
            this.percentLabel3.Size = new System.Drawing.Size(41, 12);
            this.percentLabel3.TabIndex = 11;
            this.percentLabel3.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "StartAddress:";
            // 
            // percentLabel1
            // 
            this.percentLabel1.AutoSize = true;
            this.percentLabel1.Location = new System.Drawing.Point(119, 497);
            this.percentLabel1.Name = "percentLabel1";
            this.percentLabel1.Size = new System.Drawing.Size(41, 12);
            this.percentLabel1.TabIndex = 8;
            this.percentLabel1.Text = "label9";
            // 
            // ch4DimmingSilder
            // 
            this.ch4DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch4DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch4DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch4DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch4DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch4DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch4DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch4DimmingSilder.haschange = false;
            this.ch4DimmingSilder.IsNewPlatform = false;
            this.ch4DimmingSilder.LargeChange = ((uint)(5u));
            this.ch4DimmingSilder.Location = new System.Drawing.Point(348, 87);
            this.ch4DimmingSilder.Name = "ch4DimmingSilder";
            this.ch4DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch4DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch4DimmingSilder.SmallChange = ((uint)(1u));
            this.ch4DimmingSilder.TabIndex = 7;
            this.ch4DimmingSilder.Text = "customSilder7";
            this.ch4DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch4DimmingSilder.Value = 50;
            this.ch4DimmingSilder.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DimmingSilder_Scroll);
            this.ch4DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch4DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch4DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch4DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch3DimmingSilder
            // 
            this.ch3DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch3DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch3DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch3DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch3DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch3DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch3DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch3DimmingSilder.haschange = false;
            this.ch3DimmingSilder.IsNewPlatform = false;
            this.ch3DimmingSilder.LargeChange = ((uint)(5u));
            this.ch3DimmingSilder.Location = new System.Drawing.Point(271, 87);
            this.ch3DimmingSilder.Name = "ch3DimmingSilder";
            this.ch3DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch3DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch3DimmingSilder.SmallChange = ((uint)(1u));
            this.ch3DimmingSilder.TabIndex = 6;
            this.ch3DimmingSilder.Text = "customSilder8";
            this.ch3DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch3DimmingSilder.Value = 50;
            this.ch3DimmingSilder.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DimmingSilder_Scroll);
            this.ch3DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch3DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch3DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch3DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch8DimmingSilder
            // 
            this.ch8DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch8DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch8DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch8DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch8DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch8DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch8DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch8DimmingSilder.haschange = false;
            this.ch8DimmingSilder.IsNewPlatform = false;
            this.ch8DimmingSilder.LargeChange = ((uint)(5u));
            this.ch8DimmingSilder.Location = new System.Drawing.Point(646, 87);
            this.ch8DimmingSilder.Name = "ch8DimmingSilder";
            this.ch8DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch8DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch8DimmingSilder.SmallChange = ((uint)(1u));
            this.ch8DimmingSilder.TabIndex = 5;
            this.ch8DimmingSilder.Text = "customSilder5";
            this.ch8DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch8DimmingSilder.Value = 50;
            this.ch8DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch8DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch8DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch8DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch7DimmingSilder
            // 
            this.ch7DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch7DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch7DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch7DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch7DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch7DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch7DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch7DimmingSilder.haschange = false;
            this.ch7DimmingSilder.IsNewPlatform = false;
            this.ch7DimmingSilder.LargeChange = ((uint)(5u));
            this.ch7DimmingSilder.Location = new System.Drawing.Point(571, 87);
            this.ch7DimmingSilder.Name = "ch7DimmingSilder";
            this.ch7DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch7DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch7DimmingSilder.SmallChange = ((uint)(1u));
            this.ch7DimmingSilder.TabIndex = 4;
            this.ch7DimmingSilder.Text = "customSilder6";
            this.ch7DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch7DimmingSilder.Value = 50;
            this.ch7DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch7DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch7DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch7DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch6DimmingSilder
            // 
            this.ch6DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch6DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch6DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch6DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch6DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch6DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch6DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch6DimmingSilder.haschange = false;
            this.ch6DimmingSilder.IsNewPlatform = false;
            this.ch6DimmingSilder.LargeChange = ((uint)(5u));
            this.ch6DimmingSilder.Location = new System.Drawing.Point(496, 87);
            this.ch6DimmingSilder.Name = "ch6DimmingSilder";
            this.ch6DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch6DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch6DimmingSilder.SmallChange = ((uint)(1u));
            this.ch6DimmingSilder.TabIndex = 3;
            this.ch6DimmingSilder.Text = "customSilder3";
            this.ch6DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch6DimmingSilder.Value = 50;
            this.ch6DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch6DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch6DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch6DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch5DimmingSilder
            // 
            this.ch5DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch5DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch5DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch5DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch5DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch5DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch5DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch5DimmingSilder.haschange = false;
            this.ch5DimmingSilder.IsNewPlatform = false;
            this.ch5DimmingSilder.LargeChange = ((uint)(5u));
            this.ch5DimmingSilder.Location = new System.Drawing.Point(421, 87);
            this.ch5DimmingSilder.Name = "ch5DimmingSilder";
            this.ch5DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch5DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch5DimmingSilder.SmallChange = ((uint)(1u));
            this.ch5DimmingSilder.TabIndex = 2;
            this.ch5DimmingSilder.Text = "customSilder4";
            this.ch5DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch5DimmingSilder.Value = 50;
            this.ch5DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch5DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch5DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch5DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch2DimmingSilder
            // 
            this.ch2DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch2DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch2DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch2DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch2DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch2DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch2DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch2DimmingSilder.haschange = false;
            this.ch2DimmingSilder.IsNewPlatform = false;
            this.ch2DimmingSilder.LargeChange = ((uint)(5u));
            this.ch2DimmingSilder.Location = new System.Drawing.Point(196, 87);
            this.ch2DimmingSilder.Name = "ch2DimmingSilder";
            this.ch2DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch2DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch2DimmingSilder.SmallChange = ((uint)(1u));
            this.ch2DimmingSilder.TabIndex = 1;
            this.ch2DimmingSilder.Text = "customSilder2";
            this.ch2DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch2DimmingSilder.Value = 50;
            this.ch2DimmingSilder.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DimmingSilder_Scroll);
            this.ch2DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch2DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch2DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch2DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // ch1DimmingSilder
            // 
            this.ch1DimmingSilder.BackColor = System.Drawing.Color.Transparent;
            this.ch1DimmingSilder.BarInnerColor = System.Drawing.Color.Azure;
            this.ch1DimmingSilder.BarOuterColor = System.Drawing.Color.Azure;
            this.ch1DimmingSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch1DimmingSilder.DimmingPrecision = SmartKeyTool.Dimming.DimmingPrecision.Percent;
            this.ch1DimmingSilder.ElapsedInnerColor = System.Drawing.Color.SlateGray;
            this.ch1DimmingSilder.ElapsedOuterColor = System.Drawing.Color.SlateGray;
            this.ch1DimmingSilder.haschange = false;
            this.ch1DimmingSilder.IsNewPlatform = false;
            this.ch1DimmingSilder.LargeChange = ((uint)(5u));
            this.ch1DimmingSilder.Location = new System.Drawing.Point(121, 87);
            this.ch1DimmingSilder.Name = "ch1DimmingSilder";
            this.ch1DimmingSilder.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch1DimmingSilder.Size = new System.Drawing.Size(32, 394);
            this.ch1DimmingSilder.SmallChange = ((uint)(1u));
            this.ch1DimmingSilder.TabIndex = 0;
            this.ch1DimmingSilder.Text = "customSilder1";
            this.ch1DimmingSilder.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ch1DimmingSilder.Value = 50;
            this.ch1DimmingSilder.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DimmingSilder_Scroll);
            this.ch1DimmingSilder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimmingSilder_KeyDown);
            this.ch1DimmingSilder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ch1DimmingSilder_KeyPress);
            this.ch1DimmingSilder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseDown);
            this.ch1DimmingSilder.MouseLeave += new System.EventHandler(this.SliderDimmingMouseLeave);
            this.ch1DimmingSilder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SliderDimmingMouseMove);
            // 
            // tpRdmInfo
            // 
            this.tpRdmInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRdmInfo.Location = new System.Drawing.Point(4, 22);
            this.tpRdmInfo.Name = "tpRdmInfo";
            this.tpRdmInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRdmInfo.Size = new System.Drawing.Size(717, 622);
            this.tpRdmInfo.TabIndex = 0;
            this.tpRdmInfo.Text = "RDM Information";
            this.tpRdmInfo.Click += new System.EventHandler(this.rdmInformationTabPage_Click);
            // 
            // tpSensor
            // 
            this.tpSensor.BackColor = System.Drawing.SystemColors.Control;
            this.tpSensor.Controls.Add(this.btnRefreshSensor);
            this.tpSensor.Controls.Add(this.panAutoRefresh);
            this.tpSensor.Controls.Add(this.sensorGroupBox);
            this.tpSensor.Location = new System.Drawing.Point(4, 22);
            this.tpSensor.Name = "tpSensor";
            this.tpSensor.Size = new System.Drawing.Size(717, 622);
            this.tpSensor.TabIndex = 2;
            this.tpSensor.Text = "Sensor";
            // 
            // btnRefreshSensor
            // 
            this.btnRefreshSensor.Location = new System.Drawing.Point(16, 406);
            this.btnRefreshSensor.Name = "btnRefreshSensor";
            this.btnRefreshSensor.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshSensor.TabIndex = 19;
            this.btnRefreshSensor.Text = "Refresh";
            this.btnRefreshSensor.UseVisualStyleBackColor = true;
            this.btnRefreshSensor.Visible = false;
            this.btnRefreshSensor.Click += new System.EventHandler(this.btnRefreshSensor_Click);
            // 
            // panAutoRefresh
            // 
            this.panAutoRefresh.Controls.Add(this.rtbOutputVoltage);
            this.panAutoRefresh.Controls.Add(this.checkAutoRecVoltage);
            this.panAutoRefresh.Controls.Add(this.label33);
            this.panAutoRefresh.Controls.Add(this.label30);
            this.panAutoRefresh.Controls.Add(this.tbLigthOnTimeHigh);
            this.panAutoRefresh.Controls.Add(this.label14);
            this.panAutoRefresh.Controls.Add(this.tbLightOnTimeLow);
            this.panAutoRefresh.Controls.Add(this.nudAutoReadCount);
            this.panAutoRefresh.Controls.Add(this.label32);
            this.panAutoRefresh.Controls.Add(this.btnAutoTest);
            this.panAutoRefresh.Controls.Add(this.txtRefresh);
            this.panAutoRefresh.Controls.Add(this.nudCycleTime);
            this.panAutoRefresh.Controls.Add(this.cbAutoRefresh);
            this.panAutoRefresh.Controls.Add(this.label20);
            this.panAutoRefresh.Controls.Add(this.label18);
            this.panAutoRefresh.Location = new System.Drawing.Point(16, 450);
            this.panAutoRefresh.Name = "panAutoRefresh";
            this.panAutoRefresh.Size = new System.Drawing.Size(687, 148);
            this.panAutoRefresh.TabIndex = 7;
            // 
            // rtbOutputVoltage
            // 
            this.rtbOutputVoltage.Location = new System.Drawing.Point(0, 132);
            this.rtbOutputVoltage.Name = "rtbOutputVoltage";
            this.rtbOutputVoltage.Size = new System.Drawing.Size(596, 61);
            this.rtbOutputVoltage.TabIndex = 18;
            this.rtbOutputVoltage.Text = "";
            // 
            // checkAutoRecVoltage
            // 
            this.checkAutoRecVoltage.AutoSize = true;
            this.checkAutoRecVoltage.Location = new System.Drawing.Point(348, 95);
            this.checkAutoRecVoltage.Name = "checkAutoRecVoltage";
            this.checkAutoRecVoltage.Size = new System.Drawing.Size(132, 16);
            this.checkAutoRecVoltage.TabIndex = 17;
            this.checkAutoRecVoltage.Text = "Rec Output Voltage";
            this.checkAutoRecVoltage.UseVisualStyleBackColor = true;
            this.checkAutoRecVoltage.CheckedChanged += new System.EventHandler(this.checkAutoRecVoltage_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(309, 96);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "s";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(176, 99);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(11, 12);
            this.label30.TabIndex = 15;
            this.label30.Text = "h";
            // 
            // tbLigthOnTimeHigh
            // 
            this.tbLigthOnTimeHigh.Enabled = false;
            this.tbLigthOnTimeHigh.Location = new System.Drawing.Point(98, 91);
            this.tbLigthOnTimeHigh.Name = "tbLigthOnTimeHigh";
            this.tbLigthOnTimeHigh.Size = new System.Drawing.Size(72, 21);
            this.tbLigthOnTimeHigh.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "Light On Time:";
            // 
            // tbLightOnTimeLow
            // 
            this.tbLightOnTimeLow.Enabled = false;
            this.tbLightOnTimeLow.Location = new System.Drawing.Point(204, 91);
            this.tbLightOnTimeLow.Name = "tbLightOnTimeLow";
            this.tbLightOnTimeLow.Size = new System.Drawing.Size(99, 21);
            this.tbLightOnTimeLow.TabIndex = 12;
            // 
            // nudAutoReadCount
            // 
            this.nudAutoReadCount.Location = new System.Drawing.Point(502, 65);
            this.nudAutoReadCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAutoReadCount.Name = "nudAutoReadCount";
            this.nudAutoReadCount.Size = new System.Drawing.Size(99, 21);
            this.nudAutoReadCount.TabIndex = 11;
            this.nudAutoReadCount.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(448, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "Count";
            // 
            // btnAutoTest
            // 
            this.btnAutoTest.Location = new System.Drawing.Point(348, 62);
            this.btnAutoTest.Name = "btnAutoTest";
            this.btnAutoTest.Size = new System.Drawing.Size(75, 23);
            this.btnAutoTest.TabIndex = 9;
            this.btnAutoTest.Text = "AutoTest";
            this.btnAutoTest.UseVisualStyleBackColor = true;
            this.btnAutoTest.Click += new System.EventHandler(this.btnAutoTest_Click);
            // 
            // txtRefresh
            // 
            this.txtRefresh.Enabled = false;
            this.txtRefresh.Location = new System.Drawing.Point(4, 64);
            this.txtRefresh.Name = "txtRefresh";
            this.txtRefresh.Size = new System.Drawing.Size(299, 21);
            this.txtRefresh.TabIndex = 8;
            // 
            // nudCycleTime
            // 
            this.nudCycleTime.Location = new System.Drawing.Point(204, 27);
            this.nudCycleTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCycleTime.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCycleTime.Name = "nudCycleTime";
            this.nudCycleTime.Size = new System.Drawing.Size(99, 21);
            this.nudCycleTime.TabIndex = 7;
            this.nudCycleTime.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudCycleTime.ValueChanged += new System.EventHandler(this.nudCycleTime_ValueChanged);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Location = new System.Drawing.Point(3, 28);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(96, 16);
            this.cbAutoRefresh.TabIndex = 4;
            this.cbAutoRefresh.Text = "Auto Refresh";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(309, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "ms";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(132, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "Cycle time";
            // 
            // sensorGroupBox
            // 
            this.sensorGroupBox.Controls.Add(this.sensorListView);
            this.sensorGroupBox.Location = new System.Drawing.Point(3, 14);
            this.sensorGroupBox.Name = "sensorGroupBox";
            this.sensorGroupBox.Size = new System.Drawing.Size(700, 386);
            this.sensorGroupBox.TabIndex = 3;
            this.sensorGroupBox.TabStop = false;
            this.sensorGroupBox.Text = "Sensor";
            this.sensorGroupBox.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // sensorListView
            // 
            this.sensorListView.AutoArrange = false;
            this.sensorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.valueColumnHeader,
            this.highestColumnHeader,
            this.lowestColumnHeader,
            this.maxColumnHeader,
            this.minColumnHeader});
            this.sensorListView.GridLines = true;
            this.sensorListView.HideSelection = false;
            this.sensorListView.Location = new System.Drawing.Point(13, 21);
            this.sensorListView.Name = "sensorListView";
            this.sensorListView.Size = new System.Drawing.Size(669, 359);
            this.sensorListView.TabIndex = 3;
            this.sensorListView.UseCompatibleStateImageBehavior = false;
            this.sensorListView.View = System.Windows.Forms.View.Details;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Sensor Name";
            this.nameColumnHeader.Width = 153;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "value";
            this.valueColumnHeader.Width = 61;
            // 
            // highestColumnHeader
            // 
            this.highestColumnHeader.Text = "Detect Max Value";
            this.highestColumnHeader.Width = 113;
            // 
            // lowestColumnHeader
            // 
            this.lowestColumnHeader.Text = "Detect Min Value";
            this.lowestColumnHeader.Width = 146;
            // 
            // maxColumnHeader
            // 
            this.maxColumnHeader.Text = "Max Value";
            this.maxColumnHeader.Width = 85;
            // 
            // minColumnHeader
            // 
            this.minColumnHeader.Text = "Min Value";
            this.minColumnHeader.Width = 112;
            // 
            // tpScene
            // 
            this.tpScene.BackColor = System.Drawing.SystemColors.Control;
            this.tpScene.Controls.Add(this.splitContainer1);
            this.tpScene.Location = new System.Drawing.Point(4, 22);
            this.tpScene.Name = "tpScene";
            this.tpScene.Size = new System.Drawing.Size(717, 622);
            this.tpScene.TabIndex = 5;
            this.tpScene.Text = "Scene Setting";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(717, 622);
            this.splitContainer1.SplitterDistance = 296;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gbShowLibrary);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new System.Drawing.Size(717, 296);
            this.splitContainer2.SplitterDistance = 239;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel19);
            this.groupBox3.Controls.Add(this.cbLoopShow10);
            this.groupBox3.Controls.Add(this.cbLoopShow9);
            this.groupBox3.Controls.Add(this.cbLoopShow8);
            this.groupBox3.Controls.Add(this.cbLoopShow7);
            this.groupBox3.Controls.Add(this.cbLoopShow6);
            this.groupBox3.Controls.Add(this.cbLoopShow5);
            this.groupBox3.Controls.Add(this.cbLoopShow4);
            this.groupBox3.Controls.Add(this.cbLoopShow3);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.cbLoopShow2);
            this.groupBox3.Controls.Add(this.cbLoopShow1);
            this.groupBox3.Controls.Add(this.tableLayoutPanel18);
            this.groupBox3.Controls.Add(this.tableLayoutPanel17);
            this.groupBox3.Controls.Add(this.tableLayoutPanel16);
            this.groupBox3.Controls.Add(this.tlpShowRun);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(239, 296);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Show Setting";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel19.Controls.Add(this.cbWaitScale, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.labShowDelay, 0, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(5, 135);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(228, 27);
            this.tableLayoutPanel19.TabIndex = 63;
            // 
            // cbWaitScale
            // 
            this.cbWaitScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWaitScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWaitScale.FormattingEnabled = true;
            this.cbWaitScale.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26"});
            this.cbWaitScale.Location = new System.Drawing.Point(103, 3);
            this.cbWaitScale.Name = "cbWaitScale";
            this.cbWaitScale.Size = new System.Drawing.Size(122, 20);
            this.cbWaitScale.TabIndex = 32;
            // 
            // labShowDelay
            // 
            this.labShowDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labShowDelay.AutoSize = true;
            this.labShowDelay.Location = new System.Drawing.Point(3, 7);
            this.labShowDelay.Name = "labShowDelay";
            this.labShowDelay.Size = new System.Drawing.Size(71, 12);
            this.labShowDelay.TabIndex = 31;
            this.labShowDelay.Text = "Wait Scale:";
            // 
            // cbLoopShow10
            // 
            this.cbLoopShow10.AutoSize = true;
            this.cbLoopShow10.Location = new System.Drawing.Point(114, 251);
            this.cbLoopShow10.Name = "cbLoopShow10";
            this.cbLoopShow10.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow10.TabIndex = 62;
            this.cbLoopShow10.Text = "9";
            this.cbLoopShow10.UseVisualStyleBackColor = true;
            this.cbLoopShow10.Visible = false;
            this.cbLoopShow10.CheckedChanged += new System.EventHandler(this.cbLoopShow10_CheckedChanged);
            // 
            // cbLoopShow9
            // 
            this.cbLoopShow9.AutoSize = true;
            this.cbLoopShow9.Location = new System.Drawing.Point(199, 229);
            this.cbLoopShow9.Name = "cbLoopShow9";
            this.cbLoopShow9.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow9.TabIndex = 59;
            this.cbLoopShow9.Text = "8";
            this.cbLoopShow9.UseVisualStyleBackColor = true;
            this.cbLoopShow9.Visible = false;
            // 
            // cbLoopShow8
            // 
            this.cbLoopShow8.AutoSize = true;
            this.cbLoopShow8.Location = new System.Drawing.Point(157, 229);
            this.cbLoopShow8.Name = "cbLoopShow8";
            this.cbLoopShow8.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow8.TabIndex = 58;
            this.cbLoopShow8.Text = "7";
            this.cbLoopShow8.UseVisualStyleBackColor = true;
            this.cbLoopShow8.Visible = false;
            // 
            // cbLoopShow7
            // 
            this.cbLoopShow7.AutoSize = true;
            this.cbLoopShow7.Location = new System.Drawing.Point(115, 229);
            this.cbLoopShow7.Name = "cbLoopShow7";
            this.cbLoopShow7.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow7.TabIndex = 57;
            this.cbLoopShow7.Text = "6";
            this.cbLoopShow7.UseVisualStyleBackColor = true;
            this.cbLoopShow7.Visible = false;
            // 
            // cbLoopShow6
            // 
            this.cbLoopShow6.AutoSize = true;
            this.cbLoopShow6.Location = new System.Drawing.Point(199, 207);
            this.cbLoopShow6.Name = "cbLoopShow6";
            this.cbLoopShow6.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow6.TabIndex = 56;
            this.cbLoopShow6.Text = "5";
            this.cbLoopShow6.UseVisualStyleBackColor = true;
            this.cbLoopShow6.Visible = false;
            // 
            // cbLoopShow5
            // 
            this.cbLoopShow5.AutoSize = true;
            this.cbLoopShow5.Location = new System.Drawing.Point(157, 206);
            this.cbLoopShow5.Name = "cbLoopShow5";
            this.cbLoopShow5.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow5.TabIndex = 55;
            this.cbLoopShow5.Text = "4";
            this.cbLoopShow5.UseVisualStyleBackColor = true;
            this.cbLoopShow5.Visible = false;
            // 
            // cbLoopShow4
            // 
            this.cbLoopShow4.AutoSize = true;
            this.cbLoopShow4.Location = new System.Drawing.Point(115, 207);
            this.cbLoopShow4.Name = "cbLoopShow4";
            this.cbLoopShow4.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow4.TabIndex = 54;
            this.cbLoopShow4.Text = "3";
            this.cbLoopShow4.UseVisualStyleBackColor = true;
            this.cbLoopShow4.Visible = false;
            // 
            // cbLoopShow3
            // 
            this.cbLoopShow3.AutoSize = true;
            this.cbLoopShow3.Location = new System.Drawing.Point(199, 185);
            this.cbLoopShow3.Name = "cbLoopShow3";
            this.cbLoopShow3.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow3.TabIndex = 53;
            this.cbLoopShow3.Text = "2";
            this.cbLoopShow3.UseVisualStyleBackColor = true;
            this.cbLoopShow3.Visible = false;
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 185);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 51;
            this.label36.Text = "Show Loop:";
            this.label36.Visible = false;
            // 
            // cbLoopShow2
            // 
            this.cbLoopShow2.AutoSize = true;
            this.cbLoopShow2.Location = new System.Drawing.Point(157, 184);
            this.cbLoopShow2.Name = "cbLoopShow2";
            this.cbLoopShow2.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow2.TabIndex = 50;
            this.cbLoopShow2.Text = "1";
            this.cbLoopShow2.UseVisualStyleBackColor = true;
            this.cbLoopShow2.Visible = false;
            // 
            // cbLoopShow1
            // 
            this.cbLoopShow1.AutoSize = true;
            this.cbLoopShow1.Location = new System.Drawing.Point(115, 184);
            this.cbLoopShow1.Name = "cbLoopShow1";
            this.cbLoopShow1.Size = new System.Drawing.Size(30, 16);
            this.cbLoopShow1.TabIndex = 49;
            this.cbLoopShow1.Text = "0";
            this.cbLoopShow1.UseVisualStyleBackColor = true;
            this.cbLoopShow1.Visible = false;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel18.Controls.Add(this.cbShowIndex, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(5, 47);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(224, 27);
            this.tableLayoutPanel18.TabIndex = 48;
            // 
            // cbShowIndex
            // 
            this.cbShowIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShowIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShowIndex.FormattingEnabled = true;
            this.cbShowIndex.Items.AddRange(new object[] {
            "SHOW 0",
            "SHOW 1",
            "SHOW 2",
            "SHOW 3",
            "SHOW 4",
            "SHOW 5",
            "SHOW 6",
            "SHOW 7",
            "SHOW 8",
            "SHOW 9"});
            this.cbShowIndex.Location = new System.Drawing.Point(103, 3);
            this.cbShowIndex.Name = "cbShowIndex";
            this.cbShowIndex.Size = new System.Drawing.Size(122, 20);
            this.cbShowIndex.TabIndex = 32;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 31;
            this.label34.Text = "ShowIndex:";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel17.Controls.Add(this.dudLEvelScale, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(5, 77);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(228, 27);
            this.tableLayoutPanel17.TabIndex = 47;
            // 
            // dudLEvelScale
            // 
            this.dudLEvelScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudLEvelScale.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudLEvelScale.Location = new System.Drawing.Point(103, 3);
            this.dudLEvelScale.Name = "dudLEvelScale";
            this.dudLEvelScale.Size = new System.Drawing.Size(122, 21);
            this.dudLEvelScale.TabIndex = 0;
            this.dudLEvelScale.Text = "255";
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "Level Scale:";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel16.Controls.Add(this.cbFadeScale, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(5, 107);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(228, 27);
            this.tableLayoutPanel16.TabIndex = 46;
            // 
            // cbFadeScale
            // 
            this.cbFadeScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFadeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFadeScale.FormattingEnabled = true;
            this.cbFadeScale.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26"});
            this.cbFadeScale.Location = new System.Drawing.Point(103, 3);
            this.cbFadeScale.Name = "cbFadeScale";
            this.cbFadeScale.Size = new System.Drawing.Size(122, 20);
            this.cbFadeScale.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 12);
            this.label25.TabIndex = 0;
        }
    }
}

namespace SmartKeyTool
{
    partial class DmxDevicePanel
    {
        private void InitializeComponentPart8()
        {
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Fade Time:";

            //
            // cbFadeTime4ChSimple
            //
            this.cbFadeTime4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFadeTime4ChSimple.FormattingEnabled = true;
            this.cbFadeTime4ChSimple.Items.AddRange(new object[] {
            HOLD});
            this.cbFadeTime4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.cbFadeTime4ChSimple.Name = "cbFadeTime4ChSimple";
            this.cbFadeTime4ChSimple.Size = new System.Drawing.Size(159, 20);
            this.cbFadeTime4ChSimple.TabIndex = 1;

            //
            // gbLeftUp4ChSimple
            //
            this.gbLeftUp4ChSimple.Controls.Add(this.flowLayoutPanel2);
            this.gbLeftUp4ChSimple.Location = new System.Drawing.Point(3, 3);
            this.gbLeftUp4ChSimple.Name = "gbLeftUp4ChSimple";
            this.gbLeftUp4ChSimple.Size = new System.Drawing.Size(342, 232);
            this.gbLeftUp4ChSimple.TabIndex = 64;
            this.gbLeftUp4ChSimple.TabStop = false;
            this.gbLeftUp4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel20);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel21);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel22);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel23);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel24);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel25);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 212);
            this.flowLayoutPanel2.TabIndex = 0;

            //
            // tableLayoutPanel20
            //
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel20.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.tbFirmwareVersion4ChSimple, 1, 0);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel20.TabIndex = 0;

            //
            // label8
            //
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(3, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Firmware Version:";

            //
            // tbFirmwareVersion4ChSimple
            //
            this.tbFirmwareVersion4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFirmwareVersion4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbFirmwareVersion4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbFirmwareVersion4ChSimple.Name = "tbFirmwareVersion4ChSimple";
            this.tbFirmwareVersion4ChSimple.ReadOnly = true;
            this.tbFirmwareVersion4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbFirmwareVersion4ChSimple.TabIndex = 1;

            //
            // tableLayoutPanel21
            //
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.tbDeviceDescription4ChSimple, 1, 0);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel21.TabIndex = 0;

            //
            // label11
            //
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F);
            this.label11.Location = new System.Drawing.Point(3, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "Device Description:";

            //
            // tbDeviceDescription4ChSimple
            //
            this.tbDeviceDescription4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceDescription4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceDescription4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceDescription4ChSimple.Name = "tbDeviceDescription4ChSimple";
            this.tbDeviceDescription4ChSimple.ReadOnly = true;
            this.tbDeviceDescription4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceDescription4ChSimple.TabIndex = 19;

            //
            // tableLayoutPanel22
            //
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.tbFootPrint4ChSimple, 1, 0);
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel22.TabIndex = 1;

            //
            // label12
            //
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "Foot Print:";

            //
            // tbFootPrint4ChSimple
            //
            this.tbFootPrint4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFootPrint4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbFootPrint4ChSimple.Name = "tbFootPrint4ChSimple";
            this.tbFootPrint4ChSimple.ReadOnly = true;
            this.tbFootPrint4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbFootPrint4ChSimple.TabIndex = 21;

            //
            // tableLayoutPanel23
            //
            this.tableLayoutPanel23.ColumnCount = 2;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.tbDeviceModelId4ChSimple, 1, 0);
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 81);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel23.TabIndex = 2;

            //
            // label13
            //
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "Device Model Id:";

            //
            // tbDeviceModelId4ChSimple
            //
            this.tbDeviceModelId4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceModelId4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceModelId4ChSimple.Name = "tbDeviceModelId4ChSimple";
            this.tbDeviceModelId4ChSimple.ReadOnly = true;
            this.tbDeviceModelId4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceModelId4ChSimple.TabIndex = 23;

            //
            // tableLayoutPanel24
            //
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.tbUid4ChSimple, 1, 0);
            this.tableLayoutPanel24.Location = new System.Drawing.Point(3, 108);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel24.TabIndex = 3;

            //
            // label15
            //
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "UID:";

            //
            // tbUid4ChSimple
            //
            this.tbUid4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbUid4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbUid4ChSimple.Name = "tbUid4ChSimple";
            this.tbUid4ChSimple.ReadOnly = true;
            this.tbUid4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbUid4ChSimple.TabIndex = 29;

            //
            // tableLayoutPanel25
            //
            this.tableLayoutPanel25.ColumnCount = 2;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel25.Controls.Add(this.tbManufacture4ChSimple, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 138);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel25.TabIndex = 4;

            //
            // tbManufacture4ChSimple
            //
            this.tbManufacture4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbManufacture4ChSimple.Location = new System.Drawing.Point(165, 3);
            this.tbManufacture4ChSimple.Name = "tbManufacture4ChSimple";
            this.tbManufacture4ChSimple.ReadOnly = true;
            this.tbManufacture4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbManufacture4ChSimple.TabIndex = 27;

            //
            // label16
            //
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "Manufacturer:";

            //
            // gbSignalLostSet4ChSimple
            //
            this.gbSignalLostSet4ChSimple.Controls.Add(this.flowLayoutPanel9);
            this.gbSignalLostSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbSignalLostSet4ChSimple.Location = new System.Drawing.Point(354, 350);
            this.gbSignalLostSet4ChSimple.Name = "gbSignalLostSet4ChSimple";
            this.gbSignalLostSet4ChSimple.Size = new System.Drawing.Size(342, 115);
            this.gbSignalLostSet4ChSimple.TabIndex = 63;
            this.gbSignalLostSet4ChSimple.TabStop = false;
            this.gbSignalLostSet4ChSimple.Text = "Failure Intensity";
            this.gbSignalLostSet4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            //
            // flowLayoutPanel9
            //
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel32);
            this.flowLayoutPanel9.Controls.Add(this.tlpCh1Ch2SignalLostSet4ChSimple);
            this.flowLayoutPanel9.Controls.Add(this.tlpCh3Ch4SignalLostSet4ChSimple);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(336, 95);
            this.flowLayoutPanel9.TabIndex = 69;

            //
            // tableLayoutPanel32
            //
            this.tableLayoutPanel32.ColumnCount = 4;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel32.Controls.Add(this.label46, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.rbFailureIntensityUnitPercent, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.rbFailureIntensityUnitLevel, 2, 0);
            this.tableLayoutPanel32.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel32.TabIndex = 92;

            //
            // label46
            //
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(3, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 12);
            this.label46.TabIndex = 27;
            this.label46.Text = "Unit:";

            //
            // rbFailureIntensityUnitPercent
            //
            this.rbFailureIntensityUnitPercent.AutoSize = true;
            this.rbFailureIntensityUnitPercent.Checked = true;
            this.rbFailureIntensityUnitPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbFailureIntensityUnitPercent.Location = new System.Drawing.Point(75, 3);
            this.rbFailureIntensityUnitPercent.Name = "rbFailureIntensityUnitPercent";
            this.rbFailureIntensityUnitPercent.Size = new System.Drawing.Size(65, 21);
            this.rbFailureIntensityUnitPercent.TabIndex = 1;
            this.rbFailureIntensityUnitPercent.TabStop = true;
            this.rbFailureIntensityUnitPercent.Text = "Percent";
            this.rbFailureIntensityUnitPercent.UseVisualStyleBackColor = true;
            this.rbFailureIntensityUnitPercent.CheckedChanged += new System.EventHandler(this.rbFailureIntensityUnitPercent_CheckedChanged);

            //
            // rbFailureIntensityUnitLevel
            //
            this.rbFailureIntensityUnitLevel.AutoSize = true;
            this.rbFailureIntensityUnitLevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbFailureIntensityUnitLevel.Location = new System.Drawing.Point(168, 3);
            this.rbFailureIntensityUnitLevel.Name = "rbFailureIntensityUnitLevel";
            this.rbFailureIntensityUnitLevel.Size = new System.Drawing.Size(53, 21);
            this.rbFailureIntensityUnitLevel.TabIndex = 0;
            this.rbFailureIntensityUnitLevel.Text = "Level";
            this.rbFailureIntensityUnitLevel.UseVisualStyleBackColor = true;
            this.rbFailureIntensityUnitLevel.CheckedChanged += new System.EventHandler(this.rbFailureIntensityUnitLevel_CheckedChanged);

            //
            // tlpCh1Ch2SignalLostSet4ChSimple
            //
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnCount = 4;
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.Controls.Add(this.label21, 2, 0);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Controls.Add(this.label19, 0, 0);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Controls.Add(this.ucbCh1SignalLostSet4ChSimple, 1, 0);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Controls.Add(this.ucbCh2SignalLostSet4ChSimple, 3, 0);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Location = new System.Drawing.Point(3, 27);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2SignalLostSet4ChSimple.Name = "tlpCh1Ch2SignalLostSet4ChSimple";
            this.tlpCh1Ch2SignalLostSet4ChSimple.RowCount = 1;
            this.tlpCh1Ch2SignalLostSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2SignalLostSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2SignalLostSet4ChSimple.TabIndex = 9;

            //
            // label21
            //
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(168, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 31;
            this.label21.Text = "Channel 2:";

            //
            // label19
            //
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "Channel 1:";

            //
            // ucbCh1SignalLostSet4ChSimple
            //
            this.ucbCh1SignalLostSet4ChSimple.ComboBoxWidth = 70;
            this.ucbCh1SignalLostSet4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.ucbCh1SignalLostSet4ChSimple.Name = "ucbCh1SignalLostSet4ChSimple";
            this.ucbCh1SignalLostSet4ChSimple.Size = new System.Drawing.Size(87, 20);
            this.ucbCh1SignalLostSet4ChSimple.TabIndex = 33;
            this.ucbCh1SignalLostSet4ChSimple.UnitVisible = false;
            this.ucbCh1SignalLostSet4ChSimple.Load += new System.EventHandler(this.ucbCh1SignalLostSet4ChSimple_Load);
            this.ucbCh1SignalLostSet4ChSimple.Leave += new System.EventHandler(this.ucbCh1SignalLostSet4ChSimple_Leave);

            //
            // ucbCh2SignalLostSet4ChSimple
            //
            this.ucbCh2SignalLostSet4ChSimple.ComboBoxWidth = 70;
            this.ucbCh2SignalLostSet4ChSimple.Location = new System.Drawing.Point(240, 3);
            this.ucbCh2SignalLostSet4ChSimple.Name = "ucbCh2SignalLostSet4ChSimple";
            this.ucbCh2SignalLostSet4ChSimple.Size = new System.Drawing.Size(87, 20);
            this.ucbCh2SignalLostSet4ChSimple.TabIndex = 34;
            this.ucbCh2SignalLostSet4ChSimple.UnitVisible = false;
            this.ucbCh2SignalLostSet4ChSimple.Load += new System.EventHandler(this.ucbCh2SignalLostSet4ChSimple_Load);
            this.ucbCh2SignalLostSet4ChSimple.Leave += new System.EventHandler(this.ucbCh2SignalLostSet4ChSimple_Leave);

            //
            // tlpCh3Ch4SignalLostSet4ChSimple
            //
            this.tlpCh3Ch4SignalLostSet4ChSimple.ColumnCount = 4;
            this.tlpCh3Ch4SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tlpCh3Ch4SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4SignalLostSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tlpCh3Ch4SignalLostSet4ChSimple.Controls.Add(this.ucbCh3SignalLostSet4ChSimple, 0, 0);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Controls.Add(this.label26, 2, 0);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Controls.Add(this.label38, 0, 0);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Controls.Add(this.ucbCh4SignalLostSet4ChSimple, 3, 0);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Location = new System.Drawing.Point(3, 54);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4SignalLostSet4ChSimple.Name = "tlpCh3Ch4SignalLostSet4ChSimple";
            this.tlpCh3Ch4SignalLostSet4ChSimple.RowCount = 1;
            this.tlpCh3Ch4SignalLostSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4SignalLostSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4SignalLostSet4ChSimple.TabIndex = 10;

            //
            // ucbCh3SignalLostSet4ChSimple
            //
            this.ucbCh3SignalLostSet4ChSimple.ComboBoxWidth = 70;
            this.ucbCh3SignalLostSet4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.ucbCh3SignalLostSet4ChSimple.Name = "ucbCh3SignalLostSet4ChSimple";
            this.ucbCh3SignalLostSet4ChSimple.Size = new System.Drawing.Size(87, 20);
            this.ucbCh3SignalLostSet4ChSimple.TabIndex = 34;
            this.ucbCh3SignalLostSet4ChSimple.UnitVisible = false;
            this.ucbCh3SignalLostSet4ChSimple.Load += new System.EventHandler(this.ucbCh3SignalLostSet4ChSimple_Load);
            this.ucbCh3SignalLostSet4ChSimple.Leave += new System.EventHandler(this.ucbCh3SignalLostSet4ChSimple_Leave);

            //
            // label26
            //
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(168, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 27;
            this.label26.Text = "Channel 4:";

            //
            // label38
            //
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 7);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 27;
            this.label38.Text = "Channel 3:";

            //
            // ucbCh4SignalLostSet4ChSimple
            //
            this.ucbCh4SignalLostSet4ChSimple.ComboBoxWidth = 70;
            this.ucbCh4SignalLostSet4ChSimple.Location = new System.Drawing.Point(240, 3);
            this.ucbCh4SignalLostSet4ChSimple.Name = "ucbCh4SignalLostSet4ChSimple";
            this.ucbCh4SignalLostSet4ChSimple.Size = new System.Drawing.Size(87, 20);
            this.ucbCh4SignalLostSet4ChSimple.TabIndex = 35;
            this.ucbCh4SignalLostSet4ChSimple.UnitVisible = false;
            this.ucbCh4SignalLostSet4ChSimple.Load += new System.EventHandler(this.ucbCh4SignalLostSet4ChSimple_Load);
            this.ucbCh4SignalLostSet4ChSimple.Leave += new System.EventHandler(this.ucbCh4SignalLostSet4ChSimple_Leave);

            //
            // gbPowerOnLevel4ChSimple
            //
            this.gbPowerOnLevel4ChSimple.Controls.Add(this.flowLayoutPanel8);
            this.gbPowerOnLevel4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbPowerOnLevel4ChSimple.Location = new System.Drawing.Point(3, 350);
            this.gbPowerOnLevel4ChSimple.Name = "gbPowerOnLevel4ChSimple";
            this.gbPowerOnLevel4ChSimple.Size = new System.Drawing.Size(342, 115);
            this.gbPowerOnLevel4ChSimple.TabIndex = 61;
            this.gbPowerOnLevel4ChSimple.TabStop = false;
            this.gbPowerOnLevel4ChSimple.Text = "Power On Intensity";
            this.gbPowerOnLevel4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            //
            // flowLayoutPanel8
            //
            this.flowLayoutPanel8.Controls.Add(this.tableLayoutPanel31);
            this.flowLayoutPanel8.Controls.Add(this.tlpCh1Ch2PowerOnSet4ChSimple);
            this.flowLayoutPanel8.Controls.Add(this.tlpCh3Ch4PowerOnSet4ChSimple);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(336, 95);
            this.flowLayoutPanel8.TabIndex = 68;

            //
            // tableLayoutPanel31
            //
            this.tableLayoutPanel31.ColumnCount = 4;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel31.Controls.Add(this.label45, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.rbPowerOnIntensityUnitPercent, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.rbPowerOnIntensityUnitLevel, 2, 0);
            this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel31.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel31.TabIndex = 91;

            //
            // label45
            //
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(3, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 12);
            this.label45.TabIndex = 27;
            this.label45.Text = "Unit:";

            //
            // rbPowerOnIntensityUnitPercent
            //
            this.rbPowerOnIntensityUnitPercent.AutoSize = true;
            this.rbPowerOnIntensityUnitPercent.Checked = true;
            this.rbPowerOnIntensityUnitPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbPowerOnIntensityUnitPercent.Location = new System.Drawing.Point(85, 3);
            this.rbPowerOnIntensityUnitPercent.Name = "rbPowerOnIntensityUnitPercent";
            this.rbPowerOnIntensityUnitPercent.Size = new System.Drawing.Size(65, 21);
            this.rbPowerOnIntensityUnitPercent.TabIndex = 1;
            this.rbPowerOnIntensityUnitPercent.TabStop = true;
            this.rbPowerOnIntensityUnitPercent.Text = "Percent";
            this.rbPowerOnIntensityUnitPercent.UseVisualStyleBackColor = true;
            this.rbPowerOnIntensityUnitPercent.CheckedChanged += new System.EventHandler(this.rbIntensityUnitPercent_CheckedChanged);

            //
            // rbPowerOnIntensityUnitLevel
            //
            this.rbPowerOnIntensityUnitLevel.AutoSize = true;
            this.rbPowerOnIntensityUnitLevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbPowerOnIntensityUnitLevel.Location = new System.Drawing.Point(167, 3);
            this.rbPowerOnIntensityUnitLevel.Name = "rbPowerOnIntensityUnitLevel";
            this.rbPowerOnIntensityUnitLevel.Size = new System.Drawing.Size(53, 21);
            this.rbPowerOnIntensityUnitLevel.TabIndex = 0;
            this.rbPowerOnIntensityUnitLevel.Text = "Level";
            this.rbPowerOnIntensityUnitLevel.UseVisualStyleBackColor = true;
            this.rbPowerOnIntensityUnitLevel.CheckedChanged += new System.EventHandler(this.rbIntensityUnitLevel_CheckedChanged);

            //
            // tlpCh1Ch2PowerOnSet4ChSimple
            //
            this.tlpCh1Ch2PowerOnSet4ChSimple.ColumnCount = 4;
            this.tlpCh1Ch2PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh1Ch2PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh1Ch2PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh1Ch2PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh1Ch2PowerOnSet4ChSimple.Controls.Add(this.tbwuCh2PowerOnIntensity4ChSimple, 3, 0);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Controls.Add(this.label47, 0, 0);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Controls.Add(this.label48, 2, 0);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Controls.Add(this.tbwuCh1PowerOnIntensity4ChSimple, 1, 0);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Location = new System.Drawing.Point(3, 27);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2PowerOnSet4ChSimple.Name = "tlpCh1Ch2PowerOnSet4ChSimple";
            this.tlpCh1Ch2PowerOnSet4ChSimple.RowCount = 1;
            this.tlpCh1Ch2PowerOnSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2PowerOnSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2PowerOnSet4ChSimple.TabIndex = 1;

            //
            // tbwuCh2PowerOnIntensity4ChSimple
            //
            this.tbwuCh2PowerOnIntensity4ChSimple.Location = new System.Drawing.Point(249, 3);
            this.tbwuCh2PowerOnIntensity4ChSimple.Name = "tbwuCh2PowerOnIntensity4ChSimple";
            this.tbwuCh2PowerOnIntensity4ChSimple.Size = new System.Drawing.Size(76, 20);
            this.tbwuCh2PowerOnIntensity4ChSimple.TabIndex = 6;
            this.tbwuCh2PowerOnIntensity4ChSimple.TextBoxWidth = 70;
            this.tbwuCh2PowerOnIntensity4ChSimple.UnitText = "%";
            this.tbwuCh2PowerOnIntensity4ChSimple.UnitVisible = false;
            this.tbwuCh2PowerOnIntensity4ChSimple.Leave += new System.EventHandler(this.tbwuCh2PowerOnIntensity4ChSimple_Leave);

            //
            // label47
            //
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 7);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "Channel 1:";

            //
            // label48
            //
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(167, 7);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "Channel 2:";

            //
            // tbwuCh1PowerOnIntensity4ChSimple
            //
            this.tbwuCh1PowerOnIntensity4ChSimple.Location = new System.Drawing.Point(85, 3);
            this.tbwuCh1PowerOnIntensity4ChSimple.Name = "tbwuCh1PowerOnIntensity4ChSimple";
            this.tbwuCh1PowerOnIntensity4ChSimple.Size = new System.Drawing.Size(76, 20);
            this.tbwuCh1PowerOnIntensity4ChSimple.TabIndex = 5;
            this.tbwuCh1PowerOnIntensity4ChSimple.TextBoxWidth = 70;
            this.tbwuCh1PowerOnIntensity4ChSimple.UnitText = "%";
            this.tbwuCh1PowerOnIntensity4ChSimple.UnitVisible = false;
            this.tbwuCh1PowerOnIntensity4ChSimple.Leave += new System.EventHandler(this.tbwuCh1PowerOnIntensity4ChSimple_Leave);
            this.tbwuCh1PowerOnIntensity4ChSimple.MouseEnter += new System.EventHandler(this.tbwuCh1PowerOnIntensity4ChSimple_MouseEnter);
            this.tbwuCh1PowerOnIntensity4ChSimple.MouseLeave += new System.EventHandler(this.tbwuCh1PowerOnIntensity4ChSimple_MouseLeave);

            //
            // tlpCh3Ch4PowerOnSet4ChSimple
            //
            this.tlpCh3Ch4PowerOnSet4ChSimple.ColumnCount = 4;
            this.tlpCh3Ch4PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh3Ch4PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh3Ch4PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh3Ch4PowerOnSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCh3Ch4PowerOnSet4ChSimple.Controls.Add(this.tbwuCh3PowerOnIntensity4ChSimple, 0, 0);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Controls.Add(this.label49, 2, 0);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Controls.Add(this.label50, 0, 0);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Controls.Add(this.tbwuCh4PowerOnIntensity4ChSimple, 3, 0);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Location = new System.Drawing.Point(3, 54);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4PowerOnSet4ChSimple.Name = "tlpCh3Ch4PowerOnSet4ChSimple";
            this.tlpCh3Ch4PowerOnSet4ChSimple.RowCount = 1;
            this.tlpCh3Ch4PowerOnSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4PowerOnSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4PowerOnSet4ChSimple.TabIndex = 2;

            //
            // tbwuCh3PowerOnIntensity4ChSimple
            //
            this.tbwuCh3PowerOnIntensity4ChSimple.Location = new System.Drawing.Point(85, 3);
            this.tbwuCh3PowerOnIntensity4ChSimple.Name = "tbwuCh3PowerOnIntensity4ChSimple";
            this.tbwuCh3PowerOnIntensity4ChSimple.Size = new System.Drawing.Size(76, 20);
            this.tbwuCh3PowerOnIntensity4ChSimple.TabIndex = 6;
            this.tbwuCh3PowerOnIntensity4ChSimple.TextBoxWidth = 70;
            this.tbwuCh3PowerOnIntensity4ChSimple.UnitText = "%";
            this.tbwuCh3PowerOnIntensity4ChSimple.UnitVisible = false;
            this.tbwuCh3PowerOnIntensity4ChSimple.Leave += new System.EventHandler(this.tbwuCh3PowerOnIntensity4ChSimple_Leave);

            //
            // label49
            //
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(167, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "Channel 4:";

            //
            // label50
            //
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 0;
            this.label50.Text = "Channel 3:";

            //
            // tbwuCh4PowerOnIntensity4ChSimple
            //
            this.tbwuCh4PowerOnIntensity4ChSimple.Location = new System.Drawing.Point(249, 3);
            this.tbwuCh4PowerOnIntensity4ChSimple.Name = "tbwuCh4PowerOnIntensity4ChSimple";
            this.tbwuCh4PowerOnIntensity4ChSimple.Size = new System.Drawing.Size(76, 20);
            this.tbwuCh4PowerOnIntensity4ChSimple.TabIndex = 7;
            this.tbwuCh4PowerOnIntensity4ChSimple.TextBoxWidth = 70;
            this.tbwuCh4PowerOnIntensity4ChSimple.UnitText = "%";
            this.tbwuCh4PowerOnIntensity4ChSimple.UnitVisible = false;
            this.tbwuCh4PowerOnIntensity4ChSimple.Leave += new System.EventHandler(this.tbwuCh4PowerOnIntensity4ChSimple_Leave);

            //
            // gbOutputSet4ChSimple
            //
            this.gbOutputSet4ChSimple.Controls.Add(this.flowLayoutPanel6);
            this.gbOutputSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbOutputSet4ChSimple.Location = new System.Drawing.Point(354, 252);
            this.gbOutputSet4ChSimple.Name = "gbOutputSet4ChSimple";
            this.gbOutputSet4ChSimple.Size = new System.Drawing.Size(342, 85);
            this.gbOutputSet4ChSimple.TabIndex = MaxVBusVoltage;
            this.gbOutputSet4ChSimple.TabStop = false;
            this.gbOutputSet4ChSimple.Text = "Channel Setting";
            this.gbOutputSet4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            //
            // flowLayoutPanel6
            //
            this.flowLayoutPanel6.Controls.Add(this.tlpCh1Ch2OutputSet4ChSimple);
            this.flowLayoutPanel6.Controls.Add(this.tlpCh3Ch4OutputSet4ChSimple);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(330, 61);
            this.flowLayoutPanel6.TabIndex = 7;

            //
            // tlpCh1Ch2OutputSet4ChSimple
            //
            this.tlpCh1Ch2OutputSet4ChSimple.ColumnCount = 4;
            this.tlpCh1Ch2OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2OutputSet4ChSimple.Controls.Add(this.cbCh1OutputSet4ChSimple, 0, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Controls.Add(this.label52, 0, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Controls.Add(this.cbCh2OutputSet4ChSimple, 3, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Controls.Add(this.label53, 2, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2OutputSet4ChSimple.Name = "tlpCh1Ch2OutputSet4ChSimple";
            this.tlpCh1Ch2OutputSet4ChSimple.RowCount = 1;
            this.tlpCh1Ch2OutputSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2OutputSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2OutputSet4ChSimple.TabIndex = 8;

            //
            // cbCh1OutputSet4ChSimple
            //
            this.cbCh1OutputSet4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1OutputSet4ChSimple.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh1OutputSet4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh1OutputSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1OutputSet4ChSimple.FormattingEnabled = true;
            this.cbCh1OutputSet4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.cbCh1OutputSet4ChSimple.Name = "cbCh1OutputSet4ChSimple";
            this.cbCh1OutputSet4ChSimple.Size = new System.Drawing.Size(84, 22);
            this.cbCh1OutputSet4ChSimple.TabIndex = 7;
            this.cbCh1OutputSet4ChSimple.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4ChSimple_DrawItem);
            this.cbCh1OutputSet4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbCh1OutputSet4ChSimple_SelectedIndexChanged);

            //
            // label52
            //
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(3, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 27;
            this.label52.Text = "Channel 1:";

            //
            // cbCh2OutputSet4ChSimple
            //
            this.cbCh2OutputSet4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2OutputSet4ChSimple.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh2OutputSet4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh2OutputSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2OutputSet4ChSimple.FormattingEnabled = true;
            this.cbCh2OutputSet4ChSimple.Location = new System.Drawing.Point(237, 3);
            this.cbCh2OutputSet4ChSimple.Name = "cbCh2OutputSet4ChSimple";
            this.cbCh2OutputSet4ChSimple.Size = new System.Drawing.Size(90, 22);
            this.cbCh2OutputSet4ChSimple.TabIndex = 8;
            this.cbCh2OutputSet4ChSimple.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4ChSimple_DrawItem);
            this.cbCh2OutputSet4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbCh2OutputSet4ChSimple_SelectedIndexChanged);

            //
            // label53
            //
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(165, 7);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 12);
            this.label53.TabIndex = 27;
            this.label53.Text = "Channel 2:";

            //
            // tlpCh3Ch4OutputSet4ChSimple
            //
            this.tlpCh3Ch4OutputSet4ChSimple.ColumnCount = 4;
            this.tlpCh3Ch4OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4OutputSet4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4OutputSet4ChSimple.Controls.Add(this.cbCh4OutputSet4ChSimple, 3, 0);
            this.tlpCh3Ch4OutputSet4ChSimple.Controls.Add(this.label54, 2, 0);
            this.tlpCh3Ch4OutputSet4ChSimple.Controls.Add(this.cbCh3OutputSet4ChSimple, 1, 0);
            this.tlpCh3Ch4OutputSet4ChSimple.Controls.Add(this.label55, 0, 0);
            this.tlpCh3Ch4OutputSet4ChSimple.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4OutputSet4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4OutputSet4ChSimple.Name = "tlpCh3Ch4OutputSet4ChSimple";
            this.tlpCh3Ch4OutputSet4ChSimple.RowCount = 1;
            this.tlpCh3Ch4OutputSet4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4OutputSet4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4OutputSet4ChSimple.TabIndex = 9;

            //
            // cbCh4OutputSet4ChSimple
            //
            this.cbCh4OutputSet4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh4OutputSet4ChSimple.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh4OutputSet4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh4OutputSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh4OutputSet4ChSimple.FormattingEnabled = true;
            this.cbCh4OutputSet4ChSimple.ItemHeight = 18;
            this.cbCh4OutputSet4ChSimple.Location = new System.Drawing.Point(237, 3);
            this.cbCh4OutputSet4ChSimple.Name = "cbCh4OutputSet4ChSimple";
            this.cbCh4OutputSet4ChSimple.Size = new System.Drawing.Size(90, 24);
            this.cbCh4OutputSet4ChSimple.TabIndex = 10;
            this.cbCh4OutputSet4ChSimple.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4ChSimple_DrawItem);
            this.cbCh4OutputSet4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbCh4OutputSet4ChSimple_SelectedIndexChanged);

            //
            // label54
            //
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(165, 7);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 27;
            this.label54.Text = "Channel 4:";

            //
            // cbCh3OutputSet4ChSimple
            //
            this.cbCh3OutputSet4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh3OutputSet4ChSimple.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh3OutputSet4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh3OutputSet4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh3OutputSet4ChSimple.FormattingEnabled = true;
            this.cbCh3OutputSet4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.cbCh3OutputSet4ChSimple.Name = "cbCh3OutputSet4ChSimple";
            this.cbCh3OutputSet4ChSimple.Size = new System.Drawing.Size(84, 22);
            this.cbCh3OutputSet4ChSimple.TabIndex = 9;
            this.cbCh3OutputSet4ChSimple.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4ChSimple_DrawItem);
            this.cbCh3OutputSet4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbCh3OutputSet4ChSimple_SelectedIndexChanged);

            //
            // label55
            //
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(3, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 27;
            this.label55.Text = "Channel 3:";

            //
            // gbCurrent4ChSimple
            //
            this.gbCurrent4ChSimple.Controls.Add(this.flowLayoutPanel7);
            this.gbCurrent4ChSimple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbCurrent4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCurrent4ChSimple.Location = new System.Drawing.Point(3, 252);
            this.gbCurrent4ChSimple.Name = "gbCurrent4ChSimple";
            this.gbCurrent4ChSimple.Size = new System.Drawing.Size(342, 85);
            this.gbCurrent4ChSimple.TabIndex = 59;
            this.gbCurrent4ChSimple.TabStop = false;
            this.gbCurrent4ChSimple.Text = "MAX Output Current(mA)";
            this.gbCurrent4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            //
            // flowLayoutPanel7
            //
            this.flowLayoutPanel7.Controls.Add(this.tlpCh1Ch2Current4ChSimple);
            this.flowLayoutPanel7.Controls.Add(this.tlpCh3Ch4Current4ChSimple);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(330, 61);
            this.flowLayoutPanel7.TabIndex = 7;

            //
            // tlpCh1Ch2Current4ChSimple
            //
            this.tlpCh1Ch2Current4ChSimple.ColumnCount = 4;
            this.tlpCh1Ch2Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2Current4ChSimple.Controls.Add(this.tbCh1Current4ChSimple, 0, 0);
            this.tlpCh1Ch2Current4ChSimple.Controls.Add(this.label56, 0, 0);
            this.tlpCh1Ch2Current4ChSimple.Controls.Add(this.tbCh2Current4ChSimple, 3, 0);
            this.tlpCh1Ch2Current4ChSimple.Controls.Add(this.label57, 2, 0);
            this.tlpCh1Ch2Current4ChSimple.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2Current4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2Current4ChSimple.Name = "tlpCh1Ch2Current4ChSimple";
            this.tlpCh1Ch2Current4ChSimple.RowCount = 1;
            this.tlpCh1Ch2Current4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2Current4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2Current4ChSimple.TabIndex = 0;

            //
            // tbCh1Current4ChSimple
            //
            this.tbCh1Current4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh1Current4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh1Current4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.tbCh1Current4ChSimple.Name = "tbCh1Current4ChSimple";
            this.tbCh1Current4ChSimple.Size = new System.Drawing.Size(84, 21);
            this.tbCh1Current4ChSimple.TabIndex = 3;
            this.tbCh1Current4ChSimple.TextChanged += new System.EventHandler(this.tbCh1Current4ChSimple_TextChanged);
            this.tbCh1Current4ChSimple.MouseEnter += new System.EventHandler(this.tbCh1Current4ChSimple_MouseEnter);
            this.tbCh1Current4ChSimple.MouseLeave += new System.EventHandler(this.tbCh1Current4ChSimple_MouseLeave);

            //
            // label56
            //
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(3, 7);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "Channel 1:";

            //
            // tbCh2Current4ChSimple
            //
            this.tbCh2Current4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh2Current4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh2Current4ChSimple.Location = new System.Drawing.Point(237, 3);
            this.tbCh2Current4ChSimple.Name = "tbCh2Current4ChSimple";
            this.tbCh2Current4ChSimple.Size = new System.Drawing.Size(90, 21);
            this.tbCh2Current4ChSimple.TabIndex = 4;
            this.tbCh2Current4ChSimple.TextChanged += new System.EventHandler(this.tbCh2Current4ChSimple_TextChanged);
            this.tbCh2Current4ChSimple.MouseEnter += new System.EventHandler(this.tbCh1Current4ChSimple_MouseEnter);
            this.tbCh2Current4ChSimple.MouseLeave += new System.EventHandler(this.tbCh1Current4ChSimple_MouseLeave);

            //
            // label57
            //
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(165, 7);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 0;
            this.label57.Text = "Channel 2:";

            //
            // tlpCh3Ch4Current4ChSimple
            //
            this.tlpCh3Ch4Current4ChSimple.ColumnCount = 4;
            this.tlpCh3Ch4Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Current4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4Current4ChSimple.Controls.Add(this.tbCh4Current4ChSimple, 3, 0);
            this.tlpCh3Ch4Current4ChSimple.Controls.Add(this.label58, 2, 0);
            this.tlpCh3Ch4Current4ChSimple.Controls.Add(this.label59, 0, 0);
            this.tlpCh3Ch4Current4ChSimple.Controls.Add(this.tbCh3Current4ChSimple, 1, 0);
            this.tlpCh3Ch4Current4ChSimple.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4Current4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4Current4ChSimple.Name = "tlpCh3Ch4Current4ChSimple";
            this.tlpCh3Ch4Current4ChSimple.RowCount = 1;
            this.tlpCh3Ch4Current4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4Current4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4Current4ChSimple.TabIndex = 1;

            //
            // tbCh4Current4ChSimple
            //
            this.tbCh4Current4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh4Current4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh4Current4ChSimple.Location = new System.Drawing.Point(237, 3);
            this.tbCh4Current4ChSimple.Name = "tbCh4Current4ChSimple";
            this.tbCh4Current4ChSimple.Size = new System.Drawing.Size(90, 21);
            this.tbCh4Current4ChSimple.TabIndex = 6;
            this.tbCh4Current4ChSimple.TextChanged += new System.EventHandler(this.tbCh4Current4ChSimple_TextChanged);
        }
    }
}

namespace SmartKeyTool
{
    partial class DmxDevicePanel
    {
        private void InitializeComponentPart4()
        {
            this.tlpLogicalCoolest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalCoolest2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLogicalCoolest2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpLogicalCoolest2Ch.TabIndex = 53;
            // 
            // tbLogicalCool2Ch
            // 
            this.tbLogicalCool2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLogicalCool2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbLogicalCool2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbLogicalCool2Ch.Name = "tbLogicalCool2Ch";
            this.tbLogicalCool2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbLogicalCool2Ch.TabIndex = 3;
            // 
            // labLogicalCoolest2Ch
            // 
            this.labLogicalCoolest2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labLogicalCoolest2Ch.AutoSize = true;
            this.labLogicalCoolest2Ch.Location = new System.Drawing.Point(3, 7);
            this.labLogicalCoolest2Ch.Name = "labLogicalCoolest2Ch";
            this.labLogicalCoolest2Ch.Size = new System.Drawing.Size(143, 12);
            this.labLogicalCoolest2Ch.TabIndex = 2;
            this.labLogicalCoolest2Ch.Text = "CCT Logical Coolest(K):";
            // 
            // tlpCh1PowerOnLevel2Ch
            // 
            this.tlpCh1PowerOnLevel2Ch.ColumnCount = 2;
            this.tlpCh1PowerOnLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpCh1PowerOnLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpCh1PowerOnLevel2Ch.Controls.Add(this.tbCh1PowerOnSet2Ch, 0, 0);
            this.tlpCh1PowerOnLevel2Ch.Controls.Add(this.labCh1PowerOnLevel2Ch, 0, 0);
            this.tlpCh1PowerOnLevel2Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpCh1PowerOnLevel2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1PowerOnLevel2Ch.Name = "tlpCh1PowerOnLevel2Ch";
            this.tlpCh1PowerOnLevel2Ch.RowCount = 1;
            this.tlpCh1PowerOnLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1PowerOnLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpCh1PowerOnLevel2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1PowerOnLevel2Ch.TabIndex = 57;
            // 
            // tbCh1PowerOnSet2Ch
            // 
            this.tbCh1PowerOnSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh1PowerOnSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbCh1PowerOnSet2Ch.Name = "tbCh1PowerOnSet2Ch";
            this.tbCh1PowerOnSet2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCh1PowerOnSet2Ch.TabIndex = 2;
            // 
            // labCh1PowerOnLevel2Ch
            // 
            this.labCh1PowerOnLevel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1PowerOnLevel2Ch.AutoSize = true;
            this.labCh1PowerOnLevel2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1PowerOnLevel2Ch.Name = "labCh1PowerOnLevel2Ch";
            this.labCh1PowerOnLevel2Ch.Size = new System.Drawing.Size(137, 12);
            this.labCh1PowerOnLevel2Ch.TabIndex = 0;
            this.labCh1PowerOnLevel2Ch.Text = "Ch1 Power On Level(%):";
            // 
            // tlpCh2PowerOnLevel2Ch
            // 
            this.tlpCh2PowerOnLevel2Ch.ColumnCount = 2;
            this.tlpCh2PowerOnLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2PowerOnLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2PowerOnLevel2Ch.Controls.Add(this.tbCh2PowerOnSet2Ch, 0, 0);
            this.tlpCh2PowerOnLevel2Ch.Controls.Add(this.labCh2PowerOnLevel2Ch, 0, 0);
            this.tlpCh2PowerOnLevel2Ch.Location = new System.Drawing.Point(3, 135);
            this.tlpCh2PowerOnLevel2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2PowerOnLevel2Ch.Name = "tlpCh2PowerOnLevel2Ch";
            this.tlpCh2PowerOnLevel2Ch.RowCount = 1;
            this.tlpCh2PowerOnLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2PowerOnLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2PowerOnLevel2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2PowerOnLevel2Ch.TabIndex = 56;
            // 
            // tbCh2PowerOnSet2Ch
            // 
            this.tbCh2PowerOnSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh2PowerOnSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbCh2PowerOnSet2Ch.Name = "tbCh2PowerOnSet2Ch";
            this.tbCh2PowerOnSet2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCh2PowerOnSet2Ch.TabIndex = 2;
            // 
            // labCh2PowerOnLevel2Ch
            // 
            this.labCh2PowerOnLevel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2PowerOnLevel2Ch.AutoSize = true;
            this.labCh2PowerOnLevel2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh2PowerOnLevel2Ch.Name = "labCh2PowerOnLevel2Ch";
            this.labCh2PowerOnLevel2Ch.Size = new System.Drawing.Size(137, 12);
            this.labCh2PowerOnLevel2Ch.TabIndex = 0;
            this.labCh2PowerOnLevel2Ch.Text = "Ch2 Power On Level(%):";
            // 
            // tlpPowerOnCt2Ch
            // 
            this.tlpPowerOnCt2Ch.ColumnCount = 2;
            this.tlpPowerOnCt2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPowerOnCt2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPowerOnCt2Ch.Controls.Add(this.labPowerOnCt2Ch, 0, 0);
            this.tlpPowerOnCt2Ch.Controls.Add(this.tbPowerOnCt2Ch, 1, 0);
            this.tlpPowerOnCt2Ch.Location = new System.Drawing.Point(3, 162);
            this.tlpPowerOnCt2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPowerOnCt2Ch.Name = "tlpPowerOnCt2Ch";
            this.tlpPowerOnCt2Ch.RowCount = 1;
            this.tlpPowerOnCt2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPowerOnCt2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPowerOnCt2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPowerOnCt2Ch.TabIndex = MaxVBusVoltage;
            // 
            // labPowerOnCt2Ch
            // 
            this.labPowerOnCt2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPowerOnCt2Ch.AutoSize = true;
            this.labPowerOnCt2Ch.Location = new System.Drawing.Point(3, 7);
            this.labPowerOnCt2Ch.Name = "labPowerOnCt2Ch";
            this.labPowerOnCt2Ch.Size = new System.Drawing.Size(95, 12);
            this.labPowerOnCt2Ch.TabIndex = 0;
            this.labPowerOnCt2Ch.Text = "Power On CT(K):";
            // 
            // tbPowerOnCt2Ch
            // 
            this.tbPowerOnCt2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPowerOnCt2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbPowerOnCt2Ch.Name = "tbPowerOnCt2Ch";
            this.tbPowerOnCt2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbPowerOnCt2Ch.TabIndex = 1;
            // 
            // tlpCh1SignalLostSet2Ch
            // 
            this.tlpCh1SignalLostSet2Ch.ColumnCount = 2;
            this.tlpCh1SignalLostSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1SignalLostSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1SignalLostSet2Ch.Controls.Add(this.cbCh1SignalLostSet2Ch, 0, 0);
            this.tlpCh1SignalLostSet2Ch.Controls.Add(this.labCh1SignalLost2Ch, 0, 0);
            this.tlpCh1SignalLostSet2Ch.Location = new System.Drawing.Point(3, 189);
            this.tlpCh1SignalLostSet2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1SignalLostSet2Ch.Name = "tlpCh1SignalLostSet2Ch";
            this.tlpCh1SignalLostSet2Ch.RowCount = 1;
            this.tlpCh1SignalLostSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1SignalLostSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1SignalLostSet2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1SignalLostSet2Ch.TabIndex = 65;
            // 
            // cbCh1SignalLostSet2Ch
            // 
            this.cbCh1SignalLostSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1SignalLostSet2Ch.FormattingEnabled = true;
            this.cbCh1SignalLostSet2Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh1SignalLostSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh1SignalLostSet2Ch.Name = "cbCh1SignalLostSet2Ch";
            this.cbCh1SignalLostSet2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh1SignalLostSet2Ch.TabIndex = 31;
            // 
            // labCh1SignalLost2Ch
            // 
            this.labCh1SignalLost2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1SignalLost2Ch.AutoSize = true;
            this.labCh1SignalLost2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1SignalLost2Ch.Name = "labCh1SignalLost2Ch";
            this.labCh1SignalLost2Ch.Size = new System.Drawing.Size(155, 12);
            this.labCh1SignalLost2Ch.TabIndex = 0;
            this.labCh1SignalLost2Ch.Text = "Ch1 Signal Lost Level(%):";
            // 
            // tlpCh2SignalLostSet2Ch
            // 
            this.tlpCh2SignalLostSet2Ch.ColumnCount = 2;
            this.tlpCh2SignalLostSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2SignalLostSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2SignalLostSet2Ch.Controls.Add(this.cbCh2SignalLostSet2Ch, 0, 0);
            this.tlpCh2SignalLostSet2Ch.Controls.Add(this.labCh2SignalLost2Ch, 0, 0);
            this.tlpCh2SignalLostSet2Ch.Location = new System.Drawing.Point(3, 216);
            this.tlpCh2SignalLostSet2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2SignalLostSet2Ch.Name = "tlpCh2SignalLostSet2Ch";
            this.tlpCh2SignalLostSet2Ch.RowCount = 1;
            this.tlpCh2SignalLostSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2SignalLostSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2SignalLostSet2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2SignalLostSet2Ch.TabIndex = 64;
            // 
            // cbCh2SignalLostSet2Ch
            // 
            this.cbCh2SignalLostSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2SignalLostSet2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2SignalLostSet2Ch.FormattingEnabled = true;
            this.cbCh2SignalLostSet2Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh2SignalLostSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh2SignalLostSet2Ch.Name = "cbCh2SignalLostSet2Ch";
            this.cbCh2SignalLostSet2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh2SignalLostSet2Ch.TabIndex = 29;
            // 
            // labCh2SignalLost2Ch
            // 
            this.labCh2SignalLost2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2SignalLost2Ch.AutoSize = true;
            this.labCh2SignalLost2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh2SignalLost2Ch.Name = "labCh2SignalLost2Ch";
            this.labCh2SignalLost2Ch.Size = new System.Drawing.Size(155, 12);
            this.labCh2SignalLost2Ch.TabIndex = 0;
            this.labCh2SignalLost2Ch.Text = "Ch2 Signal Lost Level(%):";
            // 
            // tlpSignalLostCt2Ch
            // 
            this.tlpSignalLostCt2Ch.ColumnCount = 2;
            this.tlpSignalLostCt2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSignalLostCt2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSignalLostCt2Ch.Controls.Add(this.labFailureCt2Ch, 0, 0);
            this.tlpSignalLostCt2Ch.Controls.Add(this.cbSignalLostCt2Ch, 1, 0);
            this.tlpSignalLostCt2Ch.Location = new System.Drawing.Point(3, 243);
            this.tlpSignalLostCt2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpSignalLostCt2Ch.Name = "tlpSignalLostCt2Ch";
            this.tlpSignalLostCt2Ch.RowCount = 1;
            this.tlpSignalLostCt2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSignalLostCt2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSignalLostCt2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpSignalLostCt2Ch.TabIndex = 62;
            // 
            // labFailureCt2Ch
            // 
            this.labFailureCt2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFailureCt2Ch.AutoSize = true;
            this.labFailureCt2Ch.Location = new System.Drawing.Point(3, 7);
            this.labFailureCt2Ch.Name = "labFailureCt2Ch";
            this.labFailureCt2Ch.Size = new System.Drawing.Size(89, 12);
            this.labFailureCt2Ch.TabIndex = 0;
            this.labFailureCt2Ch.Text = "Failure CT(K):";
            // 
            // cbSignalLostCt2Ch
            // 
            this.cbSignalLostCt2Ch.FormattingEnabled = true;
            this.cbSignalLostCt2Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbSignalLostCt2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbSignalLostCt2Ch.Name = "cbSignalLostCt2Ch";
            this.cbSignalLostCt2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbSignalLostCt2Ch.TabIndex = 1;
            // 
            // tlpDelayTime2Ch
            // 
            this.tlpDelayTime2Ch.ColumnCount = 2;
            this.tlpDelayTime2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime2Ch.Controls.Add(this.tbDelayTime2Ch, 0, 0);
            this.tlpDelayTime2Ch.Controls.Add(this.labDelayTime2Ch, 0, 0);
            this.tlpDelayTime2Ch.Location = new System.Drawing.Point(3, 270);
            this.tlpDelayTime2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDelayTime2Ch.Name = "tlpDelayTime2Ch";
            this.tlpDelayTime2Ch.RowCount = 1;
            this.tlpDelayTime2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDelayTime2Ch.TabIndex = 63;
            // 
            // tbDelayTime2Ch
            // 
            this.tbDelayTime2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDelayTime2Ch.Name = "tbDelayTime2Ch";
            this.tbDelayTime2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDelayTime2Ch.TabIndex = 2;
            // 
            // labDelayTime2Ch
            // 
            this.labDelayTime2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDelayTime2Ch.AutoSize = true;
            this.labDelayTime2Ch.Location = new System.Drawing.Point(3, 7);
            this.labDelayTime2Ch.Name = "labDelayTime2Ch";
            this.labDelayTime2Ch.Size = new System.Drawing.Size(89, 12);
            this.labDelayTime2Ch.TabIndex = 0;
            this.labDelayTime2Ch.Text = "Delay Time(ms)";
            // 
            // tlpStartTimeForTriple
            // 
            this.tlpStartTimeForTriple.ColumnCount = 2;
            this.tlpStartTimeForTriple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStartTimeForTriple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStartTimeForTriple.Controls.Add(this.txt_startTime, 0, 0);
            this.tlpStartTimeForTriple.Controls.Add(this.lbl_startTimeForTriple, 0, 0);
            this.tlpStartTimeForTriple.Location = new System.Drawing.Point(3, 297);
            this.tlpStartTimeForTriple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpStartTimeForTriple.Name = "tlpStartTimeForTriple";
            this.tlpStartTimeForTriple.RowCount = 1;
            this.tlpStartTimeForTriple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStartTimeForTriple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStartTimeForTriple.Size = new System.Drawing.Size(330, 27);
            this.tlpStartTimeForTriple.TabIndex = 66;
            this.tlpStartTimeForTriple.Visible = false;
            // 
            // txt_startTime
            // 
            this.txt_startTime.Location = new System.Drawing.Point(168, 3);
            this.txt_startTime.Name = "txt_startTime";
            this.txt_startTime.Size = new System.Drawing.Size(159, 21);
            this.txt_startTime.TabIndex = 2;
            this.txt_startTime.TextChanged += new System.EventHandler(this.txt_startTime_TextChanged);
            // 
            // lbl_startTimeForTriple
            // 
            this.lbl_startTimeForTriple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_startTimeForTriple.AutoSize = true;
            this.lbl_startTimeForTriple.Location = new System.Drawing.Point(3, 7);
            this.lbl_startTimeForTriple.Name = "lbl_startTimeForTriple";
            this.lbl_startTimeForTriple.Size = new System.Drawing.Size(101, 12);
            this.lbl_startTimeForTriple.TabIndex = 0;
            this.lbl_startTimeForTriple.Text = "Startup Time(ms)";
            // 
            // gbRightUp2Ch
            // 
            this.gbRightUp2Ch.Controls.Add(this.flpRightUp2Ch);
            this.gbRightUp2Ch.Location = new System.Drawing.Point(354, -6);
            this.gbRightUp2Ch.Name = "gbRightUp2Ch";
            this.gbRightUp2Ch.Size = new System.Drawing.Size(342, 292);
            this.gbRightUp2Ch.TabIndex = 54;
            this.gbRightUp2Ch.TabStop = false;
            this.gbRightUp2Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpRightUp2Ch
            // 
            this.flpRightUp2Ch.Controls.Add(this.tlpPersonality2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpBitCtrl2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpDmxStartAddress2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpDeviceLabel2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpCh1Curve2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpCh2Curve2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpCh1MinLevel2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpCh2MinLevel2Ch);
            this.flpRightUp2Ch.Controls.Add(this.tlpNtc2Ch);
            this.flpRightUp2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRightUp2Ch.Location = new System.Drawing.Point(3, 17);
            this.flpRightUp2Ch.Name = "flpRightUp2Ch";
            this.flpRightUp2Ch.Size = new System.Drawing.Size(336, 272);
            this.flpRightUp2Ch.TabIndex = 1;
            // 
            // tlpPersonality2Ch
            // 
            this.tlpPersonality2Ch.ColumnCount = 2;
            this.tlpPersonality2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonality2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonality2Ch.Controls.Add(this.cbPersonality2Ch, 1, 0);
            this.tlpPersonality2Ch.Controls.Add(this.btnPersonality, 0, 1);
            this.tlpPersonality2Ch.Controls.Add(this.labPersonality2Ch, 0, 0);
            this.tlpPersonality2Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpPersonality2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPersonality2Ch.Name = "tlpPersonality2Ch";
            this.tlpPersonality2Ch.RowCount = 2;
            this.tlpPersonality2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpPersonality2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPersonality2Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpPersonality2Ch.TabIndex = 0;
            // 
            // cbPersonality2Ch
            // 
            this.cbPersonality2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPersonality2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPersonality2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPersonality2Ch.FormattingEnabled = true;
            this.cbPersonality2Ch.Location = new System.Drawing.Point(169, 3);
            this.cbPersonality2Ch.Name = "cbPersonality2Ch";
            this.cbPersonality2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbPersonality2Ch.TabIndex = 2;
            this.cbPersonality2Ch.SelectedIndexChanged += new System.EventHandler(this.personalityComboBox_SelectedIndexChanged);
            // 
            // btnPersonality
            // 
            this.btnPersonality.Location = new System.Drawing.Point(3, MinVBusVoltage);
            this.btnPersonality.Name = "btnPersonality";
            this.btnPersonality.Size = new System.Drawing.Size(159, 21);
            this.btnPersonality.TabIndex = MinVBusVoltage;
            this.btnPersonality.Text = "Personality:";
            this.btnPersonality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPersonality.UseVisualStyleBackColor = true;
            this.btnPersonality.Visible = false;
            // 
            // labPersonality2Ch
            // 
            this.labPersonality2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPersonality2Ch.AutoSize = true;
            this.labPersonality2Ch.Location = new System.Drawing.Point(3, 7);
            this.labPersonality2Ch.Name = "labPersonality2Ch";
            this.labPersonality2Ch.Size = new System.Drawing.Size(77, 12);
            this.labPersonality2Ch.TabIndex = 31;
            this.labPersonality2Ch.Text = "Personality:";
            // 
            // tlpBitCtrl2Ch
            // 
            this.tlpBitCtrl2Ch.ColumnCount = 2;
            this.tlpBitCtrl2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitCtrl2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitCtrl2Ch.Controls.Add(this.cbBitControl2Ch, 0, 0);
            this.tlpBitCtrl2Ch.Controls.Add(this.labBitControl2Ch, 0, 0);
            this.tlpBitCtrl2Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpBitCtrl2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpBitCtrl2Ch.Name = "tlpBitCtrl2Ch";
            this.tlpBitCtrl2Ch.RowCount = 1;
            this.tlpBitCtrl2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpBitCtrl2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBitCtrl2Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpBitCtrl2Ch.TabIndex = 8;
            // 
            // cbBitControl2Ch
            // 
            this.cbBitControl2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBitControl2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitControl2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBitControl2Ch.FormattingEnabled = true;
            this.cbBitControl2Ch.Items.AddRange(new object[] {
            "16 Bit",
            "8 Bit"});
            this.cbBitControl2Ch.Location = new System.Drawing.Point(169, 3);
            this.cbBitControl2Ch.Name = "cbBitControl2Ch";
            this.cbBitControl2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbBitControl2Ch.TabIndex = 2;
            this.cbBitControl2Ch.SelectedValueChanged += new System.EventHandler(this.cbBitControl_SelectedValueChanged);
            // 
            // labBitControl2Ch
            // 
            this.labBitControl2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labBitControl2Ch.AutoSize = true;
            this.labBitControl2Ch.Location = new System.Drawing.Point(3, 7);
            this.labBitControl2Ch.Name = "labBitControl2Ch";
            this.labBitControl2Ch.Size = new System.Drawing.Size(77, 12);
            this.labBitControl2Ch.TabIndex = 1;
            this.labBitControl2Ch.Text = "Bit Control:";
            // 
            // tlpDmxStartAddress2Ch
            // 
            this.tlpDmxStartAddress2Ch.ColumnCount = 2;
            this.tlpDmxStartAddress2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress2Ch.Controls.Add(this.tbDmxStartAddress2Ch, 0, 0);
            this.tlpDmxStartAddress2Ch.Controls.Add(this.labDmxStartAddress2Ch, 0, 0);
            this.tlpDmxStartAddress2Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpDmxStartAddress2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDmxStartAddress2Ch.Name = "tlpDmxStartAddress2Ch";
            this.tlpDmxStartAddress2Ch.RowCount = 1;
            this.tlpDmxStartAddress2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress2Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpDmxStartAddress2Ch.TabIndex = 1;
            // 
            // tbDmxStartAddress2Ch
            // 
            this.tbDmxStartAddress2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDmxStartAddress2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDmxStartAddress2Ch.Location = new System.Drawing.Point(169, 3);
            this.tbDmxStartAddress2Ch.Name = "tbDmxStartAddress2Ch";
            this.tbDmxStartAddress2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDmxStartAddress2Ch.TabIndex = 32;
            this.tbDmxStartAddress2Ch.TextChanged += new System.EventHandler(this.tbDmxStartAddress_TextChanged);
            // 
            // labDmxStartAddress2Ch
            // 
            this.labDmxStartAddress2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDmxStartAddress2Ch.AutoSize = true;
            this.labDmxStartAddress2Ch.Location = new System.Drawing.Point(3, 7);
            this.labDmxStartAddress2Ch.Name = "labDmxStartAddress2Ch";
            this.labDmxStartAddress2Ch.Size = new System.Drawing.Size(113, 12);
            this.labDmxStartAddress2Ch.TabIndex = 31;
            this.labDmxStartAddress2Ch.Text = "Dmx Start Address:";
            // 
            // tlpDeviceLabel2Ch
            // 
            this.tlpDeviceLabel2Ch.ColumnCount = 2;
            this.tlpDeviceLabel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel2Ch.Controls.Add(this.tbDeviceLabel2Ch, 0, 0);
            this.tlpDeviceLabel2Ch.Controls.Add(this.labDeviceLabel2Ch, 0, 0);
            this.tlpDeviceLabel2Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpDeviceLabel2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceLabel2Ch.Name = "tlpDeviceLabel2Ch";
            this.tlpDeviceLabel2Ch.RowCount = 1;
            this.tlpDeviceLabel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceLabel2Ch.TabIndex = 2;
            // 
            // tbDeviceLabel2Ch
            // 
            this.tbDeviceLabel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceLabel2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceLabel2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceLabel2Ch.Name = "tbDeviceLabel2Ch";
            this.tbDeviceLabel2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceLabel2Ch.TabIndex = MinVBusVoltage;
            // 
            // labDeviceLabel2Ch
            // 
            this.labDeviceLabel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceLabel2Ch.AutoSize = true;
            this.labDeviceLabel2Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceLabel2Ch.Name = "labDeviceLabel2Ch";
            this.labDeviceLabel2Ch.Size = new System.Drawing.Size(83, 12);
            this.labDeviceLabel2Ch.TabIndex = 29;
            this.labDeviceLabel2Ch.Text = "Device Label:";
            // 
            // tlpCh1Curve2Ch
            // 
            this.tlpCh1Curve2Ch.ColumnCount = 2;
            this.tlpCh1Curve2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Curve2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Curve2Ch.Controls.Add(this.cbCh1Curve2Ch, 0, 0);
            this.tlpCh1Curve2Ch.Controls.Add(this.labCh1CurveCh2, 0, 0);
            this.tlpCh1Curve2Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpCh1Curve2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Curve2Ch.Name = "tlpCh1Curve2Ch";
            this.tlpCh1Curve2Ch.RowCount = 1;
            this.tlpCh1Curve2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Curve2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Curve2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Curve2Ch.TabIndex = 59;
            // 
            // cbCh1Curve2Ch
            // 
            this.cbCh1Curve2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1Curve2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh1Curve2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1Curve2Ch.FormattingEnabled = true;
            this.cbCh1Curve2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh1Curve2Ch.Name = "cbCh1Curve2Ch";
            this.cbCh1Curve2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh1Curve2Ch.TabIndex = 29;
            // 
            // labCh1CurveCh2
            // 
            this.labCh1CurveCh2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1CurveCh2.AutoSize = true;
            this.labCh1CurveCh2.Location = new System.Drawing.Point(3, 7);
            this.labCh1CurveCh2.Name = "labCh1CurveCh2";
            this.labCh1CurveCh2.Size = new System.Drawing.Size(65, 12);
            this.labCh1CurveCh2.TabIndex = 0;
            this.labCh1CurveCh2.Text = "Ch1 Curve:";
            // 
            // tlpCh2Curve2Ch
            // 
            this.tlpCh2Curve2Ch.ColumnCount = 2;
            this.tlpCh2Curve2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Curve2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Curve2Ch.Controls.Add(this.cbCh2Curve2Ch, 0, 0);
            this.tlpCh2Curve2Ch.Controls.Add(this.labCh2CurveCh2, 0, 0);
            this.tlpCh2Curve2Ch.Location = new System.Drawing.Point(3, 135);
            this.tlpCh2Curve2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2Curve2Ch.Name = "tlpCh2Curve2Ch";
            this.tlpCh2Curve2Ch.RowCount = 1;
            this.tlpCh2Curve2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Curve2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Curve2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2Curve2Ch.TabIndex = MaxVBusVoltage;
            // 
            // cbCh2Curve2Ch
            // 
            this.cbCh2Curve2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2Curve2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh2Curve2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2Curve2Ch.FormattingEnabled = true;
            this.cbCh2Curve2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh2Curve2Ch.Name = "cbCh2Curve2Ch";
            this.cbCh2Curve2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh2Curve2Ch.TabIndex = 29;
            // 
            // labCh2CurveCh2
            // 
            this.labCh2CurveCh2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2CurveCh2.AutoSize = true;
            this.labCh2CurveCh2.Location = new System.Drawing.Point(3, 7);
            this.labCh2CurveCh2.Name = "labCh2CurveCh2";
            this.labCh2CurveCh2.Size = new System.Drawing.Size(65, 12);
            this.labCh2CurveCh2.TabIndex = 0;
            this.labCh2CurveCh2.Text = "Ch2 Curve:";
            // 
            // tlpCh1MinLevel2Ch
            // 
            this.tlpCh1MinLevel2Ch.ColumnCount = 2;
            this.tlpCh1MinLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1MinLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1MinLevel2Ch.Controls.Add(this.dudCh1MinLevel2Ch, 0, 0);
            this.tlpCh1MinLevel2Ch.Controls.Add(this.labCh1MinLevel2Ch, 0, 0);
            this.tlpCh1MinLevel2Ch.Location = new System.Drawing.Point(3, 162);
            this.tlpCh1MinLevel2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1MinLevel2Ch.Name = "tlpCh1MinLevel2Ch";
            this.tlpCh1MinLevel2Ch.RowCount = 1;
            this.tlpCh1MinLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1MinLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1MinLevel2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1MinLevel2Ch.TabIndex = 61;
            // 
            // dudCh1MinLevel2Ch
            // 
            this.dudCh1MinLevel2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh1MinLevel2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh1MinLevel2Ch.Location = new System.Drawing.Point(168, 3);
            this.dudCh1MinLevel2Ch.Name = "dudCh1MinLevel2Ch";
            this.dudCh1MinLevel2Ch.Size = new System.Drawing.Size(159, 21);
            this.dudCh1MinLevel2Ch.TabIndex = 2;
            this.dudCh1MinLevel2Ch.Text = "100";
            // 
            // labCh1MinLevel2Ch
            // 
            this.labCh1MinLevel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1MinLevel2Ch.AutoSize = true;
            this.labCh1MinLevel2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1MinLevel2Ch.Name = "labCh1MinLevel2Ch";
            this.labCh1MinLevel2Ch.Size = new System.Drawing.Size(107, 12);
            this.labCh1MinLevel2Ch.TabIndex = 0;
            this.labCh1MinLevel2Ch.Text = "Ch1 Min Level(%):";
            // 
            // tlpCh2MinLevel2Ch
            // 
            this.tlpCh2MinLevel2Ch.ColumnCount = 2;
            this.tlpCh2MinLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2MinLevel2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2MinLevel2Ch.Controls.Add(this.dudCh2MinLevel2Ch, 0, 0);
            this.tlpCh2MinLevel2Ch.Controls.Add(this.labCh2MinLevel2Ch, 0, 0);
            this.tlpCh2MinLevel2Ch.Location = new System.Drawing.Point(3, 189);
            this.tlpCh2MinLevel2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2MinLevel2Ch.Name = "tlpCh2MinLevel2Ch";
            this.tlpCh2MinLevel2Ch.RowCount = 1;
            this.tlpCh2MinLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2MinLevel2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2MinLevel2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2MinLevel2Ch.TabIndex = 62;
            // 
            // dudCh2MinLevel2Ch
            // 
            this.dudCh2MinLevel2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh2MinLevel2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh2MinLevel2Ch.Location = new System.Drawing.Point(168, 3);
            this.dudCh2MinLevel2Ch.Name = "dudCh2MinLevel2Ch";
            this.dudCh2MinLevel2Ch.Size = new System.Drawing.Size(159, 21);
            this.dudCh2MinLevel2Ch.TabIndex = 2;
            this.dudCh2MinLevel2Ch.Text = "domainUpDown1";
            // 
            // labCh2MinLevel2Ch
            // 
            this.labCh2MinLevel2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2MinLevel2Ch.AutoSize = true;
            this.labCh2MinLevel2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh2MinLevel2Ch.Name = "labCh2MinLevel2Ch";
            this.labCh2MinLevel2Ch.Size = new System.Drawing.Size(107, 12);
            this.labCh2MinLevel2Ch.TabIndex = 0;
            this.labCh2MinLevel2Ch.Text = "Ch2 Min Level(%):";
            // 
            // tlpNtc2Ch
            // 
            this.tlpNtc2Ch.ColumnCount = 2;
            this.tlpNtc2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc2Ch.Controls.Add(this.label29, 0, 0);
            this.tlpNtc2Ch.Controls.Add(this.nudNtc2Ch, 1, 0);
            this.tlpNtc2Ch.Location = new System.Drawing.Point(3, 219);
            this.tlpNtc2Ch.Name = "tlpNtc2Ch";
            this.tlpNtc2Ch.RowCount = 1;
            this.tlpNtc2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc2Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpNtc2Ch.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 7);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "NTC:";
            // 
            // nudNtc2Ch
            // 
            this.nudNtc2Ch.Location = new System.Drawing.Point(169, 3);
            this.nudNtc2Ch.Maximum = new decimal(new int[] {
            LEVEL_MAX,
            0,
            0,
            0});
            this.nudNtc2Ch.Name = "nudNtc2Ch";
            this.nudNtc2Ch.Size = new System.Drawing.Size(159, 21);
            this.nudNtc2Ch.TabIndex = 1;
            // 
            // gbLeftUp2Ch
            // 
            this.gbLeftUp2Ch.Controls.Add(this.flpLeftUp2Ch);
            this.gbLeftUp2Ch.Location = new System.Drawing.Point(3, -6);
            this.gbLeftUp2Ch.Name = "gbLeftUp2Ch";
            this.gbLeftUp2Ch.Size = new System.Drawing.Size(342, 292);
            this.gbLeftUp2Ch.TabIndex = 53;
            this.gbLeftUp2Ch.TabStop = false;
            this.gbLeftUp2Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpLeftUp2Ch
            // 
            this.flpLeftUp2Ch.Controls.Add(this.tlpFirmwareVersion2Ch);
            this.flpLeftUp2Ch.Controls.Add(this.tlpDeviceDescription2Ch);
            this.flpLeftUp2Ch.Controls.Add(this.tlpFootPrint2Ch);
            this.flpLeftUp2Ch.Controls.Add(this.tlpDeviceModelId2Ch);
            this.flpLeftUp2Ch.Controls.Add(this.tlpUId2Ch);
            this.flpLeftUp2Ch.Controls.Add(this.tlpManufacturer2Ch);
            this.flpLeftUp2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLeftUp2Ch.Location = new System.Drawing.Point(3, 17);
            this.flpLeftUp2Ch.Name = "flpLeftUp2Ch";
            this.flpLeftUp2Ch.Size = new System.Drawing.Size(336, 272);
            this.flpLeftUp2Ch.TabIndex = 0;
            // 
            // tlpFirmwareVersion2Ch
            // 
            this.tlpFirmwareVersion2Ch.ColumnCount = 2;
            this.tlpFirmwareVersion2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareVersion2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareVersion2Ch.Controls.Add(this.labFirmwareVersion2Ch, 0, 0);
            this.tlpFirmwareVersion2Ch.Controls.Add(this.tbFirmwareVersion2Ch, 1, 0);
            this.tlpFirmwareVersion2Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpFirmwareVersion2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFirmwareVersion2Ch.Name = "tlpFirmwareVersion2Ch";
            this.tlpFirmwareVersion2Ch.RowCount = 1;
            this.tlpFirmwareVersion2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFirmwareVersion2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFirmwareVersion2Ch.TabIndex = 0;
            // 
            // labFirmwareVersion2Ch
            // 
            this.labFirmwareVersion2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFirmwareVersion2Ch.AutoSize = true;
            this.labFirmwareVersion2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFirmwareVersion2Ch.Location = new System.Drawing.Point(3, 7);
            this.labFirmwareVersion2Ch.Name = "labFirmwareVersion2Ch";
            this.labFirmwareVersion2Ch.Size = new System.Drawing.Size(107, 12);
            this.labFirmwareVersion2Ch.TabIndex = 0;
            this.labFirmwareVersion2Ch.Text = "Firmware Version:";
            // 
            // tbFirmwareVersion2Ch
            // 
            this.tbFirmwareVersion2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFirmwareVersion2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbFirmwareVersion2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbFirmwareVersion2Ch.Name = "tbFirmwareVersion2Ch";
            this.tbFirmwareVersion2Ch.ReadOnly = true;
            this.tbFirmwareVersion2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbFirmwareVersion2Ch.TabIndex = 1;
            // 
            // tlpDeviceDescription2Ch
            // 
            this.tlpDeviceDescription2Ch.ColumnCount = 2;
            this.tlpDeviceDescription2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription2Ch.Controls.Add(this.labDeviceDescription2Ch, 0, 0);
            this.tlpDeviceDescription2Ch.Controls.Add(this.tbDeviceDesc2Ch, 1, 0);
            this.tlpDeviceDescription2Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpDeviceDescription2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceDescription2Ch.Name = "tlpDeviceDescription2Ch";
            this.tlpDeviceDescription2Ch.RowCount = 1;
            this.tlpDeviceDescription2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceDescription2Ch.TabIndex = 0;
            // 
            // labDeviceDescription2Ch
            // 
            this.labDeviceDescription2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceDescription2Ch.AutoSize = true;
            this.labDeviceDescription2Ch.Font = new System.Drawing.Font("宋体", 9F);
            this.labDeviceDescription2Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceDescription2Ch.Name = "labDeviceDescription2Ch";
            this.labDeviceDescription2Ch.Size = new System.Drawing.Size(119, 12);
            this.labDeviceDescription2Ch.TabIndex = 18;
            this.labDeviceDescription2Ch.Text = "Device Description:";
            // 
            // tbDeviceDesc2Ch
            // 
            this.tbDeviceDesc2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceDesc2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceDesc2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceDesc2Ch.Name = "tbDeviceDesc2Ch";
            this.tbDeviceDesc2Ch.ReadOnly = true;
            this.tbDeviceDesc2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceDesc2Ch.TabIndex = 19;
            // 
            // tlpFootPrint2Ch
            // 
            this.tlpFootPrint2Ch.ColumnCount = 2;
            this.tlpFootPrint2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint2Ch.Controls.Add(this.labFootPrint2Ch, 0, 0);
            this.tlpFootPrint2Ch.Controls.Add(this.tbfootPrint2Ch, 1, 0);
            this.tlpFootPrint2Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpFootPrint2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFootPrint2Ch.Name = "tlpFootPrint2Ch";
            this.tlpFootPrint2Ch.RowCount = 1;
            this.tlpFootPrint2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFootPrint2Ch.TabIndex = 1;
            // 
            // labFootPrint2Ch
            // 
            this.labFootPrint2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFootPrint2Ch.AutoSize = true;
            this.labFootPrint2Ch.Location = new System.Drawing.Point(3, 7);
            this.labFootPrint2Ch.Name = "labFootPrint2Ch";
            this.labFootPrint2Ch.Size = new System.Drawing.Size(71, 12);
            this.labFootPrint2Ch.TabIndex = 20;
            this.labFootPrint2Ch.Text = "Foot Print:";
            // 
            // tbfootPrint2Ch
            // 
            this.tbfootPrint2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbfootPrint2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbfootPrint2Ch.Name = "tbfootPrint2Ch";
            this.tbfootPrint2Ch.ReadOnly = true;
            this.tbfootPrint2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbfootPrint2Ch.TabIndex = 21;
            // 
            // tlpDeviceModelId2Ch
            // 
            this.tlpDeviceModelId2Ch.ColumnCount = 2;
            this.tlpDeviceModelId2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId2Ch.Controls.Add(this.labDeviceModelId2Ch, 0, 0);
            this.tlpDeviceModelId2Ch.Controls.Add(this.tbDeviceModelId2Ch, 1, 0);
            this.tlpDeviceModelId2Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpDeviceModelId2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceModelId2Ch.Name = "tlpDeviceModelId2Ch";
            this.tlpDeviceModelId2Ch.RowCount = 1;
            this.tlpDeviceModelId2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceModelId2Ch.TabIndex = 2;
            // 
            // labDeviceModelId2Ch
            // 
            this.labDeviceModelId2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceModelId2Ch.AutoSize = true;
            this.labDeviceModelId2Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceModelId2Ch.Name = "labDeviceModelId2Ch";
            this.labDeviceModelId2Ch.Size = new System.Drawing.Size(101, 12);
            this.labDeviceModelId2Ch.TabIndex = 22;
            this.labDeviceModelId2Ch.Text = "Device Model Id:";
            // 
            // tbDeviceModelId2Ch
            // 
            this.tbDeviceModelId2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceModelId2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceModelId2Ch.Name = "tbDeviceModelId2Ch";
            this.tbDeviceModelId2Ch.ReadOnly = true;
            this.tbDeviceModelId2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceModelId2Ch.TabIndex = 23;
            // 
            // tlpUId2Ch
            // 
            this.tlpUId2Ch.ColumnCount = 2;
            this.tlpUId2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUId2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUId2Ch.Controls.Add(this.labUid2Ch, 0, 0);
            this.tlpUId2Ch.Controls.Add(this.tbUid2Ch, 1, 0);
            this.tlpUId2Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpUId2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpUId2Ch.Name = "tlpUId2Ch";
            this.tlpUId2Ch.RowCount = 1;
            this.tlpUId2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUId2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUId2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpUId2Ch.TabIndex = 3;
            // 
            // labUid2Ch
            // 
            this.labUid2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labUid2Ch.AutoSize = true;
            this.labUid2Ch.Location = new System.Drawing.Point(3, 7);
            this.labUid2Ch.Name = "labUid2Ch";
            this.labUid2Ch.Size = new System.Drawing.Size(29, 12);
            this.labUid2Ch.TabIndex = 28;
            this.labUid2Ch.Text = "UID:";
            // 
            // tbUid2Ch
            // 
            this.tbUid2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbUid2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbUid2Ch.Name = "tbUid2Ch";
            this.tbUid2Ch.ReadOnly = true;
            this.tbUid2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbUid2Ch.TabIndex = 29;
            // 
            // tlpManufacturer2Ch
            // 
            this.tlpManufacturer2Ch.ColumnCount = 2;
            this.tlpManufacturer2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer2Ch.Controls.Add(this.tbManufacture2Ch, 1, 0);
            this.tlpManufacturer2Ch.Controls.Add(this.labManufacturer2Ch, 0, 0);
            this.tlpManufacturer2Ch.Location = new System.Drawing.Point(3, 138);
            this.tlpManufacturer2Ch.Name = "tlpManufacturer2Ch";
            this.tlpManufacturer2Ch.RowCount = 1;
            this.tlpManufacturer2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpManufacturer2Ch.TabIndex = 4;
            // 
            // tbManufacture2Ch
            // 
            this.tbManufacture2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbManufacture2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbManufacture2Ch.Name = "tbManufacture2Ch";
            this.tbManufacture2Ch.ReadOnly = true;
            this.tbManufacture2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbManufacture2Ch.TabIndex = 27;
            // 
            // labManufacturer2Ch
            // 
            this.labManufacturer2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labManufacturer2Ch.AutoSize = true;
            this.labManufacturer2Ch.Location = new System.Drawing.Point(3, 7);
            this.labManufacturer2Ch.Name = "labManufacturer2Ch";
            this.labManufacturer2Ch.Size = new System.Drawing.Size(83, 12);
            this.labManufacturer2Ch.TabIndex = 26;
            this.labManufacturer2Ch.Text = "Manufacturer:";
            // 
            // gbLeftDown2Ch
            // 
            this.gbLeftDown2Ch.Controls.Add(this.flpLeftDown2Ch);
            this.gbLeftDown2Ch.Location = new System.Drawing.Point(3, 288);
            this.gbLeftDown2Ch.Name = "gbLeftDown2Ch";
            this.gbLeftDown2Ch.Size = new System.Drawing.Size(342, 331);
            this.gbLeftDown2Ch.TabIndex = 52;
            this.gbLeftDown2Ch.TabStop = false;
            this.gbLeftDown2Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpLeftDown2Ch
            // 
            this.flpLeftDown2Ch.Controls.Add(this.tlpCvOutputSet2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCvOutputVoltage2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCvOutputChangeLight2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh1Current2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh2Current2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh3Current3Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpFadeTime2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpAuxEnable2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh1OutputSet2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh2OutputSet2Ch);
            this.flpLeftDown2Ch.Controls.Add(this.tlpCh3OutputSet3Ch);
            this.flpLeftDown2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLeftDown2Ch.Location = new System.Drawing.Point(3, 17);
            this.flpLeftDown2Ch.Name = "flpLeftDown2Ch";
            this.flpLeftDown2Ch.Size = new System.Drawing.Size(336, 311);
            this.flpLeftDown2Ch.TabIndex = 41;
            // 
            // tlpCvOutputSet2Ch
            // 
            this.tlpCvOutputSet2Ch.ColumnCount = 2;
            this.tlpCvOutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputSet2Ch.Controls.Add(this.labOutputType2Ch, 0, 0);
            this.tlpCvOutputSet2Ch.Controls.Add(this.cbCvOutputSet2Ch, 1, 0);
            this.tlpCvOutputSet2Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCvOutputSet2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCvOutputSet2Ch.Name = "tlpCvOutputSet2Ch";
            this.tlpCvOutputSet2Ch.RowCount = 1;
            this.tlpCvOutputSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputSet2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCvOutputSet2Ch.TabIndex = 65;
            // 
            // labOutputType2Ch
            // 
            this.labOutputType2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labOutputType2Ch.AutoSize = true;
            this.labOutputType2Ch.Location = new System.Drawing.Point(3, 7);
            this.labOutputType2Ch.Name = "labOutputType2Ch";
            this.labOutputType2Ch.Size = new System.Drawing.Size(77, 12);
            this.labOutputType2Ch.TabIndex = 2;
            this.labOutputType2Ch.Text = "Output Type:";
            // 
            // cbCvOutputSet2Ch
            // 
            this.cbCvOutputSet2Ch.FormattingEnabled = true;
            this.cbCvOutputSet2Ch.Items.AddRange(new object[] {
            "Constant Current",
            "Constant Voltage"});
            this.cbCvOutputSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCvOutputSet2Ch.Name = "cbCvOutputSet2Ch";
            this.cbCvOutputSet2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCvOutputSet2Ch.TabIndex = 1;
            this.cbCvOutputSet2Ch.SelectedIndexChanged += new System.EventHandler(this.cbCvOutputSet_SelectedIndexChanged);
            // 
            // tlpCvOutputVoltage2Ch
            // 
            this.tlpCvOutputVoltage2Ch.ColumnCount = 2;
            this.tlpCvOutputVoltage2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputVoltage2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputVoltage2Ch.Controls.Add(this.labOutputVoltage2Ch, 0, 0);
            this.tlpCvOutputVoltage2Ch.Controls.Add(this.tbCvOutputVoltage2Ch, 1, 0);
            this.tlpCvOutputVoltage2Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCvOutputVoltage2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCvOutputVoltage2Ch.Name = "tlpCvOutputVoltage2Ch";
            this.tlpCvOutputVoltage2Ch.RowCount = 1;
            this.tlpCvOutputVoltage2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputVoltage2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputVoltage2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCvOutputVoltage2Ch.TabIndex = 66;
            // 
            // labOutputVoltage2Ch
            // 
            this.labOutputVoltage2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labOutputVoltage2Ch.AutoSize = true;
            this.labOutputVoltage2Ch.Location = new System.Drawing.Point(3, 7);
            this.labOutputVoltage2Ch.Name = "labOutputVoltage2Ch";
            this.labOutputVoltage2Ch.Size = new System.Drawing.Size(113, 12);
            this.labOutputVoltage2Ch.TabIndex = 0;
            this.labOutputVoltage2Ch.Text = "Output Voltage(V):";
            // 
            // tbCvOutputVoltage2Ch
            // 
            this.tbCvOutputVoltage2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbCvOutputVoltage2Ch.Location = new System.Drawing.Point(168, 3);
        }
    }
}

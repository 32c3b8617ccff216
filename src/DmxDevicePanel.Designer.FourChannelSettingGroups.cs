namespace SmartKeyTool
{
    public partial class DmxDevicePanel
    {
		private void InitializeComponentPart6()
        {
            this.labCh4SignalLostSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4SignalLostSet4Ch.AutoSize = true;
            this.labCh4SignalLostSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4SignalLostSet4Ch.Name = "labCh4SignalLostSet4Ch";
            this.labCh4SignalLostSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4SignalLostSet4Ch.TabIndex = 27;
            this.labCh4SignalLostSet4Ch.Text = "Address 4:";
            // 
            // labCh3SignalLostSet4Ch
            // 
            this.labCh3SignalLostSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3SignalLostSet4Ch.AutoSize = true;
            this.labCh3SignalLostSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3SignalLostSet4Ch.Name = "labCh3SignalLostSet4Ch";
            this.labCh3SignalLostSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3SignalLostSet4Ch.TabIndex = 27;
            this.labCh3SignalLostSet4Ch.Text = "Address 3:";
            // 
            // cbCh3SignalLostSet4Ch
            // 
            this.cbCh3SignalLostSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh3SignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh3SignalLostSet4Ch.FormattingEnabled = true;
            this.cbCh3SignalLostSet4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh3SignalLostSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh3SignalLostSet4Ch.Name = "cbCh3SignalLostSet4Ch";
            this.cbCh3SignalLostSet4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh3SignalLostSet4Ch.TabIndex = MinVBusVoltage;
            this.cbCh3SignalLostSet4Ch.Leave += new System.EventHandler(this.cbCh3SignalLostSet4Ch_Leave);
            // 
            // tlpSignalLostCt4Ch
            // 
            this.tlpSignalLostCt4Ch.ColumnCount = 2;
            this.tlpSignalLostCt4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tlpSignalLostCt4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tlpSignalLostCt4Ch.Controls.Add(this.labSignalLostCt4Ch, 0, 0);
            this.tlpSignalLostCt4Ch.Controls.Add(this.cbSignalLostCt4Ch, 1, 0);
            this.tlpSignalLostCt4Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpSignalLostCt4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpSignalLostCt4Ch.Name = "tlpSignalLostCt4Ch";
            this.tlpSignalLostCt4Ch.RowCount = 1;
            this.tlpSignalLostCt4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSignalLostCt4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpSignalLostCt4Ch.TabIndex = 63;
            // 
            // labSignalLostCt4Ch
            // 
            this.labSignalLostCt4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labSignalLostCt4Ch.AutoSize = true;
            this.labSignalLostCt4Ch.Location = new System.Drawing.Point(3, 7);
            this.labSignalLostCt4Ch.Name = "labSignalLostCt4Ch";
            this.labSignalLostCt4Ch.Size = new System.Drawing.Size(113, 12);
            this.labSignalLostCt4Ch.TabIndex = 0;
            this.labSignalLostCt4Ch.Text = "Signal Lost CT(K):";
            // 
            // cbSignalLostCt4Ch
            // 
            this.cbSignalLostCt4Ch.FormattingEnabled = true;
            this.cbSignalLostCt4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbSignalLostCt4Ch.Location = new System.Drawing.Point(165, 3);
            this.cbSignalLostCt4Ch.Name = "cbSignalLostCt4Ch";
            this.cbSignalLostCt4Ch.Size = new System.Drawing.Size(159, 20);
            this.cbSignalLostCt4Ch.TabIndex = 32;
            this.cbSignalLostCt4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // tlpSignalLostTime4Ch
            // 
            this.tlpSignalLostTime4Ch.ColumnCount = 2;
            this.tlpSignalLostTime4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tlpSignalLostTime4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tlpSignalLostTime4Ch.Controls.Add(this.tbDelayTime4Ch, 0, 0);
            this.tlpSignalLostTime4Ch.Controls.Add(this.labDelayTime4Ch, 0, 0);
            this.tlpSignalLostTime4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlpSignalLostTime4Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpSignalLostTime4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpSignalLostTime4Ch.Name = "tlpSignalLostTime4Ch";
            this.tlpSignalLostTime4Ch.RowCount = 1;
            this.tlpSignalLostTime4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSignalLostTime4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpSignalLostTime4Ch.TabIndex = 12;
            // 
            // tbDelayTime4Ch
            // 
            this.tbDelayTime4Ch.Location = new System.Drawing.Point(165, 3);
            this.tbDelayTime4Ch.Name = "tbDelayTime4Ch";
            this.tbDelayTime4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDelayTime4Ch.TabIndex = 33;
            // 
            // labDelayTime4Ch
            // 
            this.labDelayTime4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDelayTime4Ch.AutoSize = true;
            this.labDelayTime4Ch.Location = new System.Drawing.Point(3, 7);
            this.labDelayTime4Ch.Name = "labDelayTime4Ch";
            this.labDelayTime4Ch.Size = new System.Drawing.Size(101, 12);
            this.labDelayTime4Ch.TabIndex = 0;
            this.labDelayTime4Ch.Text = "Delay Time (ms):";
            // 
            // gbCctSetting4Ch
            // 
            this.gbCctSetting4Ch.Controls.Add(this.flpCctSet4Ch);
            this.gbCctSetting4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCctSetting4Ch.Location = new System.Drawing.Point(354, 190);
            this.gbCctSetting4Ch.Name = "gbCctSetting4Ch";
            this.gbCctSetting4Ch.Size = new System.Drawing.Size(342, 85);
            this.gbCctSetting4Ch.TabIndex = 48;
            this.gbCctSetting4Ch.TabStop = false;
            this.gbCctSetting4Ch.Text = "CCT Setting(K)";
            this.gbCctSetting4Ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpCctSet4Ch
            // 
            this.flpCctSet4Ch.Controls.Add(this.tlpPhysical4Ch);
            this.flpCctSet4Ch.Controls.Add(this.tlpLogical4Ch);
            this.flpCctSet4Ch.Location = new System.Drawing.Point(7, 18);
            this.flpCctSet4Ch.Name = "flpCctSet4Ch";
            this.flpCctSet4Ch.Size = new System.Drawing.Size(330, 63);
            this.flpCctSet4Ch.TabIndex = 0;
            // 
            // tlpPhysical4Ch
            // 
            this.tlpPhysical4Ch.ColumnCount = 4;
            this.tlpPhysical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpPhysical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpPhysical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpPhysical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpPhysical4Ch.Controls.Add(this.tbPhysicalWarm4Ch, 0, 0);
            this.tlpPhysical4Ch.Controls.Add(this.labPhyWarmest4Ch, 0, 0);
            this.tlpPhysical4Ch.Controls.Add(this.tbPhysicalCool4Ch, 3, 0);
            this.tlpPhysical4Ch.Controls.Add(this.labPhyCoolest4Ch, 2, 0);
            this.tlpPhysical4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlpPhysical4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpPhysical4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPhysical4Ch.Name = "tlpPhysical4Ch";
            this.tlpPhysical4Ch.RowCount = 1;
            this.tlpPhysical4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPhysical4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPhysical4Ch.TabIndex = 4;
            // 
            // tbPhysicalWarm4Ch
            // 
            this.tbPhysicalWarm4Ch.Dock = System.Windows.Forms.DockStyle.Fill;

            this.tbPhysicalWarm4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPhysicalWarm4Ch.Location = new System.Drawing.Point(93, 3);
            this.tbPhysicalWarm4Ch.Name = "tbPhysicalWarm4Ch";
            this.tbPhysicalWarm4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbPhysicalWarm4Ch.TabIndex = 19;
            this.tbPhysicalWarm4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // labPhyWarmest4Ch
            // 
            this.labPhyWarmest4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPhyWarmest4Ch.AutoSize = true;
            this.labPhyWarmest4Ch.Location = new System.Drawing.Point(3, 7);
            this.labPhyWarmest4Ch.Name = "labPhyWarmest4Ch";
            this.labPhyWarmest4Ch.Size = new System.Drawing.Size(77, 12);
            this.labPhyWarmest4Ch.TabIndex = 0;
            this.labPhyWarmest4Ch.Text = "PHY Warmest:";
            // 
            // tbPhysicalCool4Ch
            // 
            this.tbPhysicalCool4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPhysicalCool4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPhysicalCool4Ch.Location = new System.Drawing.Point(243, 3);
            this.tbPhysicalCool4Ch.Name = "tbPhysicalCool4Ch";
            this.tbPhysicalCool4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbPhysicalCool4Ch.TabIndex = 20;
            this.tbPhysicalCool4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // labPhyCoolest4Ch
            // 
            this.labPhyCoolest4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPhyCoolest4Ch.AutoSize = true;
            this.labPhyCoolest4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPhyCoolest4Ch.Location = new System.Drawing.Point(183, 7);
            this.labPhyCoolest4Ch.Name = "labPhyCoolest4Ch";
            this.labPhyCoolest4Ch.Size = new System.Drawing.Size(53, 12);
            this.labPhyCoolest4Ch.TabIndex = 0;
            this.labPhyCoolest4Ch.Text = "Coolest:";
            // 
            // tlpLogical4Ch
            // 
            this.tlpLogical4Ch.ColumnCount = 4;
            this.tlpLogical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpLogical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpLogical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpLogical4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpLogical4Ch.Controls.Add(this.tbLogicalWarm4Ch, 0, 0);
            this.tlpLogical4Ch.Controls.Add(this.labLogWarmest4Ch, 0, 0);
            this.tlpLogical4Ch.Controls.Add(this.tbLogicalCool4Ch, 3, 0);
            this.tlpLogical4Ch.Controls.Add(this.labLogCoolest4Ch, 2, 0);
            this.tlpLogical4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpLogical4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpLogical4Ch.Name = "tlpLogical4Ch";
            this.tlpLogical4Ch.RowCount = 1;
            this.tlpLogical4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLogical4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpLogical4Ch.TabIndex = 5;
            // 
            // tbLogicalWarm4Ch
            // 
            this.tbLogicalWarm4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLogicalWarm4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbLogicalWarm4Ch.Location = new System.Drawing.Point(93, 3);
            this.tbLogicalWarm4Ch.Name = "tbLogicalWarm4Ch";
            this.tbLogicalWarm4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbLogicalWarm4Ch.TabIndex = 21;
            this.tbLogicalWarm4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // labLogWarmest4Ch
            // 
            this.labLogWarmest4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labLogWarmest4Ch.AutoSize = true;
            this.labLogWarmest4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLogWarmest4Ch.Location = new System.Drawing.Point(3, 7);
            this.labLogWarmest4Ch.Name = "labLogWarmest4Ch";
            this.labLogWarmest4Ch.Size = new System.Drawing.Size(77, 12);
            this.labLogWarmest4Ch.TabIndex = 0;
            this.labLogWarmest4Ch.Text = "LOG Warmest:";
            // 
            // tbLogicalCool4Ch
            // 
            this.tbLogicalCool4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLogicalCool4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbLogicalCool4Ch.Location = new System.Drawing.Point(243, 3);
            this.tbLogicalCool4Ch.Name = "tbLogicalCool4Ch";
            this.tbLogicalCool4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbLogicalCool4Ch.TabIndex = 22;
            this.tbLogicalCool4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // labLogCoolest4Ch
            // 
            this.labLogCoolest4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labLogCoolest4Ch.AutoSize = true;
            this.labLogCoolest4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLogCoolest4Ch.Location = new System.Drawing.Point(183, 7);
            this.labLogCoolest4Ch.Name = "labLogCoolest4Ch";
            this.labLogCoolest4Ch.Size = new System.Drawing.Size(53, 12);
            this.labLogCoolest4Ch.TabIndex = 0;
            this.labLogCoolest4Ch.Text = "Coolest:";
            // 
            // gbPowerOnLevel4Ch
            // 
            this.gbPowerOnLevel4Ch.Controls.Add(this.flpPowerOnSet4Ch);
            this.gbPowerOnLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbPowerOnLevel4Ch.Location = new System.Drawing.Point(354, 283);
            this.gbPowerOnLevel4Ch.Name = "gbPowerOnLevel4Ch";
            this.gbPowerOnLevel4Ch.Size = new System.Drawing.Size(342, 105);
            this.gbPowerOnLevel4Ch.TabIndex = 47;
            this.gbPowerOnLevel4Ch.TabStop = false;
            this.gbPowerOnLevel4Ch.Text = "Power On Level(%) and CT(K)";
            this.gbPowerOnLevel4Ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpPowerOnSet4Ch
            // 
            this.flpPowerOnSet4Ch.Controls.Add(this.tlpCh1Ch2PowerOnSet4Ch);
            this.flpPowerOnSet4Ch.Controls.Add(this.tlpCh3Ch4PowerOnSet4Ch);
            this.flpPowerOnSet4Ch.Controls.Add(this.tlpPowerOnCt4Ch);
            this.flpPowerOnSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flpPowerOnSet4Ch.Location = new System.Drawing.Point(7, 18);
            this.flpPowerOnSet4Ch.Name = "flpPowerOnSet4Ch";
            this.flpPowerOnSet4Ch.Size = new System.Drawing.Size(330, 83);
            this.flpPowerOnSet4Ch.TabIndex = 7;
            // 
            // tlpCh1Ch2PowerOnSet4Ch
            // 
            this.tlpCh1Ch2PowerOnSet4Ch.ColumnCount = 4;
            this.tlpCh1Ch2PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2PowerOnSet4Ch.Controls.Add(this.tbCh1PowerOnSet4Ch, 0, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Controls.Add(this.labCh1PowerOnSet4Ch, 0, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Controls.Add(this.tbCh2PowerOnSet4Ch, 3, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Controls.Add(this.labCh2PowerOnSet4Ch, 2, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2PowerOnSet4Ch.Name = "tlpCh1Ch2PowerOnSet4Ch";
            this.tlpCh1Ch2PowerOnSet4Ch.RowCount = 1;
            this.tlpCh1Ch2PowerOnSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2PowerOnSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2PowerOnSet4Ch.TabIndex = 0;
            // 
            // tbCh1PowerOnSet4Ch
            // 
            this.tbCh1PowerOnSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh1PowerOnSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.tbCh1PowerOnSet4Ch.Name = "tbCh1PowerOnSet4Ch";
            this.tbCh1PowerOnSet4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbCh1PowerOnSet4Ch.TabIndex = 23;
            this.tbCh1PowerOnSet4Ch.TextChanged += new System.EventHandler(this.tbPowrOnTextChange);
            this.tbCh1PowerOnSet4Ch.Leave += new System.EventHandler(this.tbCh1PowerOnSet4Ch_Leave);
            // 
            // labCh1PowerOnSet4Ch
            // 
            this.labCh1PowerOnSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1PowerOnSet4Ch.AutoSize = true;
            this.labCh1PowerOnSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1PowerOnSet4Ch.Name = "labCh1PowerOnSet4Ch";
            this.labCh1PowerOnSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1PowerOnSet4Ch.TabIndex = 0;
            this.labCh1PowerOnSet4Ch.Text = "Address 1:";
            // 
            // tbCh2PowerOnSet4Ch
            // 
            this.tbCh2PowerOnSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh2PowerOnSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.tbCh2PowerOnSet4Ch.Name = "tbCh2PowerOnSet4Ch";
            this.tbCh2PowerOnSet4Ch.Size = new System.Drawing.Size(90, 21);
            this.tbCh2PowerOnSet4Ch.TabIndex = 24;
            this.tbCh2PowerOnSet4Ch.TextChanged += new System.EventHandler(this.tbPowrOnTextChange);
            this.tbCh2PowerOnSet4Ch.Leave += new System.EventHandler(this.tbCh2PowerOnSet4Ch_Leave);
            // 
            // labCh2PowerOnSet4Ch
            // 
            this.labCh2PowerOnSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2PowerOnSet4Ch.AutoSize = true;
            this.labCh2PowerOnSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2PowerOnSet4Ch.Name = "labCh2PowerOnSet4Ch";
            this.labCh2PowerOnSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2PowerOnSet4Ch.TabIndex = 0;
            this.labCh2PowerOnSet4Ch.Text = "Address 2:";
            // 
            // tlpCh3Ch4PowerOnSet4Ch
            // 
            this.tlpCh3Ch4PowerOnSet4Ch.ColumnCount = 4;
            this.tlpCh3Ch4PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4PowerOnSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4PowerOnSet4Ch.Controls.Add(this.tbCh4PowerOnSet4Ch, 3, 0);
            this.tlpCh3Ch4PowerOnSet4Ch.Controls.Add(this.labCh4PowerOnSet4Ch, 2, 0);
            this.tlpCh3Ch4PowerOnSet4Ch.Controls.Add(this.labCh3PowerOnSet4Ch, 0, 0);
            this.tlpCh3Ch4PowerOnSet4Ch.Controls.Add(this.tbCh3PowerOnSet4Ch, 1, 0);
            this.tlpCh3Ch4PowerOnSet4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4PowerOnSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4PowerOnSet4Ch.Name = "tlpCh3Ch4PowerOnSet4Ch";
            this.tlpCh3Ch4PowerOnSet4Ch.RowCount = 1;
            this.tlpCh3Ch4PowerOnSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4PowerOnSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4PowerOnSet4Ch.TabIndex = 1;
            // 
            // tbCh4PowerOnSet4Ch
            // 
            this.tbCh4PowerOnSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh4PowerOnSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.tbCh4PowerOnSet4Ch.Name = "tbCh4PowerOnSet4Ch";
            this.tbCh4PowerOnSet4Ch.Size = new System.Drawing.Size(90, 21);
            this.tbCh4PowerOnSet4Ch.TabIndex = 26;
            this.tbCh4PowerOnSet4Ch.TextChanged += new System.EventHandler(this.tbPowrOnTextChange);
            this.tbCh4PowerOnSet4Ch.Leave += new System.EventHandler(this.tbCh4PowerOnSet4Ch_Leave);
            // 
            // labCh4PowerOnSet4Ch
            // 
            this.labCh4PowerOnSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4PowerOnSet4Ch.AutoSize = true;
            this.labCh4PowerOnSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4PowerOnSet4Ch.Name = "labCh4PowerOnSet4Ch";
            this.labCh4PowerOnSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4PowerOnSet4Ch.TabIndex = 0;
            this.labCh4PowerOnSet4Ch.Text = "Address 4:";
            // 
            // labCh3PowerOnSet4Ch
            // 
            this.labCh3PowerOnSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3PowerOnSet4Ch.AutoSize = true;
            this.labCh3PowerOnSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3PowerOnSet4Ch.Name = "labCh3PowerOnSet4Ch";
            this.labCh3PowerOnSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3PowerOnSet4Ch.TabIndex = 0;
            this.labCh3PowerOnSet4Ch.Text = "Address 3:";
            // 
            // tbCh3PowerOnSet4Ch
            // 
            this.tbCh3PowerOnSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh3PowerOnSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.tbCh3PowerOnSet4Ch.Name = "tbCh3PowerOnSet4Ch";
            this.tbCh3PowerOnSet4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbCh3PowerOnSet4Ch.TabIndex = 25;
            this.tbCh3PowerOnSet4Ch.TextChanged += new System.EventHandler(this.tbPowrOnTextChange);
            this.tbCh3PowerOnSet4Ch.Leave += new System.EventHandler(this.tbCh3PowerOnSet4Ch_Leave);
            // 
            // tlpPowerOnCt4Ch
            // 
            this.tlpPowerOnCt4Ch.ColumnCount = 2;
            this.tlpPowerOnCt4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tlpPowerOnCt4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tlpPowerOnCt4Ch.Controls.Add(this.labPowerCt4Ch, 0, 0);
            this.tlpPowerOnCt4Ch.Controls.Add(this.tbPowerOnCt4Ch, 1, 0);
            this.tlpPowerOnCt4Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpPowerOnCt4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPowerOnCt4Ch.Name = "tlpPowerOnCt4Ch";
            this.tlpPowerOnCt4Ch.RowCount = 1;
            this.tlpPowerOnCt4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPowerOnCt4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPowerOnCt4Ch.TabIndex = 61;
            // 
            // labPowerCt4Ch
            // 
            this.labPowerCt4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPowerCt4Ch.AutoSize = true;
            this.labPowerCt4Ch.Location = new System.Drawing.Point(3, 7);
            this.labPowerCt4Ch.Name = "labPowerCt4Ch";
            this.labPowerCt4Ch.Size = new System.Drawing.Size(95, 12);
            this.labPowerCt4Ch.TabIndex = 0;
            this.labPowerCt4Ch.Text = "Power On CT(K):";
            // 
            // tbPowerOnCt4Ch
            // 
            this.tbPowerOnCt4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPowerOnCt4Ch.Location = new System.Drawing.Point(165, 3);
            this.tbPowerOnCt4Ch.Name = "tbPowerOnCt4Ch";
            this.tbPowerOnCt4Ch.Size = new System.Drawing.Size(162, 21);
            this.tbPowerOnCt4Ch.TabIndex = 27;
            this.tbPowerOnCt4Ch.TextChanged += new System.EventHandler(this.CtCheck4ch);
            // 
            // gbOutputSet4ch
            // 
            this.gbOutputSet4ch.Controls.Add(this.flpOutputSet4Ch);
            this.gbOutputSet4ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbOutputSet4ch.Location = new System.Drawing.Point(3, 283);
            this.gbOutputSet4ch.Name = "gbOutputSet4ch";
            this.gbOutputSet4ch.Size = new System.Drawing.Size(342, 85);
            this.gbOutputSet4ch.TabIndex = 46;
            this.gbOutputSet4ch.TabStop = false;
            this.gbOutputSet4ch.Text = "Output Setting";
            this.gbOutputSet4ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpOutputSet4Ch
            // 
            this.flpOutputSet4Ch.Controls.Add(this.tlpCh1Ch2OutputSet4Ch);
            this.flpOutputSet4Ch.Controls.Add(this.tlpCh3Ch4OutputSet4Ch);
            this.flpOutputSet4Ch.Location = new System.Drawing.Point(7, 18);
            this.flpOutputSet4Ch.Name = "flpOutputSet4Ch";
            this.flpOutputSet4Ch.Size = new System.Drawing.Size(330, 61);
            this.flpOutputSet4Ch.TabIndex = 7;
            // 
            // tlpCh1Ch2OutputSet4Ch
            // 
            this.tlpCh1Ch2OutputSet4Ch.ColumnCount = 4;
            this.tlpCh1Ch2OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2OutputSet4Ch.Controls.Add(this.cbCh1OutputSet4Ch, 0, 0);
            this.tlpCh1Ch2OutputSet4Ch.Controls.Add(this.labCh1OutputSet4Ch, 0, 0);
            this.tlpCh1Ch2OutputSet4Ch.Controls.Add(this.cbCh2OutputSet4Ch, 3, 0);
            this.tlpCh1Ch2OutputSet4Ch.Controls.Add(this.labCh2OutputSet4Ch, 2, 0);
            this.tlpCh1Ch2OutputSet4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2OutputSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2OutputSet4Ch.Name = "tlpCh1Ch2OutputSet4Ch";
            this.tlpCh1Ch2OutputSet4Ch.RowCount = 1;
            this.tlpCh1Ch2OutputSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2OutputSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2OutputSet4Ch.TabIndex = 8;
            // 
            // cbCh1OutputSet4Ch
            // 
            this.cbCh1OutputSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1OutputSet4Ch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh1OutputSet4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh1OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1OutputSet4Ch.FormattingEnabled = true;
            this.cbCh1OutputSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh1OutputSet4Ch.Name = "cbCh1OutputSet4Ch";
            this.cbCh1OutputSet4Ch.Size = new System.Drawing.Size(84, 22);
            this.cbCh1OutputSet4Ch.TabIndex = 7;
            this.cbCh1OutputSet4Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4Ch_DrawItem);
            this.cbCh1OutputSet4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCh1OutputSet4Ch_SelectedIndexChanged);
            // 
            // labCh1OutputSet4Ch
            // 
            this.labCh1OutputSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1OutputSet4Ch.AutoSize = true;
            this.labCh1OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh1OutputSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1OutputSet4Ch.Name = "labCh1OutputSet4Ch";
            this.labCh1OutputSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1OutputSet4Ch.TabIndex = 27;
            this.labCh1OutputSet4Ch.Text = "Channel 1:";
            // 
            // cbCh2OutputSet4Ch
            // 
            this.cbCh2OutputSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2OutputSet4Ch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh2OutputSet4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh2OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2OutputSet4Ch.FormattingEnabled = true;
            this.cbCh2OutputSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh2OutputSet4Ch.Name = "cbCh2OutputSet4Ch";
            this.cbCh2OutputSet4Ch.Size = new System.Drawing.Size(90, 22);
            this.cbCh2OutputSet4Ch.TabIndex = 8;
            this.cbCh2OutputSet4Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4Ch_DrawItem);
            this.cbCh2OutputSet4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCh2OutputSet4Ch_SelectedIndexChanged);
            // 
            // labCh2OutputSet4Ch
            // 
            this.labCh2OutputSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2OutputSet4Ch.AutoSize = true;
            this.labCh2OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh2OutputSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2OutputSet4Ch.Name = "labCh2OutputSet4Ch";
            this.labCh2OutputSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2OutputSet4Ch.TabIndex = 27;
            this.labCh2OutputSet4Ch.Text = "Channel 2:";
            // 
            // tlpCh3Ch4OutputSet4Ch
            // 
            this.tlpCh3Ch4OutputSet4Ch.ColumnCount = 4;
            this.tlpCh3Ch4OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4OutputSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4OutputSet4Ch.Controls.Add(this.cbCh4OutputSet4Ch, 3, 0);
            this.tlpCh3Ch4OutputSet4Ch.Controls.Add(this.labCh4OutputSet4Ch, 2, 0);
            this.tlpCh3Ch4OutputSet4Ch.Controls.Add(this.cbCh3OutputSet4Ch, 1, 0);
            this.tlpCh3Ch4OutputSet4Ch.Controls.Add(this.labCh3OutputSet4Ch, 0, 0);
            this.tlpCh3Ch4OutputSet4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4OutputSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4OutputSet4Ch.Name = "tlpCh3Ch4OutputSet4Ch";
            this.tlpCh3Ch4OutputSet4Ch.RowCount = 1;
            this.tlpCh3Ch4OutputSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4OutputSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4OutputSet4Ch.TabIndex = 9;
            // 
            // cbCh4OutputSet4Ch
            // 
            this.cbCh4OutputSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh4OutputSet4Ch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh4OutputSet4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh4OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh4OutputSet4Ch.FormattingEnabled = true;
            this.cbCh4OutputSet4Ch.ItemHeight = 18;
            this.cbCh4OutputSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh4OutputSet4Ch.Name = "cbCh4OutputSet4Ch";
            this.cbCh4OutputSet4Ch.Size = new System.Drawing.Size(90, 24);
            this.cbCh4OutputSet4Ch.TabIndex = 10;
            this.cbCh4OutputSet4Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4Ch_DrawItem);
            this.cbCh4OutputSet4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCh4OutputSet4Ch_SelectedIndexChanged);
            // 
            // labCh4OutputSet4Ch
            // 
            this.labCh4OutputSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4OutputSet4Ch.AutoSize = true;
            this.labCh4OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh4OutputSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4OutputSet4Ch.Name = "labCh4OutputSet4Ch";
            this.labCh4OutputSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4OutputSet4Ch.TabIndex = 27;
            this.labCh4OutputSet4Ch.Text = "Channel 4:";
            // 
            // cbCh3OutputSet4Ch
            // 
            this.cbCh3OutputSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh3OutputSet4Ch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCh3OutputSet4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh3OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh3OutputSet4Ch.FormattingEnabled = true;
            this.cbCh3OutputSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh3OutputSet4Ch.Name = "cbCh3OutputSet4Ch";
            this.cbCh3OutputSet4Ch.Size = new System.Drawing.Size(84, 22);
            this.cbCh3OutputSet4Ch.TabIndex = 9;
            this.cbCh3OutputSet4Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSet4Ch_DrawItem);
            this.cbCh3OutputSet4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCh3OutputSet4Ch_SelectedIndexChanged);
            // 
            // labCh3OutputSet4Ch
            // 
            this.labCh3OutputSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3OutputSet4Ch.AutoSize = true;
            this.labCh3OutputSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh3OutputSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3OutputSet4Ch.Name = "labCh3OutputSet4Ch";
            this.labCh3OutputSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3OutputSet4Ch.TabIndex = 27;
            this.labCh3OutputSet4Ch.Text = "Channel 3:";
            // 
            // gbCurrent4Ch
            // 
            this.gbCurrent4Ch.Controls.Add(this.flpCurrent4Ch);
            this.gbCurrent4Ch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbCurrent4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCurrent4Ch.Location = new System.Drawing.Point(3, 190);
            this.gbCurrent4Ch.Name = "gbCurrent4Ch";
            this.gbCurrent4Ch.Size = new System.Drawing.Size(342, 85);
            this.gbCurrent4Ch.TabIndex = 45;
            this.gbCurrent4Ch.TabStop = false;
            this.gbCurrent4Ch.Text = "MAX Output Current(mA)";
            this.gbCurrent4Ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpCurrent4Ch
            // 
            this.flpCurrent4Ch.Controls.Add(this.tlpCh1Ch2Current4Ch);
            this.flpCurrent4Ch.Controls.Add(this.tlpCh3Ch4Current4Ch);
            this.flpCurrent4Ch.Location = new System.Drawing.Point(5, 18);
            this.flpCurrent4Ch.Name = "flpCurrent4Ch";
            this.flpCurrent4Ch.Size = new System.Drawing.Size(330, 61);
            this.flpCurrent4Ch.TabIndex = 7;
            // 
            // tlpCh1Ch2Current4Ch
            // 
            this.tlpCh1Ch2Current4Ch.ColumnCount = 4;
            this.tlpCh1Ch2Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2Current4Ch.Controls.Add(this.tbCh1Current4Ch, 0, 0);
            this.tlpCh1Ch2Current4Ch.Controls.Add(this.labCh1Current4Ch, 0, 0);
            this.tlpCh1Ch2Current4Ch.Controls.Add(this.tbCh2Current4Ch, 3, 0);
            this.tlpCh1Ch2Current4Ch.Controls.Add(this.labCh2Current4Ch, 2, 0);
            this.tlpCh1Ch2Current4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2Current4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2Current4Ch.Name = "tlpCh1Ch2Current4Ch";
            this.tlpCh1Ch2Current4Ch.RowCount = 1;
            this.tlpCh1Ch2Current4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2Current4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2Current4Ch.TabIndex = 0;
            // 
            // tbCh1Current4Ch
            // 
            this.tbCh1Current4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh1Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh1Current4Ch.Location = new System.Drawing.Point(75, 3);
            this.tbCh1Current4Ch.Name = "tbCh1Current4Ch";
            this.tbCh1Current4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbCh1Current4Ch.TabIndex = 3;
            this.tbCh1Current4Ch.TextChanged += new System.EventHandler(this.MaxOutputCurrentChange4Ch);
            // 
            // labCh1Current4Ch
            // 
            this.labCh1Current4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1Current4Ch.AutoSize = true;
            this.labCh1Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh1Current4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1Current4Ch.Name = "labCh1Current4Ch";
            this.labCh1Current4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1Current4Ch.TabIndex = 0;
            this.labCh1Current4Ch.Text = "Channel 1:";
            // 
            // tbCh2Current4Ch
            // 
            this.tbCh2Current4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh2Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh2Current4Ch.Location = new System.Drawing.Point(237, 3);
            this.tbCh2Current4Ch.Name = "tbCh2Current4Ch";
            this.tbCh2Current4Ch.Size = new System.Drawing.Size(90, 21);
            this.tbCh2Current4Ch.TabIndex = 4;
            this.tbCh2Current4Ch.TextChanged += new System.EventHandler(this.MaxOutputCurrentChange4Ch);
            // 
            // labCh2Current4Ch
            // 
            this.labCh2Current4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2Current4Ch.AutoSize = true;
            this.labCh2Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh2Current4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2Current4Ch.Name = "labCh2Current4Ch";
            this.labCh2Current4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2Current4Ch.TabIndex = 0;
            this.labCh2Current4Ch.Text = "Channel 2:";
            // 
            // tlpCh3Ch4Current4Ch
            // 
            this.tlpCh3Ch4Current4Ch.ColumnCount = 4;
            this.tlpCh3Ch4Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Current4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4Current4Ch.Controls.Add(this.tbCh4Current4Ch, 3, 0);
            this.tlpCh3Ch4Current4Ch.Controls.Add(this.labCh4Current4Ch, 2, 0);
            this.tlpCh3Ch4Current4Ch.Controls.Add(this.labCh3Current4Ch, 0, 0);
            this.tlpCh3Ch4Current4Ch.Controls.Add(this.tbCh3Current4Ch, 1, 0);
            this.tlpCh3Ch4Current4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4Current4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4Current4Ch.Name = "tlpCh3Ch4Current4Ch";
            this.tlpCh3Ch4Current4Ch.RowCount = 1;
            this.tlpCh3Ch4Current4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4Current4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4Current4Ch.TabIndex = 1;
            // 
            // tbCh4Current4Ch
            // 
            this.tbCh4Current4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh4Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh4Current4Ch.Location = new System.Drawing.Point(237, 3);
            this.tbCh4Current4Ch.Name = "tbCh4Current4Ch";
            this.tbCh4Current4Ch.Size = new System.Drawing.Size(90, 21);
            this.tbCh4Current4Ch.TabIndex = 6;
            this.tbCh4Current4Ch.TextChanged += new System.EventHandler(this.MaxOutputCurrentChange4Ch);
            // 
            // labCh4Current4Ch
            // 
            this.labCh4Current4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4Current4Ch.AutoSize = true;
            this.labCh4Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh4Current4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4Current4Ch.Name = "labCh4Current4Ch";
            this.labCh4Current4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4Current4Ch.TabIndex = 0;
            this.labCh4Current4Ch.Text = "Channel 4:";
            // 
            // labCh3Current4Ch
            // 
            this.labCh3Current4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3Current4Ch.AutoSize = true;
            this.labCh3Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCh3Current4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3Current4Ch.Name = "labCh3Current4Ch";
            this.labCh3Current4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3Current4Ch.TabIndex = 0;
            this.labCh3Current4Ch.Text = "Channel 3:";
            // 
            // tbCh3Current4Ch
            // 
            this.tbCh3Current4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh3Current4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh3Current4Ch.Location = new System.Drawing.Point(75, 3);
            this.tbCh3Current4Ch.Name = "tbCh3Current4Ch";
            this.tbCh3Current4Ch.Size = new System.Drawing.Size(84, 21);
            this.tbCh3Current4Ch.TabIndex = 5;
            this.tbCh3Current4Ch.TextChanged += new System.EventHandler(this.MaxOutputCurrentChange4Ch);
            // 
            // gbMinLevel4Ch
            // 
            this.gbMinLevel4Ch.Controls.Add(this.flpMinLevel4Ch);
            this.gbMinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbMinLevel4Ch.Location = new System.Drawing.Point(3, 471);
            this.gbMinLevel4Ch.Name = "gbMinLevel4Ch";
            this.gbMinLevel4Ch.Size = new System.Drawing.Size(342, 85);
            this.gbMinLevel4Ch.TabIndex = 44;
            this.gbMinLevel4Ch.TabStop = false;
            this.gbMinLevel4Ch.Text = "Min Level (%)";
            this.gbMinLevel4Ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpMinLevel4Ch
            // 
            this.flpMinLevel4Ch.Controls.Add(this.tlpCh1Ch2MinLevel4Ch);
            this.flpMinLevel4Ch.Controls.Add(this.tlpCh3Ch4MinLevel4Ch);
            this.flpMinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flpMinLevel4Ch.Location = new System.Drawing.Point(5, 18);
            this.flpMinLevel4Ch.Name = "flpMinLevel4Ch";
            this.flpMinLevel4Ch.Size = new System.Drawing.Size(330, 63);
            this.flpMinLevel4Ch.TabIndex = 7;
            // 
            // tlpCh1Ch2MinLevel4Ch
            // 
            this.tlpCh1Ch2MinLevel4Ch.ColumnCount = 4;
            this.tlpCh1Ch2MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tlpCh1Ch2MinLevel4Ch.Controls.Add(this.dudCh1MinLevel4Ch, 0, 0);
            this.tlpCh1Ch2MinLevel4Ch.Controls.Add(this.labCh1MinLevel4Ch, 0, 0);
            this.tlpCh1Ch2MinLevel4Ch.Controls.Add(this.dudCh2MinLevel4Ch, 3, 0);
            this.tlpCh1Ch2MinLevel4Ch.Controls.Add(this.labCh2MinLevel4Ch, 2, 0);
            this.tlpCh1Ch2MinLevel4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2MinLevel4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2MinLevel4Ch.Name = "tlpCh1Ch2MinLevel4Ch";
            this.tlpCh1Ch2MinLevel4Ch.RowCount = 1;
            this.tlpCh1Ch2MinLevel4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2MinLevel4Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpCh1Ch2MinLevel4Ch.TabIndex = 5;
            // 
            // dudCh1MinLevel4Ch
            // 
            this.dudCh1MinLevel4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh1MinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh1MinLevel4Ch.Location = new System.Drawing.Point(75, 3);
            this.dudCh1MinLevel4Ch.Name = "dudCh1MinLevel4Ch";
            this.dudCh1MinLevel4Ch.Size = new System.Drawing.Size(84, 21);
            this.dudCh1MinLevel4Ch.TabIndex = 15;
            this.dudCh1MinLevel4Ch.Leave += new System.EventHandler(this.dudMinLevel4Ch_Leave);
            // 
            // labCh1MinLevel4Ch
            // 
            this.labCh1MinLevel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1MinLevel4Ch.AutoSize = true;
            this.labCh1MinLevel4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1MinLevel4Ch.Name = "labCh1MinLevel4Ch";
            this.labCh1MinLevel4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1MinLevel4Ch.TabIndex = 0;
            this.labCh1MinLevel4Ch.Text = "Address 1:";
            // 
            // dudCh2MinLevel4Ch
            // 
            this.dudCh2MinLevel4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh2MinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh2MinLevel4Ch.Location = new System.Drawing.Point(237, 3);
            this.dudCh2MinLevel4Ch.Name = "dudCh2MinLevel4Ch";
            this.dudCh2MinLevel4Ch.Size = new System.Drawing.Size(92, 21);
            this.dudCh2MinLevel4Ch.TabIndex = 16;
            this.dudCh2MinLevel4Ch.Leave += new System.EventHandler(this.dudMinLevel4Ch_Leave);
            // 
            // labCh2MinLevel4Ch
            // 
            this.labCh2MinLevel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2MinLevel4Ch.AutoSize = true;
            this.labCh2MinLevel4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2MinLevel4Ch.Name = "labCh2MinLevel4Ch";
            this.labCh2MinLevel4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2MinLevel4Ch.TabIndex = 0;
            this.labCh2MinLevel4Ch.Text = "Address 2:";
            // 
            // tlpCh3Ch4MinLevel4Ch
            // 
            this.tlpCh3Ch4MinLevel4Ch.ColumnCount = 4;
            this.tlpCh3Ch4MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4MinLevel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tlpCh3Ch4MinLevel4Ch.Controls.Add(this.dudCh3MinLevel4Ch, 1, 0);
            this.tlpCh3Ch4MinLevel4Ch.Controls.Add(this.labCh4MinLevel4Ch, 2, 0);
            this.tlpCh3Ch4MinLevel4Ch.Controls.Add(this.labCh3MinLevel4Ch, 0, 0);
            this.tlpCh3Ch4MinLevel4Ch.Controls.Add(this.dudCh4MinLevel4Ch, 3, 0);
            this.tlpCh3Ch4MinLevel4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4MinLevel4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4MinLevel4Ch.Name = "tlpCh3Ch4MinLevel4Ch";
            this.tlpCh3Ch4MinLevel4Ch.RowCount = 1;
            this.tlpCh3Ch4MinLevel4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4MinLevel4Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpCh3Ch4MinLevel4Ch.TabIndex = 6;
            // 
            // dudCh3MinLevel4Ch
            // 
            this.dudCh3MinLevel4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh3MinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh3MinLevel4Ch.Location = new System.Drawing.Point(75, 3);
            this.dudCh3MinLevel4Ch.Name = "dudCh3MinLevel4Ch";
            this.dudCh3MinLevel4Ch.Size = new System.Drawing.Size(84, 21);
            this.dudCh3MinLevel4Ch.TabIndex = 17;
            this.dudCh3MinLevel4Ch.Leave += new System.EventHandler(this.dudMinLevel4Ch_Leave);
            // 
            // labCh4MinLevel4Ch
            // 
            this.labCh4MinLevel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4MinLevel4Ch.AutoSize = true;
            this.labCh4MinLevel4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4MinLevel4Ch.Name = "labCh4MinLevel4Ch";
            this.labCh4MinLevel4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4MinLevel4Ch.TabIndex = 4;
            this.labCh4MinLevel4Ch.Text = "Address 4:";
            // 
            // labCh3MinLevel4Ch
            // 
            this.labCh3MinLevel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3MinLevel4Ch.AutoSize = true;
            this.labCh3MinLevel4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3MinLevel4Ch.Name = "labCh3MinLevel4Ch";
            this.labCh3MinLevel4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3MinLevel4Ch.TabIndex = 2;
            this.labCh3MinLevel4Ch.Text = "Address 3:";
            // 
            // dudCh4MinLevel4Ch
            // 
            this.dudCh4MinLevel4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudCh4MinLevel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudCh4MinLevel4Ch.Location = new System.Drawing.Point(237, 3);
            this.dudCh4MinLevel4Ch.Name = "dudCh4MinLevel4Ch";
            this.dudCh4MinLevel4Ch.Size = new System.Drawing.Size(92, 21);
            this.dudCh4MinLevel4Ch.TabIndex = 18;
            this.dudCh4MinLevel4Ch.Leave += new System.EventHandler(this.dudMinLevel4Ch_Leave);
            // 
            // gbCurve4Ch
            // 
            this.gbCurve4Ch.Controls.Add(this.flpCurve4Ch);
            this.gbCurve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCurve4Ch.Location = new System.Drawing.Point(3, 376);
            this.gbCurve4Ch.Name = "gbCurve4Ch";
            this.gbCurve4Ch.Size = new System.Drawing.Size(342, 85);
            this.gbCurve4Ch.TabIndex = 43;
            this.gbCurve4Ch.TabStop = false;
            this.gbCurve4Ch.Text = "Dimming Curve";
            this.gbCurve4Ch.Paint += new System.Windows.Forms.PaintEventHandler(groupBox_Paint);
            // 
            // flpCurve4Ch
            // 
            this.flpCurve4Ch.Controls.Add(this.tlpCh1Ch2Curve4Ch);
            this.flpCurve4Ch.Controls.Add(this.tlpCh3Ch4Curve4Ch);
            this.flpCurve4Ch.Location = new System.Drawing.Point(5, 18);
            this.flpCurve4Ch.Name = "flpCurve4Ch";
            this.flpCurve4Ch.Size = new System.Drawing.Size(330, 63);
            this.flpCurve4Ch.TabIndex = 5;
            // 
            // tlpCh1Ch2Curve4Ch
            // 
            this.tlpCh1Ch2Curve4Ch.ColumnCount = 4;
            this.tlpCh1Ch2Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2Curve4Ch.Controls.Add(this.cbCh1Curve4Ch, 0, 0);
            this.tlpCh1Ch2Curve4Ch.Controls.Add(this.labCh1Curve4Ch, 0, 0);
            this.tlpCh1Ch2Curve4Ch.Controls.Add(this.cbCh2Curve4Ch, 3, 0);
            this.tlpCh1Ch2Curve4Ch.Controls.Add(this.labCh2Curve4Ch, 2, 0);
            this.tlpCh1Ch2Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlpCh1Ch2Curve4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpCh1Ch2Curve4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2Curve4Ch.Name = "tlpCh1Ch2Curve4Ch";
            this.tlpCh1Ch2Curve4Ch.RowCount = 1;
            this.tlpCh1Ch2Curve4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2Curve4Ch.Size = new System.Drawing.Size(324, 27);
            this.tlpCh1Ch2Curve4Ch.TabIndex = 3;
            // 
            // cbCh1Curve4Ch
            // 
            this.cbCh1Curve4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1Curve4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh1Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1Curve4Ch.FormattingEnabled = true;
            this.cbCh1Curve4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh1Curve4Ch.Name = "cbCh1Curve4Ch";
            this.cbCh1Curve4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh1Curve4Ch.TabIndex = 11;
            this.cbCh1Curve4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCurve4Ch_SelectedIndexChanged);
            // 
            // labCh1Curve4Ch
            // 
            this.labCh1Curve4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1Curve4Ch.AutoSize = true;
            this.labCh1Curve4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1Curve4Ch.Name = "labCh1Curve4Ch";
            this.labCh1Curve4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1Curve4Ch.TabIndex = 27;
            this.labCh1Curve4Ch.Text = "Address 1:";
            // 
            // cbCh2Curve4Ch
            // 
            this.cbCh2Curve4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2Curve4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh2Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2Curve4Ch.FormattingEnabled = true;
            this.cbCh2Curve4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh2Curve4Ch.Name = "cbCh2Curve4Ch";
            this.cbCh2Curve4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh2Curve4Ch.TabIndex = 12;
            this.cbCh2Curve4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCurve4Ch_SelectedIndexChanged);
            // 
            // labCh2Curve4Ch
            // 
            this.labCh2Curve4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2Curve4Ch.AutoSize = true;
            this.labCh2Curve4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2Curve4Ch.Name = "labCh2Curve4Ch";
            this.labCh2Curve4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2Curve4Ch.TabIndex = 27;
            this.labCh2Curve4Ch.Text = "Address 2:";
            // 
            // tlpCh3Ch4Curve4Ch
            // 
            this.tlpCh3Ch4Curve4Ch.ColumnCount = 4;
            this.tlpCh3Ch4Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4Curve4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4Curve4Ch.Controls.Add(this.labCh3Curve4Ch, 0, 0);
            this.tlpCh3Ch4Curve4Ch.Controls.Add(this.cbCh4Curve4Ch, 3, 0);
            this.tlpCh3Ch4Curve4Ch.Controls.Add(this.cbCh3Curve4Ch, 1, 0);
            this.tlpCh3Ch4Curve4Ch.Controls.Add(this.labCh4Curve4Ch, 2, 0);
        }
    }
}

namespace SmartKeyTool
{
    partial class OneWireDevicePanel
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
            this.dimToWarmGroupBox = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.intensityRadioUpDown = new System.Windows.Forms.DomainUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.coolestUpDown = new System.Windows.Forms.DomainUpDown();
            this.warmestUpDown = new System.Windows.Forms.DomainUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.oneWireTabControl = new System.Windows.Forms.TabControl();
            this.settingTabPage = new System.Windows.Forms.TabPage();
            this.displayRightDLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.powerOnLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.powerOnTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.powerOnCTGroupBox = new System.Windows.Forms.GroupBox();
            this.powerONCTTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.failureLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.failureLevelComboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.failureCTGroupBox = new System.Windows.Forms.GroupBox();
            this.failureCTComboBox = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.delayTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.delayTimeTextBox = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.displayLeftULayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.deviceInforGroupBox = new System.Windows.Forms.GroupBox();
            this.cmb_ColourDimtoOff = new System.Windows.Forms.ComboBox();
            this.lbl_ColourDimtoOff = new System.Windows.Forms.Label();
            this.cmb_DimmingToMin = new System.Windows.Forms.ComboBox();
            this.lbl_DimmingToMin = new System.Windows.Forms.Label();
            this.auxComboBox = new System.Windows.Forms.ComboBox();
            this.auxLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.ntcDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.minLevelDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.ntcLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.curveComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.firmwareVersionTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.driverTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.displayLeftDLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.powerOutputGroupBox = new System.Windows.Forms.GroupBox();
            this.tlpDimToOff = new System.Windows.Forms.TableLayoutPanel();
            this.label44 = new System.Windows.Forms.Label();
            this.cbDimToOff = new System.Windows.Forms.ComboBox();
            this.ch1CurrentTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.powerOutputComboBox = new System.Windows.Forms.ComboBox();
            this.logicCCTGroupBox = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.logicWarmestTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.logicCoolestTextBox = new System.Windows.Forms.TextBox();
            this.CCTGroupBox = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.physicalCoolestTextBox = new System.Windows.Forms.TextBox();
            this.physicalWarmestTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gbOutputSet = new System.Windows.Forms.GroupBox();
            this.cbOutputSetCh4 = new System.Windows.Forms.ComboBox();
            this.cbOutputSetCh3 = new System.Windows.Forms.ComboBox();
            this.lbl_OutputSetCh4 = new System.Windows.Forms.Label();
            this.lbl_OutputSetCh3 = new System.Windows.Forms.Label();
            this.cbOutputSetCh2 = new System.Windows.Forms.ComboBox();
            this.cbOutputSetCh1 = new System.Windows.Forms.ComboBox();
            this.lbl_OutputSetCh2 = new System.Windows.Forms.Label();
            this.lbl_OutputSetCh1 = new System.Windows.Forms.Label();
            this.displayRightULayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.currentSettingGroupBox = new System.Windows.Forms.GroupBox();
            this.ch4CurrentPanel = new System.Windows.Forms.Panel();
            this.ch4CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch4CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label6 = new System.Windows.Forms.Label();
            this.ch3CurrentPanel = new System.Windows.Forms.Panel();
            this.ch3CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch3CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.ch2CurrentPanel = new System.Windows.Forms.Panel();
            this.ch2CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch2CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label4 = new System.Windows.Forms.Label();
            this.ch1CurrentPanel = new System.Windows.Forms.Panel();
            this.ch1CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch1CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.xySettingTabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.greenYDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.greenXDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.blueYDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.blueXDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.redYDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.redXDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cie1931Panel = new System.Windows.Forms.Panel();
            this.fadeTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.fadeTimeUnit2 = new System.Windows.Forms.Label();
            this.fadeTimeUnit1 = new System.Windows.Forms.Label();
            this.fadeTimeLabel2 = new System.Windows.Forms.Label();
            this.fadeDomainUpDown2 = new System.Windows.Forms.DomainUpDown();
            this.fadeTimeLabel1 = new System.Windows.Forms.Label();
            this.fadeDomainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.dmxAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.dmxAddressDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.dmxAddressLabel = new System.Windows.Forms.Label();
            this.voltageGroupBox = new System.Windows.Forms.GroupBox();
            this.maxVoltTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.minVolGroupBox = new System.Windows.Forms.GroupBox();
            this.minVoltTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dmxFadeGroupBox = new System.Windows.Forms.GroupBox();
            this.dmxFadeTimeComboBox = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.gbTrunOffVoltage = new System.Windows.Forms.GroupBox();
            this.txtTrunOffVoltage = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.dimToWarmGroupBox.SuspendLayout();
            this.oneWireTabControl.SuspendLayout();
            this.settingTabPage.SuspendLayout();
            this.displayRightDLayoutPanel.SuspendLayout();
            this.powerOnLevelGroupBox.SuspendLayout();
            this.powerOnCTGroupBox.SuspendLayout();
            this.failureLevelGroupBox.SuspendLayout();
            this.failureCTGroupBox.SuspendLayout();
            this.delayTimeGroupBox.SuspendLayout();
            this.displayLeftULayoutPanel.SuspendLayout();
            this.deviceInforGroupBox.SuspendLayout();
            this.displayLeftDLayoutPanel.SuspendLayout();
            this.powerOutputGroupBox.SuspendLayout();
            this.tlpDimToOff.SuspendLayout();
            this.ch1CurrentTableLayoutPanel.SuspendLayout();
            this.logicCCTGroupBox.SuspendLayout();
            this.CCTGroupBox.SuspendLayout();
            this.gbOutputSet.SuspendLayout();
            this.displayRightULayoutPanel.SuspendLayout();
            this.currentSettingGroupBox.SuspendLayout();
            this.ch4CurrentPanel.SuspendLayout();
            this.ch3CurrentPanel.SuspendLayout();
            this.ch2CurrentPanel.SuspendLayout();
            this.ch1CurrentPanel.SuspendLayout();
            this.xySettingTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.fadeTimeGroupBox.SuspendLayout();
            this.dmxAddressGroupBox.SuspendLayout();
            this.voltageGroupBox.SuspendLayout();
            this.minVolGroupBox.SuspendLayout();
            this.dmxFadeGroupBox.SuspendLayout();
            this.gbTrunOffVoltage.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimToWarmGroupBox
            // 
            this.dimToWarmGroupBox.Controls.Add(this.label20);
            this.dimToWarmGroupBox.Controls.Add(this.label19);
            this.dimToWarmGroupBox.Controls.Add(this.label18);
            this.dimToWarmGroupBox.Controls.Add(this.intensityRadioUpDown);
            this.dimToWarmGroupBox.Controls.Add(this.label17);
            this.dimToWarmGroupBox.Controls.Add(this.coolestUpDown);
            this.dimToWarmGroupBox.Controls.Add(this.warmestUpDown);
            this.dimToWarmGroupBox.Controls.Add(this.label16);
            this.dimToWarmGroupBox.Controls.Add(this.label15);
            this.dimToWarmGroupBox.Location = new System.Drawing.Point(785, 269);
            this.dimToWarmGroupBox.Name = "dimToWarmGroupBox";
            this.dimToWarmGroupBox.Size = new System.Drawing.Size(376, 113);
            this.dimToWarmGroupBox.TabIndex = 5;
            this.dimToWarmGroupBox.TabStop = false;
            this.dimToWarmGroupBox.Text = "Dim To Warm";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(307, 54);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 15;
            this.label20.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(307, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 14;
            this.label19.Text = "%";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(307, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "%";
            // 
            // intensityRadioUpDown
            // 
            this.intensityRadioUpDown.Location = new System.Drawing.Point(131, 87);
            this.intensityRadioUpDown.Name = "intensityRadioUpDown";
            this.intensityRadioUpDown.Size = new System.Drawing.Size(169, 21);
            this.intensityRadioUpDown.TabIndex = 12;
            this.intensityRadioUpDown.Text = "domainUpDown1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "Intensity Ratio：";
            // 
            // coolestUpDown
            // 
            this.coolestUpDown.Location = new System.Drawing.Point(131, 52);
            this.coolestUpDown.Name = "coolestUpDown";
            this.coolestUpDown.Size = new System.Drawing.Size(169, 21);
            this.coolestUpDown.TabIndex = 10;
            this.coolestUpDown.Text = "domainUpDown1";
            this.coolestUpDown.TextChanged += new System.EventHandler(this.DimToWarmLevelTextChange);
            // 
            // warmestUpDown
            // 
            this.warmestUpDown.Location = new System.Drawing.Point(131, 17);
            this.warmestUpDown.Name = "warmestUpDown";
            this.warmestUpDown.Size = new System.Drawing.Size(169, 21);
            this.warmestUpDown.TabIndex = 9;
            this.warmestUpDown.Text = "domainUpDown1";
            this.warmestUpDown.TextChanged += new System.EventHandler(this.DimToWarmLevelTextChange);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "Coolest Level:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "Warmest Level:";
            // 
            // oneWireTabControl
            // 
            this.oneWireTabControl.Controls.Add(this.settingTabPage);
            this.oneWireTabControl.Controls.Add(this.xySettingTabPage);
            this.oneWireTabControl.Location = new System.Drawing.Point(0, 0);
            this.oneWireTabControl.Name = "oneWireTabControl";
            this.oneWireTabControl.SelectedIndex = 0;
            this.oneWireTabControl.Size = new System.Drawing.Size(762, 651);
            this.oneWireTabControl.TabIndex = 25;
            this.oneWireTabControl.SelectedIndexChanged += new System.EventHandler(this.oneWireTabControl_SelectedIndexChanged);
            // 
            // settingTabPage
            // 
            this.settingTabPage.Controls.Add(this.displayRightDLayoutPanel);
            this.settingTabPage.Controls.Add(this.displayLeftULayoutPanel);
            this.settingTabPage.Controls.Add(this.displayLeftDLayoutPanel);
            this.settingTabPage.Controls.Add(this.displayRightULayoutPanel);
            this.settingTabPage.Location = new System.Drawing.Point(4, 22);
            this.settingTabPage.Name = "settingTabPage";
            this.settingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.settingTabPage.Size = new System.Drawing.Size(754, 625);
            this.settingTabPage.TabIndex = 0;
            this.settingTabPage.Text = "Setting";
            this.settingTabPage.UseVisualStyleBackColor = true;
            // 
            // displayRightDLayoutPanel
            // 
            this.displayRightDLayoutPanel.Controls.Add(this.powerOnLevelGroupBox);
            this.displayRightDLayoutPanel.Controls.Add(this.powerOnCTGroupBox);
            this.displayRightDLayoutPanel.Controls.Add(this.failureLevelGroupBox);
            this.displayRightDLayoutPanel.Controls.Add(this.failureCTGroupBox);
            this.displayRightDLayoutPanel.Controls.Add(this.delayTimeGroupBox);
            this.displayRightDLayoutPanel.Location = new System.Drawing.Point(329, 236);
            this.displayRightDLayoutPanel.Name = "displayRightDLayoutPanel";
            this.displayRightDLayoutPanel.Size = new System.Drawing.Size(420, 292);
            this.displayRightDLayoutPanel.TabIndex = 22;
            // 
            // powerOnLevelGroupBox
            // 
            this.powerOnLevelGroupBox.Controls.Add(this.powerOnTextBox);
            this.powerOnLevelGroupBox.Controls.Add(this.label34);
            this.powerOnLevelGroupBox.Controls.Add(this.label33);
            this.powerOnLevelGroupBox.Location = new System.Drawing.Point(3, 3);
            this.powerOnLevelGroupBox.Name = "powerOnLevelGroupBox";
            this.powerOnLevelGroupBox.Size = new System.Drawing.Size(376, 40);
            this.powerOnLevelGroupBox.TabIndex = 25;
            this.powerOnLevelGroupBox.TabStop = false;
            // 
            // powerOnTextBox
            // 
            this.powerOnTextBox.Location = new System.Drawing.Point(132, 14);
            this.powerOnTextBox.Name = "powerOnTextBox";
            this.powerOnTextBox.Size = new System.Drawing.Size(169, 21);
            this.powerOnTextBox.TabIndex = 16;
            this.powerOnTextBox.TextChanged += new System.EventHandler(this.PowrOnTextChange);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(307, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(11, 12);
            this.label34.TabIndex = 15;
            this.label34.Text = "%";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(95, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "Power On Level:";
            // 
            // powerOnCTGroupBox
            // 
            this.powerOnCTGroupBox.Controls.Add(this.powerONCTTextBox);
            this.powerOnCTGroupBox.Controls.Add(this.label35);
            this.powerOnCTGroupBox.Controls.Add(this.label36);
            this.powerOnCTGroupBox.Location = new System.Drawing.Point(3, 49);
            this.powerOnCTGroupBox.Name = "powerOnCTGroupBox";
            this.powerOnCTGroupBox.Size = new System.Drawing.Size(376, 40);
            this.powerOnCTGroupBox.TabIndex = 26;
            this.powerOnCTGroupBox.TabStop = false;
            // 
            // powerONCTTextBox
            // 
            this.powerONCTTextBox.Location = new System.Drawing.Point(132, 13);
            this.powerONCTTextBox.Name = "powerONCTTextBox";
            this.powerONCTTextBox.Size = new System.Drawing.Size(169, 21);
            this.powerONCTTextBox.TabIndex = 16;
            this.powerONCTTextBox.TextChanged += new System.EventHandler(this.PowrOnTextChange);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(307, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 12);
            this.label35.TabIndex = 15;
            this.label35.Text = "K";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(9, 17);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "Power On CT:";
            // 
            // failureLevelGroupBox
            // 
            this.failureLevelGroupBox.Controls.Add(this.failureLevelComboBox);
            this.failureLevelGroupBox.Controls.Add(this.label37);
            this.failureLevelGroupBox.Controls.Add(this.label38);
            this.failureLevelGroupBox.Location = new System.Drawing.Point(3, 95);
            this.failureLevelGroupBox.Name = "failureLevelGroupBox";
            this.failureLevelGroupBox.Size = new System.Drawing.Size(376, 40);
            this.failureLevelGroupBox.TabIndex = 27;
            this.failureLevelGroupBox.TabStop = false;
            // 
            // failureLevelComboBox
            // 
            this.failureLevelComboBox.FormattingEnabled = true;
            this.failureLevelComboBox.Items.AddRange(new object[] {
            "Hold"});
            this.failureLevelComboBox.Location = new System.Drawing.Point(132, 14);
            this.failureLevelComboBox.Name = "failureLevelComboBox";
            this.failureLevelComboBox.Size = new System.Drawing.Size(169, 20);
            this.failureLevelComboBox.TabIndex = 16;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(307, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(11, 12);
            this.label37.TabIndex = 15;
            this.label37.Text = "%";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(9, 17);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(89, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "Failure Level:";
            // 
            // failureCTGroupBox
            // 
            this.failureCTGroupBox.Controls.Add(this.failureCTComboBox);
            this.failureCTGroupBox.Controls.Add(this.label39);
            this.failureCTGroupBox.Controls.Add(this.label40);
            this.failureCTGroupBox.Location = new System.Drawing.Point(3, 141);
            this.failureCTGroupBox.Name = "failureCTGroupBox";
            this.failureCTGroupBox.Size = new System.Drawing.Size(376, 40);
            this.failureCTGroupBox.TabIndex = 27;
            this.failureCTGroupBox.TabStop = false;
            // 
            // failureCTComboBox
            // 
            this.failureCTComboBox.FormattingEnabled = true;
            this.failureCTComboBox.Items.AddRange(new object[] {
            "Hold"});
            this.failureCTComboBox.Location = new System.Drawing.Point(132, 14);
            this.failureCTComboBox.Name = "failureCTComboBox";
            this.failureCTComboBox.Size = new System.Drawing.Size(169, 20);
            this.failureCTComboBox.TabIndex = 16;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(307, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 12);
            this.label39.TabIndex = 15;
            this.label39.Text = "K";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(9, 17);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "Failure CT:";
            // 
            // delayTimeGroupBox
            // 
            this.delayTimeGroupBox.Controls.Add(this.delayTimeTextBox);
            this.delayTimeGroupBox.Controls.Add(this.label41);
            this.delayTimeGroupBox.Controls.Add(this.label42);
            this.delayTimeGroupBox.Location = new System.Drawing.Point(3, 187);
            this.delayTimeGroupBox.Name = "delayTimeGroupBox";
            this.delayTimeGroupBox.Size = new System.Drawing.Size(376, 40);
            this.delayTimeGroupBox.TabIndex = 28;
            this.delayTimeGroupBox.TabStop = false;
            // 
            // delayTimeTextBox
            // 
            this.delayTimeTextBox.Location = new System.Drawing.Point(132, 14);
            this.delayTimeTextBox.Name = "delayTimeTextBox";
            this.delayTimeTextBox.Size = new System.Drawing.Size(169, 21);
            this.delayTimeTextBox.TabIndex = 16;
            this.delayTimeTextBox.TextChanged += new System.EventHandler(this.delayTtmeTextBox_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(307, 17);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 15;
            this.label41.Text = "ms";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "Delay Time:";
            // 
            // displayLeftULayoutPanel
            // 
            this.displayLeftULayoutPanel.Controls.Add(this.deviceInforGroupBox);
            this.displayLeftULayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.displayLeftULayoutPanel.Name = "displayLeftULayoutPanel";
            this.displayLeftULayoutPanel.Size = new System.Drawing.Size(323, 229);
            this.displayLeftULayoutPanel.TabIndex = 19;
            // 
            // deviceInforGroupBox
            // 
            this.deviceInforGroupBox.Controls.Add(this.cmb_ColourDimtoOff);
            this.deviceInforGroupBox.Controls.Add(this.lbl_ColourDimtoOff);
            this.deviceInforGroupBox.Controls.Add(this.cmb_DimmingToMin);
            this.deviceInforGroupBox.Controls.Add(this.lbl_DimmingToMin);
            this.deviceInforGroupBox.Controls.Add(this.auxComboBox);
            this.deviceInforGroupBox.Controls.Add(this.auxLabel);
            this.deviceInforGroupBox.Controls.Add(this.label25);
            this.deviceInforGroupBox.Controls.Add(this.ntcDomainUpDown);
            this.deviceInforGroupBox.Controls.Add(this.minLevelDomainUpDown);
            this.deviceInforGroupBox.Controls.Add(this.ntcLabel);
            this.deviceInforGroupBox.Controls.Add(this.label8);
            this.deviceInforGroupBox.Controls.Add(this.curveComboBox);
            this.deviceInforGroupBox.Controls.Add(this.label7);
            this.deviceInforGroupBox.Controls.Add(this.firmwareVersionTextBox);
            this.deviceInforGroupBox.Controls.Add(this.label2);
            this.deviceInforGroupBox.Controls.Add(this.driverTypeComboBox);
            this.deviceInforGroupBox.Controls.Add(this.label1);
            this.deviceInforGroupBox.Location = new System.Drawing.Point(3, 3);
            this.deviceInforGroupBox.Name = "deviceInforGroupBox";
            this.deviceInforGroupBox.Size = new System.Drawing.Size(318, 225);
            this.deviceInforGroupBox.TabIndex = 0;
            this.deviceInforGroupBox.TabStop = false;
            this.deviceInforGroupBox.Text = "Device Information";
            // 
            // cmb_ColourDimtoOff
            // 
            this.cmb_ColourDimtoOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ColourDimtoOff.FormattingEnabled = true;
            this.cmb_ColourDimtoOff.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmb_ColourDimtoOff.Location = new System.Drawing.Point(137, 162);
            this.cmb_ColourDimtoOff.Name = "cmb_ColourDimtoOff";
            this.cmb_ColourDimtoOff.Size = new System.Drawing.Size(155, 20);
            this.cmb_ColourDimtoOff.TabIndex = 14;
            this.cmb_ColourDimtoOff.Visible = false;
            // 
            // lbl_ColourDimtoOff
            // 
            this.lbl_ColourDimtoOff.AutoSize = true;
            this.lbl_ColourDimtoOff.Location = new System.Drawing.Point(7, 167);
            this.lbl_ColourDimtoOff.Name = "lbl_ColourDimtoOff";
            this.lbl_ColourDimtoOff.Size = new System.Drawing.Size(107, 12);
            this.lbl_ColourDimtoOff.TabIndex = 13;
            this.lbl_ColourDimtoOff.Text = "Colour Dim to Off";
            this.lbl_ColourDimtoOff.Visible = false;
            // 
            // cmb_DimmingToMin
            // 
            this.cmb_DimmingToMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DimmingToMin.FormattingEnabled = true;
            this.cmb_DimmingToMin.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmb_DimmingToMin.Location = new System.Drawing.Point(137, 114);
            this.cmb_DimmingToMin.Name = "cmb_DimmingToMin";
            this.cmb_DimmingToMin.Size = new System.Drawing.Size(155, 20);
            this.cmb_DimmingToMin.TabIndex = 12;
            this.cmb_DimmingToMin.Visible = false;
            // 
            // lbl_DimmingToMin
            // 
            this.lbl_DimmingToMin.AutoSize = true;
            this.lbl_DimmingToMin.Location = new System.Drawing.Point(7, 119);
            this.lbl_DimmingToMin.Name = "lbl_DimmingToMin";
            this.lbl_DimmingToMin.Size = new System.Drawing.Size(119, 12);
            this.lbl_DimmingToMin.TabIndex = 11;
            this.lbl_DimmingToMin.Text = "Dimming to Minimum:";
            this.lbl_DimmingToMin.Visible = false;
            // 
            // auxComboBox
            // 
            this.auxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.auxComboBox.FormattingEnabled = true;
            this.auxComboBox.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.auxComboBox.Location = new System.Drawing.Point(137, 138);
            this.auxComboBox.Name = "auxComboBox";
            this.auxComboBox.Size = new System.Drawing.Size(155, 20);
            this.auxComboBox.TabIndex = 1;
            this.auxComboBox.Visible = false;
            // 
            // auxLabel
            // 
            this.auxLabel.AutoSize = true;
            this.auxLabel.Location = new System.Drawing.Point(7, 143);
            this.auxLabel.Name = "auxLabel";
            this.auxLabel.Size = new System.Drawing.Size(71, 12);
            this.auxLabel.TabIndex = 0;
            this.auxLabel.Text = "AUX Enable:";
            this.auxLabel.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(298, 96);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 10;
            this.label25.Text = "%";
            // 
            // ntcDomainUpDown
            // 
            this.ntcDomainUpDown.Location = new System.Drawing.Point(137, 186);
            this.ntcDomainUpDown.Name = "ntcDomainUpDown";
            this.ntcDomainUpDown.Size = new System.Drawing.Size(155, 21);
            this.ntcDomainUpDown.TabIndex = 9;
            this.ntcDomainUpDown.Text = "domainUpDown2";
            this.ntcDomainUpDown.Visible = false;
            this.ntcDomainUpDown.TextChanged += new System.EventHandler(this.NTCTextChange);
            // 
            // minLevelDomainUpDown
            // 
            this.minLevelDomainUpDown.Location = new System.Drawing.Point(137, 90);
            this.minLevelDomainUpDown.Name = "minLevelDomainUpDown";
            this.minLevelDomainUpDown.Size = new System.Drawing.Size(155, 21);
            this.minLevelDomainUpDown.TabIndex = 8;
            this.minLevelDomainUpDown.Text = "domainUpDown1";
            this.minLevelDomainUpDown.TextChanged += new System.EventHandler(this.MinLevelTextChange);
            // 
            // ntcLabel
            // 
            this.ntcLabel.AutoSize = true;
            this.ntcLabel.Location = new System.Drawing.Point(7, 191);
            this.ntcLabel.Name = "ntcLabel";
            this.ntcLabel.Size = new System.Drawing.Size(29, 12);
            this.ntcLabel.TabIndex = 7;
            this.ntcLabel.Text = "NTC:";
            this.ntcLabel.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "Minimum Level:";
            // 
            // curveComboBox
            // 
            this.curveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.curveComboBox.FormattingEnabled = true;
            this.curveComboBox.Location = new System.Drawing.Point(137, 66);
            this.curveComboBox.Name = "curveComboBox";
            this.curveComboBox.Size = new System.Drawing.Size(155, 20);
            this.curveComboBox.TabIndex = 5;
            this.curveComboBox.SelectedIndexChanged += new System.EventHandler(this.curveComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "Dimming Curve:";
            // 
            // firmwareVersionTextBox
            // 
            this.firmwareVersionTextBox.Location = new System.Drawing.Point(137, 42);
            this.firmwareVersionTextBox.Name = "firmwareVersionTextBox";
            this.firmwareVersionTextBox.ReadOnly = true;
            this.firmwareVersionTextBox.Size = new System.Drawing.Size(155, 21);
            this.firmwareVersionTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Firmware Version:";
            // 
            // driverTypeComboBox
            // 
            this.driverTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverTypeComboBox.FormattingEnabled = true;
            this.driverTypeComboBox.Location = new System.Drawing.Point(137, 19);
            this.driverTypeComboBox.Name = "driverTypeComboBox";
            this.driverTypeComboBox.Size = new System.Drawing.Size(155, 20);
            this.driverTypeComboBox.TabIndex = 1;
            this.driverTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.driverTypeComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device Type";
            // 
            // displayLeftDLayoutPanel
            // 
            this.displayLeftDLayoutPanel.Controls.Add(this.powerOutputGroupBox);
            this.displayLeftDLayoutPanel.Controls.Add(this.logicCCTGroupBox);
            this.displayLeftDLayoutPanel.Controls.Add(this.CCTGroupBox);
            this.displayLeftDLayoutPanel.Controls.Add(this.gbOutputSet);
            this.displayLeftDLayoutPanel.Location = new System.Drawing.Point(3, 236);
            this.displayLeftDLayoutPanel.Name = "displayLeftDLayoutPanel";
            this.displayLeftDLayoutPanel.Size = new System.Drawing.Size(323, 364);
            this.displayLeftDLayoutPanel.TabIndex = 21;
            // 
            // powerOutputGroupBox
            // 
            this.powerOutputGroupBox.Controls.Add(this.tlpDimToOff);
            this.powerOutputGroupBox.Controls.Add(this.ch1CurrentTableLayoutPanel);
            this.powerOutputGroupBox.Location = new System.Drawing.Point(3, 3);
            this.powerOutputGroupBox.Name = "powerOutputGroupBox";
            this.powerOutputGroupBox.Size = new System.Drawing.Size(318, 86);
            this.powerOutputGroupBox.TabIndex = 7;
            this.powerOutputGroupBox.TabStop = false;
            // 
            // tlpDimToOff
            // 
            this.tlpDimToOff.ColumnCount = 2;
            this.tlpDimToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.99303F));
            this.tlpDimToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.00697F));
            this.tlpDimToOff.Controls.Add(this.label44, 0, 0);
            this.tlpDimToOff.Controls.Add(this.cbDimToOff, 1, 0);
            this.tlpDimToOff.Location = new System.Drawing.Point(6, 46);
            this.tlpDimToOff.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDimToOff.Name = "tlpDimToOff";
            this.tlpDimToOff.RowCount = 1;
            this.tlpDimToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDimToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDimToOff.Size = new System.Drawing.Size(287, 27);
            this.tlpDimToOff.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(125, 23);
            this.label44.TabIndex = 0;
            this.label44.Text = "Colour Dim to Off:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDimToOff
            // 
            this.cbDimToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDimToOff.FormattingEnabled = true;
            this.cbDimToOff.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbDimToOff.Location = new System.Drawing.Point(134, 3);
            this.cbDimToOff.Name = "cbDimToOff";
            this.cbDimToOff.Size = new System.Drawing.Size(150, 20);
            this.cbDimToOff.TabIndex = 1;
            // 
            // ch1CurrentTableLayoutPanel
            // 
            this.ch1CurrentTableLayoutPanel.ColumnCount = 2;
            this.ch1CurrentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.99303F));
            this.ch1CurrentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.00697F));
            this.ch1CurrentTableLayoutPanel.Controls.Add(this.label26, 0, 0);
            this.ch1CurrentTableLayoutPanel.Controls.Add(this.powerOutputComboBox, 1, 0);
            this.ch1CurrentTableLayoutPanel.Location = new System.Drawing.Point(6, 16);
            this.ch1CurrentTableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ch1CurrentTableLayoutPanel.Name = "ch1CurrentTableLayoutPanel";
            this.ch1CurrentTableLayoutPanel.RowCount = 1;
            this.ch1CurrentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ch1CurrentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ch1CurrentTableLayoutPanel.Size = new System.Drawing.Size(287, 27);
            this.ch1CurrentTableLayoutPanel.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(125, 23);
            this.label26.TabIndex = 0;
            this.label26.Text = "Power Output Enable:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerOutputComboBox
            // 
            this.powerOutputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerOutputComboBox.FormattingEnabled = true;
            this.powerOutputComboBox.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.powerOutputComboBox.Location = new System.Drawing.Point(134, 3);
            this.powerOutputComboBox.Name = "powerOutputComboBox";
            this.powerOutputComboBox.Size = new System.Drawing.Size(150, 20);
            this.powerOutputComboBox.TabIndex = 1;
            // 
            // logicCCTGroupBox
            // 
            this.logicCCTGroupBox.Controls.Add(this.label14);
            this.logicCCTGroupBox.Controls.Add(this.label22);
            this.logicCCTGroupBox.Controls.Add(this.label13);
            this.logicCCTGroupBox.Controls.Add(this.logicWarmestTextBox);
            this.logicCCTGroupBox.Controls.Add(this.label21);
            this.logicCCTGroupBox.Controls.Add(this.logicCoolestTextBox);
            this.logicCCTGroupBox.Location = new System.Drawing.Point(3, 95);
            this.logicCCTGroupBox.Name = "logicCCTGroupBox";
            this.logicCCTGroupBox.Size = new System.Drawing.Size(318, 72);
            this.logicCCTGroupBox.TabIndex = 18;
            this.logicCCTGroupBox.TabStop = false;
            this.logicCCTGroupBox.Text = "Logic CCT";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "Logic Warmest:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(298, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 17;
            this.label22.Text = "K";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "Logic Coolest:";
            // 
            // logicWarmestTextBox
            // 
            this.logicWarmestTextBox.Location = new System.Drawing.Point(137, 17);
            this.logicWarmestTextBox.Name = "logicWarmestTextBox";
            this.logicWarmestTextBox.Size = new System.Drawing.Size(156, 21);
            this.logicWarmestTextBox.TabIndex = 5;
            this.logicWarmestTextBox.TextChanged += new System.EventHandler(this.WarmestOrCoolestTextChange);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(298, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 16;
            this.label21.Text = "K";
            // 
            // logicCoolestTextBox
            // 
            this.logicCoolestTextBox.Location = new System.Drawing.Point(137, 40);
            this.logicCoolestTextBox.Name = "logicCoolestTextBox";
            this.logicCoolestTextBox.Size = new System.Drawing.Size(156, 21);
            this.logicCoolestTextBox.TabIndex = 6;
            this.logicCoolestTextBox.TextChanged += new System.EventHandler(this.WarmestOrCoolestTextChange);
            // 
            // CCTGroupBox
            // 
            this.CCTGroupBox.Controls.Add(this.label24);
            this.CCTGroupBox.Controls.Add(this.label23);
            this.CCTGroupBox.Controls.Add(this.label11);
            this.CCTGroupBox.Controls.Add(this.physicalCoolestTextBox);
            this.CCTGroupBox.Controls.Add(this.physicalWarmestTextBox);
            this.CCTGroupBox.Controls.Add(this.label10);
            this.CCTGroupBox.Location = new System.Drawing.Point(3, 173);
            this.CCTGroupBox.Name = "CCTGroupBox";
            this.CCTGroupBox.Size = new System.Drawing.Size(318, 75);
            this.CCTGroupBox.TabIndex = 3;
            this.CCTGroupBox.TabStop = false;
            this.CCTGroupBox.Text = "Physical CCT";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(298, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 5;
            this.label24.Text = "K";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(298, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 4;
            this.label23.Text = "K";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "Physical Coolest:";
            // 
            // physicalCoolestTextBox
            // 
            this.physicalCoolestTextBox.Location = new System.Drawing.Point(137, 40);
            this.physicalCoolestTextBox.Name = "physicalCoolestTextBox";
            this.physicalCoolestTextBox.Size = new System.Drawing.Size(156, 21);
            this.physicalCoolestTextBox.TabIndex = 2;
            this.physicalCoolestTextBox.TextChanged += new System.EventHandler(this.WarmestOrCoolestTextChange);
            // 
            // physicalWarmestTextBox
            // 
            this.physicalWarmestTextBox.Location = new System.Drawing.Point(137, 17);
            this.physicalWarmestTextBox.Name = "physicalWarmestTextBox";
            this.physicalWarmestTextBox.Size = new System.Drawing.Size(155, 21);
            this.physicalWarmestTextBox.TabIndex = 1;
            this.physicalWarmestTextBox.TextChanged += new System.EventHandler(this.WarmestOrCoolestTextChange);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "Physical Warmest:";
            // 
            // gbOutputSet
            // 
            this.gbOutputSet.Controls.Add(this.cbOutputSetCh4);
            this.gbOutputSet.Controls.Add(this.cbOutputSetCh3);
            this.gbOutputSet.Controls.Add(this.lbl_OutputSetCh4);
            this.gbOutputSet.Controls.Add(this.lbl_OutputSetCh3);
            this.gbOutputSet.Controls.Add(this.cbOutputSetCh2);
            this.gbOutputSet.Controls.Add(this.cbOutputSetCh1);
            this.gbOutputSet.Controls.Add(this.lbl_OutputSetCh2);
            this.gbOutputSet.Controls.Add(this.lbl_OutputSetCh1);
            this.gbOutputSet.Location = new System.Drawing.Point(3, 254);
            this.gbOutputSet.Name = "gbOutputSet";
            this.gbOutputSet.Size = new System.Drawing.Size(318, 110);
            this.gbOutputSet.TabIndex = 6;
            this.gbOutputSet.TabStop = false;
            this.gbOutputSet.Text = "Channel Setting";
            // 
            // cbOutputSetCh4
            // 
            this.cbOutputSetCh4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutputSetCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputSetCh4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOutputSetCh4.FormattingEnabled = true;
            this.cbOutputSetCh4.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbOutputSetCh4.Location = new System.Drawing.Point(137, 84);
            this.cbOutputSetCh4.Name = "cbOutputSetCh4";
            this.cbOutputSetCh4.Size = new System.Drawing.Size(153, 20);
            this.cbOutputSetCh4.TabIndex = 33;
            // 
            // cbOutputSetCh3
            // 
            this.cbOutputSetCh3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutputSetCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputSetCh3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOutputSetCh3.FormattingEnabled = true;
            this.cbOutputSetCh3.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbOutputSetCh3.Location = new System.Drawing.Point(137, 60);
            this.cbOutputSetCh3.Name = "cbOutputSetCh3";
            this.cbOutputSetCh3.Size = new System.Drawing.Size(153, 20);
            this.cbOutputSetCh3.TabIndex = 32;
            // 
            // lbl_OutputSetCh4
            // 
            this.lbl_OutputSetCh4.AutoSize = true;
            this.lbl_OutputSetCh4.Location = new System.Drawing.Point(7, 86);
            this.lbl_OutputSetCh4.Name = "lbl_OutputSetCh4";
            this.lbl_OutputSetCh4.Size = new System.Drawing.Size(65, 12);
            this.lbl_OutputSetCh4.TabIndex = 31;
            this.lbl_OutputSetCh4.Text = "Channel 4:";
            // 
            // lbl_OutputSetCh3
            // 
            this.lbl_OutputSetCh3.AutoSize = true;
            this.lbl_OutputSetCh3.Location = new System.Drawing.Point(7, 65);
            this.lbl_OutputSetCh3.Name = "lbl_OutputSetCh3";
            this.lbl_OutputSetCh3.Size = new System.Drawing.Size(65, 12);
            this.lbl_OutputSetCh3.TabIndex = 30;
            this.lbl_OutputSetCh3.Text = "Channel 3:";
            // 
            // cbOutputSetCh2
            // 
            this.cbOutputSetCh2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutputSetCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputSetCh2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOutputSetCh2.FormattingEnabled = true;
            this.cbOutputSetCh2.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbOutputSetCh2.Location = new System.Drawing.Point(137, 36);
            this.cbOutputSetCh2.Name = "cbOutputSetCh2";
            this.cbOutputSetCh2.Size = new System.Drawing.Size(153, 20);
            this.cbOutputSetCh2.TabIndex = 29;
            this.cbOutputSetCh2.SelectedIndexChanged += new System.EventHandler(this.cbOutputSetCh2_SelectedIndexChanged);
            // 
            // cbOutputSetCh1
            // 
            this.cbOutputSetCh1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutputSetCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputSetCh1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOutputSetCh1.FormattingEnabled = true;
            this.cbOutputSetCh1.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbOutputSetCh1.Location = new System.Drawing.Point(137, 12);
            this.cbOutputSetCh1.Name = "cbOutputSetCh1";
            this.cbOutputSetCh1.Size = new System.Drawing.Size(153, 20);
            this.cbOutputSetCh1.TabIndex = 28;
            this.cbOutputSetCh1.SelectedIndexChanged += new System.EventHandler(this.cbOutputSetCh1_SelectedIndexChanged);
            // 
            // lbl_OutputSetCh2
            // 
            this.lbl_OutputSetCh2.AutoSize = true;
            this.lbl_OutputSetCh2.Location = new System.Drawing.Point(7, 41);
            this.lbl_OutputSetCh2.Name = "lbl_OutputSetCh2";
            this.lbl_OutputSetCh2.Size = new System.Drawing.Size(65, 12);
            this.lbl_OutputSetCh2.TabIndex = 3;
            this.lbl_OutputSetCh2.Text = "Channel 2:";
            // 
            // lbl_OutputSetCh1
            // 
            this.lbl_OutputSetCh1.AutoSize = true;
            this.lbl_OutputSetCh1.Location = new System.Drawing.Point(7, 20);
            this.lbl_OutputSetCh1.Name = "lbl_OutputSetCh1";
            this.lbl_OutputSetCh1.Size = new System.Drawing.Size(65, 12);
            this.lbl_OutputSetCh1.TabIndex = 0;
            this.lbl_OutputSetCh1.Text = "Channel 1:";
            // 
            // displayRightULayoutPanel
            // 
            this.displayRightULayoutPanel.Controls.Add(this.currentSettingGroupBox);
            this.displayRightULayoutPanel.Location = new System.Drawing.Point(330, 3);
            this.displayRightULayoutPanel.Name = "displayRightULayoutPanel";
            this.displayRightULayoutPanel.Size = new System.Drawing.Size(420, 229);
            this.displayRightULayoutPanel.TabIndex = 20;
            // 
            // currentSettingGroupBox
            // 
            this.currentSettingGroupBox.Controls.Add(this.ch4CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch3CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch2CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch1CurrentPanel);
            this.currentSettingGroupBox.Location = new System.Drawing.Point(3, 3);
            this.currentSettingGroupBox.Name = "currentSettingGroupBox";
            this.currentSettingGroupBox.Size = new System.Drawing.Size(376, 225);
            this.currentSettingGroupBox.TabIndex = 1;
            this.currentSettingGroupBox.TabStop = false;
            this.currentSettingGroupBox.Text = "Current Setting";
            // 
            // ch4CurrentPanel
            // 
            this.ch4CurrentPanel.Controls.Add(this.ch4CurrentTextBox);
            this.ch4CurrentPanel.Controls.Add(this.ch4CurrentHScrollBar);
            this.ch4CurrentPanel.Controls.Add(this.label6);
            this.ch4CurrentPanel.Location = new System.Drawing.Point(6, 128);
            this.ch4CurrentPanel.Name = "ch4CurrentPanel";
            this.ch4CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch4CurrentPanel.TabIndex = 14;
            // 
            // ch4CurrentTextBox
            // 
            this.ch4CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch4CurrentTextBox.Name = "ch4CurrentTextBox";
            this.ch4CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch4CurrentTextBox.TabIndex = 2;
            this.ch4CurrentTextBox.TextChanged += new System.EventHandler(this.CurrentTextChange);
            // 
            // ch4CurrentHScrollBar
            // 
            this.ch4CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch4CurrentHScrollBar.Name = "ch4CurrentHScrollBar";
            this.ch4CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch4CurrentHScrollBar.TabIndex = 1;
            this.ch4CurrentHScrollBar.ValueChanged += new System.EventHandler(this.CurrentHScrollBar_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "CH4";
            // 
            // ch3CurrentPanel
            // 
            this.ch3CurrentPanel.Controls.Add(this.ch3CurrentTextBox);
            this.ch3CurrentPanel.Controls.Add(this.ch3CurrentHScrollBar);
            this.ch3CurrentPanel.Controls.Add(this.label5);
            this.ch3CurrentPanel.Location = new System.Drawing.Point(6, 88);
            this.ch3CurrentPanel.Name = "ch3CurrentPanel";
            this.ch3CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch3CurrentPanel.TabIndex = 13;
            // 
            // ch3CurrentTextBox
            // 
            this.ch3CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch3CurrentTextBox.Name = "ch3CurrentTextBox";
            this.ch3CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch3CurrentTextBox.TabIndex = 2;
            this.ch3CurrentTextBox.TextChanged += new System.EventHandler(this.CurrentTextChange);
            // 
            // ch3CurrentHScrollBar
            // 
            this.ch3CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch3CurrentHScrollBar.Name = "ch3CurrentHScrollBar";
            this.ch3CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch3CurrentHScrollBar.TabIndex = 1;
            this.ch3CurrentHScrollBar.ValueChanged += new System.EventHandler(this.CurrentHScrollBar_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "CH3";
            // 
            // ch2CurrentPanel
            // 
            this.ch2CurrentPanel.Controls.Add(this.ch2CurrentTextBox);
            this.ch2CurrentPanel.Controls.Add(this.ch2CurrentHScrollBar);
            this.ch2CurrentPanel.Controls.Add(this.label4);
            this.ch2CurrentPanel.Location = new System.Drawing.Point(6, 50);
            this.ch2CurrentPanel.Name = "ch2CurrentPanel";
            this.ch2CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch2CurrentPanel.TabIndex = 12;
            // 
            // ch2CurrentTextBox
            // 
            this.ch2CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch2CurrentTextBox.Name = "ch2CurrentTextBox";
            this.ch2CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch2CurrentTextBox.TabIndex = 2;
            this.ch2CurrentTextBox.TextChanged += new System.EventHandler(this.CurrentTextChange);
            // 
            // ch2CurrentHScrollBar
            // 
            this.ch2CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch2CurrentHScrollBar.Name = "ch2CurrentHScrollBar";
            this.ch2CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch2CurrentHScrollBar.TabIndex = 1;
            this.ch2CurrentHScrollBar.ValueChanged += new System.EventHandler(this.CurrentHScrollBar_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "CH2";
            // 
            // ch1CurrentPanel
            // 
            this.ch1CurrentPanel.Controls.Add(this.ch1CurrentTextBox);
            this.ch1CurrentPanel.Controls.Add(this.ch1CurrentHScrollBar);
            this.ch1CurrentPanel.Controls.Add(this.label3);
            this.ch1CurrentPanel.Location = new System.Drawing.Point(6, 11);
            this.ch1CurrentPanel.Name = "ch1CurrentPanel";
            this.ch1CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch1CurrentPanel.TabIndex = 11;
            // 
            // ch1CurrentTextBox
            // 
            this.ch1CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch1CurrentTextBox.Name = "ch1CurrentTextBox";
            this.ch1CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch1CurrentTextBox.TabIndex = 2;
            this.ch1CurrentTextBox.TextChanged += new System.EventHandler(this.CurrentTextChange);
            // 
            // ch1CurrentHScrollBar
            // 
            this.ch1CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch1CurrentHScrollBar.Name = "ch1CurrentHScrollBar";
            this.ch1CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch1CurrentHScrollBar.TabIndex = 1;
            this.ch1CurrentHScrollBar.ValueChanged += new System.EventHandler(this.CurrentHScrollBar_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "CH1";
            // 
            // xySettingTabPage
            // 
            this.xySettingTabPage.Controls.Add(this.groupBox3);
            this.xySettingTabPage.Controls.Add(this.groupBox2);
            this.xySettingTabPage.Controls.Add(this.groupBox1);
            this.xySettingTabPage.Controls.Add(this.cie1931Panel);
            this.xySettingTabPage.Location = new System.Drawing.Point(4, 22);
            this.xySettingTabPage.Name = "xySettingTabPage";
            this.xySettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.xySettingTabPage.Size = new System.Drawing.Size(754, 625);
            this.xySettingTabPage.TabIndex = 1;
            this.xySettingTabPage.Text = "XYSetting";
            this.xySettingTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.greenYDomainUpDown);
            this.groupBox3.Controls.Add(this.greenXDomainUpDown);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Location = new System.Drawing.Point(466, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(221, 48);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Green";
            // 
            // greenYDomainUpDown
            // 
            this.greenYDomainUpDown.Location = new System.Drawing.Point(123, 22);
            this.greenYDomainUpDown.Name = "greenYDomainUpDown";
            this.greenYDomainUpDown.ReadOnly = true;
            this.greenYDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.greenYDomainUpDown.TabIndex = 27;
            this.greenYDomainUpDown.Text = "domainUpDown5";
            this.greenYDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // greenXDomainUpDown
            // 
            this.greenXDomainUpDown.Location = new System.Drawing.Point(31, 22);
            this.greenXDomainUpDown.Name = "greenXDomainUpDown";
            this.greenXDomainUpDown.ReadOnly = true;
            this.greenXDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.greenXDomainUpDown.TabIndex = 26;
            this.greenXDomainUpDown.Text = "domainUpDown6";
            this.greenXDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(108, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 2;
            this.label31.Text = "Y:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "X:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.blueYDomainUpDown);
            this.groupBox2.Controls.Add(this.blueXDomainUpDown);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Location = new System.Drawing.Point(466, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(221, 48);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blue";
            // 
            // blueYDomainUpDown
            // 
            this.blueYDomainUpDown.Location = new System.Drawing.Point(123, 22);
            this.blueYDomainUpDown.Name = "blueYDomainUpDown";
            this.blueYDomainUpDown.ReadOnly = true;
            this.blueYDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.blueYDomainUpDown.TabIndex = 27;
            this.blueYDomainUpDown.Text = "domainUpDown3";
            this.blueYDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // blueXDomainUpDown
            // 
            this.blueXDomainUpDown.Location = new System.Drawing.Point(31, 22);
            this.blueXDomainUpDown.Name = "blueXDomainUpDown";
            this.blueXDomainUpDown.ReadOnly = true;
            this.blueXDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.blueXDomainUpDown.TabIndex = 26;
            this.blueXDomainUpDown.Text = "domainUpDown4";
            this.blueXDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(108, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "Y:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "X:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.redYDomainUpDown);
            this.groupBox1.Controls.Add(this.redXDomainUpDown);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Location = new System.Drawing.Point(466, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 48);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Red";
            // 
            // redYDomainUpDown
            // 
            this.redYDomainUpDown.Location = new System.Drawing.Point(123, 22);
            this.redYDomainUpDown.Name = "redYDomainUpDown";
            this.redYDomainUpDown.ReadOnly = true;
            this.redYDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.redYDomainUpDown.TabIndex = 27;
            this.redYDomainUpDown.Text = "domainUpDown2";
            this.redYDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // redXDomainUpDown
            // 
            this.redXDomainUpDown.Location = new System.Drawing.Point(31, 22);
            this.redXDomainUpDown.Name = "redXDomainUpDown";
            this.redXDomainUpDown.ReadOnly = true;
            this.redXDomainUpDown.Size = new System.Drawing.Size(71, 21);
            this.redXDomainUpDown.TabIndex = 26;
            this.redXDomainUpDown.Text = "domainUpDown1";
            this.redXDomainUpDown.TextChanged += new System.EventHandler(this.redXDomainUpDown_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(108, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 12);
            this.label28.TabIndex = 2;
            this.label28.Text = "Y:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "X:";
            // 
            // cie1931Panel
            // 
            this.cie1931Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cie1931Panel.BackColor = System.Drawing.Color.Transparent;
            this.cie1931Panel.Location = new System.Drawing.Point(6, 11);
            this.cie1931Panel.Name = "cie1931Panel";
            this.cie1931Panel.Size = new System.Drawing.Size(442, 491);
            this.cie1931Panel.TabIndex = 0;
            this.cie1931Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.cie1931Panel_Paint);
            // 
            // fadeTimeGroupBox
            // 
            this.fadeTimeGroupBox.Controls.Add(this.fadeTimeUnit2);
            this.fadeTimeGroupBox.Controls.Add(this.fadeTimeUnit1);
            this.fadeTimeGroupBox.Controls.Add(this.fadeTimeLabel2);
            this.fadeTimeGroupBox.Controls.Add(this.fadeDomainUpDown2);
            this.fadeTimeGroupBox.Controls.Add(this.fadeTimeLabel1);
            this.fadeTimeGroupBox.Controls.Add(this.fadeDomainUpDown1);
            this.fadeTimeGroupBox.Location = new System.Drawing.Point(785, 174);
            this.fadeTimeGroupBox.Name = "fadeTimeGroupBox";
            this.fadeTimeGroupBox.Size = new System.Drawing.Size(376, 73);
            this.fadeTimeGroupBox.TabIndex = 6;
            this.fadeTimeGroupBox.TabStop = false;
            this.fadeTimeGroupBox.Text = "Fade Time";
            // 
            // fadeTimeUnit2
            // 
            this.fadeTimeUnit2.AutoSize = true;
            this.fadeTimeUnit2.Location = new System.Drawing.Point(307, 51);
            this.fadeTimeUnit2.Name = "fadeTimeUnit2";
            this.fadeTimeUnit2.Size = new System.Drawing.Size(17, 12);
            this.fadeTimeUnit2.TabIndex = 5;
            this.fadeTimeUnit2.Text = "ms";
            // 
            // fadeTimeUnit1
            // 
            this.fadeTimeUnit1.AutoSize = true;
            this.fadeTimeUnit1.Location = new System.Drawing.Point(307, 24);
            this.fadeTimeUnit1.Name = "fadeTimeUnit1";
            this.fadeTimeUnit1.Size = new System.Drawing.Size(17, 12);
            this.fadeTimeUnit1.TabIndex = 4;
            this.fadeTimeUnit1.Text = "ms";
            // 
            // fadeTimeLabel2
            // 
            this.fadeTimeLabel2.AutoSize = true;
            this.fadeTimeLabel2.Location = new System.Drawing.Point(9, 51);
            this.fadeTimeLabel2.Name = "fadeTimeLabel2";
            this.fadeTimeLabel2.Size = new System.Drawing.Size(89, 12);
            this.fadeTimeLabel2.TabIndex = 3;
            this.fadeTimeLabel2.Text = "Fade Time CH2:";
            // 
            // fadeDomainUpDown2
            // 
            this.fadeDomainUpDown2.Items.Add("1000");
            this.fadeDomainUpDown2.Items.Add("950");
            this.fadeDomainUpDown2.Items.Add("900");
            this.fadeDomainUpDown2.Items.Add("850");
            this.fadeDomainUpDown2.Items.Add("800");
            this.fadeDomainUpDown2.Items.Add("750");
            this.fadeDomainUpDown2.Items.Add("700");
            this.fadeDomainUpDown2.Items.Add("650");
            this.fadeDomainUpDown2.Items.Add("600");
            this.fadeDomainUpDown2.Items.Add("550");
            this.fadeDomainUpDown2.Items.Add("500");
            this.fadeDomainUpDown2.Items.Add("450");
            this.fadeDomainUpDown2.Items.Add("400");
            this.fadeDomainUpDown2.Items.Add("350");
            this.fadeDomainUpDown2.Items.Add("300");
            this.fadeDomainUpDown2.Items.Add("250");
            this.fadeDomainUpDown2.Items.Add("200");
            this.fadeDomainUpDown2.Items.Add("150");
            this.fadeDomainUpDown2.Location = new System.Drawing.Point(131, 49);
            this.fadeDomainUpDown2.Name = "fadeDomainUpDown2";
            this.fadeDomainUpDown2.ReadOnly = true;
            this.fadeDomainUpDown2.Size = new System.Drawing.Size(169, 21);
            this.fadeDomainUpDown2.TabIndex = 2;
            this.fadeDomainUpDown2.Text = "150";
            // 
            // fadeTimeLabel1
            // 
            this.fadeTimeLabel1.AutoSize = true;
            this.fadeTimeLabel1.Location = new System.Drawing.Point(9, 24);
            this.fadeTimeLabel1.Name = "fadeTimeLabel1";
            this.fadeTimeLabel1.Size = new System.Drawing.Size(89, 12);
            this.fadeTimeLabel1.TabIndex = 1;
            this.fadeTimeLabel1.Text = "Fade Time CH1:";
            // 
            // fadeDomainUpDown1
            // 
            this.fadeDomainUpDown1.Items.Add("1000");
            this.fadeDomainUpDown1.Items.Add("950");
            this.fadeDomainUpDown1.Items.Add("900");
            this.fadeDomainUpDown1.Items.Add("850");
            this.fadeDomainUpDown1.Items.Add("800");
            this.fadeDomainUpDown1.Items.Add("750");
            this.fadeDomainUpDown1.Items.Add("700");
            this.fadeDomainUpDown1.Items.Add("650");
            this.fadeDomainUpDown1.Items.Add("600");
            this.fadeDomainUpDown1.Items.Add("550");
            this.fadeDomainUpDown1.Items.Add("500");
            this.fadeDomainUpDown1.Items.Add("450");
            this.fadeDomainUpDown1.Items.Add("400");
            this.fadeDomainUpDown1.Items.Add("350");
            this.fadeDomainUpDown1.Items.Add("300");
            this.fadeDomainUpDown1.Items.Add("250");
            this.fadeDomainUpDown1.Items.Add("200");
            this.fadeDomainUpDown1.Items.Add("150");
            this.fadeDomainUpDown1.Location = new System.Drawing.Point(131, 22);
            this.fadeDomainUpDown1.Name = "fadeDomainUpDown1";
            this.fadeDomainUpDown1.ReadOnly = true;
            this.fadeDomainUpDown1.Size = new System.Drawing.Size(169, 21);
            this.fadeDomainUpDown1.TabIndex = 0;
            this.fadeDomainUpDown1.Text = "150";
            // 
            // dmxAddressGroupBox
            // 
            this.dmxAddressGroupBox.Controls.Add(this.dmxAddressDomainUpDown);
            this.dmxAddressGroupBox.Controls.Add(this.dmxAddressLabel);
            this.dmxAddressGroupBox.Location = new System.Drawing.Point(785, 62);
            this.dmxAddressGroupBox.Name = "dmxAddressGroupBox";
            this.dmxAddressGroupBox.Size = new System.Drawing.Size(318, 40);
            this.dmxAddressGroupBox.TabIndex = 24;
            this.dmxAddressGroupBox.TabStop = false;
            // 
            // dmxAddressDomainUpDown
            // 
            this.dmxAddressDomainUpDown.Location = new System.Drawing.Point(137, 15);
            this.dmxAddressDomainUpDown.Name = "dmxAddressDomainUpDown";
            this.dmxAddressDomainUpDown.Size = new System.Drawing.Size(155, 21);
            this.dmxAddressDomainUpDown.TabIndex = 13;
            // 
            // dmxAddressLabel
            // 
            this.dmxAddressLabel.AutoSize = true;
            this.dmxAddressLabel.Location = new System.Drawing.Point(7, 17);
            this.dmxAddressLabel.Name = "dmxAddressLabel";
            this.dmxAddressLabel.Size = new System.Drawing.Size(77, 12);
            this.dmxAddressLabel.TabIndex = 0;
            this.dmxAddressLabel.Text = "DMX Address:";
            // 
            // voltageGroupBox
            // 
            this.voltageGroupBox.Controls.Add(this.maxVoltTextBox);
            this.voltageGroupBox.Controls.Add(this.label12);
            this.voltageGroupBox.Location = new System.Drawing.Point(785, 16);
            this.voltageGroupBox.Name = "voltageGroupBox";
            this.voltageGroupBox.Size = new System.Drawing.Size(318, 40);
            this.voltageGroupBox.TabIndex = 4;
            this.voltageGroupBox.TabStop = false;
            // 
            // maxVoltTextBox
            // 
            this.maxVoltTextBox.Location = new System.Drawing.Point(137, 12);
            this.maxVoltTextBox.Name = "maxVoltTextBox";
            this.maxVoltTextBox.Size = new System.Drawing.Size(155, 21);
            this.maxVoltTextBox.TabIndex = 1;
            this.maxVoltTextBox.TextChanged += new System.EventHandler(this.Voltage0_10VChange);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "Max Volt(7~10V):";
            // 
            // minVolGroupBox
            // 
            this.minVolGroupBox.Controls.Add(this.minVoltTextBox);
            this.minVolGroupBox.Controls.Add(this.label9);
            this.minVolGroupBox.Location = new System.Drawing.Point(785, 117);
            this.minVolGroupBox.Name = "minVolGroupBox";
            this.minVolGroupBox.Size = new System.Drawing.Size(318, 40);
            this.minVolGroupBox.TabIndex = 26;
            this.minVolGroupBox.TabStop = false;
            // 
            // minVoltTextBox
            // 
            this.minVoltTextBox.Location = new System.Drawing.Point(137, 12);
            this.minVoltTextBox.Name = "minVoltTextBox";
            this.minVoltTextBox.Size = new System.Drawing.Size(155, 21);
            this.minVoltTextBox.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Min Volt(1~2V):";
            // 
            // dmxFadeGroupBox
            // 
            this.dmxFadeGroupBox.Controls.Add(this.dmxFadeTimeComboBox);
            this.dmxFadeGroupBox.Controls.Add(this.label43);
            this.dmxFadeGroupBox.Location = new System.Drawing.Point(785, 416);
            this.dmxFadeGroupBox.Name = "dmxFadeGroupBox";
            this.dmxFadeGroupBox.Size = new System.Drawing.Size(318, 40);
            this.dmxFadeGroupBox.TabIndex = 27;
            this.dmxFadeGroupBox.TabStop = false;
            // 
            // dmxFadeTimeComboBox
            // 
            this.dmxFadeTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dmxFadeTimeComboBox.FormattingEnabled = true;
            this.dmxFadeTimeComboBox.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.dmxFadeTimeComboBox.Location = new System.Drawing.Point(137, 12);
            this.dmxFadeTimeComboBox.Name = "dmxFadeTimeComboBox";
            this.dmxFadeTimeComboBox.Size = new System.Drawing.Size(155, 20);
            this.dmxFadeTimeComboBox.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(7, 17);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 12);
            this.label43.TabIndex = 0;
            this.label43.Text = "DMX Fade Time:";
            // 
            // gbTrunOffVoltage
            // 
            this.gbTrunOffVoltage.Controls.Add(this.txtTrunOffVoltage);
            this.gbTrunOffVoltage.Controls.Add(this.label45);
            this.gbTrunOffVoltage.Location = new System.Drawing.Point(785, 487);
            this.gbTrunOffVoltage.Name = "gbTrunOffVoltage";
            this.gbTrunOffVoltage.Size = new System.Drawing.Size(318, 40);
            this.gbTrunOffVoltage.TabIndex = 27;
            this.gbTrunOffVoltage.TabStop = false;
            // 
            // txtTrunOffVoltage
            // 
            this.txtTrunOffVoltage.Location = new System.Drawing.Point(137, 12);
            this.txtTrunOffVoltage.Name = "txtTrunOffVoltage";
            this.txtTrunOffVoltage.Size = new System.Drawing.Size(155, 21);
            this.txtTrunOffVoltage.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 17);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(107, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "Off Volt(0.8~2V):";
            // 
            // OneWireDevicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbTrunOffVoltage);
            this.Controls.Add(this.dmxFadeGroupBox);
            this.Controls.Add(this.minVolGroupBox);
            this.Controls.Add(this.dimToWarmGroupBox);
            this.Controls.Add(this.oneWireTabControl);
            this.Controls.Add(this.fadeTimeGroupBox);
            this.Controls.Add(this.dmxAddressGroupBox);
            this.Controls.Add(this.voltageGroupBox);
            this.Name = "OneWireDevicePanel";
            this.Size = new System.Drawing.Size(1275, 654);
            this.dimToWarmGroupBox.ResumeLayout(false);
            this.dimToWarmGroupBox.PerformLayout();
            this.oneWireTabControl.ResumeLayout(false);
            this.settingTabPage.ResumeLayout(false);
            this.displayRightDLayoutPanel.ResumeLayout(false);
            this.powerOnLevelGroupBox.ResumeLayout(false);
            this.powerOnLevelGroupBox.PerformLayout();
            this.powerOnCTGroupBox.ResumeLayout(false);
            this.powerOnCTGroupBox.PerformLayout();
            this.failureLevelGroupBox.ResumeLayout(false);
            this.failureLevelGroupBox.PerformLayout();
            this.failureCTGroupBox.ResumeLayout(false);
            this.failureCTGroupBox.PerformLayout();
            this.delayTimeGroupBox.ResumeLayout(false);
            this.delayTimeGroupBox.PerformLayout();
            this.displayLeftULayoutPanel.ResumeLayout(false);
            this.deviceInforGroupBox.ResumeLayout(false);
            this.deviceInforGroupBox.PerformLayout();
            this.displayLeftDLayoutPanel.ResumeLayout(false);
            this.powerOutputGroupBox.ResumeLayout(false);
            this.tlpDimToOff.ResumeLayout(false);
            this.ch1CurrentTableLayoutPanel.ResumeLayout(false);
            this.logicCCTGroupBox.ResumeLayout(false);
            this.logicCCTGroupBox.PerformLayout();
            this.CCTGroupBox.ResumeLayout(false);
            this.CCTGroupBox.PerformLayout();
            this.gbOutputSet.ResumeLayout(false);
            this.gbOutputSet.PerformLayout();
            this.displayRightULayoutPanel.ResumeLayout(false);
            this.currentSettingGroupBox.ResumeLayout(false);
            this.ch4CurrentPanel.ResumeLayout(false);
            this.ch4CurrentPanel.PerformLayout();
            this.ch3CurrentPanel.ResumeLayout(false);
            this.ch3CurrentPanel.PerformLayout();
            this.ch2CurrentPanel.ResumeLayout(false);
            this.ch2CurrentPanel.PerformLayout();
            this.ch1CurrentPanel.ResumeLayout(false);
            this.ch1CurrentPanel.PerformLayout();
            this.xySettingTabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.fadeTimeGroupBox.ResumeLayout(false);
            this.fadeTimeGroupBox.PerformLayout();
            this.dmxAddressGroupBox.ResumeLayout(false);
            this.dmxAddressGroupBox.PerformLayout();
            this.voltageGroupBox.ResumeLayout(false);
            this.voltageGroupBox.PerformLayout();
            this.minVolGroupBox.ResumeLayout(false);
            this.minVolGroupBox.PerformLayout();
            this.dmxFadeGroupBox.ResumeLayout(false);
            this.dmxFadeGroupBox.PerformLayout();
            this.gbTrunOffVoltage.ResumeLayout(false);
            this.gbTrunOffVoltage.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox deviceInforGroupBox;
        private System.Windows.Forms.TextBox firmwareVersionTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox driverTypeComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox currentSettingGroupBox;
        private System.Windows.Forms.Panel ch1CurrentPanel;
        private System.Windows.Forms.DomainUpDown ntcDomainUpDown;
        private System.Windows.Forms.DomainUpDown minLevelDomainUpDown;
        private System.Windows.Forms.Label ntcLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox curveComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel ch4CurrentPanel;
        private System.Windows.Forms.TextBox ch4CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch4CurrentHScrollBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel ch3CurrentPanel;
        private System.Windows.Forms.TextBox ch3CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch3CurrentHScrollBar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel ch2CurrentPanel;
        private System.Windows.Forms.TextBox ch2CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch2CurrentHScrollBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ch1CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch1CurrentHScrollBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox CCTGroupBox;
        private System.Windows.Forms.TextBox physicalCoolestTextBox;
        private System.Windows.Forms.TextBox physicalWarmestTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox voltageGroupBox;
        private System.Windows.Forms.TextBox maxVoltTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox dimToWarmGroupBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox logicCoolestTextBox;
        private System.Windows.Forms.TextBox logicWarmestTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DomainUpDown coolestUpDown;
        private System.Windows.Forms.DomainUpDown warmestUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DomainUpDown intensityRadioUpDown;
        private System.Windows.Forms.GroupBox fadeTimeGroupBox;
        private System.Windows.Forms.DomainUpDown fadeDomainUpDown1;
        private System.Windows.Forms.Label fadeTimeLabel2;
        private System.Windows.Forms.DomainUpDown fadeDomainUpDown2;
        private System.Windows.Forms.Label fadeTimeLabel1;
        private System.Windows.Forms.Label fadeTimeUnit2;
        private System.Windows.Forms.Label fadeTimeUnit1;
        private System.Windows.Forms.GroupBox powerOutputGroupBox;
        private System.Windows.Forms.ComboBox powerOutputComboBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox logicCCTGroupBox;
        private System.Windows.Forms.FlowLayoutPanel displayLeftULayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel displayRightULayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel displayLeftDLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel displayRightDLayoutPanel;
        private System.Windows.Forms.GroupBox dmxAddressGroupBox;
        private System.Windows.Forms.DomainUpDown dmxAddressDomainUpDown;
        private System.Windows.Forms.Label dmxAddressLabel;
        private System.Windows.Forms.TabControl oneWireTabControl;
        private System.Windows.Forms.TabPage settingTabPage;
        private System.Windows.Forms.TabPage xySettingTabPage;
        private System.Windows.Forms.Panel cie1931Panel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DomainUpDown greenYDomainUpDown;
        private System.Windows.Forms.DomainUpDown greenXDomainUpDown;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DomainUpDown blueYDomainUpDown;
        private System.Windows.Forms.DomainUpDown blueXDomainUpDown;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DomainUpDown redYDomainUpDown;
        private System.Windows.Forms.DomainUpDown redXDomainUpDown;
        private System.Windows.Forms.GroupBox powerOnLevelGroupBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox powerOnTextBox;
        private System.Windows.Forms.GroupBox powerOnCTGroupBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox failureLevelGroupBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox failureCTGroupBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox delayTimeGroupBox;
        private System.Windows.Forms.TextBox delayTimeTextBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox powerONCTTextBox;
        private System.Windows.Forms.ComboBox failureLevelComboBox;
        private System.Windows.Forms.ComboBox failureCTComboBox;
        private System.Windows.Forms.GroupBox minVolGroupBox;
        private System.Windows.Forms.TextBox minVoltTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox auxComboBox;
        private System.Windows.Forms.Label auxLabel;
        private System.Windows.Forms.GroupBox dmxFadeGroupBox;
        private System.Windows.Forms.ComboBox dmxFadeTimeComboBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TableLayoutPanel tlpDimToOff;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbDimToOff;
        private System.Windows.Forms.TableLayoutPanel ch1CurrentTableLayoutPanel;
        private System.Windows.Forms.GroupBox gbOutputSet;
        private System.Windows.Forms.ComboBox cbOutputSetCh2;
        private System.Windows.Forms.ComboBox cbOutputSetCh1;
        private System.Windows.Forms.Label lbl_OutputSetCh2;
        private System.Windows.Forms.Label lbl_OutputSetCh1;
        private System.Windows.Forms.GroupBox gbTrunOffVoltage;
        private System.Windows.Forms.TextBox txtTrunOffVoltage;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmb_DimmingToMin;
        private System.Windows.Forms.Label lbl_DimmingToMin;
        private System.Windows.Forms.ComboBox cmb_ColourDimtoOff;
        private System.Windows.Forms.Label lbl_ColourDimtoOff;
        private System.Windows.Forms.ComboBox cbOutputSetCh4;
        private System.Windows.Forms.ComboBox cbOutputSetCh3;
        private System.Windows.Forms.Label lbl_OutputSetCh4;
        private System.Windows.Forms.Label lbl_OutputSetCh3;
    }
}

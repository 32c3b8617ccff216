/*
 * Reads a one-wire device's settings into a shared OneWireDeviceParameter, shows each setting in
 * group boxes that are added only when the device reports support, checks edits, and queues write
 * actions to send them back. ReadParameter runs the protocol's initialiser on a delegate thread
 * behind a modal ProgressForm, and the callback rebuilds the panel on the UI thread through
 * UpdatePanelContent. SaveDeviceParameter calls the Push methods in a fixed order. Each one skips
 * its setting unless its control is in a flow panel and visible; otherwise it checks the input,
 * copies it into the parameter object and enqueues the matching write. SaveAllParameter hands that
 * queue to WriteAllParameter in the same async pattern. A second tab draws a CIE 1931 chart with
 * the device's red, green and blue points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Help;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting.Messaging;

namespace SmartKeyTool
{
    public partial class OneWireDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Every device read and write goes through this object. The reads and writes run on
        /// delegate threads, never on the UI thread.
        /// </summary>
        OneWireProtocolImplement oneWireProtocolImplement;
        /// <summary>
        /// This may be null, so every call site tests it first. It receives the "Success" and
        /// "Error" status texts.
        /// </summary>
        Action<String> updateStatusFunc;
        /// <summary>
        /// 0.1 is both the lowest level percentage and the step of the level lists, so those lists
        /// run 100.0, 99.9 … down to 0.1.
        /// </summary>
        const double DIM_LEVEL_MIN = 0.1;
        const double DIM_LEVEL_MAX = 100;
        const double DIM_SCALE = DIM_LEVEL_MIN;
        /// <summary>
        /// NTC_MAX and NTC_MIN bound both the NTC list and its validation. The list holds 106
        /// values, from 125 down to 20.
        /// </summary>
        const int NTC_MAX = 125;
        const int NTC_MIN = 20;
        /// <summary>
        /// InitCIE1931Img fills this bitmap once. DrawCIE1931 then draws the outline, axes and
        /// markers onto it on every redraw before copying it to the panel.
        /// </summary>
        private Bitmap img_RGB;
        /// <summary>
        /// This is the one item in both failure combo boxes. When a box shows exactly this text,
        /// PushFailureLevel writes action 0 instead of a level or colour temperature.
        /// </summary>
        const string HOLD = "Hold";
        /// <summary>
        /// CoolestCCT and WarmestCCT are the upper and lower bounds for the physical CCT boxes.
        /// UpdateCCTPanel sets them from the driver type index.
        /// </summary>
        private int CoolestCCT { get; set; }    // color temprature of coolest channel's max output
        private int WarmestCCT { get; set; }    // color temprature of warmesst channel's max output
        /// <summary>
        /// This one object is shared by every Update and Push method. ReadParameter replaces it,
        /// the Update methods read it, and the Push methods overwrite its fields before the queued
        /// writes use it.
        /// </summary>
        private OneWireDeviceParameter oneWireDeviceParameter = new OneWireDeviceParameter();
        /// <summary>
        /// This is the chart's sample grid. Chromaticity x = row / 800 and y = col / 800, so each
        /// step is 0.00125.
        /// </summary>
        private int RGB_DATA_ARR_LEN = 800;
        private ColorSpace m_classColorSpace = new ColorSpace();
        /// <summary>
        /// The four display flags are only compared with 1. Per-point marks and numeric labels on
        /// the outline are off. The fixed markers and the black fill outside the outline are on.
        /// </summary>
        private int m_nShowLabel = 0;
        private int m_nShowEachNm = 0;
        private int m_nShowRGBW = 1;
        private int m_nFillOutsideTongue = 1;
        private Dictionary<Label, DomainUpDown> fadeNewDictionary = new Dictionary<Label, DomainUpDown>();
        /// <summary>
        /// Slot i pairs channel i's scroll bar and text box. Slots at or past ChannleNumber stay
        /// disabled, and PushCurrentParameter skips them.
        /// </summary>
        private CurrentSettingIcon[] currentSettingIconArray = new CurrentSettingIcon[4];
        /// <summary>
        /// There are two fade rows, so UpdateFadeTime expects FadeTime to have at most two entries.
        /// </summary>
        private NormalSettingIcon[] fadeSettingIconArray = new NormalSettingIcon[2];

        public OneWireDevicePanel(OneWireProtocolImplement oneWireProtocolImplement, Action<String> updateStatusFunc = null)
        {
            
            
            // The designer controls must exist before any code below refers to them.
            this.InitializeComponent();
            // These are the defaults that apply until UpdateCCTPanel picks bounds for the driver
            // type.
            CoolestCCT = 6500;
            WarmestCCT = 1500;
            this.oneWireProtocolImplement = oneWireProtocolImplement;
            this.updateStatusFunc = updateStatusFunc;
            currentSettingIconArray[0] = new CurrentSettingIcon(ch1CurrentHScrollBar, ch1CurrentTextBox);
            currentSettingIconArray[1] = new CurrentSettingIcon(ch2CurrentHScrollBar, ch2CurrentTextBox);
            currentSettingIconArray[2] = new CurrentSettingIcon(ch3CurrentHScrollBar, ch3CurrentTextBox);
            currentSettingIconArray[3] = new CurrentSettingIcon(ch4CurrentHScrollBar, ch4CurrentTextBox);
            // All three level lists start on their last item, 0.1.
            InitLevelUpDown(minLevelDomainUpDown);
            InitLevelUpDown(warmestUpDown);
            InitLevelUpDown(coolestUpDown);
            this.InitIntensityRadioUpDown();
            this.InitNTC();
            // The device information and current panels stay disabled until a read finishes and
            // UpdatePanelContent enables them again.
            DisableUpIcon();
            oneWireTabControl.Enabled = true;
            this.fadeSettingIconArray[0] = new NormalSettingIcon(this.fadeTimeLabel1, this.fadeDomainUpDown1, this.fadeTimeUnit1);
            this.fadeSettingIconArray[1] = new NormalSettingIcon(this.fadeTimeLabel2, this.fadeDomainUpDown2, this.fadeTimeUnit2);
            powerOutputGroupBox.Location = voltageGroupBox.Location;
            // The lower flow panels are emptied, so only groups the device supports appear after a
            // read. Adding one of these group boxes to a flow panel later moves it out of the
            // panel's own Controls, because a control has one parent.
            ClearFlowPanel(displayLeftDLayoutPanel);
            ClearFlowPanel(displayRightDLayoutPanel);

            // Setting Text fires redXDomainUpDown_TextChanged. That handler draws only while tab
            // index 1 is selected, and index 0 is selected here, so nothing is drawn before
            // img_RGB exists. The defaults (0.64, 0.33), (0.30, 0.60) and (0.15, 0.06) satisfy the
            // ordering that PushCIETriangle demands.
            InitXyUpDown(this.redXDomainUpDown);
            this.redXDomainUpDown.Text = "0.64";
            InitXyUpDown(this.redYDomainUpDown);
            this.redYDomainUpDown.Text = "0.33";

            InitXyUpDown(this.greenXDomainUpDown);
            this.greenXDomainUpDown.Text = "0.30";
            InitXyUpDown(this.greenYDomainUpDown);
            this.greenYDomainUpDown.Text = "0.60";

            InitXyUpDown(this.blueXDomainUpDown);
            this.blueXDomainUpDown.Text = "0.15";
            InitXyUpDown(this.blueYDomainUpDown);
            this.blueYDomainUpDown.Text = "0.06";

            // The bitmap is sized from cie1931Panel's client size at this moment. A later change
            // in the panel's size does not rebuild it.
            InitCIE1931Img();
            // The XY tab stays hidden until a read reports SupportCIEPanel.
            oneWireTabControl.Controls.Remove(this.xySettingTabPage);

            // The designer's 1000–150 list is replaced with 32 × 50 = 1600 down to 3 × 50 = 150
            // ms, 30 items in steps of 50.
            this.fadeDomainUpDown1.Items.Clear();
            for (int i = 32; i >= 3; i--)
            {
                int val_time = i * 50;
                this.fadeDomainUpDown1.Items.Add(val_time.ToString());
            }
            this.fadeDomainUpDown2.Items.Clear();
            for (int i = 32; i >= 3; i--)
            {
                int val_time = i * 50;
                this.fadeDomainUpDown2.Items.Add(val_time.ToString());
            }
            // The DMX list runs from 0x200 (512) down to 1, stored as strings so UpdateLeftDPanel
            // can select by ToString().
            for (int i = 0x200; i >= 0x01; i--)
            {
                dmxAddressDomainUpDown.Items.Add(i.ToString());
            }

            // These handlers are wired here, not in the designer. Both failure boxes share one
            // handler that checks them together.
            failureCTComboBox.TextChanged += new EventHandler(FailureTextChange);
            failureLevelComboBox.TextChanged += new EventHandler(FailureTextChange);
            displayLeftDLayoutPanel.Margin = new Padding(3, 0, 3, 0);

        }
        void DisableUpIcon()
        {
            displayLeftULayoutPanel.Enabled = false;
            displayRightULayoutPanel.Enabled = false;
        }
        void EnableUpIcon()
        {
            displayLeftULayoutPanel.Enabled = true;
            displayRightULayoutPanel.Enabled = true;
        }
        /// <summary>
        /// Both arguments are ignored. The panel always refreshes by reading the device again.
        /// </summary>
        public override void SetPanelParameter(object DeviceParameter, Boolean refresh)
        {
            this.ReadParameter();
        }
        /// <summary>
        /// The list holds 100 down to 1 as strings, and selecting the last index starts it on "1".
        /// </summary>
        void InitIntensityRadioUpDown()
        {
            this.intensityRadioUpDown.Items.Clear();

            for (int i = 100; i > 0; i--)
            {
                this.intensityRadioUpDown.Items.Add(i.ToString());
            }
            intensityRadioUpDown.SelectedIndex = intensityRadioUpDown.Items.Count - 1;
        }
        void InitLevelUpDown(DomainUpDown levelUpDowm)
        {
            levelUpDowm.Items.Clear();

            // Repeated subtraction of 0.1 can drift in binary floating point. Formatting with
            // "0.0" keeps each item's text at one decimal, which is the format every lookup in
            // this class uses.
            for (double i = DIM_LEVEL_MAX; i >= DIM_LEVEL_MIN; i -= DIM_LEVEL_MIN)
            {
                levelUpDowm.Items.Add(i.ToString("0.0"));
            }
            levelUpDowm.SelectedIndex = levelUpDowm.Items.Count - 1;
        }
        void InitXyUpDown(DomainUpDown xyUpDown)
        {
            xyUpDown.Items.Clear();
            // No item is selected here, so each caller sets Text itself. Items are "0.00" strings,
            // and UpdateCIE1931 formats coordinates the same way so SelectedItem can match them.
            for (double i = 1; i >= 0; i -= 0.01)
            {
                xyUpDown.Items.Add(i.ToString("0.00"));
            }
        }
        
        void InitNTC()
        {
            this.ntcDomainUpDown.Items.Clear();
            for (int i = NTC_MAX; i >= NTC_MIN; i--)
            {
                Int32 temp = (Int32)i;
                // Items are boxed Int32 values, not strings. UpdateNTCValue must therefore select
                // with an Int32.
                this.ntcDomainUpDown.Items.Add(temp);
            }
            // Index 50 in a list counting down from 125 is 125 − 50 = 75.
            ntcDomainUpDown.SelectedIndex = 50;
        }
        void UpdateMinDimLevel()
        {
            // SelectedItem is matched by equality, so the "0.0" format must agree with
            // InitLevelUpDown's item text. For example, 5 becomes "5.0".
            String value = oneWireDeviceParameter.MinLevelPercent.ToString("0.0");

            minLevelDomainUpDown.SelectedItem = value;
            minLevelDomainUpDown.Enabled = true;
        }
        void UpdateDimToWarmPanel()
        {
            // The group starts hidden on every call. Each exit path below decides again whether it
            // is shown.
            dimToWarmGroupBox.Visible = false;

            // With no CCT attributes the group is disabled. UpdateRightDPanel then leaves it out
            // of the flow panel, which also stops PushDimToWarmLevelParameter and
            // PushIntensityRadioParameter.
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                dimToWarmGroupBox.Enabled = false;
                return;
            }
            // Warmest Level
            if (oneWireDeviceParameter.CCTAttr.WarmestLevel < 0)
            {
                // A negative level is shown as the text "-1" instead of a list item, and the
                // control stays enabled.
                this.warmestUpDown.Text = "-1";
                warmestUpDown.Enabled = true;
            }
            else
            {
                warmestUpDown.Enabled = true;
                Double level = oneWireDeviceParameter.LevelToPercent(oneWireDeviceParameter.CCTAttr.WarmestLevel);
                warmestUpDown.SelectedItem = level.ToString("0.0");
            }
            // Coolest Level
            if (oneWireDeviceParameter.CCTAttr.CoolestLevel < 0)
            {
                this.coolestUpDown.Text = "-1";
                coolestUpDown.Enabled = true;
            }
            else
            {
                coolestUpDown.Enabled = true;
                Double level = oneWireDeviceParameter.LevelToPercent(oneWireDeviceParameter.CCTAttr.CoolestLevel);
                coolestUpDown.SelectedItem = level.ToString("0.0");
            }
            Int32 Ratio = oneWireDeviceParameter.CCTAttr.IntensityRadio;
            // The ratio is matched as its plain integer string, such as "40", against the 100…1
            // list.
            this.intensityRadioUpDown.SelectedItem = Ratio.ToString();

            // Only the two dual-channel colour-temperature device types show this group, and only
            // while driver type index 1 is selected. Any other index hides and disables it.
            if (oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Current_0_10V_PWM_Mode
                 || oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output)
            {
                this.dimToWarmGroupBox.Visible = true;
                if (driverTypeComboBox.SelectedIndex == 1)
                {
                    dimToWarmGroupBox.Enabled = true;
                }
                else
                {
                    dimToWarmGroupBox.Enabled = false;
                    dimToWarmGroupBox.Visible = false;
                }
            }
            else
            {
                dimToWarmGroupBox.Visible = false;
            }

        }
        void UpdateNTCValue()
        {
            Int32 value = oneWireDeviceParameter.NTCValue;
            // The value is boxed as Int32 to match InitNTC's items. A value outside 20–125 selects
            // nothing.
            this.ntcDomainUpDown.SelectedItem = value;
            this.ntcDomainUpDown.Visible = true;
            this.ntcDomainUpDown.Enabled = true;
            this.ntcLabel.Visible = true;
        }
        void UpdateCIE1931()
        {
            // Each assignment may fire redXDomainUpDown_TextChanged and redraw while the XY tab is
            // in front. DrawCIE1931 below then redraws once more with all six values in place.
            redXDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931RValue.XCoordinate.ToString("0.00");
            redYDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931RValue.YCoordinate.ToString("0.00");
            greenXDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931GValue.XCoordinate.ToString("0.00");
            greenYDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931GValue.YCoordinate.ToString("0.00");
            blueXDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931BValue.XCoordinate.ToString("0.00");
            blueYDomainUpDown.SelectedItem = oneWireDeviceParameter.CIE1931BValue.YCoordinate.ToString("0.00");
            DrawCIE1931();
        }
        void UpdatePowerOutputGroupBox()
        {
            // Visibility follows SupportPowerOutput. PushPowerOutputSwitch reads the box only
            // while the group is inside a flow panel and visible.
            powerOutputGroupBox.Visible = oneWireDeviceParameter.SupportPowerOutput;
           
            if (oneWireDeviceParameter.SupportPowerOutput)
            {
                // For UnSupport, the combo keeps whatever selection it had. Disable maps to index
                // 0, and any other value to index 1.
                if (oneWireDeviceParameter.PowerOutput != OneWireDeviceParameter.PowerOutputType.UnSupport)
                {
                    if (oneWireDeviceParameter.PowerOutput == OneWireDeviceParameter.PowerOutputType.Disable)
                    {
                        this.powerOutputComboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        this.powerOutputComboBox.SelectedIndex = 1;
                    }
                }
            }
        }
        void UpdateAuxOutput()
        {
            // The combo's Visible flag is the switch that PushAuxOutputSwitch tests, so hiding it
            // here drops the aux write from a save.
            if (oneWireDeviceParameter.AuxOutput != AuxOutputType.UnSupport)
            {
                auxLabel.Visible = true;
                auxComboBox.Visible = true;
                if (oneWireDeviceParameter.AuxOutput == AuxOutputType.Disable)
                {
                    auxComboBox.SelectedIndex = 0;
                }
                else
                {
                    auxComboBox.SelectedIndex = 1;
                }
            }
            else
            {
                auxLabel.Visible = false;
                auxComboBox.Visible = false;
            }
        }
        void UpdateDimToMin()
        {
            // PushDimToMinSwitch tests the label's visibility, not the combo's, so both are always
            // shown or hidden together here.
            if (oneWireDeviceParameter.DimmingToMin != DimToMinType.UnSupport)
            {
                lbl_DimmingToMin.Visible = true;
                cmb_DimmingToMin.Visible = true;
                if (oneWireDeviceParameter.DimmingToMin == DimToMinType.Disable)
                {
                    cmb_DimmingToMin.SelectedIndex = 0;
                }
                else
                {
                    cmb_DimmingToMin.SelectedIndex = 1;
                }
            }
            else
            {
                lbl_DimmingToMin.Visible = false;
                cmb_DimmingToMin.Visible = false;
            }
        }
        void UpdateFadeTime()
        {
            // The group stays disabled unless at least one row has both a description and a value.
            this.fadeTimeGroupBox.Enabled = false;
            for (int i = 0; i < oneWireDeviceParameter.FadeTime.Length; i++)
            {
                fadeSettingIconArray[i].Enable = true;
                DomainUpDown domainUpDown = (DomainUpDown)fadeSettingIconArray[i].SettingControl;
                // The description depends on the current driver type index, so a change of driver
                // type can change or hide a row.
                String description = oneWireDeviceParameter.GetFadeTimeDescription(i, driverTypeComboBox.SelectedIndex);
                String time_value = oneWireDeviceParameter.GetFadeTimeValue(i);

                if (description == null || time_value == null)
                {
                    fadeSettingIconArray[i].Enable = false;
                    fadeSettingIconArray[i].Visible = false;
                }
                else
                {
                    this.fadeTimeGroupBox.Enabled = true;
                    fadeTimeGroupBox.Visible = true;
                    fadeSettingIconArray[i].Enable = true;
                    fadeSettingIconArray[i].Visible = true;
                    fadeSettingIconArray[i].SettingDescription.Text = description;
                    // If the device value is not one of the 150..1600 ms items, SelectedItem selects
                    // nothing and leaves the old text, so the value is also set as plain text.
                    // PushFadeTime then sends Text as it is.
                    try
                    {
                        domainUpDown.SelectedItem = time_value;
                        domainUpDown.Text = time_value;
                    }
                    catch (Exception)
                    {
                        domainUpDown.Text = time_value;
                    }
                }
            }

            // With one usable row, the group shrinks to 57 px and shows only row 1 labelled "Fade
            // Time:". With two rows, it grows to 79 px and row 1 becomes "Intensity Fade:".
            if (oneWireDeviceParameter.FadeTime.Length < 2 || !fadeSettingIconArray[1].Visible)
            {
                fadeTimeLabel1.Text = "Fade Time:";
                fadeTimeGroupBox.Height = 57;
                fadeTimeLabel2.Visible = false;
                fadeDomainUpDown2.Visible = false;
                fadeTimeUnit2.Visible = false;
                fadeTimeGroupBox.Text = "";
            }
            else
            {
                fadeTimeLabel1.Text = "Intensity Fade:";
                fadeTimeGroupBox.Height = 79;
                fadeTimeLabel2.Visible = true;
                fadeDomainUpDown2.Visible = true;
                fadeTimeUnit2.Visible = true;
                fadeTimeGroupBox.Text = "Fade  Time";
            }
        }
        void UpdateCurrent()
        {
            this.currentSettingGroupBox.Enabled = true;
            // All four slots are disabled first, so channels a previous device had but this one
            // lacks are not pushed.
            for (int i = 0; i < currentSettingIconArray.Length; i++)
            {
                currentSettingIconArray[i].Enable = false;
            }

            for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
            {
                // ChannleNumber may be at most 4, the array length. MinCurrent, MaxCurrent and
                // Current need at least that many entries.
                currentSettingIconArray[i].CurrentScollBar.Minimum = oneWireDeviceParameter.MinCurrent[i];
                // A user can only scroll to Maximum − LargeChange + 1. With the default
                // LargeChange of 10, +9 lets the thumb reach MaxCurrent exactly: 700 gives Maximum
                // 709, reachable 700.
                currentSettingIconArray[i].CurrentScollBar.Maximum = oneWireDeviceParameter.MaxCurrent[i] + 9;
                // Value must lie within Minimum..Maximum or the scroll bar throws. Setting it also
                // fires CurrentHScrollBar_ValueChanged, which copies it to the text box before the
                // next line does the same.
                currentSettingIconArray[i].CurrentScollBar.Value = oneWireDeviceParameter.Current[i];
                currentSettingIconArray[i].CurrentTextBox.Text = oneWireDeviceParameter.Current[i].ToString();
                currentSettingIconArray[i].Enable = true;
            }
        }
        void UpdateMaxVoltage()
        {
            // The 0.0 format gives, for example, 8.5 → "8.5". Push0_10VVoltage parses this text
            // back against the 7–10 V range.
            this.maxVoltTextBox.Text = oneWireDeviceParameter.UpperVoltageLimit.ToString("0.0");
            this.maxVoltTextBox.Enabled = true;
        }
        void UpdateMinVoltage()
        {
            this.minVoltTextBox.Text = oneWireDeviceParameter.LowerVoltageLimit.ToString("0.0");
            this.minVoltTextBox.Enabled = true;
        }
        void UpdateTurnOffVoltage()
        {
            this.txtTrunOffVoltage.Text = oneWireDeviceParameter.TurnOffVoltage.ToString("0.0");
            this.txtTrunOffVoltage.Enabled = true;
        }
        Device0_10VParmeterPanel device0_10VParmeterPanel = new Device0_10VParmeterPanel();
        void UpdateLogicCCTPanel()
        {
            // CCT Board
            if (oneWireDeviceParameter.CCTAttr != null)
            {
                // A negative stored value is shown as red "-1", so it will fail the range check
                // until the user replaces it.
                if (this.oneWireDeviceParameter.CCTAttr.LogicWarmest < 0)
                {
                    this.logicWarmestTextBox.Text = "-1";
                    logicWarmestTextBox.ForeColor = Color.Red;
                }
                else
                {
                    logicWarmestTextBox.ForeColor = Color.Black;
                    this.logicWarmestTextBox.Text = this.oneWireDeviceParameter.CCTAttr.LogicWarmest.ToString();
                }

                if (this.oneWireDeviceParameter.CCTAttr.LogicCoolest < 0)
                {
                    this.logicCoolestTextBox.Text = "-1";
                    logicCoolestTextBox.ForeColor = Color.Red;
                }
                else
                {
                    logicCoolestTextBox.ForeColor = Color.Black;
                    this.logicCoolestTextBox.Text = this.oneWireDeviceParameter.CCTAttr.LogicCoolest.ToString();
                }
             
                // Visibility depends on the device and the driver index, not on whether CCTAttr
                // holds usable numbers.
                logicCCTGroupBox.Visible = oneWireDeviceParameter.LogicalCCTEnable(driverTypeComboBox.SelectedIndex);
            }
        }
        void UpdateCCTPanel()
        {
            // CCT Board
            CCTGroupBox.Visible = this.oneWireDeviceParameter.SupportPhysicalCCT;
            if (oneWireDeviceParameter.CCTAttr != null)
            {
                // Index 0 allows 1500–6500 K and index 1 allows 1500–3200 K. Any other index keeps
                // the bounds already set.
                if (driverTypeComboBox.SelectedIndex == 0)
                {
                    CoolestCCT = 6500;
                    WarmestCCT = 1500;
                }
                if (driverTypeComboBox.SelectedIndex == 1)
                {
                    CoolestCCT = 3200;
                    WarmestCCT = 1500;
                }
                if (this.oneWireDeviceParameter.CCTAttr.PhysicalWarmest < 0)
                {
                    this.physicalWarmestTextBox.Text = "-1";
                    physicalWarmestTextBox.ForeColor = Color.Red;
                }
                else
                {
                    physicalWarmestTextBox.ForeColor = Color.Black;
                    this.physicalWarmestTextBox.Text = this.oneWireDeviceParameter.CCTAttr.PhysicalWarmest.ToString();
                }

                if (this.oneWireDeviceParameter.CCTAttr.PhysicalCoolest < 0)
                {
                    this.physicalCoolestTextBox.Text = "-1";
                    physicalCoolestTextBox.ForeColor = Color.Red;
                }
                else
                {
                    physicalCoolestTextBox.ForeColor = Color.Black;
                    this.physicalCoolestTextBox.Text = this.oneWireDeviceParameter.CCTAttr.PhysicalCoolest.ToString();
                }
            }



            // Visibility is decided again from PhyCCTEnable, overriding SupportPhysicalCCT above.
            CCTGroupBox.Visible = oneWireDeviceParameter.PhyCCTEnable(driverTypeComboBox.SelectedIndex);
            int inputPhysicalWarmest, inputPhysicalCoolest;
            // The results are not used. The physical pair is checked against
            // WarmestCCT..CoolestCCT, and the parsed physical values then become the bounds for
            // the logic pair.
            Boolean result = InputValueValidCheck.CheckDoubleTextBoxValid(physicalWarmestTextBox, physicalCoolestTextBox, WarmestCCT, CoolestCCT,
                out inputPhysicalWarmest, out inputPhysicalCoolest);
            int inputLogicWarmest, inputLogicCoolest;
            result = InputValueValidCheck.CheckDoubleTextBoxValid(logicWarmestTextBox, logicCoolestTextBox, inputPhysicalWarmest, inputPhysicalCoolest,
                out inputLogicWarmest, out inputLogicCoolest);
            // Null sender and args are fine here, because the handler ignores both and repeats the
            // two checks above.
            WarmestOrCoolestTextChange(null, null);

            
        }
        void UpdateOutputSet()
        {
            Boolean visiable = false;

            // The group is shown only for multi-channel devices that reported an OutputSet array.
            if (oneWireDeviceParameter.ChannleNumber > 1 && oneWireDeviceParameter.OutputSet != null)
            {
                visiable = true;
            }
            this.gbOutputSet.Visible = visiable;
            if (visiable)
            {
                // Only as many bytes as there are channels are read. For example, a 4-entry array
                // on a 2-channel device shows just channels 1 and 2.
                int validCount = oneWireDeviceParameter.OutputSet.Count();
                if (validCount > oneWireDeviceParameter.ChannleNumber)
                {
                    validCount = oneWireDeviceParameter.ChannleNumber;
                }
                if (validCount >= 2)
                {
                    // Bits 2–3 of each byte select the combo item. For 0x06: 0x06 >> 2 = 1, & 0x03
                    // = 1, so "Enable" is selected. Values 2 or 3 clear the selection.
                    int inte = (int)((oneWireDeviceParameter.OutputSet[0] >> 2) & 0x03);
                    if (inte < 2)
                    {
                        this.cbOutputSetCh1.SelectedIndex = inte;
                    }
                    else
                    {
                        this.cbOutputSetCh1.SelectedIndex = -1;
                    }

                    inte = (int)((oneWireDeviceParameter.OutputSet[1] >> 2) & 0x03);
                    if (inte < 2)
                    {
                        this.cbOutputSetCh2.SelectedIndex = inte;
                    }
                    else
                    {
                        this.cbOutputSetCh2.SelectedIndex = -1;
                    }
                    this.cbOutputSetCh3.Visible = false;
                    this.cbOutputSetCh4.Visible = false;
                    this.lbl_OutputSetCh3.Visible = false;
                    this.lbl_OutputSetCh4.Visible = false;
                }
                else
                {
                    // Fewer than two usable entries leaves the group visible with whatever
                    // selections it had before.
                    return;
                }
                // Channels 3 and 4 are shown only when exactly four entries are usable. A
                // 3-channel device keeps them hidden.
                if (validCount == 4 )
                {
                    this.cbOutputSetCh3.Visible = true;
                    this.cbOutputSetCh4.Visible = true;
                    this.lbl_OutputSetCh3.Visible = true;
                    this.lbl_OutputSetCh4.Visible = true;
                    int inte = (int)((oneWireDeviceParameter.OutputSet[2] >> 2) & 0x03);
                    if (inte < 2)
                    {
                        this.cbOutputSetCh3.SelectedIndex = inte;
                    }
                    else
                    {
                        this.cbOutputSetCh3.SelectedIndex = -1;
                    }

                    inte = (int)((oneWireDeviceParameter.OutputSet[3] >> 2) & 0x03);
                    if (inte < 2)
                    {
                        this.cbOutputSetCh4.SelectedIndex = inte;
                    }
                    else
                    {
                        this.cbOutputSetCh4.SelectedIndex = -1;
                    }
                }
            }
        }
        void UpdateLeftUPanel()
        {
            this.deviceInforGroupBox.Enabled = true;
            driverTypeComboBox.Items.Clear();
            // Items.Clear resets the selection to −1. Assigning DriverType below therefore changes
            // the index and fires driverTypeComboBox_SelectedIndexChanged, which rebuilds both
            // lower panels before the rest of this method runs.
            foreach (string dt in oneWireDeviceParameter.DriverCollection)
            {
                driverTypeComboBox.Items.Add(dt);
            }
            // An empty driver list leaves the combo disabled or as before. PushDriverType then
            // returns early.
            if (oneWireDeviceParameter.DriverCollection.Length != 0)
            {
                this.driverTypeComboBox.Enabled = true;
                // DriverType must be a valid index into DriverCollection, or the combo throws.
                driverTypeComboBox.SelectedIndex = oneWireDeviceParameter.DriverType;
            }

            this.firmwareVersionTextBox.Text = oneWireDeviceParameter.FirmwareVersionString;
            // The curve list is rebuilt the same way. Setting SelectedIndex fires
            // curveComboBox_SelectedIndexChanged, which writes the same value back and may refresh
            // the dim-to-warm group.
            curveComboBox.Items.Clear();
            foreach (string dt in oneWireDeviceParameter.CurveCollection)
            {
                curveComboBox.Items.Add(dt);
            }
            if (oneWireDeviceParameter.CurveCollection.Length != 0)
            {
                curveComboBox.Enabled = true;
                curveComboBox.SelectedIndex = oneWireDeviceParameter.DimmingCurve;
            }
            this.UpdateMinDimLevel();
            // Without NTC support the NTC controls keep their designer state (hidden), so
            // PushNTCParameter skips them.
            if (oneWireDeviceParameter.SupportNtc)
            {
                this.UpdateNTCValue();
            }
            this.UpdateAuxOutput();
            this.UpdateDimToMin();
        }
        void UpdateLeftDPanel()
        {
            // Groups are added in display order. FlowLayoutPanel stacks them in the order they
            // enter Controls.
            ClearFlowPanel(displayLeftDLayoutPanel);
            
            // An address of 0 means the DMX group is left out. A value not in the 1–512 list
            // leaves the selection as it was.
            if (oneWireDeviceParameter.DmxAddress != 0)
            {
                displayLeftDLayoutPanel.Controls.Add(this.dmxAddressGroupBox);
                String value = oneWireDeviceParameter.DmxAddress.ToString();
                try
                {
                    this.dmxAddressDomainUpDown.SelectedItem = value;
                }
                catch (Exception)
                {
                }
            }
            // The dim-to-off row is a TableLayoutPanel, not a GroupBox. ClearFlowPanel and
            // EnableFlowPanel therefore never toggle its visibility, and lines below set it
            // explicitly.
            if (oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output &&
                (driverTypeComboBox.SelectedIndex == 0 || driverTypeComboBox.SelectedIndex == 1))
            {
                displayLeftDLayoutPanel.Controls.Add(this.tlpDimToOff);
            }
            if (oneWireDeviceParameter.HaveDimToOff || oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output)
            {
                tlpDimToOff.Visible = true;
                // A stored index past the two items clears the selection instead of throwing.
                if (oneWireDeviceParameter.DimToOff < cbDimToOff.Items.Count)
                {
                    cbDimToOff.SelectedIndex = oneWireDeviceParameter.DimToOff;
                }
                else
                {
                    cbDimToOff.SelectedIndex = -1;
                }
            }
            else
            {
                tlpDimToOff.Visible = false;
            }
            if (oneWireDeviceParameter.SupportMaxVoltage)
            {
                displayLeftDLayoutPanel.Controls.Add(this.voltageGroupBox);
                this.UpdateMaxVoltage();
            }
            if (oneWireDeviceParameter.SupportMinVoltage)
            {
                displayLeftDLayoutPanel.Controls.Add(this.minVolGroupBox);
                this.UpdateMinVoltage();
            }
            if (oneWireDeviceParameter.SupportTurnOffVoltage)
            {
                displayLeftDLayoutPanel.Controls.Add(gbTrunOffVoltage);
                UpdateTurnOffVoltage();
            }
            // Colour-temperature groups and channel output settings are considered only for
            // multi-channel devices.
            if (oneWireDeviceParameter.ChannleNumber > 1)
            {
                try
                {
                    if (oneWireDeviceParameter.PhyCCTEnable(driverTypeComboBox.SelectedIndex))
                    {
                        if (oneWireDeviceParameter.SupportPhysicalCCT)
                        {
                            displayLeftDLayoutPanel.Controls.Add(this.CCTGroupBox);
                            this.UpdateCCTPanel();
                        }
                        if (oneWireDeviceParameter.SupportLogicalCCT)
                        {
                            displayLeftDLayoutPanel.Controls.Add(this.logicCCTGroupBox);
                            this.UpdateLogicCCTPanel();
                        }
                    }
                    else
                    {
                        // If PhyCCTEnable is false, channel on/off settings are offered only when
                        // the driver name contains "solo", compared in lower case.
                        if (driverTypeComboBox.SelectedItem != null)
                        {
                            string driverType = driverTypeComboBox.SelectedItem.ToString().ToLower();
                            if (driverType.Contains("solo"))
                            {
                                if (oneWireDeviceParameter.OutputSet != null)
                                {
                                    displayLeftDLayoutPanel.Controls.Add(this.gbOutputSet);
                                    this.UpdateOutputSet();
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    
                }
                
            }
          
            if (oneWireDeviceParameter.SupportPowerOutput)
            {
                displayLeftDLayoutPanel.Controls.Add(this.powerOutputGroupBox);
                this.UpdatePowerOutputGroupBox();
            }

            // A negative DmxFadeTime means the group is left out. The list comes from the device,
            // and the index is applied only if it falls inside it.
            if (oneWireDeviceParameter.SupportDmxFadeTime && oneWireDeviceParameter.DmxFadeTime >= 0)
            {
                displayLeftDLayoutPanel.Controls.Add(this.dmxFadeGroupBox);
                dmxFadeTimeComboBox.Items.Clear();
                foreach (string dt in oneWireDeviceParameter.DmxFadeTimeArray)
                {
                    dmxFadeTimeComboBox.Items.Add(dt);
                }
                if (oneWireDeviceParameter.DmxFadeTime < dmxFadeTimeComboBox.Items.Count && dmxFadeTimeComboBox.Items.Count != 0)
                {
                    dmxFadeTimeComboBox.SelectedIndex = oneWireDeviceParameter.DmxFadeTime;
                }
            }
            // This makes every group box added above visible again, since ClearFlowPanel hid them.
            EnableFlowPanel(displayLeftDLayoutPanel);
        }

        void ClearFlowPanel(FlowLayoutPanel flowLayoutPanel)
        {
            // Group boxes are hidden before removal. Removed controls are not disposed, so the
            // same field instances can be added again on the next refresh.
            foreach (object control in flowLayoutPanel.Controls)
            {
                if (control is GroupBox)
                {
                    (control as GroupBox).Visible = false;
                }
            }
            flowLayoutPanel.Controls.Clear();
        }
        void EnableFlowPanel(FlowLayoutPanel flowLayoutPanel)
        {
            foreach (object control in flowLayoutPanel.Controls)
            {
                if (control is GroupBox)
                {
                    (control as GroupBox).Visible = true;
                }
            }
        }
        void UpdatePowerOnLevel(FlowLayoutPanel flowLayoutPanel)
        {
            // A null PowerOnLevel means neither power-on group is added. PushPowerOnLevel then
            // skips them.
            if (oneWireDeviceParameter.PowerOnLevel == null)
            {
                return;
            }
            else
            {
                // Only the first level is shown. PushPowerOnLevel later writes the entered value
                // to every entry, or to entries 0 and 1.
                powerOnTextBox.Text = oneWireDeviceParameter.LevelToPercent(oneWireDeviceParameter.PowerOnLevel[0]).ToString("0.0");
                flowLayoutPanel.Controls.Add(this.powerOnLevelGroupBox);
                // The colour-temperature row appears only when physical CCT applies to the current
                // driver type.
                if (oneWireDeviceParameter.PhyCCTEnable(driverTypeComboBox.SelectedIndex))
                {
                    powerONCTTextBox.Text = oneWireDeviceParameter.PowerOnCct.ToString();
                    flowLayoutPanel.Controls.Add(this.powerOnCTGroupBox);
                }
            }
        }
        void UpdateFailureLevel(FlowLayoutPanel flowLayoutPanel)
        {
            if (oneWireDeviceParameter.SystemFailureLevelSetting == null)
            {
                return;
            }
            else
            {
                // Action 0 shows "Hold" (index 0 is the only item). Any other action shows the
                // level as a percentage typed into the editable combo text.
                if (oneWireDeviceParameter.SystemFailureLevelSetting.Action[0] == 0)
                {
                    failureLevelComboBox.SelectedIndex = 0;
                }
                else
                {
                    failureLevelComboBox.Text = oneWireDeviceParameter.LevelToPercent(oneWireDeviceParameter.SystemFailureLevelSetting.Level[0]).ToString("0.0");
                }
                flowLayoutPanel.Controls.Add(this.failureLevelGroupBox);
                // Action[1] and Cct[0] hold the colour-temperature part. They are used only when
                // physical CCT applies.
                if (oneWireDeviceParameter.PhyCCTEnable(driverTypeComboBox.SelectedIndex))
                {
                    if (oneWireDeviceParameter.SystemFailureLevelSetting.Action[1] == 0)
                    {
                        failureCTComboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        failureCTComboBox.Text = oneWireDeviceParameter.SystemFailureLevelSetting.Cct[0].ToString();
                    }
                    flowLayoutPanel.Controls.Add(this.failureCTGroupBox);
                }

                // The delay row always comes with the failure level group, so PushFailureLevel
                // reads the user's delay whenever failure settings are shown.
                flowLayoutPanel.Controls.Add(this.delayTimeGroupBox);
                delayTimeTextBox.Text = oneWireDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();
            }
        }
        void UpdateRightDPanel()
        {
            ClearFlowPanel(displayRightDLayoutPanel);
            // The right-lower panel is filled in order: fade time, dim to warm, power-on, then
            // failure settings.
            if (oneWireDeviceParameter.FadeTime != null)
            {
                displayRightDLayoutPanel.Controls.Add(this.fadeTimeGroupBox);
                UpdateFadeTime();
            }
            if (oneWireDeviceParameter.SupportDTW)
            {
                UpdateDimToWarmPanel();
                // UpdateDimToWarmPanel leaves Enabled false only when CCTAttr is null or the
                // driver index is not 1 for the two device types it checks.
                if (dimToWarmGroupBox.Enabled)
                {
                    displayRightDLayoutPanel.Controls.Add(this.dimToWarmGroupBox);
                }       
            }
            UpdatePowerOnLevel(displayRightDLayoutPanel);
            UpdateFailureLevel(displayRightDLayoutPanel);
            EnableFlowPanel(displayRightDLayoutPanel);
        }

        void UpdatePanelContent()
        {
            // The order matters. UpdateLeftUPanel sets the driver type, and that choice drives
            // what the current, left-lower and right-lower panels show.
            this.Enabled = true;
            EnableUpIcon();
            UpdateLeftUPanel();
            UpdateCurrent();
            UpdateLeftDPanel();
            UpdateRightDPanel();
            // For this device type the driver index is assigned again after the panels are built.
            // The selection-changed handler fires only if the index actually differs.
            if (oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIBle_Alpha_0_10V_VOLTAGE_DALI)
            {
                driverTypeComboBox.SelectedIndex = oneWireDeviceParameter.DriverType;
            }

            // The XY tab is added or removed to match SupportCIEPanel. PushCIETriangle uses its
            // presence, not its visibility, to decide whether to send the triangle.
            if (oneWireDeviceParameter.SupportCIEPanel)
            {
                if (!oneWireTabControl.Controls.Contains(this.xySettingTabPage))
                {
                    oneWireTabControl.Controls.Add(this.xySettingTabPage);
                }
                UpdateCIE1931();
            }
            else
            {
                if (oneWireTabControl.Controls.Contains(this.xySettingTabPage))
                {
                    oneWireTabControl.Controls.Remove(this.xySettingTabPage);
                }
            }
        }
        private void UpdateParameterCallback(IAsyncResult ir)
        {
            try
            {
                // This runs on a thread-pool thread. EndInvoke rethrows any exception from
                // InitOneWireDeviceParameter, which sends control to the catch block.
                AsyncResult ret = (AsyncResult)ir;
                Action<OneWireDeviceParameter> d = ret.AsyncDelegate as Action<OneWireDeviceParameter>;
                d.EndInvoke(ir);
                ProgressForm p = (ProgressForm)ir.AsyncState;
                // Invoke marshals the panel rebuild onto the UI thread and waits for it to finish.
                this.Invoke(new Action(() =>
                {
                    UpdatePanelContent();
                    if (updateStatusFunc != null)
                        updateStatusFunc(p.LabelText + " Success");
                }));
            }
            catch (Exception)
            {
                ProgressForm p = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                        updateStatusFunc(p.LabelText + " Error");
                    MessageBox.Show(p.LabelText + " Error", "Error");
                }));
            }
            finally
            {
                // Closing the ProgressForm passed as AsyncState ends the ShowDialog call in
                // ReadParameter. This happens on success and on failure alike.
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }


        }
        public override void ReadParameter()
        {
            ProgressForm frmProgress;
            Action<OneWireDeviceParameter> initOpd;

            frmProgress = new ProgressForm("Read All Parameters");
            initOpd = new Action<OneWireDeviceParameter>(oneWireProtocolImplement.InitOneWireDeviceParameter);
            DisableUpIcon();
            // A fresh object is created before the read starts, so nothing from the previous
            // device survives into the new values.
            oneWireDeviceParameter = new OneWireDeviceParameter();
            // The read runs on a delegate thread. UpdateParameterCallback handles both the result
            // and closing the progress form.
            initOpd.BeginInvoke(oneWireDeviceParameter, new AsyncCallback(UpdateParameterCallback), frmProgress);
            // ShowDialog blocks here, while still pumping messages, until the callback closes the
            // form.
            frmProgress.ShowDialog();
            //Should add this function for update1.2.4
            //When i update in onewire device panel,i used BeginInvoke method in addition to DoEvents(), 
            //the program will be stopped unexpectedly
            Application.DoEvents();
        }

        void CurrentHScrollBar_ValueChanged(object sender, EventArgs e)
        {
            foreach (CurrentSettingIcon ci in currentSettingIconArray)
            {
                if (ci.CurrentScollBar == sender)
                {
                    int value = ci.CurrentScollBar.Value;
                    // Setting the text fires CurrentTextChange, which assigns the same value back.
                    // The scroll bar raises no second event for an unchanged value, so the two
                    // handlers do not loop.
                    ci.CurrentTextBox.Text = value.ToString();
                }
            }
        }
        Boolean CurrentTextValid(TextBox currentText, int channelNum)
        {
            int value;
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text. That case marks the box red
                // and returns false.
                value = Convert.ToInt32(currentText.Text);
            }
            catch (Exception)
            {
                currentText.ForeColor = Color.Red;
                return false;
            }
            // The channel is checked first so that MinCurrent and MaxCurrent are never indexed
            // past the device's channel count.
            if (channelNum >= oneWireDeviceParameter.ChannleNumber)
            {
                currentText.ForeColor = Color.Red;
                return false;
            }
            else if (value < oneWireDeviceParameter.MinCurrent[channelNum])
            {
                currentText.ForeColor = Color.Red;
                return false;
            }
            else if (value > oneWireDeviceParameter.MaxCurrent[channelNum])
            {
                currentText.ForeColor = Color.Red;
                return false;
            }
            else
            {
                // Both bounds are inclusive. With Min 100 and Max 700, "700" turns black and "750"
                // turns red.
                currentText.ForeColor = Color.Black;
                return true;
            }
        }
        void CurrentTextChange(object sender, EventArgs e)
        {
            int i = 0;
            foreach (CurrentSettingIcon ci in currentSettingIconArray)
            {
                if (ci.CurrentTextBox == sender)
                {
                    // Only valid text moves the scroll bar, so an out-of-range entry stays in the
                    // box in red while the thumb keeps its last valid position.
                    if (CurrentTextValid(ci.CurrentTextBox, i))
                    {
                        int value = Convert.ToInt32(ci.CurrentTextBox.Text);
                        ci.CurrentScollBar.Value = value;
                    }
                }
                i++;
            }
        }
        void PushDriverType(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            // The driver type is skipped when the combo is disabled or hidden.
            if (driverTypeComboBox.Enabled == false || driverTypeComboBox.Visible == false)
            {
                return;
            }
            // With a single driver option, nothing is written.
            if (this.oneWireDeviceParameter.DriverCollection.Length > 1)
            {
                if (driverTypeComboBox.SelectedIndex >= this.oneWireDeviceParameter.DriverCollection.Length)
                {
                    throw new ArgumentException("Driver Type Wrong");
                }
                oneWireDeviceParameter.DriverType = driverTypeComboBox.SelectedIndex;
                oneWireDeviceParameter.DriverTypeStr = driverTypeComboBox.SelectedItem.ToString();
                PushQueue.Enqueue(oneWireProtocolImplement.WriteDriverType);
            }
        }
        void PushDeviceCurve(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (curveComboBox.Enabled == false || curveComboBox.Visible == false)
            {
                return;
            }
            // A selection past the curve list throws ArgumentException, and SaveDeviceParameter
            // reports it as a validation error.
            if (curveComboBox.SelectedIndex >= oneWireDeviceParameter.CurveCollection.Length)
            {
                throw new ArgumentException("Curve Select Wrong");
            }
            oneWireDeviceParameter.DimmingCurve = curveComboBox.SelectedIndex;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDimmingCurve);
        }
        void PushDmxFadeTime(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (CheckGroupBoxVisible(dmxFadeGroupBox) == false)
            {
                return;
            }
            // The selected index itself is the stored DMX fade value.
            oneWireDeviceParameter.DmxFadeTime = dmxFadeTimeComboBox.SelectedIndex;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDmxFade);
        }
        void PushDimToOff(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            // Visible here also depends on the row's parents being shown, which is why
            // SaveDeviceParameter brings the settings tab to the front first.
            if (tlpDimToOff.Visible == false)
            {
                return;
            }
            oneWireDeviceParameter.DimToOff = this.cbDimToOff.SelectedIndex;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDimToOff);
        }
        void PushOutputSet(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (this.gbOutputSet.Visible == false || oneWireDeviceParameter.OutputSet == null)
            {
                return;
            }
            if (this.cbOutputSetCh1.SelectedIndex == 0)
            {
                // 0xF3 clears bits 2–3 and keeps the rest, and "| 4" then sets bit 2. For 0x0D:
                // 0x0D & 0xF3 = 0x01, then 0x01 | 4 = 0x05. A cleared selection (−1) leaves the
                // byte unchanged.
                oneWireDeviceParameter.OutputSet[0] &= 0xF3;
            }
            else if (this.cbOutputSetCh1.SelectedIndex == 1)
            {
                oneWireDeviceParameter.OutputSet[0] &= 0xF3;
                oneWireDeviceParameter.OutputSet[0] |= 4;
            }
            if (this.cbOutputSetCh2.SelectedIndex == 0)
            {
                oneWireDeviceParameter.OutputSet[1] &= 0xF3;
            }
            else if (this.cbOutputSetCh2.SelectedIndex == 1)
            {
                oneWireDeviceParameter.OutputSet[1] &= 0xF3;
                oneWireDeviceParameter.OutputSet[1] |= 4;
            }
            // Channels 3 and 4 are changed only while their combos are shown, which
            // UpdateOutputSet allows only for exactly four usable entries.
            if (this.cbOutputSetCh3.Visible)
            {
                if (this.cbOutputSetCh3.SelectedIndex == 0)
                {
                    oneWireDeviceParameter.OutputSet[2] &= 0xF3;
                }
                else if (this.cbOutputSetCh3.SelectedIndex == 1)
                {
                    oneWireDeviceParameter.OutputSet[2] &= 0xF3;
                    oneWireDeviceParameter.OutputSet[2] |= 4;
                }
            }
            if (this.cbOutputSetCh4.Visible)
            {
                if (this.cbOutputSetCh4.SelectedIndex == 0)
                {
                    oneWireDeviceParameter.OutputSet[3] &= 0xF3;
                }
                else if (this.cbOutputSetCh4.SelectedIndex == 1)
                {
                    oneWireDeviceParameter.OutputSet[3] &= 0xF3;
                    oneWireDeviceParameter.OutputSet[3] |= 4;
                }
            }
            PushQueue.Enqueue(oneWireProtocolImplement.WriteOutputSet);
        }
        void PushCurrentParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            int i = 0;
            foreach (CurrentSettingIcon ci in currentSettingIconArray)
            {
                if (ci.Enable)
                {
                    // The exception message numbers channels from 1, so slot 0 is reported as
                    // "Channel 1".
                    if (!CurrentTextValid(ci.CurrentTextBox, i))
                    {
                        throw new ArgumentException("Channel " + (i + 1).ToString() + " Current Value Wrong");
                    }
                    int value = Convert.ToInt32(ci.CurrentTextBox.Text);
                    oneWireDeviceParameter.Current[i] = value;
                }
                i++;
            }
            // The all-channel write is queued even when no slot was enabled.
            PushQueue.Enqueue(oneWireProtocolImplement.WriteAllChannelCurrent);
        }
        void PushMinLevelParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (minLevelDomainUpDown.Enabled == false || minLevelDomainUpDown.Visible == false)
            {
                return;
            }
            Double inputValue;
            // Valid levels run from 0.1 to 100. Anything else throws, and SaveDeviceParameter
            // shows the error.
            if (!InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out inputValue))
            {
                throw new ArgumentException("Min Level Parameter Wrong");
            }
            this.oneWireDeviceParameter.MinLevelPercent = inputValue;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteMinLevel);

        }
        void PushDmxAddressParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (this.CheckGroupBoxVisible(dmxAddressGroupBox) == false)
            {
                return;
            }
            Int32 inputValue;
            // The DMX address must be between 1 and 0x200 (512).
            if (!InputValueValidCheck.CheckUpDownDomainValid(dmxAddressDomainUpDown, 0x200, 0x01, out inputValue))
            {
                throw new ArgumentException("DmxAddress Parameter Wrong");
            }
            this.oneWireDeviceParameter.DmxAddress = inputValue;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDmxAddress);
        }
        void PushDimToWarmLevelParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(dimToWarmGroupBox))
            {
                return;
            }
            Double inputWarmestValue, inputCoolestValue;
            Double DimMininumLevel;
            // The current minimum level becomes the lower bound for both dim-to-warm levels. The
            // result of this check is not tested.
            InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out DimMininumLevel);
            // The two dim-to-warm levels are checked together against the minimum level and 100.
            if (!InputValueValidCheck.CheckDoubleUpDownDomainValid(warmestUpDown, coolestUpDown, DimMininumLevel,
                DIM_LEVEL_MAX, out inputWarmestValue, out inputCoolestValue))
            {
                throw new ArgumentException("dim to warm Parameter Wrong");
            }
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                // A missing CCTAttr is created so the levels have somewhere to go. Other CCT
                // fields keep their defaults.
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            }
            oneWireDeviceParameter.CCTAttr.CoolestLevel = oneWireDeviceParameter.PercentToLevel(inputCoolestValue);
            oneWireDeviceParameter.CCTAttr.WarmestLevel = oneWireDeviceParameter.PercentToLevel(inputWarmestValue);
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDimToWarmLevel);
        }
        void PushIntensityRadioParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(dimToWarmGroupBox))
            {
                return;
            }
            Int32 inputIntensityValue;
            // The intensity ratio is pushed under the same group-visibility rule as the
            // dim-to-warm levels and must be between 1 and 100.
            if (!InputValueValidCheck.CheckUpDownDomainValid(this.intensityRadioUpDown, 100, 1, out inputIntensityValue))
            {
                throw new ArgumentException("Intensity Radio Parameter Wrong");
            }
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            }
            oneWireDeviceParameter.CCTAttr.IntensityRadio = inputIntensityValue;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteIntensityRadio);
        }
        void PushNTCParameter(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (ntcDomainUpDown.Enabled == false || ntcDomainUpDown.Visible == false)
            {
                return;
            }
            Int32 inputValue;
            if (!InputValueValidCheck.CheckUpDownDomainValid(ntcDomainUpDown, NTC_MAX, NTC_MIN, out inputValue))
            {
                throw new ArgumentException("Min Level Parameter Wrong");
            }
            this.oneWireDeviceParameter.NTCValue = inputValue;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteNTCTemperature);
        }
        Boolean CheckGroupBoxVisible(GroupBox groupBox)
        {
            // A group counts as shown only if it sits in one of the four flow panels and is
            // visible. A group box left out after ClearFlowPanel always counts as hidden.
            if (displayRightULayoutPanel.Controls.Contains(groupBox))
            {
                return groupBox.Visible;
            }
            else if (displayRightDLayoutPanel.Controls.Contains(groupBox))
            {
                return groupBox.Visible;
            }
            else if (displayLeftULayoutPanel.Controls.Contains(groupBox))
            {
                return groupBox.Visible;
            }
            else if (displayLeftDLayoutPanel.Controls.Contains(groupBox))
            {
                return groupBox.Visible;
            }
            return false;
        }
        void Push0_10VVoltage(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(voltageGroupBox))
            {
                return;
            }
            Double maxVoltage;
            // The maximum must lie within 7.0–10.0 V. The argument order is upper bound first,
            // then lower bound.
            if (!InputValueValidCheck.CheckTextBoxValueValid(maxVoltTextBox, 10.0, 7.0, out maxVoltage))
            {
                throw new ArgumentException("Max Voltage Wrong");
            }
            // The minimum voltage, 1.0–2.0 V, is read only here. Its own group has no Push method,
            // so it is sent only while the max-voltage group is shown.
            if (oneWireDeviceParameter.SupportMinVoltage)
            {
                Double minVoltage;
                if (!InputValueValidCheck.CheckTextBoxValueValid(minVoltTextBox, 2.0, 1.0, out minVoltage))
                {
                    throw new ArgumentException("Min Voltage Wrong, Need betweeen  1.0 V and 2.0 V");
                }
                this.oneWireDeviceParameter.LowerVoltageLimit = minVoltage;
            }
            // When the minimum is unsupported, LowerVoltageLimit keeps the value read from the
            // device and still bounds the turn-off voltage below.
            this.oneWireDeviceParameter.UpperVoltageLimit = maxVoltage;
            if (oneWireDeviceParameter.SupportTurnOffVoltage)
            {
                Double offVoltage;
                //Min Volt - 0.1
                Double lowLimit = (oneWireDeviceParameter.LowerVoltageLimit * 10 - 1) / 10;
                // The turn-off voltage must lie between 0.8 V and the minimum voltage minus 0.1.
                // For a 1.5 V minimum, (1.5 × 10 − 1) / 10 gives an upper bound of 1.4 V.
                if (!InputValueValidCheck.CheckTextBoxValueValid(txtTrunOffVoltage, lowLimit, 0.8, out offVoltage))
                {
                    throw new ArgumentException("Turn Off Voltage Wrong, Need betweeen  0.8 V and Min Voltage");
                }
                this.oneWireDeviceParameter.TurnOffVoltage = offVoltage;
            }
            PushQueue.Enqueue(oneWireProtocolImplement.Write0_10VVoltageLimit);
        }
        void PushPowerOutputSwitch(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(powerOutputGroupBox))
            {
                return;
            }
            // Only index 0 means Disable. Any other selection, including none, writes Enable.
            if (powerOutputComboBox.SelectedIndex == 0)
            {
                this.oneWireDeviceParameter.PowerOutput = OneWireDeviceParameter.PowerOutputType.Disable;
            }
            else
            {
                this.oneWireDeviceParameter.PowerOutput = OneWireDeviceParameter.PowerOutputType.Enable;
            }
            PushQueue.Enqueue(oneWireProtocolImplement.WritePowerEnable);
        }
        void PushAuxOutputSwitch(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (auxComboBox.Visible == false)
            {
                return;
            }
            // The aux switch follows the same rule: only index 0 writes Disable.
            if (auxComboBox.SelectedIndex == 0)
            {
                this.oneWireDeviceParameter.AuxOutput = AuxOutputType.Disable;
            }
            else
            {
                this.oneWireDeviceParameter.AuxOutput = AuxOutputType.Enable;
            }
            PushQueue.Enqueue(oneWireProtocolImplement.WriteAuxEnable);
        }
        void PushDimToMinSwitch(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            // The label's visibility is the gate, matching UpdateDimToMin, which always sets the
            // label and combo together.
            if (lbl_DimmingToMin.Visible==false)
            {
                return;
            }
            if (cmb_DimmingToMin.SelectedIndex == 0)
            {
                this.oneWireDeviceParameter.DimmingToMin = DimToMinType.Disable;
            }
            else
            {
                this.oneWireDeviceParameter.DimmingToMin = DimToMinType.Enable;
            }
            PushQueue.Enqueue(oneWireProtocolImplement.WriteDimToMin);
        }
        void PushCIETriangle(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            // The XY tab only needs to be present, not in front. SaveDeviceParameter has switched
            // to the settings tab by this point.
            if (!oneWireTabControl.Controls.Contains(this.xySettingTabPage))
            {
                return;
            }
            Double redX = Convert.ToDouble(redXDomainUpDown.Text.Trim());
            Double redY = Convert.ToDouble(redYDomainUpDown.Text.Trim());
            Double greenX = Convert.ToDouble(greenXDomainUpDown.Text.Trim());
            Double greenY = Convert.ToDouble(greenYDomainUpDown.Text.Trim());
            Double blueX = Convert.ToDouble(blueXDomainUpDown.Text.Trim());
            Double blueY = Convert.ToDouble(blueYDomainUpDown.Text.Trim());

            //check pos x 
            if (redX <= greenX)
            {
                // The points must satisfy red X > green X > blue X and green Y > red Y > blue Y.
                // The defaults pass: 0.64 > 0.30 > 0.15 and 0.60 > 0.33 > 0.06.
                throw new ArgumentException("CIE Triangle Parameter Wrong! Red X > Green X");
            }
            if (greenX <= blueX)
            {
                throw new ArgumentException("CIE Triangle Parameter Wrong! Green X > Blue X");
            }
            if (greenY <= redY)
            {
                throw new ArgumentException("CIE Triangle Parameter Wrong! Green Y > Red Y");
            }
            if (redY <= blueY)
            {
                throw new ArgumentException("CIE Triangle Parameter Wrong! Red Y > Blue Y");
            }
            // The coordinates are stored only after all four ordering checks pass.
            oneWireDeviceParameter.CIE1931RValue.XCoordinate = redX;
            oneWireDeviceParameter.CIE1931RValue.YCoordinate = redY;
            oneWireDeviceParameter.CIE1931GValue.XCoordinate = greenX;
            oneWireDeviceParameter.CIE1931GValue.YCoordinate = greenY;
            oneWireDeviceParameter.CIE1931BValue.XCoordinate = blueX;
            oneWireDeviceParameter.CIE1931BValue.YCoordinate = blueY;

            PushQueue.Enqueue(oneWireProtocolImplement.WriteCIETriangle);
        }
        void PushFadeTime(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            Boolean updateFade = false;
            if (!CheckGroupBoxVisible(fadeTimeGroupBox))
            {
                return;
            }

            // Each fade row that is enabled and visible is offered to SetFadeTimeValue as raw
            // text.
            for (int i = 0; i < fadeSettingIconArray.Length; i++)
            {
                DomainUpDown updateControl = (DomainUpDown)fadeSettingIconArray[i].SettingControl;
                if (false == updateControl.Enabled || false == updateControl.Visible)
                {
                    continue;
                }

                Boolean result = oneWireDeviceParameter.SetFadeTimeValue(i, updateControl.Text);
                if (result)
                {
                    updateFade = result;
                }
            }

            // The fade command is queued only if at least one row was accepted.
            if (true == updateFade)
            {
                PushQueue.Enqueue(oneWireProtocolImplement.WriteFadeTimeCmd);
            }
        }
        void PushCCTWarmestAndCoolest(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(CCTGroupBox))
            {
                return;
            }
            int inputPhysicalWarmest, inputPhysicalCoolest;
            // The physical range must lie within WarmestCCT..CoolestCCT. With driver index 1 that
            // is 1500–3200 K.
            Boolean result = InputValueValidCheck.CheckDoubleTextBoxValid(physicalWarmestTextBox, physicalCoolestTextBox, WarmestCCT, CoolestCCT,
                out inputPhysicalWarmest, out inputPhysicalCoolest);
            if (!result)
            {
                throw new ArgumentException("Physical CCT Parameter Wrong");
            }
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            }
            oneWireDeviceParameter.CCTAttr.PhysicalWarmest = inputPhysicalWarmest;
            oneWireDeviceParameter.CCTAttr.PhysicalCoolest = inputPhysicalCoolest;

            PushQueue.Enqueue(oneWireProtocolImplement.WritePhysicalCCT);
        }
        void PushCCTLogicWarmestAndCoolest(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            //Logical CCT
            if (!CheckGroupBoxVisible(logicCCTGroupBox))
            {
                return;
            }
            int inputPhysicalWarmest, inputPhysicalCoolest;
            // The physical pair is parsed again here because its values are the bounds for the
            // logic pair. The physical values themselves are not written by this method.
            Boolean result = InputValueValidCheck.CheckDoubleTextBoxValid(physicalWarmestTextBox, physicalCoolestTextBox, WarmestCCT, CoolestCCT,
                out inputPhysicalWarmest, out inputPhysicalCoolest);
            if (!result)
            {
                throw new ArgumentException("Physical CCT Parameter Wrong");
            }
            int inputLogicWarmest, inputLogicCoolest;
            result = InputValueValidCheck.CheckDoubleTextBoxValid(logicWarmestTextBox, logicCoolestTextBox, inputPhysicalWarmest, inputPhysicalCoolest,
                out inputLogicWarmest, out inputLogicCoolest);
            if (!result)
            {
                throw new ArgumentException("Logic CCT Parameter Wrong");
            }
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            }
            oneWireDeviceParameter.CCTAttr.LogicWarmest = inputLogicWarmest;
            oneWireDeviceParameter.CCTAttr.LogicCoolest = inputLogicCoolest;

            PushQueue.Enqueue(oneWireProtocolImplement.WriteLogicCCT);
        }
        void PushPowerOnLevel(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(powerOnLevelGroupBox))
            {
                return;
            }
            Double PowerOnValue;
            // The power-on level must be between 0 and 100 percent. This is wider than the 0.1
            // lower bound used for the minimum level.
            if (!InputValueValidCheck.CheckTextBoxValueValid(powerOnTextBox, DIM_LEVEL_MAX, 0, out PowerOnValue))
            {
                throw new ArgumentException("Power On Value Parameter Wrong");
            }
            // Without the CT row, every PowerOnLevel entry gets the same converted level.
            if (!CheckGroupBoxVisible(powerOnCTGroupBox))
            {
                for (int i = 0; i < oneWireDeviceParameter.PowerOnLevel.Length; i++)
                {
                    oneWireDeviceParameter.PowerOnLevel[i] = oneWireDeviceParameter.PercentToLevel(PowerOnValue);
                }
            }
            else
            {
                oneWireDeviceParameter.PowerOnLevel[0] = oneWireDeviceParameter.PercentToLevel(PowerOnValue);
                Int32 inputCt;
                // The CT must fall between the stored LogicWarmest and LogicCoolest. Those come
                // from CCTAttr, which is assumed non-null whenever the CT row is shown.
                if (!InputValueValidCheck.CheckTextBoxValueValid(powerONCTTextBox, oneWireDeviceParameter.CCTAttr.LogicCoolest,
                    oneWireDeviceParameter.CCTAttr.LogicWarmest, out inputCt))
                {
                    throw new ArgumentException("powerOn CT Value Parameter Wrong");
                }
                // With the CT row shown, entry 1 copies entry 0's level and the CT travels
                // separately in PowerOnCct.
                oneWireDeviceParameter.PowerOnLevel[1] = oneWireDeviceParameter.PowerOnLevel[0];
                oneWireDeviceParameter.PowerOnCct = inputCt;
            }

            PushQueue.Enqueue(oneWireProtocolImplement.WritePowerOnLevel);
        }
        void PushFailureLevel(Queue<Action<OneWireDeviceParameter>> PushQueue)
        {
            if (!CheckGroupBoxVisible(failureLevelGroupBox))
            {
                return;
            }
            byte Action;
            // The 100 default is never used for Hold, because a Hold level is stored as 0xFF
            // below.
            Double FailureLevelValue = DIM_LEVEL_MAX;
            if (failureLevelComboBox.Text == HOLD)
            {
                failureLevelComboBox.ForeColor = Color.Black;
                Action = 0;
            }
            else
            {
                Action = 1;
                if (!InputValueValidCheck.CheckComboBoxValueValid(failureLevelComboBox, DIM_LEVEL_MAX, 0, out FailureLevelValue))
                {
                    throw new ArgumentException("Failure Level Parameter Wrong");
                }
            }
            // Without the CT row, every Level entry gets the same action and either the converted
            // level or 0xFF.
            if (!CheckGroupBoxVisible(failureCTGroupBox))
            {
                for (int i = 0; i < oneWireDeviceParameter.SystemFailureLevelSetting.Level.Length; i++)
                {
                    oneWireDeviceParameter.SystemFailureLevelSetting.Action[i] = Action;
                    if (Action == 1)
                    {
                        oneWireDeviceParameter.SystemFailureLevelSetting.Level[i] = oneWireDeviceParameter.PercentToLevel(FailureLevelValue);
                    }
                    else
                    {
                        oneWireDeviceParameter.SystemFailureLevelSetting.Level[i] = 0xFF;
                    }
                }
            }
            else
            {
                // With the CT row, index 0 carries the level and index 1 carries the
                // colour-temperature action.
                oneWireDeviceParameter.SystemFailureLevelSetting.Action[0] = Action;
                if (Action == 1)
                {
                    oneWireDeviceParameter.SystemFailureLevelSetting.Level[0] = oneWireDeviceParameter.PercentToLevel(FailureLevelValue);
                }
                else
                {
                    oneWireDeviceParameter.SystemFailureLevelSetting.Level[0] = 0xFF;
                }
                // The default is LogicCoolest. It is replaced by the parsed value unless the CT
                // box reads "Hold".
                Int32 inputFailureCT = oneWireDeviceParameter.CCTAttr.LogicCoolest;
                if (failureCTComboBox.Text == HOLD)
                {
                    failureLevelComboBox.ForeColor = Color.Black;
                    Action = 0;
                }
                else
                {
                    Action = 1;
                    if (!InputValueValidCheck.CheckComboBoxValueValid(failureCTComboBox, oneWireDeviceParameter.CCTAttr.LogicCoolest,
                        oneWireDeviceParameter.CCTAttr.LogicWarmest, out inputFailureCT))
                    {
                        throw new ArgumentException("Failure CCT Parameter Wrong");
                    }
                }
                oneWireDeviceParameter.SystemFailureLevelSetting.Action[1] = Action;
                if (Action == 1)
                {
                    // When the CT is set, Level[1] copies Level[0] and the CT value goes into
                    // Cct[0]. On Hold, Level[1] becomes 0xFF.
                    oneWireDeviceParameter.SystemFailureLevelSetting.Level[1] = oneWireDeviceParameter.SystemFailureLevelSetting.Level[1] =
                        oneWireDeviceParameter.SystemFailureLevelSetting.Level[0];
                    oneWireDeviceParameter.SystemFailureLevelSetting.Cct[0] = inputFailureCT;
                }
                else
                {
                    oneWireDeviceParameter.SystemFailureLevelSetting.Level[1] = 0xFF;
                }
            }
            // 1000 is used when the delay row is hidden.
            int inputDelayTime = 1000;
            if (CheckGroupBoxVisible(delayTimeGroupBox))
            {
                // A shown delay must be between 1 and 65535, so the UInt16 cast below cannot
                // overflow.
                if (!InputValueValidCheck.CheckTextBoxValueValid(delayTimeTextBox, (1 << 16) - 1, 1, out inputDelayTime))
                {
                    throw new ArgumentException("Delay Time Parameter Wrong");
                }
            }
            // Delays below 1000 are raised to 1000. For example, 250 is sent as 1000.
            if (inputDelayTime < 1000)
            {
                inputDelayTime = 1000;
            }
            oneWireDeviceParameter.SystemFailureLevelSetting.WaitTime = (UInt16)inputDelayTime;
            PushQueue.Enqueue(oneWireProtocolImplement.WriteFailureLevel);
        }
        public bool SaveDeviceParameter(Queue<Action<OneWireDeviceParameter>> pushQueue)
        {
            // A null parameter object means nothing is queued and the save is refused.
            if (oneWireDeviceParameter == null)
            {
                return false;
            }
            try
            {
                // The checks below test Visible, which only the tab page in front passes.
                oneWireTabControl.SelectedTab = settingTabPage;
                // Driver type and the CCT settings are pushed only for multi-channel devices.
                if (oneWireDeviceParameter.ChannleNumber > 1)
                {
                    PushDriverType(pushQueue);
                }
                // The queue is filled in call order, so this order decides the order in which
                // WriteAllParameter receives the write actions.
                PushCurrentParameter(pushQueue);
                PushNTCParameter(pushQueue);
                Push0_10VVoltage(pushQueue);
                PushDeviceCurve(pushQueue);
                PushMinLevelParameter(pushQueue);
               
                if (oneWireDeviceParameter.ChannleNumber > 1)
                {
                    PushCCTWarmestAndCoolest(pushQueue);
                    PushDimToWarmLevelParameter(pushQueue);
                    PushCCTLogicWarmestAndCoolest(pushQueue);
                    PushIntensityRadioParameter(pushQueue);
                }
                PushFadeTime(pushQueue);
                PushPowerOutputSwitch(pushQueue);
                PushAuxOutputSwitch(pushQueue);
                PushCIETriangle(pushQueue);
                PushDmxAddressParameter(pushQueue);
                PushPowerOnLevel(pushQueue);
                PushFailureLevel(pushQueue);
                PushDmxFadeTime(pushQueue);
                // tlpDimToOff is not a GroupBox, so it is tested directly instead of through
                // CheckGroupBoxVisible.
                if (tlpDimToOff.Visible)
                {
                    PushDimToOff(pushQueue);
                }
                if (gbOutputSet.Visible)
                {
                    PushOutputSet(pushQueue);
                }
                // Dim-to-minimum is pushed only for these two device types, and only when its
                // label is visible.
                if (oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output
                    ||oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Static_Color_RGBW_With_TW)
                {
                    PushDimToMinSwitch(pushQueue);
                }
            }
            catch (ArgumentException ex)
            {
                // Only ArgumentException, the type the Push methods throw for bad input, is caught
                // here. Values copied into oneWireDeviceParameter by earlier Push calls stay
                // there.
                MessageBox.Show(ex.Message, "Error");
                if (updateStatusFunc != null)
                {
                    updateStatusFunc(ex.Message);
                }
                return false;
            }
            return true;
        }
        private void SaveAllParameterCallback(IAsyncResult ir)
        {
            try
            {
                // This runs on a thread-pool thread. EndInvoke rethrows any exception from
                // WriteAllParameter so the catch block reports it.
                AsyncResult ret = (AsyncResult)ir;
                Action<OneWireDeviceParameter, Queue<Action<OneWireDeviceParameter>>> d = ret.AsyncDelegate as
                    Action<OneWireDeviceParameter, Queue<Action<OneWireDeviceParameter>>>;
                d.EndInvoke(ir);
                ProgressForm p = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                        updateStatusFunc(p.LabelText + " Success");
                    // After a successful write, the panel is rebuilt from the same object that was
                    // just written. The device is not read again.
                    UpdatePanelContent();
                }
                ));
            }
            catch (Exception ex)
            {
                ProgressForm p = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    // The error message box is shown only when a status callback exists, because
                    // it sits inside that null check.
                    if (updateStatusFunc != null)
                    {
                        if (ex.Message != null)
                        {
                            updateStatusFunc(p.LabelText + " Error: " + ex.Message);
                        }
                        else
                        {
                            updateStatusFunc(p.LabelText + " Error");
                        }
                        MessageBox.Show(p.LabelText + " Error", "Error");
                    }

                }
                ));

            }
            finally
            {
                // Closing the progress form ends the ShowDialog call in SaveAllParameter.
                ProgressForm p = (ProgressForm)ir.AsyncState;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }
        }
        public override void SaveAllParameter()
        {
            Queue<Action<OneWireDeviceParameter>> PushQueue = new Queue<Action<OneWireDeviceParameter>>();
            Boolean saveRet = this.SaveDeviceParameter(PushQueue);
            // An empty queue or a failed validation ends the save with no progress form and no
            // device write.
            if (PushQueue.Count == 0 || !saveRet)
            {
                return;
            }
            ProgressForm progressForm = new ProgressForm("Write All Parameters");
            Action<OneWireDeviceParameter, Queue<Action<OneWireDeviceParameter>>> d =
                new Action<OneWireDeviceParameter, Queue<Action<OneWireDeviceParameter>>>(this.oneWireProtocolImplement.WriteAllParameter);
            // WriteAllParameter receives both the filled parameter object and the queue of write
            // methods, and runs on a delegate thread.
            d.BeginInvoke(oneWireDeviceParameter, PushQueue, new AsyncCallback(SaveAllParameterCallback), progressForm);
            progressForm.ShowDialog();

            //Should add this function for update1.2.4
            //When i update in onewire device panel,i used BeginInvoke method in addition to DoEvents(), 
            //the program will be stopped unexpectedly
            Application.DoEvents();
        }
        void MinLevelTextChange(object sender, EventArgs e)
        {
            // A new minimum level changes the lower bound of the dim-to-warm levels, so that pair
            // is checked again against it.
            Double value;
            InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out value);
            Double warmest, coolest;
            InputValueValidCheck.CheckDoubleUpDownDomainValid(warmestUpDown, coolestUpDown, value,
                DIM_LEVEL_MAX, out warmest, out coolest);
        }
        void NTCTextChange(object sender, EventArgs e)
        {
            int value;
            InputValueValidCheck.CheckUpDownDomainValid(ntcDomainUpDown, NTC_MAX, NTC_MIN, out value);
        }
        void Voltage0_10VChange(object sender, EventArgs e)
        {
            Double value;
            // Only maxVoltTextBox is wired to this handler, so the cast to TextBox holds and the
            // 7–10 V range applies.
            InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, 10.0, 7.0, out value);
        }
        public override void UpdateFirmware()
        {
            // The dialog gets the current protocol object and parameter object. It is disposed
            // once its modal run ends.
            FirmwareDownloadDialog dlg = new FirmwareDownloadDialog(oneWireProtocolImplement, oneWireDeviceParameter, null);
            dlg.ShowDialog(this);
            dlg.Dispose();
        }
        void WarmestOrCoolestTextChange(object sender, EventArgs e)
        {
            // All four CCT boxes share this handler. The logic pair is always checked against the
            // physical values parsed just before it.
            int inputPhysicalWarmest, inputPhysicalCoolest;
            Boolean result = InputValueValidCheck.CheckDoubleTextBoxValid(physicalWarmestTextBox, physicalCoolestTextBox, WarmestCCT, CoolestCCT,
                out inputPhysicalWarmest, out inputPhysicalCoolest);
            int inputLogicWarmest, inputLogicCoolest;
            result = InputValueValidCheck.CheckDoubleTextBoxValid(logicWarmestTextBox, logicCoolestTextBox, inputPhysicalWarmest, inputPhysicalCoolest,
                out inputLogicWarmest, out inputLogicCoolest);
        }
        void LogicWarmestOrCoolestTextChange(object sender, EventArgs e)
        {
            int inputPhysicalWarmest, inputPhysicalCoolest;
            Boolean result = InputValueValidCheck.CheckDoubleTextBoxValid(physicalWarmestTextBox, physicalCoolestTextBox, WarmestCCT, CoolestCCT,
                out inputPhysicalWarmest, out inputPhysicalCoolest);
            int inputLogicWarmest, inputLogicCoolest;
            result = InputValueValidCheck.CheckDoubleTextBoxValid(logicWarmestTextBox, logicCoolestTextBox, inputPhysicalWarmest, inputPhysicalCoolest,
                out inputLogicWarmest, out inputLogicCoolest);
        }


        public override void ShowTreeNodeContextMenu(Control control, TreeNode treeNode, Object DeviceParameter)
        {
            // This panel adds no context menu to tree nodes.
            return;
        }

        void DimToWarmLevelTextChange(object sender, EventArgs e)
        {
            Double inputWarmestValue, inputCoolestValue;
            Double DimMininumLevel;
            // This applies the same pair check as PushDimToWarmLevelParameter, bounded below by
            // the current minimum level, but never throws.
            InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out DimMininumLevel);
            InputValueValidCheck.CheckDoubleUpDownDomainValid(warmestUpDown, coolestUpDown, DimMininumLevel,
                DIM_LEVEL_MAX, out inputWarmestValue, out inputCoolestValue);
        }

        private void driverTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The right-lower panel is rebuilt first, then the left-lower one, both for the newly
            // selected driver type.
            UpdateRightDPanel();
            UpdateLeftDPanel();
            // After the rebuild, all four CCT boxes are reset to the new driver's full range. With
            // index 1, both warmest boxes show 1500 and both coolest boxes show 3200, replacing
            // any device values UpdateCCTPanel wrote.
            physicalWarmestTextBox.Text = WarmestCCT.ToString();
            physicalCoolestTextBox.Text = CoolestCCT.ToString();

            logicWarmestTextBox.Text = WarmestCCT.ToString();
            logicCoolestTextBox.Text = CoolestCCT.ToString();
        }

        private void curveComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index at or past the curve list is ignored.
            if (curveComboBox.SelectedIndex >= oneWireDeviceParameter.CurveCollection.Length)
            {
                return;
            }
            // The curve is stored in the parameter object immediately, but it is only sent when
            // PushDeviceCurve queues WriteDimmingCurve during a save.
            oneWireDeviceParameter.DimmingCurve = curveComboBox.SelectedIndex;
            //Update Dim to warmest 
            if (oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Current_0_10V_PWM_Mode
              || oneWireDeviceParameter.DeviceType == (int)OneWireDeviceType.TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output)
            {
                // The dim-to-warm levels are refreshed through LevelToPercent, which may depend on
                // the curve just stored.
                UpdateDimToWarmPanel();
            }
        }

        /// <summary>
        /// Samples x and y on an 800 x 800 grid with z = 1 - x - y, converts each sample to RGB and
        /// plots it. The plot side is the smaller of width - 30 and height - 40. Example: a 442 x
        /// 491 panel gives side 412, scale 412 / 800 = 0.515, and a 443 x 492 bitmap: it is as tall
        /// as the panel, because points are placed up from the panel's bottom edge.
        /// </summary>
        private void InitCIE1931Img()
        {
            double x = 0;
            double y = 0;
            double z = 0;
            // These arrays hold each sample's RGB between the conversion, constraint and
            // normalisation calls.
            double[,] red = new double[RGB_DATA_ARR_LEN, RGB_DATA_ARR_LEN];
            double[,] green = new double[RGB_DATA_ARR_LEN, RGB_DATA_ARR_LEN];
            double[,] blue = new double[RGB_DATA_ARR_LEN, RGB_DATA_ARR_LEN];
            double vPixel = 1;
            double colorMax = 0;
            Rectangle rectFrame;
            Color colorRGB = Color.FromArgb(0, 0, 0);
            int CIEXYLeftWidth = 20;
            int CIEXYWidth = 10;
            int CIEXYHeight = 10;
            int FootSideHeight = 30;
            int posX0;
            int posY0;
            int row;
            int col;
            int pixelR = 0;
            int pixelG = 0;
            int pixelB = 0;

            // The chart geometry comes from the panel's client area when this runs, during
            // construction.
            rectFrame = cie1931Panel.ClientRectangle;

            colorMax = Math.Min((rectFrame.Width - CIEXYLeftWidth - CIEXYWidth), (rectFrame.Height - CIEXYHeight - FootSideHeight));
            vPixel = ((double)Math.Min((rectFrame.Width - CIEXYLeftWidth - CIEXYWidth), (rectFrame.Height - CIEXYHeight - FootSideHeight))) / ((double)RGB_DATA_ARR_LEN);
            // The bitmap is one pixel larger than the plot plus margins in width and than the
            // panel in height. This keeps the pixel at Bottom − FootSideHeight inside it.
            img_RGB = new Bitmap((int)colorMax + CIEXYLeftWidth + CIEXYWidth + 1, rectFrame.Height + 1);

            for (row = 0; row < RGB_DATA_ARR_LEN; row++)
                for (col = 0; col < RGB_DATA_ARR_LEN; col++)
                {
                    x = ((double)(row)) / (RGB_DATA_ARR_LEN);
                    y = ((double)(col)) / (RGB_DATA_ARR_LEN);
                    z = (1 - x - y);

                    // Each sample is converted from x, y, z to RGB, constrained, then normalised.
                    // Both branches of the constraint test normalise the same way.
                    m_classColorSpace.xyz_to_rgb(x, y, z, ref red[row, col], ref green[row, col], ref blue[row, col]);
                    if (m_classColorSpace.constrain_rgb(ref red[row, col], ref green[row, col], ref blue[row, col]) == 1)
                    {
                        m_classColorSpace.norm_rgb(ref red[row, col], ref green[row, col], ref blue[row, col]);
                    }
                    else
                    {
                        m_classColorSpace.norm_rgb(ref red[row, col], ref green[row, col], ref blue[row, col]);

                    }

                    // Normalised components are scaled to 0–255. Any result outside that range
                    // takes the else branch below.
                    pixelR = Convert.ToInt32(red[row, col] * 255);
                    pixelG = Convert.ToInt32(green[row, col] * 255);
                    pixelB = Convert.ToInt32(blue[row, col] * 255);


                    // Out-of-range components show a message box for that sample and plot nothing.
                    if ((pixelR >= 0 && pixelR < 256) && (pixelG >= 0 && pixelG < 256) && (pixelB >= 0 && pixelB < 256))
                    {
                        colorRGB = Color.FromArgb(pixelR, pixelG, pixelB);
                        // Row is chromaticity x, plotted to the right. Col is y, plotted upward
                        // from FootSideHeight above the bottom edge. With scale 0.515, col 400
                        // lands at 491 − 30 − 206 = 255.
                        posX0 = CIEXYLeftWidth + (int)(row * vPixel);
                        posY0 = rectFrame.Bottom - FootSideHeight - (int)(col * vPixel);
                        // Only the upper edges are checked. Samples scaled past the bitmap's width
                        // or height are skipped.
                        if (posX0 < img_RGB.Width && posY0 < img_RGB.Height)
                            img_RGB.SetPixel(posX0, posY0, colorRGB);
                    }
                    else
                    {
                        MessageBox.Show("Incorrect RGB");
                    }
                }

        }
        private void DrawCIE1931()
        {
            double vPixel = 1;
            double colorMax = 0;
            Rectangle rectFrame;
            Graphics gr;
            Color colorAxis = Color.FromArgb(0, 0, 0);
            Pen penAxis = new Pen(colorAxis);
            int intervalWL = 10;
            int intervalCIEXY = 10;
            int widthSide;
            int CIEXYLeftWidth = 20;
            int CIEXYWidth = 10;
            int CIEXYHeight = 10;
            int FootSideHeight = 30;
            double valCIEXMin = 0;
            double valCIEXMax = 1;
            double valCIEYMin = 0;
            double valCIEYMax = 1;
            double valTick;
            double ptMarginX;
            double ptMarginY;
            string strVal;
            PointF ptXY;
            Font font;
            Font fontX = new Font("Serif", 9);
            SizeF szXY;
            int posX0;
            int posY0;
            int offsetX = 0;
            int dOffset = -8;
            // The same geometry as InitCIE1931Img is recomputed, so the overlay lines up with the
            // bitmap's samples.
            rectFrame = cie1931Panel.ClientRectangle;


            colorMax = Math.Min((rectFrame.Width - CIEXYLeftWidth - CIEXYWidth), (rectFrame.Height - CIEXYHeight - FootSideHeight));
            vPixel = ((double)Math.Min((rectFrame.Width - CIEXYLeftWidth - CIEXYWidth), (rectFrame.Height - CIEXYHeight - FootSideHeight))) / ((double)RGB_DATA_ARR_LEN);
            // Drawing goes onto img_RGB itself, so the outline, fill, axes and markers become part
            // of the cached bitmap on each call.
            gr = Graphics.FromImage(img_RGB);
            gr.SmoothingMode = SmoothingMode.HighQuality;


            font = fontX;

            GraphicsPath path = new GraphicsPath();
            Region reg = new Region();

            path.Reset();
            penAxis.Color = Color.White;//tongue color
            Point[] pc = new Point[81];



            // The 81 points in spectral_chromaticity are scaled exactly like the samples, giving a
            // closed polygon in bitmap coordinates.
            for (int i = 0; i < 81; i++)
                pc[i] = new Point(CIEXYLeftWidth + (int)(m_classColorSpace.spectral_chromaticity[i, 0] * RGB_DATA_ARR_LEN * vPixel),
                    rectFrame.Bottom - FootSideHeight - (int)(m_classColorSpace.spectral_chromaticity[i, 1] * RGB_DATA_ARR_LEN * vPixel));
            penAxis.Color = Color.Blue;
            gr.DrawPolygon(penAxis, pc);

            path.AddPolygon(pc);
            reg.MakeEmpty();

            // reg becomes the inside of the outline. ExcludeClip below then limits drawing to the
            // area outside it.
            reg.Union(path);

            // The clip excludes the outline region, so the black fill covers only the area outside
            // it. It starts as the bitmap's bounds: Mono's libgdiplus cannot exclude a path from
            // the unbounded default clip and would black out the whole chart.
            gr.SetClip(new Rectangle(0, 0, img_RGB.Width, img_RGB.Height));
            gr.ExcludeClip(reg);

            SolidBrush pincel = new SolidBrush(Color.Black);
            if (m_nFillOutsideTongue == 1)
            {
                // The black fill covers the plot plus margins. For a 442 × 491 panel, side 412
                // gives a rectangle at y = 491 − 30 − 10 − 412 = 39, sized 442 × 452, ending at
                // the bottom edge.
                gr.FillRectangle(pincel, new Rectangle(0, rectFrame.Bottom - FootSideHeight - CIEXYHeight - (int)colorMax,
                    (int)(colorMax + CIEXYLeftWidth + CIEXYWidth), (int)(colorMax + FootSideHeight + CIEXYHeight)));
            }
            // The clip is cleared so the axes and labels can be drawn anywhere.
            gr.ResetClip();

            penAxis = new Pen(Color.Gray, 1);
            double rangeCIEX = valCIEXMax - valCIEXMin;
            double rangeCIEY = valCIEYMax - valCIEYMin;
            penAxis.EndCap = LineCap.Flat;
            widthSide = 0;
            for (int k = 0; k <= intervalWL; k++)
            {
                // On the x axis only the first, leftmost line is solid, and the other ten are
                // dashed.
                if (k == 0)
                {
                    penAxis.DashStyle = DashStyle.Solid;
                }
                else
                {
                    penAxis.DashStyle = DashStyle.Dash;
                }
                // Ticks run 0.0 to 1.0 in tenths. For k = 3 the label is "0.3" at 412 × 3 / 10 =
                // 123 px right of the left margin. That horizontal offset is held in posY0.
                valTick = valCIEXMin + rangeCIEX * k / intervalWL;
                strVal = valTick.ToString("f1");
                posY0 = (int)colorMax * k / intervalWL;
                szXY = gr.MeasureString(strVal, font);
                gr.DrawLine(penAxis, rectFrame.Left + CIEXYLeftWidth + posY0, 
                    rectFrame.Bottom - FootSideHeight, rectFrame.Left + CIEXYLeftWidth + posY0, rectFrame.Bottom - FootSideHeight - (int)colorMax);
                ptMarginX = rectFrame.Left + CIEXYLeftWidth + posY0 - szXY.Width / 2;
                ptMarginY = rectFrame.Bottom - FootSideHeight;
                ptXY = new PointF((float)ptMarginX, (float)ptMarginY);
                gr.DrawString(strVal, font, System.Drawing.Brushes.Gray, ptXY);
            }


            for (int k = 0; k <= intervalCIEXY; k++)
            {
                // On the y axis only the top line (k = 10) is solid. The vertical offset is held
                // in posX0.
                if (k == intervalCIEXY)
                {
                    penAxis.DashStyle = DashStyle.Solid;
                }
                else
                {
                    penAxis.DashStyle = DashStyle.Dash;
                }
                valTick = valCIEYMin + rangeCIEY * k / intervalCIEXY;
                strVal = valTick.ToString("f1");
                posX0 = (int)colorMax * k / intervalCIEXY;
                szXY = gr.MeasureString(strVal, font);
                gr.DrawLine(penAxis, rectFrame.Left + CIEXYLeftWidth, 
                    rectFrame.Bottom - FootSideHeight - posX0, rectFrame.Left + CIEXYLeftWidth + (int)colorMax + widthSide,
                    rectFrame.Bottom - FootSideHeight - posX0);
                // Y labels are right-aligned against the left margin and centred vertically on
                // their line.
                ptMarginX = rectFrame.Left + CIEXYLeftWidth - szXY.Width;
                ptMarginY = rectFrame.Bottom - FootSideHeight - posX0 - szXY.Height / 2;
                ptXY = new PointF((float)ptMarginX, (float)ptMarginY);
                gr.DrawString(strVal, font, System.Drawing.Brushes.Gray, ptXY);
            }

            penAxis.Color = Color.White;
            for (int i = 0; i < 81; i++)
            {
                // Only outline points 16–50 get marks or labels. offsetX is −27 from point 16 and
                // keeps that value through point 27 until it becomes 6 at point 28.
                if (i >= 16 && i <= 50)
                {
                    if (i <= 18)
                    {
                        offsetX = -27;
                    }
                    if (i >= 28)
                    {
                        offsetX = 6;
                    }
                    if (m_nShowEachNm == 1)
                    {
                        if ((i % 2) == 0)
                            gr.DrawRectangle(penAxis, pc[i].X - 1, pc[i].Y - 1, 3, 3);
                        if ((i % 2) == 1)
                            gr.DrawRectangle(penAxis, pc[i].X - 1, pc[i].Y - 1, 2, 2);
                    }

                    if (m_nShowLabel == 1)
                    {
                        if ((i % 2) == 0)
                        {
                            // The label text is 380 + i × 5 as three digits, so point 16 reads
                            // "460". With m_nShowLabel at 0, nothing is drawn.
                            strVal = (380 + i * 5).ToString("000");
                            ptXY = new PointF(pc[i].X + offsetX, (float)pc[i].Y + dOffset);
                            gr.DrawString(strVal, font, System.Drawing.Brushes.White, ptXY);
                        }
                    }
                }
            }
            // The four grey squares are placed at fixed chromaticity coordinates and at the white
            // point from ColorSpace, using the same scaling as the outline.
            if (m_nShowRGBW == 1)
            {
                penAxis.Color = Color.Gray; 

                posX0 = CIEXYLeftWidth + (int)(0.735 * RGB_DATA_ARR_LEN * vPixel);
                posY0 = rectFrame.Bottom - FootSideHeight - (int)(0.264 * RGB_DATA_ARR_LEN * vPixel);
                gr.DrawRectangle(penAxis, posX0 - 2, posY0 - 2, 4, 4); 

                posX0 = CIEXYLeftWidth + (int)(0.265 * RGB_DATA_ARR_LEN * vPixel);
                posY0 = rectFrame.Bottom - FootSideHeight - (int)(0.724 * RGB_DATA_ARR_LEN * vPixel);
                gr.DrawRectangle(penAxis, posX0 - 2, posY0 - 2, 4, 4); 

                posX0 = CIEXYLeftWidth + (int)(0.166 * RGB_DATA_ARR_LEN * vPixel);
                posY0 = rectFrame.Bottom - FootSideHeight - (int)(0.008 * RGB_DATA_ARR_LEN * vPixel);
                gr.DrawRectangle(penAxis, posX0 - 2, posY0 - 2, 4, 4); 

                posX0 = CIEXYLeftWidth + (int)(m_classColorSpace.xW_E * RGB_DATA_ARR_LEN * vPixel);
                posY0 = rectFrame.Bottom - FootSideHeight - (int)(m_classColorSpace.yW_E * RGB_DATA_ARR_LEN * vPixel);
                gr.DrawRectangle(penAxis, posX0 - 2, posY0 - 2, 4, 4);
            }
            gr.Dispose();

            // The cached bitmap is copied straight onto the panel. The triangle is drawn on the
            // panel only, so the next copy of the bitmap erases any older triangle.
            gr = cie1931Panel.CreateGraphics();
            // Placing the image at Bottom − image height aligns the two bottoms. For a 491 px
            // panel and 492 px bitmap, y is −1.
            gr.DrawImage(img_RGB,0,rectFrame.Bottom - img_RGB.Height );

            double XR = Convert.ToDouble(redXDomainUpDown.Text.Trim());
            double YR = Convert.ToDouble(redYDomainUpDown.Text.Trim());
            double XG = Convert.ToDouble(greenXDomainUpDown.Text.Trim());
            double YG = Convert.ToDouble(greenYDomainUpDown.Text.Trim());
            double XB = Convert.ToDouble(blueXDomainUpDown.Text.Trim());
            double YB = Convert.ToDouble(blueYDomainUpDown.Text.Trim());
            // The red point (0.64, 0.33) with scale 0.515 lands at x = 20 + 263 = 283 and y = 491
            // − 30 − 135 = 326.
            posX0 = (CIEXYLeftWidth + (int)(XR * RGB_DATA_ARR_LEN * vPixel));
            posY0 = rectFrame.Bottom - FootSideHeight - (int)(YR * RGB_DATA_ARR_LEN * vPixel);
            Point CIEpt1 = new Point(posX0, posY0);
            posX0 = (CIEXYLeftWidth + (int)(XG * RGB_DATA_ARR_LEN * vPixel));
            posY0 = rectFrame.Bottom - FootSideHeight - (int)(YG * RGB_DATA_ARR_LEN * vPixel);
            Point CIEpt2 = new Point(posX0, posY0);
            posX0 = (CIEXYLeftWidth + (int)(XB * RGB_DATA_ARR_LEN * vPixel));
            posY0 = rectFrame.Bottom - FootSideHeight - (int)(YB * RGB_DATA_ARR_LEN * vPixel);
            Point CIEpt3 = new Point(posX0, posY0);

            penAxis.Color = Color.Black;
            gr.DrawLine(penAxis, CIEpt1, CIEpt2);
            gr.DrawLine(penAxis, CIEpt1, CIEpt3);
            gr.DrawLine(penAxis, CIEpt3, CIEpt2);
            gr.Dispose();
            
            // penAxis is disposed here. fontX, pincel, path and reg are not disposed in this
            // method.
            penAxis.Dispose();
        }

        private void oneWireTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the XY tab only while it is present. It is the second page, so this test
            // fails whenever the tab has been removed.
            if (this.oneWireTabControl.SelectedIndex == 1)
            {
                DrawCIE1931();
            }
        }
        private void cie1931Panel_Paint(object sender, PaintEventArgs e)
        {
            // Drawing uses CreateGraphics in DrawCIE1931, not e.Graphics, and only while the XY
            // tab is selected.
            if (this.oneWireTabControl.SelectedIndex == 1)
            {
                DrawCIE1931();
            }
        }
        private void redXDomainUpDown_TextChanged(object sender, EventArgs e)
        {
            // All six coordinate boxes share this handler, so any coordinate change redraws the
            // triangle while the XY tab is shown.
            if (this.oneWireTabControl.SelectedIndex == 1)
            {
                DrawCIE1931();
            }
        }

        private void delayTtmeTextBox_TextChanged(object sender, EventArgs e)
        {
            int inputDelayTime = 1000;
            // The delay box is checked against 1–65535, the same range PushFailureLevel enforces.
            InputValueValidCheck.CheckTextBoxValueValid(delayTimeTextBox, (1 << 16) - 1, 1, out inputDelayTime);
        }

        void PowrOnTextChange(object sender, EventArgs e)
        {
            Double DimMininumLevel;
            // An invalid minimum level stops the power-on check altogether.
            if (!InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out DimMininumLevel))
            {
                return;
            }
            Double val;
            InputValueValidCheck.CheckTextBoxValueValid(powerOnTextBox, DIM_LEVEL_MAX, 0, out val);
            // The CT box is checked only while its group is shown. Its range comes from the stored
            // logic CCT values, so CCTAttr is assumed present then.
            if (CheckGroupBoxVisible(powerOnCTGroupBox))
            {
                Int32 valCT;
                InputValueValidCheck.CheckTextBoxValueValid(powerONCTTextBox, oneWireDeviceParameter.CCTAttr.LogicCoolest,
                    oneWireDeviceParameter.CCTAttr.LogicWarmest, out valCT);
            }
        }
        void FailureTextChange(object sender, EventArgs e)
        {
            // "Hold" needs no range check. Its text colour is reset to black.
            if (failureLevelComboBox.Text == HOLD)
            {
                failureLevelComboBox.ForeColor = Color.Black;
            }
            else
            {
                Double DimMininumLevel;
                if (!InputValueValidCheck.CheckUpDownDomainValid(minLevelDomainUpDown, DIM_LEVEL_MAX, DIM_LEVEL_MIN, out DimMininumLevel))
                {
                    return;
                }
                Double val_fail;
                InputValueValidCheck.CheckComboBoxValueValid(failureLevelComboBox, DIM_LEVEL_MAX, 0, out val_fail);
            }
            // The CT box is checked only while its row is shown, again against the stored logic
            // CCT range.
            if (CheckGroupBoxVisible(failureCTGroupBox))
            {
                if (failureCTComboBox.Text == HOLD)
                {
                    failureLevelComboBox.ForeColor = Color.Black;
                }
                else
                {
                    Int32 val_faileCt;
                    InputValueValidCheck.CheckComboBoxValueValid(failureCTComboBox, oneWireDeviceParameter.CCTAttr.LogicCoolest,
                        oneWireDeviceParameter.CCTAttr.LogicWarmest, out val_faileCt);
                }
            }
        }

        private void cbOutputSetCh1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On devices without exactly four channels, disabling channel 1 forces channel 2 to
            // Enable, so the UI never leaves both disabled. Setting channel 2 to index 1 fires its
            // own handler, which then does nothing.
            if (oneWireDeviceParameter.ChannleNumber != 4)
            {
                if (cbOutputSetCh1.SelectedIndex == 0)
                {
                    if (cbOutputSetCh2.SelectedIndex != 1)
                    {
                        cbOutputSetCh2.SelectedIndex = 1;
                    }
                }
            }
        }

        private void cbOutputSetCh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the channel 1 rule: disabling channel 2 forces channel 1 to Enable on
            // devices without exactly four channels.
            if (oneWireDeviceParameter.ChannleNumber != 4)
            {
                if (cbOutputSetCh2.SelectedIndex == 0)
                {
                    if (cbOutputSetCh1.SelectedIndex != 1)
                    {
                        cbOutputSetCh1.SelectedIndex = 1;
                    }
                }
            }
        }
    }
}

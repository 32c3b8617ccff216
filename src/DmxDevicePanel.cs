/*
 * Declares the state of the DmxDevicePanel partial class, which derives from
 * DeviceInfoPanelControl. The declarations fall into three kinds: private constants for level
 * ranges, dimming steps, voltage bounds and two UInt16 values; runtime state such as the protocol
 * object, a string callback, per-channel current arrays, the public device list, two voltage
 * arrays and cycle counters; and a long run of Windows Forms control fields. The control fields
 * cover tab pages and their contents, with separate sets named for 1, 2, 3, 4 and simplified 4
 * channel layouts. None of the fields has an initializer, so every reference field starts null and
 * every int starts at 0.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ElriMex.Controls;
using SmartKeyTool.Controls;
using SmartKeyTool.ProtocolHandle;
using Action = System.Action;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// A UInt16 constant, so its literal must lie between 0 and 65535, or it will not compile
        /// without a cast. It is one of two UInt16 constants here, the other being CHANNEL_SETTING.
        /// </summary>
        private const UInt16 SCENE_LEVEL = 60929;
        /// <summary>
        /// The only negative constant in the class. It is a private const, so its value is
        /// substituted wherever this class uses it.
        /// </summary>
        private const int GroupTop = -6;
        /// <summary>
        /// Set to 4, which matches the four per-channel current text boxes declared for the
        /// four-channel layout (tbCh1Current4Ch to tbCh4Current4Ch) and for the simplified
        /// four-channel layout.
        /// </summary>
        private const int MAX_CURRENT_CH_NUM = 4;

        /// <summary>
        /// Has no initializer, so it is null until assigned, and a call through it before then
        /// throws NullReferenceException.
        /// </summary>
        private DmxRdmProtocolImplement dmxRdmProtocolImplement;
        
        /// <summary>
        /// A callback that takes one string. Action&lt;string&gt; here is the generic
        /// System.Action&lt;T&gt; brought in by using System, because the Action alias above names
        /// only the non-generic delegate. Like the protocol field, it starts null.
        /// </summary>
        private Action<string> updateStatusFunc;

        /// <summary>
        /// The array reference is null until something allocates it, and its element type lets it
        /// hold only TableLayoutPanel instances.
        /// </summary>
        private TableLayoutPanel[] currentLayoutPanel;
        /// <summary>
        /// TextBox counterpart to currentLayoutPanel. In an array sized to MAX_CURRENT_CH_NUM,
        /// valid indexes run from 0 to 3, so index 4 throws IndexOutOfRangeException.
        /// </summary>
        private TextBox[] currentTextBox;

        /// <summary>
        /// A public field rather than a property, so any code holding the panel can replace the
        /// whole list or change its contents. It is null until assigned, and an empty list is a
        /// different state from null.
        /// </summary>
        public List<DmxRdmDeviceParameter> ListDevice;
        /// <summary>
        /// string.Equals and == compare ordinally and case-sensitively by default, so "hold" or
        /// "HOLD" would not match this constant.
        /// </summary>
        private const string HOLD = "Hold";
        /// <summary>
        /// DIM_LEVEL_MIN, DIM_LEVEL_MAX and DIM_SCALE describe a range from 0.1 to 100 in steps of
        /// 0.1. That is (100 - 0.1) / 0.1 = 999 steps, or 1000 distinct values counting both ends.
        /// </summary>
        private const double DIM_LEVEL_MIN = 0.1;
        /// <summary>
        /// The value is a whole number but typed double, so arithmetic with the other two dimming
        /// constants stays in floating point.
        /// </summary>
        private const double DIM_LEVEL_MAX = 100;
        /// <summary>
        /// A double cannot represent 0.1 exactly, so a value built by adding this step repeatedly
        /// drifts. Ten additions starting from 0 give 0.9999999999999999, while 10 * 0.1 evaluates
        /// to exactly 1.0.
        /// </summary>
        private const double DIM_SCALE = 0.1;

        #region "变量"
        /// <summary>
        /// LEVEL_MIN to LEVEL_MAX in LEVEL_STEP increments covers 0 to 255, which is 256 values and
        /// exactly the range of a byte. Any level in this range converts to byte without overflow.
        /// </summary>
        private const int LEVEL_MIN = 0;
        /// <summary>
        /// Equal to byte.MaxValue. As a byte in an unchecked context, one more step past it wraps
        /// to 0.
        /// </summary>
        private const int LEVEL_MAX = 255;
        /// <summary>
        /// With a step of 1, every integer between the two bounds is reachable.
        /// </summary>
        private const int LEVEL_STEP = 1;
        #endregion

        #region 自动读取电压
        /// <summary>
        /// MinVBusVoltage and MaxVBusVoltage are ints, 30 and 60, a span of 30. Being integers,
        /// they cannot express fractional bounds.
        /// </summary>
        private const int MinVBusVoltage = 30;
        private const int MaxVBusVoltage = 60;
        /// <summary>
        /// Entries are uint, so they can never be negative. Subtracting a larger entry from a
        /// smaller one wraps to a large value in an unchecked context instead of going below zero.
        /// The array is null until allocated.
        /// </summary>
        private uint[] LastVoltage1;
        /// <summary>
        /// Same element type as LastVoltage1, but nothing in the declarations ties the two arrays'
        /// lengths together.
        /// </summary>
        private uint[] LastVoltage2;
        #endregion

        /// <summary>
        /// The second UInt16 constant, bound by the same 0 to 65535 range as SCENE_LEVEL.
        /// </summary>
        private const UInt16 CHANNEL_SETTING = 57427;
        /// <summary>
        /// This counts the milliseconds toward CycleTimeCount.
        /// </summary>
        private int CycleTime;
        /// <summary>
        /// Starts at 0 like CycleTime, because neither field has an initializer.
        /// </summary>
        private int CycleTimeCount;

        /// <summary>
        /// The trailing space makes concatenation read naturally: SceneName + 3 yields "Scene 3".
        /// </summary>
        private const string SceneName = "Scene ";

        #region 2CH设备独有

        /// <summary>
        /// A ComboBox held apart from the long run of control fields below. It is null until
        /// created.
        /// </summary>
        private ComboBox curveComboBox;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and declares its own Timer,
        /// which would make the bare name ambiguous. A Windows Forms timer raises Tick on the UI
        /// thread through the message loop, so its handler can touch controls directly. It starts
        /// disabled, its Interval defaults to 100 milliseconds, and its timing is coarse.
        /// </summary>
        private System.Windows.Forms.Timer dmx512Timer;
        
        /// <summary>
        /// Holds controls as the base Control type, so a single loop can set shared properties such
        /// as Enabled or Visible across mixed control kinds. It is null until allocated.
        /// </summary>
        private List<Control> ListSignalLostSetControl4ChSimple;
        #endregion

        /// <summary>
        /// From here down, every field is a Windows Forms control or component. Each stays null
        /// until created, and a control shows on screen only after it is added to a parent's
        /// Controls collection.
        /// </summary>
        private TabPage tpSensor;
        private GroupBox sensorGroupBox;
        /// <summary>
        /// A ListView named with the six ColumnHeader fields that follow. In Details view, the
        /// order in which columns are added decides which SubItems index each column shows, and
        /// column 0 displays the item's own Text.
        /// </summary>
        private ListView sensorListView;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader valueColumnHeader;
        private ColumnHeader highestColumnHeader;
        private ColumnHeader lowestColumnHeader;
        private ColumnHeader maxColumnHeader;
        private ColumnHeader minColumnHeader;
        private TabPage tpDimming;
        /// <summary>
        /// Another curve combo box, separate from curveComboBox above and from the per-layout curve
        /// boxes further down.
        /// </summary>
        private ComboBox dimmingCurveComboBox;
        private Label label9;
        /// <summary>
        /// percentLabel1 to percentLabel8 are named to pair by number with the eight
        /// chNDimmingSilder fields. Their declaration order is mixed (2, 8, 7, 6, 5, 4, 3, 1), so
        /// field order says nothing about channel order.
        /// </summary>
        private Label percentLabel2;
        private Label percentLabel8;
        private Label percentLabel7;
        private Label percentLabel6;
        private Label percentLabel5;
        private Label percentLabel4;
        private Label percentLabel3;
        private Label label10;
        private Label percentLabel1;
        /// <summary>
        /// Eight CustomSilder fields, ch1 to ch8, declared in the order 4, 3, 8, 7, 6, 5, 2, 1. The
        /// type name is spelled as it stands, and code must use it that way.
        /// </summary>
        private CustomSilder ch4DimmingSilder;
        private CustomSilder ch3DimmingSilder;
        private CustomSilder ch8DimmingSilder;
        private CustomSilder ch7DimmingSilder;
        private CustomSilder ch6DimmingSilder;
        private CustomSilder ch5DimmingSilder;
        private CustomSilder ch2DimmingSilder;
        private CustomSilder ch1DimmingSilder;
        private TabPage tpRdmInfo;
        /// <summary>
        /// TabPage fields such as tpSensor, tpDimming and tpRdmInfo are separate objects. A page
        /// shows only while it sits in this control's TabPages collection, so removing a page there
        /// hides it without destroying its fields.
        /// </summary>
        private TabControl dmxTabControl;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Assigning a value
        /// outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown dmxAddressNumericUpDown;
        /// <summary>
        /// customSilder1, percentLabelAll and labAddrAll carry the All suffix or no channel number,
        /// unlike the eight numbered sliders and their labels.
        /// </summary>
        private CustomSilder customSilder1;
        private Label percentLabelAll;
        /// <summary>
        /// labAddr1 to labAddr8 plus labAddrAll give one address label per numbered dimming slider
        /// and one for the all-channel slider, declared in the order 7 down to 1, then All, then 8.
        /// </summary>
        private Label labAddr7;
        private Label labAddr6;
        private Label labAddr5;
        private Label labAddr4;
        private Label labAddr3;
        private Label labAddr2;
        private Label labAddr1;
        private Label labAddrAll;
        private Label labAddr8;
        /// <summary>
        /// Grouped by name with panAutoRefresh, nudCycleTime, txtRefresh, btnAutoTest and
        /// nudAutoReadCount. CheckBox.Checked is a bool, so reading it needs no parsing.
        /// </summary>
        private CheckBox cbAutoRefresh;
        private Panel panAutoRefresh;
        private Label label20;
        private Label label18;
        /// <summary>
        /// Value is decimal, so storing it into the int CycleTime field needs an explicit
        /// conversion. A cast truncates toward zero, turning 2.9 into 2.
        /// </summary>
        private NumericUpDown nudCycleTime;
        private TextBox txtRefresh;
        private Button btnAutoTest;
        /// <summary>
        /// Also a decimal Value, bounded by its own Minimum and Maximum rather than by any constant
        /// declared here.
        /// </summary>
        private NumericUpDown nudAutoReadCount;
        private Label label32;
        /// <summary>
        /// On the advanced test page, each row pairs a TableLayoutPanel with a TextBox and a
        /// Button. For example, tableLayoutPanel1 holds tbTestLampState and btnTestLampState.
        /// </summary>
        private TabPage tpTestAdvance;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbTestLampState;
        private Button btnTestLampState;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox tbTestLampState2;
        private Button btnTestLampState2;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label35;
        /// <summary>
        /// tbUid sits in tableLayoutPanel5 with label35, and is separate from the per-layout UID
        /// boxes (tbUid1Ch, tbUid2Ch, tbUid4Ch, tbUid4ChSimple).
        /// </summary>
        private TextBox tbUid;
        private TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// textBox1 to textBox5 each share a TableLayoutPanel with one button: btnSendDimming,
        /// btnSetAutoAddressDimming, btnExitAutoAdress, btnMuteDevice and btnSetFailureHold, in
        /// that order.
        /// </summary>
        private TextBox textBox1;
        private Button btnSendDimming;
        private TableLayoutPanel tableLayoutPanel11;
        private TextBox textBox2;
        private Button btnSetAutoAddressDimming;
        private TableLayoutPanel tableLayoutPanel12;
        private TextBox textBox3;
        private Button btnExitAutoAdress;
        private TableLayoutPanel tableLayoutPanel13;
        private TextBox textBox4;
        private Button btnMuteDevice;
        private TableLayoutPanel tableLayoutPanel14;
        private TextBox textBox5;
        private Button btnSetFailureHold;
        private TableLayoutPanel tableLayoutPanel15;
        /// <summary>
        /// tbPowerOnTime pairs with btnPowerOnTime. The high and low light-on-time boxes pair with
        /// btnSetPowerOnTime, and two separate text fields name the two halves.
        /// </summary>
        private TextBox tbPowerOnTime;
        private Button btnPowerOnTime;
        private Label label33;
        private Label label30;
        /// <summary>
        /// The field name is spelled tbLigthOnTimeHigh, while its partner is tbLightOnTimeLow. Each
        /// must be referenced exactly as declared.
        /// </summary>
        private TextBox tbLigthOnTimeHigh;
        private Label label14;
        private TextBox tbLightOnTimeLow;
        private Button btnSetPowerOnTime;
        /// <summary>
        /// The only CheckBox named for voltage. It sits beside rtbOutputVoltage and the LastVoltage
        /// arrays.
        /// </summary>
        private CheckBox checkAutoRecVoltage;
        /// <summary>
        /// RichTextBox.AppendText adds to the end without replacing existing content, and the Lines
        /// array is rebuilt from Text on each read.
        /// </summary>
        private RichTextBox rtbOutputVoltage;
        /// <summary>
        /// tp2Ch holds rows named for lamp state, firmware info and daisy mode, each a
        /// TableLayoutPanel with a TextBox and a Button. button1 is the daisy-mode row's button.
        /// </summary>
        private TabPage tp2Ch;
        private TableLayoutPanel tlpLampState;
        private TextBox tbLampState;
        private Button btnLampState;
        private TableLayoutPanel tlpFirmwareInfo;
        private TextBox tbFirmwareInfo;
        private Button btnFirmwareInfo;
        private TableLayoutPanel tlpDaisyMode;
        private TextBox tbDaisyMode;
        private Button button1;
        private TabPage tpScene;
        /// <summary>
        /// Two SplitContainers divide the scene page, with lbShow, dgvDmxScene and the scene level
        /// controls as named children.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private GroupBox gbShowLibrary;
        private GroupBox groupBox1;
        /// <summary>
        /// A DataGridView. Its rows and cells are indexed from 0, and the new-row placeholder at
        /// the end counts in Rows.Count while AllowUserToAddRows is true.
        /// </summary>
        private DataGridView dgvDmxScene;
        private GroupBox groupBox2;
        /// <summary>
        /// Four level labels, labDmxSceneCh1Level to Ch4Level, declared in reverse order and named
        /// to pair with sldSceneCh1Level to sldSceneCh4Level below.
        /// </summary>
        private Label labDmxSceneCh4Level;
        private Label labDmxSceneCh3Level;
        private Label labDmxSceneCh2Level;
        private Label labDmxSceneCh1Level;
        private Label label2;
        private Label label22;
        private Label label23;
        private Label label24;
        private CustomSilder sldSceneCh1Level;
        private CustomSilder sldSceneCh2Level;
        private CustomSilder sldSceneCh3Level;
        private CustomSilder sldSceneCh4Level;
        /// <summary>
        /// cmsShow, cmsScene and contextMenuStrip1 are three separate ContextMenuStrips. Each opens
        /// on right-click only for a control whose ContextMenuStrip property refers to it.
        /// </summary>
        private ContextMenuStrip cmsShow;
        private ToolStripMenuItem tsmiNewShow;
        private ToolStripMenuItem tsmiDeleteShow;
        private ToolStripMenuItem tsmiSaveShow;
        private ToolStripMenuItem tsmiWriteShow;
        private ContextMenuStrip cmsScene;
        /// <summary>
        /// The scene item fields are named for insert, add, delete, move up, move down, cut, copy
        /// and paste. ToolStripSeparator fields split them into visual groups.
        /// </summary>
        private ToolStripMenuItem tsmiInsertScene;
        private ToolStripMenuItem tsmiAddScene;
        private ToolStripMenuItem tsmiDeleteScene;
        private ToolStripMenuItem tsmiUpScene;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// A ListBox. SelectedIndex is -1 when nothing is selected, so indexing a list with it
        /// unchecked throws ArgumentOutOfRangeException.
        /// </summary>
        private ListBox lbShow;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiDownScene;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiCutScene;
        private ToolStripMenuItem tsmiCopyScene;
        private ToolStripMenuItem tsmiPasteScene;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// tsmiReloadShow, tsmiReadShow and tsmiSimulate are menu items named for whole shows
        /// rather than single scenes.
        /// </summary>
        private ToolStripMenuItem tsmiReloadShow;
        private ToolStripMenuItem tsmiReadShow;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmiSimulate;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label31;
        private TableLayoutPanel tableLayoutPanel16;
        private Label label25;
        /// <summary>
        /// cbFadeScale and cbWaitScale are two separate scale combo boxes, and cbShowRun and
        /// cbShowIndex two more. SelectedIndex is -1 until an item is chosen.
        /// </summary>
        private ComboBox cbFadeScale;
        private TableLayoutPanel tlpShowRun;
        private Label labShowRun;
        private ComboBox cbShowRun;
        /// <summary>
        /// Ten loop CheckBoxes, cbLoopShow1 to cbLoopShow10, declared in the order 2, 1, 9 down to
        /// 3, then 10.
        /// </summary>
        private CheckBox cbLoopShow2;
        private CheckBox cbLoopShow1;
        private TableLayoutPanel tableLayoutPanel18;
        private ComboBox cbShowIndex;
        private Label label34;
        /// <summary>
        /// TrackBar.Value is an int kept between Minimum and Maximum, and assigning outside that
        /// range throws ArgumentOutOfRangeException. The master dimmer and speed bars each have a
        /// value label: labDmxSceneMasterDimmer and labDmxSceneSpeed.
        /// </summary>
        private TrackBar trackMasterDimmer;
        private Label label40;
        private Label labDmxSceneMasterDimmer;
        private Label labDmxSceneSpeed;
        private Label label39;
        private TrackBar trackSpeed;
        private CheckBox cbLoopShow9;
        private CheckBox cbLoopShow8;
        private CheckBox cbLoopShow7;
        private CheckBox cbLoopShow6;
        private CheckBox cbLoopShow5;
        private CheckBox cbLoopShow4;
        private CheckBox cbLoopShow3;
        private Label label36;
        /// <summary>
        /// DomainUpDown exposes a string Text rather than a numeric Value, so any numeric use of it
        /// needs parsing. Unless ReadOnly is set, the user can type text that is not in its Items.
        /// </summary>
        private DomainUpDown dudLEvelScale;
        private CheckBox cbLoopShow10;
        private TableLayoutPanel tlpShowDelayTime;
        private TextBox textBox6;
        private Label label37;
        private TableLayoutPanel tableLayoutPanel19;
        private ComboBox cbWaitScale;
        private Label labShowDelay;
        /// <summary>
        /// tp4Ch and tabPage2 are further pages. tabPage2 keeps a generic name, unlike the others.
        /// </summary>
        private TabPage tp4Ch;
        private TabPage tabPage2;
        /// <summary>
        /// The two-channel panel is split into four GroupBoxes: gbRightDown2Ch, gbRightUp2Ch,
        /// gbLeftUp2Ch and gbLeftDown2Ch. Each holds a FlowLayoutPanel that lays out its children
        /// in Controls order and wraps them when space runs out.
        /// </summary>
        private Panel pan2Channel;
        private GroupBox gbRightDown2Ch;
        private FlowLayoutPanel flpRightDown2Ch;
        /// <summary>
        /// Each setting row is a TableLayoutPanel holding a Label. The matching input fields for
        /// many of these rows (tbPhysicalWarm2Ch, tbCh1PowerOnSet2Ch, cbCh1SignalLostSet2Ch and
        /// others) are declared further down, not next to their rows.
        /// </summary>
        private TableLayoutPanel tlpPhysicalWarmest2Ch;
        private Label labPhysicalWarmest2Ch;
        private TableLayoutPanel tlpPhysicalCoolest2Ch;
        private Label labPhysicalCoolest2Ch;
        private TableLayoutPanel tlpLogicalWarmest2Ch;
        private Label labLogicalWarmest2Ch;
        private TableLayoutPanel tlpLogicalCoolest2Ch;
        private Label labLogicalCoolest2Ch;
        private TableLayoutPanel tlpCh1PowerOnLevel2Ch;
        private Label labCh1PowerOnLevel2Ch;
        private TableLayoutPanel tlpCh2PowerOnLevel2Ch;
        private Label labCh2PowerOnLevel2Ch;
        private TableLayoutPanel tlpPowerOnCt2Ch;
        private Label labPowerOnCt2Ch;
        private TextBox tbPowerOnCt2Ch;
        private TableLayoutPanel tlpCh1SignalLostSet2Ch;
        private Label labCh1SignalLost2Ch;
        private TableLayoutPanel tlpCh2SignalLostSet2Ch;
        private Label labCh2SignalLost2Ch;
        private TableLayoutPanel tlpSignalLostCt2Ch;
        private Label labFailureCt2Ch;
        /// <summary>
        /// For a ComboBox, SelectedItem is null and SelectedIndex is -1 until a selection is made.
        /// Code reading either has to allow for that state.
        /// </summary>
        private ComboBox cbSignalLostCt2Ch;
        private TableLayoutPanel tlpDelayTime2Ch;
        private Label labDelayTime2Ch;
        private GroupBox gbRightUp2Ch;
        private FlowLayoutPanel flpRightUp2Ch;
        private TableLayoutPanel tlpPersonality2Ch;
        /// <summary>
        /// The personality combo box shares its row with btnPersonality. The four-channel
        /// counterpart pairs cbPersonality4Ch with button2.
        /// </summary>
        private ComboBox cbPersonality2Ch;
        private Button btnPersonality;
        private Label labPersonality2Ch;
        private TableLayoutPanel tlpBitCtrl2Ch;
        private ComboBox cbBitControl2Ch;
        private Label labBitControl2Ch;
        private TableLayoutPanel tlpDmxStartAddress2Ch;
        private TextBox tbDmxStartAddress2Ch;
        private Label labDmxStartAddress2Ch;
        private TableLayoutPanel tlpDeviceLabel2Ch;
        private TextBox tbDeviceLabel2Ch;
        private Label labDeviceLabel2Ch;
        private TableLayoutPanel tlpCh1Curve2Ch;
        private Label labCh1CurveCh2;
        private TableLayoutPanel tlpCh2Curve2Ch;
        private Label labCh2CurveCh2;
        private TableLayoutPanel tlpCh1MinLevel2Ch;
        private Label labCh1MinLevel2Ch;
        private TableLayoutPanel tlpCh2MinLevel2Ch;
        private Label labCh2MinLevel2Ch;
        private TableLayoutPanel tlpNtc2Ch;
        private Label label29;
        /// <summary>
        /// The NTC setting uses a NumericUpDown with a decimal Value, while the similarly named
        /// nudNtc1Ch sits in the one-channel panel.
        /// </summary>
        private NumericUpDown nudNtc2Ch;
        private GroupBox gbLeftUp2Ch;
        private FlowLayoutPanel flpLeftUp2Ch;
        private TableLayoutPanel tlpFirmwareVersion2Ch;
        private Label labFirmwareVersion2Ch;
        private TextBox tbFirmwareVersion2Ch;
        private TableLayoutPanel tlpDeviceDescription2Ch;
        private Label labDeviceDescription2Ch;
        private TextBox tbDeviceDesc2Ch;
        private TableLayoutPanel tlpFootPrint2Ch;
        private Label labFootPrint2Ch;
        private TextBox tbfootPrint2Ch;
        private TableLayoutPanel tlpDeviceModelId2Ch;
        private Label labDeviceModelId2Ch;
        private TextBox tbDeviceModelId2Ch;
        private TableLayoutPanel tlpUId2Ch;
        private Label labUid2Ch;
        private TextBox tbUid2Ch;
        private TableLayoutPanel tlpManufacturer2Ch;
        private TextBox tbManufacture2Ch;
        private Label labManufacturer2Ch;
        private GroupBox gbLeftDown2Ch;
        private FlowLayoutPanel flpLeftDown2Ch;
        private TableLayoutPanel tlpCvOutputSet2Ch;
        private Label labOutputType2Ch;
        private ComboBox cbCvOutputSet2Ch;
        private TableLayoutPanel tlpCvOutputVoltage2Ch;
        private Label labOutputVoltage2Ch;
        private TextBox tbCvOutputVoltage2Ch;
        private TableLayoutPanel tlpCvOutputChangeLight2Ch;
        private Label labLightChanged2Ch;
        private CheckBox cbCvOutputLightChanged2Ch;
        private TableLayoutPanel tlpCh1Current2Ch;
        private Label labCh1Current2Ch;
        private TableLayoutPanel tlpCh2Current2Ch;
        private Label labCh2Current2Ch;
        private TableLayoutPanel tlpFadeTime2Ch;
        private Label labFadeTime2Ch;
        private ComboBox cbFadeTime2Ch;
        private TableLayoutPanel tlpAuxEnable2Ch;
        private ComboBox cbAuxEnable2Ch;
        private Label labAuxEnable2Ch;
        private TableLayoutPanel tlpCh1OutputSet2Ch;
        private Label labCh1OutputSet2Ch;
        private TableLayoutPanel tlpCh2OutputSet2Ch;
        private Label labCh2OutputSet2Ch;
        /// <summary>
        /// These rows carry no channel-count suffix: failure level, loss-of-signal level, minimum
        /// bus voltage, slave and daisy. The two failure-level panels are numbered without and with
        /// a 2.
        /// </summary>
        private TableLayoutPanel failureLevelTableLayoutPanel;
        private TableLayoutPanel i_LossOfSignalLeveltableLayoutPanel;
        private Label lbl_i_LossOfSignalLevel;
        private TextBox txt_i_LossOfSignalLevel;
        private TableLayoutPanel failureLevelTableLayoutPanel2;
        private ComboBox failureLevelComboBox2;
        private TableLayoutPanel minVBusVoltableLayoutPanel;
        /// <summary>
        /// A DomainUpDown named for the minimum bus voltage. Its string Text has to be parsed
        /// before it can be compared with the int bounds MinVBusVoltage (30) and MaxVBusVoltage
        /// (60).
        /// </summary>
        private DomainUpDown du_MinVBusVoltage;
        private Label lbl_minVBusVol;
        private TableLayoutPanel slaveTableLayoutPanel;
        private Label label28;
        /// <summary>
        /// slaveNumericUpDown holds a decimal Value like the other NumericUpDown fields, bounded by
        /// its own Minimum and Maximum.
        /// </summary>
        private NumericUpDown slaveNumericUpDown;
        private TableLayoutPanel daisyTableLayoutPanel;
        private Label label27;
        private ComboBox daisyComboBox;
        /// <summary>
        /// The four-channel panel uses one GroupBox per setting kind: signal lost, CCT, power-on
        /// level, output set, current, minimum level and curve. Each holds a FlowLayoutPanel with
        /// channel rows paired two per TableLayoutPanel (Ch1 and Ch2, then Ch3 and Ch4).
        /// </summary>
        private Panel pan4Channel;
        private GroupBox gbRightUp4Ch;
        private FlowLayoutPanel flpRightUp4Ch;
        private TableLayoutPanel tlpPersonality4Ch;
        private ComboBox cbPersonality4Ch;
        private Button button2;
        private Label labPersonality4Ch;
        private TableLayoutPanel tlpBitControl4Ch;
        private ComboBox cbBitControl4Ch;
        private Label labBitControl4Ch;
        private TableLayoutPanel tlpDmxStartAddress4Ch;
        private TextBox tbDmxStartAddress4Ch;
        private Label labDmxStartAddress4Ch;
        private TableLayoutPanel tlpDeviceLabel4Ch;
        private TextBox tbDeviceLabel4Ch;
        private Label labDeviceLabel4Ch;
        private GroupBox gbLeftUp4Ch;
        private FlowLayoutPanel flpLeftUp4Ch;
        private TableLayoutPanel tlpFirmwareVersion4Ch;
        private Label labFirmwareVersion4Ch;
        private TextBox tbFirmwareVersion4Ch;
        private TableLayoutPanel tlpDeviceDescription4Ch;
        private Label labDeviceDescription4Ch;
        private TextBox tbDeviceDescription4Ch;
        private TableLayoutPanel tlpFootPrint4Ch;
        private Label labFootPrint4Ch;
        private TextBox tbFootPrint4Ch;
        private TableLayoutPanel tlpDeviceModelId4Ch;
        private Label labDeviceModelId4Ch;
        private TextBox tbDeviceModelId4Ch;
        private TableLayoutPanel tlpUid4Ch;
        private Label labUid4Ch;
        private TextBox tbUid4Ch;
        private TableLayoutPanel tlpManufacturer4Ch;
        private TextBox tbManufacture4Ch;
        private Label labManufacturer4Ch;
        private GroupBox gbSignalLostSet4Ch;
        private FlowLayoutPanel flpSignalLostSet4Ch;
        private TableLayoutPanel tlpCh1Ch2SignalLostSet4Ch;
        private Label labCh2SignalLostSet4Ch;
        private Label labCh1SignalLostSet4Ch;
        private TableLayoutPanel tlpCh3Ch4SignalLostSet4Ch;
        /// <summary>
        /// Only the Ch3 and Ch4 inputs are declared inside this group. cbCh1SignalLostSet4Ch and
        /// cbCh2SignalLostSet4Ch appear later with the other late fields.
        /// </summary>
        private ComboBox cbCh4SignalLostSet4Ch;
        private Label labCh4SignalLostSet4Ch;
        private Label labCh3SignalLostSet4Ch;
        private ComboBox cbCh3SignalLostSet4Ch;
        private TableLayoutPanel tlpSignalLostTime4Ch;
        private Label labDelayTime4Ch;
        private GroupBox gbCctSetting4Ch;
        private FlowLayoutPanel flpCctSet4Ch;
        private TableLayoutPanel tlpPhysical4Ch;
        private Label labPhyCoolest4Ch;
        private Label labPhyWarmest4Ch;
        private TableLayoutPanel tlpLogical4Ch;
        private Label labLogWarmest4Ch;
        private Label labLogCoolest4Ch;
        private GroupBox gbPowerOnLevel4Ch;
        private FlowLayoutPanel flpPowerOnSet4Ch;
        private TableLayoutPanel tlpCh1Ch2PowerOnSet4Ch;
        private Label labCh2PowerOnSet4Ch;
        private Label labCh1PowerOnSet4Ch;
        private TableLayoutPanel tlpCh3Ch4PowerOnSet4Ch;
        private TextBox tbCh4PowerOnSet4Ch;
        private Label labCh4PowerOnSet4Ch;
        private Label labCh3PowerOnSet4Ch;
        private TextBox tbCh3PowerOnSet4Ch;
        private GroupBox gbOutputSet4ch;
        private FlowLayoutPanel flpOutputSet4Ch;
        private TableLayoutPanel tlpCh1Ch2OutputSet4Ch;
        private Label labCh1OutputSet4Ch;
        private Label labCh2OutputSet4Ch;
        private TableLayoutPanel tlpCh3Ch4OutputSet4Ch;
        private ComboBox cbCh4OutputSet4Ch;
        private Label labCh4OutputSet4Ch;
        private ComboBox cbCh3OutputSet4Ch;
        private Label labCh3OutputSet4Ch;
        private GroupBox gbCurrent4Ch;
        private FlowLayoutPanel flpCurrent4Ch;
        private TableLayoutPanel tlpCh1Ch2Current4Ch;
        private Label labCh2Current4Ch;
        private Label labCh1Current4Ch;
        private TableLayoutPanel tlpCh3Ch4Current4Ch;
        private TextBox tbCh4Current4Ch;
        private Label labCh4Current4Ch;
        private Label labCh3Current4Ch;
        private TextBox tbCh3Current4Ch;
        private GroupBox gbMinLevel4Ch;
        private FlowLayoutPanel flpMinLevel4Ch;
        private TableLayoutPanel tlpCh1Ch2MinLevel4Ch;
        private Label labCh1MinLevel4Ch;
        private Label labCh2MinLevel4Ch;
        private TableLayoutPanel tlpCh3Ch4MinLevel4Ch;
        /// <summary>
        /// Per-channel minimum levels in the four-channel layout are DomainUpDowns, so each holds a
        /// string Text rather than a decimal Value.
        /// </summary>
        private DomainUpDown dudCh3MinLevel4Ch;
        private Label labCh4MinLevel4Ch;
        private Label labCh3MinLevel4Ch;
        private DomainUpDown dudCh4MinLevel4Ch;
        private GroupBox gbCurve4Ch;
        private FlowLayoutPanel flpCurve4Ch;
        private TableLayoutPanel tlpCh1Ch2Curve4Ch;
        private Label labCh1Curve4Ch;
        private Label labCh2Curve4Ch;
        private TableLayoutPanel tlpCh3Ch4Curve4Ch;
        private Label labCh3Curve4Ch;
        private ComboBox cbCh4Curve4Ch;
        private ComboBox cbCh3Curve4Ch;
        private Label labCh4Curve4Ch;
        /// <summary>
        /// The fields from here to dudCh2MinLevel4Ch are input controls for the 2Ch and 4Ch rows
        /// declared earlier. A field's position in this list has no effect on where its control
        /// appears.
        /// </summary>
        private ComboBox cbCh2OutputSet2Ch;
        private ComboBox cbCh1OutputSet4Ch;
        private ComboBox cbCh2OutputSet4Ch;
        private ComboBox cbCh1OutputSet2Ch;
        private TextBox tbCh1Current2Ch;
        private TextBox tbCh2Current2Ch;
        private TextBox tbPhysicalWarm2Ch;
        private TextBox tbPhysicalCool2Ch;
        private TextBox tbLogicalWarm2Ch;
        private TextBox tbLogicalCool2Ch;
        private TextBox tbCh1PowerOnSet2Ch;
        private TextBox tbCh2PowerOnSet2Ch;
        private ComboBox cbCh1SignalLostSet2Ch;
        private ComboBox cbCh2SignalLostSet2Ch;
        private TextBox tbDelayTime2Ch;
        private ComboBox cbCh1Curve2Ch;
        private ComboBox cbCh2Curve2Ch;
        /// <summary>
        /// dudCh1MinLevel2Ch and dudCh2MinLevel2Ch are DomainUpDowns like the four-channel
        /// minimum-level fields, with the same string Text.
        /// </summary>
        private DomainUpDown dudCh1MinLevel2Ch;
        private DomainUpDown dudCh2MinLevel2Ch;
        private TextBox tbCh1Current4Ch;
        private TextBox tbCh2Current4Ch;
        private ComboBox cbCh1Curve4Ch;
        private ComboBox cbCh2Curve4Ch;
        private TextBox tbPhysicalWarm4Ch;
        private TextBox tbPhysicalCool4Ch;
        private TextBox tbLogicalWarm4Ch;
        private TextBox tbLogicalCool4Ch;
        private ComboBox cbCh1SignalLostSet4Ch;
        private ComboBox cbCh2SignalLostSet4Ch;
        private TextBox tbDelayTime4Ch;
        private TextBox tbCh1PowerOnSet4Ch;
        private TextBox tbCh2PowerOnSet4Ch;
        private DomainUpDown dudCh1MinLevel4Ch;
        private DomainUpDown dudCh2MinLevel4Ch;
        /// <summary>
        /// Fade time, signal-lost CT and power-on CT rows for the four-channel layout, each a
        /// TableLayoutPanel with a Label and one input.
        /// </summary>
        private TableLayoutPanel tlpFadeTime4Ch;
        private Label labFadeTime4Ch;
        private ComboBox cbFadeTime4Ch;
        private TableLayoutPanel tlpSignalLostCt4Ch;
        private Label labSignalLostCt4Ch;
        private ComboBox cbSignalLostCt4Ch;
        private TableLayoutPanel tlpPowerOnCt4Ch;
        private Label labPowerCt4Ch;
        private TextBox tbPowerOnCt4Ch;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label1;
        /// <summary>
        /// A refresh button for the sensor data, held in tableLayoutPanel3 with label1. It is
        /// separate from the auto-refresh controls.
        /// </summary>
        private Button btnRefreshSensor;
        /// <summary>
        /// Rows named with a 3Ch or Triple suffix: a third channel's current and output set, a
        /// start time, three twinkle-enable buttons and a twinkle frequency.
        /// </summary>
        private TableLayoutPanel tlpCh3Current3Ch;
        private TextBox tbCh3Current3Ch;
        private Label labCh3Current3Ch;
        private TableLayoutPanel tlpCh3OutputSet3Ch;
        private ComboBox cbCh3OutputSet3Ch;
        private Label labCh3OutputSet3Ch;
        private TableLayoutPanel tlpStartTimeForTriple;
        private TextBox txt_startTime;
        private Label lbl_startTimeForTriple;
        /// <summary>
        /// The twinkle-enable fields are spelled TwinkleEanble, and each row pairs a Label with a
        /// Button for channels 1 to 3.
        /// </summary>
        private TableLayoutPanel tlp_TwinkleEanbleCh1For3Ch;
        private Label lbl_TwinkleEanbleCh1For3Ch;
        private Button btn_TwinkleEanbleCh1For3Ch;
        private TableLayoutPanel tlp_TwinkleEanbleCh2For3Ch;
        private Button btn_TwinkleEanbleCh2For3Ch;
        private Label lbl_TwinkleEanbleCh2For3Ch;
        private TableLayoutPanel tlp_TwinkleEanbleCh3For3Ch;
        private Button btn_TwinkleEanbleCh3For3Ch;
        private Label lbl_TwinkleEanbleCh3For3Ch;
        private TableLayoutPanel tlpTwinkleFreqForTriple;
        private TextBox txt_TwinkleFreq;
        private Label lbl_TwinkleFreq;
        /// <summary>
        /// The simplified four-channel page has its own panel and group boxes, plus an
        /// address-count combo box, cbAddressCount4ChSimple, beside button3.
        /// </summary>
        private TabPage tp4ChSimple;
        private Panel pan4ChannelSimple;
        private GroupBox gbRightUp4ChSimple;
        private FlowLayoutPanel flpRightUp4ChSimple;
        private TableLayoutPanel tableLayoutPanel4;
        private ComboBox cbAddressCount4ChSimple;
        private Button button3;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel6;
        private ComboBox cbBitControl4ChSimple;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel7;
        private TextBox tbDmxStartAddress4ChSimple;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel8;
        private TextBox tbDeviceLabel4ChSimple;
        private Label label6;
        private TableLayoutPanel tlpFadeTime4ChSimple;
        private Label label7;
        private ComboBox cbFadeTime4ChSimple;
        private TableLayoutPanel tableLayoutPanel44;
        private ComboBox cbDimmingCurve4ChSimple;
        private Label label68;
        private TableLayoutPanel tableLayoutPanel45;
        /// <summary>
        /// A single minimum-level DomainUpDown and a single dimming-curve combo box cover this
        /// layout, where the full four-channel layout has one of each per channel.
        /// </summary>
        private DomainUpDown dudMinLevel4ChSimple;
        private Label label69;
        private GroupBox gbLeftUp4ChSimple;
        private FlowLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel20;
        private Label label8;
        private TextBox tbFirmwareVersion4ChSimple;
        private TableLayoutPanel tableLayoutPanel21;
        private Label label11;
        private TextBox tbDeviceDescription4ChSimple;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label12;
        private TextBox tbFootPrint4ChSimple;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label13;
        private TextBox tbDeviceModelId4ChSimple;
        private TableLayoutPanel tableLayoutPanel24;
        private Label label15;
        private TextBox tbUid4ChSimple;
        private TableLayoutPanel tableLayoutPanel25;
        private TextBox tbManufacture4ChSimple;
        private Label label16;
        private GroupBox gbSignalLostSet4ChSimple;
        private TableLayoutPanel tableLayoutPanel30;
        private TextBox tbDelayTime4ChSimple;
        private Label label42;
        private GroupBox gbPowerOnLevel4ChSimple;
        private GroupBox gbOutputSet4ChSimple;
        private FlowLayoutPanel flowLayoutPanel6;
        private TableLayoutPanel tlpCh1Ch2OutputSet4ChSimple;
        private ComboBox cbCh1OutputSet4ChSimple;
        private Label label52;
        private ComboBox cbCh2OutputSet4ChSimple;
        private Label label53;
        private TableLayoutPanel tlpCh3Ch4OutputSet4ChSimple;
        private ComboBox cbCh4OutputSet4ChSimple;
        private Label label54;
        private ComboBox cbCh3OutputSet4ChSimple;
        private Label label55;
        private GroupBox gbCurrent4ChSimple;
        private FlowLayoutPanel flowLayoutPanel7;
        private TableLayoutPanel tlpCh1Ch2Current4ChSimple;
        private TextBox tbCh1Current4ChSimple;
        private Label label56;
        private TextBox tbCh2Current4ChSimple;
        private Label label57;
        private TableLayoutPanel tlpCh3Ch4Current4ChSimple;
        private TextBox tbCh4Current4ChSimple;
        private Label label58;
        private Label label59;
        private TextBox tbCh3Current4ChSimple;
        private GroupBox groupBox7;
        private FlowLayoutPanel flowLayoutPanel4;
        private TableLayoutPanel tlpOutputPowerLimit4ChSimple;
        /// <summary>
        /// The output power limit is a TextBox, so its value is a string that has to be parsed
        /// before any numeric check.
        /// </summary>
        private TextBox tbOutputPowerLimit4ChSimple;
        private Label label41;
        private GroupBox groupBox4;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel8;
        private FlowLayoutPanel flowLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel26;
        private Label label17;
        private FlowLayoutPanel flowLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel29;
        /// <summary>
        /// cbFailureIntensity4ChSimple is one failure-intensity combo box for this layout. It sits
        /// beside the per-channel UserComboBox fields.
        /// </summary>
        private ComboBox cbFailureIntensity4ChSimple;
        private Label labFailureLevel4ChSimple;
        private TableLayoutPanel tableLayoutPanel27;
        private Label labPowerOnLevel4ChSimple;
        private TableLayoutPanel tableLayoutPanel31;
        private Label label45;
        /// <summary>
        /// A RadioButton with AutoCheck left at its default of true unchecks only its siblings in
        /// the same parent. This pair and rbFailureIntensityUnitPercent and
        /// rbFailureIntensityUnitLevel can be chosen independently only if they sit in different
        /// containers.
        /// </summary>
        private RadioButton rbPowerOnIntensityUnitPercent;
        private RadioButton rbPowerOnIntensityUnitLevel;
        private TableLayoutPanel tlpCh1Ch2SignalLostSet4ChSimple;
        private Label label19;
        private Label label21;
        private TableLayoutPanel tlpCh3Ch4SignalLostSet4ChSimple;
        private Label label26;
        private Label label38;
        private TableLayoutPanel tlpCh1Ch2PowerOnSet4ChSimple;
        private Label label47;
        private Label label48;
        private TableLayoutPanel tlpCh3Ch4PowerOnSet4ChSimple;
        private Label label49;
        private Label label50;
        private TableLayoutPanel tableLayoutPanel32;
        private Label label46;
        private RadioButton rbFailureIntensityUnitPercent;
        private RadioButton rbFailureIntensityUnitLevel;
        /// <summary>
        /// Four UserComboBox fields, one per channel for signal-lost settings. UserComboBox is a
        /// custom control type rather than a standard Windows Forms class.
        /// </summary>
        private UserComboBox ucbCh1SignalLostSet4ChSimple;
        private UserComboBox ucbCh2SignalLostSet4ChSimple;
        private UserComboBox ucbCh3SignalLostSet4ChSimple;
        private UserComboBox ucbCh4SignalLostSet4ChSimple;
        /// <summary>
        /// Five TextBoxWithUnit fields: four numbered per channel, declared in the order 2, 1, 3,
        /// 4, and tbwuPowerOnIntensity4ChSimple with no channel number.
        /// </summary>
        private TextBoxWithUnit tbwuCh2PowerOnIntensity4ChSimple;
        private TextBoxWithUnit tbwuCh1PowerOnIntensity4ChSimple;
        private TextBoxWithUnit tbwuCh3PowerOnIntensity4ChSimple;
        private TextBoxWithUnit tbwuCh4PowerOnIntensity4ChSimple;
        private TextBoxWithUnit tbwuPowerOnIntensity4ChSimple;
        /// <summary>
        /// The one-channel page repeats the pattern of the other layouts, with a panel, GroupBoxes
        /// and FlowLayoutPanels, but has a single control for each setting.
        /// </summary>
        private TabPage tp1Ch;
        private Panel pan1Channel;
        private GroupBox groupBox5;
        private FlowLayoutPanel flowLayoutPanel10;
        private TableLayoutPanel tlpPowerOnLevel1Ch;
        private TextBox tbPowerOnLevel1Ch;
        private Label label61;
        private TableLayoutPanel tlpFailureLevel1Ch;
        /// <summary>
        /// cbFailureLevel1Ch is a ComboBox, while the power-on level and delay time for one channel
        /// are plain TextBoxes holding strings.
        /// </summary>
        private ComboBox cbFailureLevel1Ch;
        private Label label64;
        private TableLayoutPanel tlpDelayTime1Ch;
        private TextBox tbDelayTime1Ch;
        private Label label67;
        private GroupBox groupBox6;
        private FlowLayoutPanel flowLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel47;
        private TextBox tbDmxStartAddress1Ch;
        private Label label73;
        private TableLayoutPanel tableLayoutPanel48;
        private TextBox tbDeviceLabel1Ch;
        private Label label74;
        private TableLayoutPanel tableLayoutPanel49;
        private ComboBox cbDimmingCurve1Ch;
        private Label label75;
        private TableLayoutPanel tlpMinLevel1Ch;
        /// <summary>
        /// Like the other minimum-level fields, this is a DomainUpDown with a string Text.
        /// </summary>
        private DomainUpDown dudMinLevel1Ch;
        private Label label77;
        private TableLayoutPanel tlpNtc1Ch;
        private Label label79;
        /// <summary>
        /// A decimal-valued NumericUpDown, the one-channel counterpart of nudNtc2Ch.
        /// </summary>
        private NumericUpDown nudNtc1Ch;
        private TableLayoutPanel tlpBitControl1Ch;
        private ComboBox cbBitControl1Ch;
        private Label label72;
        private GroupBox groupBox8;
        private FlowLayoutPanel flowLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel54;
        private Label label80;
        private TextBox tbFirmwareVersion1Ch;
        private TableLayoutPanel tableLayoutPanel55;
        private Label label81;
        private TextBox tbDeviceDescription1Ch;
        private TableLayoutPanel tableLayoutPanel56;
        private Label label82;
        private TextBox tbFootPrint1Ch;
        private TableLayoutPanel tableLayoutPanel57;
        private Label label83;
        private TextBox tbDeviceModelId1Ch;
        private TableLayoutPanel tableLayoutPanel58;
        private Label label84;
        private TextBox tbUid1Ch;
        private TableLayoutPanel tlpManufacturer1Ch;
        private TextBox tbManufacturer1Ch;
        private Label label85;
        private GroupBox groupBox9;
        private FlowLayoutPanel flowLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel63;
        /// <summary>
        /// One output-current text box for the one-channel layout, where the other layouts declare
        /// one per channel.
        /// </summary>
        private TextBox tbOutputCurrent1Ch;
        private Label label89;
        private TableLayoutPanel tableLayoutPanel66;
        private Label label92;
        /// <summary>
        /// The last field. Each layout has its own fade-time combo box: cbFadeTime2Ch,
        /// cbFadeTime4Ch, cbFadeTime4ChSimple and this one.
        /// </summary>
        private ComboBox cbFadeTime1Ch;
    }
}

/*
 * Drives DMX512 level output and RDM get/set exchanges with lighting devices through the inherited
 * SendOrReceivePackage path. Levels are staged in one 513-byte frame buffer held by the instance:
 * BuildDmx512DimmingFrame writes into it, SendDmx512DimmingFrame transmits it, and
 * GetDmx512ChannelLevel reads it back. Each RDM operation follows the same path. It builds a frame
 * with BuildRdmFrame, sends it with a timeout and retry count, and rejects a null reply or a
 * nonzero AckCode. It then parses the reply with AnalyseRdmResponseFrame and throws
 * MacReceiveFrameException on missing or malformed content. Scene, loop and settings results are
 * stored on the DmxRdmDeviceParameter that the caller passes in, so that object is the state
 * shared between reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using SmartKeyTool;
using System.Threading;


namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// DMX RD\D协议处理类
    /// </summary>
    public partial class DmxRdmProtocolImplement : AppProtocolImplement 
    {
        private bool TestReset = false;
        #region 常量
        //DMX512每次可以发送通道数，对于调灯时，每多发送一个通道大约影响两次调灯时间
        private const int MaxChannelCount = 4;
        //RDM命令字段
        //第一个字节：PORT ID 或 RESPONSE TYPE
        private const byte PORT_ID_OR_RESPONSE_TYPE = 0x01;
        //重试次数，暂定：3次
        private const byte RDM_DEFAULT_RETRY_NUM = 3;
        //读命令超时时间，单位：ms
        private const byte READ_COMMAND_TIMEOUT = 55;
        //一般命令超时时间，单位：ms
        private const byte NORMAL_COMMAND_TIMEOUT = 110;
        //一般命令超时时间单片机，蓝牙 单位110ms
        private const byte NORMAL_COMMAND_TIMEOUT_DUBLE = 110;
       
        //smartKey命令超时时间，单位：ms
        private const byte SMARTKEY_NORMAL_COMMAND_TIMEOUT = 150;
        //修改STM32返回时间的rdm命令  0xF4
        private const byte CHANGE_RDM_TIMEOUT_CMD = 0xF4;//244

        //递归搜索命令
        private const byte DISCOVERY_COMMAND = 0x10;//16
        /// <summary>
        /// Has the same value 0x10 as DISCOVERY_COMMAND, so a frame built with either constant
        /// carries an identical command class byte.
        /// </summary>
        private const byte UPDATE_COMMAND = 0x10;   //16
        /// <summary>
        /// Each response class is its request class plus one: 0x10 gives 0x11, 0x20 gives 0x21 and
        /// 0x30 gives 0x31.
        /// </summary>
        private const byte DISCOVERY_COMMAND_RESPONSE = 0x11;//17
        //获取命令
        private const byte GET_COMMAND = 0x20;//32
        //获取命令响应
        private const byte GET_COMMAND_RESPONSE = 0x21;//33
        //设置命令
        private const byte SET_COMMAND = 0x30;//48
        //设置命令响应
        private const byte SET_COMMAND_RESPONSE = 0x31;//49

        //RESPONSE TYPE 响应类型
        //应答处理命令执行完成、命令已放到队列中等待执行
        private const byte RESPONSE_TYPE_ACK = 0x00;
        //收到命令，当前繁忙未处理
        private const byte RESPONSE_TYPE_ACK_TIMER = 0x01;
        //收到命令，由于子设备不支持等原因不能响应，返回不能响应的原因
        private const byte RESPONSE_TYPE_NACK_REASON = 0x02;
        //应答溢出
        private const byte RESPONSE_TYPE_ACK_OVERFLOW = 0x03;

        //参数PID命令,低字节在前，高字节在后
        private const ushort DISC_UNIQUE_BRANCH = 0x0001;
        /// <summary>
        /// PIDs from 0x0001 up to 0x1042 follow the numbering of the ANSI E1.20 RDM standard; the
        /// 0xE000 to 0xFFFF values further down are device-specific.
        /// </summary>
        private const ushort DISC_MUTE = 0x0002;
        private const ushort DISC_UN_MUTE = 0x0003;
        private const ushort PROXIED_DEVICES = 0x0010;
        private const ushort PROXIED_DEVICE_COUNT = 0x0011;
        private const ushort COMMS_STATUS = 0x0015;
        private const ushort QUEUED_MESSAGE = 0x0020;
        private const ushort STATUS_MESSAGES = 0x0030;
        private const ushort STATUS_ID_DESCRIPTION = 0x0031;
        private const ushort CLEAR_STATUS_ID = 0x0032;
        private const ushort SUB_DEVICE_STATUS_REPORT_THRESHOLD = 0x0033;
        private const ushort SUPPORTED_PARAMETERS = 0x0050;
        private const ushort PARAMETER_DESCRIPTION = 0x0051;
        private const ushort DEVICE_INFO = 0x0060;
        private const ushort PRODUCT_DETAIL_ID_LIST = 0x0070;
        private const ushort DEVICE_MODEL_DESCRIPTION = 0x0080;
        private const ushort MANUFACTURER_LABEL = 0x0081;
        private const ushort DEVICE_LABEL = 0x0082;
        private const ushort FACTORY_DEFAULTS = 0x0090;
        private const ushort LANGUAGE_CAPABILITIES = 0x00A0;
        private const ushort LANGUAGE = 0x00B0;
        private const ushort SOFTWARE_VERSION_LABEL = 0x00C0;
        private const ushort BOOT_SOFTWARE_VERSION_ID = 0x00C1;
        private const ushort BOOT_SOFTWARE_VERSION_LABEL = 0x00C2;
        private const ushort DMX_PERSONALITY = 0x00E0;
        private const ushort DMX_PERSONALITY_DESCRIPTION = 0x00E1;
        private const ushort DMX_START_ADDRESS = 0x00F0;
        private const ushort SLOT_INFO = 0x0120;
        private const ushort SLOT_DESCRIPTION = 0x0121;
        private const ushort DEFAULT_SLOT_VALUE = 0x0122;
        private const ushort DMX_FAIL_MODE = 0x0141;
        private const ushort SENSOR_DEFINITION = 0x0200;
        private const ushort SENSOR_VALUE = 0x0201;
        private const ushort RECORD_SENSORS = 0x0202;
        private const ushort MINIMUM_LEVEL = 0x0341;
        private const ushort MAXIMUM_LEVEL = 0x0342;
        private const ushort MINIMUM_LEVEL_MIN = 0x340;
        private const ushort CURVE = 0x0343;
        private const ushort CURVE_DESCRIPTION = 0x0344;
        private const ushort FADE_TIME = 0x0345;
        private const ushort FADE_TIME_DESCRIPTION = 0x0346;
        private const ushort DEVICE_HOURS = 0x0400;
        private const ushort LAMP_HOURS = 0x0401;
        private const ushort LAMP_STRIKES = 0x0402;
        private const ushort LAMP_STATE = 0x0403;
        private const ushort LAMP_ON_MODE = 0x0404;
        private const ushort DEVICE_POWER_CYCLES = 0x0405;
        private const ushort DISPLAY_INVERT = 0x0500;
        private const ushort DISPLAY_LEVEL = 0x0501;
        private const ushort PAN_INVERT = 0x0600;
        private const ushort TILT_INVERT = 0x0601;
        private const ushort PAN_TILT_SWAP = 0x0602;
        private const ushort REAL_TIME_CLOCK = 0x0603;
        private const ushort IDENTIFY_DEVICE = 0x1000;
        private const ushort RESET_DEVICE = 0x1001;
        private const ushort POWER_STATE = 0x1010;
        private const ushort PERFORM_SELFTEST = 0x1020;
        private const ushort SELF_TEST_DESCRIPTION = 0x1021;
        private const ushort CAPTURE_PRESET = 0x1030;
        private const ushort PRESET_PLAYBACK = 0x1031;
        private const ushort PRESET_STATUS = 0x1042;
        /// <summary>
        /// Shares the value 0xF001 with READ_UID_CMD below, so both names put the same PID on the
        /// wire.
        /// </summary>
        private const ushort MANUFACTURE_TEST = 0xF001;//61441
        //场景，联动命令	
        private const ushort SCENE_LEVEL = 0xEE01;//边播模式写入场景，60929
        /// <summary>
        /// The 0xEE01 to 0xEE22 group covers scenes, shows and related settings; SCENE_LEVEL takes
        /// a one-byte scene index as its parameter in ReadShowScene and WriteShowScene.
        /// </summary>
        private const ushort SHOW_SET = 0xEE02; //60930 write
        private const ushort SHOW_DOWN = 0xEE03;//60931 
        private const ushort SHOW_PLAY = 0xEE04;//60932 
        private const ushort RESTORE_DEF_VALUE = 0xEE05;//60933
        private const ushort RDM_SNIFF = 0xEE06;//60934
        private const ushort READ_SCENE_NUM = 0xEE07;//60935
        /// <summary>
        /// ReadLoopSet sends a one-byte slot index with this PID, and WriteLoopSet appends one loop
        /// value after that index.
        /// </summary>
        private const ushort LOOP_SET = 0xEE08;			//60936	
        private const ushort SIMULATE_SCENE = 0xEE09;     //60937
        /// <summary>
        /// ReadSettingData accepts a reply only if it holds at least 37 bytes, while
        /// WriteSettingData sends a 38-byte parameter block.
        /// </summary>
        private const ushort SETTING_DATA = 0xEE0A;       //60938
        private const ushort SELF_DEF_SHOW_NUM = 0xEE10;	//60944
        // 0xEE11读或者写场景循环次数
        private const ushort SIMULATE_SCENE_NUM = 0xEE11; //60945
        private const ushort AUTO_ADJUST_D_COMMAND = 0xEE13; //60947
        private const ushort READ_SAP_NUMBER_COMMAND = 0xEE12;//60946
        private const ushort SETTING_MIN_VBUS_VOL = 0xEE22; //60962 设置最小电压输出值

        /// <summary>
        /// These are plain selector values from 0 to 3, not PIDs, and they are typed as byte rather
        /// than ushort.
        /// </summary>
        private const byte CHANNEL_SET_CURVE = 0;
        private const byte CHANNEL_SET_MIN_LEVEL = 1;
        private const byte CHANNEL_SET_FAILURE_LEVEL = 2;
        private const byte CHANNEL_SET_MAX_LEVEL = 3;

        private const ushort SHOW_INDEX = 0xE001;           //57345
        private const ushort TIMEOUT_FOR_SHOW = 0xE003;     //57347
        private const ushort BITS_8_OR_16 = 0xE004;		//57348
        private const ushort SHOW_RUNNING_OR_STOPPED = 0xE005; //57349
        private const ushort SWITCH_MODE = 0xE006;   //57350
        private const ushort SWITCH_ALTERNATIVE_SHOW = 0xE008;  //57352
        private const ushort MASTER_DIMMER_VALUE = 0xE009;    //57353
        private const ushort PRESCALE_R = 0xE020, PRESCALE_G = 0xE021, PRESCALE_B = 0xE022, PRESCALE_W = 0xE023;
        private const ushort FADE_TIME_SCALE = 0xE024, WAIT_TIME_SCALE = 0xE025, PRESCALE_RGBW = 0xE026;
        private const ushort GROUP_COUNT = 0xE052;/* PID for number of groups */
        private const ushort CHANNEL_SETTING = 0xE053;  //57427
        private const ushort DAISYCHAIN_CLUSTER_MODE2_SLAVE_COUNT = 0xE054; //57428
        private const ushort INTERPOLATION = 0xE055;       //57429
        private const ushort DAISY_CHAIN_MODE = 0xE059;    //57433
        /// <summary>
        /// Within each group the PIDs rise by one in R, G, B, W order, for example 0xE060 to 0xE063
        /// for scaling and 0xE080 to 0xE083 for mapping.
        /// </summary>
        private const ushort GROUP_R_SCALING = 0xE060, GROUP_G_SCALING = 0xE061, GROUP_B_SCALING = 0xE062, GROUP_W_SCALING = 0xE063;
        private const ushort GROUP_R_CHANNEL_MAPPING = 0xE080, GROUP_G_CHANNEL_MAPPING = 0xE081, GROUP_B_CHANNEL_MAPPING = 0xE082, GROUP_W_CHANNEL_MAPPING = 0xE083;
        private const ushort OUTPUT_SET = 0xE084;			  //57476
        private const ushort CV_OUTPUT_SET = 0xE171;          //57713
        private const ushort TEMP_SENSOR_MULTIPLIER = 0xE155;   //57685
        private const ushort TEMP_SENSOR_SIGNED_OFFEST = 0xE156;   //57686
        private const ushort THERMAL_THROTTLING_TEMP = 0xE157;   //57687
        private const ushort POWER_SCALING = 0xE167;   //57703
        private const ushort CURRENT_SETTING_OUTPUT = 0xE170;   //57712
        private const ushort POWER_ON_LEVEL_SETTING = 0xE181;   //57729
        private const ushort CCT_PROFILE_SETTING = 0xE182;   //57730
        private const ushort BIT_CONTROL_SETTING = 0xE183;   //57731
        private const ushort AUTO_ADDRESS_SETTING = 0xE184;   //57732
        private const ushort AUX_ENABLE = 0xE185;   //57733
        private const ushort READ_MANUFACTURER_CMD = 0xE186;    //57734
        private const ushort SAVE_EEPROM = 0xE187;    //57735
        private const ushort ADDRESS_COUNT = 0xE301;    //58113
        private const ushort OUTPUT_POWER_LIMIT = 0xE302;    //58114
        private const ushort SYSTEM_FAILURE_LEVEL_SETTING = 0xEE0B;	//60939
        //客户定制RDM指令
        private const ushort READ_WRITE_MANUF_LAB = 0xEE15;   //60949
        private const ushort READ_WRITE_DEV_MOD_DESC = 0xEE16;    //60950
        private const ushort RESRT_UID = 0xEE17;    //60951
        private const ushort READ_WRITE_DEVICE_MODEL_ID = 0xEE18;    //60952
        private const ushort GET_MIN_SMARTKEY_VERSION = 0xE090;
        // 0xEE21 读取1788芯片版本号
        private const ushort READ_1788_CHIP_VERSION = 0xEE21; //60961
        //读UID RDM指令
        private const ushort READ_UID_CMD = 0xF001;    //61441
        private const ushort READ_DEVICE_ID = 0xF002;    //61442	
        private const ushort READ_FACTORY_VERSION = 0xF003;   //61443
        //下发RDM升级程序
        private const ushort RDM_UPDATA = 0xFFD0;	//65488
        /// <summary>
        /// The update PIDs run consecutively from 0xFFD0 to 0xFFD4.
        /// </summary>
        private const ushort RDM_EXIT_UPDATA = 0xFFD1;	//65489
        private const ushort RDM_SEND_UPDATA_INFOR = 0xFFD2;	//65490
        private const ushort RDM_SEND_UPDATA_CONTENT = 0xFFD3;	//65491
        private const ushort RDM_SEND_RESET_UPDATA = 0xFFD4;	//65492
        //设备开机启动时间
        private const ushort START_TIME = 0xE202;	//57858
        //诊断信息
        private const ushort RESET_DIAGNOSE_INFO = 0xE18C;	//57740
        //程序存储备份
        private const ushort READ_EEPROM_BANK = 0xE18D;	//57741
        //开机使能时间
        private const ushort POWER_ON_TIME = 0xE18E;	//57742
        //当前RAM数据
        private const ushort READ_RAM = 0xE18F;	//57743
        //累计点亮时间
        private const ushort READ_LIGHT_ON_TIME = 0xE190;	//57744
        //闪烁输出
        private const ushort TWINKLE = 0xE201;	//57857
        private const ushort DMX_TO_DALI = 0xE204;	//57860
        //一般命令重复次数
        private const int NORMAL_REPEAT = 1;
        //CV输出电压上下限，单位：V
        private const double MAX_CV_OUTPUT_VOLTAGE = 54d;
        /// <summary>
        /// Together with MAX_CV_OUTPUT_VOLTAGE this gives an output window of 8 V to 54 V.
        /// </summary>
        private const double MIN_CV_OUTPUT_VOLTAGE = 8d;
        #endregion
        //每个SmartKeyTool软件下所有DMX共用一个DMX512512帧数据
        private byte[] dmx512Frame = new byte[513];

        //过程帧计数 RESPONSE帧中此计数等于REQUEST帧中相应的过程帧计数
        private byte transactionNumber = 0;

        public string SmartKeyVersion = "";

        /// <summary>
        /// Declared volatile so that a thread polling this flag sees writes made by other threads
        /// instead of a cached value.
        /// </summary>
        public volatile bool DimmingFastSend = true;
        /// <summary>
        /// Starts unsignaled; each Set releases a single waiting thread, and the event then resets
        /// itself.
        /// </summary>
        AutoResetEvent waitNewCommand = new AutoResetEvent(false);
        public bool DimmingStart = false;
        //是否读取输出电压
        public bool EnableReadOutputVoltage = false;

        //行规1.3版本
        private byte[] SOURCE_UID = new byte[] { 0x03, 0x03, 0xFF, 0xFF, 0xFF, 0xFF };

        private bool VersionLowNotShowAgain = false;

        private DmxRdmDeviceParameter AutoDmxRdmDeviceParameter;
        #region 搜索参数

        private int SearchDeviceCount = 1;

        private bool Exist = true;

        private int ScanDelay = 50;

        List<DmxRdmDeviceParameter> ListDmxDevice=new List<DmxRdmDeviceParameter>();

        public string DebugStr = "";
        private bool HaveRet = false;

        public bool IsDebug = false;

        public bool IsAutoRead = false;
        #endregion
      
		public int ScanTimeOut = 240;
        public int ScanRetryCount = 0;
        public int ScanDeviceCount = 0;

        /// <summary>
        /// ScanTimeOut starts at 240, which lies inside the 200 to 1000 window given by these two
        /// bounds.
        /// </summary>
        public int ScanTimeOutMin = 200;
        public int ScanTimeOutMax = 1000;
        public bool ScanTimeOutUp = false;
        List<int> ListScanTimeOut = new List<int>();
        List<int> ListRetryCount = new List<int>();
        List<int> ListScanDeviceCount = new List<int>();

        public int ScanStep = 0;
        public bool NormalEnd = false;

        /// <summary>
        /// DMX RD\D协议处理类构造函数
        /// </summary>
        public DmxRdmProtocolImplement(MacProtocolFrameImplement handle):base(handle)
        {
        }

        /// <summary>
        /// 发送DMX512调光帧，调节亮度（广播发送）
        /// </summary>
        public void SendDmx512DimmingFrame()
        {
            // Sends the whole 513-byte buffer, start slot included. It passes 0 where the RDM
            // calls pass RDM_DEFAULT_RETRY_NUM and discards the returned package, so no reply is
            // checked for this broadcast.
            SendOrReceivePackage(dmx512Frame, 25, MacProtocolFrameImplement.MacFrameType.Dmx512Cmd,0);
        }

        /// <summary>
        /// 获取DMX512LED的亮度值
        /// </summary>
        /// <param name="startAddress"></param>
        /// <returns></returns>
        public byte GetDmx512ChannelLevel(int startAddress)
        {
            // Slot 0 holds the start byte, so channel address n reads slot n directly. An address
            // outside 0 to 512 throws IndexOutOfRangeException.
            return dmx512Frame[startAddress];
        }

        /// <summary>
        /// 构建DMX512调光帧，调节亮度
        /// </summary>
        /// <param name="dimmingValue">调光值 0-100</param>
        /// <returns></returns>
        public void BuildDmx512DimmingFrame(int startAddress, byte[] dimmingValue)
        {
            //第0位为填0
            dmx512Frame[0] = 0x00;
            // The end of the copy must stay within the 513-byte buffer. For example, start 509
            // with 4 values gives 513 and fills slots 509 to 512, while start 510 with 4 values
            // gives 514 and throws before anything is copied.
            int count = startAddress + dimmingValue.Length;
            if (count > 513)
            {
                throw new ArgumentException("wrong dimming parameter");
            }
            // Only the target slots change. Every other channel keeps whatever an earlier call
            // wrote, because the buffer lives as long as the instance.
            Array.Copy(dimmingValue, 0, dmx512Frame, startAddress, dimmingValue.Length);
        
        }

        /// <summary>
        /// 发送RDM获取命令，返回响应类型
        /// </summary>
        public byte SendGetCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter, ushort PID, byte[] para, out byte[] content)
        {
            // The out parameter first holds the outgoing frame and is then replaced by the parsed
            // reply payload, so the caller only ever sees the payload.
            content = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, PID, para, 0xCC, 0);
            // GET requests use the 55 ms read timeout, while SendSetCommand uses the 110 ms normal
            // timeout; both retry up to RDM_DEFAULT_RETRY_NUM times.
            ReceiveAppPackage receive = SendOrReceivePackage(content, READ_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
            // A missing package and any nonzero AckCode are both treated as the device not
            // answering.
            if (receive == null || (int)receive.AckCode != 0)
            {
                throw new MacReceiveFrameException("fail  read show scene, device no resphonse");
            }
            byte[] parameterData;
            byte responseType = 0;
            // parameterData is discarded here; the caller receives the content array plus the
            // response type.
            content = AnalyseRdmResponseFrame(receive.Package, PID, out responseType, out parameterData, 0xCC, 0);
            if (content == null)
            {
                throw new MacReceiveFrameException("fail  read show scene, resphonse no content");
            }
            // A NACK is returned rather than thrown, so callers must check the type; with a NACK
            // the content is normally the two-byte reason that other methods decode.
            return responseType;
        }

        /// <summary>
        /// 发送RDM设置命令，返回响应类型
        /// </summary>
        public byte SendSetCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter, ushort PID, byte[] para, out byte[] content)
        {
            content = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, PID, para, 0xCC, 0);
            // Same flow as SendGetCommand but with the longer write timeout.
            ReceiveAppPackage receive = SendOrReceivePackage(content, NORMAL_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
            if (receive == null || (int)receive.AckCode != 0)
            {
                throw new MacReceiveFrameException("fail write show scene, device no resphonse");
            }
            byte[] parameterData;
            byte responseType = 0;
            content = AnalyseRdmResponseFrame(receive.Package, PID, out responseType, out parameterData, 0xCC, 0);
            // Unlike SendGetCommand, a null parsed content is not rejected here, so a caller can
            // receive null content together with the response type.
            return responseType;
        }

        /// <summary>
        /// 读取场景循环设置
        /// </summary>
        public void ReadLoopSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // An existing array with at least 10 entries is reused. A null or shorter array is
            // replaced by a new zero-filled 10-byte array before any request is sent.
            if (dmxRdmDeviceParameter.ShowSceneLoop == null || dmxRdmDeviceParameter.ShowSceneLoop.Count() < 10)
            {
                dmxRdmDeviceParameter.ShowSceneLoop = new byte[10];
            }
            byte[] para = new byte[1];
            for (int index = 0; index < 10; index++)
            {
                // DeviceType 48 numbers loop slots from 0 while every other type numbers them from
                // 1. For example, the first pass sends 0 for type 48 and 1 otherwise.
                if (dmxRdmDeviceParameter.DeviceType == 48)
                {
                    para[0] = (byte)index;
                }
                else
                {
                    para[0] = (byte)(index + 1);
                }
                byte[] content;
                byte responseType = SendGetCommand(dmxRdmDeviceParameter, LOOP_SET, para, out content);
                // Only an ACK with at least one byte is accepted, and its first byte becomes the
                // loop value for this slot.
                if (responseType == RESPONSE_TYPE_ACK && content != null && content.Length >= 1)
                {
                    dmxRdmDeviceParameter.ShowSceneLoop[index] = content[0];
                }
                else
                {
                    // Aborts on the first bad slot. Slots already read stay filled in
                    // ShowSceneLoop, and later slots keep their previous values.
                    throw new MacReceiveFrameException("fail  read loop set, resphonse content error");
                }
            }
        }

        /// <summary>
        /// 写入场景循环设置
        /// </summary>
        public void WriteLoopSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Byte 0 carries the slot index and byte 1 the loop value; the array is reused for all
            // ten requests.
            byte[] para = new byte[2];
            // Validation happens before any request is sent, so missing data leaves the device
            // untouched.
            if (dmxRdmDeviceParameter.ShowSceneLoop == null || dmxRdmDeviceParameter.ShowSceneLoop.Count() < 10)
            {
                throw new MacReceiveFrameException("fail  write loop set, input data error");
            }
            for (int index = 0; index < 10; index++)
            {
                // Uses the same slot numbering rule as ReadLoopSet, so values read and written
                // line up for both device kinds.
                if (dmxRdmDeviceParameter.DeviceType == 48)
                {
                    para[0] = (byte)index;
                }
                else
                {
                    para[0] = (byte)(index + 1);
                }
                para[1] = dmxRdmDeviceParameter.ShowSceneLoop[index];
                byte[] content;
                byte responseType = SendSetCommand(dmxRdmDeviceParameter, LOOP_SET, para, out content);
                // Stops at the first non-ACK. Slots written before that point have already been
                // changed on the device.
                if (responseType != RESPONSE_TYPE_ACK)
                {
                    throw new MacReceiveFrameException("fail  write loop set, resphonse ack error");
                }
            }
        }

        /// <summary>
        /// 读取场景
        /// </summary>
        public void ReadShowScene(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter.Show == null)
            {
                // A freshly created show gets its own list so that the Clear below has a list to
                // work on.
                dmxRdmDeviceParameter.Show = new DmxShow();
                if (dmxRdmDeviceParameter.Show.ListDmxScene == null)
                {
                    dmxRdmDeviceParameter.Show.ListDmxScene = new List<DmxScene>();
                }
            }
            // Previous scenes are discarded before reading, so an early return leaves only the
            // scenes read in this call.
            dmxRdmDeviceParameter.Show.ListDmxScene.Clear();
            DmxScene scene;
            bool finished = false;
            // At most 100 scenes are queried, with the index sent as a single byte from 0 to 99;
            // each pass makes a level request followed by a status request.
            for (int index = 0; index < 100; index++)
            {
                //读取场景亮度
                byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, SCENE_LEVEL, new byte[] { (byte)index }, 0xCC, 0);
                ReceiveAppPackage receive = SendOrReceivePackage(content, READ_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
                if (receive == null || (int)receive.AckCode != 0)
                {
                    throw new MacReceiveFrameException("fail  read show scene, device no resphonse");
                }
                byte[] parameterData;
                byte responseType = 0;
                content = AnalyseRdmResponseFrame(receive.Package, SCENE_LEVEL, out responseType, out parameterData, 0xCC, 0);
                if (content == null)
                {
                    throw new MacReceiveFrameException("fail  read show scene, resphonse no content");
                }
                // A NACK carries a big-endian 16-bit reason, for example bytes 0x01 0x02 give
                // 0x0102. Out of range means the index is past the last stored scene, so reading
                // ends normally with the scenes collected so far.
                if (responseType == RESPONSE_TYPE_NACK_REASON && content.Length == 2)
                {
                    DmxRdmResponseNackReasonCode reason = (DmxRdmResponseNackReasonCode)((content[0] << 8) + content[1]);
                    if (reason == DmxRdmResponseNackReasonCode.NR_DATA_OUT_OF_RANGE)
                    {
                        return;
                    }
                    throw new MacReceiveFrameException("fail  read show scene, resphonse content error");
                }
                // A valid level reply echoes the scene index in byte 0 and carries the four
                // channel levels in bytes 1 to 4.
                if (content.Length < 5 || content[0] != index)
                {
                    throw new MacReceiveFrameException("fail  read show scene, content error");
                }
                scene = new DmxScene();
                // Display names start at 1, so index 0 becomes "Scene 1".
                scene.Name = "Scene " + (content[0] + 1).ToString();
                // Levels are converted only when a first curve description exists; otherwise the
                // channels keep the DmxScene defaults until the status switch below. The curve is
                // the first entry of CurrentCurve, or 1 when CurrentCurve is null.
                if (dmxRdmDeviceParameter != null && dmxRdmDeviceParameter.CurveDescriptionArray != null && dmxRdmDeviceParameter.CurveDescriptionArray[0] != null)
                {
                    int curve = 1;
                    if (dmxRdmDeviceParameter.CurrentCurve != null)
                    {
                        curve = dmxRdmDeviceParameter.CurrentCurve[0];
                    }
                    scene.Channel1Level = Convert.ToInt16(dmxRdmDeviceParameter.LevelToPercent(content[1], curve));
                    scene.Channel2Level = Convert.ToInt16(dmxRdmDeviceParameter.LevelToPercent(content[2], curve));
                    scene.Channel3Level = Convert.ToInt16(dmxRdmDeviceParameter.LevelToPercent(content[3], curve));
                    scene.Channel4Level = Convert.ToInt16(dmxRdmDeviceParameter.LevelToPercent(content[4], curve));
                }

                //读取场景状态（渐变时间、等待时间）
                content = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, PRESET_STATUS, new byte[] { 0, (byte)index }, 0xCC, 0);
                receive = SendOrReceivePackage(content, READ_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
                if (receive == null || (int)receive.AckCode != 0)
                {
                    throw new MacReceiveFrameException("fail  read show scene, device no resphonse");
                }
                content = AnalyseRdmResponseFrame(receive.Package, PRESET_STATUS, out responseType, out parameterData, 0xCC, 0);
                if (content == null)
                {
                    throw new MacReceiveFrameException("fail  read show scene, resphonse no content");
                }
                // An out-of-range NACK ends the read here, and the scene just built from the level
                // reply is not added. Any other two-byte NACK falls through to the length check
                // below and throws.
                if (content.Length == 2 && responseType == RESPONSE_TYPE_NACK_REASON)
                {
                    DmxRdmResponseNackReasonCode reason = (DmxRdmResponseNackReasonCode)((content[0] << 8) + content[1]);
                    if (reason == DmxRdmResponseNackReasonCode.NR_DATA_OUT_OF_RANGE)
                    {
                        return;
                    }
                }
                // Byte 8 of a valid status reply is the programmed flag, which is why at least 9
                // bytes are required.
                if (content.Length < 9 || content[0] != 0 || content[1] != index)
                {
                    throw new MacReceiveFrameException("fail  read show scene, content error");
                }
                // The flag decides both how the times are scaled and whether this scene marks the
                // end of the show.
                switch ((PresetProgrammed)content[8])
                {
                    // An unprogrammed preset is added as an all-zero scene and then ends the read,
                    // so the list ends with one blank scene.
                    case PresetProgrammed.PRESET_NOT_PROGRAMMED:
                        scene.Channel1Level = 0;
                        scene.Channel2Level = 0;
                        scene.Channel3Level = 0;
                        scene.Channel4Level = 0;
                        scene.FadeTime = 0d;
                        scene.WaitTime = 0d;
                        dmxRdmDeviceParameter.Show.ListDmxScene.Add(scene);
                        finished = true;
                        break;
                    case PresetProgrammed.PRESET_PROGRAMMED:
                        // Times are little-endian 16-bit raw values divided by 200. For example,
                        // bytes 0x90 0x01 give 400, and 400 / 200 = 2.0, which is the inverse of
                        // the ×200 encoding in WriteShowScene.
                        scene.FadeTime = ((content[3] << 8) + content[2]) / 200d;
                        scene.WaitTime = ((content[7] << 8) + content[6]) / 200d;
                        dmxRdmDeviceParameter.Show.ListDmxScene.Add(scene);
                        break;
                    case PresetProgrammed.PRESET_PROGRAMMED_READ_ONLY:
                        // Read-only presets scale by 10 instead of 200, so the same raw 400 reads
                        // as 40.0. A preset with both times zero ends the show and is not added.
                        scene.FadeTime = ((content[3] << 8) + content[2]) / 10d;
                        scene.WaitTime = ((content[7] << 8) + content[6]) / 10d;
                        if (scene.FadeTime == 0d && scene.WaitTime == 0d)
                        {
                            finished = true;
                        }
                        else
                        {
                            dmxRdmDeviceParameter.Show.ListDmxScene.Add(scene);
                        }
                        break;
                    default:
                        // Any flag value outside the three known states aborts the whole read.
                        throw new MacReceiveFrameException("fail  read show scene, content programmed flag error");
                }
                if (finished)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 写入场景
        /// </summary>
        public void WriteShowScene(DmxRdmDeviceParameter dmxRdmDeviceParameter, DmxShow ds)
        {
            // Called with the scene count before any scene data is written.
            SendSceneWriteSceneNumber(dmxRdmDeviceParameter, ds.ListDmxScene.Count);
            if (dmxRdmDeviceParameter.Show == null)
            {
                dmxRdmDeviceParameter.Show = new DmxShow();
                if (dmxRdmDeviceParameter.Show.ListDmxScene == null)
                {
                    dmxRdmDeviceParameter.Show.ListDmxScene = new List<DmxScene>();
                }
            }
            // Scenes are collected here and assigned to the parameter only after the loop
            // completes. If an exception is thrown, the stored show keeps its earlier list even
            // though some scenes may already be on the device.
            List<DmxScene> writtenScenes = new List<DmxScene>();
            // Byte 0 is the scene index and bytes 1 to 4 are the channel levels. Both arrays are
            // reused, so bytes not rewritten in a pass keep the values from the previous scene.
            byte[] levelPara = new byte[5];
            byte[] presetPara = new byte[8];
            for (int index = 0; index < ds.ListDmxScene.Count; index++)
            {
                DmxScene scene = ds.ListDmxScene[index];
                levelPara[0] = (byte)index;
                if (dmxRdmDeviceParameter != null && dmxRdmDeviceParameter.CurveDescriptionArray != null && dmxRdmDeviceParameter.CurveDescriptionArray[0] != null)
                {
                    if (dmxRdmDeviceParameter.CurrentCurve != null)
                    {
                        int curve = dmxRdmDeviceParameter.CurrentCurve[0];
                        // Each percentage is turned into a level byte by PercentToLevel, called
                        // with curve argument 1, and the result is truncated to a byte by the
                        // cast.
                        levelPara[1] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, scene.Channel1Level);
                        levelPara[2] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, scene.Channel2Level);
                        levelPara[3] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, scene.Channel3Level);
                        levelPara[4] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, scene.Channel4Level);
                    }
                }
                // Times are scaled by 200 and truncated. For example, 2.0 gives 400, sent as 0x90
                // then 0x01. Only two bytes are sent, so a raw value above 65535 (a time above
                // 327.675) loses its high bits.
                int fadeTime = (int)(scene.FadeTime * 200d);
                int waitTime = (int)(scene.WaitTime * 200d);
                presetPara[0] = 0;
                presetPara[1] = (byte)index;
                presetPara[2] = (byte)(fadeTime & 0xFF);
                presetPara[3] = (byte)(fadeTime >> 8);
                // The fade value is written again into bytes 4 and 5, while the wait time goes
                // into bytes 6 and 7. ReadShowScene reads fade from bytes 2 and 3 and wait from
                // bytes 6 and 7.
                presetPara[4] = (byte)(fadeTime & 0xFF);
                presetPara[5] = (byte)(fadeTime >> 8);
                presetPara[6] = (byte)(waitTime & 0xFF);
                presetPara[7] = (byte)(waitTime >> 8);
                byte responseType = 0;
                byte[] parameterData;
                if (index < ds.ListDmxScene.Count)
                {
                    //写入场景亮度
                    byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, SCENE_LEVEL, levelPara, 0xCC, 0);
                    ReceiveAppPackage receive = SendOrReceivePackage(content, NORMAL_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
                    if (receive == null || (int)receive.AckCode != 0)
                    {
                        throw new MacReceiveFrameException("fail write show scene, device no resphonse");
                    }
                    content = AnalyseRdmResponseFrame(receive.Package, SCENE_LEVEL, out responseType, out parameterData, 0xCC, 0);
                    // A non-ACK reply with null or empty content is accepted. A two-byte reply is
                    // reported as out of range only when raw package byte 16 equals the NACK
                    // response type, and any other non-empty content throws.
                    if (responseType != RESPONSE_TYPE_ACK && content != null)
                    {
                        if (content.Length == 2)
                        {
                            DmxRdmResponseNackReasonCode reason = (DmxRdmResponseNackReasonCode)((content[0] << 8) + content[1]);
                            if (receive.Package.Length > 20 && receive.Package[16] == RESPONSE_TYPE_NACK_REASON && reason == DmxRdmResponseNackReasonCode.NR_DATA_OUT_OF_RANGE)
                            {
                                throw new MacReceiveFrameException("fail  write show scene, data out of range");
                            }
                        }
                        if (content.Length != 0)
                        {
                            throw new MacReceiveFrameException("fail  write show scene, content error");
                        }
                    }
                    // Blocks the calling thread for 100 ms between the level write and the preset
                    // capture, so each scene costs at least 100 ms plus two round trips.
                    Thread.Sleep(100);

                    //写入场景渐变时间、等待时间
                    content = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, CAPTURE_PRESET, presetPara, 0xCC, 0);
                    receive = SendOrReceivePackage(content, NORMAL_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
                    if (receive == null || (int)receive.AckCode != 0)
                    {
                        throw new MacReceiveFrameException("fail  read show scene, device no resphonse");
                    }
                    content = AnalyseRdmResponseFrame(receive.Package, CAPTURE_PRESET, out responseType, out parameterData, 0xCC, 0);
                    // Applies the same acceptance rules as the level write above.
                    if (responseType != RESPONSE_TYPE_ACK && content != null)
                    {
                        if (content.Length == 2)
                        {
                            DmxRdmResponseNackReasonCode reason = (DmxRdmResponseNackReasonCode)((content[0] << 8) + content[1]);
                            if (receive.Package.Length > 20 && receive.Package[16] == RESPONSE_TYPE_NACK_REASON && reason == DmxRdmResponseNackReasonCode.NR_DATA_OUT_OF_RANGE)
                            {
                                throw new MacReceiveFrameException("fail  write show scene, data out of range");
                            }
                        }
                        if (content.Length != 0)
                        {
                            throw new MacReceiveFrameException("fail  write show scene, content error");
                        }
                    }
                    // A scene is recorded only after both its level write and its preset capture
                    // have been accepted.
                    writtenScenes.Add(ds.ListDmxScene[index]);
                }
            }
            dmxRdmDeviceParameter.Show.ListDmxScene = writtenScenes;
        }

        /// <summary>
        /// 读取设置数据
        /// </summary>
        public void ReadSettingData(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // The GET request carries no parameter bytes; the whole settings block comes back in
            // one reply.
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, SETTING_DATA, null, 0xCC, 0);
            ReceiveAppPackage receive = SendOrReceivePackage(content, READ_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
            if (receive == null || (int)receive.AckCode != 0)
            {
                throw new MacReceiveFrameException("fail  read show scene, device no resphonse");
            }
            byte[] parameterData;
            byte responseType = 0;
            content = AnalyseRdmResponseFrame(receive.Package, SETTING_DATA, out responseType, out parameterData, 0xCC, 0);
            if (content == null)
            {
                throw new MacReceiveFrameException("fail  read show scene, resphonse no content");
            }
            // At least 37 bytes are required before the payload is handed to CopyDataFrom.
            if (content.Length < 37)
            {
                throw new MacReceiveFrameException("fail  read show scene, content error");
            }
            // A settings object is created on demand, so a read works on a parameter that has
            // never held settings.
            if (dmxRdmDeviceParameter.SettingData == null)
            {
                dmxRdmDeviceParameter.SettingData = new SettingData();
            }
            // The whole content array is passed over, including any bytes beyond the 37 checked.
            dmxRdmDeviceParameter.SettingData.CopyDataFrom(content);
        }

        /// <summary>
        /// 写入设置数据
        /// </summary>
        public void WriteSettingData(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // SettingData must already be set, because calling CopyDataTo on null throws
            // NullReferenceException. CopyDataTo fills the 38-byte parameter block.
            byte[] para = new byte[38];
            dmxRdmDeviceParameter.SettingData.CopyDataTo(para);
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, SETTING_DATA, para, 0xCC, 0);
            ReceiveAppPackage receive = SendOrReceivePackage(content, NORMAL_COMMAND_TIMEOUT, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, RDM_DEFAULT_RETRY_NUM);
            if (receive == null || (int)receive.AckCode != 0)
            {
                throw new MacReceiveFrameException("fail write show scene, device no resphonse");
            }
            byte[] parameterData;
            // Uses the overload without a response-type output, so only the shape of the content
            // decides success.
            content = AnalyseRdmResponseFrame(receive.Package, SETTING_DATA, out parameterData, 0xCC, 0);
            if (content != null)
            {
                // A two-byte reply is decoded as a big-endian NACK reason, and raw package byte 16
                // is compared against the NACK response type to report an out-of-range value.
                if (content.Length == 2)
                {
                    DmxRdmResponseNackReasonCode reason = (DmxRdmResponseNackReasonCode)((content[0] << 8) + content[1]);
                    if (receive.Package.Length > 20 && receive.Package[16] == RESPONSE_TYPE_NACK_REASON && reason == DmxRdmResponseNackReasonCode.NR_DATA_OUT_OF_RANGE)
                    {
                        throw new MacReceiveFrameException("fail  write setting data, data out of range");
                    }
                }
                // Any other non-empty reply is an error, while null or empty content counts as
                // accepted.
                if (content.Length != 0)
                {
                    throw new MacReceiveFrameException("fail  write setting data, resphonse content error");
                }
            }
        }

        public void ReadShowScene(DmxRdmDeviceParameter dmxRdmDeviceParameter, Action<DmxRdmDeviceParameter, bool> processHandle)
        {
        }

    }//class
}//namespace

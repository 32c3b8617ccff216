using System;
using System.Linq;
using System.Drawing.Imaging;
using SmartKeyTool.Dimming;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Resources;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Parameters for a DMX/RDM driver, including conversions between level, percent and colour
    /// temperature for the active curve.
    /// </summary>
    public class DmxRdmDeviceParameter : DeviceParameter
    {
        /// <summary>
        /// Indexes 0..255 are DMX levels; each value is the CT for that level, rebuilt on every
        /// lookup.
        /// </summary>
        private int[] cctToLevelArray; // 存储CT值到占空比的对应数组

        /// <summary>
        /// Byte offsets of the stored diagnostic fields.
        /// </summary>
        public const ushort EE_POS_INPUT_CURRENT_MAX = 8;
        public const ushort EE_POS_INPUT_VOLTAGE_MAX = 10;
        public const ushort EE_POS_SWITCH_COUNT = 12;
        public const ushort EE_POS_LIGHT_ON_TIME_LOW = 14;
        public const ushort EE_POS_CH2_LAST_LEVEL = 16;
        public const ushort EE_POS_ENERGY_COUNTER = 18;
        public const ushort EE_POS_LIGHT_ON_TIME = 22;
        public const ushort EE_POS_USE_FLASH_COUNT = 24;
        public const ushort EE_POS_WDT_RESET_COUNT = 25;
        public const ushort EE_POS_EE_READ_ERROR_COUNT = 26;
        public const ushort EE_POS_TEMPERATURE_MAX = 27;

        /// <summary>
        /// 是否已经读取过驱动参数
        /// </summary>
        public bool ReadParameter { get; set; }

        /// <summary>
        /// 远程设备管理地址
        /// </summary>
        public byte[] RdmUid { get; set; }

        public int DmxStartAddress { get; set; }

        public int FootPrint { get; set; }

        public string ManufacturerLabel { get; set; }

        public string DeviceModelDescription { get; set; }

        public string DeviceLabel { get; set; }

        public string LampState { get; set; }

        /// <summary>
        /// GALRARIX  工厂软件刚开始将低版本改为1.50版本
        /// </summary>
        public string FactoryVersion { get; set; }

        /// <summary>
        /// Smart Key工具要求的最低版本
        /// </summary>
        public string LowestSmartkeyVersion { get; set; }

        /// <summary>
        /// GALRARIX Bootloader 软件版本  (协议支持解析到子芯片的BIN代码) MD0011.04
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 主芯片的3位固件版本号
        /// </summary>
        public string MainChipVersion { get; set; }

        /// <summary>
        /// 子芯片的二进制文件版本号
        /// </summary>
        public byte[] BinaryVersion { get; set; }

        public int PersonalityNo { get; set; }

        /// <summary>
        /// 人格数
        /// </summary>
        public int CurrentPersonality { get; set; }

        public byte[] OutputSet { set; get; }

        /// <summary>
        /// married label output set has value,bug
        /// </summary>
        public bool OutputSetValid { set; get; }

        /// <summary>
        /// 是否显示 CCT Setting Data # of 4-byte packets and current setting, checkbox
        /// </summary>
        public bool ShowOutputSet { set; get; }

        public string[] PersonalityDescription { get; set; }

        /// <summary>
        /// 设备厂商可以编辑的寄存器集
        /// </summary>
        public ushort[] ManufactureSupportParameter { get; set; }

        /// <summary>
        /// 国际标准连接器
        /// </summary>
        public ushort[] StandardSupportParameter { get; set; }

        public byte Prescale { get; set; }

        /// <summary>
        /// 电流
        /// </summary>
        public int[] Current { get; set; }

        public int[] CurrentSetMin { get; set; }

        public int[] MaxCurrent { get; set; }

        /// <summary>
        /// 上电 暖白在暖轨道的级数 低字节
        /// </summary>
        public int[] PowerOnLevel { get; set; }

        /// <summary>
        /// 上电 冷白在冷轨道的级数 高字节
        /// </summary>
        public int[] PowerOnCt { get; set; }

        /// <summary>
        /// 通道个数
        /// </summary>
        public int AddressCount { get; set; }

        /// <summary>
        /// 通道最小个数
        /// </summary>
        public int AddressCountMin { get; set; }

        /// <summary>
        /// 通道最大个数
        /// </summary>
        public int AddressCountMax { get; set; }


        public int OutputPowerLimit { get; set; }
        public int OutputPowerLimitMin { get; set; }
        public int OutputPowerLimitMax { get; set; }

        /// <summary>
        /// 0x08 byte2 值
        /// </summary>
        public int BitControl { get; set; }
        /// <summary>
        /// 0x09 byte15
        /// </summary>
        public int DaisyChainMode { get; set; }
        /// <summary>
        /// NTC 1024 为不支持 byte19
        /// </summary>
        public int NTCValue { get; set; }
        /// <summary>
        /// NTC 是否支持
        /// </summary>
        public bool HaveNtc { get; set; }
        /// <summary>
        /// slave D0 数量
        /// </summary>
        public int SlaveCount { get; set; }

        public SystemFailureLevel SystemFailureLevelSetting { get; set; }

        public ColorTemperaturAttr CCTAttr { get; set; }

        public int DmxFadeTime { get; set; }
        public int IdentifyDevice { get; set; }
        public AuxOutputType AuxEnable { get; set; }

        public string[] DmxFadeTimeDesc { get; set; }
        
        public uint LightOnTime { get; set; }
        public ushort LightOnTimeHigh { get; set; }
        public ushort LightOnTimeLow { get; set; }

        public ushort PowerOnTime { get; set; }
        public ushort PowerOnTimeSet { get; set; }

        public byte[] SceneData { get; set; }
        public bool HaveScene { get; set; }
        public DmxShow Show { get; set; }

        private int sensorCount = 0;
        /// <summary>
        /// Sensor 数目
        /// </summary>
        public int SensorCount
        {
            get { return sensorCount; }
            set
            {
                // Setting the count replaces the sensor array, discarding any sensor data already
                // held.
                RdmSensorArray = new RdmSensor[value];
                sensorCount = value;
            }
        }

        public int[] CurrentCurve { get; set; }

        /// <summary>
        /// Returns the position of the curve number in CurveDescriptionArray; returns 0 both when
        /// there is no match and when the array is null.
        /// </summary>
        public int GetCurrentCurveIndex(int curve)
        {
            if (this.CurveDescriptionArray == null)
            {
                return 0;
            }
            for (int i = 0; i < this.CurveDescriptionArray.Length; i++)
            {
                CurveDescription curveDescription = this.CurveDescriptionArray[i];
                if (curveDescription.CurveNumber == curve)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException"></exception>
        public int GetCurrentCurveFromIndex(int value)
        {
            // -1 and indexes past the end both throw; other negative values reach the indexer and
            // throw IndexOutOfRange instead.
            if (value != -1 && this.CurveDescriptionArray.Length > value)
            {
                return this.CurveDescriptionArray[value].CurveNumber;
            }
            else
            {
                throw new ArgumentException("wrong curve index");
            }
        }

        public int CurveCount { get; set; }

        public CurveDescription[] CurveDescriptionArray { get; set; }

        public int DeviceModelId { get; set; }

        public double MinMinLevelPercent { get; set; }

        public int[] MinLevel { get; set; }
         
        public bool MinLevleSupported { get; set; }

        public int[] MaxLevel { get; set; }

        /// <summary>
        /// Sensor info
        /// </summary>
        public RdmSensor[] RdmSensorArray { get; set; }
        /// <summary>
        /// 通道号
        /// </summary>
        public int ChannelNum { get; set; }

        /// <summary>
        /// 驱动类型 0：CC，1：CV，2：CP，3：DMX-RDM
        /// </summary>
        public int DeviceType { get; set; }
        /// <summary>
        /// 失连延时
        /// </summary>
        public int LossOfSignalDelay { get; set; }
        /// <summary>
        /// 失连亮度比例1
        /// </summary>
        public int LossOfSignalLevel { get; set; }
        /// <summary>
        /// 失连亮度比例2
        /// </summary>
        public int LossOfSignalLevel2 { get; set; }

        public byte ChannelTwinkleState { get; set; }
        public int TwinkleFrequency { get; set; }
        public int StartTime { get; set; }

        public double GetMinLevelPercent(int channel)
        {
            // A channel beyond the curve array returns 0%; CurrentCurve must not be null.
            if (channel >= this.CurrentCurve.Length)
            {
                return 0.0;
            }
            return LevelToPercent(this.MinLevel[channel], this.CurrentCurve[channel]);
        }

        public void SetMinLevelPercent(int channel, double value)
        {
            // Assumes MinLevel has an entry for this channel; the constructor creates only one.
            this.MinLevel[channel] = PercentToLevel(channel, value);
        }
        public int MinVBusVol { get; set; }

        public int PercentToLevel(int channel, double percent)
        {
            byte level;
            // Curve numbers are 1-based, so curve n uses description n-1. A curve of 0 here
            // indexes -1 and throws, unlike LevelToPercent.
            if (this.CurveDescriptionArray[this.CurrentCurve[channel] - 1].Description.Contains("gamma"))
            {
                level = DimmingValue.GetGammaIndexByPercent(percent);
            }
            else if (this.CurveDescriptionArray[this.CurrentCurve[channel] - 1].Description.Contains("log"))
            {
                level = DimmingValue.GetDmxLogIndexByPercent(percent);
            }
            else if (this.CurveDescriptionArray[this.CurrentCurve[channel] - 1].Description.Contains("square"))
            {
                level = DimmingValue.GetDmxSquareIndexByPercent(percent);
            }
            else
            {
                // Any description without gamma, log or square is treated as linear.
                level = DimmingValue.GetDmxLinerIndexByPercent(percent);
            }

            return level;
        }

        /// <summary>
        /// 初始化温度Dimming-level对应表
        /// main chip add 0x0F ~ 0x10
        /// </summary>
        private void InitCCTTOLevelArray()
        {
            // With no CCT attributes the table is left unbuilt or stale, and the callers index it
            // anyway.
            if (this.CCTAttr == null)
                return;

            int LogicWarmest = Convert.ToInt32(CCTAttr.LogicWarmest);
            int LogicCoolest = Convert.ToInt32(CCTAttr.LogicCoolest);

            cctToLevelArray = new int[256];

            for (int i = 0; i < cctToLevelArray.Length; i++)
            {
                cctToLevelArray[i] = CalCTValue(i);
            }
        }

       
        /// <summary>
        /// Straight-line interpolation in Kelvin, e.g. 2700..6500 at level 128 gives 2700 +
        /// 128*3800/255 = 4607.
        /// </summary>
        private int CalCTValueOld(int index)
        {
            int LogicWarmest = Convert.ToInt32(CCTAttr.LogicWarmest);
            int LogicCoolest = Convert.ToInt32(CCTAttr.LogicCoolest);

            if (index >= 255)
            {
                return LogicCoolest;
            }
            else if (index == 0)
            {
                return LogicWarmest;
            }
            else
            {
                int result = (index * (LogicCoolest - LogicWarmest)) / 255;

                    return (LogicWarmest + result);
            }
        }

        /// <summary>
        /// Interpolates in mireds (1e6/K) so the steps look even; level 0 gives the warmest value
        /// and 255 the coolest.
        /// </summary>
        private int CalCTValue(int index)
        {
            int LogicWarmest = Convert.ToInt32(CCTAttr.LogicWarmest);
            int LogicCoolest = Convert.ToInt32(CCTAttr.LogicCoolest);

            if (index >= 255)
            {
                return LogicCoolest;
            }
            else if (index == 0)
            {
                return LogicWarmest;
            }
            else
            {
                int unitMirekWarm;   // 1+y
                int unitMirekCold;  // 1-x

                // Adding half the divisor rounds to nearest: 1e6/6500 gives 154 and 1e6/2700 gives
                // 370.
                unitMirekCold = (1000000 + (LogicCoolest / 2)) / LogicCoolest;
                unitMirekWarm = (1000000 + (LogicWarmest / 2)) / LogicWarmest;

                // With 370 and 154 at level 128: 128*216/255 = 108, so 370-108 = 262 mired, which
                // is about 3817 K.
                int result = (index * (unitMirekWarm - unitMirekCold)) / 255;
              
                int mireKResult = (unitMirekWarm - result);

                int ctResult =  (1000000 + (mireKResult / 2)) / (mireKResult);

                return ctResult;
            }
        }
        /// <summary>
        /// 获取Level对应的CT值
        /// </summary>
        /// <param name="level">dimming值</param>
        /// <returns>返回对应的CT</returns>
        public int LevelToCT(int level)
        {
            // The table is rebuilt on every call; level must be 0..255.
            InitCCTTOLevelArray();
            return cctToLevelArray[level];
        }

        /// <summary>
        /// 根据CT值获取matched level
        /// </summary>
        /// <param name="ctValue">CT值</param>
        /// <param name="ct">匹配后的Level对应的CT</param>
        /// <returns>dimming值</returns>
        public int CTToLevel(int ctValue, out int ct)
        {
            InitCCTTOLevelArray();

            // The scan assumes CT rises with the index: it returns an exact match, or the level
            // just below the first larger CT, e.g. 4000 between 3990 (L) and 4010 gives L.
            for (int i = 0; i < cctToLevelArray.Length; i++)
            {
                if (ctValue == cctToLevelArray[i])
                {
                    ct = ctValue;
                    return i;
                }
                else if (ctValue < cctToLevelArray[i])
                {
                    // A value below the warmest entry is clamped to level 0.
                    if (i == 0)
                    {
                        ct = cctToLevelArray[i];
                        return 0;
                    }

                    ct = cctToLevelArray[i - 1];
                    return (i - 1);
                }
            }
            // A value above every entry is clamped to level 255.
            ct = cctToLevelArray[255];

            return 255;
        }

        /// <summary>
        /// 获取当前Dimming值对应的百分比
        /// </summary>
        /// <param name="level">当前Dimming值</param>
        /// <param name="CurrentCurve">当前Dimming曲线</param>
        /// <returns>百分比形式</returns>
        public double LevelToPercent(int level, int CurrentCurve)
        {
            if (this.CurveDescriptionArray == null)
            {
                return 0;
            }
            // Curve 0 is treated as curve 1, so an unset curve reads as the first description.
            if (CurrentCurve == 0)
            {
                CurrentCurve = 1;
            } 
            if (this.CurveDescriptionArray[CurrentCurve - 1].Description.Contains("gamma"))//getGammaDim vs getLinerDim
            {
                return DimmingValue.GetGammaDimValue(level);
            }
            else if (this.CurveDescriptionArray[CurrentCurve - 1].Description.Contains("log"))
            {
                return DimmingValue.GetDmxLogDimValue(level);
            }
            else if (this.CurveDescriptionArray[CurrentCurve - 1].Description.Contains("square"))
            {
                return DimmingValue.GetDmxSquareDimValue(level);
            }
            else
            {
                return DimmingValue.GetDmxLinerDimValue(level);
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="address"></param>
        public DmxRdmDeviceParameter(byte[] address)
        {
            // Any address that is not exactly 6 bytes becomes the broadcast UID of six 0xFF bytes.
            if (address == null || address.Length != 6)
            {
                this.RdmUid = new byte[6] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            }
            else
            {
                this.RdmUid = new byte[6];
                Array.Copy(address, 0, this.RdmUid, 0, this.RdmUid.Length);
            }

            Prescale = 0xFF;
            // Overrides the base default of 600 set in DeviceParameter.
            DownloadTimeout = 60;
            MinLevel = new int[1];
            // -1 marks values not yet read from the device; the same applies to the fields below.
            MinLevel[0] = -1;
            BitControl = -1;
            DaisyChainMode = -1;
            SlaveCount = -1;
            NTCValue = -1;
        }

        /// <summary>
        /// 获得十六进制的模块地址
        /// </summary>
        /// <returns></returns>
        public override string GetDeviceAddress()
        {
            return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", this.RdmUid[0],
                this.RdmUid[1], this.RdmUid[2], this.RdmUid[3], this.RdmUid[4], this.RdmUid[5]);
        }

        public override void SetDeviceAddress(string address)
        {
            // Other strings are parsed as hex pairs; an odd length makes Substring throw on the
            // last byte, and non-hex text makes Convert throw.
            if (address.Equals("Broadcast"))
            {
                for (int i = 0; i < RdmUid.Length; i++)
                {
                    this.RdmUid[i] = 0xFF;
                }
            }
            else
            {
                int index = 0;
                for (int i = 0; i < address.Length; i+=2)
                {
                    byte tmp = Convert.ToByte(address.Substring(i, 2), 16);
                    this.RdmUid[index++] = tmp;
                    // Input longer than 12 hex digits is ignored past the sixth byte.
                    if (index == this.RdmUid.Length)
                    {
                        break;
                    }
                }
            } 
        }

        public bool SupportCCTSetting(string description)
        {
            // Case-sensitive for CCT but not for tunable white; both also require CCTAttr.
            if (description.Contains("CCT") || description.ToLower().Contains("tunable white"))
            {
                if (this.CCTAttr != null)
                {
                    return true;
                }
            }
            return false;
        }

        public bool SupportDualSetting(string description)
        {
            if (description.ToUpper().Contains("DUAL"))
            {
                if (this.CCTAttr != null)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsBroadcastDevice()
        {
            // Broadcast is the all-0xFF UID, formatted as 12 uppercase hex digits.
            if (this.GetDeviceAddress().Equals("FFFFFFFFFFFF"))
                 return true;
            return false;
        }

        public override string ToString()
        {
            return "DMX Driver";
        }

        public uint[] OutputVoltage { get; set; }

        public bool OutputVoltageOk { get; set; }

        /// <summary>
        /// INT16U Power_on_count;
        /// </summary>
        public int StartCounter { get; set; }

        /// <summary>
        /// INT8U FlashUse_count;
        /// </summary>
        public int UseFlashCounter { get; set; }

        /// <summary>
        /// INT8U WDT_reset_count;
        /// </summary>
        public int WdtResetCounter { get; set; }

        /// <summary>
        /// INT8U W24C64_data_cnt;
        /// </summary>
        public int EepromReadErrorCounter { get; set; }

        /// <summary>
        /// INT16S Temperature_max;
        /// </summary>
        public int TemperatureMax { get; set; }

        public byte[] MainTestData { get; set; }

        /// <summary>
        /// 驱动器的名称
        /// </summary>
        public string Name { get; set; }

        #region Applicable to older dimmers
        /// <summary>
        /// This is not a physical device level, but is used for the older dimmers.  Is used to show scene data.
        /// Show scenes 0 to 5 all look to a single scene data block.  Order as follows...
        /// Contains the data for 'input timeout' to start of any scene,
        /// Run mode either run or stop represented by 0, or unknown represented by 0xff
        /// fade time scale.
        /// hold time scale
        /// the dimming curve of the dimmer
        /// master dimmer value
        /// the scale of the red channel
        /// the scale of the green channel
        /// the scale of the blue channel
        /// the scale of the white channel
        /// the prescale of the red channel
        /// the prescale of the green channel
        /// the prescale of the blue channel
        /// the prescale of the white channel
        /// the prescale of the red/green/blue by the red/green/blue in scenes 6 to 8
        /// four-bytes of present output for all four channels (if supported)
        /// the dmx start address in network configuration
        /// the footprint in network configuration
        /// the DMX direction
        /// The scale of R to different channel
        /// if the scale of G to different channel
        /// if the scale of B to different channel
        /// if the scale of W to different channel
        /// </summary>
        public SettingData SettingData { get; set; }
        #endregion
        /// <summary>
        /// 启动驱动器代码更新之后读该数据
        /// 一般该数据为18个字节数据
        /// 不过有旧机型 .bin 文件可能也可能大于18
        /// </summary>
        public byte[] ShowSceneLoop { get; set; }


        #region
        /// <summary>
        /// CV输出是否支持
        /// </summary>
        public bool CvOutputSupported { get; set; }

        /// <summary>
        /// CV输出是否打开
        /// 0:Disable 1:Enable
        /// </summary>
        public byte CvOutputSet { get; set; }

        /// <summary>
        /// CV输出电压设定 0xFF值表示不可用
        /// </summary>
        public ushort CvOutputVoltage { get; set; }

        /// <summary>
        /// CV输出电压最小值
        /// </summary>
        public double CvOutputVoltageMin { get; set; }
        /// <summary>
        /// CV输出电压最大值
        /// </summary>
        public double CvOutputVoltageMax { get; set; }

        /// <summary>
        /// 是否已经改变过灯的输出
        /// </summary>
        public bool CvOutputChangeLight { get; set; }
        #endregion

        public void SetDmxDiagnoseData(byte[] bs)
        {
            // bs must hold at least 30 bytes; the 16-bit fields are big-endian.
            this.StartCounter = (bs[14] << 8) + bs[15];
            this.LightOnTimeLow = (ushort)((bs[16] << 8) + bs[17]);
            this.LightOnTimeHigh = (ushort)((bs[24] << 8) + bs[25]);
            // On-time combines the high word from bytes 24..25 with the low word from bytes
            // 16..17, e.g. 0x0001 and 0x0002 give 65538.
            this.LightOnTime = ((uint)LightOnTimeHigh << 16) + LightOnTimeLow;
            this.UseFlashCounter = bs[26];
            this.WdtResetCounter = bs[27];
            this.EepromReadErrorCounter = bs[28];
            this.TemperatureMax = (Int32)bs[29];

            // Temperature is a signed byte; the sign is extended, e.g. 0xF6 (246) becomes -10.
            if ((TemperatureMax & 0x80) != (Int32)0)
            {
                TemperatureMax |= -0x80;
            }
        }
    }
}

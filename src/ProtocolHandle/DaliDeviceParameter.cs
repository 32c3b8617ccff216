/*
 * Holds the settings of one DALI device, or of a multicast or broadcast target, together with
 * parsed memory-bank records, on top of the shared DeviceParameter base. Both constructors run one
 * initializer that sets many byte settings and all 16 scene slots to 0xFF and records the
 * parameter type, which this class does not change afterwards. The address lives as an int in
 * ShortAddress: SetDeviceAddress turns text into it, GetDeviceAddress turns it back, and 255 marks
 * broadcast. Setting DownloadSpeed also sets DownloadTimeout before the speed is stored in the
 * base.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    public class DaliDeviceParameter : DeviceParameter
    {
        //DaliDeviceParameter type
        public enum DaliDeviceParameterType
        {
            unicastType,
            multicastType,
            broadcastType
        }
        public string DeviceVerion { get; set; } //Device version
        public int ShortAddress { get; set; }  //The device's short address, important device identity
        public byte GroupH { get; set; }   //Set the group high byte
        public byte GroupL { get; set; }   //Set the group low byte
        public byte MinLevel { get; set; }   //Set the minimum brightness
        public byte MaxLevel { get; set; }   //Set the maximum brightness
        public byte PowerOnLevel { get; set; }   //Set the power-on brightness
        public byte SystemFailLevel { get; set; }  //Set the system-failure brightness
        public byte FadeTime { get; set; }    //Set fadetime
        public byte FadeRate { get; set; }   //Set FadeRate
        public byte ActualLevel { get; set; }   //Actual brightness
        public string DeviceType { get; set; }
        public byte RandomHNum { get; set; }
        public byte RandomMNum { get; set; }
        public byte RandomLNum { get; set; }
        public byte LightSourceType { get; set; }
        public byte OperateMode { get; set; }
        public byte DTR2 { get; set; }
        public byte DTR1 { get; set; }
        public byte DTR0 { get; set; }
        public byte powerFailure { get; set; }
        public byte ActiveEneryScaleFactorForActiveEnergy { get; set; } 
        public ulong ActiveEnery { get; set; }
        public uint InputVoltage { get; set; }
        public uint InputCurrent { get; set; }
        public int ChannelNum { get; set; } // The number of output channels of the current device
        public int AddressCount { get; set; }
        public bool AddressCountChanged { get; set; }
        public string[] Current { get; set; } // Current of each channel in String format
        public string[] MaxCurrent { get; set; }
        public string[] MinCurrent { get; set; }
        public ushort MaxPower { get; set; }
        public bool EnableConstantVolt { get; set; } // Constant Voltage
        public bool IsConstantVoltDriver  { get; set; } // Constant Voltage
        public bool PwmEnableAvailable { get; set; } //display or not
        public int PwmEnable { get; set; } //Enable Pwm Output
        public double ConstantVolt { get; set; } //Constant Voltage value
        public double CvMaxVolt { get; set; } //Maximum Voltage value
        public double CvMinVolt { get; set; } //Minimum Voltage value
        public byte DimmingCurve { get; set; } //Dimming Curve
        public byte FastFadeTime { get; set; } //Fast Fade Time
        /// <summary>
        /// Only the initializer assigns this in the shown class, so the unicast, multicast or
        /// broadcast choice stays as given to the constructor.
        /// </summary>
        public DaliDeviceParameterType DaliParameterType { get; private set; } // Dali device parameter type
        public int TCValue { get; set; } 
        public int TCCoolValue { get; set; } 
        public int TCWarmValue { get; set; } 
        public int TCPhysicalCoolValue { get; set; } 
        public int TCPhysicalWarmValue { get; set; } 
        public int TCCoolValueKelvin { get; set; } 
        public int TCWarmValueKelvin { get; set; } 
        public int TCPhysicalCoolValueKelvin { get; set; } 
        public int TCPhysicalWarmValueKelvin { get; set; } 
        public int TCPowerOnValue { get; set; } 
        public int TCSystemFailValue { get; set; } 
        public int ColorType { get; set; }
        /// <summary>
        /// 0xFF serves both as the starting value for the byte settings and as the broadcast short
        /// address, which is why IsBroadcastDevice compares against it.
        /// </summary>
        private const byte MASK = 0xFF;
        public int DimmingStrategy { get; set; }
        public bool DimmingStrategyChanged { get; set; }
        public bool NtcAvailable { get; set; } //display or not
        public int Ntc { get; set; } //on or off
         public bool AuxEnableAvailable { get; set; } //display or not
        public int Aux { get; set; } //on or off
        public bool DaliPowerAvailable { get; set; } //display or not
        public int DaliPower { get; set; } //on or off
        public byte[] OutputSet { get; set; }
        public int PowerOnDelay { get; set; }
        public bool DaliMemoryBankLock { get; set; } //on or off
        public byte[] Sap { get; set; } //SAP
        public string SapStr { get; set; }
        public byte[]  EepromVersion { get; set; } //Eeprom version
        public BankData[] BankDataArray { get; set; }
        public DaliBank202Struct DaliBank202;
        public DeviceOutputType OutputType;
        /// <summary>
        /// Each speed code picks its own timeout before the base stores the code: 1 gives 250, 2
        /// gives 180, and any other value, 0 or 3 included, gives 600.
        /// </summary>
        public override int DownloadSpeed
        {
            get
            {
                return base.DownloadSpeed;
            }
            set
            {
                if (1 == value)
                {
                    DownloadTimeout = 250;
                }
                else if (2 == value)
                {
                    DownloadTimeout = 180;
                }
                else
                {
                    DownloadTimeout = 600;
                }
                base.DownloadSpeed = value;
            }
        }
        public DaliPowerDeviceType PowerDeviceType;
        public byte DaliBusPowerSupplyState { get; set; }
        public CLO DaliClo { get; set; }
        public DaliMemoryBank205ControlGearDiagnosticsAndMaintenance Bank205ControlGearDM { get; set; }//Control gear Diagnostics and Maintenance
        public DaliMemoryBank206LightSourceDiagnosticsAndMaintenance Bank206LightSourceDM { get; set; }//Light Source Diagnostics and Maintenance
        public DaliMemoryBank207LuminaireMaintenance Bank207LuminaireM { get; set; }//Luminaire Maintenance
        public DaliMemoryBank19 Bank19 { get; set; }//Diagnostics value 19
        /// <summary>
        /// Shared by both constructors; the scene table must be allocated here because GetScene and
        /// SetScene index into it without a null check.
        /// </summary>
        private void initDaliDeviceParameter(byte shortAddress,DaliDeviceParameterType daliParameterType)
        {
            sceneTbl = new byte[16];
            // All 16 scene slots start at 0xFF, so GetScene returns 0xFF for any scene not yet
            // set.
            for (int i = 0; i < 16; i++)
                sceneTbl[i] = MASK;
            DeviceVerion = "N/A";
            ShortAddress = shortAddress;
            GroupH = 0x00;
            GroupL = 0x00;
            MinLevel = MASK;
            MaxLevel = MASK;
            PowerOnLevel = MASK;
            SystemFailLevel = MASK;
            FadeRate = MASK;
            FadeTime = MASK;
            ActualLevel = MASK;
            LightSourceType = MASK;
            DTR0 = MASK;
            DTR1 = MASK;
            DTR2 = MASK;
            OperateMode = MASK;
            ChannelNum = 0;
            DaliParameterType = daliParameterType;
            DimmingCurve = 0;
            FastFadeTime = MASK;
            // Each new instance gets its own three-entry array of rates.
            DownloadSpeedSelect = new int[]{1200,4800,7200};
            DaliBusPowerSupplyState = MASK;
            // A fresh DaliBank202Struct keeps DataOk false until a valid 16-byte record is parsed
            // into it.
            DaliBank202=new DaliBank202Struct();
            DeviceType= string.Empty;
        }
        /// <summary>
        /// Without a short address the instance gets 0xFF, so it reports itself as a broadcast
        /// device.
        /// </summary>
        public DaliDeviceParameter(DaliDeviceParameterType daliParameterType)
        {
            initDaliDeviceParameter(MASK, daliParameterType);
        }
        public DaliDeviceParameter(byte shortAddress, DaliDeviceParameterType daliParameterType)
        {
            initDaliDeviceParameter(shortAddress, daliParameterType);
        }
        /// <summary>
        /// This field initializer runs before either constructor body, so Bank1 already exists when
        /// initDaliDeviceParameter runs.
        /// </summary>
        public DaliMemoryBank1 Bank1 = new DaliMemoryBank1();
        public override string GetDeviceAddress()
        {
            // A broadcast instance yields "255", which SetDeviceAddress accepts back.
            return ShortAddress.ToString();
        }

        /// <summary>
        /// "Broadcast" and "255" both store 255; any other text must parse as an integer below 64,
        /// so "12" stores 12 and "64" throws InvalidOperationException. Non-numeric text fails in
        /// Convert.ToInt32, and a null address throws on the Equals call.
        /// </summary>
        public override void SetDeviceAddress(string address)
        {
            if (address.Equals("Broadcast"))
            {
                ShortAddress = 255;
            }
            else
            {
                int value = Convert.ToInt32(address);
                if (value < 64)
                {
                    ShortAddress = value;
                }
                else if (value == 255)
                {
                    ShortAddress = 255;
                }
                else
                {
                    throw new InvalidOperationException("invalid address");
                }
            }
        }

        /// <summary>
        /// True only for 255, the value that both the type-only constructor and a broadcast address
        /// set.
        /// </summary>
        public override bool IsBroadcastDevice()
        {
            if (ShortAddress == DaliDeviceParameter.MASK)
            {
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            return "Dali Device";
        }
        private byte[] sceneTbl = null;
        /// <summary>
        /// sceneNum indexes the 16-entry table directly, so values outside 0–15 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public byte GetScene(int sceneNum)
        {
            return sceneTbl[sceneNum];
        }

        /// <summary>
        /// Same 0–15 range as GetScene; the level is stored as given, with no range check.
        /// </summary>
        public void SetScene(int sceneNum, byte level)
        {
            sceneTbl[sceneNum] = level;
        }
    }
}

/*
 * Holds the settings of a lighting driver identified by a numeric device type code, and works out
 * from that code, the channel count and the firmware bytes which driver variants, dimming curves
 * and optional features apply. Conversions sit beside the settings: volts to and from stored
 * counts or tenths of a volt, level to and from percent through the DimmingValue tables chosen by
 * DimmingCurve, fade times in 50 ms steps, and level to colour temperature through a 256-entry
 * table built from CCTAttr. Nearly every member switches on the device type, so DeviceType must be
 * assigned first, through a setter that rejects unknown codes. ChannleNumber, FirmwareVersion,
 * DimmingCurve and CCTAttr are read at the moment of each call, so changing them changes later
 * results. The address members are fixed: the address text never changes and the device never
 * reports itself as broadcast.
 */
using System;
using SmartKeyTool.Dimming;

namespace SmartKeyTool.ProtocolHandle
{
    public class OneWireDeviceParameter : DeviceParameter
    {
        /// <summary>
        /// These 13 codes are the only values the DeviceType setter accepts; anything else throws
        /// ArgumentException. A new code must be added to the setter as well as to every switch
        /// below that should recognise it.
        /// </summary>
        public const int DRIVER_DALI_TYPE6 = 0x10;
        public const int DRIVER_DALI_TYPE8_TC = 0x11;
        public const int DRIVER_DALI_DT6_DT8_TC_TYPE = 0x12;
        public const int DRIVER_DALI_DT8_XY_TYPE = 0x13;
        public const int DRIVER_NEW_DALI_TYPE8_TC8_POWER = 0x14;
        public const int DRIVER_NEW_DALI_TYPE8_TC8 = 0x15;
        public const int DRIVER_NEW_DALI_DT6 = 0x16;
        public const int DRIVER_0_10_V_TYPE = 0x20;
        public const int DRIVER_NEW_0_10_V_TYPE = 0x21;
        public const int DRIVER_0_10_V_2CH_4CH_TYPE2CH = 0x22;
        public const int DRIVER_0_10_V_2CH_4CH_TYPE4CH = 0x23;
        public const int DRIVER_DMX_TYPE = 0x30;
        public const int DRIVER_NEW_DMX_TWO_CHANNEL_TYPE = 0x31;




        /// <summary>
        /// Channel count read by DriverCollection, the voltage conversions and several Support
        /// properties; for DRIVER_DALI_TYPE6, DriverCollection accepts only 1, 2 or 4.
        /// </summary>
        public int ChannleNumber { get; set; }
        public int OldDeviceType { get; set; } 

        public int DriverType {get; set;}
        public string DriverTypeStr { get; set; }
        /// <summary>
        /// One entry per channel, counted in 50 ms steps; the fade methods return null or false,
        /// instead of throwing, when this is null or the channel index is past its end.
        /// </summary>
        public int[] FadeTime { get; set; }
        /// <summary>
        /// The constructor sets UnSupport as the default, so the value stays UnSupport until it is
        /// assigned; SupportPowerOutput tells which device type can use it.
        /// </summary>
        public enum PowerOutputType
        {
            Disable = 0x00,
            Enable  = 0x01,
            UnSupport = 0x02,
        }        
        public PowerOutputType PowerOutput { get; set; }
        public AuxOutputType  AuxOutput { get; set; }
        public int DmxFadeTime{get;set;}
        public CIE1931RGBAttr CIE1931RValue { get; set; }
        public CIE1931RGBAttr CIE1931GValue { get; set; }
        public CIE1931RGBAttr CIE1931BValue { get; set; }

        public int[] PowerOnLevel { get; set; }
        public int PowerOnCct { get; set; }
        public SystemFailureLevel SystemFailureLevelSetting { get; set; }
        public byte[] OutputSet { get; set; }
		
        /// <summary>
        /// deviceType is left at 0, which is not an accepted code, so until DeviceType is assigned
        /// DriverCollection and the voltage properties throw, and every Support property returns
        /// false.
        /// </summary>
        public OneWireDeviceParameter()
        {
            DriverType = 0;
            PowerOutput = OneWireDeviceParameter.PowerOutputType.UnSupport;
            AuxOutput = AuxOutputType.UnSupport;
            DmxAddress = 0x00;
        }

        /// <summary>
        /// Backing field for DeviceType and written only by its setter, which throws before
        /// storing, so after the first assignment it always holds one of the 13 codes.
        /// </summary>
        private int deviceType;

        /// <summary>
        /// Returns fixed text rather than a stored address; SetDeviceAddress discards its argument,
        /// so address handling never changes this object.
        /// </summary>
        public override string GetDeviceAddress()
        {
            return "Broadcast";
        }

        public override void SetDeviceAddress(string address)
        {
        }

        public override bool IsBroadcastDevice()
        {
            return false;
        }

        /// <summary>
        /// The order matches the DimmingCurve codes LevelToPercent uses: for the two-channel DMX
        /// type 0 linear, 1 gamma, 2 logarithmic and any other value square; for DRIVER_DMX_TYPE 0
        /// gamma and otherwise linear; for the types in its default branch 0 logarithmic and
        /// otherwise linear. A new array is built on each read.
        /// </summary>
        public string[] CurveCollection
        {
            get
            {
                switch (deviceType)
                {
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                       return new string[] { "Linear", "Gamma","Logarithmic","Square"};
                    case DRIVER_DMX_TYPE:
                        return new string[] { "Gamma", "Linear"};
                    default:
                        return new string[] { "Logarithmic", "Linear" };
                }
            }
        }


        /// <summary>
        /// Throws ArgumentException for an unassigned deviceType of 0 and for DRIVER_DALI_TYPE6
        /// with a channel count other than 1, 2 or 4; a two-channel DRIVER_DALI_TYPE6 offers both
        /// solo and dual.
        /// </summary>
        public string[] DriverCollection
        {
            get
            {
                switch (deviceType)
                {
                    case DRIVER_DALI_TYPE6:
                    {
                        if(ChannleNumber == 1)
                        {
                            return new string[]{"Dali Solo Driver"};
                        }else if(ChannleNumber == 2)
                        {
                           return new string[]{"Dali Solo Driver","Dali Dual Driver"}; 
                        }else if(ChannleNumber == 4)
                        {
                            return new string[] { "Dali Four Driver" };
                        }
                        else
                        {
                            throw new ArgumentException("device type parameter exception");
                        }
                    }
                    case DRIVER_NEW_DALI_DT6:
                    {
                        return new string[]{"Dali Solo Driver","Dali Dual Driver"};
                    }
                    // The four variants need firmware 1.11 or newer, read as a first byte above 1,
                    // or a first byte of 1 with a second byte of at least 11; {1, 10} and {0, 20}
                    // offer only the DT8 entry. FirmwareVersion must be set here or indexing it
                    // throws NullReferenceException.
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                    {
                        if(FirmwareVersion[0] > 1)
                        {
                            return new string[] { "DT8 TW Driver With Power", "DT6 TW Driver With Power", "DT6 Dual Driver With Power","DT6 Solo Driver With Power" };
                        }
                        else if(FirmwareVersion[0] == 1)
                        {
                            if(FirmwareVersion[1] >=11)
                            {
                                return new string[] { "DT8 TW Driver With Power", "DT6 TW Driver With Power", "DT6 Dual Driver With Power","DT6 Solo Driver With Power" };
                            }else
                            {
                                return new string[] {"DT8 TW Driver With Power"};
                            }
                        }else
                        {
                            return new string[] {"DT8 TW Driver With Power"};
                        }
                    }
                    // Same firmware rule as the power variant above, with names that drop the
                    // power suffix.
                    case DRIVER_NEW_DALI_TYPE8_TC8:
                    {
                        if(FirmwareVersion[0] > 1)
                        {
                            return new string[] { "DT8 TW Driver", "DT6 TW Driver", "DT6 Dual Driver", "DT6 Solo Driver" };
                        }
                        else if (FirmwareVersion[0] == 1)
                        {
                            if(FirmwareVersion[1]>=11)
                            {
                                return new string[] { "DT8 TW Driver", "DT6 TW Driver", "DT6 Dual Driver", "DT6 Solo Driver" };
                            }else
                            {
                                return new string[] { "DT8 TW Driver" };
                            }
                        }
                        else
                        {
                            return new string[] { "DT8 TW Driver" };
                        }
                    }
                    case DRIVER_DALI_TYPE8_TC:
                        return new string[]{"Dali TW Driver"};
                    case DRIVER_DALI_DT6_DT8_TC_TYPE:
                        return new string[]{"Dali Solo Driver","Dali Dual Driver","Dali TW Driver"};
                    case DRIVER_DALI_DT8_XY_TYPE:
                        return new string[] { "Dali XY Driver"};
                    case DRIVER_0_10_V_TYPE:
                        return new string[]{"0-10 V Driver"};
                    case DRIVER_DMX_TYPE:
                        return new string[]{"DMX Driver"};
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                        return new string[] { "DMX Dual Driver", "DMX Solo Driver", "DMX TW Driver" };
                    // The new 0-10 V type with one channel offers a single entry; any other
                    // channel count, and the 2-channel type whatever its count, offer four. Read
                    // as positions 0 to 3, this order lines up with the driverType cases in
                    // GetFadeTimeDescription, where 0 has intensity and TW fades and 3 has two
                    // channel fades.
                    case DRIVER_NEW_0_10_V_TYPE:
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        if(ChannleNumber == 1)
                        {
                            return new string[]{"0-10 V Driver"};
                        }else
                        { 
                            return new string[]{"0-10 V Tunable White Driver", "0-10 V Dim to Warm Driver","0-10 V Solo Driver",
                                "0-10 V Dual Driver"};
                        }
                    }
                    // The 4-channel type offers only the solo variant, whatever ChannleNumber
                    // holds.
                    case DRIVER_0_10_V_2CH_4CH_TYPE4CH:
                    {
                        return new string[]{"0-10 V Solo Driver"};
                    }
                    default:
                        throw new ArgumentException("device type parameter exception");
                }
                
            }
        }  
        /// <summary>
        /// Covers the same seven types that PhyCCTEnable handles; that method narrows the answer by
        /// driverType, for example to driverType 2 on the two-channel DMX type.
        /// </summary>
        public bool SupportPhysicalCCT
        {
            get 
            {
               switch (DeviceType)
               {
                    case DRIVER_DALI_DT6_DT8_TC_TYPE:
                    case DRIVER_DALI_TYPE8_TC:
                    case DRIVER_NEW_0_10_V_TYPE:
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                    case DRIVER_NEW_DALI_TYPE8_TC8:
                        return true;
                    default:
                        return false;
               } 
            }           
        }
        
        /// <summary>
        /// 32 labels, from "No Fade" to 90000 ms, and only for DRIVER_DMX_TYPE; every other type
        /// gets null, so callers must check before indexing.
        /// </summary>
        public string[] DmxFadeTimeArray
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_DMX_TYPE:
                        return new string[]
                         {
                             "No Fade","50ms",
                             "100ms","150ms","200ms","250ms","300ms","350ms",
                             "400ms","450ms","500ms","550ms","600ms","650ms",
                             "700ms","800ms","900ms","1000ms","1200ms","1500ms",
                             "2000ms","2800ms","4000ms","5750ms","8000ms","11250ms",
                             "16000ms","22750ms","32000ms","45250ms","64000ms", "90000ms"
                         };                    
                    default:
                        return null;                   
                }

            }
        }
        public bool SupportNtc
        {
            get
            {
               switch (DeviceType)
               {
                   case DRIVER_NEW_0_10_V_TYPE:
                       if (ChannleNumber == 1)
                           return false;
                       return false;
                   default:
                       return false;
               }  
            }
        }

        public bool SupportDmxFadeTime
        {
            get
            {
                switch (DeviceType)
                {
                    // Only a single-channel DRIVER_DMX_TYPE unit takes a DMX fade time; a
                    // multi-channel unit of that type returns false even though DmxFadeTimeArray
                    // still returns its labels.
                    case DRIVER_DMX_TYPE:
                        if (ChannleNumber == 1)
                        {
                            return true;
                        }
                        return false;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// The DALI TC8 types need firmware 1.10 or newer: a first byte above 1, or a first byte of
        /// 1 with a second byte above 9. That bar is one lower than the 1.11 in DriverCollection,
        /// so {1, 10} supports logical CCT while DriverCollection offers only the DT8 TW entry.
        /// </summary>
        public bool SupportLogicalCCT
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                    case DRIVER_NEW_DALI_TYPE8_TC8:
                    {
                        if (FirmwareVersion[0] > 1)
                        {
                            return true;
                        }
                        else if (FirmwareVersion[0] == 1)
                        {
                            if (FirmwareVersion[1] > 9)
                            {
                                return true;
                            }
                            return false;
                        }
                        return false;
                    }
                    case DRIVER_NEW_0_10_V_TYPE:
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// On the new 0-10 V type, any channel count other than 2 returns true; a 2-channel unit
        /// also depends on the firmware bytes, and a first byte above 1 always passes.
        /// </summary>
        public bool SupportMinVoltage
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_NEW_0_10_V_TYPE:
                        if (ChannleNumber == 2)
                        {
                            if (FirmwareVersion[0] > 1)
                            {
                                return true;
                            }
                            else if (FirmwareVersion[0] == 1)
                            {
                                if (FirmwareVersion[1] >= DRIVER_0_10_V_2CH_4CH_TYPE2CH)
                                {
                                    return true;
                                }
                                return false;
                            }
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    case DRIVER_0_10_V_2CH_4CH_TYPE4CH:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Only the TC8 power type, whose DriverCollection names all carry the "With Power" suffix.
        /// </summary>
        public bool SupportPowerOutput
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                        return true;
                    default:
                        return false;
                } 
            }
        }

        /// <summary>
        /// Each listed type also needs more than one channel, so a single-channel unit returns
        /// false even on these types.
        /// </summary>
        public bool SupportAuxOutput
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                    case DRIVER_NEW_DALI_TYPE8_TC8:
                    case DRIVER_NEW_0_10_V_TYPE:
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                        if(ChannleNumber > 1)
                        {
                            return true;
                        }
                        return false;
                    default:
                        return false;
                }       
            }

        }

        /// <summary>
        /// Covers the same four 0-10 V codes the voltage conversions accept, so when this is true
        /// the voltage properties can be read without the wrong-type exception.
        /// </summary>
        public bool SupportMaxVoltage
        {
            get
            {
               switch (DeviceType)
               {
                   case DRIVER_0_10_V_TYPE:
                   case DRIVER_NEW_0_10_V_TYPE:
                   case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                   case DRIVER_0_10_V_2CH_4CH_TYPE4CH:
                       return true;
                   default:
                       return false;
               } 
            }
        }

        /// <summary>
        /// The new 0-10 V type supports a turn-off voltage only with exactly one channel, while the
        /// 2CH and 4CH types always do.
        /// </summary>
        public bool SupportTurnOffVoltage
        {
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_NEW_0_10_V_TYPE:
                        if (ChannleNumber == 1)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    case DRIVER_0_10_V_2CH_4CH_TYPE4CH:
                        return true;
                    default:
                        return false;
                }
            }
        } 

        /// <summary>
        /// The new 0-10 V type supports dim-to-warm only with more than one channel; the 2-channel
        /// type supports it whatever ChannleNumber holds.
        /// </summary>
        public bool SupportDTW
        {
            get
            {
                switch(DeviceType)
                {
                    case DRIVER_NEW_0_10_V_TYPE:
                        if(ChannleNumber > 1)
                        {
                            return true;
                        }
                        return false;
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                        return true;
                    default:
                         return false;
                }
            }
        }

        /// <summary>
        /// True for the six codes whose names carry neither NEW nor 2CH/4CH, and false for the
        /// other seven.
        /// </summary>
        public bool NeedEnableSmartKeyPower
        {
            get
            {
                switch(DeviceType)
                {
                    case DRIVER_DALI_TYPE6:
                    case DRIVER_DALI_TYPE8_TC:
                    case DRIVER_DALI_DT6_DT8_TC_TYPE:
                    case DRIVER_DALI_DT8_XY_TYPE:
                    case DRIVER_0_10_V_TYPE:
                    case DRIVER_DMX_TYPE:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public bool SupportCIEPanel { 
            get
            {
                switch (DeviceType)
                {
                    case DRIVER_DALI_DT8_XY_TYPE:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Validates before storing: an unlisted value throws ArgumentException and keeps the
        /// previous type. The getters above read this value, and for the DALI TC8 types
        /// FirmwareVersion must also be assigned before the firmware-gated members are read.
        /// </summary>
        public int DeviceType
        {
            get
            {
                return this.deviceType;
            }
            set
            {
                switch (value)
                {
                    case DRIVER_DALI_TYPE6:
                    case DRIVER_DALI_TYPE8_TC:
                    case DRIVER_DALI_DT6_DT8_TC_TYPE:
                    case DRIVER_DALI_DT8_XY_TYPE:
                    case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                    case DRIVER_NEW_DALI_TYPE8_TC8:
                    case DRIVER_NEW_DALI_DT6:
                    case DRIVER_0_10_V_TYPE:
                    case DRIVER_NEW_0_10_V_TYPE:
                    case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    case DRIVER_0_10_V_2CH_4CH_TYPE4CH:
                    case DRIVER_DMX_TYPE:
                    case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                        this.deviceType = value;
                        break;
                    default:
                        throw new ArgumentException("device type parameter exception");
                }

                this.deviceType = value;
            }
        }       
        public byte[] FirmwareVersion { get; set; }
        public string FirmwareVersionString { get; set; }

        public int DimmingCurve { get; set; }


        public int Level { get; set; }
        /// <summary>
        /// Not stored: reading converts MinLevel through LevelToPercent and writing stores the
        /// result of PercentToLevel, so the value read back is quantised by the device's level
        /// scale. On the new 0-10 V type with DimmingCurve 0, setting 45.67 stores 456 and reads
        /// back 45.6.
        /// </summary>
        public double MinLevelPercent
        {
            get
            {
                return LevelToPercent(MinLevel);
            }
            set
            {
                MinLevel = PercentToLevel(value);
            }
        }
        public int MinLevel { get; set; }
        public int[] Current { get; set; }
        public int[] MaxCurrent { get; set; }
        public int[] MinCurrent { get; set; }
        public int NTCValue { get; set; }
        public int MaxVoltage { get; set; }
        public int AddressNumber { get; set; }
        public int DimToOff { get; set; }

        public int LowerVoltageADCLimit { get; set; }
        public int UpperVoltageADCLimit { get; set; }
        public int TurnOffVoltageValue { get; set; }

        /// <summary>
        /// Volts per count for DRIVER_0_10_V_TYPE: 5.0 V becomes 1010 counts with any channel count
        /// other than 4, and 1270 counts with four channels.
        /// </summary>
        private const double SCALE_0_10_V_VOL = 4.9504950495049506e-3;
        private const double FOUR_CH_SCALE_0_10V_VOL = 3.937007874015748e-3;

        /// <summary>
        /// The three voltage properties keep raw values and convert on every access, so the volts
        /// read back depend on the DeviceType and ChannleNumber in effect at that moment; changing
        /// either after a write changes the reading. Non-0-10 V types throw.
        /// </summary>
        public double LowerVoltageLimit
        {
            get
            {
                return ADC0_10VConvertVoltage(LowerVoltageADCLimit);
            }
            set
            {
                LowerVoltageADCLimit = Voltage0_10VConvertADC(value);
            }

        }

        public double TurnOffVoltage
        {
            get
            {
                return ADC0_10VConvertVoltage(TurnOffVoltageValue);
            }
            set
            {
                TurnOffVoltageValue = Voltage0_10VConvertADC(value);
            }
        }

        public double UpperVoltageLimit
        {
            get
            {
                return ADC0_10VConvertVoltage(UpperVoltageADCLimit);
            }
            set
            {
                UpperVoltageADCLimit = Voltage0_10VConvertADC(value);
            }
        }

        public DimToMinType DimmingToMin { get; set; }
        public ColorTemperaturAttr CCTAttr { get; set; }

        public int DmxAddress { get; set; }
        public bool HaveDimToOff = false;


        /// <summary>
        /// DRIVER_0_10_V_TYPE divides by its scale and rounds; the newer 0-10 V types store tenths
        /// of a volt, so 7.5 V gives 75. Both roundings send halves to even, so 0.25 V times 10
        /// gives 2.5, which stores 2. Convert.ToInt16 throws OverflowException beyond 16 bits,
        /// which is about 3276 V for tenths and about 162 V on the 0.00495 scale.
        /// </summary>
        private int Voltage0_10VConvertADC(double voltage)
        {
            int  value;
           
                if (this.DeviceType == DRIVER_0_10_V_TYPE)
                {
                    if (this.ChannleNumber == 4)
                    {
                        value = Convert.ToInt16(Math.Round(voltage / FOUR_CH_SCALE_0_10V_VOL));
                    }
                    else
                    {
                        value = Convert.ToInt16(Math.Round(voltage / SCALE_0_10_V_VOL));
                    }
                }
                else if (deviceType == DRIVER_NEW_0_10_V_TYPE
                    || deviceType == DRIVER_0_10_V_2CH_4CH_TYPE2CH
                    || deviceType == DRIVER_0_10_V_2CH_4CH_TYPE4CH
                    )
                {
                    value = Convert.ToInt16(voltage * 10);
                }
                else
                {
                    throw new ArgumentException("wrong device type");
                }
                return value;
            
        }

        /// <summary>
        /// The inverse of Voltage0_10VConvertADC for the same type and channel count: a count of
        /// 1010 on a one-channel DRIVER_0_10_V_TYPE reads back as 5.0 V, and 75 on the newer types
        /// reads back as 7.5 V. Other types throw.
        /// </summary>
        private double ADC0_10VConvertVoltage(int adcValue)
        {
            double value;
            
               if (this.DeviceType == DRIVER_0_10_V_TYPE)
               {
                   if (this.ChannleNumber == 4)
                   {
                       value = adcValue * FOUR_CH_SCALE_0_10V_VOL;
                   }
                   else
                   {
                       value = adcValue * SCALE_0_10_V_VOL;
                   }
               }
               else if (deviceType == DRIVER_NEW_0_10_V_TYPE
                   || deviceType == DRIVER_0_10_V_2CH_4CH_TYPE2CH
                   || deviceType == DRIVER_0_10_V_2CH_4CH_TYPE4CH
                   )
               {
                   value = (double)(adcValue) / 10.0;
               }
               else
               {
                   throw new ArgumentNullException("invalid device type");
               }
            return value;
           
        }


        /// <summary>
        /// Returns milliseconds as text only for the two 0-10 V types that keep fades per channel;
        /// other types, a null FadeTime, or a ch at or past its length give null.
        /// </summary>
        public string GetFadeTimeValue(int ch)
        {
            if (this.FadeTime == null)
            {
                return null;
            }

            if (ch >= this.FadeTime.Length)
            {
                return null;
            }
            switch (this.deviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        int value;
                        value = FadeTime[ch];
                        // Stored steps are 50 ms each; 3 to 200 steps show as 150 to 10000 ms, and
                        // anything else shows the 150 ms default.
                        if (value >= 3 && value <= 200)
                        {
                            return (value * 50).ToString();
                        }
                        else
                        {
                            return "150";
                        }
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// The label depends on driverType. 0 labels ch 0 and 1 (intensity and TW), 3 labels two
        /// channel intensities, 1 and 2 label ch 0 only, and any other value gives a generic label
        /// for ch 0. Any channel without a label, and any type other than the two 0-10 V types,
        /// returns null.
        /// </summary>
        public string GetFadeTimeDescription(int ch, int driverType)
        {
            if (this.FadeTime == null)
            {
                return null;
            }

            if (ch >= this.FadeTime.Length)
            {
                return null;
            }

            switch (this.deviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        if (driverType == 0)
                        {
                            if (ch == 0)
                            {
                                return "Intensity Fade:";
                            }
                            else if (ch == 1)
                            {
                                return "TW Fade:";
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else if (driverType == 1)
                        {
                            if (ch == 0)
                            {
                                return "Intensity Fade:";
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else if (driverType == 3)
                        {
                            if (ch == 0)
                            {
                                return "Ch1 Intensity Fade:";
                            }
                            else if (ch == 1)
                            {
                                return "Ch2 Intensity Fade:";
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else if (driverType == 2)
                        {
                            if (ch == 0)
                            {
                                return "Intensity Fade";
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else
                        {
                            if (ch == 0)
                            {
                                return "Fade Time:";
                            }
                            else
                            {
                                return null;
                            }
                        }

                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns false instead of throwing for a null FadeTime, an out-of-range ch or an
        /// unsupported type. A null value string converts to 0 and fails the range check, so only
        /// text that is not a number throws.
        /// </summary>
        public bool CheckFadeTimeValue(int ch, string value)
        {
            if (this.FadeTime == null)
            {
                return false;
            }

            if (ch >= this.FadeTime.Length)
            {
                return false;
            }
            switch (this.deviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        // Integer division drops the remainder, so "175" becomes step 3 and
                        // passes. The accepted range is 150 to 10049 ms, the 3 to 200
                        // steps GetFadeTimeValue will show. Text that is not a number makes
                        // Convert.ToInt32 throw FormatException.
                        int time = Convert.ToInt32(value) / 50;

                        if (time >= 3 && time <= 200)
                        {
                            return true;
                        }
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes only after CheckFadeTimeValue passes, so a rejected value leaves FadeTime
        /// unchanged and text that is not a number throws before anything is written. The stored
        /// step drops the remainder: "175" stores 3, which GetFadeTimeValue then shows as "150".
        /// </summary>
        public bool SetFadeTimeValue(int ch, string value)
        {
            bool result = CheckFadeTimeValue(ch, value);
            if (result)
            {
                this.FadeTime[ch] = Convert.ToInt32(value) / 50;
            }
            return result;
        }

        public bool SupportDownload()
        {
            switch(DeviceType)
            {
                case DRIVER_0_10_V_TYPE:
                case DRIVER_NEW_0_10_V_TYPE:
                    return true;
                default:
                    return false;
            }

        }
        /// <summary>
        /// Returns the same text for every device type, DALI and DMX included.
        /// </summary>
        public override string ToString()
        {
            return "0-10 V Driver";
        }

        /// <summary>
        /// The newer 0-10 V types store tenths of a percent whatever DimmingCurve holds, so 1000
        /// gives 100.0. DMX types and all others pick a DimmingValue table by DimmingCurve in the
        /// order of CurveCollection, and DRIVER_0_10_V_TYPE and the 4CH type fall into the default
        /// branch that uses the DALI tables.
        /// </summary>
        public double LevelToPercent(int level)
        {
            double _LogPercent;

            switch (this.deviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    _LogPercent = (double)level / 10.0;
                    return _LogPercent;
                case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    if (this.DimmingCurve == 1)
                    {
                        _LogPercent = DimmingValue.GetGammaDimValue(level);

                    }
                    else if (this.DimmingCurve == 0)
                    {
                        _LogPercent = DimmingValue.GetDmxLinerDimValue(level);
                    }
                    else if (this.DimmingCurve == 2)
                    {
                        _LogPercent = DimmingValue.GetDmxLogDimValue(level);
                    }
                    else
                    {
                        _LogPercent = DimmingValue.GetDmxSquareDimValue(level);
                    }
                    break;
                case DRIVER_DMX_TYPE:
                    if (this.DimmingCurve == 0)
                    {
                        _LogPercent = DimmingValue.GetGammaDimValue(level);

                    }
                    else
                    {
                        _LogPercent = DimmingValue.GetDmxLinerDimValue(level);
                    }
                    break;
                default:
                    if (this.DimmingCurve == 0)
                    {
                        _LogPercent = DimmingValue.GetDaliLogDimValue(level);

                    }
                    else
                    {
                        _LogPercent = DimmingValue.GetDaliLinerDimValue(level);
                    }
                    break;
            }
            return _LogPercent;
        }


        /// <summary>
        /// 256 colour temperatures indexed by level, from the warmest at 0 to the coolest at 255,
        /// rebuilt from CCTAttr on each LevelToCT or CTToLevel call.
        /// </summary>
        private int[] cctToLevelArray;

        /// <summary>
        /// With no CCTAttr nothing is built and any earlier table stays, so the lookups read that
        /// table, and throw NullReferenceException if none was ever built.
        /// </summary>
        private void InitCCTTOLevelArray()
        {
            if (this.CCTAttr == null)
            {
                return;
            }
            int temp_warm_ct = Convert.ToInt32(this.CCTAttr.LogicWarmest);
            int temp_cool_ct = Convert.ToInt32(this.CCTAttr.LogicCoolest);
            this.cctToLevelArray = new int[256];
            for (int i = 0; i < this.cctToLevelArray.Length; i++)
            {
                this.cctToLevelArray[i] = this.CalCTValue(i);

            }
        }

        /// <summary>
        /// Linear interpolation in integers with truncating division: with a warmest of 2700 and a
        /// coolest of 6500, index 1 gives 2700 + 3800 / 255 = 2714 and index 128 gives 2700 +
        /// 486400 / 255 = 4607. Indexes 0 and 255 return the end points exactly.
        /// </summary>
        private int CalCTValue(int index)
        {
            int temp_warm_ct = Convert.ToInt32(this.CCTAttr.LogicWarmest);
            int temp_cool_ct = Convert.ToInt32(this.CCTAttr.LogicCoolest);
            if (index >= 255)
            {
                return temp_cool_ct;
            }
            else if (index == 0)
            {
                return temp_warm_ct;
            }
            else
            {
                int ctValue = (index * (temp_cool_ct - temp_warm_ct)) / 255;
                return temp_warm_ct + ctValue;
            }


        }

        /// <summary>
        /// level must be between 0 and 255, or the array access throws IndexOutOfRangeException.
        /// </summary>
        public int LevelToCT(int level){
            this.InitCCTTOLevelArray();
            return this.cctToLevelArray[level];
        }

        /// <summary>
        /// Scans for the first entry at or above ctValue, which needs the table to ascend, with the
        /// coolest above the warmest. An exact hit returns its index. Otherwise it rounds down to
        /// the previous level and reports that level's temperature in ct, and a value below the
        /// warmest snaps to 0. With 2700 to 6500, 2710 meets 2714 at index 1 and returns 0 with ct
        /// 2700, and anything above 6500 returns 255 with ct 6500.
        /// </summary>
        public int CTToLevel(int ctValue, out int ct)
        {
            this.InitCCTTOLevelArray();
            for (int i = 0; i < this.cctToLevelArray.Length; i++)
            {
                if (ctValue == this.cctToLevelArray[i])
                {
                    ct = ctValue;
                    return i;
                }
                else if(ctValue < this.cctToLevelArray[i])
                {
                    if (i == 0)
                    {
                        ct = this.cctToLevelArray[i];
                        return 0;
                    }
                    else
                    {

                        ct = this.cctToLevelArray[i - 1];
                        return i - 1;
                    }
                }
            }

            ct = this.cctToLevelArray[255];
            return 255;


        }

        /// <summary>
        /// Narrows SupportPhysicalCCT by driverType: the 0-10 V pair and the DALI TC8 pair allow 0
        /// or 1, the two-channel DMX type only 2, and DALI TYPE8_TC and DT6_DT8 any value. For the
        /// 0-10 V pair, other driverType values break out of the switch to the final false.
        /// </summary>
        public bool PhyCCTEnable(int driverType)
        {
            switch (this.DeviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        if (driverType == 1 || driverType == 0)
                        {
                            return true;
                        }
                        break;
                    }
                case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                case DRIVER_NEW_DALI_TYPE8_TC8:
                    {
                        if (driverType == 0 || driverType == 1)
                        {
                            return true;
                        }
                        return false;
                    }
                case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    {
                        if (driverType == 2)
                        {
                            return true;
                        }
                        return false;
                    }
                case DRIVER_DALI_TYPE8_TC:
                case DRIVER_DALI_DT6_DT8_TC_TYPE:
                    {
                        return true;
                    }
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// The DALI TC8 types ignore driverType and need only firmware 1.10 or newer, the same test
        /// as in SupportLogicalCCT; the 0-10 V pair allows driverType 1 and the two-channel DMX
        /// type allows 2.
        /// </summary>
        public bool LogicalCCTEnable(int driverType)
        {
            switch (DeviceType)
            {
                case DRIVER_NEW_DALI_TYPE8_TC8_POWER:
                case DRIVER_NEW_DALI_TYPE8_TC8:
                    {
                        if (FirmwareVersion[0] > 1)
                        {
                            return true;
                        }
                        else if (FirmwareVersion[0] == 1)
                        {
                            if (FirmwareVersion[1] > 9)
                            {
                                return true;
                            }
                            return false;
                        }
                        return false;

                    }
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    {
                        if (driverType == 1)
                        {
                            return true;
                        }
                        return false;
                    }
                case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    {
                        if (driverType == 2)
                        {
                            return true;
                        }
                        return false;
                    }
                default:
                    {
                        return false;
                    }

            }
        }
        /// <summary>
        /// Works in the direction opposite to LevelToPercent, with the matching DimmingValue index
        /// lookups for DMX and the default types. On the newer 0-10 V types, DimmingCurve 0
        /// multiplies by 10 and truncates, so 45.67 percent stores 456; any other curve uses the
        /// DimmingValue linear-curve store value.
        /// </summary>
        public int PercentToLevel(double percent)
        {
            int _Level;

            switch (this.deviceType)
            {
                case DRIVER_NEW_0_10_V_TYPE:
                case DRIVER_0_10_V_2CH_4CH_TYPE2CH:
                    if (this.DimmingCurve == 0)
                    {
                        _Level = (int)(percent * 10d);
                        break;
                    }
                    _Level = DimmingValue.GetStoreValuelLinCurveFromCurrnetPercent(percent);
                    break;
                case DRIVER_NEW_DMX_TWO_CHANNEL_TYPE:
                    if (this.DimmingCurve == 1)
                    {
                        _Level = DimmingValue.GetGammaIndexByPercent(percent);
                    }
                    else if (this.DimmingCurve == 0)
                    {
                        _Level = DimmingValue.GetDmxLinerIndexByPercent(percent);

                    }
                    else if (this.DimmingCurve == 2)
                    {
                        _Level = DimmingValue.GetDmxLogIndexByPercent(percent);
                    }
                    else
                    {
                        _Level = DimmingValue.GetDmxSquareIndexByPercent(percent);
                    }
                    break;
                case DRIVER_DMX_TYPE:
                    if (this.DimmingCurve == 0)
                    {
                        _Level = DimmingValue.GetGammaIndexByPercent(percent);
                    }
                    else
                    {
                        _Level = DimmingValue.GetDmxLinerIndexByPercent(percent);
                    }
                    break;
                default:
                    if (this.DimmingCurve == 0)
                    {
                        _Level = DimmingValue.GetDaliLogIndexByPercent(percent);
                    }
                    else
                    {
                        _Level = DimmingValue.GetDaliLinerIndexByPercent(percent);
                    }
                    break;
            }
            return _Level;
        }
    }
}

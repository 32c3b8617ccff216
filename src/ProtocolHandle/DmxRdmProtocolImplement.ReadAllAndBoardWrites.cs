/*
 * Reads parameters from DMX/RDM devices and writes settings back, using one RDM request per
 * parameter. Each read builds a GET frame with BuildRdmFrame, sends it through
 * SendOrReceivePackage, unpacks the reply with AnalyseRdmResponseFrame and stores the decoded
 * values in the DmxRdmDeviceParameter it was given. Each write packs fields from that object into
 * a SET frame and hands it to WriteParameter. ReadAllParameter and ReadSensor chain many reads,
 * and each read runs only if the device reports that parameter as supported. WriteAllParameter
 * runs a queue of write methods over a list of devices. The shared DimmingFastSend flag is turned
 * off during the multi-read methods and turned back on when they finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

namespace SmartKeyTool
{
    namespace ProtocolHandle
    {
        public partial class DmxRdmProtocolImplement : AppProtocolImplement
        {
            #region 读取报警延时和报警电平参数
            /// <summary>
            /// Reads parameter 321 and stores a 16-bit delay and an 8-bit level. A missing or
            /// invalid reply throws MacReceiveFrameException. A reply that AnalyseRdmResponseFrame
            /// turns into null zeroes both fields instead of throwing.
            /// </summary>
            public void ReadLossOfSignalDelayAndLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] frame;
                // Null is passed as the parameter data, so the GET request goes out without a
                // payload.
                byte[] destinationAddress = null;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, 321, destinationAddress, (byte)0xCC, 0x00);
                ReceiveAppPackage RepFrame = SendOrReceivePackage(frame, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                // A null reply, or any AckCode other than PackageValid, ends the read with an
                // exception, so callers such as ReadSensor see the failure as a throw rather than
                // as default values.
                if (RepFrame == null || RepFrame.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    throw new MacReceiveFrameException("fail  read  device infor command(1)");
                }
                byte[] parameterData;
                // The array returned here, not parameterData, is the one decoded below.
                frame = AnalyseRdmResponseFrame(RepFrame.Package, 321, out parameterData, (byte)0xCC, 0x00);
                if (frame == null)
                {
                    dmxRdmDeviceParameter.LossOfSignalDelay = 0;
                    dmxRdmDeviceParameter.LossOfSignalLevel = 0;
                }
                else
                {
                    // Bytes 2 and 3 form the delay with the high byte first, e.g. 0x01 and 0x2C
                    // give 256 + 44 = 300. Byte 6 alone is the level, so a decoded reply shorter
                    // than seven bytes throws IndexOutOfRangeException.
                    int hi = (int)(frame[2]);
                    int lo = (int)(frame[3]);
                    int value;
                    value = (hi << 8) | lo;
                    dmxRdmDeviceParameter.LossOfSignalDelay = value;
                    dmxRdmDeviceParameter.LossOfSignalLevel = (int)(frame[6]);
                }
            }
            #endregion 读取报警延时和报警电平参数

            #region 读取灌浆参数
            /// <summary>
            /// Reads parameter 0xE201. Byte 0 is the channel twinkle state and bytes 1-2 are a
            /// big-endian frequency, e.g. 0x00,0x03,0xE8 gives state 0 and frequency 1000. A null
            /// decoded reply zeroes both fields.
            /// </summary>
            public void ReadTwinkleParas(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] frame;
                byte[] destinationAddress = null;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, 0xe201, destinationAddress, (byte)0xCC, 0x00);
                ReceiveAppPackage RepFrame = SendOrReceivePackage(frame, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                if (RepFrame == null || RepFrame.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    throw new MacReceiveFrameException("fail  read  twinkle settings");
                }
                byte[] parameterData;
                frame = AnalyseRdmResponseFrame(RepFrame.Package, 0xe201, out parameterData, (byte)0xCC, 0x00);
                if (frame == null)
                {
                    dmxRdmDeviceParameter.ChannelTwinkleState = 0;
                    dmxRdmDeviceParameter.TwinkleFrequency = 0;
                }
                else
                {
                    dmxRdmDeviceParameter.ChannelTwinkleState = frame[0];
                    int hi = (int)(frame[1]);
                    int lo = (int)(frame[2]);
                    int value;
                    value = (hi << 8) | lo;
                    dmxRdmDeviceParameter.TwinkleFrequency = value;
                }
            }

            /// <summary>
            /// Reads parameter 0xE202 into StartTime from its first two bytes, high byte first,
            /// e.g. 0x00,0x3C gives 60. Its failure text matches the one in ReadTwinkleParas, so
            /// the message alone does not tell the two reads apart.
            /// </summary>
            public void ReadStartTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] frame;
                byte[] destinationAddress = null;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, 0xe202, destinationAddress, (byte)0xCC, 0x00);
                ReceiveAppPackage RepFrame = SendOrReceivePackage(frame, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                if (RepFrame == null || RepFrame.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    throw new MacReceiveFrameException("fail  read  twinkle settings");
                }
                byte[] parameterData;
                frame = AnalyseRdmResponseFrame(RepFrame.Package, 0xe202, out parameterData, (byte)0xCC, 0x00);
                if (frame == null)
                {
                    dmxRdmDeviceParameter.StartTime = 0;
                }
                else
                {
                    int hi = (int)(frame[0]);
                    int lo = (int)(frame[1]);
                    int value;
                    value = (hi << 8) | lo;
                    dmxRdmDeviceParameter.StartTime = value;
                }
            }
            #endregion 读取灌浆参数

            #region 读取上电亮度
            /// <summary>
            /// Reads parameter 0xE181 and copies each returned byte into PowerOnLevel as one int,
            /// so the array length follows the reply length. Unlike the other single reads here, a
            /// null or empty decoded reply throws instead of writing defaults.
            /// </summary>
            public void ReadPowerOnLevelForISeries(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] frame;
                byte[] destinationAddress = null;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, GET_COMMAND, 0xe181, destinationAddress, (byte)0xCC, 0x00);
                ReceiveAppPackage RepFrame = SendOrReceivePackage(frame, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                if (RepFrame == null || RepFrame.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    throw new MacReceiveFrameException("fail  read power on level");
                }
                byte[] parameterData;
                frame = AnalyseRdmResponseFrame(RepFrame.Package, 0xe181, out parameterData, (byte)0xCC, 0x00);
                if (frame == null || frame.Length == 0)
                {
                    throw new MacReceiveFrameException("read power on level response error");
                }
                else
                {
                    // A new array replaces any earlier PowerOnLevel, so entries from a longer
                    // previous reply do not survive.
                    dmxRdmDeviceParameter.PowerOnLevel = new int[frame.Length];
                    for (int i = 0; i != frame.Length; ++i)
                    {
                        dmxRdmDeviceParameter.PowerOnLevel[i] = frame[i];
                    }
                }
            }
            #endregion 读取上电亮度

            #region 底层方法
            /// <summary>
            /// Refreshes sensor, NTC, light-on time and current data for one device. Failures in
            /// ReadSensorInfo, ReadNTCValue or ReadLightOnTime propagate to the caller. Only the
            /// inner block below handles its own errors.
            /// </summary>
            public void ReadSensor(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                // Fast dimming sends are paused while sensors are read and switched back on at the
                // end of the method, also when a read throws.
                DimmingFastSend = false;
                try
                {
                    this.ReadSensorInfo(dmxRdmDeviceParameter);
                    //ADC采集的功率板温度和待机功耗板温度另外读取
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE157))
                    {
                        // HaveNtc is recomputed from 0xE157 support on every call. When the
                        // parameter is unsupported, NTCValue is set to -1 to mark that there is no
                        // reading.
                        dmxRdmDeviceParameter.HaveNtc = true;
                        this.ReadNTCValue(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.HaveNtc = false;
                        dmxRdmDeviceParameter.NTCValue = -1;
                    }
                
                    //点量灯
                    this.ReadLightOnTime(dmxRdmDeviceParameter);

                    // Any exception from sniffing, reading current or the loss-of-signal read is
                    // swallowed here. It shows up only as null MaxCurrent and Current, so a
                    // failing loss-of-signal read also wipes the current data.
                    try
                    {
                        this.RDMSniff(dmxRdmDeviceParameter);
                        // ReadCurrent runs only when RDMSniff has left MaxCurrent non-null.
                        if (dmxRdmDeviceParameter.MaxCurrent != null)
                        {
                            this.ReadCurrent(dmxRdmDeviceParameter);   
                        }
                        //单路、ISeries产品回读最低电流电压和丢光报警
                        if (dmxRdmDeviceParameter.ChannelNum == 1
                            && dmxRdmDeviceParameter.DeviceType == (byte)KeyCommand.DeviceType.ISeries)
                        {
                            ReadLossOfSignalDelayAndLevel(dmxRdmDeviceParameter);
                        }
                    
                    }
                    catch
                    {
                        dmxRdmDeviceParameter.MaxCurrent = null;
                        dmxRdmDeviceParameter.Current = null;
                    }
                }
                finally
                {
                    DimmingFastSend = true;
                }
                
            }

            #region 电压回读

            /// <summary>
            /// Tries up to twice to read parameter 0xE18F and returns true on the first usable
            /// reply. A missing, invalid or empty reply, or an exception, moves on to the next try.
            /// After two failed tries OutputVoltageOk is set false and false is returned.
            /// </summary>
            public bool ReadOutputVoltage(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] frame;
                for (int i = 0; i < 2; i++)
                    try
                    {
                        // EnableReadOutputVoltage is checked at the start of each try. If it is
                        // cleared, the method returns false at once and leaves OutputVoltageOk
                        // untouched.
                        if (!EnableReadOutputVoltage)
                            return false;
                        // Unlike the other reads, this passes 0x20 in the command slot and a fixed
                        // twelve-byte payload. Both go to BuildRdmFrame unchanged.
                        frame = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE18F, new byte[] { 0x45, 0x85, 0x48, 0x81, 0x02, 0x14, 0x20, 0x00, 0x0B, 0x78, 0x00, 0x1C }, 0xCC, 0x00);
                        ReceiveAppPackage RepFrame = SendOrReceivePackage(frame, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                        if (RepFrame == null || RepFrame.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                        {
                            continue;
                        }
                        byte[] parameterData;
                        frame = AnalyseRdmResponseFrame(RepFrame.Package, 0xE18F, out parameterData, (byte)0xCC, 0x00);
                        if (frame == null || frame.Length == 0)
                        {
                            continue;
                        }
                        else if (frame.Length >= 32)
                        {
                            // An existing array with four or more entries is kept, so values at
                            // index 2 and above stay as they were. A null or shorter array is
                            // replaced by four zeros.
                            if ((dmxRdmDeviceParameter.OutputVoltage == null) || (dmxRdmDeviceParameter.OutputVoltage.Count() < 4))
                            {
                                dmxRdmDeviceParameter.OutputVoltage = new uint[4];
                            }
                            // Both values are little-endian 32-bit numbers: bytes 4-7 go to index
                            // 0 and bytes 28-31 go to index 1. For example, 0x10,0x27,0x00,0x00
                            // gives 0x2710 = 10000.
                            dmxRdmDeviceParameter.OutputVoltage[0] = ((uint)(frame[7]) << 24) + ((uint)(frame[6]) << 16) + ((uint)(frame[5]) << 8) + (uint)frame[4];
                            dmxRdmDeviceParameter.OutputVoltage[1] = ((uint)(frame[31]) << 24) + ((uint)(frame[30]) << 16) + ((uint)(frame[29]) << 8) + (uint)frame[28];
                            dmxRdmDeviceParameter.OutputVoltageOk = true;
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                //读强度失败设为无效
                dmxRdmDeviceParameter.OutputVoltageOk = false;
                return false;
            }

            /// <summary>
            /// Reads the output voltage of each device in list order and sets OutputVoltageOk from
            /// the result. ReadOutputVoltage catches its own exceptions, so the loop runs through
            /// every device and reaches the line that restores fast dimming.
            /// </summary>
            public void ReadAllDeviceOutputVoltage(List<DmxRdmDeviceParameter> list)
            {
                DimmingFastSend = false;
                foreach (DmxRdmDeviceParameter dmxRdmDeviceParameter in list)
                {
                    // The flag is set here as well as inside ReadOutputVoltage, which also covers
                    // the early false return taken when EnableReadOutputVoltage is cleared.
                    if (ReadOutputVoltage(dmxRdmDeviceParameter))
                    {
                        dmxRdmDeviceParameter.OutputVoltageOk = true;
                    }
                    else
                    {
                        dmxRdmDeviceParameter.OutputVoltageOk = false;
                    }
                }
                DimmingFastSend = true;
            }
            #endregion 电压回读

            /// <summary>
            /// Reads a device's full parameter set and announces each step through ReadParaCallBack
            /// before it runs; the callback's bool result is ignored. Most reads depend on the
            /// device's standard or manufacturer support lists, and unsupported features get marker
            /// values such as null, -1, UnSupport or false. Any exception that is not caught in a
            /// wrapped block ends the method, so DataHasRead is set only after every step has
            /// finished.
            /// </summary>
            public void ReadAllParameter(DmxRdmDeviceParameter dmxRdmDeviceParameter, Func<string, bool> ReadParaCallBack)
            {
                DimmingFastSend = false;
                try
                {
                    // ChangeTimeoutCmd(150) is called before the first request and is not reverted
                    // anywhere in this method.
                    ChangeTimeoutCmd(150);
                    ReadParaCallBack.Invoke("Device Information");
                    ReadDeviceInfo(dmxRdmDeviceParameter);
                
                    ReadParaCallBack.Invoke("Standard Support Parameters");
                    // Every SupportStandardParameter and SupportManufactureParameter check further
                    // down comes after this read and the manufacturer-list read that follows.
                    ReadStandardSupportParameters(dmxRdmDeviceParameter);

                    ReadParaCallBack.Invoke("Manufacture Command");
                    ReadManufactureSupportedParameters(dmxRdmDeviceParameter);
                    // HaveNtc only records whether 0xE157 is listed. NTCValue itself is read later
                    // in the method.
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE157))
                    {
                        dmxRdmDeviceParameter.HaveNtc = true;
                    }
                    else dmxRdmDeviceParameter.HaveNtc = false;
                    ReadParaCallBack.Invoke("");
                    ReadManufactureCommand(dmxRdmDeviceParameter);

                    // Devices that do not list 0xEE06 are treated as single-channel. ChannelNum
                    // then drives the single-channel ISeries check further down.
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xEE06))
                    {
                        this.RDMSniff(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.ChannelNum = 1;
                    }

                    ReadParaCallBack.Invoke("Firmware Version");
                    ReadFirmwareVersion(dmxRdmDeviceParameter);

                    ReadParaCallBack.Invoke("Device Description");
                    this.ReadDeviceDescription(dmxRdmDeviceParameter);

                    ReadParaCallBack.Invoke("Device Label");
                    ReadDeviceLabel(dmxRdmDeviceParameter);

                    ReadParaCallBack.Invoke("Sensor Information");
                    ReadSensorInfo(dmxRdmDeviceParameter);
                
                    // There are two paths for curve and minimum level. When 0xE053 and standard
                    // 0x00E0 are both listed, ReadChannelCurve and ReadMinLevel run and
                    // MinLevleSupported is always true. Otherwise ReadCurve runs, and
                    // ReadMinLevelOld runs only if standard 0x0341 is listed. ReadMinLevelMin runs
                    // on either path when 0x0340 is listed.
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE053)
                            && SupportStandardParameter(dmxRdmDeviceParameter, 0x00E0))
                    {
                        ReadParaCallBack.Invoke("Curve");
                        this.ReadChannelCurve(dmxRdmDeviceParameter);
                        //曲线模式决定Min Level
                        if (this.SupportStandardParameter(dmxRdmDeviceParameter, 0x0340))
                        {
                            ReadParaCallBack.Invoke("Min MINLevel");
                            this.ReadMinLevelMin(dmxRdmDeviceParameter);
                        }
                        ReadParaCallBack.Invoke("MIN Level");
                        ReadMinLevel(dmxRdmDeviceParameter);
                        dmxRdmDeviceParameter.MinLevleSupported = true;
                    }
                    else
                    {
                        ReadParaCallBack.Invoke("Curve");
                        ReadCurve(dmxRdmDeviceParameter);
                        if (this.SupportStandardParameter(dmxRdmDeviceParameter, 0x0340))
                        {
                            ReadParaCallBack.Invoke("Min MINLevel");
                            this.ReadMinLevelMin(dmxRdmDeviceParameter);
                        }
                        if (this.SupportStandardParameter(dmxRdmDeviceParameter, 0x0341))
                        {
                            ReadParaCallBack.Invoke("MIN Level");
                            ReadMinLevelOld(dmxRdmDeviceParameter);
                            dmxRdmDeviceParameter.MinLevleSupported = true;
                        }
                        else dmxRdmDeviceParameter.MinLevleSupported = false;
                    }

                    ReadParaCallBack.Invoke("Fade Time");
                    ReadFadeTime(dmxRdmDeviceParameter);

                    // When standard 0x00E0 is listed, personality is read only for a non-zero
                    // PersonalityNo. When it is not listed, PersonalityDescription is cleared and
                    // at most one count is read: address count if 0xE301 is listed, otherwise
                    // group count if 0xE052 is listed.
                    if (SupportStandardParameter(dmxRdmDeviceParameter, 0x00E0))
                    {
                        if (dmxRdmDeviceParameter.PersonalityNo != 0)
                        {
                            ReadParaCallBack.Invoke("Personality");
                            ReadPersonality(dmxRdmDeviceParameter);
                        }
                    }
                    else
                    {
                        dmxRdmDeviceParameter.PersonalityDescription = null;
                        if (this.SupportManufactureParameter(dmxRdmDeviceParameter, 0xE301))
                        {
                            ReadParaCallBack.Invoke("Address Count");
                            ReadAddressCount(dmxRdmDeviceParameter);
                        }
                        else if (this.SupportManufactureParameter(dmxRdmDeviceParameter, 0xE052))
                        {
                            ReadParaCallBack.Invoke("Group Count");
                            ReadGroupCount(dmxRdmDeviceParameter);
                        }
                    }

                    // Output power limit, output setting and CCT profile are each read only when
                    // listed. Nothing is written when they are not, so values from an earlier read
                    // stay in place.
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE302))
                    {
                        ReadParaCallBack.Invoke("Output Power Limit");
                        ReadOutputPowerLimit(dmxRdmDeviceParameter);
                    }

                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE084))
                    {
                        ReadParaCallBack.Invoke("Output Setting");
                        ReadOutputSet(dmxRdmDeviceParameter);
                    }

                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE182))
                    {
                        ReadParaCallBack.Invoke("CCT Profile");
                        ReadCCTProfile(dmxRdmDeviceParameter);
                    }

                    //Power On Level
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE181))
                    {
                        ReadParaCallBack.Invoke("Power On Level");
                        ReadPowerOnLevel(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        // A null PowerOnLevel marks power-on level as unsupported for this device.
                        dmxRdmDeviceParameter.PowerOnLevel = null;
                    }

                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xEE0B))
                    {
                        ReadParaCallBack.Invoke("System Failure Level");
                        ReadSystemFailureLevel(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.SystemFailureLevelSetting = null;
                    }

                    // Becomes true when any personality description contains "DUAL" in any letter
                    // case, because each description is upper-cased before the test. The loop
                    // stops at the first match.
                    bool HaveDualFunctionB = false;
                    if (dmxRdmDeviceParameter.PersonalityDescription != null)
                    {
                        foreach (String personality in dmxRdmDeviceParameter.PersonalityDescription)
                        {
                            if (personality.ToString().ToUpper().Contains("DUAL"))
                            {
                                HaveDualFunctionB = true;
                                break;
                            }
                        }
                    }
                    //mode
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE059))
                    {
                        ReadParaCallBack.Invoke("Daisy Chain Mode");
                        ReadDaisyChainMode(dmxRdmDeviceParameter);

                        ReadParaCallBack.Invoke("Slave Count Mode");
                        ReadSlaveCountMode(dmxRdmDeviceParameter);
                    }
                    else 
                        {
                            // A value of -1 marks both daisy-chain mode and slave count as
                            // unsupported; both are read only when 0xE059 is listed.
                            dmxRdmDeviceParameter.DaisyChainMode = -1;
                            dmxRdmDeviceParameter.SlaveCount = -1;
                    }

                    // 0xE183 takes priority: ReadBitControl runs when it is listed, and
                    // ReadBits8Or16Control runs only when 0xE004 is listed instead. BitControl is
                    // set to -1 when neither is listed.
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE183))
                    {
                        ReadParaCallBack.Invoke("Read Bit Control");
                        ReadBitControl(dmxRdmDeviceParameter);
                    }
                    else if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE004))
                    {
                        ReadParaCallBack.Invoke("Read Bit Control");
                        ReadBits8Or16Control(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.BitControl = -1;
                    }

                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE157))
                    {
                        ReadParaCallBack.Invoke("Read External NTC Temperature Setting");
                        this.ReadNTCValue(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.NTCValue = -1;
                    }

                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE185))
                    {
                        ReadParaCallBack.Invoke("Read AUX Power Enable"); 
                        this.ReadAuxEnable(dmxRdmDeviceParameter);
                    }
                    else
                    {
                        dmxRdmDeviceParameter.AuxEnable = AuxOutputType.UnSupport;
                    }

                    // This version check keeps running on later calls until form.GetNotShowAgain()
                    // has returned true once. That sets VersionLowNotShowAgain on this instance.
                    if (!VersionLowNotShowAgain && SupportManufactureParameter(dmxRdmDeviceParameter, 0xE090))
                    {
                        ReadParaCallBack.Invoke("Read Lowest Smart Key Version"); 
                        // LowestSmartkeyVersion is cleared first, so if the read leaves it empty
                        // the comparison below is skipped and needShow stays false.
                        dmxRdmDeviceParameter.LowestSmartkeyVersion = "";
                        ReadLowestSmartkeyVersion(dmxRdmDeviceParameter);
                        bool needShow = false;
                        if (dmxRdmDeviceParameter.LowestSmartkeyVersion != "" && dmxRdmDeviceParameter.LowestSmartkeyVersion.Contains('.'))
                        {
                            String[] serversVersion = dmxRdmDeviceParameter.LowestSmartkeyVersion.Split('.');
                            if (SmartKeyVersion != null && SmartKeyVersion != "")
                            {
                                // The local version drops its first character before it is split
                                // on '.'. Parts are compared as integers up to the shorter length,
                                // and the first unequal part decides. A larger device part sets
                                // needShow.
                                String[] localVersion = SmartKeyVersion.Substring(1).Split('.');
                                int compareLength = 0;
                                if(serversVersion.Count() < localVersion.Count())
                                {
                                    compareLength = serversVersion.Count();
                                }
                                else 
                                {
                                    compareLength = localVersion.Count();
                                }
                                int intServer = 0;
                                int intLocal = 0;
                                int i;
                                // Example: device "2.1.0" against local parts 2 and 1 compares 2=2
                                // and 1=1, then exits with i equal to 2. The length check below
                                // then sets needShow because the device version has three parts. A
                                // part that is not an integer shows a message box and stops the
                                // comparison with needShow still false.
                                for (i = 0; i < compareLength; i++)
                                {
                                    if (!int.TryParse(serversVersion[i], out intServer))
                                    {
                                        MessageBox.Show("error version in power: " + dmxRdmDeviceParameter.LowestSmartkeyVersion);
                                        break;
                                    }
                                    if (!int.TryParse(localVersion[i], out intLocal))
                                    {
                                        MessageBox.Show("error smart key version: " + SmartKeyVersion, "Warning");
                                        break;
                                    }
                                    if (intLocal > intServer)
                                    {
                                        break;
                                    }
                                    else if (intLocal < intServer)
                                    {
                                        needShow = true;
                                        break;
                                    }
                                }
                                // If the loop ended through a break, i is below compareLength and
                                // this length check is skipped.
                                if (i >= compareLength)//版本号是一样的但长度不一样的情况
                                {
                                    if (serversVersion.Count() > localVersion.Count())
                                    {
                                        needShow = true;
                                    }
                                }
                            }
                        }

                        if (needShow)
                        {
                            // The dialog is modal, so reading pauses until the user closes it.
                            FormVersionLow form = new FormVersionLow();
                            form.SetText("The version of Smart Key Network is lower than needed, some parameter maybe not set.\r\n\r\nVeresion " + dmxRdmDeviceParameter.LowestSmartkeyVersion + " or upper are needed.");
                            DialogResult result = form.ShowDialog();
                            if (form.GetNotShowAgain())
                            {
                                VersionLowNotShowAgain = true;
                            }
                        }
                    }
                    //电流
                    try
                    {
                        // An exception from RDMSniff, ReadCvOutputSet, ReadCurrent or the
                        // loss-of-signal read clears MaxCurrent and Current, and reading carries
                        // on with the next step.
                        ReadParaCallBack.Invoke("Sniff Device");
                        this.RDMSniff(dmxRdmDeviceParameter);
                        if (dmxRdmDeviceParameter.MaxCurrent != null)
                        {
                            // CvOutputSupported records whether 0xE171 is listed. When it is, the
                            // output type is read before the current. Either way, the current is
                            // read only when sniffing left MaxCurrent non-null.
                            if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE171))
                            {
                                dmxRdmDeviceParameter.CvOutputSupported = true;
                                ReadParaCallBack.Invoke("Output type");
                                ReadCvOutputSet(dmxRdmDeviceParameter);
                                ReadParaCallBack.Invoke("Current");
                                ReadCurrent(dmxRdmDeviceParameter);
                            }
                            else
                            {
                                dmxRdmDeviceParameter.CvOutputSupported = false;
                                ReadParaCallBack.Invoke("Current");
                                ReadCurrent(dmxRdmDeviceParameter);
                            }
                        }
                        //单路、ISeries产品回读最低丢光报警延时和报警电平
                        if (dmxRdmDeviceParameter.ChannelNum == 1
                            && dmxRdmDeviceParameter.DeviceType == (byte)KeyCommand.DeviceType.ISeries)
                        {
                            ReadParaCallBack.Invoke("System Failure Level And Time");
                            ReadLossOfSignalDelayAndLevel(dmxRdmDeviceParameter);
                        }

                    }
                    catch
                    {
                        dmxRdmDeviceParameter.MaxCurrent = null;
                        dmxRdmDeviceParameter.Current = null;
                    }
                
                    // 读 Min VBus
                    try
                    {
                        // A failing Min VBus read only resets MinVBusVol to 0 and does not stop
                        // the overall read.
                        if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xEE22))
                        {
                            ReadParaCallBack.Invoke("MIN VBus Voltage");
                            ReadMinVBusVol(dmxRdmDeviceParameter);
                        }
                    }
                    catch
                    {
                        dmxRdmDeviceParameter.MinVBusVol = 0;
                    }
                    //灌浆
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE202))
                    {
                        // Start time and twinkle parameters are read only when listed. When they
                        // are not listed, their fields are left as they were.
                        ReadParaCallBack.Invoke("Start Time");
                        ReadStartTime(dmxRdmDeviceParameter);
                    }
                    if (SupportManufactureParameter(dmxRdmDeviceParameter, 0xE201))
                    {
                        ReadParaCallBack.Invoke("Twinkle Parameters");
                        ReadTwinkleParas(dmxRdmDeviceParameter);
                    }
                    //scene
                    if ((SupportManufactureParameter(dmxRdmDeviceParameter, 0xEE01)
                            || SupportManufactureParameter(dmxRdmDeviceParameter, 0xEE0B))
                        && (dmxRdmDeviceParameter.DeviceType == (byte)KeyCommand.DeviceType.ISeries
                            || dmxRdmDeviceParameter.DeviceType == (byte)KeyCommand.DeviceType.Outlet)
                        && dmxRdmDeviceParameter.ChannelNum == 4
                            )
                    {
                        // Scene data is read only for four-channel ISeries or Outlet devices that
                        // list 0xEE01 or 0xEE0B. DimmingStart is cleared first. A failure in any
                        // of the three scene reads sets HaveScene back to false without stopping
                        // the method.
                        dmxRdmDeviceParameter.HaveScene = true;
                        try
                        {
                            this.DimmingStart = false;
                            ReadParaCallBack.Invoke("Scene");
                            ReadShowScene(dmxRdmDeviceParameter);
                            ReadSettingData(dmxRdmDeviceParameter);
                            ReadLoopSet(dmxRdmDeviceParameter);
                        }
                        catch
                        {
                            dmxRdmDeviceParameter.HaveScene = false;
                        }
                    }
                    else
                    {
                        dmxRdmDeviceParameter.HaveScene = false;
                    }
                    //读强度回到普通调光模式
                    DimmingFastSend = true;
                    ReadParaCallBack.Invoke("Read All Parameters success");
                    // DataHasRead is only ever set to true here, and only when no earlier step
                    // threw.
                    dmxRdmDeviceParameter.DataHasRead = true;
                }
                finally
                {
                    // The finally block also restores fast dimming when a read throws partway
                    // through.
                    DimmingFastSend = true;
                }
            }

            /// <summary>
            /// Sends the label as ASCII under SET parameter 130. A null label is sent as a single
            /// space, and longer labels are cut to their first 32 bytes, e.g. a 40-character label
            /// sends 32 bytes. Encoding.ASCII turns characters outside ASCII into '?'.
            /// </summary>
            public void WriteDeviceLabel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                String deviceLabel = dmxRdmDeviceParameter.DeviceLabel;
                byte[] dataArray = null;
                if (deviceLabel == null)
                {
                    dataArray = new byte[1] { 0x20 };
                }
                else
                {
                    dataArray = System.Text.Encoding.ASCII.GetBytes(deviceLabel);
                }
                byte[] dataReturn = null;
                int length;
                if (dataArray.Length > 32)
                {
                    length = 32;
                }
                else length = dataArray.Length;
                dataReturn = new byte[length];
                Array.Copy(dataArray, 0, dataReturn, 0, length);
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 130, dataReturn, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 130, 110, 30, 1);
            }

            /// <summary>
            /// Sends parameter 0x1000 with one byte: 0x01 for any positive IdentifyDevice and 0x00
            /// for zero.
            /// </summary>
            public void WirteIdentifyDevice(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int identifyDevice = dmxRdmDeviceParameter.IdentifyDevice;
                byte[] dataArray = null;
                    if (identifyDevice > 0)
                    {
                        dataArray = new byte[1] { 0x01 };
                    }
                    else if (identifyDevice == 0)
                    {
                        dataArray = new byte[1] { 0x00 };                        
                    }
                    byte[] frame;
                    frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0x1000, dataArray, (byte)0xCC, 0x00);
                    ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0x1000, 110, 30, 1);
                }

            //写入前库里已经判断有效了，没有就用默认值
            public void WriteDmxStartAddress(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                // An address above 512 throws ArgumentException before anything is sent.
                int startAddress = dmxRdmDeviceParameter.DmxStartAddress;
                if (startAddress > 512)
                {
                    throw new ArgumentException("wrong start dmx address");
                }
                byte[] frame;
                // Up to ten tries. A try is repeated only when the reply is null, its package is
                // null or empty, or a step throws.
                for (int i = 0; i < 10; ++i)
                {
                    try
                    {
                        // The address goes out as two bytes, high byte first: 300 gives 0x01,0x2C.
                        frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0x00F0, new byte[2] { ((byte)(startAddress >> 8)), ((byte)(startAddress)) }, (byte)0xCC, 0x00);
                        ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0x00F0, 110, 30, 1);
                        if (replyAppPkg == null)
                        {
                            continue;
                        }
                        if (replyAppPkg.Package == null || replyAppPkg.Package.Count() <= 0)
                        {
                            continue;
                        }
                        String error = "";
                        bool success = CheckRdmResponse(frame, replyAppPkg.Package, out error);
                        if (success)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        // A try that throws waits 10 ms before the next one.
                        Thread.Sleep(10);
                        continue;
                    }
                    // This line is reached once a non-empty reply has arrived, so the loop ends
                    // after that try whether or not CheckRdmResponse reported success.
                    break;
                }
            }

            /// <summary>
            /// For each device in turn: writes the address, saves to EEPROM, re-reads the device
            /// info and reports the result through processHandle. A device is reported as false
            /// when the save failed or when the address read back differs from the one requested,
            /// e.g. requesting 100 and reading back 1.
            /// </summary>
            public void WriteDmxStartAddress(List<DmxRdmDeviceParameter> dmxRdmDeviceList, Action<DmxRdmDeviceParameter, bool> processHandle)
            {
                String failList = "";
                foreach (DmxRdmDeviceParameter dmxRdmDeviceParameter in dmxRdmDeviceList)
                {
                    // The requested address is copied before ReadDeviceInfo runs, so the check
                    // below compares it with whatever DmxStartAddress holds after the read-back.
                    int startAddressdata = dmxRdmDeviceParameter.DmxStartAddress;
                    WriteDmxStartAddress(dmxRdmDeviceParameter);
                    bool saved = DeviceSaveEeprom(dmxRdmDeviceParameter);
                    if(!saved)
                    {
                        if(failList != "") failList += ", ";
                        // failList collects the RdmUid text of each device whose save failed,
                        // separated by commas.
                        failList += StringBytesToString(dmxRdmDeviceParameter.RdmUid);
                    }
                    ReadDeviceInfo(dmxRdmDeviceParameter);
                    
                    if (startAddressdata != dmxRdmDeviceParameter.DmxStartAddress || !saved)
                        processHandle(dmxRdmDeviceParameter, false);
                    else
                        processHandle(dmxRdmDeviceParameter, true);
                }

            }
            #endregion 底层方法

            #region 总方法
            /// <summary>
            /// Applies every action in saveActionQueue to each device in list order and reports
            /// each device through processHandle before moving on. The queue is only enumerated,
            /// not dequeued, so the same actions stay in it for every device and for later calls.
            /// </summary>
            public void WriteAllParameter(List<DmxRdmDeviceParameter> dmxRdmDeviceList, Action<DmxRdmDeviceParameter, String> processHandle, Queue<Action<DmxRdmDeviceParameter>> saveActionQueue)
            {
                DmxRdmDeviceParameter dmxRdmDeviceParameter = null;
                bool failed = false;
                for (int i = 0; i != 0 + dmxRdmDeviceList.Count; ++i)
                {
                    dmxRdmDeviceParameter = dmxRdmDeviceList[i];
                    String message = null;
                    // Every queued action runs on every device, each with up to three tries. An
                    // action that fails three times is named in the device's message, and the
                    // other actions and devices still run.
                    foreach (Action<DmxRdmDeviceParameter> action in saveActionQueue)
                    {
                        int j;
                        for (j = 0; j < 3; ++j)
                        {
                            try
                            {
                                action(dmxRdmDeviceParameter);
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                            break;
                        }
                        // When several actions fail, the message names only the last one, because
                        // each failure overwrites it.
                        if (j == 3)
                            message = action.Method.Name + " Failed";
                    }
                    // processHandle gets a null message once all of a device's actions succeeded.
                    processHandle(dmxRdmDeviceParameter, message);
                    if (message != null)
                        failed = true;
                }
                // A failed device fails the whole write once every device has been tried.
                if (failed)
                    throw new MacReceiveFrameException("fail  write all parameters");
            }

            public void WriteAllDevicePara(List<String> ListDevice, Action<String> processHandle, Action<String> finishHandle)
            {
            
            }
            #endregion 总方法

            #region 电机板
            /// <summary>
            /// Sends DaisyChainMode as one byte under 0xE059. The cast keeps only the low 8 bits,
            /// e.g. 257 sends 0x01.
            /// </summary>
            public void WriteDaisyChain(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int daisyChainMode = dmxRdmDeviceParameter.DaisyChainMode;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE059, new byte[1] { ((byte)(daisyChainMode)) }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE059, 110, 30, 1);
            }

            /// <summary>
            /// Sends SlaveCount as one byte under parameter 0xE054, keeping only its low 8 bits.
            /// </summary>
            public void WriteSlaveCount(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int mode = dmxRdmDeviceParameter.SlaveCount;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE054, new byte[1] { (byte)mode }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE054, 110, 30, 1);
            }

            /// <summary>
            /// Sends NTCValue as one byte under 0xE157, the same parameter whose support sets
            /// HaveNtc.
            /// </summary>
            public void WriteNtcValue(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int value = dmxRdmDeviceParameter.NTCValue;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE157, new byte[1] { (byte)(value) }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE157, 110, 30, 1);
            }
            
            #endregion 常规参数

            /// <summary>
            /// Only Disable and Enable are sent, as the enum's underlying value in one byte. Any
            /// other AuxEnable value, such as UnSupport, sends nothing.
            /// </summary>
            public void WirteAuxEnable(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                AuxOutputType aux = dmxRdmDeviceParameter.AuxEnable;
                if (aux == AuxOutputType.Disable || aux == AuxOutputType.Enable)
                {
                    byte[] frame;
                    frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE185, new byte[1] { (byte)aux }, (byte)0xCC, 0x00);
                    ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE185, 110, 30, 1);
                }
            }
            
            #region 接口板
            /// <summary>
            /// Sends AddressCount as two bytes, high byte first, e.g. 600 gives 0x02,0x58. Bits
            /// above the low 16 are dropped.
            /// </summary>
            public void WriteAddressCount(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int value = dmxRdmDeviceParameter.AddressCount;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE301, new byte[2] { (byte)(value >> 8), (byte)(value & 0xFF) }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE301, 110, 30, 1);
            }

            /// <summary>
            /// Uses the same two-byte encoding for OutputPowerLimit under 0xE302: 1200 gives
            /// 0x04,0xB0.
            /// </summary>
            public void WriteOutputPowerLimit(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int value = dmxRdmDeviceParameter.OutputPowerLimit;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE302, new byte[2] { (byte)(value >> 8), (byte)(value & 0xFF) }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE302, 110, 30, 1);
            }

            /// <summary>
            /// Sends BitControl as one byte under 0xE183, keeping its low 8 bits.
            /// </summary>
            public void WriteBitControl(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                int bits = dmxRdmDeviceParameter.BitControl;
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE183, new byte[1] { (byte)bits }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE183, 110, 30, 1);
            }
            #endregion 接口板

            #region 电机板
            /// <summary>
            /// Sends one SET 0xE170 for each entry in Current, carrying the channel index and the
            /// value as a big-endian 16-bit number. Current must be non-null here. ReadSensor and
            /// ReadAllParameter set it to null when reading the current fails.
            /// </summary>
            public void WriteCurrentSetting(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.Current.Length; ++i)
                {
                    // HostToNetworkOrder puts the short into big-endian order, so the two bytes
                    // come out high byte first: 1500 = 0x05DC gives 0x05,0xDC, and channel 2 then
                    // sends 0x02,0x05,0xDC. Each value is cast to short first, so values above
                    // 32767 wrap.
                    byte[] ctValue = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)(dmxRdmDeviceParameter.Current[i])));
                    byte[] data = new byte[] { (byte)i, ctValue[0], ctValue[1] };
                    byte[] frame;
                    frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE170, data, (byte)0xCC, 0x00);
                    ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE170, 110, 30, 1);
                }
            }
            #endregion 电机板

            #region 功率板
            /// <summary>
            /// Builds the 0xE181 payload from ChannelNum. One- and three-channel devices send only
            /// PowerOnLevel[0]. Two- and four-channel devices send one level per channel followed
            /// by PowerOnCt[0] as two bytes, high byte first. Any other ChannelNum sends the single
            /// zero byte the array starts with.
            /// </summary>
            public void WritePowerOnLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {

                byte[] data = new byte[1];
                if (dmxRdmDeviceParameter.ChannelNum == 1 || dmxRdmDeviceParameter.ChannelNum == 3)
                {
                    int count = 1;
                    data = new byte[count];
                    for (int i = 0; i < count; ++i)
                    {
                        data[i] = (byte)(dmxRdmDeviceParameter.PowerOnLevel[i]);
                    }
                }
                else if (dmxRdmDeviceParameter.ChannelNum == 2 || dmxRdmDeviceParameter.ChannelNum == 4)
                {
                    // Example: ChannelNum 2 with levels 100 and 50 and PowerOnCt[0] of 6500
                    // (0x1964) gives the bytes 100, 50, 0x19, 0x64.
                    int count = dmxRdmDeviceParameter.ChannelNum + 2;
                    data = new byte[count];
                    int i;
                    for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; ++i)
                    {
                        data[i] = (byte)dmxRdmDeviceParameter.PowerOnLevel[i];
                    }
                    data[i++] = (byte)((int)dmxRdmDeviceParameter.PowerOnCt[0] >> 8);
                    data[i++] = (byte)((int)dmxRdmDeviceParameter.PowerOnCt[0]);
                }
                
                byte[] frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE181, data, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE181, 110, 30, 1);
            }
            #endregion 功率板

            #region 常规板
            /// <summary>
            /// The value sent under standard parameter 0x0345 is DmxFadeTime plus one, e.g. 4 sends
            /// 5. Convert.ToByte throws OverflowException when the sum is outside 0-255, before any
            /// frame is built.
            /// </summary>
            public void WriteFadeTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte fadeTime = Convert.ToByte(dmxRdmDeviceParameter.DmxFadeTime + 1);
                byte[] frame;
                frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0x0345, new byte[1] { fadeTime }, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0x0345, 110, 30, 1);
            }

            /// <summary>
            /// OutputSet is passed as the payload unchanged. A null or empty array sends nothing.
            /// </summary>
            public void WriteOutputSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                if (dmxRdmDeviceParameter.OutputSet != null && dmxRdmDeviceParameter.OutputSet.Count() > 0)
                {
                    byte[] frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE084, dmxRdmDeviceParameter.OutputSet, (byte)0xCC, 0x00);
                    ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE084, 110, 30, 1);
                }
            }

            #region 写CCT
            /// <summary>
            /// Packs the four CCT bounds as 16-bit big-endian values in this order: physical
            /// coolest, physical warmest, logic coolest, logic warmest. For example,
            /// PhysicalCoolest 6500 gives 0x19,0x64 at bytes 0-1. Only the low 16 bits of each
            /// value are sent.
            /// </summary>
            public void WriteCCTProfile(DmxRdmDeviceParameter dmxRdmDeviceParameter)
            {
                byte[] data = new byte[8];
                int i = 0;
                data[i++] = (byte)(dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest >> 8);
                data[i++] = (byte)dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest;
                data[i++] = (byte)(dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest >> 8);
                data[i++] = (byte)dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest;
                data[i++] = (byte)(dmxRdmDeviceParameter.CCTAttr.LogicCoolest >> 8);
                data[i++] = (byte)dmxRdmDeviceParameter.CCTAttr.LogicCoolest;
                data[i++] = (byte)(dmxRdmDeviceParameter.CCTAttr.LogicWarmest >> 8);
                data[i++] = (byte)dmxRdmDeviceParameter.CCTAttr.LogicWarmest;

                byte[] frame = BuildRdmFrame(dmxRdmDeviceParameter, SET_COMMAND, 0xE182, data, (byte)0xCC, 0x00);
                ReceiveAppPackage replyAppPkg = WriteParameter(frame, 0xE182, 110, 30, 1);
            }
            #endregion 写CCT
            #endregion 常规板
        }
    }
}

/*
 * Configures and reads LED drivers over a one-wire link. Each operation packs a one-byte command
 * code, an address byte and an optional payload with PackApplicationPackage, then exchanges it
 * through SendOrReceivePackage. A reply counts as good only when it is non-null and its AckCode is
 * 0. Read methods decode the reply payload, mostly single bytes and big-endian 16-bit fields, into
 * a shared OneWireDeviceParameter, and write methods encode those same fields back.
 * InitOneWireDeviceParameter fixes the call order: it sets 1200 baud, sniffs the device to learn
 * its channel count and device type, and then runs only the reads that apply to that type.
 * WriteAllParameter runs a queue of write actions and then sends a SYNC_WRITE_EE command, except
 * for six listed device types. The firmware-upgrade overrides switch baud rates, enter and leave
 * upgrade mode and stream content frames. Apart from AutoEnablePower, the only instance state is
 * the enablePower flag that sniffing toggles and keeps between calls.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Collections;
using System.Collections.Generic;

using SmartKeyTool.Resource;
using SmartKeyTool.Dimming;

namespace SmartKeyTool.ProtocolHandle
{
    public class OneWireProtocolImplement: AppProtocolImplement
    {
        #region 一线通指令
        /// <summary>
        /// Address byte used by every command that targets the driver as a whole. Per-channel
        /// commands (current, output set) use channel index + 1 instead, so channel 0 goes out as
        /// address 1.
        /// </summary>
        private const byte TRARGET_ADDRESS        = 0x00;
        /// <summary>
        /// Reply timeout in milliseconds for every normal command. Each normal command also passes
        /// a repeat count of 3 to SendOrReceivePackage. Upgrade calls use the timeout given by
        /// their caller instead.
        /// </summary>
        private const int NORMAL_CMD_TIMEOUT      = 1100;
        private const byte SNIFF_DRIVER_CMD       = 0x1B;
        private const byte CHANGE_BAUD_CMD        = 0xF3;
        private const byte VOLTAGE_ENABLE_CMD     = 0xF5;

        #region Download Cmd Type 降级指令
        /// <summary>
        /// Command code that CheckDownloadResonseCommand looks for in a download reply; when it
        /// appears, the first two payload bytes carry an error code and the download is aborted
        /// with an exception.
        /// </summary>
        private const byte WRITE_FIRMWARE_CONTENT_FAIL_CMD   = 0xBE;
        /// <summary>
        /// Number of attempts per channel in ReadOutputSet and WriteOutputSet. This loop sits on
        /// top of the repeat count of 3 already passed to SendOrReceivePackage.
        /// </summary>
        private const byte DEFAULT_RETRY_NUM                 = 3;
        #endregion

        #region Read Cmd Type
        private const byte READ_CURRENT_CMD                 = 0x16;
        private const byte READ_LEVEL_CMD                   = 0x17;
        private const byte READ_CURVE_CMD                   = 0x18;
        private const byte READ_MIN_LEVEL_CMD               = 0x19;
        private const byte READ_NTC_CMD                     = 0x1A;
        private const byte READ_ADDRESS_NUM_CMD             = 0x1E;
        private const byte READ_0_10_V_LIMIT_CMD            = 0x24;
        private const byte READ_DMX_ADDRESS_CMD             = 0x26;
        private const byte READ_WARM_AND_COLD_READ          = 0x28;
        private const byte READ_DRIVER_VERSION              = 0x20;
        private const byte READ_FAILURE_LEVEL               = 0xB3;
        private const byte READ_DRIVER_TYPE                 = 0xB9;    //补充指令
        private const byte READ_POWER_ON_LEVEL              = 0xC4;
        private const byte READ_INTENSITY_RADIO             = 0xD7;
        private const byte READ_LOGIC_WARM_AND_COLD_READ    = 0xD5;
        private const byte READ_WARM_AND_COLD_LEVEL_READ    = 0xD9;
        private const byte READ_MIN_LEVEL_NEW_CMD           = 0xDB;
        private const byte READ_FADE_TIME_CMD               = 0xDD;
        private const byte READ_POWER_OUTPUT_ENABLE         = 0xC6;
        private const byte READ_CIE_XY_TRIANGLE             = 0x91;
        private const byte READ_DMX_FADE_TIME               = 0xB5;
        private const byte READ_AUX_ENABLE                  = 0xC8;
        private const byte READ_DIM_TO_OFF                  = 0xCF;
        private const byte READ_OUTPUT_SET                  = 0x93;
        private const byte READ_DIM_TO_MIN                  = 0xCA;
        #endregion
        #region Write Cmd Type
        private const byte WRITE_CHANNEL_CURRENT            = 0x11;
        private const byte WRITE_DIMMING_VALUE              = 0x12;
        private const byte WRITE_DIMMING_CURVE              = 0x13;
        private const byte WRITE_MIN_LEVEL                  = 0x14;
        private const byte WRITE_NTC_TEMPERATURE            = 0x15;
        private const byte WRITE_ADDRESS_NUM_CMD            = 0x1F;
        private const byte WRITE_0_10V_VOLT_VALUE           = 0x21;
        private const byte WRITE_DMX_ADDRESS_CMD            = 0x25;
        private const byte WRITE_CCT_VALUE                  = 0x27;
        private const byte WRITE_FAILURE_LEVEL              = 0xB2;
        private const byte WRITE_DRIVER_TYPE                = 0xB8;
        private const byte WRITE_POWER_ON_LEVEL             = 0xC3;
        private const byte WRITE_CCT_LOGIC_VALUE            = 0xD4;
        private const byte WRITE_DIM_TO_WARM_LEVEL          = 0xD8;
        private const byte WRITE_INTENSITY_RADIO            = 0xD6;
        private const byte WRITE_MIN_LEVEL_NEW_CMD          = 0xDA;
        private const byte WRITE_FADE_TIME_CMD              = 0xDC;
        private const byte WRITE_POWER_OUTPUT_ENABLE        = 0xC5;
        private const byte WRITE_CIE_XY_TRIANGLE            = 0x90;
        private const byte WRITE_DMX_FADE_TIME              = 0xB4;
        private const byte WRITE_AUX_ENABLE                 = 0xC7;
        private const byte SYNC_WRITE_EE                    = 0xE0;
        private const byte WRITE_DIM_TO_OFF                 = 0xCE;
        private const byte WRITE_OUTPUT_SET                 = 0x92;
        private const byte WRITE_DIM_TO_MIN                 = 0xC9;
        #endregion

        #region Sprecial Download Cmd Type 升级指令
        private const byte ENTER_UPGRADE_MODE                = 0xBA;
        private const byte EXIT_UPGRADE_MODE                 = 0xBB;
        /// <summary>
        /// Same byte value as READ_DRIVER_TYPE (0xB9), so a captured frame with this code cannot be
        /// told apart by the command byte alone; it is sent only from SendDownloadFirmwareInfor.
        /// </summary>
        private const byte WRITE_FIRMWARE_INFO_CMD           = 0xB9;
        private const byte WRITE_FIRMWARE_CONTENT_CMD        = 0xBC;
        private const byte UPDATA_RESET                      = 0xBD;
        #endregion 
        #endregion
        #region CCT Channel Value
        /// <summary>
        /// Used only by WriteNTCTemperature, which lowers the room temperature by VALUE_10/VALUE_70
        /// of itself with integer arithmetic to derive the protection temperature.
        /// </summary>
        private const int VALUE_10             = 10;
        private const int VALUE_70             = 70;
        #endregion
        #region Auto Enable Voltage Power
        /// <summary>
        /// When true, SendSniffDriverCmd sets the supply voltage before sniffing and may flip it
        /// once to retry. When false, a failed sniff throws at once. The constructor sets it to
        /// true.
        /// </summary>
        public bool AutoEnablePower { get; set; }
        /// <summary>
        /// Voltage state last chosen by sniffing. It persists between SendSniffDriverCmd calls, so
        /// a later sniff starts with the state that last worked. It starts false, so the first
        /// sniff tries with voltage disabled.
        /// </summary>
        private bool enablePower = false;
        #endregion
        /// <summary>
        /// The frame handler goes to the base class, which provides PackApplicationPackage,
        /// SendOrReceivePackage and MacProtocolFrameHandler.
        /// </summary>
        public OneWireProtocolImplement(MacProtocolFrameImplement handle)
            :base(handle)
        {
            AutoEnablePower = true;
        }

        #region 设置Dimming CMD Type
        /// <summary>
        /// Sends a one-byte payload, 1 to enable and 0 to disable, and reports whether the driver
        /// acknowledged it. The callers in this class ignore the returned value, so a failed toggle
        /// is only seen through the next command's reply.
        /// </summary>
        public bool EnableVoltage(bool enable)
        {
            byte value = 0x00;
            if (enable)
            {
                value = 0x01;
            }
            else
            {
                value = 0x00;
            }
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)VOLTAGE_ENABLE_CMD, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the baud value as two bytes, high byte first. The reply is fetched but never
        /// checked, so this method neither throws nor reports when the driver does not answer.
        /// </summary>
        public void ChangeBaudRate(ushort baud)
        {
            // BitConverter follows host byte order; on a little-endian host value[1] is the high
            // byte. For example, 1200 = 0x04B0 becomes value = {0xB0, 0x04}, and the payload is
            // 0x04, 0xB0.
            byte[] value = BitConverter.GetBytes(baud);
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)CHANGE_BAUD_CMD, new byte[] { value[1], value[0] });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
        }

        /// <summary>
        /// Raw pass-through for callers that build their own address, command and payload. It
        /// returns the reply unchecked, including null, and leaves the AckCode test to the caller.
        /// </summary>
        public ReceiveAppPackage SendCommand(byte address, byte command, byte[] content)
        {
            byte[] pack = PackApplicationPackage(address, command, content);
            return SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
        }


        /// <summary>
        /// Identifies the driver and seeds the channel layout. It sets ChannleNumber and
        /// DeviceType, allocates MaxCurrent, Current and MinCurrent with one entry per channel, and
        /// fills in the max/min currents and DimmingCurve. Every per-channel read and write later
        /// depends on these arrays and this channel count, so this call must come before them, as
        /// InitOneWireDeviceParameter does.
        /// </summary>
        public void SendSniffDriverCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            // The payload is two zero bytes. The same packed frame is reused for the retry below,
            // so it is built once before any voltage change.
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)SNIFF_DRIVER_CMD, new byte[2]);
            // Re-applies the remembered voltage state before the first attempt. A fresh instance
            // therefore starts with voltage disabled, and later calls start with whatever state
            // last gave a good sniff.
            if (AutoEnablePower)
            {
                EnableVoltage(enablePower);
            }
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            // On a missing or rejected reply, with AutoEnablePower on, the method flips the
            // voltage once, waits 20 ms and retries. If the retry succeeds, the flipped state is
            // kept in enablePower for later sniffs.
            if (response == null || response.AckCode != 0x00)
            {
                if (!AutoEnablePower)
                    throw new CommunicationException("sniff communication exception");
                enablePower = !enablePower;
                EnableVoltage(enablePower);
                System.Threading.Thread.Sleep(20);
                response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    // Restores the flag after the second failure. No EnableVoltage is sent here,
                    // so the line may still be in the flipped state until the next sniff re-sends
                    // the restored value at its start.
                    enablePower = !enablePower;
                    throw new CommunicationException("sniff communication exception");
                }
            }
            // Payload layout read here: byte 0 is the channel count, byte 1 the device type, bytes
            // 2-3 the big-endian max current, byte 4 the dimming curve and, if present, bytes 7-8
            // the big-endian min current. Bytes 5 and 6 are not read.
            oneWireDeviceParameter.ChannleNumber = response.Package[0x00];
            oneWireDeviceParameter.DeviceType = response.Package[0x01];
            // A device flagged this way gets the voltage forced on after identification, and
            // enablePower is updated too. The next sniff therefore starts with voltage enabled.
            if (oneWireDeviceParameter.NeedEnableSmartKeyPower)
            {
                enablePower = true;
                EnableVoltage(enablePower);
                System.Threading.Thread.Sleep(20);
            }
            // One max-current value is shared by every channel. For example, bytes 0x03, 0xE8 give
            // 1000 for each channel. Current is allocated zero-filled and is only populated later
            // by ReadCurrentCmd.
            Int16 tmp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, 0x02));
            oneWireDeviceParameter.MaxCurrent = new int[oneWireDeviceParameter.ChannleNumber];
            oneWireDeviceParameter.Current = new int[oneWireDeviceParameter.ChannleNumber];
            for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
            {
                oneWireDeviceParameter.MaxCurrent[i] = tmp;
            }
            oneWireDeviceParameter.DimmingCurve = response.Package[0x04];
            // The min current defaults to 200 for every channel unless the reply is at least 9
            // bytes long. Shorter replies from older firmware therefore still produce a full
            // MinCurrent array.
            tmp = 200;
            if (response.Package.Length >= 9)
            {
                tmp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, 0x07));
            }
            oneWireDeviceParameter.MinCurrent = new int[oneWireDeviceParameter.ChannleNumber];
            for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
            {
                oneWireDeviceParameter.MinCurrent[i] = tmp;
            }
        }

        /// <summary>
        /// Converts the driver's 0-255 byte to a whole percentage with integer division, e.g. 128 *
        /// 100 / 255 = 50 and 255 gives 100. It creates CCTAttr on first use, so this read can run
        /// before any other CCT read.
        /// </summary>
        public void ReadIntensityRadio(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_INTENSITY_RADIO, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read intensity radio exception");
            }
            int Intensity = (response.Package[0x00] * 100) / 255;
            if (oneWireDeviceParameter.CCTAttr == null)
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            oneWireDeviceParameter.CCTAttr.IntensityRadio = Intensity;
        }

        /// <summary>
        /// A 4-byte reply is read as two level bytes followed by a big-endian CCT, e.g. 0x64, 0x32,
        /// 0x0F, 0xA0 gives levels {100, 50} and PowerOnCct 4000. Any other length is read entirely
        /// as levels and leaves PowerOnCct unchanged; an empty reply yields an empty array.
        /// </summary>
        public void ReadPowerOnLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_POWER_ON_LEVEL, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read power on level exception");
            }
            int temp = 2;
            if (response.Package.Length == 4)
            {
                temp = 2;
            }
            else
            {
                temp = response.Package.Length;
            }
            oneWireDeviceParameter.PowerOnLevel = new int[temp];
            for (int i = 0; i < temp; i++)
            {
                oneWireDeviceParameter.PowerOnLevel[i] = response.Package[i];
            }
            if (response.Package.Length == 4)
            {
                oneWireDeviceParameter.PowerOnCct = (response.Package[2] << 8) + response.Package[3];
            }
        }
        /// <summary>
        /// Only MAINS-model initialisation calls this, inside a try block, so either exception
        /// stops the remaining reads in that block.
        /// </summary>
        public void ReadFailureLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_FAILURE_LEVEL, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read failure level exception");
            }
            // At least 4 bytes are required before SetData parses the failure settings for the
            // current channel count. The settings object is created on first use.
            if (response.Package.Length < 4)
            {
                throw new MacReceiveFrameException("read System Failure level response error");
            }
            if (oneWireDeviceParameter.SystemFailureLevelSetting == null)
                oneWireDeviceParameter.SystemFailureLevelSetting = new SystemFailureLevel();
            oneWireDeviceParameter.SystemFailureLevelSetting.SetData(response.Package, oneWireDeviceParameter.ChannleNumber);
        }
        /// <summary>
        /// Reads a big-endian 16-bit address; bytes 0x01, 0x00 give 256. WriteDmxAddress sends the
        /// same layout, high byte first.
        /// </summary>
        public void ReadDMXAddress(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_DMX_ADDRESS_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read intensity radio exception");
            }
            Int16 tmp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, 0));
            oneWireDeviceParameter.DmxAddress = tmp;
        }

        /// <summary>
        /// Requires exactly 12 bytes: six big-endian 16-bit values in the order R x, R y, G x, G y,
        /// B x, B y. Any other length throws before any field is changed.
        /// </summary>
        public void ReadCIETriangle(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_CIE_XY_TRIANGLE, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read cie xy exception");
            }
            if (response.Package.Length != 12)
            {
                throw new CommunicationException("read cie xy exception wrong length");
            }
            // The round trip through short and back to UInt16 keeps all 16 bits, so coordinates
            // above 32767 arrive unchanged in CIE1931RGBAttr.
            Int16 Rx = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 0));
            Int16 Ry = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 2));
            Int16 Gx = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 4));
            Int16 Gy = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 6));
            Int16 Bx = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 8));
            Int16 By = IPAddress.NetworkToHostOrder((short)BitConverter.ToUInt16(response.Package, 10));
            oneWireDeviceParameter.CIE1931RValue = new CIE1931RGBAttr((UInt16)Rx, (UInt16)Ry);
            oneWireDeviceParameter.CIE1931GValue = new CIE1931RGBAttr((UInt16)Gx, (UInt16)Gy);
            oneWireDeviceParameter.CIE1931BValue = new CIE1931RGBAttr((UInt16)Bx, (UInt16)By);
        }

        /// <summary>
        /// A failed or rejected read does not throw; it marks the feature UnSupport, and
        /// WritePowerEnable then skips the write entirely. Otherwise a payload byte of 0 means
        /// Disable and any other value means Enable.
        /// </summary>
        public void ReadPowerEnable(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, READ_POWER_OUTPUT_ENABLE, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                oneWireDeviceParameter.PowerOutput = OneWireDeviceParameter.PowerOutputType.UnSupport;
            }
            else
            {
                if (response.Package[0] == 0)
                    oneWireDeviceParameter.PowerOutput = OneWireDeviceParameter.PowerOutputType.Disable;
                else
                    oneWireDeviceParameter.PowerOutput = OneWireDeviceParameter.PowerOutputType.Enable;
            }
        }

        /// <summary>
        /// Like ReadPowerEnable, a failed read maps to UnSupport instead of throwing. The byte
        /// meaning is the reverse of power output: 0 means Enable and anything else means Disable.
        /// WriteAuxEnable encodes it the same way.
        /// </summary>
        public void ReadAuxEnable(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, READ_AUX_ENABLE, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                oneWireDeviceParameter.AuxOutput = AuxOutputType.UnSupport;
            }
            else
            {
                if (response.Package[0] == 0)
                    oneWireDeviceParameter.AuxOutput = AuxOutputType.Enable;
                else
                    oneWireDeviceParameter.AuxOutput = AuxOutputType.Disable;
            }
        }
        /// <summary>
        /// A failed read stores -1 as the marker. WriteDmxFade only runs when SupportDmxFadeTime is
        /// set, and Convert.ToByte there throws OverflowException for -1 or any value above 255.
        /// </summary>
        public void ReadDmxFadeTime(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, READ_DMX_FADE_TIME, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                oneWireDeviceParameter.DmxFadeTime = -1;
            }
            else
            {
                oneWireDeviceParameter.DmxFadeTime = response.Package[0];
            }
        }
        /// <summary>
        /// Reads each channel with its own request at address i + 1, storing a big-endian 16-bit
        /// value into Current[i]. Current must already hold ChannleNumber entries, as
        /// SendSniffDriverCmd allocates it. The first failing channel throws and leaves later
        /// channels unread.
        /// </summary>
        public void ReadCurrentCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
            {
                byte[] pack = PackApplicationPackage((byte)(i + 1), (byte)READ_CURRENT_CMD, null);
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("read current communication exception");
                }
                Int16 temp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, 0x00));
                oneWireDeviceParameter.Current[i] = temp;
            }
        }

        /// <summary>
        /// The number of fade-time groups is taken from the reply length, one byte each. A
        /// zero-length reply sets FadeTime to null, which WriteFadeTimeCmd treats as nothing to
        /// write.
        /// </summary>
        public void ReadFadeTimeCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_FADE_TIME_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read current communication exception");
            }
            int group = response.Package.Length;
            if (group != 0x00)
            {
                oneWireDeviceParameter.FadeTime = new int[group];
                for (int i = 0; i < group; i++)
                {
                    oneWireDeviceParameter.FadeTime[i] = response.Package[i];
                }
            }
            else
            {
                oneWireDeviceParameter.FadeTime = null;
            }
        }

        /// <summary>
        /// Overwrites DimmingCurve as well as Level, from bytes 0 and 1. Calling it after
        /// ReadCurveCmd replaces that curve value.
        /// </summary>
        public void ReadLevelCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_LEVEL_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read level communication exception");
            }
            oneWireDeviceParameter.DimmingCurve = (int)response.Package[0];
            oneWireDeviceParameter.Level = (int)response.Package[1];
        }

        /// <summary>
        /// Reads a 16-bit level, high byte first; 0x01, 0x2C gives 300. This is the wide form used
        /// by the three-CCT device types, and WriteMinLevelNewCmd writes it back in the same
        /// layout.
        /// </summary>
        public void ReadMinLevelNewCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_MIN_LEVEL_NEW_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read min level communication exception");
            }
            oneWireDeviceParameter.MinLevel = (int)response.Package[0];
            oneWireDeviceParameter.MinLevel <<= 0x08;
            oneWireDeviceParameter.MinLevel |= (int)response.Package[1];
        }

        /// <summary>
        /// Reads the one-byte form used by most device types. Whichever of this and
        /// ReadMinLevelNewCmd runs last determines MinLevel.
        /// </summary>
        public void ReadMinLevelCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_MIN_LEVEL_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read min level communication exception");
            }
            oneWireDeviceParameter.MinLevel = (int)response.Package[0];
        }

        public void ReadCurveCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_CURVE_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read level communication exception");
            }
            oneWireDeviceParameter.DimmingCurve = (int)response.Package[0];
        }

        /// <summary>
        /// Stores the raw byte. WriteNTCTemperature later casts NTCValue back to a byte, so values
        /// above 255 would not survive a round trip.
        /// </summary>
        public void ReadNTCCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_NTC_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read NTC communication exception");
            }
            oneWireDeviceParameter.NTCValue = (int)response.Package[0];
        }

        /// <summary>
        /// Sends the same command byte as ReadAddressNumCmd but reads the reply as a 1-based driver
        /// type. Only 1 to 3 are accepted and stored as 0 to 2, e.g. 2 becomes 1; anything else,
        /// including 0, throws ArgumentException.
        /// </summary>
        public void ReadDaliDriverType(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_ADDRESS_NUM_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read dali driver type exception");
            }
            if (response.Package[0] <= 0x03 && response.Package[0] > 0x00)
            {
                oneWireDeviceParameter.DriverType = response.Package[0] - 1;
            }
            else
            {
                throw new ArgumentException("Dali driver type wrong");
            }
        } 

        /// <summary>
        /// Byte 0 is saved as OldDeviceType, and WriteDriverType sends it back unchanged for most
        /// types. Byte 1 is the driver index, which is 1-based for the three-CCT and RGBAW on/off
        /// types and 0-based otherwise. An index outside DriverCollection leaves DriverType at 0.
        /// </summary>
        public void ReadDriverType(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_DRIVER_TYPE, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read driver type exception");
            }
            // DriverCollection must be non-null before this runs. Its length bounds the accepted
            // index: with 4 entries, a 1-based byte must be 1-4 and a 0-based byte 0-3.
            int driverMapSize = oneWireDeviceParameter.DriverCollection.Length;
            // DriverType is reset only after a good reply. If the request fails and throws,
            // DriverType and OldDeviceType keep their earlier values, which matters because
            // initialisation swallows that exception.
            oneWireDeviceParameter.DriverType = 0;
            oneWireDeviceParameter.OldDeviceType = response.Package[0];
            if(oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_SOLO
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_DUAL
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_BLE)
            {
                // For a 1-based device, a byte of 3 becomes DriverType 2. In the final else branch
                // the same byte 3 is stored as 3.
                if (response.Package[1] <= driverMapSize && response.Package[1] > 0x00)
                {
                    oneWireDeviceParameter.DriverType = response.Package[1] - 1;
                }
            }
            else if(oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.RGBAW_OR_ON_OFF_CCT_MODEL)
            {
                if (response.Package[1] <= driverMapSize && response.Package[1] > 0x00)
                {
                    oneWireDeviceParameter.DriverType = response.Package[1] - 1;
                }
            }
            else
            {
                if ((response.Package[1] < driverMapSize) && response.Package[1] >= 0x00)
                {
                    oneWireDeviceParameter.DriverType = (int)response.Package[1];
                }
            }
        }

        /// <summary>
        /// The version string is "major.minor" with the minor padded to two digits; bytes 3, 10
        /// give "3.10". A 4-byte reply with a nonzero third byte shows two versions, e.g. 3, 5, 2,
        /// 1 gives "3.05  2.01". ReadDimToOff is only called in InitOneWireDeviceParameter after
        /// this sets HaveDimToOff.
        /// </summary>
        public void ReadVersion(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_DRIVER_VERSION, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read NTC communication exception");
            }
            // ToInt16 needs at least two bytes, so a shorter reply throws ArgumentException here
            // before any field is written.
            Int16 tmp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, 0x00));
            // On this two-version path HaveDimToOff is not touched and keeps whatever value it had
            // before.
            if (response.Package.Length == 0x04 && response.Package[0x02] != 0x00)
            {
                oneWireDeviceParameter.FirmwareVersionString = response.Package[0x00].ToString() + "." + response.Package[0x01].ToString("D2") + "  "
                    + response.Package[0x02].ToString() + "." + response.Package[0x03].ToString("D2");
            }
            else
            {
                oneWireDeviceParameter.FirmwareVersionString = response.Package[0x00].ToString() + "." + response.Package[0x01].ToString("D2");
                //Dim to Off is supported from firmware version 3.10 on
                if (response.Package[0x00] == 0x03 && response.Package[0x01] >= 0x0A)
                {
                    oneWireDeviceParameter.HaveDimToOff = true;
                }
                else
                {
                    oneWireDeviceParameter.HaveDimToOff = false;
                }
            }
            // The raw reply bytes are kept as well, so callers can compare the exact version bytes
            // instead of parsing the formatted string.
            oneWireDeviceParameter.FirmwareVersion = new byte[response.Package.Length];
            Array.Copy(response.Package, 0, oneWireDeviceParameter.FirmwareVersion, 0, response.Package.Length);
        }

        public void ReadDimToOff(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_DIM_TO_OFF, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read NTC communication exception");
            }
            oneWireDeviceParameter.DimToOff = response.Package[0];
        }

        /// <summary>
        /// Reads one setting byte per channel at address i + 1, with up to DEFAULT_RETRY_NUM
        /// attempts each. With zero channels OutputSet is left untouched.
        /// </summary>
        public void ReadOutputSet(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.ChannleNumber > 0x00)
            {
                oneWireDeviceParameter.OutputSet = new byte[oneWireDeviceParameter.ChannleNumber];
                for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
                {
                    int retry = 0;
                    // retry is declared outside the loop so the check below can tell whether every
                    // attempt failed. A break leaves it below DEFAULT_RETRY_NUM.
                    for (retry = 0; retry < DEFAULT_RETRY_NUM; retry++)
                    {
                        byte[] pack = PackApplicationPackage((byte)(i + 1), (byte)READ_OUTPUT_SET, null);
                        ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                        if (response == null || response.AckCode != 0x00)
                        {
                            continue;
                        }
                        else
                        {
                            // Masking with 0xF7 clears bit 3 of the reported byte. For example,
                            // 0x0F is stored as 0x07, so that bit is also never sent back by
                            // WriteOutputSet.
                            oneWireDeviceParameter.OutputSet[i] = (byte)(response.Package[0] & 0xF7);
                            break;
                        }
                    }
                    // One channel failing all attempts discards every value read so far by setting
                    // OutputSet to null. WriteOutputSet then does nothing, so the array is never
                    // left half filled.
                    if (retry >= DEFAULT_RETRY_NUM)
                    {
                        oneWireDeviceParameter.OutputSet = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the raw byte of the same command ReadDaliDriverType uses; no range check is
        /// applied here.
        /// </summary>
        public void ReadAddressNumCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_ADDRESS_NUM_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read NTC communication exception");
            }
            oneWireDeviceParameter.AddressNumber = (int)response.Package[0];
        }

        /// <summary>
        /// Reads the lower and upper ADC limits as big-endian 16-bit values. The turn-off voltage
        /// is read only when the reply has at least 6 bytes, otherwise that field keeps its
        /// previous value. Write0_10VVoltageLimit chooses between 4 and 6 bytes from
        /// SupportTurnOffVoltage, not from what was read.
        /// </summary>
        public void Read0To10VLimitValueCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_0_10_V_LIMIT_CMD, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("read 0-10V Limit Value Error exception");
            }
            int offset = 0;
            oneWireDeviceParameter.LowerVoltageADCLimit = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            offset += 2;
            oneWireDeviceParameter.UpperVoltageADCLimit = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            if (response.Package.Length >= 6)
            {
                offset += 2;
                oneWireDeviceParameter.TurnOffVoltageValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            }
        }
        /// <summary>
        /// The reply holds the coolest value first and then the warmest, both big-endian 16-bit. On
        /// failure any existing CCTAttr gets -1 for both before the exception. WritePhysicalCCT
        /// rejects negative values, so a failed read also blocks a later write of stale data.
        /// </summary>
        public void ReadPhyWarmestAndPhyCoolest(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_WARM_AND_COLD_READ, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                if (oneWireDeviceParameter.CCTAttr != null)
                {
                    oneWireDeviceParameter.CCTAttr.PhysicalCoolest = -1;
                    oneWireDeviceParameter.CCTAttr.PhysicalWarmest = -1;
                }
                throw new CommunicationException("read Phy warmest and coolest value error exception");
            }
            int offset = 0;
            Int16 temp1 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            offset += 2;
            Int16 temp2 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            if (oneWireDeviceParameter.CCTAttr == null)
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            // CCTAttr is created only on success. If it did not exist, a failed read leaves it
            // null, and WritePhysicalCCT then throws "Physical CCT Value is null".
            oneWireDeviceParameter.CCTAttr.PhysicalCoolest = temp1;
            oneWireDeviceParameter.CCTAttr.PhysicalWarmest = temp2;
        }
        /// <summary>
        /// Same layout and -1 failure marking as the physical read, coolest first. WriteLogicCCT
        /// checks for those negative markers.
        /// </summary>
        public void ReadLogicWarmestAndLogicCoolest(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_LOGIC_WARM_AND_COLD_READ, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                if (oneWireDeviceParameter.CCTAttr != null)
                {
                    oneWireDeviceParameter.CCTAttr.LogicCoolest = -1;
                    oneWireDeviceParameter.CCTAttr.LogicWarmest = -1;
                }
                throw new CommunicationException("read Logic warmest and coolest value error exception");
            }
            int offset = 0;
            Int16 temp1 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            offset += 2;
            Int16 temp2 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(response.Package, offset));
            if (oneWireDeviceParameter.CCTAttr == null)
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            oneWireDeviceParameter.CCTAttr.LogicCoolest = temp1;
            oneWireDeviceParameter.CCTAttr.LogicWarmest = temp2;
        }
        /// <summary>
        /// Unlike the two CCT reads, the order here is warmest level first and coolest second, each
        /// as a big-endian 16-bit value. For example, 0x00, 0x64, 0x00, 0xC8 gives WarmestLevel 100
        /// and CoolestLevel 200. WriteDimToWarmLevel sends the same order.
        /// </summary>
        public void ReadWarmestAndCoolestLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_WARM_AND_COLD_LEVEL_READ, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                if (oneWireDeviceParameter.CCTAttr != null)
                {
                    oneWireDeviceParameter.CCTAttr.WarmestLevel = -1;
                    oneWireDeviceParameter.CCTAttr.CoolestLevel = -1;
                }
                throw new CommunicationException("read Logic warmest and coolest level error exception");
            }
            if (oneWireDeviceParameter.CCTAttr == null)
                oneWireDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            oneWireDeviceParameter.CCTAttr.WarmestLevel = (int)response.Package[0];
            oneWireDeviceParameter.CCTAttr.WarmestLevel <<= 0x08;
            oneWireDeviceParameter.CCTAttr.WarmestLevel |= (int)response.Package[1];
            oneWireDeviceParameter.CCTAttr.CoolestLevel = (int)response.Package[2];
            oneWireDeviceParameter.CCTAttr.CoolestLevel <<= 0x08;
            oneWireDeviceParameter.CCTAttr.CoolestLevel |= (int)response.Package[3];
        }

        /// <summary>
        /// A failed read maps to UnSupport instead of throwing, and WriteDimToMin then skips the
        /// write. A byte of 0 means Disable and any other value means Enable.
        /// </summary>
        public void ReadDimToMin(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)READ_DIM_TO_MIN, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                oneWireDeviceParameter.DimmingToMin = DimToMinType.UnSupport;
            }
            else
            {
                if (response.Package[0] == 0)
                    oneWireDeviceParameter.DimmingToMin = DimToMinType.Disable;
                else
                    oneWireDeviceParameter.DimmingToMin = DimToMinType.Enable;
            }
        }
        #endregion
        #region Set Value Method
        /// <summary>
        /// channel is 0-based and goes out as address channel + 1. Only the upper bound is checked;
        /// a negative channel fails on the Current array index instead.
        /// </summary>
        public void WriteChannelCurrent(OneWireDeviceParameter oneWireDeviceParameter, int channel)
        {
            if (channel >= oneWireDeviceParameter.ChannleNumber)
            {
                throw new ArgumentException("Wrong Channel Number " + channel.ToString());
            }
            // The current is cast to short and sent high byte first, so 1000 goes out as 0x03,
            // 0xE8. Values above 32767 do not survive the cast unchanged.
            byte[] value = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)oneWireDeviceParameter.Current[channel]));
            byte[] pack = PackApplicationPackage((byte)(channel + 1), (byte)WRITE_CHANNEL_CURRENT, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Channel Current Exception");
            }
        }

        /// <summary>
        /// Packs the three primaries into a 12-byte payload in the order ReadCIETriangle decodes: R
        /// x, R y, G x, G y, B x, B y. The bytes of each coordinate come from CIE1931RGBAttr's
        /// helpers. All three CIE values must be non-null.
        /// </summary>
        public void WriteCIETriangle(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] rU = oneWireDeviceParameter.CIE1931RValue.GetUShortArrayValueFromXCoordinate();
            byte[] rV = oneWireDeviceParameter.CIE1931RValue.GetUShortArrayValueFromYCoordinate();
            byte[] gU = oneWireDeviceParameter.CIE1931GValue.GetUShortArrayValueFromXCoordinate();
            byte[] gV = oneWireDeviceParameter.CIE1931GValue.GetUShortArrayValueFromYCoordinate();
            byte[] bU = oneWireDeviceParameter.CIE1931BValue.GetUShortArrayValueFromXCoordinate();
            byte[] bV = oneWireDeviceParameter.CIE1931BValue.GetUShortArrayValueFromYCoordinate();
            // Each coordinate occupies a 2-byte slot at offsets 0, 2, 4, 6, 8 and 10. A helper
            // array longer than 2 bytes would overwrite the next slot, or run past the end for the
            // last one.
            byte[] value = new byte[12];
            Array.Copy(rU, 0, value, 0, rU.Length);
            Array.Copy(rV, 0, value, 2, rV.Length);
            Array.Copy(gU, 0, value, 4, gU.Length);
            Array.Copy(gV, 0, value, 6, gV.Length);
            Array.Copy(bU, 0, value, 8, bU.Length);
            Array.Copy(bV, 0, value, 0x0A, bV.Length);
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_CIE_XY_TRIANGLE, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write CIE XY Triangle Exception");
            }
        }

        /// <summary>
        /// Writes channels in order and stops at the first channel that throws. Channels before it
        /// have already been changed on the driver.
        /// </summary>
        public void WriteAllChannelCurrent(OneWireDeviceParameter oneWireDeviceParameter)
        {
            for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
            {
                WriteChannelCurrent(oneWireDeviceParameter, i);
            }
        }

        /// <summary>
        /// Converts a percentage to the driver's 0-255 scale with rounding: 50 * 255 / 100 = 127.5,
        /// plus 0.5 gives 128, which ReadIntensityRadio turns back into 50. Values above 100 are
        /// clamped to 100 and the clamped value is stored back. CCTAttr must already exist; this
        /// method does not create it.
        /// </summary>
        public void WriteIntensityRadio(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.CCTAttr.IntensityRadio > 100)
            {
                oneWireDeviceParameter.CCTAttr.IntensityRadio = 100;
            }
            double value = oneWireDeviceParameter.CCTAttr.IntensityRadio;
            value = value * 255 / 100;
            value += 0.5;
            if (value > 255)
                value = 255;
            // A negative percentage ends at or below zero and throws, e.g. -1 gives -2.05. A
            // percentage of 0 gives 0.5, which passes and is sent as byte 0.
            if (value > 255 || value <= 0)
            {
                throw new ArgumentException("Invalid Radio Parameter");
            }

            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_INTENSITY_RADIO, new byte[] { (byte)value });

            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write intensity radio Exception");
            }
        }
        /// <summary>
        /// UnSupport, as set by a failed ReadPowerEnable, skips the write without contacting the
        /// driver. Otherwise Disable sends 0 and Enable sends 1.
        /// </summary>
        public void WritePowerEnable(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.PowerOutput == OneWireDeviceParameter.PowerOutputType.UnSupport)
                return;
            byte value = 0x00;
            if (oneWireDeviceParameter.PowerOutput == OneWireDeviceParameter.PowerOutputType.Disable)
                value = 0x00;
            else
                value = 0x01;
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_POWER_OUTPUT_ENABLE, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write power output enable  Exception");
            }
        }
        /// <summary>
        /// The DMX fade time is sent as a single byte.
        /// </summary>
        public void WriteDmxFade(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (!oneWireDeviceParameter.SupportDmxFadeTime)
                return;
            byte value = Convert.ToByte(oneWireDeviceParameter.DmxFadeTime);
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, WRITE_DMX_FADE_TIME, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write dmx fade time  Exception");
            }
        }
        /// <summary>
        /// The unchecked cast keeps only the low byte of DimToOff, so ReadDimToOff's byte value
        /// round-trips unchanged.
        /// </summary>
        public void WriteDimToOff(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DIM_TO_OFF, new byte[] { unchecked((byte)oneWireDeviceParameter.DimToOff) });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write power output enable  Exception");
            }
        }

        /// <summary>
        /// Writes each channel's setting at address i + 1 with up to DEFAULT_RETRY_NUM attempts.
        /// The write only happens with at least 2 channels and at least 2 stored entries. OutputSet
        /// must hold at least ChannleNumber entries, or indexing throws partway through.
        /// </summary>
        public void WriteOutputSet(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.ChannleNumber >= 2)
            {
                if ((oneWireDeviceParameter.OutputSet == null) || (oneWireDeviceParameter.OutputSet.Count() < 2))
                {
                    return;
                }
                for (int i = 0; i < oneWireDeviceParameter.ChannleNumber; i++)
                {
                    int retry = 0;
                    for (retry = 0; retry < DEFAULT_RETRY_NUM; retry++)
                    {
                        byte[] pack = PackApplicationPackage((byte)(i + 1), (byte)WRITE_OUTPUT_SET,
                            new byte[] { unchecked(oneWireDeviceParameter.OutputSet[i]) });
                        ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                        if (response == null || response.AckCode != 0x00)
                        {
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Three failed attempts on one channel throw at once. Channels already written
                    // keep their new settings on the driver.
                    if (retry >= DEFAULT_RETRY_NUM)
                    {
                        throw new CommunicationException("Write power output enable  Exception");
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the inverted aux flag that ReadAuxEnable decodes: Enable sends 0 and Disable
        /// sends 1. UnSupport skips the write.
        /// </summary>
        public void WriteAuxEnable(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.AuxOutput == AuxOutputType.UnSupport)
                return;
            byte value = 0x00;
            if (oneWireDeviceParameter.AuxOutput == AuxOutputType.Enable)
                value = 0x00;
            else
                value = 0x01;
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, WRITE_AUX_ENABLE, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write power output enable  Exception");
            }
        }

        /// <summary>
        /// The byte cast keeps only the low 8 bits of DimmingCurve.
        /// </summary>
        public void WriteDimmingCurve(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte value = (byte)oneWireDeviceParameter.DimmingCurve;
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DIMMING_CURVE, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }
        /// <summary>
        /// Writes the driver index in the form ReadDriverType or ReadDaliDriverType read it.
        /// SM_PRO_CCT_DALI uses the address-number command with a 1-based value. The dual-DC types
        /// send a fixed first byte of 0x20 with a 1-based value. RGBAW on/off and three-CCT BLE
        /// send OldDeviceType with a 1-based value. All other types send OldDeviceType with the
        /// 0-based index.
        /// </summary>
        public void WriteDriverType(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte value = (byte)oneWireDeviceParameter.DimmingCurve;
            //driverCollection长度为1时, 不可以编辑driver type
            if (oneWireDeviceParameter.DriverCollection.Length <= 1)
                return;
            // DriverType 0 goes out as 1 here, matching ReadDaliDriverType, which subtracts 1 from
            // the 1-3 reply.
            if (oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.SM_PRO_CCT_DALI)
            {
                int DriverType = oneWireDeviceParameter.DriverType + 1;
                byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_ADDRESS_NUM_CMD, new byte[] { (byte)DriverType });
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("Write drive type Exception");
                }
            }
            else if (oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_DUAL
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_SOLO)
            {
                // Unlike the two branches after it, the first payload byte is the constant 0x20,
                // not the stored OldDeviceType.
                int DriverType = oneWireDeviceParameter.DriverType + 1;
                byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DRIVER_TYPE,
                    new byte[] { 0x20, (byte)DriverType });
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("Write drive type Exception");
                }
            }
            else if(oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.RGBAW_OR_ON_OFF_CCT_MODEL
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_BLE)
            {
                int DriverType = oneWireDeviceParameter.DriverType + 1;
                byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DRIVER_TYPE,
                    new byte[] { (byte)oneWireDeviceParameter.OldDeviceType, (byte)DriverType });
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("Write drive type Exception");
                }
            }
            else
            {
                // No + 1 here: these types reported a 0-based index in ReadDriverType, so the
                // stored value is sent back as is.
                int DriverType = oneWireDeviceParameter.DriverType;
                byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DRIVER_TYPE,
                    new byte[] { (byte)oneWireDeviceParameter.OldDeviceType, (byte)DriverType });
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("Write drive type Exception");
                }
            }
        }

        /// <summary>
        /// The three-CCT types use the 16-bit command. Every other type sends only the low byte of
        /// MinLevel, so 300 would go out as 44. The address byte becomes 0x01 when DriverTypeStr is
        /// non-empty and contains none of SOLO, DUAL or DT8, compared case-insensitively through
        /// ToUpper.
        /// </summary>
        public void WriteMinLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_SOLO
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_DUAL
                || oneWireDeviceParameter.DeviceType == (byte)DeviceCollection.DeviceType.THREE_CCT_BLE)
            {
                WriteMinLevelNewCmd(oneWireDeviceParameter);
            }
            else
            {
                byte addressType = 0x00;

                // A null or empty DriverTypeStr keeps address 0x00, the same address
                // TRARGET_ADDRESS uses.
                if (!String.IsNullOrEmpty(oneWireDeviceParameter.DriverTypeStr))
                {
                    string curDriverTypeStr = oneWireDeviceParameter.DriverTypeStr.ToUpper();
                    if (!((curDriverTypeStr.Contains("SOLO")) || (curDriverTypeStr.Contains("DUAL")) || (curDriverTypeStr.Contains("DT8"))))
                    {
                        addressType = 0x01;
                    }
                }

                byte value1 = unchecked((byte)oneWireDeviceParameter.MinLevel);
                byte[] pack = PackApplicationPackage(addressType, (byte)WRITE_MIN_LEVEL, new byte[] { value1 });
                ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                if (response == null || response.AckCode != 0x00)
                {
                    throw new CommunicationException("Write Min Level Exception");
                }
            }

        }
        /// <summary>
        /// Sends the address high byte first, matching ReadDMXAddress; 256 goes out as 0x01, 0x00.
        /// </summary>
        public void WriteDmxAddress(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] value = new byte[] { (byte)(oneWireDeviceParameter.DmxAddress >> 0x08), unchecked((byte)oneWireDeviceParameter.DmxAddress) };
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DMX_ADDRESS_CMD, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write dmx Address Exception");
            }
        }

        /// <summary>
        /// Sends an empty payload. WriteAllParameter calls it last, after every queued write, for
        /// all device types except the six it returns early for.
        /// </summary>
        public void WriteSyncEE(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)SYNC_WRITE_EE, null);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("SYNC EE Exception");
            }
        }
        
        /// <summary>
        /// Splits MinLevel into high and low bytes; 300 becomes 0x01, 0x2C, the layout
        /// ReadMinLevelNewCmd decodes.
        /// </summary>
        public void WriteMinLevelNewCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            int minLevel = oneWireDeviceParameter.MinLevel;
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_MIN_LEVEL_NEW_CMD, new byte[] { unchecked((byte)(minLevel >> 8)), unchecked((byte)minLevel) });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Min Level Exception");
            }
        }
        /// <summary>
        /// Always appends a two-byte CCT after the level bytes. Two levels and PowerOnCct 4000 give
        /// 0x64, 0x32, 0x0F, 0xA0 for levels {100, 50}, matching the 4-byte form ReadPowerOnLevel
        /// parses. PowerOnLevel must be non-null.
        /// </summary>
        public void WritePowerOnLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            int length = oneWireDeviceParameter.PowerOnLevel.Length;
            byte[] value = new byte[length + 2];
            for (int i = 0; i < length; i++)
            {
                value[i] = unchecked((byte)oneWireDeviceParameter.PowerOnLevel[i]);
            }
            // The post-increment moves length past each CCT byte so the two bytes fill the last
            // two slots of the buffer sized length + 2.
            value[length ++] = unchecked((byte)(oneWireDeviceParameter.PowerOnCct >> 8));
            value[length ++] = unchecked((byte)(oneWireDeviceParameter.PowerOnCct));
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_POWER_ON_LEVEL, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Power On Level Exception");
            }
        }
        /// <summary>
        /// Nothing is sent while no failure settings exist, e.g. when ReadFailureLevel never
        /// succeeded. The buffer size counts Action as Level.Length bytes, so Action and Level must
        /// have the same length: a longer Action overruns the buffer, and a shorter one leaves zero
        /// bytes at the end.
        /// </summary>
        public void WriteFailureLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.SystemFailureLevelSetting == null)
                return;
            int i;
            int length = oneWireDeviceParameter.SystemFailureLevelSetting.Level.Length;
            // The buffer holds what the loops below fill: Action, Level, the two-byte wait time
            // and two bytes per Cct, in that order.
            byte[] value = new byte[length * 2 + 2 + oneWireDeviceParameter.SystemFailureLevelSetting.Cct.Length * 2];
            // Worked size: 2 levels and 1 CCT give 2 * 2 + 2 + 1 * 2 = 8 bytes. These are two
            // Action bytes, two Level bytes, the wait time high and low, then the CCT high and
            // low.
            int index = 0;
            for (i = 0; i < oneWireDeviceParameter.SystemFailureLevelSetting.Action.Length; i++)
            {
                value[index++] = unchecked((byte)oneWireDeviceParameter.SystemFailureLevelSetting.Action[i]);
            }
            for (i = 0; i < oneWireDeviceParameter.SystemFailureLevelSetting.Level.Length; i++)
            {
                value[index++] = unchecked((byte)oneWireDeviceParameter.SystemFailureLevelSetting.Level[i]);
            }
            value[index++] = unchecked((byte)(oneWireDeviceParameter.SystemFailureLevelSetting.WaitTime >> 8));
            value[index++] = unchecked((byte)(oneWireDeviceParameter.SystemFailureLevelSetting.WaitTime));
            for (i = 0; i < oneWireDeviceParameter.SystemFailureLevelSetting.Cct.Length; i++)
            {
                value[index++] = unchecked((byte)(oneWireDeviceParameter.SystemFailureLevelSetting.Cct[i] >> 8));
                value[index++] = unchecked((byte)(oneWireDeviceParameter.SystemFailureLevelSetting.Cct[i]));
            }

            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_FAILURE_LEVEL, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write failure Level Exception");
            }
        }

        /// <summary>
        /// Only FadeTime arrays of length 1 or 2 are written; each entry is truncated to its low
        /// byte. A null array or any other length returns without sending anything and without an
        /// error.
        /// </summary>
        public void WriteFadeTimeCmd(OneWireDeviceParameter oneWireDeviceParameter)
        {
            int minLevel = oneWireDeviceParameter.MinLevel;
            if (oneWireDeviceParameter.FadeTime != null)
            {
                if (oneWireDeviceParameter.FadeTime.Length == 2)
                {
                    byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_FADE_TIME_CMD, new byte[] { unchecked((byte)oneWireDeviceParameter.FadeTime[0]), unchecked((byte)(oneWireDeviceParameter.FadeTime[1])) });
                    ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                    if (response == null || response.AckCode != 0x00)
                    {
                        throw new CommunicationException("Write fade Exception");
                    }
                }
                else if (oneWireDeviceParameter.FadeTime.Length == 1)
                {
                    byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_FADE_TIME_CMD, new byte[] { unchecked((byte)(oneWireDeviceParameter.FadeTime[0])) });
                    ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
                    if (response == null || response.AckCode != 0x00)
                    {
                        throw new CommunicationException("Write fade Exception");
                    }
                }
            }
        }

        
        /// <summary>
        /// Sends coolest then warmest, each high byte first, the order ReadPhyWarmestAndPhyCoolest
        /// decodes. Values marked -1 by a failed read are rejected before anything is sent.
        /// </summary>
        public void WritePhysicalCCT(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] value = new byte[4];
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                throw new ArgumentException("Physical CCT Value is null");
            }
            if (oneWireDeviceParameter.CCTAttr.PhysicalWarmest < 0 || oneWireDeviceParameter.CCTAttr.PhysicalCoolest < 0)
            {
                throw new ArgumentException("Physical CCT Value is Wrong");
            }
            // For example, coolest 6500 = 0x1964 and warmest 2700 = 0x0A8C give the payload 0x19,
            // 0x64, 0x0A, 0x8C.
            value[0] = (byte)(oneWireDeviceParameter.CCTAttr.PhysicalCoolest >> 8);
            value[1] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.PhysicalCoolest));
            value[2] = (byte)(oneWireDeviceParameter.CCTAttr.PhysicalWarmest >> 8);
            value[3] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.PhysicalWarmest));
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_CCT_VALUE, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Physical Exception");
            }
        }
        
        /// <summary>
        /// Same 4-byte layout and negative-value check as WritePhysicalCCT, but taken from the
        /// logic limits and sent with the logic CCT command.
        /// </summary>
        public void WriteLogicCCT(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] value = new byte[4];
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                throw new ArgumentException("Logical CCT Value is null");
            }
            if (oneWireDeviceParameter.CCTAttr.LogicWarmest < 0 || oneWireDeviceParameter.CCTAttr.LogicCoolest < 0)
            {
                throw new ArgumentException("Logical CCT Value is Wrong");
            }
            value[0] = (byte)(oneWireDeviceParameter.CCTAttr.LogicCoolest >> 8);
            value[1] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.LogicCoolest));
            value[2] = (byte)(oneWireDeviceParameter.CCTAttr.LogicWarmest >> 8);
            value[3] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.LogicWarmest));
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_CCT_LOGIC_VALUE, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Loical CCT Value Exception");
            }
        }
        /// <summary>
        /// Sends warmest level then coolest level, each high byte first, matching
        /// ReadWarmestAndCoolestLevel. This is the opposite order from the two CCT writes above it.
        /// </summary>
        public void WriteDimToWarmLevel(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] value = new byte[4];
            if (oneWireDeviceParameter.CCTAttr == null)
            {
                throw new ArgumentException("Logical Dim to Warm Level is null");
            }
            if (oneWireDeviceParameter.CCTAttr.WarmestLevel < 0 || oneWireDeviceParameter.CCTAttr.CoolestLevel < 0)
            {
                throw new ArgumentException("Logical Dim to Warm Value is Wrong");
            }
            value[0] = (byte)(oneWireDeviceParameter.CCTAttr.WarmestLevel >> 8);
            value[1] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.WarmestLevel));
            value[2] = (byte)(oneWireDeviceParameter.CCTAttr.CoolestLevel >> 8);
            value[3] = unchecked((byte)(oneWireDeviceParameter.CCTAttr.CoolestLevel));
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DIM_TO_WARM_LEVEL, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write Dim to Warm Value Exception");
            }
        }
        
        /// <summary>
        /// The payload is the room temperature byte, then the scaled map value for a lower
        /// protection temperature, then the scaled map value for the room temperature. Both map
        /// values come from DimmingValue.GetNtcVMapByT divided by 4 and cast to a byte.
        /// </summary>
        public void WriteNTCTemperature(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte roomTemperature = (byte)oneWireDeviceParameter.NTCValue;
            byte[] value = new byte[3];
            value[0] = roomTemperature;
            byte roomTemperatureVmap = (byte)(DimmingValue.GetNtcVMapByT(roomTemperature) / 4);
            // Integer arithmetic lowers the temperature by one seventh, rounded down: 70 gives 70
            // - 700 / 70 = 60, and 45 gives 45 - 450 / 70 = 39.
            int protectedTemperature =  roomTemperature - VALUE_10 * roomTemperature / VALUE_70;
            byte protectedTemperatureVmap = (byte)(DimmingValue.GetNtcVMapByT(protectedTemperature) / 4);
            value[1] = protectedTemperatureVmap;
            value[2] = roomTemperatureVmap;
            
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_NTC_TEMPERATURE, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write NTC Temperature Exception");
            }
        }

        /// <summary>
        /// Sends 4 bytes (lower then upper ADC limit) or 6 bytes with the turn-off voltage
        /// appended, each big-endian 16-bit. SupportTurnOffVoltage picks the size and should match
        /// the layout the device returned to Read0To10VLimitValueCmd.
        /// </summary>
        public void Write0_10VVoltageLimit(OneWireDeviceParameter oneWireDeviceParameter)
        {
            byte[] value = null;
            int index = 0;
            if (oneWireDeviceParameter.SupportTurnOffVoltage)
            {
                value = new byte[6];
            }
            else
            {
                value = new byte[4];
            }
            // HostToNetworkOrder makes the bytes big-endian on any host, so temp[0] is always the
            // high byte. For example, 1000 gives 0x03, 0xE8.
            byte[] temp = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)oneWireDeviceParameter.LowerVoltageADCLimit));
            value[index++] = temp[0];
            value[index++] = temp[1];
            byte[] temp1 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)oneWireDeviceParameter.UpperVoltageADCLimit));
            value[index++] = temp1[0];
            value[index++] = temp1[1];

            if (oneWireDeviceParameter.SupportTurnOffVoltage)
            {
                byte[] temp2 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)oneWireDeviceParameter.TurnOffVoltageValue));
                value[index++] = temp2[0];
                value[index++] = temp2[1];
            }
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_0_10V_VOLT_VALUE, value);
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write 0 - 10 V Voltage Exception");
            }
        }
        /// <summary>
        /// UnSupport from a failed ReadDimToMin skips the write. Enable sends 1 and Disable sends
        /// 0, the same mapping the read uses.
        /// </summary>
        public void WriteDimToMin(OneWireDeviceParameter oneWireDeviceParameter)
        {
            if (oneWireDeviceParameter.DimmingToMin == DimToMinType.UnSupport)
                return;
            byte value = 0x00;
            if (oneWireDeviceParameter.DimmingToMin == DimToMinType.Enable)
                value = 0x01;
            else
                value = 0x00;
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_DIM_TO_MIN, new byte[] { value });
            ReceiveAppPackage response = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 3);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("Write dimming to minimum enable  Exception");
            }
        }
        /// <summary>
        /// Each queued action runs in queue order against the same parameter object. Iterating with
        /// foreach does not dequeue, so the queue still holds every action afterwards. An action
        /// that throws stops the rest, and the final sync is then not sent.
        /// </summary>
        public void WriteAllParameter(OneWireDeviceParameter oneWireDeviceParameter, Queue<Action<OneWireDeviceParameter>> saveActionQueue)
        {

            foreach (Action<OneWireDeviceParameter> item in saveActionQueue)
            {
                item.Invoke(oneWireDeviceParameter);
            }

            // These six types end without the SYNC_WRITE_EE command; every other type gets it once
            // all actions succeed.
            switch (oneWireDeviceParameter.DeviceType)
            {
                case (byte)DeviceCollection.DeviceType.RGBAW_OR_ON_OFF_CCT_MODEL:
                case (byte)DeviceCollection.DeviceType.SINGLE_COLOR_30_500_MA:
                case (byte)DeviceCollection.DeviceType.SM_PRO_CCT_DALI:
                case (byte)DeviceCollection.DeviceType.RA:
                case (byte)DeviceCollection.DeviceType.DELIGHT_PRO_CCT:
                case (byte)DeviceCollection.DeviceType.RGBAW_OR_DMX_CV_MFT_500_MODEL:
                    return;
            }
            WriteSyncEE(oneWireDeviceParameter);
        }
        /// <summary>
        /// The order is required: baud 1200 first, then the sniff that sets ChannleNumber,
        /// DeviceType and the Current array, then the per-channel current read that indexes that
        /// array. ReadVersion sets HaveDimToOff before it is tested. The type switch then picks the
        /// reads that type supports, and any uncaught exception aborts the rest.
        /// </summary>
        public void InitOneWireDeviceParameter(OneWireDeviceParameter oneWireDeviceParameter)
        {
            ChangeBaudRate(1200);
            SendSniffDriverCmd(oneWireDeviceParameter);
            ReadCurrentCmd(oneWireDeviceParameter);
            ReadCurveCmd(oneWireDeviceParameter);
            // Optional reads are gated by capability flags on the parameter object, which are only
            // meaningful once the sniff has set DeviceType.
            if (oneWireDeviceParameter.SupportNtc)
                ReadNTCCmd(oneWireDeviceParameter);
            ReadVersion(oneWireDeviceParameter);
            if (oneWireDeviceParameter.SupportAuxOutput)
            {
                ReadAuxEnable(oneWireDeviceParameter);
            }
            if (oneWireDeviceParameter.SupportDmxFadeTime)
            {
                ReadDmxFadeTime(oneWireDeviceParameter);
            }
            if (oneWireDeviceParameter.HaveDimToOff)
            {
                ReadDimToOff(oneWireDeviceParameter);
            }

            // This runs for every device type. A channel that fails all retries leaves OutputSet
            // null instead of throwing, so initialisation continues.
            ReadOutputSet(oneWireDeviceParameter);
            switch (oneWireDeviceParameter.DeviceType)
            {
                case (byte)DeviceCollection.DeviceType.DELIGHT_PRO_CCT:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    Read0To10VLimitValueCmd(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_SOLO:
                    // A failed driver-type read is ignored here, so DriverType and OldDeviceType
                    // keep their previous values and the remaining reads still run.
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelNewCmd(oneWireDeviceParameter);
                    Read0To10VLimitValueCmd(oneWireDeviceParameter);
                    // The CCT limits, levels and intensity are read only for two-channel devices;
                    // a failure in any of them throws out of initialisation.
                    if (oneWireDeviceParameter.ChannleNumber == 2)
                    {
                        ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                        ReadWarmestAndCoolestLevel(oneWireDeviceParameter);
                        ReadLogicWarmestAndLogicCoolest(oneWireDeviceParameter);
                        ReadIntensityRadio(oneWireDeviceParameter);
                    }

                    ReadFadeTimeCmd(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_DUAL:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelNewCmd(oneWireDeviceParameter);
                    Read0To10VLimitValueCmd(oneWireDeviceParameter);
                    if (oneWireDeviceParameter.ChannleNumber == 2)
                    {
                        ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                        ReadWarmestAndCoolestLevel(oneWireDeviceParameter);
                        ReadLogicWarmestAndLogicCoolest(oneWireDeviceParameter);
                        ReadIntensityRadio(oneWireDeviceParameter);
                    }
                    ReadFadeTimeCmd(oneWireDeviceParameter);
                    ReadDimToMin(oneWireDeviceParameter);
                    // ReadDimToOff is called unconditionally for this type, so it runs a second
                    // time when HaveDimToOff already triggered it above.
                    ReadDimToOff(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.THREE_CCT_BLE:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelNewCmd(oneWireDeviceParameter);
                    Read0To10VLimitValueCmd(oneWireDeviceParameter);
                    ReadFadeTimeCmd(oneWireDeviceParameter);
                    ReadDimToMin(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.LINCAR_DIMING_LIGHT:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                    ReadPowerEnable(oneWireDeviceParameter);
                    ReadLogicWarmestAndLogicCoolest(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.RGB_CCT:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                    ReadLogicWarmestAndLogicCoolest(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.SINGLE_COLOR:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case (byte)DeviceCollection.DeviceType.SINGLE_COLOR_30_500_MA:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.SM_PRO_CCT_DALI:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadDaliDriverType(oneWireDeviceParameter);
                    ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.RA:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadCIETriangle(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.RGBAW_OR_DMX_CV_MFT_500_MODEL:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    ReadDMXAddress(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.RGBAW_OR_DMX_CV_MFT_MAINS_MODEL:
                    // The first failure in this block skips every read after it, and the exception
                    // is discarded. ReadMinLevelCmd still runs afterwards because it is outside
                    // the try.
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                        ReadPowerOnLevel(oneWireDeviceParameter);
                        ReadFailureLevel(oneWireDeviceParameter);
                        ReadPhyWarmestAndPhyCoolest(oneWireDeviceParameter);
                        ReadLogicWarmestAndLogicCoolest(oneWireDeviceParameter);
                        ReadDMXAddress(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    break;
                case (byte)DeviceCollection.DeviceType.RGBAW_OR_ON_OFF_CCT_MODEL:
                    try
                    {
                        ReadDriverType(oneWireDeviceParameter);
                    }
                    catch (Exception)
                    {
                    }
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    break;

                // Types not listed, including ones the sniff reports but this switch does not
                // name, only get the one-byte min level read.
                default:
                    ReadMinLevelCmd(oneWireDeviceParameter);
                    break;
            }
        }
        #endregion

        #region 升级

        /// <summary>
        /// Disables the voltage, then makes two passes: the first at 1200 baud, the second at 19200
        /// baud, so the link ends at 19200. Each pass sends ENTER_UPGRADE_MODE with the caller's
        /// repeat count, waits 500 ms and sends it once more. No reply is checked, so this never
        /// throws for a silent device; failures show up at SendDownloadFirmwareInfor.
        /// </summary>
        public override void EnterDownloadFirmwareMode(DeviceParameter downloadDevice, byte[] frame, int timeout, int repeat = 0)
        {
            // tryNum counts down from 2, so the branch below picks 1200 on the first pass and
            // 19200 on the second.
            int tryNum = 2;
            EnableVoltage(false);
            while (tryNum != 0)
            {
                if (tryNum == 1)
                {
                    ChangeBaudRate(19200);
                }
                else
                {
                    ChangeBaudRate(1200);
                }
                tryNum--;
                byte[] uploadModeFrame = PackApplicationPackage((byte)TRARGET_ADDRESS, UPDATA_RESET, null);
                // A 500 ms pause precedes each entry request, giving the driver time after the
                // baud change before the frame arrives.
                System.Threading.Thread.Sleep(500);
                uploadModeFrame = PackApplicationPackage((byte)TRARGET_ADDRESS, ENTER_UPGRADE_MODE, null);

                ReceiveAppPackage response_enter_upload = SendOrReceivePackage(uploadModeFrame, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, repeat);
                System.Threading.Thread.Sleep(500);
                response_enter_upload = SendOrReceivePackage(uploadModeFrame, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 1);
            }
        }

        /// <summary>
        /// Sends the firmware info payload with voltage disabled first. Unlike the entry step, a
        /// missing or rejected reply throws here, so this is the first point where a failed mode
        /// entry is detected.
        /// </summary>
        public override void SendDownloadFirmwareInfor(DeviceParameter downloadDevice, byte[] firmwareInfor, int timeout, int repeat = 0)
        {
            byte[] InforFrame = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)WRITE_FIRMWARE_INFO_CMD, firmwareInfor);
            EnableVoltage(false);
            ReceiveAppPackage response = SendOrReceivePackage(InforFrame, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, repeat);
            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("send download firmware infor exception");
            }
        }

        /// <summary>
        /// Sends the exit command, waits 50 ms, sends the reset command, then returns the link to
        /// 1200 baud for normal commands. Neither reply is checked, so exit always completes on
        /// this side.
        /// </summary>
        public override void ExitDownloadFirmwareMode(DeviceParameter downloadDevice, int timeout, int repeat = 0)
        {
            byte[] packet = PackApplicationPackage((byte)TRARGET_ADDRESS, (byte)EXIT_UPGRADE_MODE, null);
            ReceiveAppPackage response = SendOrReceivePackage(packet, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, repeat);

            Thread.Sleep(50);
            packet = PackApplicationPackage((byte)TRARGET_ADDRESS, UPDATA_RESET, null);
            response = SendOrReceivePackage(packet, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, repeat);

            ChangeBaudRate(1200);
        }
        /// <summary>
        /// A reply payload of exactly 2 bytes, or none, selects 32-byte content frames; any other
        /// length selects 64. receivePackage itself must be non-null.
        /// </summary>
        public override int GetDownloadFirmwarePackageNewSize(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame)
        {
            if (receivePackage.Package == null || receivePackage.Package.Length == 0x02)
            { 
                return 32;
            }
            else
            {
                return 64;
            }
        }

        /// <summary>
        /// Only a reply carrying WRITE_FIRMWARE_CONTENT_FAIL_CMD raises an error; every other
        /// command returns true. The error code is read in host byte order, so on a little-endian
        /// host the bytes 0xFF, 0xFA give 0xFAFF, the write-flash case. An unlisted code falls
        /// through to the generic "download Error".
        /// </summary>
        public override bool CheckDownloadResonseCommand(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage)
        {
            if (receivePackage.command == WRITE_FIRMWARE_CONTENT_FAIL_CMD)
            {
                UInt16 errorCode = BitConverter.ToUInt16(receivePackage.Package, 0);
                if (errorCode == 0xFEFF)
                {
                    throw new FirmwareDownloadException("this firmware file is same with the device firmware");
                }
                else if (errorCode == 0xFEFF)
                {
                    throw new FirmwareDownloadException("lost frame error");
                }
                else if (errorCode == 0xFAFF)
                {
                    throw new FirmwareDownloadException("write flash error");
                }
                else
                {
                    throw new FirmwareDownloadException("download Error");
                }
            }
            return true;
        }

        /// <summary>
        /// The first frame (frameNum 1) always gets a 2000 ms timeout regardless of the caller's
        /// value, and later frames use the caller's timeout. Frames are sent with the upgrade frame
        /// type, which also makes ReceivePackage skip its 20 ms pause. A missing or rejected reply
        /// throws.
        /// </summary>
        public override ReceiveAppPackage SendUpgradeFirmwareFrame(DeviceParameter downloadDevice, int frameNum, byte[] content, int timeout, int repeat = 0)
        {
            byte[] pack = PackApplicationPackage((byte)TRARGET_ADDRESS, WRITE_FIRMWARE_CONTENT_CMD, content);
            if (frameNum == 1)
            {
                timeout = 2000;
            }
            ReceiveAppPackage response = SendOrReceivePackage(pack, timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeUpgradeCmd, repeat);

            if (response == null || response.AckCode != 0x00)
            {
                throw new CommunicationException("send upgrade firmware frame content exception");
            }
            return response;
        }

        /// <summary>
        /// Hands the bytes straight to the frame handler and returns its result without checking
        /// it.
        /// </summary>
        public override bool SendPackage(byte[] content, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            return MacProtocolFrameHandler.SendProtocolFrame(content, macFrameType);
        }

        /// <summary>
        /// For every frame type except upgrade frames, the 20 ms pause happens after the receive
        /// attempt, even when the result is null because of a timeout.
        /// </summary>
        public override ReceiveAppPackage ReceivePackage(int timeout, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            ReceiveAppPackage receivePackage = MacProtocolFrameHandler.ReceiveProtocolFrame(timeout, macFrameType);
            if (macFrameType != MacProtocolFrameImplement.MacFrameType.LEDCodeUpgradeCmd)
            {
                //v2.2 protocol应答间隔需要20ms
                System.Threading.Thread.Sleep(20); //每组指令应答之间的间隔需要20MS
            }
            return receivePackage;
        }
        #endregion
    }

}

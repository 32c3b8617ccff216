/*
 * Builds, sends and checks RDM requests for device settings: light-on time, channel and maximum
 * levels, scene preview, and constant-voltage output. It also runs queues of parameter writes.
 * Requests come from BuildRdmFrame with command class 0x20 (GET) or 0x30 (SET) and go out through
 * SendOrReceivePackage or WriteParameter. AnalyseRdmResponseFrame checks a reply's start code,
 * length, checksum and PID before returning its parameter data. Read methods store decoded values
 * in the DmxRdmDeviceParameter passed in, and write methods take their values from it. The queue
 * runners call each write action in queue order with retries, and one of them then asks the device
 * to save to EEPROM and logs the timing to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Threading;

namespace SmartKeyTool.ProtocolHandle
{
    public partial class DmxRdmProtocolImplement : AppProtocolImplement
    {
        /// <summary>
        /// NACK reason codes, numbered as in the RDM standard ANSI E1.20.
        /// </summary>
        private enum DmxRdmResponseNackReasonCode
        {
            NR_FORMAT_ERROR = 0x0001,
            NR_HARDWARE_FAULT = 0x0002,
            NR_PROXY_REJECT = 0x0003,
            NR_WRITE_PROTECT = 0x0004,
            NR_UNSUPPORTED_COMMAND_CLASS = 0x0005,
            NR_DATA_OUT_OF_RANGE = 0x0006,
            NR_BUFFER_FULL = 0x0007,
            NR_PACKET_SIZE_UNSUPPORTED = 0x0008,
            NR_SUB_DEVICE_OUT_OF_RANGE = 0x0009,
            NR_PROXY_BUFFER_FULL = 0x000A
        } 

        private enum PresetProgrammed
        {
            PRESET_NOT_PROGRAMMED = 0x00,
            PRESET_PROGRAMMED = 0x01,
            PRESET_PROGRAMMED_READ_ONLY = 0x02
        }

        /// <summary>
        /// Reads the light-on time with a GET of PID 0xe190 (timeout 0x37, 3 transport repeats). A
        /// failed transport exchange sets DaisyChainMode to -1 and stops at once. An empty reply or
        /// any exception uses one of three attempts, after which the method returns without
        /// changing the stored time.
        /// </summary>
        public void ReadLightOnTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int repeatNum = 0;
            while (repeatNum < 3)
            {
                try
                {
                    byte[] messageContent = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xe190, null);
                    ReceiveAppPackage resposeData = SendOrReceivePackage(messageContent, 0x37, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                    if ((resposeData == null) || (resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid))
                    {
                        dmxRdmDeviceParameter.DaisyChainMode = -1;
                        break;
                    }
                    byte[] responsedParameterData;
                    messageContent = AnalyseRdmResponseFrame(resposeData.Package, 0xe190, out responsedParameterData);
                    if (messageContent == null || messageContent.Length == 0)
                    {
                        if (repeatNum == 2)
                            throw new MacReceiveFrameException("fail  read factory version");
                        repeatNum++;
                        continue;
                    }
                    if (messageContent.Length >= 4)
                    {
                        // Four bytes big-endian: bytes 0-1 are the high half, bytes 2-3 the low
                        // half; 00 01 00 02 gives High 1, Low 2 and LightOnTime 65538.
                        dmxRdmDeviceParameter.LightOnTimeHigh = (ushort)((messageContent[0] << 8) + messageContent[1]);
                        dmxRdmDeviceParameter.LightOnTimeLow = (ushort)((messageContent[2] << 8) + messageContent[3]);
                        dmxRdmDeviceParameter.LightOnTime = (((UInt32)dmxRdmDeviceParameter.LightOnTimeHigh << 16) + dmxRdmDeviceParameter.LightOnTimeLow);
                    }
                }
                catch (Exception e)
                {
                    repeatNum++;
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Writes one level per channel under PID 0xe053 with sub-command byte 0x03 and the channel
        /// index. The value sent for each channel is taken from MaxLevel[i]. Nothing is written
        /// unless the list holds at least ChannelNum entries.
        /// </summary>
        public void WriteChannelMaxLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter.MaxLevel == null)
                return;
            if (dmxRdmDeviceParameter.MaxLevel.Count() < dmxRdmDeviceParameter.ChannelNum)
                return;
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                // Only the low 8 bits of each level are sent; 300 is sent as 44.
                int level = dmxRdmDeviceParameter.MaxLevel[i];
                byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xe053, new byte[] { 0x03, (byte)i, (byte)level });
                WriteParameter(content, 0xe053, 0x6e, 30, 1);
            }
        }

        public void WriteMaxLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter.MaxLevel == null)
                return;
            if (dmxRdmDeviceParameter.MaxLevel.Count() < 1)
                return;
            // Five data bytes 00 L 00 L 01, where L is the low byte of MaxLevel[0], written twice
            // as a 16-bit value with a zero high byte; only the first list entry is used.
            byte[] parameter = new byte[5];
            parameter[0x00] = 0x00;
            parameter[0x01] = (byte)dmxRdmDeviceParameter.MaxLevel[0];
            parameter[0x02] = 0x00;
            parameter[0x03] = (byte)dmxRdmDeviceParameter.MaxLevel[0];
            parameter[0x04] = 0x01;
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x0342, parameter);
            ReceiveAppPackage result = WriteParameter(content, 0x0342, 0x6e, 30, 1);
        }

        /// <summary>
        /// Checks an RDM response and returns its parameter data, or null when the data length byte
        /// is 0. Checks in order: non-null frame, start code, at least 26 bytes (24 header plus 2
        /// checksum), message length byte of at least 24, checksum, then PID. Ack gets the response
        /// type byte at offset 16 (0 is ACK), and sourceUId gets the 6 bytes from offset 9.
        /// </summary>
        public byte[] AnalyseRdmResponseFrame(byte[] frame, int parameterID, out byte Ack, out byte[] sourceUId, byte startCode = 0xcc, int subDevice = 0)
        {
            byte[] returnedData = null;
            Ack = 0;
            if (frame == null)
                throw new CommunicationException(string.Format("PID {0:X4} not respond", parameterID));
            if (frame[0] != startCode)
                throw new ArgumentException("Not Rdm Package, Start Code  isn't correct " + frame[0]);
            if (frame.Length < 26)
                throw new CommunicationException("Rdm length is wrong.  " + frame.Length);
            byte ln = frame[2];
            if (ln < 24)
                throw new ArgumentException("Rdm message length is wrong.  " + ln);
            // The checksum is the 16-bit wrapping sum of all bytes but the last two, compared with
            // those two read big-endian. It is taken over the whole array length, not over the
            // message length byte.
            UInt16 checkSum = 0;
            for (int i = 0; i < frame.Length - 2; i++)
        	{
        		checkSum += (UInt16)frame[i];
        	}
			UInt16 frameCheckSum = frame[frame.Length - 2];
			frameCheckSum<<= 8;
			frameCheckSum |= frame[frame.Length -1];
			if (frameCheckSum != checkSum)
			{
				// The failing frame is added to DebugStr as text before the throw.
				DebugStr += "\r\nChecksum error. ID: " + parameterID.ToString("X4") + "Data: " + UidToStr(frame) + "\r\n\r\n";
				throw new ArgumentException("RDM package wrong check sum");
			}
			sourceUId = new byte[6];
			Array.Copy(frame, 9, sourceUId, 0, 6);
			Ack = frame[16];
			// GetBytes puts the PID low byte first on a little-endian host, so the frame must hold
			// the PID big-endian: 0xee09 needs 0xEE at offset 21 and 0x09 at offset 22.
			byte[] frameCodebyte = BitConverter.GetBytes((UInt16)parameterID);
			if((frameCodebyte[1] != frame[21]) || (frameCodebyte[0] != frame[22]))
				throw new ArgumentException("Wrong RDM Parameter ID");
            // The data length is at offset 23 and the data starts at 24; a length past the end of
            // the array makes Array.Copy throw.
            byte length = frame[23];
            if (length != 0)
            {
                returnedData = new byte[length];
                Array.Copy(frame, 24, returnedData, 0, length);
            }
            return returnedData;
        }

        /// <summary>
        /// Sends a scene preview with a SET of PID 0xee09: four channel levels, then fade and wait
        /// times. Throws MacReceiveFrameException when no valid transport reply arrives or the
        /// response type is not 0, and lets parse errors through.
        /// </summary>
        public void SendSceneSimulate(DmxRdmDeviceParameter dmxRdmDeviceParameter, DmxScene ssi)
        {
            int repeatNum = 0;

            byte[] message = new byte[8];
            message[0] = (byte)ssi.Channel1Level;

            message[1] = (byte)ssi.Channel2Level;
            message[2] = (byte)ssi.Channel3Level;
            message[3] = (byte)ssi.Channel4Level;

            // With curve descriptions loaded, each level goes through PercentToLevel with 1 as the
            // first argument instead of a direct byte cast.
            if (dmxRdmDeviceParameter != null && dmxRdmDeviceParameter.CurveDescriptionArray != null && dmxRdmDeviceParameter.CurveDescriptionArray[0] != null)
            {
                message[0] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, ssi.Channel1Level);
                message[1] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, ssi.Channel2Level);
                message[2] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, ssi.Channel3Level);
                message[3] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, ssi.Channel4Level);
            }

            // Device types 0x30 and 0x31 take times multiplied by 200, low byte first; other types
            // take times multiplied by 10, high byte first. A FadeTime of 2 gives 400 = 0x0190,
            // sent as 90 01 for type 0x30 and as 20, that is 00 14, otherwise. Only the low 16
            // bits of each product are sent.
            if (dmxRdmDeviceParameter.DeviceType == 0x30 || dmxRdmDeviceParameter.DeviceType == 0x31)
            {
                UInt32 var = (UInt32)(ssi.FadeTime * 200);
                message[4] = (byte)(var & 0xff);
                message[5] = (byte)(var >> 8);
                var = (UInt32)(ssi.WaitTime * 200);
                message[6] = (byte)(var & 0xff);
                message[7] = (byte)(var >> 8);
            }
            else
            {
                UInt32 var = (UInt32)(ssi.FadeTime * 10);
                message[4] = (byte)(var >> 8);
                message[5] = (byte)(var & 0xff);
                var = (UInt32)(ssi.WaitTime * 10);
                message[6] = (byte)(var >> 8);
                message[7] = (byte)(var & 0xff);
            }

            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xee09, message);
            ReceiveAppPackage resposeData = SendOrReceivePackage(content, 0x6e, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if ((resposeData == null) || (resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid))
                throw new MacReceiveFrameException("fail write show scene, device no resphonse");
            byte responseCode;
            byte[] replayData;
            content = AnalyseRdmResponseFrame(resposeData.Package, 0xee09, out responseCode, out replayData);
            if (responseCode != 0)
                throw new MacReceiveFrameException("fail write show scene, resphonse code: " + responseCode);
        }

        /// <summary>
        /// Sends the scene count as one byte (its low 8 bits) under PID 0xee11; failures are
        /// handled as in SendSceneSimulate.
        /// </summary>
        public void SendSceneSimulateSceneNumber(DmxRdmDeviceParameter dmxRdmDeviceParameter, int sceneCount)
        {
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xee11, new byte[] { (byte)sceneCount });

            ReceiveAppPackage resposeData = SendOrReceivePackage(content, 0x6e, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if ((resposeData == null) || (resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid))
                throw new MacReceiveFrameException("fail to write show scene number, device no resphonse");
            byte responseCode;
            byte[] replayData;
            content = AnalyseRdmResponseFrame(resposeData.Package, 0xee11, out responseCode, out replayData);
            if (responseCode != 0)
                throw new MacReceiveFrameException("fail to write show scene number, resphonse code: " + responseCode);
        }
        
        /// <summary>
        /// Same as SendSceneSimulateSceneNumber, but with PID 0xee10.
        /// </summary>
        public void SendSceneWriteSceneNumber(DmxRdmDeviceParameter dmxRdmDeviceParameter, int sceneCount)
        {
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xee10, new byte[] { (byte)sceneCount });

            ReceiveAppPackage resposeData = SendOrReceivePackage(content, 0x6e, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (resposeData == null || resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                throw new MacReceiveFrameException("fail to write show scene number, device no resphonse");
            byte responseCode;
            byte[] replayData;
            content = AnalyseRdmResponseFrame(resposeData.Package, 0xee10, out responseCode, out replayData);
            if (responseCode != 0)
                throw new MacReceiveFrameException("fail to write show scene number, resphonse code: " + responseCode);
        }

        /// <summary>
        /// Reads the constant-voltage output settings with a GET of PID 0xe171. Unlike
        /// ReadLightOnTime, a failed transport exchange is retried; after three failed attempts of
        /// any kind the stored values stay as they were.
        /// </summary>
        public void ReadCvOutputSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int repeatNum = 0;
            while (repeatNum < 3)
            {
                try
                {
                    byte[] messageContent = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xe171, null);
                    ReceiveAppPackage resposeData = SendOrReceivePackage(messageContent, 0x37, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                    if (resposeData == null || resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                    {
                        repeatNum++;
                        continue;
                    }
                    byte[] responsedParameterData;
                    messageContent = AnalyseRdmResponseFrame(resposeData.Package, 0xe171, out responsedParameterData);
                    if (messageContent == null || messageContent.Length == 0)
                    {
                        if (repeatNum == 2)
                            throw new MacReceiveFrameException("fail  Constant voltage output setting");
                        repeatNum++;
                        continue;
                    }
                    // Byte 0 is the setting and bytes 1-2 the voltage, big-endian; any reply of 3
                    // bytes or more sets CvOutputChangeLight.
                    if (messageContent.Length >= 3)
                    {
                        dmxRdmDeviceParameter.CvOutputSet = messageContent[0];
                        dmxRdmDeviceParameter.CvOutputVoltage = (UInt16)((messageContent[1] << 8) + messageContent[2]);

                        dmxRdmDeviceParameter.CvOutputChangeLight = true;
                        if (messageContent.Length >= 7)
                        {
                            // Bytes 3-6 hold the minimum and maximum big-endian, divided by 100
                            // with integer division, so 1250 gives 12 and not 12.5. Shorter
                            // replies fall back to MAX_CV_OUTPUT_VOLTAGE and 8.0.
                            dmxRdmDeviceParameter.CvOutputVoltageMin = ((UInt16)((messageContent[3] << 8) + messageContent[4])) / 100;
                            dmxRdmDeviceParameter.CvOutputVoltageMax = ((UInt16)((messageContent[5] << 8) + messageContent[6])) / 100;
                        }
                        else
                        {
                            dmxRdmDeviceParameter.CvOutputVoltageMax = MAX_CV_OUTPUT_VOLTAGE;
                            dmxRdmDeviceParameter.CvOutputVoltageMin = 8.0;
                        }
                    }
                }
                catch (Exception e)
                {
                    repeatNum++;
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Writes the output setting and the 16-bit voltage big-endian, plus bytes 00 C8 when
        /// CvOutputChangeLight is set. Transport failures and exceptions are retried up to three
        /// times; after the third the write throws, so the save reports it.
        /// </summary>
        public void WriteCvOutputSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            byte[] parameterData = null;
            if (dmxRdmDeviceParameter.CvOutputChangeLight == true)
                parameterData = new byte[5];
            else
                parameterData = new byte[3];
            parameterData[0] = dmxRdmDeviceParameter.CvOutputSet;
            parameterData[1] = (byte)(dmxRdmDeviceParameter.CvOutputVoltage >> 8);
            parameterData[2] = (byte)(dmxRdmDeviceParameter.CvOutputVoltage & 0xff);
            if (dmxRdmDeviceParameter.CvOutputChangeLight)
            {
                parameterData[3] = 0x00;
                parameterData[4] = 0xc8;
            }
            // Any reply that parses ends the loop, with or without data; only transport failures
            // and exceptions count toward the three attempts checked below.
            int repeatNum = 0;
            while (repeatNum < 3)
            {
                try
                {
                    byte[] messageContent = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xe171, parameterData);
                    ReceiveAppPackage resposeData = SendOrReceivePackage(messageContent, 0x37, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                    if ((resposeData == null) || (resposeData.AckCode != ReceiveAppPackage.PackageAck.PackageValid))
                    {
                        repeatNum++;
                        continue;
                    }
                    byte responseCode;
                    byte[] responsedParameterData;
                    messageContent = AnalyseRdmResponseFrame(resposeData.Package, 0xe171, out responseCode, out responsedParameterData);
                    if (messageContent == null || messageContent.Length == 0)
                        break;
                }
                catch (Exception e)
                {
                    repeatNum++;
                    continue;
                }
                break;
            }
            if (repeatNum >= 3)
            {
                throw new MacReceiveFrameException("fail  write cv output set");
            }
        }

        /// <summary>
        /// Support is looked up by PID 0xe157 through SupportManufactureParameter.
        /// </summary>
        public bool IsSupportNtc(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            return SupportManufactureParameter(dmxRdmDeviceParameter, 0xe157);
        }

        /// <summary>
        /// Splits a name into words for display. A space goes before each capital except a leading
        /// one, before the first digit of a digit run, and before the first non-capital, non-digit
        /// character after a digit run. "CvOutputSet" becomes "Cv Output Set", and "Level2ch"
        /// becomes "Level 2 ch".
        /// </summary>
        private String GetNameString(String s)
        {
            String ss = "";
            bool flag = false;
            foreach (char c in s)
            {
                if (c >= 'A' && c <= 'Z')
                {
                    if (ss != "")
                        ss += " ";
                }
                else if (c >= '0' && c <= '9')
                {
                    if (flag == false)
                    {
                        flag = true;
                        ss += " ";
                    }
                }
                else
                {
                    if (flag)
                        ss += " ";
                    flag = false;
                }
                ss += c;
            }
            return ss;
        }

        /// <summary>
        /// Runs each queued write action in queue order, then asks the device to save to EEPROM
        /// unless TestReset is set. foreach leaves the queue's contents in place. An action that
        /// fails ten times throws, which skips the remaining actions and the save.
        /// </summary>
        public void WriteAllParameterWithParaDispaly(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> saveActionQueue, Func<string, bool> SaveParameterCallBack)
        {
            int repeatNum = 0;
            string amsg = "";
            foreach (Action<DmxRdmDeviceParameter> saveAction in saveActionQueue)
            {
                // The display name is the delegate's method name with a leading "Write" removed,
                // then split into words, so WriteCvOutputSet shows as "Cv Output Set"; a name of
                // exactly "Write" is kept. The callback gets the name before the action runs.
                string parameterName = saveAction.Method.Name;
                if (parameterName.Length > "Write".Length && parameterName.Substring(0, 5) == "Write")
                    parameterName = parameterName.Substring(5);

                parameterName = GetNameString(parameterName);
                bool a = SaveParameterCallBack(parameterName);
                repeatNum = 0;
                // Up to ten tries per action, 50 ms apart; any exception counts as a failed try.
                while (repeatNum < 10)
                {
                    try
                    {
                        saveAction(dmxRdmDeviceParameter);
                    }
                    catch (System.Exception)
                    {
                        Thread.Sleep(50);
                        repeatNum++;
                        continue;
                    }
                    break;
                }
                if (repeatNum >= 10)
                    throw new Exception("Save parameter " + parameterName + " Failed");
            }
            if (!TestReset)
            {
                // The log file sits in the application start-up folder, one file per hour, named
                // AutoTest-yyyyMMdd-HH.log.
                string cpath = System.Windows.Forms.Application.StartupPath;
                DateTime now = DateTime.Now;
                string fileName = cpath + "\\AutoTest-" + now.Year.ToString("D4") + now.Month.ToString("D2") +
                    now.Day.ToString("D2") + "-" + now.Hour.ToString("D2") + ".log";

                string msg = "Start Save EEPROM Data\r\n";
                repeatNum = 0;
                // Each of up to ten save attempts first sets the timeout to 500 (0x01f4) with
                // ChangeTimeoutCmd and then sends the save. A false result or an exception waits
                // 200 ms and tries again, and ten failures throw.
                while (repeatNum < 10)
                {
                    try
                    {
                        now = DateTime.Now;
                        msg += "Index: " + repeatNum + "\r\n" +
                            "Change Timeout: 500, Time: " +
                            (now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2") + "." + now.Millisecond.ToString()) + "\r\n";
                        ChangeTimeoutCmd(0x01f4);
                        now = DateTime.Now;
                        msg += "Send Save EEPROM Command, Time: " + (now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2") + "." + now.Millisecond.ToString()) + "\r\n";
                        bool validFlag = SendSaveEEPROM(dmxRdmDeviceParameter);
                        now = DateTime.Now;
                        msg += "Save EEPROM Command Back, Time: " + (now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2") + "." + now.Millisecond.ToString())
                            + ", Result: " + validFlag.ToString() + "\r\n";
                        if (validFlag)
                            break;
                        Thread.Sleep(200);
                        repeatNum++;
                        continue;
                    }
                    catch (System.Exception)
                    {
                        Thread.Sleep(200);
                        repeatNum++;
                        continue;
                    }
                }
                if (repeatNum >= 10)
                {
                    msg += "Save EEPROM Command Failed\r\n";
                    throw new Exception("Save Parameter to EEPROM Failed");
                }
                now = DateTime.Now;
                msg = msg + "Change Time OutChange Timeout: " + 0x96 + ", Time: " +
                    now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2") + "." + now.Millisecond.ToString() +
                    "\r\n";
                // After a successful save the timeout goes back to 150, and only then is the
                // timing log appended to the file.
                ChangeTimeoutCmd(150);

                now = DateTime.Now;
                msg = msg + "Change Time Out EndChange Timeout: " + 0x96 + ", Time: " +
                    now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2") + "." + now.Millisecond.ToString() +
                    "\r\n" + "Save EEPROM Command End\r\n";
                System.IO.File.AppendAllText(fileName, msg);
            }
        }

        /// <summary>
        /// Same per-action retry loop as WriteAllParameterWithParaDispaly, without the EEPROM save,
        /// the timeout changes or the log file.
        /// </summary>
        public void WriteParaWithoutSaveEeprom(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> saveActionQueue, Func<string, bool> SaveParameterCallBack)
        {
            int repeatNum = 0;
            string amsg = "";
            foreach (Action<DmxRdmDeviceParameter> saveAction in saveActionQueue)
            {
                string parameterName = saveAction.Method.Name;
                if (parameterName.Length > "Write".Length && parameterName.Substring(0, 5) == "Write")
                    parameterName = parameterName.Substring(5);

                parameterName = GetNameString(parameterName);
                bool a = SaveParameterCallBack(parameterName);
                repeatNum = 0;
                while (repeatNum < 10)
                {
                    try
                    {
                        saveAction(dmxRdmDeviceParameter);
                    }
                    catch (System.Exception)
                    {
                        Thread.Sleep(50);
                        repeatNum++;
                        continue;
                    }
                    break;
                }
                if (repeatNum >= 10)
                    throw new Exception("Save parameter " + parameterName + " Failed");
            }
        }
    }
}

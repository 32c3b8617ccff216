/*
 * Writes a lighting device's settings over RDM and finds devices on the bus by binary search of
 * the 48-bit UID space. Each Write method packs one setting into a payload, wraps it with
 * BuildRdmFrame, and sends it through WriteParameter, which throws when no valid reply comes back.
 * WriteAllParameter runs a queue of those writers with retries and then asks the device to save to
 * EEPROM. SearchingRdmDevice sends discovery requests over a UID range; for each UID it gets, it
 * mutes the device, reads its details and hands it to a callback. It then subdivides the range
 * while CheckExist reports that unmuted devices still answer, sharing state through the Exist,
 * ScanDelay, SearchDeviceCount and DebugStr members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace SmartKeyTool.ProtocolHandle
{
    public partial class DmxRdmProtocolImplement : AppProtocolImplement
    {
        public void WriteSystemFailureLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int i;
            // The payload is built once from the failure-level setting and the channel count, then
            // reused on every attempt below.
            byte[] content = dmxRdmDeviceParameter.SystemFailureLevelSetting.GetData(dmxRdmDeviceParameter.ChannelNum);
            // Up to 10 attempts, stopping early once a reply carries this device's UID. If all 10
            // replies come from other sources, the method returns without reporting it. An
            // exception from WriteParameter is not caught here, so it ends the loop.
            for (i = 0; i < 10; i++)
            {
                byte[] frame = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xEE0B, content, 0xCC, 0x00);
                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(frame, 0xEE0B, 110, 30, 1);
                if (receiveAppPacakge == null || receiveAppPacakge.Package == null ||
                    receiveAppPacakge.Package.Count() == 0)
                {
                    // A reply with no bytes is treated like a lost reply and the write is resent.
                    continue;
                }
                byte[] sourceUid;
                frame = this.AnalyseRdmResponseFrame(receiveAppPacakge.Package, 0xEE0B, out sourceUid, 0xCC, 0x00);
                // Checks the reply's source UID, so an answer from a different device on the bus
                // does not count as success.
                if (Functions.CompareValue(sourceUid, dmxRdmDeviceParameter.RdmUid))
                {
                    break;
                }
            }
        }

        public void WritePersonality(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // The personality is sent as a single byte, so only the low 8 bits of
            // CurrentPersonality reach the device.
            byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x00E0, 
                new byte[]{(byte)dmxRdmDeviceParameter.CurrentPersonality}, 0xCC, 0x00);
            ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0x00E0, 110, 30, 1);
        }

        public void WriteMinLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Does nothing when MinLevel is null or empty. Only the first entry is used.
            if (dmxRdmDeviceParameter.MinLevel != null && dmxRdmDeviceParameter.MinLevel.Count() >= 1)
            {
                // Five-byte payload that repeats the same level twice, each time after a zero
                // byte, and ends with 0x01. For example, MinLevel[0] = 20 gives {00, 14, 00, 14,
                // 01}.
                byte[] content = new byte[] { 0x00, (byte)(dmxRdmDeviceParameter.MinLevel[0]), 
                    0x00, (byte)(dmxRdmDeviceParameter.MinLevel[0]), 0x01, };
                content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x0341, content, 0xCC, 0x00);
                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0x0341, 110, 30, 1);
            }
        }

        public void WriteChannelMinLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Writes nothing unless MinLevel has an entry for every channel. For example, with
            // ChannelNum 4 and only 3 levels, no frame is sent.
            if (dmxRdmDeviceParameter.MinLevel != null && dmxRdmDeviceParameter.MinLevel.Count() >= dmxRdmDeviceParameter.ChannelNum)
            {
                for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    int minLevel = dmxRdmDeviceParameter.MinLevel[i];
                    // PID 0xE053 carries several per-channel settings, selected by the first
                    // payload byte: 1 here for minimum level, 2 for failure level and 0 for curve.
                    // The second byte is the zero-based channel index.
                    byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE053,
                        new byte[]{1, (byte)i, (byte)minLevel
                    }, 0xCC, 0x00);
                    // A failed write throws out of the loop, so the channels after the failing one
                    // are not written in that call.
                    WriteParameter(content, 0xE053, 110, 30, 1);
                }
            }
        }
        public void WriteChannelFailureLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Sub-command 2 with channel index 0 carries LossOfSignalLevel; the second frame uses
            // index 1 with LossOfSignalLevel2. Both values are cut to one byte.
            int lossOfSignalLevel = dmxRdmDeviceParameter.LossOfSignalLevel;
            byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE053,
                new byte[]{2, 0 ,(byte)lossOfSignalLevel
            }, 0xCC, 0x00);
            WriteParameter(content, 0xE053, 110, 30, 1);

            int lossOfSignalLevel2 = dmxRdmDeviceParameter.LossOfSignalLevel2;
            content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE053,
                new byte[]{2, 1, (byte)lossOfSignalLevel2
            }, 0xCC, 0x00);
            WriteParameter(content, 0xE053, 110, 30, 1);
        }
        public void WritePrescale(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Unlike the other writers, this one swallows every exception, so a retry loop such as
            // WriteAllParameter's never sees it fail.
            try
            {
                byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE026,
                    new byte[] { dmxRdmDeviceParameter.Prescale
                }, 0xCC, 0x00);
                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0xE026, 110, 30, 1);
            }
            catch (Exception) { }
            finally
            {
                // The 500 ms pause runs whether or not the write succeeded.
                Thread.Sleep(500);
            }
        }
        public void WriteCurve(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Only the first curve entry is sent. A null or empty CurrentCurve throws here, before
            // anything is sent.
            int i = dmxRdmDeviceParameter.CurrentCurve[0];
            byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x0343,
                new byte[]{(byte)i
            }, 0xCC, 0x00);
            WriteParameter(content, 0x0343, 110, 30, 1);
        }

        public void WriteChannelCurve(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int i;
            // Sends one frame per channel with sub-command 0. There is no length check, so a
            // CurrentCurve shorter than ChannelNum throws at the first missing index, after the
            // earlier channels were already sent.
            for (i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                int curve = dmxRdmDeviceParameter.CurrentCurve[i];
                byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE053,
                    new byte[]{0, (byte)i, (byte)curve
                }, 0xCC, 0x00);
                WriteParameter(content, 0xE053, 110, 30, 1);
            }
        }
        public void WriteILossOfSignalDelayAndLevle(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Seven-byte payload: two zero bytes, the delay in big-endian order, two 0xFF bytes,
            // then the level. For example, a delay of 300 (0x012C) gives {00, 00, 01, 2C, FF, FF,
            // level}.
            byte[] content = new byte[]
            {
                0x00,
                0x00,
                (byte)(dmxRdmDeviceParameter.LossOfSignalDelay >> 8),
                (byte)(dmxRdmDeviceParameter.LossOfSignalDelay),
                0xFF,
                0xFF,
                (byte)(dmxRdmDeviceParameter.LossOfSignalLevel)
            };
            content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x0141, content, 0xCC, 0x00);
            ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0x0141, 110, 30, 1);
        }
        public void WriteMinVBusVol(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Sent only when the device lists PID 0xEE22 among its supported manufacturer
            // parameters; otherwise the method does nothing.
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xEE22))
            {
                byte[] content = new byte[2];
                // The voltage is scaled by 100 and then cast to a 16-bit value. For example, 12
                // becomes 1200 = 0x04B0, which is sent as {04, B0}.
                int minDmxVBusVol = dmxRdmDeviceParameter.MinVBusVol * 100;
                byte[] buffer = BitConverter.GetBytes((Int16)minDmxVBusVol);
                // BitConverter returns the bytes in machine order, which is little-endian on
                // common platforms, so swapping them puts the high byte first.
                content[0] = buffer[1];
                content[1] = buffer[0];
                content = this.BuildRdmFrame(dmxRdmDeviceParameter, 48, 0xEE22, content, 0xCC, 0x00);

                this.WriteParameter(content, 0xEE22, 110, 30, 1);
            }
        }

        public void WriteTwinkleSettings(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // 发送频闪开关指令
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xE201))
            {
                // Runs only when the device lists 0xE201. Payload: one state byte followed by the
                // frequency as a 16-bit big-endian value.
                int TwinkleFrequency = dmxRdmDeviceParameter.TwinkleFrequency;
                byte[] content = new byte[3];
                content[0] = dmxRdmDeviceParameter.ChannelTwinkleState;
                byte[] buffer = BitConverter.GetBytes((Int16)TwinkleFrequency);
                content[1] = buffer[1];
                content[2] = buffer[0];
                content = this.BuildRdmFrame(dmxRdmDeviceParameter, 48, 0xE201, content, 0xCC, 0x00);
                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0xE201, 110, 30, 1);
            }
        }
        public void WriteStartTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Runs only when the device lists 0xE202. The start time is sent as a 16-bit
            // big-endian value in the same way as the voltage above.
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xE202))
            {
                byte[] content = new byte[2];
                int startTime = dmxRdmDeviceParameter.StartTime;
                byte[] buffer = BitConverter.GetBytes((Int16)startTime);
                content[0] = buffer[1];
                content[1] = buffer[0];
                content = this.BuildRdmFrame(dmxRdmDeviceParameter, 48, 0xE202, content, 0xCC, 0x00);

                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0xE202, 110, 30, 1);
            }
        }

        public void SwitchDmxToDali(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // The command is sent only to devices whose DeviceType is 50, with a single zero byte
            // as payload.
            if (dmxRdmDeviceParameter.DeviceType == 50)
            {
                byte[] content = new byte[1];
                content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE204, content, 0xCC, 0x00);

                ReceiveAppPackage receiveAppPacakge = this.WriteParameter(content, 0xE204, 110, 30, 1);
            }
        }

        /// <summary>
        /// Shared send path for every writer. A null reply or any ack other than PackageValid
        /// throws MacReceiveFrameException with the PID as four hex digits, for example "0341". The
        /// caller's retry loop can catch this.
        /// </summary>
        private ReceiveAppPackage WriteParameter(byte[] content, int parameterID, int timeout = 110, int sleepTime = 30, int repeat = 1)
        {
            ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(content,110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, repeat);
            if (receiveAppPacakge == null || receiveAppPacakge.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new MacReceiveFrameException("fail " + " write " + String.Format("{0:X4}", parameterID) + " command");
            }
            // The response is parsed to check it against the PID, but the parsed data is
            // discarded.
            content = this.AnalyseRdmResponseFrame(receiveAppPacakge.Package, parameterID, 0xCC, 0x00);
            // The pause after each successful write spaces out consecutive commands to the device.
            Thread.Sleep(sleepTime);
            return receiveAppPacakge;
        }

        /// <summary>
        /// Two phases: run every queued writer, then, unless TestReset is set, persist the result
        /// to EEPROM and append a timing log. The foreach reads the queue without dequeuing, so the
        /// same queue can be run again.
        /// </summary>
        public void WriteAllParameter(DmxRdmDeviceParameter dmxRdmDeviceParameter, Queue<Action<DmxRdmDeviceParameter>> saveActionQueue)
        {
            int i = 0;
            string strTemp = "";
            foreach (var action in saveActionQueue)
            {
                string actionStr = action.Method.Name;
                // Each writer gets up to 10 tries with 50 ms between failures. Writers that
                // swallow their own exceptions, such as WritePrescale, always pass on the first
                // try.
                for (i = 0; i < 10; i++)
                {
                    try
                    {
                        action.Invoke(dmxRdmDeviceParameter);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                // i reaches 10 only when every try threw, because a successful try breaks with i
                // below 10.
                if (i >= 10)
                {
                    throw new Exception(action.Method.Name + " Failed");
                }
            }
            if (TestReset == false)
            {
                // The log file sits next to the executable and is named by date and hour, as
                // "AutoTest-" + yyyyMMdd + "-" + HH + ".log". All saves within the same hour
                // append to one file.
                string currentProcessPath = System.Windows.Forms.Application.StartupPath;
                DateTime dateTime = DateTime.Now;
                string logFile = currentProcessPath + "\\AutoTest-" + dateTime.Year.ToString("D4") +
                                                   dateTime.Month.ToString("D2") + dateTime.Day.ToString("D2") +
                                                   "-" + dateTime.Hour.ToString("D2")
                                                   + ".log";

                strTemp += "Start Save EEPROM Data\r\n";
                bool ret;
                // Up to 10 save attempts, 200 ms apart. The timeout is raised to 500 before each
                // send because the save reply takes longer.
                for (i = 0; i < 10; i++)
                {
                    try
                    {
                        dateTime = DateTime.Now;
                        strTemp += "Index: " + i.ToString() + "\r\nChange Timeout: 500, " +
                                    "Time: " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") +
                                    ":" + dateTime.Second.ToString("D2") + "." + dateTime.Millisecond.ToString() + "\r\n";
                        // This call sits inside the try, so if it throws, that attempt is counted
                        // and retried like a failed save.
                        ChangeTimeoutCmd(500);
                        dateTime = DateTime.Now;
                        strTemp += "Send Save EEPROM Command, " +
                                    "Time: " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") +
                                    ":" + dateTime.Second.ToString("D2") + "." + dateTime.Millisecond.ToString() + "\r\n";
                        ret = this.SendSaveEEPROM(dmxRdmDeviceParameter);
                        dateTime = DateTime.Now;
                        strTemp += "Save EEPROM Command Back, " +
                                    "Time: " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") +
                                    ":" + dateTime.Second.ToString("D2") + "." + dateTime.Millisecond.ToString() +
                                    ", Result: " + ret.ToString() + "\r\n";
                        if (ret == true)
                        {
                            break;
                        }
                        Thread.Sleep(200);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(200);
                    }
                }
                // On total failure the exception is thrown before File.AppendAllText runs, so the
                // collected log text for this run is not written.
                if (i >= 10)
                {
                    strTemp += "Save EEPROM Command Failed\r\n";
                    throw new Exception("Save Parameter to EEPROM Failed");
                }
                dateTime = DateTime.Now;
                // The byte cast only prints as "150"; it records the timeout being restored after
                // a successful save.
                strTemp = strTemp + "Change Time OutChange Timeout: " + (byte)150 + ", " +
                                    "Time: " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") +
                                    ":" + dateTime.Second.ToString("D2") + "." + dateTime.Millisecond.ToString() +
                                    "\r\n";
                // Restores the shorter timeout only on the success path. The failure path throws
                // first and leaves the 500 setting in place.
                ChangeTimeoutCmd(150);
                dateTime = DateTime.Now;
                strTemp = strTemp + "Change Time Out EndChange Timeout: " + (byte)150 +
                    ", Time: " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") +
                    ":" + dateTime.Second.ToString("D2") + "." + dateTime.Millisecond.ToString() + "\r\n";
                strTemp += "Save EEPROM Command End\r\n";
                File.AppendAllText(logFile, strTemp);
            }
        }

        public bool SendSaveEEPROM(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // The save request has no payload. It allows 700 for the reply and sends it once,
            // without repeats.
            byte[] buffer = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE187, null, 0xCC, 0x00);
            ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(buffer, 700, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 0);
            if (receiveAppPacakge == null || receiveAppPacakge.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                return false;
            }
            byte[] content = this.AnalyseRdmResponseFrame(receiveAppPacakge.Package, 0xE187, 0xCC, 0x00);
            // Success requires a valid reply whose parameter data starts with 1. An empty, null or
            // different first byte returns false, which makes WriteAllParameter retry.
            if (content == null || content.Length < 1 || content[0] != 1)
            {
                return false;
            }
            return true;
        }

        public void SendReadDeviceCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // Unlike the other frames here, this request is built with 0xDF instead of 0xCC.
            byte[] buffer = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x10, 0xF001, null, 0xDF, 0x00);
            ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(buffer, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 0);
            if (receiveAppPacakge == null || receiveAppPacakge.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                // A missing reply is tolerated for a broadcast target, and RdmUid is then left
                // unchanged.
                if (!dmxRdmDeviceParameter.IsBroadcastDevice())
                {
                    throw new MacReceiveFrameException("fail " + " send mute device command");
                }
            }
            else
            {
                byte[] uid;
                this.AnalyseRdmResponseFrame(receiveAppPacakge.Package, 0xF001, out uid, 0xCC, 0x00);

                // The UID taken from the reply overwrites the parameter's RdmUid, so later frames
                // are addressed to the device that actually answered.
                dmxRdmDeviceParameter.RdmUid = uid;
            }
        }

        public bool SendMuteDeviceCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int i = 0;
            // Up to 10 attempts, each itself sent with a repeat count of 3. A broadcast target
            // stops after the first missing reply.
            for (; i < 10; i++)
            {
                byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x10, 0x02, null, 0xCC, 0x00);
                ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(content, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                if (receiveAppPacakge == null || receiveAppPacakge.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    if (!dmxRdmDeviceParameter.IsBroadcastDevice())
                    {
                        continue;
                    }
                    break;
                }
                else
                {
                    try
                    {
                        // A reply that fails to parse as a response to PID 0x02 counts as a failed
                        // attempt and the command is resent.
                        this.AnalyseRdmResponseFrame(receiveAppPacakge.Package, 0x02, 0xCC, 0x00);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    break;
                }
            }
            // Logs the number of attempts used; 10 means none succeeded.
            AddDebugString(dmxRdmDeviceParameter.RdmUid, "Send Mute", i);
            // Returns true only when all 10 attempts failed. A parsed reply or a broadcast target
            // returns false.
            if (i >= 10)
            {
                return true;
            }
            return false;
        }

        public void SendUnMuteDeviceCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            byte[] content = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x10, 0x03, null, 0xCC, 0x00);
            // Single send with a repeat count of 3 and no retry loop. The reply is not parsed;
            // only its presence and ack are checked.
            ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(content, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if (receiveAppPacakge == null || receiveAppPacakge.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                if (!dmxRdmDeviceParameter.IsBroadcastDevice())
                {
                    throw new MacReceiveFrameException("fail " + " send unmute device command");
                }
            }
        }

        public void SendAutoAddressCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter, byte[] content)
        {
            // The frame is built by the caller; the device parameter and any reply are ignored.
            this.SendOrReceivePackage(content, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
        }
       
        public ReceiveAppPackage SendDiscoverDeviceCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter, UInt64 upperAddress, UInt64 lowerAddress, int timeout)
        {
            // Payload is 12 bytes: the lower bound UID followed by the upper bound UID, each as 6
            // big-endian bytes.
            byte[] content = new byte[12];
            byte[] bLowerAddress = BitConverter.GetBytes(lowerAddress);
            byte[] bUpperAddress = BitConverter.GetBytes(upperAddress);
            // BitConverter yields 8 little-endian bytes on common platforms. Reversing makes them
            // big-endian, and skipping the first 2 drops the top 16 bits. For example,
            // 0x0000123456789ABC becomes 12 34 56 78 9A BC.
            Array.Reverse(bLowerAddress);
            Array.Reverse(bUpperAddress);

            Array.Copy(bLowerAddress, 2, content, 0, 6);
            Array.Copy(bUpperAddress, 2, content, 6, 6);
            byte[] buffer = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x10, 0x0001, content, 0xCC, 0x00);
            // Uses the search frame type and the caller's timeout with no repeats. The raw reply,
            // which may be null, is returned for the caller to interpret.
            ReceiveAppPackage receiveAppPacakge = this.SendOrReceivePackage(buffer, timeout, MacProtocolFrameImplement.MacFrameType.RDMSearchCmd, 0);
            return (receiveAppPacakge);
        }

        private DmxRdmDeviceParameter NewDmxRdmDevice(byte[] sourceUid)
        {
            return (new DmxRdmDeviceParameter(sourceUid));
        }

        private void AddRearchingDebugString(byte[] uid, string type, int count)
        {
            // Appends one line such as "0102030A0B0C Send Mute: 3" to the shared DebugStr.
            this.DebugStr = this.DebugStr + UidToStr(uid) + " " + type + ": " + count.ToString() + "\r\n";
        }

        /// <summary>
        /// Asks whether any device still answers discovery over the full UID range, 0 to
        /// 0xFFFFFFFFFFFF, whatever bounds are passed in. The answer goes to the Exist member,
        /// which SearchingRdmDevice uses to decide whether to keep subdividing.
        /// </summary>
        private bool CheckExist(UInt64 upperAddress, UInt64 lowerAddress, Func<int, UInt64, bool> processCallback, Func<DmxRdmDeviceParameter, bool> searchAddressCallback)
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(null);
            byte[] uid = null;
            int retry = 5;
            bool bProcessCallBack = false;
            int delay = 100;
            bool log = true;
            while (retry > 0)
            {
                uid = null;
                // The wait grows between attempts and stops growing once it passes 250. Across
                // five attempts the delays run 100, 200, 300, 300, 300.
                if (retry < 5 && delay < 250)
                {
                    delay += 100;
                }
                // A true result from the progress callback means stop, and it is turned into an
                // exception that unwinds the whole recursive search.
                bProcessCallBack =
                    processCallback(this.ScanStep, upperAddress);
                if (bProcessCallBack)
                    throw new Exception("Abort Search Address");
                if (log)
                {
                    DateTime now = DateTime.Now.ToLocalTime();
                    // 6 - retry numbers the attempts 1 to 5 in the log.
                    DebugStr += "Check Exist " + SearchDeviceCount.ToString() +
                        ", Search index: " + (6 - retry).ToString() + ", Time Out: " + delay.ToString()
                        + ", Time: " + now.Hour.ToString("D2") + ":"
                        + now.Minute.ToString("D2") + ":"
                        + now.Second.ToString("D2") + "."
                        + now.Millisecond.ToString() + "\r\n";
                }
                ReceiveAppPackage receiveAppPackage = this.SendDiscoverDeviceCommand(dmxRdmDeviceParameter,
                    0xFFFFFFFFFFFF, 0, delay);
                // Only no reply at all, a PackageNull ack, or a valid ack with no data count as
                // silence. Any other reply, even one that cannot be decoded, means some device is
                // still present.
                if (receiveAppPackage == null ||
                    receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageNull)
                {
                    if (log)
                    {
                        if (receiveAppPackage == null)
                        {
                            DebugStr += "Result: Recevie App Package is null.\r\n";
                        }
                        else
                        {
                            DebugStr += "Result: receiveAppPackage.AckCode is null.\r\n";
                        }
                    }
                    retry--;
                    Thread.Sleep(delay);
                    continue;
                }
                else if (receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageValid && 
                    receiveAppPackage.Package == null)
                {
                    if (log)
                    {
                        DebugStr += "Result: Recevie App Package is PackageValid, but " +
                            "receiveAppPackage.Package is null.";
                    }
                    retry--;
                    Thread.Sleep(delay);
                    continue;
                }
                // Any other reply stops the loop, and retry stays above zero.
                break;
            }
            if (retry <= 0)
            {
                DebugStr += "CheckExist Failed\r\n";
                this.Exist = false;
                return false;
            }
            this.Exist = true;
            return true;
        }

        /// <summary>
        /// Recursive binary search of the range [lowerAddress, upperAddress]. It makes up to 5
        /// discovery requests, registers any UID it decodes, and then splits the range while
        /// CheckExist keeps reporting unmuted devices. It returns false only when nothing answered
        /// in the range; this path leaves Exist unchanged.
        /// </summary>
        private bool SearchingRdmDevice(UInt64 upperAddress, UInt64 lowerAddress, Func<int, UInt64, bool> processCallback, Func<DmxRdmDeviceParameter, bool> searchAddressCallback)
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(null);
            bool b = false;
            int retry = 5;
            byte[] uid = null;
            bool log = true;
            bool bProcessCallBack = false;

            // ScanDelay is reset on each call and grows by 50 per retry up to 250. It only sets
            // the sleep between attempts and the logged value; the request itself waits
            // ScanTimeOut.
            this.ScanDelay = 50;
            while (retry > 0)
            {
                uid = null;
                if (retry < 5 && this.ScanDelay < 250)
                {
                    this.ScanDelay += 50;
                }
                bProcessCallBack =
                    processCallback(this.ScanStep, upperAddress);
                if (bProcessCallBack)
                    throw new Exception("Abort Search Address");
                if (log)
                {
                    DateTime now = DateTime.Now.ToLocalTime();
                    DebugStr += "Search Device " + SearchDeviceCount.ToString() +
                        ", Search index: " + (6 - retry).ToString() + ", Time Out: " + ScanDelay.ToString()
                        + ", Time: " + now.Hour.ToString("D2") + ":"
                        + now.Minute.ToString("D2") + ":"
                        + now.Second.ToString("D2") + "."
                        + now.Millisecond.ToString() + ", Scan " + lowerAddress.ToString("X12") + " to "
                        + upperAddress.ToString("X12") + "\r\n";
                }
                ReceiveAppPackage receiveAppPackage = this.SendDiscoverDeviceCommand(dmxRdmDeviceParameter,
                    upperAddress, lowerAddress, ScanTimeOut);
                if (receiveAppPackage == null ||
                    receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageNull)
                {
                    if (log)
                    {
                        if (receiveAppPackage == null)
                        {
                            DebugStr += "Result: Recevie App Package is null.\r\n";
                        }
                        else
                        {
                            DebugStr += "Result: receiveAppPackage.AckCode is null.\r\n";
                        }
                    }
                    retry--;
                    Thread.Sleep(ScanDelay);
                    continue;
                }
                else if (receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageValid &&
                    receiveAppPackage.Package == null)
                {
                    if (log)
                    {
                        DebugStr += "Result: Recevie App Package is PackageValid, but " +
                            "receiveAppPackage.Package is null.";
                    }
                    // When the range is a single address and the reply carries no data, that
                    // address is taken as the UID.
                    if (upperAddress == lowerAddress)
                    {
                        // The low 48 bits of the address as 6 big-endian bytes. For example,
                        // 0x0102030A0B0C gives {01, 02, 03, 0A, 0B, 0C}.
                        uid = new byte[] {
                            (byte)(upperAddress >> 40),
                            (byte)(upperAddress >> 32),
                            (byte)(upperAddress >> 24),
                            (byte)(upperAddress >> 16),
                            (byte)(upperAddress >> 8),
                            (byte)(upperAddress >> 0)};
                        DebugStr += "Result: Upper Address is equal to Lower Address, break\r\n";
                        b = true;
                        break;
                    }
                    DebugStr += "Result: Upper Address is NOT equal to Lower Address, retry dec, " +
                        "continue(before dec, retry is :" + retry.ToString() + "break\r\n";
                    retry--;
                    Thread.Sleep(ScanDelay);
                    continue;
                }
                else
                {
                    DebugStr += "Analyse receiveAppPackage.Package, data: " + StringBytesToHexString(receiveAppPackage.Package) + "\r\n";
                    // A reply that decodes to a UID sets b. A reply that does not decode usually
                    // means several devices answered at once, and b stays false so the range is
                    // split below.
                    b = AnalyseRdmDiscoverResponseFrame(receiveAppPackage.Package, out uid);
                    DebugStr += "Analyse Result: " + b.ToString() + "\r\n";
                    // For a single-address range, a reply that cannot be decoded is still credited
                    // to that address, since only one UID can lie there.
                    if (upperAddress == lowerAddress && (b == false || uid == null))
                    {
                        DebugStr += "Analyse Result: " + b.ToString() + "\r\n";
                        uid = new byte[] {
                            (byte)(upperAddress >> 40),
                            (byte)(upperAddress >> 32),
                            (byte)(upperAddress >> 24),
                            (byte)(upperAddress >> 16),
                            (byte)(upperAddress >> 8),
                            (byte)(upperAddress >> 0)};
                        b = true;
                    }
                    break;
                }
            }
            if (retry <= 0)
            {
                DebugStr += "Serach Failed\r\n";
                return false;
            }
            DebugStr += "Serach success!\r\n";
            bProcessCallBack =
                processCallback(this.ScanStep, upperAddress);
            if (bProcessCallBack)
                throw new Exception("Abort Search Address");
            if (b)
            {
                try
                {
                    DebugStr += "Read Device Info, UID: " + UidToStr(uid) + "\r\n";
                    // Muting comes first so that this device stops answering later discovery
                    // requests. This lets the remaining devices in the range be told apart.
                    dmxRdmDeviceParameter = NewDmxRdmDevice(uid);
                    SendMuteDeviceCommand(dmxRdmDeviceParameter);
                    ReadDeviceInfo(dmxRdmDeviceParameter);
                    RDMSniff(dmxRdmDeviceParameter);
                    // Label, firmware, personality and identify are optional; if any of them
                    // throws, the reads after it are skipped, but the device is still registered.
                    try
                    {
                        ReadDeviceLabel(dmxRdmDeviceParameter);
                        ReadFirmwareVersion(dmxRdmDeviceParameter);
                        ReadPersonality(dmxRdmDeviceParameter);
                        ReadIdentify(dmxRdmDeviceParameter);
                    }
                    catch (Exception) { }
                    // The callback's return value is reused as the abort flag checked after
                    // CheckExist.
                    bProcessCallBack = 
                        searchAddressCallback(dmxRdmDeviceParameter);   // Add Table
                    SearchDeviceCount++;
                }
                catch (Exception)
                {
                    // A failure in mute, device info, sniff or the callback drops the device
                    // without counting it, and the search goes on.
                    b = false;
                }
                // Runs only after a UID was handled, and refreshes Exist. Without a UID, Exist
                // keeps the value from the last check.
                CheckExist(lowerAddress, lowerAddress, processCallback, searchAddressCallback);
            }
            if (bProcessCallBack)
                throw new Exception("Abort Search Address");
            // No device still answers anywhere, so subdividing would find nothing.
            if (this.Exist == false)
            {
                return (true);
            }
            if (upperAddress == lowerAddress)
            {
                return (true);
            }
            // Two adjacent addresses are searched one at a time, because the middle split below
            // would give the same range again. For example, 4..5 is searched as 4..4 and then
            // 5..5.
            if (upperAddress - lowerAddress == 1)
            {
                b = SearchingRdmDevice(lowerAddress, lowerAddress, processCallback, searchAddressCallback);
                if (this.Exist == true)
                {
                    b = SearchingRdmDevice(upperAddress, upperAddress, processCallback, searchAddressCallback);
                }
            }
            else
            {
                // Written as lower plus half the span so the sum cannot overflow. The middle
                // address belongs to both halves: lower 0 and upper 10 give the ranges 0..5 and
                // 5..10.
                UInt64 middleAddress = lowerAddress + (upperAddress - lowerAddress) / 2;
                b = SearchingRdmDevice(middleAddress, lowerAddress, processCallback, searchAddressCallback);
                // The upper half is searched only if some device still answered after the lower
                // half.
                if (this.Exist == true)
                {
                    b = SearchingRdmDevice(upperAddress, middleAddress, processCallback, searchAddressCallback);
                }
            }
            return (true);
        }

        private string UidToStr(byte[] uid)
        {
            string result = "";
            // Each byte becomes two uppercase hex digits, so {0x12, 0xAB} gives "12AB". A null UID
            // throws.
            foreach (byte temp in uid)
            {
                result += temp.ToString("X2");
            }
            return (result);
        }

        /// <summary>
        /// Single-range variant with no subdivision. It makes up to 5 discovery requests without
        /// waits, registers at most one decoded UID, and publishes it in AutoDmxRdmDeviceParameter.
        /// HaveRet records whether any reply arrived, even one that could not be decoded.
        /// </summary>
        private bool AutoSearchingRdmDevice(UInt64 upperAddress, UInt64 lowerAddress, Func<int, UInt64, bool> processCallback, Func<DmxRdmDeviceParameter, bool> searchAddressCallback)
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(null);
            AutoDmxRdmDeviceParameter = null;
            int retry = 5;
            byte[] uid = null;
            HaveRet = false;
            // The all-0xFF UID only labels the "no answer" log line.
            byte[] errorUid = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            bool found = false;
            bool b = false;
            int i = 0;
            for (; i < retry; i++)
            {
                uid = null;
                b = processCallback(this.ScanStep, upperAddress);
                if (b) throw new Exception("Abort Search Address");
                ReceiveAppPackage receiveAppPackage = this.SendDiscoverDeviceCommand(dmxRdmDeviceParameter,
                    upperAddress, lowerAddress, ScanTimeOut);
                if (receiveAppPackage == null ||
                receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageNull)
                {
                    continue;
                }
                else if (receiveAppPackage.AckCode == ReceiveAppPackage.PackageAck.PackageValid && receiveAppPackage.Package == null)
                {
                    continue;
                }
                else
                {
                    HaveRet = true;
                    found = AnalyseRdmDiscoverResponseFrame(receiveAppPackage.Package, out uid);
                    break;
                }
            }
            // Adds the number of silent attempts before the reply, or 5 when none came, to the
            // running ScanRetryCount.
            ScanRetryCount += i;
            if (i < retry)
            {
                AddDebugString(uid, "Scan " + lowerAddress.ToString("X12") + " to " + 
                    upperAddress.ToString("X12") + ", Send Count", i);
            }
            else
            {
                AddDebugString(errorUid, "Scan " + lowerAddress.ToString("X12") + " to " +
                    upperAddress.ToString("X12") + " no answer, Send Count", i);
                // No reply in 5 attempts returns false, and AutoDmxRdmDeviceParameter stays null.
                return false;
            }
            b = processCallback(this.ScanStep, upperAddress);
            if (b)
                throw new Exception("Abort Search Address");
            if (found)
            {
                try
                {
                    dmxRdmDeviceParameter = NewDmxRdmDevice(uid);
                    SendMuteDeviceCommand(dmxRdmDeviceParameter);
                    ReadDeviceInfo(dmxRdmDeviceParameter);
                    RDMSniff(dmxRdmDeviceParameter);
                    // Four reads in a fixed order: label, firmware, personality, identify. Each
                    // gets up to 10 tries, retried only when it throws. After 10 failed tries the
                    // loop moves on and the count of 10 is logged.
                    for (i = 0; i < 4; i++)
                    {
                        int j;
                        for (j = 0; j < 10; j++ )
                        {
                            try
                            {
                                if (i == 0)
                                {
                                    ReadDeviceLabel(dmxRdmDeviceParameter);
                                }
                                else if (i == 1)
                                {
                                    ReadFirmwareVersion(dmxRdmDeviceParameter);
                                }
                                else if (i == 2)
                                {
                                    // Whether ReadPersonality2 returns true or false, the inner
                                    // loop ends after this read; only an exception causes another
                                    // try.
                                    if (ReadPersonality2(dmxRdmDeviceParameter) == true)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    ReadIdentify(dmxRdmDeviceParameter);
                                }
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                            break;
                        }
                        if (i == 0)
                        {
                            AddDebugString(uid, "Read Device Label", j);
                        } else if (i == 1)
                        {
                            AddDebugString(uid, "Read Firmware Version", j);
                        } else if (i == 2)
                        {
                            AddDebugString(uid, "Read Personality", j);
                        } else
                        {
                            AddDebugString(uid, "Read Identify", j);
                        }
                    }
                    // b is reused here as the abort flag from the table callback. If an earlier
                    // step throws, b keeps the false value left by the progress check.
                    b = searchAddressCallback(dmxRdmDeviceParameter);   // Add Table
                    AutoDmxRdmDeviceParameter = dmxRdmDeviceParameter;
                }
                catch (Exception)
                {
                    // On any failure the device is not published, and AutoDmxRdmDeviceParameter
                    // stays null.
                    found = false;
                }
            }
            if (b)
                throw new Exception("Abort Search Address");
            return (true);
        }

        public void SetAdutoAddressingMode()
        {
            // The parameter is created without a UID, and the same frame is built once and sent
            // five times, 100 ms apart. The replies are not checked.
            DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(null);
            byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE184, new byte[]{
                0x00, 0x01, 0x32
            }, 0xCC, 0x00);
            for (int i = 0; i < 5; i++)
            {
                SendAutoAddressCommand(dmxRdmDeviceParameter, content);
                Thread.Sleep(100);
            }
        }

        public void ExitAdutoAddressingMode()
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(null);
            for (int i = 0; i < 5; i++)
            {
                // Same PID as entering the mode, with the payload {02, 00, 32}, sent five times 10
                // ms apart without checking replies.
                byte[] content = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE184, new byte[]{
                0x02, 0x00, 0x32
            }, 0xCC, 0x00);
                SendAutoAddressCommand(dmxRdmDeviceParameter, content);
                Thread.Sleep(10);
            }
        }

        public void MuteDevice(byte[] sourceUid)
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = NewDmxRdmDevice(sourceUid);
            for (int i = 0; i < 5; i++)
            {
                // Each call already retries up to 10 times internally. Its result is ignored, so
                // the five rounds run regardless.
                SendMuteDeviceCommand(dmxRdmDeviceParameter);
                Thread.Sleep(10);
            }
        }

        public void SetFailureHold(byte[] sourceUid)
        {
            DmxRdmDeviceParameter dmxRdmDeviceParameter = NewDmxRdmDevice(sourceUid);
            // A fresh setting with two-entry Action and Level arrays left at their default zeros
            // and a WaitTime of 10000. It is written with WriteSystemFailureLevel's 10-attempt
            // loop.
            dmxRdmDeviceParameter.SystemFailureLevelSetting = new SystemFailureLevel();
            dmxRdmDeviceParameter.SystemFailureLevelSetting.Action = new int[2];
            dmxRdmDeviceParameter.SystemFailureLevelSetting.Level = new int[2];
            dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime = 10000;
            WriteSystemFailureLevel(dmxRdmDeviceParameter);
        }
    }
}

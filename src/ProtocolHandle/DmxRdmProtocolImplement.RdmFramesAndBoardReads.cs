/*
 * Builds outgoing RDM request frames, checks the replies and reads device settings from the
 * replies into a DmxRdmDeviceParameter. Every Read method follows the same path: BuildRdmFrame
 * with command class 0x20 and start code 0xCC, SendOrReceivePackage, a check of the returned ack
 * code, AnalyseRdmResponseFrame to check the frame and extract its parameter data, and then
 * decoding of those bytes into fields of the parameter object. The methods fail in different ways:
 * some throw MacReceiveFrameException, some store and return -1 or AuxOutputType.Unknown, and some
 * return null. All frame building shares the class's transactionNumber counter and SOURCE_UID, and
 * checksum failures are appended to DebugStr. ReadFirmwareVersion calls Read1788Version, and the
 * curve readers send extra description requests after the first reply.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using SmartKeyTool.ProtocolHandle;
namespace SmartKeyTool.ProtocolHandle
{
    public partial class DmxRdmProtocolImplement : AppProtocolImplement
    {
        /// <summary>
        /// Returns a complete request frame: header, the destination UID taken from the device
        /// parameter, SOURCE_UID, transaction and routing bytes, sub-device, command class,
        /// parameter ID, optional data and a trailing two-byte checksum. Each call uses up one
        /// transaction number.
        /// </summary>
        public byte[] BuildRdmFrame(DmxRdmDeviceParameter dmxRdmDeviceParameter, byte commandClass,
            int parameterID, byte[] content = null, byte startCode = 0xCC, int subDevice = 0)
        {
            byte[] TxRxPacket;
            int len;
            int i = 0;
            // A null content array and an empty one both produce the bare 26-byte frame. The
            // length byte written later is always the array size minus the two checksum bytes. For
            // example, a 1-byte payload gives a 27-byte array with 25 in the length byte.
            if ((content != null) && (content.Length != 0))
            {
                TxRxPacket = new byte[26 + content.Length];
                len = 24 + content.Length;
            }
            else
            {
                TxRxPacket = new byte[26];
                len = 24;
            }
            // With 6-byte UIDs the layout is: offset 0 start code, 1 the fixed 0x01 byte, 2
            // message length, 3–8 destination UID, 9–14 source UID, 15 transaction, 16–17, 18–19
            // sub-device, 20 command class, 21–22 PID, 23 data length, then 24 onward the data.
            // The fixed base size of 26 only fits two UIDs of exactly 6 bytes.
            TxRxPacket[i++] = startCode;
            TxRxPacket[i++] = 0x01;
            TxRxPacket[i++] = (byte)len;
            //put dest uid
            Array.Copy(dmxRdmDeviceParameter.RdmUid, 0, TxRxPacket, i, dmxRdmDeviceParameter.RdmUid.Length);
            i += dmxRdmDeviceParameter.RdmUid.Length;
            //put soure uid
            Array.Copy(SOURCE_UID, 0, TxRxPacket, i, SOURCE_UID.Length);
            i += SOURCE_UID.Length;
            //put transaction number
            TxRxPacket[i++] = transactionNumber++;
            // The transaction byte just written comes from the shared transactionNumber field,
            // which is incremented after use. Because the value is stored into a byte slot, the
            // count wraps after 255 when overflow checking is off.
            TxRxPacket[i++] = 0x01;
            TxRxPacket[i++] = 0x00;
            // The sub-device number is written big-endian, and only its low 16 bits are kept. For
            // example, subDevice 0x0102 becomes bytes 0x01, 0x02.
            TxRxPacket[i++] = (byte)(subDevice >> 8);
            TxRxPacket[i++] = (byte)subDevice;
            TxRxPacket[i++] = commandClass;
            // The parameter ID is written high byte first. For example, 0xE059 becomes 0xE0 at
            // offset 21 and 0x59 at offset 22. AnalyseRdmResponseFrame expects the reply's PID at
            // these same offsets.
            TxRxPacket[i++] = (byte)(parameterID >> 8);
            TxRxPacket[i++] = (byte)parameterID;
            // Only a null content array leaves the length byte at zero. A non-null empty array
            // goes to the else branch and writes its length, which is 0, and copies nothing.
            if (content == null)
            {
                TxRxPacket[i++] = 0x00;
            }
            else
            {
                // The check is made against the whole frame size, not the payload. Since the frame
                // is 26 bytes plus the payload, content longer than 205 bytes makes the method
                // throw ArgumentException.
                if (TxRxPacket.Length <= 231)
                {
                    TxRxPacket[i++] = (byte)content.Length;
                    Array.Copy(content, 0, TxRxPacket, i, content.Length);
                    i += content.Length;
                }
                else
                {
                    throw new System.ArgumentException("RDM parameter length is more than 231");
                }
            }
            //put check sum
            var sum = BitConverter.GetBytes((Int16)TxRxPacket.Sum<byte>(p => p));
            // The checksum is the sum of every byte before it; the two checksum slots are still
            // zero when the sum is taken. The Int16 cast keeps the low 16 bits. On a little-endian
            // host sum[1] is the high byte, so the checksum goes out high byte first, which is the
            // order the parser reads back.
            TxRxPacket[i++] = sum[1];
            TxRxPacket[i++] = sum[0];
            return TxRxPacket;
        }
        /// <summary>
        /// Convenience overload for callers that don't need the responder's UID. It forwards to the
        /// full overload, so it throws for the same reasons.
        /// </summary>
        public byte[] AnalyseRdmResponseFrame(byte[] frame, int parameterID,
             byte startCode = 0xCC, int subDevice = 0)
        {
            byte[] sourceUId = null;
            return AnalyseRdmResponseFrame(frame, parameterID, out sourceUId, startCode, subDevice);
        }
        /// <summary>
        /// Checks a reply frame and returns its parameter data bytes, or null when the data length
        /// byte is zero. Any structural problem, a bad checksum, a non-ACK response type or a
        /// mismatched PID raises an exception instead of returning. Callers therefore treat null as
        /// "acknowledged but empty".
        /// </summary>
        public byte[] AnalyseRdmResponseFrame(byte[] frame, int parameterID, out byte[] sourceUId, byte startCode = 0xCC, int subDevice = 0)
        {
            byte[] returnParameterData = null;
            if (frame == null)
            {
                throw new CommunicationException(string.Format("PID {0:X4} not respond", parameterID));
            }
            if (frame[0] != startCode)
            {
                throw new System.ArgumentException("Not Rdm Package, Start Code  isn't correct " + frame[0]);
            }
            // The start code is tested before this length check, so a reply shorter than 26 bytes
            // but with a wrong first byte raises ArgumentException rather than
            // CommunicationException.
            if (frame.Length < 26)
            {
                throw new CommunicationException("Rdm length is wrong.  " + frame.Length);
            }
            byte rdmlen = frame[2];
            if (rdmlen < 24)
            {
                throw new System.ArgumentException("Rdm message length is wrong.  " + frame[2]);
            }
            // The sum covers every byte of the received array except the last two, not just the
            // length stated in frame[2]. The UInt16 accumulator wraps modulo 65536, which matches
            // how the sender truncates its sum.
            UInt16 Sum = 0;
            for (int i = 0; i < frame.Length - 2; i++)
            {
                Sum += (UInt16)frame[i];
            }
            // The stored checksum is read big-endian from the last two bytes. For example,
            // trailing bytes 0x0A, 0x3C give 0x0A3C, which must equal the computed sum.
            UInt16 checkSum = frame[frame.Length - 2];         //CheckSum
            checkSum = (UInt16)(checkSum << 8); ;
            checkSum = (UInt16)(checkSum | frame[frame.Length - 1]);
            if (checkSum != Sum)
            {
                // Records the PID and the full frame, formatted by UidToStr, into the shared
                // DebugStr log before throwing, so checksum failures can be inspected after the
                // exception is caught.
                DebugStr += "\r\nChecksum error. ID: " + parameterID.ToString("X4") + "Data: " + this.UidToStr(frame) + "\r\n\r\n";
                throw new System.ArgumentException("RDM package wrong check sum");
            }
            // The responder's UID is copied from offsets 9–14 before the response type is checked.
            // The out parameter is therefore already filled when a NACK exception is thrown, but
            // stays unassigned in the earlier throw paths.
            sourceUId = new byte[6];
            Array.Copy(frame, 9, sourceUId, 0, 6);
            // Any response type other than RESPONSE_TYPE_ACK is raised as an RdmException,
            // carrying the raw byte cast to its AckError enum.
            if (frame[16] != RESPONSE_TYPE_ACK)
            {
                throw new RdmException((RdmException.AckError)frame[16]);
            }
            // BitConverter returns host-order bytes. On a little-endian host pid[1] is the high
            // byte and is compared with frame[21], matching the big-endian PID layout written by
            // BuildRdmFrame.
            var pid=BitConverter.GetBytes((ushort)parameterID);
            if ((pid[1] != frame[21]) ||(pid[0]!= frame[22]))
            {
                throw new System.ArgumentException("Wrong RDM Parameter ID");
            }
            // The data length comes from offset 23 and the data is copied from offset 24. A stated
            // length that runs past the end of the array makes Array.Copy throw.
            byte returnLen = (byte)frame[23];
            if (returnLen != 0)
            {
                returnParameterData = new byte[returnLen];
                Array.Copy(frame, 24, returnParameterData, 0, returnLen);
            }
            return returnParameterData;
        }
        /// <summary>
        /// Decodes a 24-byte discovery reply: seven 0xFE preamble bytes, a 0xAA separator, twelve
        /// encoded UID bytes and four encoded checksum bytes. It returns false rather than throwing
        /// on any mismatch. sourceUid is null for structural failures but already holds the decoded
        /// UID when only the checksum fails.
        /// </summary>
        public bool AnalyseRdmDiscoverResponseFrame(byte[] frame, out byte[] sourceUid)
        {
            sourceUid = null;
            if (frame == null)
            {
                return false;
            }
            if (frame.Length != 24)
            {
                return false;
            }
            // The length was checked to be exactly 24 just above, so the preamble must be exactly
            // seven 0xFE bytes with the separator at offset 7. Replies with a shorter preamble are
            // rejected.
            for (int i = 0; i < 7; i++)
            {
                if (frame[i] != 0xFE)
                {
                    return false;
                }
            }
            if (frame[7] != 0xAA)
            {
                return false;
            }
            UInt16 checkSum = 0;
            sourceUid = new byte[6];
            int uidIndex = 0;
            int temp;
            // Each UID byte is spread over two encoded bytes: the even-position byte carries the
            // 0x55 bits and the odd one carries the 0xAA bits. For example, 0xAB and 0xFE give
            // 0x01 | 0xAA = 0xAB. The checksum is summed over the twelve encoded bytes, not the
            // decoded ones.
            for (int i = 8; i < 20; i += 2)
            {
                checkSum += frame[i];
                temp = frame[i] & 0x55;
                checkSum += frame[i + 1];
                temp |= frame[i + 1] & 0xAA;
                sourceUid[uidIndex++] = (byte)temp;
            }
            // The checksum is decoded the same way, high byte from offsets 20–21 and low byte from
            // 22–23. The 0xFF55 and 0xFFAA masks act as 0x55 and 0xAA here because each frame
            // value fits in a byte.
            temp = frame[20] & 0x55;
            temp |= frame[21] & 0xAA;
            temp <<= 8;
            temp |= (frame[22] & 0xFF55);
            temp |= (frame[23] & 0xFFAA);
            if ((UInt16)temp != checkSum)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A failed ACK at the transport level throws, while a reply with no data sets
        /// ManufacturerLabel to an empty string.
        /// </summary>
        public void ReadManufactureCommand(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            //read  manufacture label command
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 129, null, 0xCC);
            // A null result or any ack code other than PackageValid means nothing usable came back
            // from the transport. Parsing errors from AnalyseRdmResponseFrame are not caught and
            // reach the caller.
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read  manufacture label command");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 129, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.ManufacturerLabel = "";
            }
            else
            {
                // The extra zero byte at the end of temp becomes a trailing NUL character in the
                // decoded label string.
                byte[] temp = new byte[package.Length + 1];
                Array.Copy(package, 0, temp, 0, package.Length);
                dmxRdmDeviceParameter.ManufacturerLabel = System.Text.Encoding.ASCII.GetString(temp);
            }
        }
        /// <summary>
        /// Returns the UID of the device that answered, taken from the reply header rather than the
        /// data. It returns null when the transport fails or when the reply carries no data. Frame
        /// errors propagate as exceptions.
        /// </summary>
        public Byte[] ReadRdmUid(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xF001, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                return null;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xF001, out sourceUId);
            if (package == null)
            {
                return null;
            }
            else
            {
                return sourceUId;
            }
        }
        /// <summary>
        /// Stores and returns the first data byte, or -1 on transport failure or an empty reply.
        /// Exceptions from frame parsing are not caught.
        /// </summary>
        public int ReadDaisyChainMode(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE059, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                dmxRdmDeviceParameter.DaisyChainMode = -1;
                return -1;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE059, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.DaisyChainMode = -1;
                return -1;
            }
            else
            {
                // Values above 3 are replaced with 0 in the reply buffer itself before being
                // stored. For example, a reported 5 becomes 0.
                if (package[0] > 3) package[0] = 0;
                dmxRdmDeviceParameter.DaisyChainMode = package[0];
                return package[0];
            }
        }
        /// <summary>
        /// Stores and returns the first data byte, so the result is 0–255, or -1 when the read
        /// fails or the reply is empty. Frame errors still throw.
        /// </summary>
        public int ReadNTCValue(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE157, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                dmxRdmDeviceParameter.NTCValue = -1;
                return -1;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE157, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.NTCValue = -1;
                return -1;
            }
            else
            {
                dmxRdmDeviceParameter.NTCValue = package[0];
                return package[0];
            }
        }
        /// <summary>
        /// On failure the stored value becomes AuxOutputType.Unknown while the return value is -1,
        /// so callers reading the field and callers reading the result see different markers.
        /// </summary>
        public int ReadAuxEnable(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE185, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                dmxRdmDeviceParameter.AuxEnable = AuxOutputType.Unknown;
                return -1;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE185, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.AuxEnable = AuxOutputType.Unknown;
                return -1;
            }
            else
            {
                // A C# enum cast accepts any byte, so a value with no named AuxOutputType member
                // is stored as is. The raw byte is returned either way.
                dmxRdmDeviceParameter.AuxEnable = (AuxOutputType)package[0];
                return package[0];
            }
        }
        /// <summary>
        /// Same pattern as the other single-byte reads: the first data byte goes into
        /// IdentifyDevice and is returned, with -1 for a transport failure or empty reply.
        /// </summary>
        public int ReadIdentify(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            //read  identify  command
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x1000, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                dmxRdmDeviceParameter.IdentifyDevice = -1;
                return -1;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0x1000, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.IdentifyDevice = -1;
                return -1;
            }
            else
            {
                dmxRdmDeviceParameter.IdentifyDevice = package[0];
                return package[0];
            }
        }
        /// <summary>
        /// Stores and returns the first data byte as SlaveCount, with -1 when the read fails or
        /// carries no data.
        /// </summary>
        public int ReadSlaveCountMode(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE054, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                dmxRdmDeviceParameter.SlaveCount = -1;
                return -1;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE054, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.SlaveCount = -1;
                return -1;
            }
            else
            {
                // The count is capped at 32 in the buffer before storing. For example, a reported
                // 40 is stored and returned as 32.
                if (package[0] > 32) package[0] = 32;
                dmxRdmDeviceParameter.SlaveCount = package[0];
                return package[0];
            }
        }
        /// <summary>
        /// Returns the reply data as an ASCII string, or null on transport failure or an empty
        /// reply. This request passes 110 instead of 55 to SendOrReceivePackage.
        /// </summary>
        public string Read1788Version(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            //read  firmware  version command
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xEE21, null, 0xCC);
            var receive = SendOrReceivePackage(send, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                return null;
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xEE21, out sourceUId);
            if (package == null)
            {
                return null;
            }
            else
            {
                // temp gets one extra zero byte, so the returned string ends with a NUL character.
                // ReadFirmwareVersion appends this string unchanged.
                byte[] temp = new byte[package.Length + 1];
                Array.Copy(package, 0, temp, 0, package.Length);
                return System.Text.Encoding.ASCII.GetString(temp);
            }

        }
        /// <summary>
        /// Reads the primary version text and then tries Read1788Version to append a second version
        /// after a space. A transport failure on the primary read throws, and an empty reply sets
        /// Version to an empty string and leaves MainChipVersion and BinaryVersion unchanged.
        /// </summary>
        public void ReadFirmwareVersion(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            //read  firmware  version command
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xC0, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read  manufacture label command");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xC0, out sourceUId);
            if (package == null)
            {
                dmxRdmDeviceParameter.Version = "";
            }
            else
            {
                // The version text ends at the first zero byte, or at the end of the data if there
                // is none. For example, bytes 'V','1','.','2',0x00,'x' give "V1.2" with lenth 4.
                int i = 0;
                for (i = 0; i < package.Length; i++)
                {
                    if (package[i] == 0x00)
                        break;
                }
                int lenth = i;

                byte[] temp = new byte[lenth];
                Array.Copy(package, 0, temp, 0, lenth);
                string primaryversion = System.Text.Encoding.ASCII.GetString(temp);
                // Any exception from the second read, including frame errors, is swallowed, and
                // Version falls back to the primary text. A failure of the optional read therefore
                // never fails the firmware read.
                try
                {
                    string val1788 = Read1788Version(dmxRdmDeviceParameter);
                    if (val1788 != null)
                        dmxRdmDeviceParameter.Version = string.Format(primaryversion + " " + val1788);
                    else
                        dmxRdmDeviceParameter.Version = primaryversion;
                }
                catch (Exception)
                {
                    dmxRdmDeviceParameter.Version = primaryversion;
                }
                // MainChipVersion always holds only the primary text, even when Version includes
                // the appended second version. BinaryVersion keeps the raw bytes before the first
                // zero.
                dmxRdmDeviceParameter.MainChipVersion = primaryversion;
                dmxRdmDeviceParameter.BinaryVersion = temp;
            }
        }
        /// <summary>
        /// Expects at least six data bytes, read as three big-endian 16-bit values: current,
        /// minimum and maximum. Every failure case throws MacReceiveFrameException, including
        /// replies with 1–5 bytes.
        /// </summary>
        public void ReadAddressCount(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE301, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE301, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
            }
            else
            {
                if (package.Length >= 6)
                {
                    // Each value is high byte then low byte. For example, 0x00, 0x10 gives 16 and
                    // 0x01, 0x00 gives 256.
                    dmxRdmDeviceParameter.AddressCount = (package[0] << 8) + package[1];
                    dmxRdmDeviceParameter.AddressCountMin = (package[2] << 8) + package[3];
                    dmxRdmDeviceParameter.AddressCountMax = (package[4] << 8) + package[5];
                }
                else
                {
                    throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
                }
            }
        }
        /// <summary>
        /// Writes into the same AddressCount, AddressCountMin and AddressCountMax fields as
        /// ReadAddressCount, so whichever of the two runs last decides the stored values. It
        /// accepts a six-byte reply or a one-byte reply, and throws for every other length.
        /// </summary>
        public void ReadGroupCount(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE052, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read group count");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE052, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read group count");
            }
            else
            {
                if (package.Length >= 6)
                {
                    dmxRdmDeviceParameter.AddressCount = (package[0] << 8) + package[1];
                    dmxRdmDeviceParameter.AddressCountMin = (package[2] << 8) + package[3];
                    dmxRdmDeviceParameter.AddressCountMax = (package[4] << 8) + package[5];
                }
                else if (package.Length == 1)
                {
                    // A one-byte reply gives only the current value. The range is then fixed at 1
                    // to 4 whatever the device reports.
                    dmxRdmDeviceParameter.AddressCount = package[0];
                    dmxRdmDeviceParameter.AddressCountMin = 1;
                    dmxRdmDeviceParameter.AddressCountMax = 4;
                }
                else
                {
                    throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read group count");
                }
            }
        }
        /// <summary>
        /// Same six-byte layout as ReadAddressCount (current, minimum, maximum, each big-endian),
        /// stored in the OutputPowerLimit fields. Shorter replies throw.
        /// </summary>
        public void ReadOutputPowerLimit(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE302, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE302, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
            }
            else
            {
                if (package.Length >= 6)
                {
                    dmxRdmDeviceParameter.OutputPowerLimit = (package[0] << 8) + package[1];
                    dmxRdmDeviceParameter.OutputPowerLimitMin = (package[2] << 8) + package[3];
                    dmxRdmDeviceParameter.OutputPowerLimitMax = (package[4] << 8) + package[5];
                }
                else
                {
                    throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read address count");
                }
            }
        }
        /// <summary>
        /// Stores the first data byte of the reply as BitControl. A transport failure or empty
        /// reply throws.
        /// </summary>
        public void ReadBitControl(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE183, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read bit control");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE183, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read bit control");
            }
            else
            {
                dmxRdmDeviceParameter.BitControl = package[0];
            }
        }
        /// <summary>
        /// Uses a different PID from ReadBitControl but writes the same BitControl field, so
        /// calling both leaves the value from the later call.
        /// </summary>
        public void ReadBits8Or16Control(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE004, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read bit control");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE004, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read bit control");
            }
            else
            {
                dmxRdmDeviceParameter.BitControl = package[0];
            }
        }
        /// <summary>
        /// Decodes power-on levels, and where present colour temperature values, with the layout
        /// chosen by reply length. A transport failure or an empty reply throws.
        /// </summary>
        public void ReadPowerOnLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE181, null, 0xCC);//power  level
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read power on level");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE181, out sourceUId);
            if (package == null || package.Length == 0)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("read power on level response error");
            }
            // PowerOnCt is only created when missing. Replies too short to carry temperature
            // values leave any earlier contents in place.
            if (dmxRdmDeviceParameter.PowerOnCt == null)
                dmxRdmDeviceParameter.PowerOnCt = new int[2];
            // The first branch that fits wins. With 8 or more bytes: four single-byte levels, then
            // two big-endian temperatures from bytes 4–5 and 6–7. With 6–7 bytes: four levels, one
            // temperature, and the second set to 0. With 4–5 bytes: two levels and one
            // temperature. With 1–3 bytes: levels only.
            if (package.Length >= 8)
            {
                dmxRdmDeviceParameter.PowerOnLevel = new int[4];
                for (int i = 0; i < 4; i++)
                {
                    dmxRdmDeviceParameter.PowerOnLevel[i] = package[i];
                }
                dmxRdmDeviceParameter.PowerOnCt[0] = (package[4] << 8) + package[5];
                dmxRdmDeviceParameter.PowerOnCt[1] = (package[6] << 8) + package[7];
            }
            else if (package.Length >= 6)
            {
                dmxRdmDeviceParameter.PowerOnLevel = new int[4];
                for (int i = 0; i < 4; i++)
                {
                    dmxRdmDeviceParameter.PowerOnLevel[i] = package[i];
                }
                dmxRdmDeviceParameter.PowerOnCt[0] = (package[4] << 8) + package[5];
                dmxRdmDeviceParameter.PowerOnCt[1] = 0;
            }
            else if (package.Length >= 4)
            {
                dmxRdmDeviceParameter.PowerOnLevel = new int[2];
                for (int i = 0; i < 2; i++)
                {
                    dmxRdmDeviceParameter.PowerOnLevel[i] = package[i];
                }
                dmxRdmDeviceParameter.PowerOnCt[0] = (package[2] << 8) + package[3];
                // Both slots get the same value from bytes 2–3. For example, 0x19, 0x64 stores
                // 6500 in PowerOnCt[0] and PowerOnCt[1].
                dmxRdmDeviceParameter.PowerOnCt[1] = (package[2] << 8) + package[3];
            }
            else if (package.Length >= 1)
            {
                // Each byte of the short reply becomes one level, so PowerOnLevel has one to three
                // entries here, not the two or four of the longer layouts.
                dmxRdmDeviceParameter.PowerOnLevel = new int[package.Length];
                for (int i = 0; i < package.Length; i++)
                {
                    dmxRdmDeviceParameter.PowerOnLevel[i] = package[i];
                }
            }
        }
        /// <summary>
        /// Requires at least four data bytes. It passes the raw data and ChannelNum to SetData on
        /// the existing SystemFailureLevelSetting object, creating one only when none exists.
        /// </summary>
        public void ReadSystemFailureLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xEE0B, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail read System Failure level");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xEE0B, out sourceUId);
            if (package == null || package.Length < 4)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("read System Failure level response error");
            }
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting == null)
                dmxRdmDeviceParameter.SystemFailureLevelSetting = new SystemFailureLevel();
            dmxRdmDeviceParameter.SystemFailureLevelSetting.SetData(package, dmxRdmDeviceParameter.ChannelNum);
        }

        /// <summary>
        /// Requires exactly eight data bytes and replaces CCTAttr with a new object holding four
        /// values in order: physical coolest, physical warmest, logic coolest and logic warmest.
        /// Any other length throws.
        /// </summary>
        public void ReadCCTProfile(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE182, null, 0xCC);
            var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read  cct profile");
            }
            byte[] sourceUId;
            var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE182, out sourceUId);
            if (package == null || package.Length != 8)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("cct profile response error");
            }
            dmxRdmDeviceParameter.CCTAttr = new ColorTemperaturAttr();
            int i = 0;

            // BitConverter reads in host order and NetworkToHostOrder then puts the value into
            // big-endian order, so each pair decodes as high byte first on any host. Values are
            // signed 16-bit. For example, 0x19, 0x64 gives 6500, while 0x80 as the first byte
            // gives a negative number.
            var buffer = BitConverter.ToInt16(package, i);
            var pp1 = IPAddress.NetworkToHostOrder(buffer);
            dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest = pp1;
            i += 2;

            buffer = BitConverter.ToInt16(package, i);
            var pp2 = IPAddress.NetworkToHostOrder(buffer);
            dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest = pp2;
            i += 2;

            buffer = BitConverter.ToInt16(package, i);
            var pp3 = IPAddress.NetworkToHostOrder(buffer);
            dmxRdmDeviceParameter.CCTAttr.LogicCoolest = pp3;
            i += 2;

            buffer = BitConverter.ToInt16(package, i);
            var pp4 = IPAddress.NetworkToHostOrder(buffer);
            dmxRdmDeviceParameter.CCTAttr.LogicWarmest = pp4;
        }
        /// <summary>
        /// Linear search of the supported-PID list. A null list makes the foreach throw a
        /// NullReferenceException, which is caught, so the method answers false instead of failing.
        /// </summary>
        public bool SupportManufactureParameter(DmxRdmDeviceParameter dmxRdmDeviceParameter, UInt16 pid)
        {
            try
            {
                foreach (var item in dmxRdmDeviceParameter.ManufactureSupportParameter)
                {
                    if (pid == item) return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Same search over StandardSupportParameter, with the same rule that a missing list means
        /// not supported.
        /// </summary>
        public bool SupportStandardParameter(DmxRdmDeviceParameter dmxRdmDeviceParameter, UInt16 pid)
        {
            try
            {
                foreach (var item in dmxRdmDeviceParameter.StandardSupportParameter)
                {
                    if (pid == item) return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Reads the current curve number and curve count, then fetches a description for each
        /// curve by number, starting at 1. Only a transport failure of the first request throws.
        /// Every later error resets CurveCount to 0 and CurveDescriptionArray to null instead.
        /// </summary>
        public void ReadCurve(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            //read  support  curve
            var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x0343, null, 0xCC);
            var receive = SendOrReceivePackage(send, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read  curve label command");
            }
            // Frame errors from AnalyseRdmResponseFrame, and index errors from a reply with fewer
            // than two bytes, land in the catch below and leave the curve fields reset.
            try
            {
                byte[] sourceUId;
                var package = this.AnalyseRdmResponseFrame(receive.Package, 0x0343, out sourceUId);
                if (package == null)
                {
                    dmxRdmDeviceParameter.CurveCount = 0;
                    dmxRdmDeviceParameter.CurveDescriptionArray = null;
                    return;
                }
                // Byte 1 is the number of curves and byte 0 the current curve, which is copied to
                // every channel.
                dmxRdmDeviceParameter.CurveCount = package[1];
                // The array is reused when it already has at least ChannelNum entries. Entries
                // beyond ChannelNum keep their old values.
                if (dmxRdmDeviceParameter.CurrentCurve == null || dmxRdmDeviceParameter.CurrentCurve.Count() < dmxRdmDeviceParameter.ChannelNum)
                    dmxRdmDeviceParameter.CurrentCurve = new int[dmxRdmDeviceParameter.ChannelNum];
                for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    dmxRdmDeviceParameter.CurrentCurve[i] = package[0];
                }
                if (dmxRdmDeviceParameter.CurveCount == 0)
                {
                    dmxRdmDeviceParameter.CurveDescriptionArray = null;
                    return;
                }
                dmxRdmDeviceParameter.CurveDescriptionArray = new CurveDescription[dmxRdmDeviceParameter.CurveCount];
                for (int i = 0; i < dmxRdmDeviceParameter.CurveCount; i++)
                {
                    int j = i + 1;
                    // Each description request carries the one-byte curve number i + 1, so curves
                    // are requested as 1..CurveCount. A failed transport for one curve does not
                    // stop the loop.
                    send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x0344, new byte[] { (byte)(i + 1) }, 0xCC);
                    receive = SendOrReceivePackage(send, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                    dmxRdmDeviceParameter.CurveDescriptionArray[i] = new CurveDescription();
                    if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                    {
                        // When no description is available, Description gets the zero-based index
                        // while CurveNumber gets the one-based number. For example, a failed
                        // second curve gets Description "1" and CurveNumber 2.
                        dmxRdmDeviceParameter.CurveDescriptionArray[i].Description = i.ToString();
                        dmxRdmDeviceParameter.CurveDescriptionArray[i].CurveNumber = j;
                    }
                    else
                    {
                        package = this.AnalyseRdmResponseFrame(receive.Package, 0x0344, out sourceUId);
                        if (package == null)
                        {
                            dmxRdmDeviceParameter.CurveDescriptionArray[i].Description = i.ToString();
                            dmxRdmDeviceParameter.CurveDescriptionArray[i].CurveNumber = j;
                        }
                        else
                        {
                            // Data byte 0 is skipped, and the remaining bytes are decoded as
                            // ASCII. temp has one spare zero byte, and all NUL characters,
                            // including that one and any padding from the device, are removed.
                            int lenth = package.Length - 1;
                            byte[] temp = new byte[lenth + 1];
                            Array.Copy(package, 1, temp, 0, lenth);
                            dmxRdmDeviceParameter.CurveDescriptionArray[i].Description = System.Text.Encoding.ASCII.GetString(temp).Replace("\0", string.Empty);
                            dmxRdmDeviceParameter.CurveDescriptionArray[i].CurveNumber = j;
                        }
                    }
                }
            }
            catch (Exception)
            {
                dmxRdmDeviceParameter.CurveCount = 0;
                dmxRdmDeviceParameter.CurveDescriptionArray = null;
            }
        }
        /// <summary>
        /// Reads the curve setting of each channel with one request per channel, starting from
        /// cleared curve fields. Descriptions are fetched only while handling channel 0. Transport
        /// failures throw, while frame errors only reset the count and descriptions for that pass.
        /// </summary>
        public void ReadChannelCurve(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            dmxRdmDeviceParameter.CurrentCurve = new int[dmxRdmDeviceParameter.ChannelNum];
            dmxRdmDeviceParameter.CurveCount = 0;
            dmxRdmDeviceParameter.CurveDescriptionArray = null;
            // The loop counter is a byte, and each request carries it as the second payload byte
            // after a leading 0, giving payloads {0, 0}, {0, 1} and so on.
            for (byte i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                //read  curve
                var send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE053, new byte[] { 0, i }, 0xCC);
                var receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                {
                    // This throw is outside the try block, so a transport failure on any channel
                    // ends the whole method. Channels already read keep their values.
                    throw new SmartKeyTool.ProtocolHandle.MacReceiveFrameException("fail  read  curve label command");
                }
                try
                {
                    byte[] sourceUId;
                    var package = this.AnalyseRdmResponseFrame(receive.Package, 0xE053, out sourceUId);
                    if (package == null)
                    {
                        // An empty reply stops the loop. Later channels keep the zeros from the
                        // fresh CurrentCurve array.
                        return;
                    }
                    dmxRdmDeviceParameter.CurveCount = package[1];
                    dmxRdmDeviceParameter.CurrentCurve[i] = package[0];
                    // A current curve number above the curve count is replaced by 1. For example,
                    // curve 5 with only 3 curves is stored as 1.
                    if (package[0] > package[1]) dmxRdmDeviceParameter.CurrentCurve[i] = 1;
         
                    if (dmxRdmDeviceParameter.CurveCount == 0)
                    {
                        dmxRdmDeviceParameter.CurveDescriptionArray = null;
                        return;
                    }
                    // The description list is built only on channel 0, using that reply's curve
                    // count. Later channels update CurveCount but do not rebuild the list.
                    if (i == 0)
                    {
                        dmxRdmDeviceParameter.CurveDescriptionArray = new CurveDescription[dmxRdmDeviceParameter.CurveCount];
                        for (int j = 0; j < dmxRdmDeviceParameter.CurveCount; j++)
                        {
                            int number = j + 1;
                            send = this.BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x0344, new byte[] { (byte)(j + 1) }, 0xCC);
                            receive = SendOrReceivePackage(send, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                            dmxRdmDeviceParameter.CurveDescriptionArray[j] = new CurveDescription();
                            if (receive == null || receive.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
                            {
                                dmxRdmDeviceParameter.CurveDescriptionArray[j].Description = j.ToString();
                                dmxRdmDeviceParameter.CurveDescriptionArray[j].CurveNumber = number;
                            }
                            else
                            {
                                package = this.AnalyseRdmResponseFrame(receive.Package, 0x0344, out sourceUId);
                                if (package == null)
                                {
                                    dmxRdmDeviceParameter.CurveDescriptionArray[j].Description = j.ToString();
                                    dmxRdmDeviceParameter.CurveDescriptionArray[j].CurveNumber = number;
                                }
                                else
                                {
                                    int lenth = package.Length - 1;
                                    byte[] temp = new byte[lenth + 1];
                                    Array.Copy(package, 1, temp, 0, lenth);
                                    dmxRdmDeviceParameter.CurveDescriptionArray[j].Description = System.Text.Encoding.ASCII.GetString(temp).Replace("\0", string.Empty);
                                    dmxRdmDeviceParameter.CurveDescriptionArray[j].CurveNumber = number;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // After a frame error the loop goes on to the next channel. Because that
                    // channel is not 0, CurveCount may be set again from its reply while
                    // CurveDescriptionArray stays null.
                    dmxRdmDeviceParameter.CurveCount = 0;
                    dmxRdmDeviceParameter.CurveDescriptionArray = null;
                }
            }
        }
    }
}

/*
 * Reads configuration, descriptive text, current and sensor values from one DMX/RDM device and
 * stores the decoded results on the DmxRdmDeviceParameter passed in. Each read follows the same
 * path: BuildRdmFrame builds a request for a parameter number, SendOrReceivePackage exchanges it,
 * the reply is rejected when it is null or its AckCode is non-zero, and AnalyseRdmResponseFrame
 * checks it against the same parameter number and returns the payload bytes. Multi-byte payload
 * fields are big-endian and decoded with IPAddress.NetworkToHostOrder. Methods report failure in
 * different ways: a MacReceiveFrameException, sentinel values (-1, 0, null) or a false return.
 * Some reads depend on earlier ones: ReadCurrent needs RDMSniff's MaxCurrent, ReadMinVBusVol needs
 * ManufactureSupportParameter, and ReadSensorInfo calls ReadDeviceInfo itself; debug lines build
 * up in DebugStr.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using MacProtocolFrameImplement = SmartKeyTool.ProtocolHandle.MacProtocolFrameImplement;

namespace SmartKeyTool.ProtocolHandle
{
    public partial class DmxRdmProtocolImplement : AppProtocolImplement
    {
        /// <summary>
        /// Reads the fade time and, when the device reports any, a text description for each fade
        /// step. A failed first exchange or unparsable reply sets DmxFadeTime to -1 and
        /// DmxFadeTimeDesc to null; a failure while fetching a description nulls only
        /// DmxFadeTimeDesc and keeps the fade time already stored.
        /// </summary>
        public void ReadFadeTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x345, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                dmxRdmDeviceParameter.DmxFadeTime = -1;
                dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
            }
            else
            {
                // Indexing the payload below can throw when it is shorter than two bytes; the
                // catch turns that into the same -1/null result as a failed read.
                try
                {
                    int fadeDescCount;
                    byte[] outData;

                    rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x345, out outData, (byte)0xCC, 0);
                    if (rdmPackage == null)
                    {
                        dmxRdmDeviceParameter.DmxFadeTime = -1;
                        dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
                        return;
                    }

                    // Byte 1 holds how many descriptions the device has, and each one is requested
                    // separately in the loop below.
                    fadeDescCount = rdmPackage[1];
                    // The stored value is payload byte 0 minus one, so a byte of 3 becomes 2, and
                    // a byte of 0 becomes -1, the same value used for a failed read.
                    dmxRdmDeviceParameter.DmxFadeTime = (rdmPackage[0] - 1);

                    if (fadeDescCount == 0)
                    {
                        dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
                        return;
                    }

                    // The array is sized from the count before any description is fetched, so an
                    // early return in the loop discards the slots already filled.
                    dmxRdmDeviceParameter.DmxFadeTimeDesc = new string[fadeDescCount];

                    for (int i = 0; i < fadeDescCount; i++)
                    {
                        // Description indexes are sent 1-based, so slot i of the array holds the
                        // text the device returns for index i + 1.
                        rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x346, new byte[] { (byte)(i + 1) }, 0xCC, 0);
                        appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                        if ((appPackage == null) || (appPackage.AckCode != 0))
                        {
                            dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
                            return;
                        }

                        rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x346, out outData, (byte)0xCC, 0);
                        if (rdmPackage == null)
                        {
                            dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
                            return;
                        }

                        // Payload byte 0 is skipped and the rest is text. The buffer is one byte
                        // longer than that text, so each string ends with a NUL character; a
                        // 9-byte payload gives 8 characters plus the NUL.
                        int ASCiiLenth = (rdmPackage.Length - 1);
                        byte[] ByteTemp = new byte[ASCiiLenth + 1];

                        Array.Copy(rdmPackage, 1, ByteTemp, 0, ASCiiLenth);
                        dmxRdmDeviceParameter.DmxFadeTimeDesc[i] = System.Text.Encoding.ASCII.GetString(ByteTemp);
                    }
                }
                catch (Exception)
                {

                    dmxRdmDeviceParameter.DmxFadeTime = -1;
                    dmxRdmDeviceParameter.DmxFadeTimeDesc = null;
                }
            }
        }

        /// <summary>
        /// Reads the model description text. A failed exchange throws, an unparsable reply stores
        /// an empty string, and otherwise the whole payload is decoded as ASCII.
        /// </summary>
        public void ReadDeviceDescription(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x80, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                throw new MacReceiveFrameException("fail  read  device description command");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x80, out outData, (byte)0xCC, 0);
            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.DeviceModelDescription = "";
            }
            else
            {
                // The buffer is one byte longer than the payload, so the stored string always ends
                // with one NUL character after the device's text.
                byte[] arrayTemp = new byte[rdmPackage.Length + 1];
                Array.Copy(rdmPackage, 0, arrayTemp, 0, rdmPackage.Length);

                dmxRdmDeviceParameter.DeviceModelDescription = System.Text.Encoding.ASCII.GetString(arrayTemp);
            }
        }


        /// <summary>
        /// Reads the device label the same way ReadDeviceDescription reads the model text: throw on
        /// a failed exchange, empty string on an unparsable reply, otherwise ASCII with one
        /// trailing NUL.
        /// </summary>
        public void ReadDeviceLabel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x82, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                throw new MacReceiveFrameException("fail  read  device label command");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x82, out outData, (byte)0xCC, 0);
            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.DeviceLabel = "";
            }
            else
            {
                byte[] arrayTemp = new byte[rdmPackage.Length + 1];
                Array.Copy(rdmPackage, 0, arrayTemp, 0, rdmPackage.Length);

                dmxRdmDeviceParameter.DeviceLabel = System.Text.Encoding.ASCII.GetString(arrayTemp);
            }
        }


        /// <summary>
        /// Reads the list of standard parameter numbers the device supports into
        /// StandardSupportParameter. This exchange passes 150 instead of 55 as the second argument,
        /// as the manufacturer list does too, and a failed exchange throws.
        /// </summary>
        public void ReadStandardSupportParameters(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x50, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 150, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                throw new MacReceiveFrameException("fail  read  Support Parameter");
            }

            try
            { 
                byte[] outData;
                rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x50, out outData, (byte)0xCC, 0);
                if (rdmPackage == null)
                {
                    dmxRdmDeviceParameter.StandardSupportParameter = null;
                    return;
                }
            }
            catch (Exception)
            {
                if (rdmPackage == null)
                {
                    dmxRdmDeviceParameter.StandardSupportParameter = null;
                    return;
                }
            }

            // Every pair of payload bytes is one parameter number; an odd trailing byte is
            // ignored, so a 5-byte payload yields 2 entries.
            int num = rdmPackage.Length / 2;

            dmxRdmDeviceParameter.StandardSupportParameter = new ushort[num];
            
            for (var i = 0; i < num; i++) 
            {
                // Each pair is read as big-endian and cast to ushort, so bytes 0x01 0x20 give
                // 0x0120 and values above 0x7FFF keep their unsigned value after the cast.
                dmxRdmDeviceParameter.StandardSupportParameter[i] = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, i * 2));
            }
        }

        /// <summary>
        /// Reads the manufacturer-specific parameter numbers into ManufactureSupportParameter.
        /// Unlike the standard list, a failed exchange stores null instead of throwing, so callers
        /// must allow for a null list.
        /// </summary>
        public void ReadManufactureSupportedParameters(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE186, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 150, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                dmxRdmDeviceParameter.ManufactureSupportParameter = null;
            }
            else
            {
                byte[] outData;

                try
                {
                    rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE186, out outData, (byte)0xCC, 0);
                    if (rdmPackage == null)
                    {
                        dmxRdmDeviceParameter.ManufactureSupportParameter = null;
                        return;
                    }
                }
                catch (Exception)
                {
                    if (rdmPackage == null)
                    {
                        dmxRdmDeviceParameter.ManufactureSupportParameter = null;
                        return;
                    }
                }

                // Decoded exactly as the standard list: one big-endian ushort per byte pair, with
                // an odd last byte dropped.
                int num = rdmPackage.Length / 2;

                dmxRdmDeviceParameter.ManufactureSupportParameter = new ushort[num];

                for (var i = 0; i < num; i++)
                {
                    dmxRdmDeviceParameter.ManufactureSupportParameter[i] = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, i * 2));
                }
            }
        }

        /// <summary>
        /// Reads the current personality and the personality count, then fetches one description
        /// per personality. A failed first exchange zeroes both numbers and throws; a failed
        /// description exchange throws partway, leaving earlier descriptions in place.
        /// </summary>
        public void ReadPersonality(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE0, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                dmxRdmDeviceParameter.PersonalityNo = 0;
                dmxRdmDeviceParameter.CurrentPersonality = 0;
                throw new MacReceiveFrameException("fail  read  personality");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE0, out outData, (byte)0xCC, 0);

            if(rdmPackage == null)
            {
                dmxRdmDeviceParameter.PersonalityNo = 0;
                dmxRdmDeviceParameter.CurrentPersonality = 0;
            }
            else
            {
                // Payload byte 0 is the active personality and byte 1 the count; a count of 0
                // returns without touching PersonalityDescription.
                dmxRdmDeviceParameter.CurrentPersonality = rdmPackage[0];
                dmxRdmDeviceParameter.PersonalityNo = rdmPackage[1];

                if (dmxRdmDeviceParameter.PersonalityNo == 0)
                {
                    return;
                }

                dmxRdmDeviceParameter.PersonalityDescription = new string[dmxRdmDeviceParameter.PersonalityNo];
                // Personality numbers are 1-based on the wire, so number i is stored at index i -
                // 1.
                for (var i = 1; i <= dmxRdmDeviceParameter.PersonalityNo; i++)
                {
                    rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE1, new byte[] { (byte)(i) }, 0xCC, 0);
                    appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((appPackage == null) || (appPackage.AckCode != 0))
                    {
                        throw new MacReceiveFrameException("fail  read  personality description " + i.ToString());
                    }

                    rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE1, out outData, (byte)0xCC, 0);

                    if (rdmPackage == null)
                    {
                        // When a description reply cannot be parsed, the personality number itself
                        // is stored as its text, for example "2".
                        dmxRdmDeviceParameter.PersonalityDescription[i - 1] = i.ToString();
                        continue;
                    }

                    // The first three payload bytes are skipped and the rest is text. The buffer
                    // is Length + 1 bytes while only Length - 3 are copied, so each string ends
                    // with four NUL characters; a 10-byte payload gives 7 characters plus 4 NULs.
                    var temp = new byte[rdmPackage.Length + 1];
                    Array.Copy(rdmPackage, 3, temp, 0, rdmPackage.Length - 3);

                    dmxRdmDeviceParameter.PersonalityDescription[i - 1] = System.Text.Encoding.ASCII.GetString(temp);
                }
            }
        }

        /// <summary>
        /// Same sequence as ReadPersonality but reports failure by returning false instead of
        /// throwing, and passes 110 instead of 55 as the second argument to SendOrReceivePackage.
        /// Returns true only when every description was read.
        /// </summary>
        public bool ReadPersonality2(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE0, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                dmxRdmDeviceParameter.PersonalityNo = 0;
                dmxRdmDeviceParameter.CurrentPersonality = 0;
                return false;
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE0, out outData, (byte)0xCC, 0);

            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.PersonalityNo = 0;
                dmxRdmDeviceParameter.CurrentPersonality = 0;
                return false;
            }
            else
            {
                dmxRdmDeviceParameter.CurrentPersonality = rdmPackage[0];
                dmxRdmDeviceParameter.PersonalityNo = rdmPackage[1];

                // A device with no personalities returns false here even though the exchange
                // itself succeeded.
                if (dmxRdmDeviceParameter.PersonalityNo == 0)
                {
                    return false;
                }

                dmxRdmDeviceParameter.PersonalityDescription = new string[dmxRdmDeviceParameter.PersonalityNo];

                for (var i = 1; i <= dmxRdmDeviceParameter.PersonalityNo; i++)
                {
                    rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE1, new byte[] { (byte)(i) }, 0xCC, 0);
                    appPackage = SendOrReceivePackage(rdmPackage, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((appPackage == null) || (appPackage.AckCode != 0))
                    {
                        return false;
                    }

                    rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE1, out outData, (byte)0xCC, 0);

                    // Unlike ReadPersonality, an unparsable description stops the whole read with
                    // false instead of storing a fallback text.
                    if (rdmPackage == null)
                    {
                        return false;
                    }

                    // Same layout as in ReadPersonality: three leading bytes skipped and four
                    // trailing NULs in each decoded string.
                    var temp = new byte[rdmPackage.Length + 1];
                    Array.Copy(rdmPackage, 3, temp, 0, rdmPackage.Length - 3);

                    dmxRdmDeviceParameter.PersonalityDescription[i - 1] = System.Text.Encoding.ASCII.GetString(temp);
                }

                return true;
            }
        }

        /// <summary>
        /// Reads channel count, device type, maximum current and minimum current setting in one
        /// exchange and spreads the single current values over every channel. ReadCurrent later
        /// sizes its per-channel reads from the MaxCurrent array set here.
        /// </summary>
        public void RDMSniff(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            byte channelNum;

            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xEE06, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                // Clearing MaxCurrent also makes a following ReadCurrent return without sending
                // anything.
                dmxRdmDeviceParameter.MaxCurrent = null;
                dmxRdmDeviceParameter.Current = null;
                throw new MacReceiveFrameException("fail  rdm sniff infor command");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xEE06, out outData, (byte)0xCC, 0);

            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.MaxCurrent = null;
                dmxRdmDeviceParameter.Current = null;
                return;
            }
            else
            {
                // Payload byte 0 is the channel count and sizes both per-channel arrays; byte 1 is
                // the device type.
                channelNum = rdmPackage[0];
                dmxRdmDeviceParameter.ChannelNum = Convert.ToInt16(channelNum);
                dmxRdmDeviceParameter.DeviceType = rdmPackage[1];
                dmxRdmDeviceParameter.MaxCurrent = new int[channelNum];
                // One big-endian value from payload bytes 2-3 is copied to every channel; with 4
                // channels and bytes 0x01 0xF4, every MaxCurrent entry becomes 500.
                Int16 maxCurrentValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 2));
                for (var i = 0; i < channelNum; i++)
                {
                    dmxRdmDeviceParameter.MaxCurrent[i] = maxCurrentValue;
                }

                dmxRdmDeviceParameter.CurrentSetMin = new int[channelNum];

                // Only payloads of at least 18 bytes carry a minimum current at bytes 16-17;
                // shorter ones get 200 for every channel.
                if (rdmPackage.Length >= 18)
                {
                    Int16 minCurrent = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 16));
                    for (var i = 0; i < channelNum; i++)
                    {
                        dmxRdmDeviceParameter.CurrentSetMin[i] = minCurrent;
                    }
                }
                else
                {
                    for (var i = 0; i < channelNum; i++)
                    {
                        dmxRdmDeviceParameter.CurrentSetMin[i] = 200;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the minimum bus voltage only when the manufacturer parameter list contains that
        /// parameter, and returns true without sending anything when it does not.
        /// ManufactureSupportParameter must already be non-null, which
        /// ReadManufactureSupportedParameters ensures only after a successful read.
        /// </summary>
        public bool ReadMinVBusVol(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((ushort)0xEE22))
            {
                var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xEE22, null, 0xCC, 0);
                var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                if ((appPackage == null) || (appPackage.AckCode != 0))
                {
                    dmxRdmDeviceParameter.MinVBusVol = 0;
                    return false;
                }

                byte[] outData;
                rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xEE22, out outData, (byte)0xCC, 0);
                if (rdmPackage == null)
                {
                    throw new MacReceiveFrameException("fail  read min V bus voltage command");
                }
                else
                {
                    // The payload is reversed before BitConverter reads it, which on a
                    // little-endian host yields the big-endian value of the first two bytes.
                    var dat = BitConverter.ToInt16(rdmPackage.Reverse().ToArray(), 0);
                    // Only a 2-byte payload between 3000 and 6000 is accepted; integer division
                    // then keeps whole units, so 4850 is stored as 48. Any other value stores 0
                    // and returns false.
                    if ((rdmPackage != null) && (rdmPackage.Length == 2) && (dat >= 3000) && (dat <= 6000))
                    {
                        dmxRdmDeviceParameter.MinVBusVol = dat / 100;
                        return true;
                    }

                    dmxRdmDeviceParameter.MinVBusVol = 0;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the present current of each channel and, when the device sends them, updates each
        /// channel's minimum setting and maximum current. The channel count comes from MaxCurrent,
        /// so RDMSniff must have filled it first; without it the method returns and leaves Current
        /// as it was.
        /// </summary>
        public void ReadCurrent(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            if ((dmxRdmDeviceParameter.MaxCurrent == null) || (dmxRdmDeviceParameter.MaxCurrent.Length == 0)) 
            {
                return;
            }

            var channelCount = dmxRdmDeviceParameter.MaxCurrent.Length;
            
            // Current is replaced on every call, so values from a previous read never survive a
            // failure partway through the loop.
            dmxRdmDeviceParameter.Current = new int[channelCount];

            if (dmxRdmDeviceParameter.CurrentSetMin == null)
            {
                dmxRdmDeviceParameter.CurrentSetMin = new int[channelCount];
            }

            for (var i = 0; i < channelCount; i++)
            {
                // Channels are addressed 0-based with one data byte, and any failed channel
                // throws, leaving later entries of Current at 0.
                var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE170, new byte[] { (byte)i }, 0xCC, 0);
                var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                if ((appPackage == null) || (appPackage.AckCode != 0))
                {
                    throw new MacReceiveFrameException("fail  read current command");
                }

                byte[] outData;
                rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE170, out outData, (byte)0xCC, 0);

                if (rdmPackage == null)
                {
                    throw new MacReceiveFrameException("fail  read current command");
                }

                // Payload bytes 0-1 are the present current as a big-endian value.
                dmxRdmDeviceParameter.Current[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 0));
                // A payload of 6 bytes or more also carries the minimum setting (bytes 2-3) and
                // maximum current (bytes 4-5), which override the values RDMSniff spread over all
                // channels.
                if (rdmPackage.Length >= 6)
                {
                    dmxRdmDeviceParameter.CurrentSetMin[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 2));
                    dmxRdmDeviceParameter.MaxCurrent[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 4));
                }
                else
                {
                    // With a short payload the existing minimum is kept, and only a 0 is replaced
                    // by 200, the same value RDMSniff uses when the device sends none.
                    if (dmxRdmDeviceParameter.CurrentSetMin[i] == 0)
                    {
                        dmxRdmDeviceParameter.CurrentSetMin[i] = 200;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the output setting bytes into OutputSet. OutputSetValid is cleared first so that
        /// any thrown failure leaves it false, and it is set true only after the bytes are stored.
        /// </summary>
        public void ReadOutputSet(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            dmxRdmDeviceParameter.OutputSetValid = false;
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE084, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                throw new MacReceiveFrameException("fail  read output set");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE084, out outData, (byte)0xCC, 0);

            if (rdmPackage == null)
            {
                throw new MacReceiveFrameException("fail  read output set");
            }
            else
            {
                var receiveDataCount = rdmPackage.Length;
                // Payloads of exactly 8 or 6 bytes are copied as they are into OutputSet.
                if ((receiveDataCount == (1 + 1 + 2 + 2 + 2)) || (receiveDataCount == (1 + 1 + 2 + 2)))
                {
                    // The existing array is reused when its length already matches, so other
                    // holders of that array see the new bytes.
                    if ((dmxRdmDeviceParameter.OutputSet == null) || (dmxRdmDeviceParameter.OutputSet.Count() != receiveDataCount))
                    {
                        dmxRdmDeviceParameter.OutputSet = new byte[receiveDataCount];
                    }

                    for (var i = 0; i < receiveDataCount; i++)
                    {
                        dmxRdmDeviceParameter.OutputSet[i] = rdmPackage[i];
                    }

                    dmxRdmDeviceParameter.OutputSetValid = true;
                }
                else if (receiveDataCount >= 2)
                {
                    // Any other length of 2 or more is stored as the payload array itself, with
                    // bit 0x08 cleared in every byte; 0x0F becomes 0x07.
                    dmxRdmDeviceParameter.OutputSet = rdmPackage;
                    for (var i = 0; i < dmxRdmDeviceParameter.OutputSet.Length; i++)
                    {
                        dmxRdmDeviceParameter.OutputSet[i] &= 0xF7;
                    }
                    dmxRdmDeviceParameter.OutputSetValid = true;
                }
                else
                {
                    // Fewer than two bytes, including an empty payload, is treated as a failed
                    // read.
                    throw new MacReceiveFrameException("Output set data count error: " + receiveDataCount.ToString());
                }
            }
        }

        /// <summary>
        /// Appends one line of the form "UID type: count" to DebugStr, using "UID: null" for a null
        /// or empty UID; it never clears DebugStr, so lines from successive reads accumulate.
        /// </summary>
        private void AddDebugString(byte[] uid, string type, int count)
        {
            var uidStr = "";
            if ((uid == null) || (uid.Length < 1))
            {
                uidStr = "UID: null";
            }
            else
            {
                uidStr = UidToStr(uid);
            }

            this.DebugStr = DebugStr + uidStr + " " + type + ": " + count.ToString() + "\r\n";
        }

        /// <summary>
        /// Reads the device information block with up to ten attempts and stores the model id,
        /// footprint, personality numbers, start address and sensor count. ReadSensorInfo calls
        /// this first to learn how many sensors to query.
        /// </summary>
        public void ReadDeviceInfo(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var i = 0;
            byte[] outData = new byte[6];
            for (i = 0; i < 10; i++)
            {
                var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x60, null, 0xCC, 0);
                var appPackage = SendOrReceivePackage(rdmPackage, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                if ((appPackage == null) || (appPackage.AckCode != 0))
                {
                    // Only a transport failure on the tenth attempt throws; earlier ones wait 20
                    // ms and retry.
                    if (i == 9)
                    {
                        AddDebugString(dmxRdmDeviceParameter.RdmUid, "Read Infor Error, Count", i);
                        throw new MacReceiveFrameException("fail  read  read device infor command(2)");
                    }
                    System.Threading.Thread.Sleep(20);
                    continue;
                }

                // A reply whose first byte is not 0xCC is retried after 20 ms; when this happens
                // on the last attempt the loop ends with no fields changed and no exception.
                if ((appPackage.Package == null) || (appPackage.Package[0] != 0xCC))
                {
                    System.Threading.Thread.Sleep(20);
                    continue;
                }
               
                rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x60, out outData, (byte)0xCC, 0);

                // An unparsable reply is retried at once without a pause; on the last attempt
                // SensorCount is set to 0 so a following sensor scan queries nothing.
                if (rdmPackage == null) 
                {
                    if (i == 9)
                    {
                        dmxRdmDeviceParameter.SensorCount = 0;
                        break;
                    }
                    continue;
                }
 
                // Two-byte fields are assembled big-endian: bytes 14 = 0x01 and 15 = 0x00 give a
                // start address of 256. Payload bytes 12 and 13 are the current personality and
                // the personality count.
                dmxRdmDeviceParameter.DeviceModelId = rdmPackage[2];
                dmxRdmDeviceParameter.DeviceModelId <<= 8;
                dmxRdmDeviceParameter.DeviceModelId |= rdmPackage[3];
                dmxRdmDeviceParameter.FootPrint = rdmPackage[10];
                dmxRdmDeviceParameter.FootPrint <<= 8;
                dmxRdmDeviceParameter.FootPrint |= rdmPackage[11];
                dmxRdmDeviceParameter.CurrentPersonality = rdmPackage[12];
                dmxRdmDeviceParameter.PersonalityNo = rdmPackage[13];
                dmxRdmDeviceParameter.DmxStartAddress = rdmPackage[14];
                dmxRdmDeviceParameter.DmxStartAddress <<= 8;
                dmxRdmDeviceParameter.DmxStartAddress |= rdmPackage[15];
                dmxRdmDeviceParameter.SensorCount = rdmPackage[18];
                break;
            }
            // The logged count is the loop index, so 0 means the first attempt succeeded and 10
            // means every attempt was used without success.
            AddDebugString(outData, "Read Infor Count", i);
        }

        /// <summary>
        /// Reads the lowest allowed minimum level and stores it as a percentage rounded to one
        /// decimal place. The conversion uses the first entry of CurrentCurve, which must already
        /// be set.
        /// </summary>
        public void ReadMinLevelMin(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x340, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                // The -1 sentinel is stored before throwing, so callers catching the exception
                // still see an invalid value.
                dmxRdmDeviceParameter.MinMinLevelPercent = -1;
                throw new MacReceiveFrameException("fail  read  min min level" );
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x340, out outData, (byte)0xCC, 0);
            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.MinMinLevelPercent = -1;
            }
            else
            {
                // The raw level is a big-endian 16-bit value from payload bytes 0-1, converted by
                // LevelToPercent and then passed through Math.Round.
                var minMinLevel = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 0));
                var minMinLeveltemp = dmxRdmDeviceParameter.LevelToPercent(minMinLevel, dmxRdmDeviceParameter.CurrentCurve[0]);
                dmxRdmDeviceParameter.MinMinLevelPercent = Math.Round(minMinLeveltemp, 1);
            }
        }

        /// <summary>
        /// Reads a single minimum level into MinLevel[0], which must already exist; a failed
        /// exchange stores -1 and throws, and an unparsable reply stores -1 without throwing.
        /// </summary>
        public void ReadMinLevelOld(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x341, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                dmxRdmDeviceParameter.MinLevel[0] = -1;
                throw new MacReceiveFrameException("fail  read  read min level");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x341, out outData, (byte)0xCC, 0);

            if (rdmPackage == null)
            {
                dmxRdmDeviceParameter.MinLevel[0] = -1;
            }
            else
            {
                var minLevel = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 0));
                dmxRdmDeviceParameter.MinLevel[0] = minLevel;
            }
        }

        /// <summary>
        /// Reads minimum levels per channel. A one-channel device uses the same single 16-bit
        /// request as ReadMinLevelOld; other devices send one request per channel and read a single
        /// byte per reply.
        /// </summary>
        public void ReadMinLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            // This branch writes MinLevel[0] without allocating, so the array must already hold at
            // least one entry.
            if (dmxRdmDeviceParameter.ChannelNum == 1)
            {
                var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x341, null, 0xCC, 0);
                var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                if ((appPackage == null) || (appPackage.AckCode != 0))
                {
                    dmxRdmDeviceParameter.MinLevel[0] = -1;
                    throw new MacReceiveFrameException("fail  read  read min level");
                }

                byte[] outData;
                rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x341, out outData, (byte)0xCC, 0);

                if (rdmPackage == null)
                {
                    dmxRdmDeviceParameter.MinLevel[0] = -1;
                }
                else
                {
                    dmxRdmDeviceParameter.MinLevel[0] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 0));
                }
            }
            else
            {
                var bak = dmxRdmDeviceParameter.ChannelNum;

                // The array is only reallocated when too short, so a longer existing array keeps
                // its entries beyond ChannelNum.
                if ((dmxRdmDeviceParameter.MinLevel == null) || (dmxRdmDeviceParameter.MinLevel.Count() < bak))
                {
                    dmxRdmDeviceParameter.MinLevel = new int[bak];
                }

                // Every channel starts at -1 so any channel that is not read stays marked as
                // unknown.
                for(var i = 0; i < bak; i++)
                {
                    dmxRdmDeviceParameter.MinLevel[i] = -1;
                }

                for (var i = 0; i < bak; i++)
                {
                    // The request data is the byte 0x01 followed by the 0-based channel index.
                    var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE053, new byte[] { 0x01, (byte)i }, 0xCC, 0);
                    var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((appPackage == null) || (appPackage.AckCode != 0))
                    {
                        throw new MacReceiveFrameException("fail  read  min level");
                    }

                    try
                    {
                        byte[] outData;
                        rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0xE053, out outData, (byte)0xCC, 0);
                        if (rdmPackage == null)
                        {
                            // An unparsable reply ends the whole read, leaving this and all later
                            // channels at -1.
                            return;
                        }
                        dmxRdmDeviceParameter.MinLevel[i] = rdmPackage[0];
                    }
                    catch
                    {
                        throw new MacReceiveFrameException("fail  read  read min level");
                    }
                }
            }
        }

        /// <summary>
        /// Reads up to four minimum levels from one reply, with ChannelCount above 4 clamped to 4.
        /// The payload holds one big-endian 16-bit level per channel; for 3 channels it must be at
        /// least 6 bytes, otherwise every entry stays at -1.
        /// </summary>
        public void ReadMinLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter, byte ChannelCount)
        {
            if (ChannelCount > 4)
            {
                ChannelCount = 4;
            }

            // The array is only grown when too short, and only its first ChannelCount entries are
            // reset to -1.
            if ((dmxRdmDeviceParameter.MinLevel == null) || (dmxRdmDeviceParameter.MinLevel.Count() < ChannelCount))
            {
                dmxRdmDeviceParameter.MinLevel = new int[ChannelCount];
            }

            for (var i = 0; i < ChannelCount; i++)
            {
                dmxRdmDeviceParameter.MinLevel[i] = -1;
            }

            var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x341, null, 0xCC, 0);
            var appPackage = SendOrReceivePackage(rdmPackage, 55, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

            if ((appPackage == null) || (appPackage.AckCode != 0))
            {
                throw new MacReceiveFrameException("fail  read  min level");
            }

            byte[] outData;
            rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x341, out outData, (byte)0xCC, 0);

            if (rdmPackage == null)
            {
                return;
            }

            if(rdmPackage.Count() < ChannelCount * 2)
            {
                return;
            }

            for (var i = 0; i < ChannelCount; i++)
            { 
                dmxRdmDeviceParameter.MinLevel[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, i * 2));
            }
        }

        /// <summary>
        /// Refreshes the sensor count, then for each sensor reads its definition and then its
        /// present value, each with up to ten attempts, and stores an RdmSensor or null in
        /// RdmSensorArray. RdmSensorArray must already hold at least SensorCount entries. Each step
        /// appends a line to DebugStr with the attempt index at which it finished.
        /// </summary>
        public void ReadSensorInfo(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int i, j;
            byte[] outData;

            string sensorDescription = null;
            int sensorKind = 0;
            int sensorUnit = 0;
            int sensorPreUnit = 0;
            int sensorRangeMax = 0;
            int sensorRangeMin = 0;
            int sensorNormalMax = 0;
            int sensorNormalMin = 0;
            int sesorValue = 0;

            // Called first so SensorCount reflects the device now; after a failed device-info read
            // SensorCount is 0 and the loop below does nothing.
            ReadDeviceInfo(dmxRdmDeviceParameter);
            AddDebugString(dmxRdmDeviceParameter.RdmUid, "Sensor Count", dmxRdmDeviceParameter.SensorCount);

            for (i = 0; i < dmxRdmDeviceParameter.SensorCount; i++)
            {
                for (j = 0; j < 10; j++)
                {
                    // Sensors are addressed 0-based with a single data byte.
                    var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x200, new byte[] { (byte)i }, 0xCC, 0);
                    var appPackage = SendOrReceivePackage(rdmPackage, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((appPackage == null) || (appPackage.AckCode != 0))
                    {
                        if (j == (10 - 1))
                        {
                            dmxRdmDeviceParameter.RdmSensorArray[i] = null;
                        }
                        continue;
                    }

                    rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x200, out outData, (byte)0xCC, 0);

                    if (rdmPackage == null)
                    {
                        if (j == 9)
                        {
                            dmxRdmDeviceParameter.RdmSensorArray[i] = null;
                        }
                        continue;
                    }

                    // The fixed part of the definition payload is 13 bytes; the description text
                    // starts at byte 13, so a 20-byte payload gives a 7-character description.
                    var descLen = rdmPackage.Length - 13;
                    if (descLen < 0)
                    {
                        // A payload shorter than 13 bytes is retried at once without a pause.
                        dmxRdmDeviceParameter.RdmSensorArray[i] = null;
                        continue;
                    }

                    // Payload byte 1 is the sensor kind, byte 2 the unit and byte 3 the prefix;
                    // the four 16-bit values from bytes 4 to 11 are big-endian.
                    sensorKind = rdmPackage[1];
                    sensorUnit = rdmPackage[2];
                    sensorPreUnit = rdmPackage[3];
                    sensorRangeMin = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 4));
                    sensorRangeMax = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 6));
                    sensorNormalMin = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 8));
                    sensorNormalMax = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 10));

                    if (descLen <= 0)
                    {
                        sensorDescription = "";
                    }
                    else
                     {
                        // The buffer is one byte longer than the text, so a non-empty description
                        // ends with one NUL character.
                        var descBytes = new byte[descLen + 1];
                        Array.Copy(rdmPackage, 13, descBytes, 0, descLen);
                        sensorDescription = System.Text.Encoding.ASCII.GetString(descBytes);
                    }
                    break;
                }

                // j is below 10 only when the loop above ended through break, meaning the
                // definition was read.
                if ((j < 10) && (sensorDescription != null) && (sensorDescription != ""))
                {
                    var sDesp = "";
                    // NUL characters, including the trailing one added above, are turned into
                    // spaces so the debug line stays readable.
                    foreach (var ch in sensorDescription)
                    {
                        var ch1 = ch;
                        if (ch1 == (char)0)
                        {
                            ch1 = (char)0x20;
                        }
                        sDesp += ch1.ToString();
                    }

                    AddDebugString(dmxRdmDeviceParameter.RdmUid, "Sensor(" + i.ToString() + "), DESP: " + sDesp + ", Read Count", j);
                }
                else
                {
                    AddDebugString(dmxRdmDeviceParameter.RdmUid, "Sensor(" + i.ToString() + ") Read Count", j);
                }

                // The value is only requested once the definition succeeded, because the RdmSensor
                // built below needs the definition fields.
                if (j < 10) 
                {
                    for (j = 0; j < 10; j++)
                    {
                        var rdmPackage = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x201, new byte[] { (byte)i }, 0xCC, 0);
                        var appPackage = SendOrReceivePackage(rdmPackage, 110, MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                        if ((appPackage == null) || (appPackage.AckCode != 0))
                        {
                            continue;
                        }

                        rdmPackage = AnalyseRdmResponseFrame(appPackage.Package, 0x201, out outData, (byte)0xCC, 0);

                        if (rdmPackage == null)
                        {
                            continue;
                        }

                        // The value reply is read from byte 1 onward as three big-endian 16-bit
                        // numbers: present value at bytes 1-2, lowest at 3-4 and highest at 5-6.
                        sesorValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 1));
                        var sensorLowestValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 3));
                        var sensorHighestValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rdmPackage, 5));

                        var rdmSensorInfo = new RdmSensor(sensorDescription, sensorKind, sensorUnit, sensorPreUnit, sesorValue, sensorNormalMax, sensorNormalMin, sensorHighestValue, sensorLowestValue);
                        
                        dmxRdmDeviceParameter.RdmSensorArray[i] = rdmSensorInfo;

                        break;
                    }

                    if (j < 10)
                    {
                        AddDebugString(dmxRdmDeviceParameter.RdmUid, "Sensor(" + i.ToString() + "), VALUE: " + sesorValue.ToString() + ", Read Count", j);
                    }
                    else
                    {
                        AddDebugString(dmxRdmDeviceParameter.RdmUid, "Sensor(" + i.ToString() + "), value Read Count: ", j);
                    }
                }

                // Reached with j at 10 when either the definition or the value attempts all
                // failed, so the sensor slot ends up null in both cases.
                if (j >= 10)
                    dmxRdmDeviceParameter.RdmSensorArray[i] = null;
            }
        }
    }
}

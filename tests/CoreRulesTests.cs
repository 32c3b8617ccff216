/*
 * Checks core rules of the tool without a window or a device: how DmxRdmProtocolImplement frames
 * RDM requests and parses responses and discovery replies, how DimmingValue converts between DALI
 * or DMX levels and percent, what Configure returns when its file is absent, and how
 * InputValueValidCheck judges and colours a text box. RDM replies are built by hand in the E1.20
 * layout, so the parser is tested against bytes the test controls. Each class stands alone.
 * ConfigureTests is the only one that touches the disk, and it removes its file afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.Dimming;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    public class RdmFrameTests
    {
        /// <summary>
        /// The responder UID that every frame in these tests is addressed to or comes from.
        /// </summary>
        static readonly byte[] Uid = { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC };

        // A responder's answer to a request, built as E1.20 lays it out.
        static byte[] Response(byte[] request, byte responseType, params byte[] data)
        {
            // The frame is 24 header bytes, then the data, then two checksum bytes, and the length
            // field leaves out the checksum. With two data bytes the frame is 28 bytes long and
            // r[2] is 26.
            byte[] r = new byte[26 + data.Length];
            r[0] = 0xCC; r[1] = 0x01; r[2] = (byte)(24 + data.Length);
            // Source and destination swap. The request's source UID (bytes 9-14) becomes the
            // reply's destination, and the request's destination becomes the reply's source, which
            // is the UID AnalyseRdmResponseFrame hands back.
            Array.Copy(request, 9, r, 3, 6);
            Array.Copy(request, 3, r, 9, 6);
            r[15] = request[15]; r[16] = responseType; r[17] = 0; r[18] = 0; r[19] = 0;
            // The command class is the request's plus one, so GET 0x20 is answered as 0x21. The
            // PID is echoed so the parser can match it against the PID it expects.
            r[20] = (byte)(request[20] + 1); r[21] = request[21]; r[22] = request[22]; r[23] = (byte)data.Length;
            Array.Copy(data, 0, r, 24, data.Length);
            // The checksum is the 16-bit sum of every byte before it, stored high byte first.
            int sum = r.Take(r.Length - 2).Sum(b => b);
            r[r.Length - 2] = (byte)(sum >> 8); r[r.Length - 1] = (byte)sum;
            return r;
        }

        [Fact]
        public void RequestCarriesHeaderDataAndChecksum()
        {
            var rdm = new DmxRdmProtocolImplement(null);
            // A SET (0x30) to PID 0x00F0 with two data bytes. There are 26 bytes before the
            // checksum, and the UID follows the three start bytes. From byte 20 come the command
            // class, the PID, the data length and the data.
            byte[] f = rdm.BuildRdmFrame(new DmxRdmDeviceParameter(Uid), 0x30, 0x00F0, new byte[] { 0x01, 0x02 });
            Assert.Equal(28, f.Length);
            Assert.Equal(new byte[] { 0xCC, 0x01, 26 }, f.Take(3));
            Assert.Equal(Uid, f.Skip(3).Take(6));
            Assert.Equal(new byte[] { 0x30, 0x00, 0xF0, 0x02, 0x01, 0x02 }, f.Skip(20).Take(6));
            int sum = f.Take(26).Sum(b => b);
            Assert.Equal((byte)(sum >> 8), f[26]);
            Assert.Equal((byte)sum, f[27]);
        }

        [Fact]
        public void ResponseGivesDataAndResponderOrThrows()
        {
            var rdm = new DmxRdmProtocolImplement(null);
            byte[] req = rdm.BuildRdmFrame(new DmxRdmDeviceParameter(Uid), 0x20, 0x0082);
            byte[] uid;
            // Response type 0 with data returns the data and the responder's UID. With no data the
            // result is null, not an empty array.
            Assert.Equal(new byte[] { 0x41, 0x42 }, rdm.AnalyseRdmResponseFrame(Response(req, 0, 0x41, 0x42), 0x0082, out uid));
            Assert.Equal(Uid, uid);
            Assert.Null(rdm.AnalyseRdmResponseFrame(Response(req, 0), 0x0082));

            // Response type 2 raises RdmException, whose message names the response type.
            var nack = Assert.Throws<RdmException>(() => rdm.AnalyseRdmResponseFrame(Response(req, 2, 0x00, 0x06), 0x0082));
            Assert.Equal("RESPONSE_TYPE_NACK_REASON", nack.Message);
            byte[] bad = Response(req, 0, 0x41);
            // One checksum byte is raised by one.
            bad[bad.Length - 1]++;
            Assert.Throws<ArgumentException>(() => rdm.AnalyseRdmResponseFrame(bad, 0x0082));
            // The reply carries PID 0x0082 but 0x0060 is asked for, and this is rejected the same
            // way as a bad checksum.
            Assert.Throws<ArgumentException>(() => rdm.AnalyseRdmResponseFrame(Response(req, 0), 0x0060));
            Assert.ThrowsAny<Exception>(() => rdm.AnalyseRdmResponseFrame(null, 0x0082));
        }

        [Fact]
        public void DiscoveryReplyDecodesUidAndRejectsCollision()
        {
            var rdm = new DmxRdmProtocolImplement(null);
            // A discovery reply in E1.20 form: seven 0xFE preamble bytes and the 0xAA separator.
            // Each UID byte is sent twice, OR-ed with 0xAA and with 0x55. The sum of those twelve
            // bytes is encoded the same way as four bytes.
            byte[] reply = new byte[24];
            for (int i = 0; i < 7; i++) reply[i] = 0xFE;
            reply[7] = 0xAA;
            int sum = 0;
            for (int i = 0; i < 6; i++)
            {
                reply[8 + 2 * i] = (byte)(Uid[i] | 0xAA);
                reply[9 + 2 * i] = (byte)(Uid[i] | 0x55);
                sum += reply[8 + 2 * i] + reply[9 + 2 * i];
            }
            reply[20] = (byte)((sum >> 8) | 0xAA); reply[21] = (byte)((sum >> 8) | 0x55);
            reply[22] = (byte)(sum | 0xAA); reply[23] = (byte)(sum | 0x55);
            byte[] uid;
            Assert.True(rdm.AnalyseRdmDiscoverResponseFrame(reply, out uid));
            Assert.Equal(Uid, uid);
            // Clearing one bit lowers the encoded sum by 4, so the reply no longer matches its
            // checksum, as when two responders answer at once.
            reply[9] ^= 0x04;
            Assert.False(rdm.AnalyseRdmDiscoverResponseFrame(reply, out uid));
        }
    }

    public class DimmingValueTests
    {
        [Fact]
        public void DaliLogCurveRoundTripsLevelAndPercent()
        {
            Assert.Equal(0.1, DimmingValue.GetDaliLogDimValue(1), 6);
            Assert.Equal(100.0, DimmingValue.GetDaliLogDimValue(254), 6);
            Assert.Equal(0.0, DimmingValue.GetDaliLogDimValue(0));
            // The levels tried are 1, 24, 47 and so on up to 254: twelve points spread over the
            // curve, ending exactly on 254.
            for (int level = 1; level <= 254; level += 23)
                Assert.Equal(level, DimmingValue.GetDaliLogIndexByPercent(DimmingValue.GetDaliLogDimValue(level)));
            Assert.Equal(0, DimmingValue.GetDaliLogIndexByPercent(0));
        }

        [Fact]
        public void LinearScalesDifferBetweenDaliAndDmx()
        {
            // Full scale is 255 for DMX but 254 for DALI.
            Assert.Equal(255, DimmingValue.GetDmxLinerIndexByPercent(100));
            Assert.Equal(254, DimmingValue.GetDaliLinerIndexByPercent(100));
            Assert.Equal(0, DimmingValue.GetDmxLinerIndexByPercent(0));
            Assert.Equal(0, DimmingValue.GetDaliLinerIndexByPercent(0));
            Assert.Equal(100.0, DimmingValue.GetDmxLinerDimValue(255), 6);
        }

        [Fact]
        public void NearestTableEntryIsShown()
        {
            // An input of 0.6 is expected to show as 0.5. The expected text uses the current
            // culture, so the decimal separator matches.
            Assert.Equal(0.5.ToString("0.0"), DimmingValue.DiffDaliLinearDimValue(0.6));
        }
    }

    public class ConfigureTests
    {
        [Fact]
        public void AFreshFileGivesTheDefaults()
        {
            var configure = new Configure();
            // The file is deleted first so the getters find no stored values.
            string path = configure.ConfigFilePath;
            if (File.Exists(path)) File.Delete(path);
            try
            {
                Assert.Equal(Configure.CommunicationProtocol.OneWireProtocol, configure.GetCommunicationProtocol());
                Assert.Equal("2.03", configure.GetSmartKeyMinVersion());
                Assert.False(configure.UpgradeModeIsUnicastOnly());
                // Two saves in a row check that the second one still reaches the file.
                configure.SavePortConfig("/dev/ttyS8");
                configure.SavePortConfig("/dev/ttyS9"); // after a save, with no port cached
                Assert.Equal("/dev/ttyS9", configure.GetPortConfig().PortName);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    public class InputCheckTests
    {
        [Fact]
        public void EmptyOrOutOfRangeIsInvalidAndRed()
        {
            var box = new TextBox { Text = "" };
            double v;
            // The arguments are the box, then the maximum, then the minimum. Empty text fails.
            Assert.False(InputValueValidCheck.CheckTextBoxValueValid(box, 10.0, 0.0, out v));
            box.Text = "10.5";
            Assert.False(InputValueValidCheck.CheckTextBoxValueValid(box, 10.0, 0.0, out v));
            // Input out of range turns the text red, and valid input turns it black again.
            Assert.Equal(Color.Red, box.ForeColor);
            box.Text = "2.5";
            Assert.True(InputValueValidCheck.CheckTextBoxValueValid(box, 10.0, 0.0, out v));
            Assert.Equal(2.5, v);
            Assert.Equal(Color.Black, box.ForeColor);
        }

        [Fact]
        public void TypingCheckClampsToBounds()
        {
            var box = new TextBox { Text = "5000" };
            int v;
            // The int overload rewrites an over-range entry to the maximum and still reports it as
            // invalid.
            Assert.False(InputValueValidCheck.CheckTextBoxValueValid(box, 3000.0, 0.0, out v));
            Assert.Equal("3000", box.Text);
            box.Text = "-";
            // A lone minus sign, as typed before a negative number, passes and yields -1.
            Assert.True(InputValueValidCheck.CheckTextBoxValueValid(box, 3000.0, 0.0, out v));
            Assert.Equal(-1, v);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>DmxRdmProtocolImplement over the serial port, with RDM responders of the stand-in at the far end.</summary>
    public class DmxRdmProtocolTests
    {
        const string A = "030300000021", B = "030300000042", C = "030300000063";
        const string Line = "[rdm]\nuid = 03 03 00 00 00 21\ntype = 0x30\nchannels = 2\n[rdm]\nuid = 03 03 00 00 00 42\ntype = 0x31\nchannels = 4\n" +
            "[rdm]\nuid = 03 03 00 00 00 63\ntype = 0x30\nchannels = 1\n";

        [Fact]
        public void ScanSearchFindsEveryResponder()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                // The binary search; auto-addressing is the scan dialog's test (DmxPanelTests.D1).
                var found = new List<string>();
                rdm.AutoAddressDevices((step, uid) => false, device => { found.Add(device.GetDeviceAddress() + " " + device.ChannelNum); return false; }, false, 0);
                Assert.Equal(new[] { A + " 2", B + " 4", C + " 1" }, found.OrderBy(f => f));
                Assert.True(rdm.NormalEnd);
            }
        }
    }
}

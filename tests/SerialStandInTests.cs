/*
 * Holds a shared two-channel StandIn data set, used by the panel tests. It also tests the MAC
 * layer against a far end that the test answers by hand: socat joins two pseudo-terminals, the
 * tool's MAC layer opens one of them, and a thread reads the request and writes a reply on the
 * other.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    public class SmartKeyAndOneWireTests
    {
        /// <summary>
        /// Device type 0x22 with two channels, and a 0x16 value given per channel.
        /// </summary>
        public const string TwoChannelDriver = "[onewire]\ntype = 0x22\nchannels = 2\n0x16@1 = 01 F4\n0x16@2 = 02 BC\n";
    }

    /// <summary>The MAC layer against a far end that the test plays itself, over a socat pty pair.</summary>
    public class MacLayerTests
    {
        static void WithFarEnd(Action<string, FileStream> test)
        {
            // A fresh directory per run keeps the pty links of separate runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "mac-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string near = Path.Combine(dir, "near"), far = Path.Combine(dir, "far");
            var socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", near, far)) { UseShellExecute = false });
            try
            {
                // Waits up to 100 × 50 ms = 5 s for socat to create both links; if they never
                // appear, the FileStream open below throws.
                for (int i = 0; i < 100 && !(File.Exists(near) && File.Exists(far)); i++) Thread.Sleep(50);
                using (var stream = new FileStream(far, FileMode.Open, FileAccess.ReadWrite))
                    test(near, stream);
            }
            finally
            {
                // Killing socat in finally removes the pty pair even when the test throws.
                socat.Kill();
            }
        }

        [Fact]
        public void ReplyWithBadSumOrNoReplyGivesNoVersion()
        {
            WithFarEnd((port, far) =>
            {
                var mac = StandIn.Connect(port);
                try
                {
                    var smartKey = new SmartKeyProtocolImplement(mac);
                    var answer = new Thread(() =>
                    {
                        byte[] request = new byte[5];
                        // Read may return fewer bytes than asked for, so the loop continues until
                        // all 5 request bytes have arrived.
                        for (int got = 0; got < 5; ) got += far.Read(request, got, 5 - got);
                        far.Write(new byte[] { 0x55, 0x02, 0xF1, 0x02, 0x05, 0x50 }, 0, 6);
                        far.Flush();
                    });
                    answer.Start();
                    // The first query receives the hand-written reply and must give null.
                    Assert.Null(smartKey.GetDeviceVersion());
                    answer.Join();
                    // By now the answering thread has finished, so this query gets no reply at all
                    // and must also give null.
                    Assert.Null(smartKey.GetDeviceVersion());
                }
                finally
                {
                    mac.Disconnect(null);
                }
            });
        }
    }
}

/*
 * Drives the program's main window on the one-wire protocol the way a user would, and checks what
 * the controls show and what the StandIn process logs. Show starts a fresh ProgramHost for each
 * case. Find, All and Open locate controls and dialogs. AsUser runs a blocking modal call while a
 * list of steps is played, one per callback from the host, and each step retries until it finds
 * the box it needs. The last test skips the window and calls OneWireProtocolImplement directly to
 * check the failure-level byte layouts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The one-wire jobs from the screen: the program's main window on the one-wire protocol
    /// (ProgramHost) with its panel, and the dialogs it opens, driven through their controls over
    /// the stand-in.
    /// </summary>
    public class OneWirePanelTests : IDisposable
    {
        /// <summary>
        /// Statuses of the current program, so a test can check status.Last() after each read or
        /// save.
        /// </summary>
        List<string> status;
        ProgramHost program;

        public void Dispose()
        {
            if (program != null)
                program.Dispose();
        }

        /// <summary>Starts the program on the stand-in; returns its one-wire panel.</summary>
        OneWireDevicePanel Show(StandIn standIn)
        {
            // Disposes the program a previous Show in this test started, so Open, which searches
            // the process-wide list of forms by title, never finds that program's dialogs.
            Dispose(); // the window a test started before
            program = new ProgramHost(standIn, Configure.CommunicationProtocol.OneWireProtocol);
            status = program.Statuses;
            // The panel is a non-public field of the host, fetched by name; a renamed field makes
            // every test fail here.
            return program.Field<OneWireDevicePanel>("oneWireDevicePanel");
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed or
            // duplicated control fails the test at this point.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Walks the tree depth-first, yielding each control before its children, so controls
            // nested in panels and tabs are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static Form Open(string title)
        {
            // Returns null when no visible form has that title, which lets the steps below return
            // false and be retried.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
        }

        static void Click(Form form, string button)
        {
            // Matches on the caption and requires exactly one visible button with it, so hidden
            // buttons with the same text are ignored.
            var b = All(form).OfType<Button>().Single(c => c.Text == button && c.Visible);
            // Posting the click lets the step return to the host first; a click that opens a modal
            // box would otherwise block inside the step until that box closed.
            form.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// Runs a modal call while the program's host plays the user, one step a tick (at the first
        /// open box): each step is retried until it returns true. Steps that open another modal box
        /// click through BeginInvoke.
        /// </summary>
        void AsUser(Action modal, params Func<bool>[] steps)
        {
            int next = 0;
            program.Handle = form =>
            {
                // The step runs only when the form passed in is the first visible modal form. A
                // step returning false is tried again on a later callback, and next moves on only
                // after true.
                if (form == Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible) && next < steps.Length && steps[next]()) next++;
                return true;
            };
            modal();
            // After the modal call returns, the handler is replaced so later callbacks no longer
            // play steps.
            program.Handle = form => false;
            // Fails when the modal call ended before every step had succeeded.
            Assert.Equal(steps.Length, next);
        }

        [Fact]
        public void ReadAllShowsTheDriverAndItsCieTriangle()
        {
            using (var standIn = new StandIn("[onewire]\ntype = 0x13\nchannels = 1\n0x16@1 = 01 F4\n"))
            {
                var panel = Show(standIn);
                panel.SetPanelParameter(null, true);
                Assert.Equal("Read All Parameters Success", status.Last());
                Assert.Equal("Dali XY Driver", Find<ComboBox>(panel, "driverTypeComboBox").Text);
                Assert.Equal("500", Find<TextBox>(panel, "ch1CurrentTextBox").Text);
                Assert.Equal("3.10", Find<TextBox>(panel, "firmwareVersionTextBox").Text);

                var tabs = Find<TabControl>(panel, "oneWireTabControl");
                Assert.Equal(2, tabs.TabCount);
                tabs.SelectedIndex = 1;
                Assert.Equal(new[] { "0.69", "0.31", "0.30", "0.60", "0.15", "0.06" },
                    new[] { "redX", "redY", "greenX", "greenY", "blueX", "blueY" }.Select(n => Find<DomainUpDown>(panel, n + "DomainUpDown").Text));
                // Pumps pending window messages ten times so the work queued by switching to the
                // xy tab is processed before the chart's bitmap is read.
                for (int i = 0; i < 10; i++) Application.DoEvents();

                // The chart's picture: white at the white point, green high up inside the spectral
                // locus, black outside it.
                var chart = Find<Panel>(panel, "cie1931Panel");
                var picture = (Bitmap)typeof(OneWireDevicePanel).GetField("img_RGB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Rectangle frame = chart.ClientRectangle;
                // Chart coordinates map onto the bitmap with a 20-pixel left margin and a 30-pixel
                // bottom margin. For a 430 by 340 client area, scale = min(400, 300) = 300, so
                // (0.35, 0.35) is pixel (125, Bottom - 135).
                double scale = Math.Min(frame.Width - 30, frame.Height - 40);
                Func<double, double, Color> at = (x, y) => picture.GetPixel(20 + (int)(x * scale), frame.Bottom - 30 - (int)(y * scale));
                Color white = at(0.35, 0.35), green = at(0.15, 0.65), outside = at(0.85, 0.85);
                Assert.True(white.R > 190 && white.G > 190 && white.B > 190, white.ToString());
                Assert.True(green.G > 200 && green.R < 150 && green.B < 150, green.ToString());
                Assert.Equal(Color.Black.ToArgb(), outside.ToArgb());

                // Saved with the xy tab in front, the Setting tab's curve and minimum level go out too.
                Find<ComboBox>(panel, "curveComboBox").SelectedIndex = 1;
                // The save happens while tab 1 is selected, so the writes checked below come from
                // the Setting tab's values even though that tab is not in front.
                panel.SaveAllParameter();
                Assert.Equal("Write All Parameters Success", status.Last());
                Assert.Contains("one-wire write 13 to 0: 01", standIn.Log);
                Assert.Contains("one-wire write 14 to 0:", standIn.Log);
            }
        }

        [Fact]
        public void SaveAllIsReadBackIntoThePanel()
        {
            using (var standIn = new StandIn("[onewire]\ntype = 0x31\nchannels = 2\n0xB9 = 31 02\n"))
            {
                var panel = Show(standIn);
                panel.SetPanelParameter(null, true);
                Assert.Equal("DMX TW Driver", Find<ComboBox>(panel, "driverTypeComboBox").Text);
                Assert.Equal("Hold", Find<ComboBox>(panel, "failureLevelComboBox").Text);
                Assert.Equal("1", Find<DomainUpDown>(panel, "dmxAddressDomainUpDown").Text);

                var entries = new[]
                {
                    "ch1CurrentTextBox=600", "dmxAddressDomainUpDown=100", "logicWarmestTextBox=3000", "logicCoolestTextBox=6000",
                    "powerOnTextBox=50.0", "powerONCTTextBox=4000", "failureLevelComboBox=25.0", "failureCTComboBox=3500", "delayTimeTextBox=2000",
                }.Select(e => e.Split('='));
                // Each entry is "name=value", split on '=' into the control name and the text to
                // type into it.
                foreach (var e in entries)
                    panel.Controls.Find(e[0], true).Single().Text = e[1];
                panel.SaveAllParameter();
                Assert.Equal("Write All Parameters Success", status.Last());

                // Reading again overwrites the panel, so the comparison below sees the driver's
                // stored values and not the typed ones.
                panel.SetPanelParameter(null, true);
                Assert.Equal("Read All Parameters Success", status.Last());
                // Levels come back on the driver's 0..255 scale.
                Assert.Equal(new[] { "600", "100", "3000", "6000", "50.2", "4000", "25.1", "3500", "2000" },
                    entries.Select(e => panel.Controls.Find(e[0], true).Single().Text));
            }
            // A 0x21 driver's 0-10V limits are read, so its save is not refused.
            using (var standIn = new StandIn("[onewire]\ntype = 0x21\nchannels = 2\n"))
            {
                var panel = Show(standIn);
                panel.SetPanelParameter(null, true);
                Assert.Equal("9.0", Find<TextBox>(panel, "maxVoltTextBox").Text);
                var fade = Find<DomainUpDown>(panel, "fadeDomainUpDown1");
                fade.Text = "2000"; // beyond the listed 150..1600 ms
                panel.SaveAllParameter();
                Assert.Equal("Write All Parameters Success", status.Last());
                // The text is changed before the read, so a result of 2000 can only come from the
                // driver.
                fade.Text = "500";
                panel.SetPanelParameter(null, true);
                Assert.Equal("2000", fade.Text);
            }
        }

        [Fact]
        public void FirmwareUpdateSendsTheChosenFile()
        {
            // Byte i is i*7 truncated to a byte, so the values wrap; for example i = 37 gives 259,
            // stored as 3.
            string file = ProgramHost.FileAlone("onewire.bin", Enumerable.Range(0, 100).Select(i => (byte)(i * 7)).ToArray());
            using (var standIn = new StandIn(SmartKeyAndOneWireTests.TwoChannelDriver))
            {
                var panel = Show(standIn);
                const string title = "0-10 V Driver Firmware Download";
                string result = null;
                // The five steps run in order: open the file chooser, type the path into it, start
                // the download, record and close the result box, then close the download dialog.
                AsUser(panel.UpdateFirmware,
                    () =>
                    {
                        var d = Open(title);
                        if (d == null) return false;
                        ((OpenFileDialog)typeof(FirmwareDownloadDialog).GetField("openFirmwareFileDialog", BindingFlags.NonPublic | BindingFlags.Instance)
                            .GetValue(d)).InitialDirectory = Path.GetDirectoryName(file);
                        Click(d, "Browse");
                        return true;
                    },
                    () =>
                    {
                        var chooser = Open("Open");
                        if (chooser == null) return false;
                        // The chooser's only plain ComboBox with empty text receives the full
                        // path.
                        All(chooser).Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                        Click(chooser, "Open");
                        return true;
                    },
                    () => { var d = Open(title); if (d != null) Click(d, "Download"); return d != null && Open("Open") == null; },
                    () =>
                    {
                        var box = Open("Message") ?? Open("Error");
                        if (box == null) return false;
                        // Records the box's title together with the progress label, so "Message
                        // 100%" shows both a non-error box and a complete transfer.
                        result = box.Text + " " + Find<Label>(Open(title), "downloadPercentLabel").Text;
                        box.Close();
                        return true;
                    },
                    () => { Open(title).Close(); return true; });
                Assert.Equal("Message 100%", result);
                // The sum is of the bytes read back from the file on disk, and is compared with
                // what StandIn reports receiving.
                Assert.Contains(string.Format("firmware image received: 100 bytes in 4 frames (announced 100), sum 0x{0:X8}",
                    File.ReadAllBytes(file).Sum(b => b)), standIn.Log);
            }
            // Removes the directory holding the image, recursively.
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        [Fact]
        public void CommandDialogShowsTheReply()
        {
            using (var standIn = new StandIn(SmartKeyAndOneWireTests.TwoChannelDriver))
            {
                Show(standIn);
                OneWireCommandDlg dialog = null;
                var replies = new List<string>();
                Func<string, Func<bool>> send = line => () =>
                {
                    // SingleOrDefault returns null until the dialog is open, and it throws if two
                    // are open at once.
                    dialog = Application.OpenForms.OfType<OneWireCommandDlg>().SingleOrDefault();
                    if (dialog == null) return false;
                    // The count of 3 keeps the data field whole: "01 11 01 2C" gives address "01",
                    // command "11" and data "01 2C".
                    string[] fields = line.Split(new[] { ' ' }, 3);
                    Find<TextBox>(dialog, "addressTextBox").Text = fields[0];
                    Find<TextBox>(dialog, "commandTextBox").Text = fields[1];
                    Find<TextBox>(dialog, "dataTextBox").Text = fields.Length > 2 ? fields[2] : "";
                    Find<Button>(dialog, "sendButton").PerformClick();
                    // Read straight after the click, so the reply text must be filled in by the
                    // synchronous click handler.
                    replies.Add(Find<TextBox>(dialog, "replyTextBox").Text);
                    return true;
                };
                // The toolbar's Send Command button, shown by the debug key sequence.
                program.TypeDebugKeys();
                // Sends command 11 with data, then command 16 without data, then closes the dialog
                // so the modal call returns.
                AsUser(() => program.Click("toolStripButton1"), send("01 11 01 2C"), send("01 16"), () => { dialog.Close(); return true; });
                Assert.Equal(new[] { "Command 11: no data", "Command 16: 01 2C" }, replies);
            }
        }

        [Fact]
        public void FailureLevelLayoutFollowsTheChannelCount()
        {
            using (var standIn = new StandIn("[onewire]\ntype = 0x31\nchannels = 2\n"))
            {
                // Drives the protocol object directly on the StandIn MAC connection, without the
                // panel.
                var oneWire = new OneWireProtocolImplement(standIn.Mac);
                // Actions, levels, wait time, then one CCT word for 2 channels and two for 4.
                foreach (var layout in new[] { "01 40 03 E8", "01 00 40 FF 07 D0 0D AC", "01 01 00 00 40 40 FF FF 07 D0 0D AC 10 68" })
                {
                    byte[] bytes = layout.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
                    // Picks the channel count from the layout's length: 4 bytes give 1, 8 give 2
                    // and 14 give 4.
                    int channels = bytes.Length < 8 ? 1 : bytes.Length < 14 ? 2 : 4;
                    var written = new OneWireDeviceParameter { ChannleNumber = channels, SystemFailureLevelSetting = new SystemFailureLevel() };
                    written.SystemFailureLevelSetting.SetData(bytes, channels);
                    oneWire.WriteFailureLevel(written);
                    // The trailing newline makes the match exact, so a write carrying extra bytes
                    // after the layout fails.
                    Assert.Contains("one-wire write B2 to 0: " + layout + Environment.NewLine, standIn.Log);

                    // SystemFailureLevelSetting is left unset here, so the read itself has to
                    // supply it before GetData is called.
                    var read = new OneWireDeviceParameter { ChannleNumber = channels };
                    oneWire.ReadFailureLevel(read);
                    Assert.Equal(bytes, read.SystemFailureLevelSetting.GetData(channels));
                }
            }
        }
    }
}

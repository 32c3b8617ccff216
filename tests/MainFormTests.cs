/*
 * Exercises MainForm's own jobs through ProgramHost, acting as a user through its toolbar, dialogs
 * and start-up. Each test starts a host with a StandIn driver or RDM responder and the saved
 * protocol, then sets Handle to play the modal forms it expects. A handler returns false for forms
 * it leaves alone, which the host then answers. Results are read from the window title, status
 * labels, the recorded message boxes and StandIn's log.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.Help;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>The main window's own jobs (M1-M7), as a user does them.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// The one-wire driver data shared with the Smart Key and one-wire tests.
        /// </summary>
        const string Driver = SmartKeyAndOneWireTests.TwoChannelDriver;
        // One RDM responder of the type that is told to switch to DALI (50).
        const string Responder = "[rdm]\nuid = 03 03 00 00 00 21\naddress = 1\ntype = 0x32\nchannels = 2\nlabel = Hall\n";

        static string[] Tree(MainForm main)
        {
            // Node texts in tree order; index 0 is always Broadcast.
            return ((TreeView)ProgramHost.Field(main, "devicesTree")).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        static Control Panel(ProgramHost host)
        {
            // The protocol's panel is the panel's first and only child.
            return host.Field<Panel>("deviceInfoPanel").Controls[0];
        }

        /// <summary>Plays the scan dialog: Search, then close it once the search has ended.</summary>
        static Func<Form, bool> Scan(ProgramHost host)
        {
            // Shared by every call of the returned handler. The first tick clicks Search, and
            // later ticks close the dialog once any "Find" message has been recorded.
            bool started = false;
            return form =>
            {
                if (!(form is DmxRdmDeivceAddressScanDialog))
                    return false;
                if (!started)
                    ((Button)ProgramHost.Field(form, "searchButton")).PerformClick();
                else if (host.Messages.Any(m => m.StartsWith("Find")))
                    form.Close();
                started = true;
                return true;
            };
        }

        [Fact]
        public void M1_StartFindsTheSmartKeyAndShowsThePanelOfTheSavedProtocol()
        {
            using (var host = new ProgramHost(Driver, Configure.CommunicationProtocol.OneWireProtocol))
            {
                Assert.Equal("Smart Key Network V2.19.8.69", host.Main.Text);
                Assert.Equal("Smart Key:2.05", host.Status("smartKeyStatusLabel"));
                Assert.Equal(host.StandIn.Link + ":Active", host.Status("ComStatusLabel"));
                // The saved protocol decides which panel is created, here one-wire.
                Assert.IsType<OneWireDevicePanel>(Panel(host));
                Assert.True(Panel(host).Enabled);
                Assert.Equal(new[] { "Broadcast" }, Tree(host.Main));
            }
        }

        [Fact]
        public void M2_SettingsSwitchesDmxToDaliAfterTellingTheDevicesToSwitch()
        {
            using (var host = new ProgramHost(Responder, Configure.CommunicationProtocol.DMXProtocol))
            {
                Assert.IsType<DmxDevicePanel>(Panel(host));
                host.Handle = Scan(host);
                // The scan puts the responder into the tree so the switch has a device to tell.
                host.Click("toolScanButton");
                host.Handle = form =>
                {
                    if (!(form is SettingForm))
                        return false;
                    ((RadioButton)ProgramHost.Field(form, "DaliRadioButton")).Checked = true;
                    ((Button)ProgramHost.Field(form, "confirmbutton")).PerformClick();
                    return true;
                };
                host.Click("toolStripSettingButton");
                // The device is told to switch before the program changes its own protocol.
                Assert.Contains("RDM 030300000021 SET E204: 00", host.StandIn.Log);
                // A new Configure reads the saved setting, so the switch has been persisted, not
                // only applied to the window.
                Assert.Equal(Configure.CommunicationProtocol.DaliProtocol, new Configure().GetCommunicationProtocol());
                Assert.IsType<DaliDeviceInfoPanel>(Panel(host));
                // The DMX devices are dropped from the tree with the switch.
                Assert.Equal(new[] { "Broadcast" }, Tree(host.Main));
            }
        }

        [Fact]
        public void M3_AnOldSmartKeyIsOfferedItsFirmwareFile()
        {
            // A 300-byte image next to the program, which the firmware offer downloads.
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "smartKeyFirmware.bin"), Enumerable.Range(0, 300).Select(i => (byte)i).ToArray());
            bool clicked = false, done = false;
            Func<Form, bool> download = form =>
            {
                // Message boxes are recognised by type name; done turns true once the success box
                // has been shown.
                if (form.GetType().Name == "MessageBoxForm")
                    done |= (string)ProgramHost.Field(form, "msgbox_text") == "Download Success";
                if (!(form is FirmwareDownloadDialog))
                    return false;
                if (!clicked)
                    ((Button)ProgramHost.Field(form, "downLoadButton")).PerformClick();
                else if (done)
                    form.Close();
                clicked = true;
                return true;
            };
            ProgramHost program;
            // Started with key version 2.2, which the first message reports as needing V2.03. The
            // body is empty because the offer and the download happen during start.
            using (program = new ProgramHost(Driver, Configure.CommunicationProtocol.OneWireProtocol, "2.2", download))
            {
            }
            Assert.Equal(new[] { "Need update smart key version to V2.03", "Download Success" }, program.Messages);
            // The byte values run 0 to 255 and then 0 to 43, summing to 32640 + 946 = 33586, which
            // is 0x8332.
            Assert.Contains("Smart Key firmware image received: 300 bytes in 5 frames (announced 300), sum 0x00008332", program.StandIn.Log);
        }

        [Fact]
        public void M4_AboutShowsBothVersionsAndOffersTheSmartKeyDownload()
        {
            using (var host = new ProgramHost(Driver, Configure.CommunicationProtocol.OneWireProtocol))
            {
                string versions = null;
                bool offered = false;
                host.Handle = form =>
                {
                    if (form is About)
                    {
                        // The About window's label texts, joined in control order.
                        versions = string.Join(" | ", form.Controls.OfType<Label>().Select(l => l.Text));
                        ((Button)ProgramHost.Field(form, "updateSmartKeyButton")).PerformClick();
                    }
                    else if (form is FirmwareDownloadDialog)
                    {
                        offered = form.Text.StartsWith("Smart Key");
                        form.Close();
                    }
                    // True only for the two forms handled here; any other form goes back to the
                    // host.
                    return form is About || form is FirmwareDownloadDialog;
                };
                host.Click("about");
                // The program version, then the Smart Key version read at start.
                Assert.Equal("Smart Key Network V2.19.8.69 | Smart Key: 2.05", versions);
                Assert.True(offered);
            }
        }

        [Fact]
        public void M5_TheDebugKeySequenceShowsAndHidesTheDebugButtons()
        {
            using (var host = new ProgramHost(Driver, Configure.CommunicationProtocol.OneWireProtocol))
            {
                var readAll = host.Field<ToolStripButton>("tsbReadAll");
                var dmxPages = DmxPanelHost.Get<TabControl>(host.Main.dmxDevicePanel, "dmxTabControl").TabPages;
                var testAdvance = DmxPanelHost.Get<TabPage>(host.Main.dmxDevicePanel, "tpTestAdvance");
                Assert.False(readAll.Visible);
                // The sequence shows the debug toolbar buttons and adds the DMX panel's advanced
                // test page.
                host.TypeDebugKeys();
                Assert.True(readAll.Visible && host.Field<ToolStripButton>("tsbResetDiagnose").Visible);
                Assert.Contains(testAdvance, dmxPages.Cast<TabPage>());
                // The same sequence again hides the buttons and removes the page.
                host.TypeDebugKeys();
                Assert.False(readAll.Visible);
                Assert.DoesNotContain(testAdvance, dmxPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void M6_TheDmxDeviceListIsSavedOnCloseAndRestoredAtTheNextStart()
        {
            string saved = Path.Combine(Application.StartupPath, "DmxDevice.ini");
            // Deleted first, so the start below restores no list and the tree holds only the
            // scan's result.
            File.Delete(saved);
            using (var host = new ProgramHost(Responder, Configure.CommunicationProtocol.DMXProtocol))
            {
                host.Handle = Scan(host);
                host.Click("toolScanButton");
                Assert.Equal(new[] { "Broadcast", "Dmx 030300000021" }, Tree(host.Main));
                // Closing the window writes the list of DMX devices in the tree.
                host.Main.Close();
                // The file has a blank line, a section header, and one line per node with
                // Broadcast left out.
                Assert.Equal("\r\n[DMX DEVICE]\r\nDmx 030300000021\r\n", File.ReadAllText(saved));
                // A second window, started while the file exists, restores the same tree.
                using (var again = new MainForm())
                {
                    again.Show();
                    Assert.Equal(new[] { "Broadcast", "Dmx 030300000021" }, Tree(again));
                }
            }
            // Cleared so the next start of any test reads no list.
            File.Delete(saved);
        }

        [Fact]
        public void M7_ToolbarReadSaveAndFirmwareActOnTheDevice()
        {
            using (var host = new ProgramHost(Driver, Configure.CommunicationProtocol.OneWireProtocol))
            {
                host.Click("ReadParameter");
                // Reading fills the one-wire panel from the driver, whose channel 1 current is
                // 500.
                Assert.Equal("Read All Parameters Success", host.Status("HandleStatusLabel"));
                Assert.Equal("500", ((TextBox)Panel(host).Controls.Find("ch1CurrentTextBox", true)[0]).Text);
                host.Click("saveParemeter");
                Assert.Equal("Write All Parameters Success", host.Status("HandleStatusLabel"));
                // Saving ends by storing the settings on the driver.
                Assert.Contains("one-wire settings stored", host.StandIn.Log);
                string title = null;
                // Records the title of whatever form opens and closes it.
                host.Handle = form =>
                {
                    title = form.Text;
                    form.Close();
                    return true;
                };
                host.Click("firmwareUpgrade");
                // The title names the firmware target for the one-wire driver.
                Assert.Equal("0-10 V Driver Firmware Download", title);
            }
        }
    }
}

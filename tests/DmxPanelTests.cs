/*
 * Drives the program's main window against the StandIn RDM responders, as a user would on the DMX
 * protocol. It covers scanning and addressing, reading a device into the panel, saving edits,
 * sliders, sensor refresh, scene shows, firmware download and the debug tools. DmxPanelHost writes
 * the device list, lets ProgramHost start the window from it, and reaches private members of the
 * panel by reflection. Its Answer delegate picks the dialogs a test handles itself. Each test
 * compares what the window shows with the lines StandIn logs for RDM sets, the message box texts
 * and the status texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The program's main window on the DMX protocol (ProgramHost), after the debug key sequence,
    /// with the stand-in's RDM responders in its tree as it restores them from DmxDevice.ini, and its
    /// DMX panel. Answer plays the dialogs; message boxes it leaves are answered with OK.
    /// </summary>
    sealed class DmxPanelHost : IDisposable
    {
        /// <summary>
        /// These are the four UIDs of Devices without spaces, matching the tree's node names. A has
        /// two channels, B four, C one and D three.
        /// </summary>
        public const string A = "030300000021", B = "030300000042", C = "030300000063", D = "030300000084";
        /// <summary>
        /// The running program. Disposing it closes the window, and the window writes the device
        /// list again as it closes.
        /// </summary>
        readonly ProgramHost program;
        public readonly StandIn StandIn;
        public readonly DmxDevicePanel Panel;
        /// <summary>
        /// The same lists ProgramHost fills, in order. They keep growing across the steps of a
        /// test, so checks often look only at their last entries.
        /// </summary>
        public readonly List<string> Boxes, Status;
        /// <summary>Answers a dialog (true = handled); progress boxes close by themselves.</summary>
        public Func<Form, bool> Answer = dialog => false;
        /// <summary>
        /// The window restores its tree from this file at start, so the file only needs to exist
        /// while ProgramHost is being built.
        /// </summary>
        static readonly string Saved = Path.Combine(Application.StartupPath, "DmxDevice.ini");

        /// <summary>
        /// Each [rdm] section describes one responder: its UID, DMX address, type, channel count
        /// and readable settings, followed by raw replies keyed by PID. Some keys carry extra bytes
        /// after @. A has a label, sensors and diagnostics, B has scenes and loops, C has a single
        /// channel, and D is a three-channel driver.
        /// </summary>
        public const string Devices =
            "[rdm]\nuid = 03 03 00 00 00 21\naddress = 1\ntype = 0x30\nchannels = 2\nlabel = Hall\nsoftware = V 000002.20\n" +
            "current = 700 700\ncurves = linear; gamma\ncurve = 1 1\nminlevel = 1 1\npersonalities = 2 CCT dual; 2 Independent\n" +
            "fadetimes = 0 s; 1 s\nsensor0 = 0 1 0 -40 150 0 85 35 Board\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF 80 0F A0\n" +
            "0xEE0B = 00 00 FF FF 03 E8 0F A0\n0xE059 = 02\n0xE18E = 00\n" +
            "0xF003 = 4D 41 49 4E 30 32 32 30 42 4F 4F 54 30 31 30 33 50 57 52 30 30 31 30 35\n" +
            "0xE18D@04 00 00 = 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 05 00 64 00 00 00 00 00 00 00 01 03 00 07 2A 00 00 00 00\n" +
            "0xE18F@45 85 48 81 02 14 20 00 0B 78 00 1C = 00 00 00 00 39 30 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 A0 5B 00 00\n" +
            "0xE054 = 00\n0xE183 = 00\n0xE157 = 55\n0xE185 = 00\n0xEE22 = 11 94\n" +
            "[rdm]\nuid = 03 03 00 00 00 42\naddress = 3\ntype = 0x31\nchannels = 4\ncurrent = 350 350 350 350\ncurves = linear; gamma\n" +
            "curve = 1 1 1 1\nminlevel = 1 1 1 1\npersonalities = 4 RGBW; 2 CCT dual\nfadetimes = 0 s; 1 s\nscenes = 255 0 0 0 2 1; 0 255 0 0 1.5 0.5\n" +
            "loops = 1 1 1 1 1 1 1 1 1 1\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF FF FF FF 0F A0\n0xEE0B = 00 00 00 00 FF FF FF FF 03 E8 0F A0 0F A0\n" +
            "0xE183 = 00\n0xF003 = 4D 41 49 4E 30 32 32 30 42 4F 4F 54 30 31 30 33 50 57 52 30 30 31 30 35\n0xEE0A = 00 00 01 01 01 00 FF 64 64 64 64 64 64 64 64 64 00 01 00 04 00 01 02 03 04 00 00 00 00 00 00 00 00 50 55 05 00 00\n" +
            "[rdm]\nuid = 03 03 00 00 00 63\naddress = 7\ntype = 0x30\nchannels = 1\ncurrent = 1050\ncurves = linear; gamma\ncurve = 2\nminlevel = 1\npersonalities = 1 Solo\n" +
            "0x0141 = 00 00 00 3C FF FF 00\n0xE181 = FF\n0xEE0B = 00 FF 03 E8\n0xF003 = 4D 41 49 4E 30 32 31 37 42 4F 4F 54 30 31 30 33 50 57 52 30 30 31 30 35\n" +
            "[rdm]\nuid = 03 03 00 00 00 84\naddress = 10\ntype = 0x33\nchannels = 3\ncurrent = 500 500 500\ncurves = linear; gamma\ncurve = 1\n" +
            "minlevel = 1\npersonalities = 3 Triple\n0xE181 = FF\n0xEE0B = 00 00 00 FF FF FF 03 E8\n0xE201 = 00 00 64\n0xE202 = 01 F4\n";

        /// <summary>
        /// Most tests share the default Devices; D3 passes its own responders.
        /// </summary>
        public DmxPanelHost(string data = Devices)
        {
            // The device list as MainForm saves it: "Dmx <UID>" for each responder.
            File.WriteAllText(Saved, string.Concat(Regex.Matches(data, "uid = (.+)").Cast<Match>().Select(m => "Dmx " + m.Groups[1].Value.Replace(" ", "") + "\r\n")));
            // The file is deleted even if the start fails, so a later test never starts from a
            // stale list.
            try
            {
                // Progress boxes are never passed to Answer. The lambda reads Answer on every
                // dialog, so a test can assign it after construction and is still asked.
                program = new ProgramHost(data, Configure.CommunicationProtocol.DMXProtocol, handle: form => !(form is ProgressForm) && Answer(form));
            }
            finally
            {
                File.Delete(Saved);
            }
            StandIn = program.StandIn;
            Boxes = program.Messages;
            Status = program.Statuses;
            Panel = program.Main.dmxDevicePanel;
            // The debug key sequence is typed once the window is up, so the debug tools are
            // reachable in every test.
            program.TypeDebugKeys();
        }

        /// <summary>
        /// Casts whatever ProgramHost.Field finds, so a wrong name or type fails here and not
        /// later.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)ProgramHost.Field(owner, field);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Panel, field);
        }

        /// <summary>
        /// Reads the text of any control field, so a list of field names can be compared with
        /// expected strings in one assertion.
        /// </summary>
        public string Text(string field)
        {
            return Get<Control>(field).Text;
        }

        /// <summary>Brings a page of the panel to the front, as a click on its tab does.</summary>
        public void ShowPage(string page)
        {
            Get<TabControl>("dmxTabControl").SelectedTab = Get<TabPage>(page);
            // Lets the events from the tab change run before the next step.
            Application.DoEvents();
        }

        public static void Call(object owner, string method, params object[] args)
        {
            // Picks the first method with that name and parameter count, public or not. An
            // exception thrown inside reaches the test wrapped by Invoke.
            owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>Clicks a button or menu item of the panel (its wired handler runs).</summary>
        public void Click(string field)
        {
            object item = Get<object>(field);
            // Anything that is not a Button is cast to ToolStripItem, so any other control type
            // throws.
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        /// <summary>
        /// Clicks the device's node in MainForm's tree (Broadcast's first when it is selected
        /// already, as a node is clicked again): the panel reads the device and shows it.
        /// </summary>
        public DmxRdmDeviceParameter Select(string uid)
        {
            var tree = program.Field<TreeView>("devicesTree");
            // Single fails the test if the node is absent or appears twice.
            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Dmx " + uid);
            // Assigning the node that is already selected raises no selection, so the first node
            // is selected in between.
            if (tree.SelectedNode == node)
                tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = node;
            var device = (DmxRdmDeviceParameter)program.Main.deviceDictionary[node.Text];
            // The read completes inside the selection, under its progress box, so the flag is
            // already set here.
            Assert.True(device.DataHasRead);
            ProgramHost.Wait(() => Get<bool>("DimminStart")); // the read's last step, after its progress box closed
            return device;
        }

        public void Dispose()
        {
            program.Dispose();
            File.Delete(Saved); // saved again as the window closed
        }
    }

    public class DmxPanelTests
    {
        [Fact]
        public void D1_ScanFindsAutoAddressesIdentifiesAndSetsTheDevices()
        {
            // Uses ProgramHost directly with no saved list, so the tree holds no device until the
            // scan adds them.
            using (var host = new ProgramHost(DmxPanelHost.Devices, Help.Configure.CommunicationProtocol.DMXProtocol))
            {
                // step tracks the scan dialog: 0 before the search, 1 while it runs, 2 after it
                // reports. scans counts the scans started.
                int step = 0, scans = 1;
                string[] found = null;
                object identified = null;
                bool? fastSendAfterRefusedClose = null, groupEnabledWhileSetting = null;
                // Called for each dialog the window opens. Returning false leaves the dialog to
                // ProgramHost.
                host.Handle = form =>
                {
                    if (form is frmChangeStartAddress)
                    {
                        ((NumericUpDown)ProgramHost.Field(form, "startAddressNumericUpDown")).Value = 509; // the start asked for
                        form.DialogResult = DialogResult.Yes;
                    }
                    else if (!(form is DmxRdmDeivceAddressScanDialog))
                        return false;
                    else if (step == 0)
                    {
                        // The first scan addresses automatically from 509; the second only
                        // searches.
                        step = 1;
                        ((CheckBox)ProgramHost.Field(form, "cbAutoAddress")).Checked = scans == 1;
                        ((NumericUpDown)ProgramHost.Field(form, "dmxAddressNumericUpDown")).Value = 509;
                        ((Button)ProgramHost.Field(form, "searchButton")).PerformClick();
                    }
                    else if (step == 1 && scans == 1 && fastSendAfterRefusedClose == null)
                    {
                        fastSendAfterRefusedClose = true; // tried once, while the scan runs: the close is refused
                        // The close is posted so it runs after this handler returns.
                        // DimmingFastSend is read right after the refused close.
                        form.BeginInvoke(new Action(() =>
                        {
                            form.Close();
                            fastSendAfterRefusedClose = ((DmxRdmProtocolImplement)ProgramHost.Field(form, "dmxRdmProtocolImplement")).DimmingFastSend;
                        }));
                    }
                    else if (step == 1 && ((Label)ProgramHost.Field(form, "searchLabel")).Text.StartsWith("Set "))
                        groupEnabledWhileSetting = groupEnabledWhileSetting == true || ((Control)ProgramHost.Field(form, "deivceGroupBox")).Enabled;
                    else if (step == 1 && host.Messages.Count(m => m.Contains("Find 4 devices")) == scans)
                    {
                        // At step 2 no branch matches any more, so later calls for this dialog do
                        // nothing.
                        step = 2;
                        if (scans == 1) // from the message loop, so that the timer answers the box it shows
                            form.BeginInvoke(new Action(() =>
                            {
                                // A's two channels take 509 and 510, and B's four would pass 512,
                                // so addressing restarts at 1: B takes 1-4, C takes 5 and D takes
                                // 6.
                                found = host.Main.deviceDictionary.Where(d => d.Key.StartsWith("Dmx")).Select(d => d.Key + " " + ((DmxRdmDeviceParameter)d.Value).DmxStartAddress).ToArray();
                                var grid = (DataGridView)ProgramHost.Field(form, "listDataGridView");
                                DataGridViewCell identify = grid.Rows[0].Cells["identifyButton"];
                                // The identify cell's click handler is called directly, as a click
                                // on row 0 would raise it, and the cell's text is read afterwards.
                                DmxPanelHost.Call(form, "listDataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(identify.ColumnIndex, 0));
                                identified = identify.Value;
                                // The first row's address and label are edited in the grid, then
                                // written by the Setting menu item.
                                grid.Rows[0].Cells["dmxAddressCBText"].Value = "100";
                                grid.Rows[0].Cells["deviceLabelTextBox"].Value = "Front";
                                ((ToolStripMenuItem)ProgramHost.Field(form, "setttingToolStripMenuItem")).PerformClick();
                                form.Close();
                            }));
                        else
                            form.Close();
                    }
                    return true;
                };
                // The scan dialog runs inside this click, so everything below sees its final
                // results.
                host.Click("toolScanButton");
                // 509 leaves room for the first device only; the next ones start again at 1
                Assert.Equal(new[] { "Dmx 030300000021 509", "Dmx 030300000042 1", "Dmx 030300000063 5", "Dmx 030300000084 6" }, found);
                // B was moved to address 1 with a PID 0x00F0 set during automatic addressing.
                Assert.Contains("RDM 030300000042 SET 00F0: 00 01", host.StandIn.Log);
                Assert.Equal("Identify OFF", identified);
                // This message appears when the dialog is asked to close while it is searching.
                Assert.Contains("You need abort search device", host.Messages);
                Assert.False(fastSendAfterRefusedClose);
                Assert.False(groupEnabledWhileSetting); // while the found devices get their addresses
                Assert.Equal("Success to write device parameter", host.Messages.Last());
                // The row edits reached A: identify, start address 100 (0x64) and the label edited
                // in the grid.
                foreach (string set in new[] { "1000: 01", "00F0: 00 64", "0082: 46 72 6F 6E 74" })
                    Assert.Contains("RDM 030300000021 SET " + set, host.StandIn.Log);

                // A device shown, then a second scan with the tree filled
                var tree = host.Field<TreeView>("devicesTree");
                // Nodes[1] is the first device after the top node.
                tree.SelectedNode = tree.Nodes[1];
                ProgramHost.Wait(() => host.Status("HandleStatusLabel") == "Read all parameters success");
                step = 0;
                // A second scan on a filled tree, without auto addressing. The dialog is closed as
                // soon as it reports the four devices again.
                scans = 2;
                host.Click("toolScanButton");
                DateTime end = DateTime.Now.AddSeconds(1); // the panel's timer ticks
                ProgramHost.Wait(() => DateTime.Now > end);
                // The top node plus the four devices: the rescan adds no duplicates.
                Assert.Equal(5, tree.Nodes.Count);
                host.Click("saveParemeter"); // no device selected after the scan
                host.Click("ReadParameter");
                // Both buttons give the same message, and they are the last two shown.
                Assert.Equal(new[] { "Please select device first", "Please select device first" }, host.Messages.Skip(host.Messages.Count - 2));
            }
            File.Delete(Path.Combine(Application.StartupPath, "DmxDevice.ini")); // as M6 leaves it
        }

        [Fact]
        public void D2_SelectedDeviceIsReadIntoTheLayoutOfItsChannelCount()
        {
            using (var host = new DmxPanelHost())
            {
                // A has two channels, so the 2Ch layout shows the label, address, personality,
                // currents, power-on levels, delay, firmware and aux state as read.
                host.Select(DmxPanelHost.A);
                Assert.Equal(new[] { "Hall", "1", "CCT dual", "700", "700", "100.0", "50.2", "1000", "V 000002.20", "Disable" },
                    new[] { "tbDeviceLabel2Ch", "tbDmxStartAddress2Ch", "cbPersonality2Ch", "tbCh1Current2Ch", "tbCh2Current2Ch", "tbCh1PowerOnSet2Ch",
                        "tbCh2PowerOnSet2Ch", "tbDelayTime2Ch", "tbFirmwareVersion2Ch", "cbAuxEnable2Ch" }.Select(host.Text));
                host.Select(DmxPanelHost.C); // 1 channel, in the same layout: no row of A stays
                Assert.Equal(new[] { "tlpPersonality2Ch", "tlpDmxStartAddress2Ch", "tlpDeviceLabel2Ch", "tlpCh1Curve2Ch", "tlpCh1MinLevel2Ch", "tlpCh1Current2Ch",
                    "tlpCh1PowerOnLevel2Ch", "tlpCh1SignalLostSet2Ch", "tlpDelayTime2Ch" }, new[] { "flpRightUp2Ch", "flpLeftDown2Ch", "flpRightDown2Ch" }
                    .SelectMany(f => host.Get<Control>(f).Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name)));
                // B switches the panel to the 4Ch layout, whose fields are named for four
                // channels.
                host.Select(DmxPanelHost.B);
                Assert.Equal(new[] { "3", "RGBW", "350", "350", "0.4", "0.4" }, new[] { "tbDmxStartAddress4Ch", "cbPersonality4Ch", "tbCh1Current4Ch", "tbCh4Current4Ch",
                    "dudCh1MinLevel4Ch", "dudCh4MinLevel4Ch" }.Select(host.Text));
                // B's scenes make the scene page appear among the tabs.
                Assert.Contains(host.Get<TabPage>("tpScene"), host.Get<TabControl>("dmxTabControl").TabPages.Cast<TabPage>());
                // Reading all three devices raised no message box.
                Assert.Empty(host.Boxes);
            }
        }

        [Fact]
        public void D3_EditedParametersAreSavedAndReadBack()
        {
            using (var host = new DmxPanelHost())
            {
                host.Select(DmxPanelHost.A); // CCT dual, Bit Control 16 bit
                string[] boxes = { "cbCh2Curve2Ch", "cbFadeTime2Ch", "cbAuxEnable2Ch", "tbDeviceLabel2Ch", "tbDmxStartAddress2Ch", "tbCh1Current2Ch",
                    "tbCh1PowerOnSet2Ch", "tbDelayTime2Ch", "nudNtc2Ch" };
                string[] edited = { "gamma", "1 s", "Enable", "Stage", "20", "500", "25.1", "2000", "70" };
                // Each box's Text is set directly, without any click, and one save then writes
                // them all.
                for (int i = 0; i < boxes.Length; i++)
                    host.Get<Control>(boxes[i]).Text = edited[i];
                // SaveAllParameter is called directly rather than through a button; the status
                // line confirms the save.
                host.Panel.SaveAllParameter();
                Assert.Equal("Save all paramters success", host.Status.Last());
                host.Select(DmxPanelHost.A);
                // Text read back can carry trailing NUL characters, which are trimmed before
                // comparing.
                Assert.Equal(edited, boxes.Select(host.Text).Select(t => t.TrimEnd('\0')));
                Assert.Equal(1, host.Get<ComboBox>("cbBitControl2Ch").SelectedIndex); // as a CCT personality sets it

                host.Select(DmxPanelHost.C); // 1 channel
                // Only the label changes, and StandIn logs it being written with PID 0x0082.
                host.Get<Control>("tbDeviceLabel2Ch").Text = "Lobby";
                host.Panel.SaveAllParameter();
                Assert.Contains("RDM 030300000063 SET 0082: 4C 6F 62 62 79", host.StandIn.Log);
                host.Select(DmxPanelHost.B); // 4 channels
                foreach (int personality in new[] { 1, 0 }) // CCT dual, then back to RGBW (no known address type)
                {
                    // Each personality is saved and the device is read again, so the selection
                    // shown comes from the device.
                    host.Get<ComboBox>("cbPersonality4Ch").SelectedIndex = personality;
                    host.Panel.SaveAllParameter();
                    host.Select(DmxPanelHost.B);
                    Assert.Equal(personality, host.Get<ComboBox>("cbPersonality4Ch").SelectedIndex);
                }
                // All three devices confirmed that they stored their settings.
                foreach (string uid in new[] { DmxPanelHost.A, DmxPanelHost.C, DmxPanelHost.B })
                    Assert.Contains("RDM " + uid + " settings stored", host.StandIn.Log);
                Assert.Empty(host.Boxes);
            }

            // Failure levels of a dual driver without per-channel settings, and of a triple driver with them
            const string Dual = "030300000085", Triple = "030300000086";
            // A second host with two responders of its own; Devices is not used here.
            using (var host = new DmxPanelHost(
                "[rdm]\nuid = 03 03 00 00 00 85\naddress = 20\ntype = 0x30\nchannels = 2\ncurrent = 700 700\ncurves = linear; gamma\ncurve = 1\n" +
                "minlevel = 1\npersonalities = 2 Dual\n0x0141 = 00 00 00 3C FF FF 00\n0xE181 = FF FF 0F A0\n0xEE0B = 00 00 FF FF 03 E8 0F A0\n" +
                "[rdm]\nuid = 03 03 00 00 00 86\naddress = 30\ntype = 0x33\nchannels = 2\ncurrent = 500 500\ncurves = linear; gamma\ncurve = 1 1\n" +
                "minlevel = 20 20\npersonalities = 2 Dual\n0x0340 = 00 0D\n0xE181 = FF FF 0F A0\n0xEE0B = 00 00 FF FF 03 E8 0F A0\n"))
            {
                host.Select(Dual);
                // Failure levels are typed as percent. 20 % of 255 is 51 (0x33) and 40 % is 102
                // (0x66), the last two bytes of the EE0B set.
                host.Get<Control>("cbCh1SignalLostSet2Ch").Text = "20";
                host.Get<Control>("cbCh2SignalLostSet2Ch").Text = "40";
                host.Panel.SaveAllParameter();
                Assert.Contains("RDM " + Dual + " SET EE0B: 01 01 33 66", host.StandIn.Log);

                host.Select(Triple); // its minimum level is 13 (5.1 %)
                // 2 % is below the 5.1 % minimum, so a message box reports it and nothing is sent.
                host.Get<Control>("cbCh1SignalLostSet2Ch").Text = "2";
                host.Panel.SaveAllParameter();
                Assert.Equal(new[] { "Failure Level Parameter Wrong" }, host.Boxes);
                Assert.DoesNotContain("RDM " + Triple + " SET EE0B", host.StandIn.Log);
            }
        }

        [Fact]
        public void D4_SlidersAndStartAddressSendDmxLevels()
        {
            using (var host = new DmxPanelHost())
            {
                // Start address 3 is B's address, so StandIn logs B receiving channels 3 to 6.
                host.Get<NumericUpDown>("dmxAddressNumericUpDown").Value = 3;
                // Slider values out of 1000 map onto 0-255: 1000 gives 255, 500 gives 128 (127.5
                // rounded up), 0 gives 0 and 200 gives 51.
                int[] values = { 1000, 500, 0, 200 };
                for (int i = 0; i < values.Length; i++)
                {
                    var slider = host.Get<ElriMex.Controls.CustomSilder>("ch" + (i + 1) + "DimmingSilder");
                    slider.Value = values[i];
                    DmxPanelHost.Call(host.Panel, "DimmingSilder_Scroll", slider, null); // as the slider's Scroll does
                }
                // The levels are sent asynchronously, hence the wait.
                ProgramHost.Wait(() => host.StandIn.Log.Contains("RDM 030300000042 DMX 3-6: 255 128 0 51"));
                // The first channel's address label follows the start address.
                Assert.Equal("A3", host.Text("labAddr1"));
            }
        }

        [Fact]
        public void D5_SensorsAreRefreshedAndOutputVoltagesRecorded()
        {
            using (var host = new DmxPanelHost())
            {
                host.Select(DmxPanelHost.A);
                host.ShowPage("tpSensor");
                host.Click("btnRefreshSensor");
                // Each refresh raises the counter text; the first one comes from the button.
                ProgramHost.Wait(() => host.Text("txtRefresh") == "Refresh Count: 1");
                ListViewItem sensor = host.Get<ListView>("sensorListView").Items[0];
                // The sensor name keeps a trailing NUL and is followed by the current reading.
                Assert.Equal("Board\0 35 ℃", sensor.Text + " " + sensor.SubItems[1].Text);
                Assert.Equal(new[] { "85 ℃", "0 ℃" }, new[] { sensor.SubItems[4].Text, sensor.SubItems[5].Text }); // normal maximum, then minimum
                host.Get<NumericUpDown>("nudCycleTime").Value = 1000; // a read each second
                DateTime start = DateTime.Now;
                host.Get<CheckBox>("cbAutoRefresh").Checked = true;
                // Counts 2 and 3 need two timer cycles of 1000 ms, so more than 1.5 s must pass;
                // the margin allows for timer jitter.
                ProgramHost.Wait(() => host.Text("txtRefresh") == "Refresh Count: 3");
                Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(1.5));
                host.Get<CheckBox>("cbAutoRefresh").Checked = false;
                host.Get<CheckBox>("checkAutoRecVoltage").Checked = true;
                // Each recorded reading adds one line of two tab-separated values.
                ProgramHost.Wait(() => host.Text("rtbOutputVoltage") == "12345\t23456\r\n");
            }
        }

        [Fact]
        public void D6_ShowIsMadeSavedWrittenReadBackSimulatedAndDeleted()
        {
            using (var host = new DmxPanelHost())
            {
                // A fresh folder per run, holding the Dmx\SceneFiles subfolder where the shows are
                // kept.
                string folder = Path.Combine(Path.GetTempPath(), "shows-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(folder, "Dmx", "SceneFiles"));
                // the program's folder, where the panel keeps its shows
                typeof(DmxDevicePanel).GetField("MyDocPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host.Panel, folder);
                host.Select(DmxPanelHost.B);
                var shows = host.Get<ListBox>("lbShow");
                var grid = host.Get<DataGridView>("dgvDmxScene");
                FormSceneSimulate simulate = null;
                // Names each new show "Show" plus the list's count, which includes the Current
                // Device entry, so the first new show is Show1. The simulate dialog is closed once
                // it reports success; other dialogs are left to the host.
                host.Answer = dialog =>
                {
                    if (dialog is FormInputFileName)
                    {
                        DmxPanelHost.Get<TextBox>(dialog, "fileNameTextBox").Text = "Show" + shows.Items.Count;
                        dialog.DialogResult = DialogResult.OK;
                    }
                    else if (dialog is FormSceneSimulate && DmxPanelHost.Get<Label>(dialog, "label2").Text == "Simulate success")
                        (simulate = (FormSceneSimulate)dialog).Close();
                    else if (!(dialog is FormSceneSimulate))
                        return false;
                    return true;
                };
                host.Click("tsmiNewShow");
                Assert.Equal(new[] { "Current Device", "Show1.csv" }, shows.Items.Cast<string>());
                shows.SelectedIndex = 1;
                host.Click("tsmiAddScene");
                host.Click("tsmiSaveShow");
                string file = Path.Combine(folder, "Dmx", "SceneFiles", "Show1.csv");
                Assert.Equal(new[] { "100,5", "Scene 1,100,100,100,100,1,3,0", "Scene 2,0,0,0,0,0,0,0" }, File.ReadAllLines(file));
                // Writes Show1 to B. Reading Current Device back then fills the grid from B.
                host.Click("tsmiWriteShow");
                shows.SelectedIndex = 0;
                host.Click("tsmiReadShow");
                // Columns 1, 4 and 6 of each scene row, for both scenes.
                Assert.Equal(new[] { "100", "100", "3", "0", "0", "0" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .SelectMany(r => new[] { r.Cells[1].Value, r.Cells[4].Value, r.Cells[6].Value }).Select(v => v.ToString()));
                shows.SelectedIndex = 1;
                // Selecting Show1 again loads its first scene into the scene sliders.
                Assert.Equal(100, host.Get<ElriMex.Controls.CustomSilder>("sldSceneCh1Level").Value);
                host.Click("tsmiSimulate");
                Assert.NotNull(simulate);
                // By this point StandIn has logged exactly two sets of PID EE09 for B.
                Assert.Equal(2, host.StandIn.Log.Split('\n').Count(l => l.Contains("RDM 030300000042 SET EE09")));
                host.Get<ElriMex.Controls.CustomSilder>("sldSceneCh1Level").Value = 50; // Show1 edited, then deleted
                // With two entries plus Current Device, the new show is named Show2. The edit of
                // Show1 to 50 is never saved.
                host.Click("tsmiNewShow");
                host.Click("tsmiDeleteShow");
                Assert.False(File.Exists(file));
                Assert.Equal(new[] { "Current Device", "Show2.csv" }, shows.Items.Cast<string>());
                shows.SelectedIndex = 1;
                host.Click("tsmiCopyScene");
                foreach (string item in new[] { "tsmiPasteScene", "tsmiCutScene", "tsmiPasteScene", "tsmiDeleteScene" })
                    host.Click(item); // each on the pasted scene, selected
                // Copy, paste, cut, paste and delete leave a single scene.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                for (int n = 0; n < 3; n++)
                    host.Click("tsmiAddScene"); // Scene 2 to Scene 4
                // ProcessDialogKey is protected; calling it with Enter commits the edit as the
                // Enter key would.
                var enter = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each step edits a row and then acts on that row and the next one, both selected:
                // Delete on rows 1 and 2, then Cut on rows 0 and 1.
                foreach (var step in new[] { Tuple.Create("tsmiDeleteScene", 1), Tuple.Create("tsmiCutScene", 0) })
                {
                    if (step.Item1 == "tsmiCutScene")
                        host.Click("tsmiAddScene"); // Scene 3 again, after Scene 4
                    grid.CurrentCell = grid[1, step.Item2]; // edited (44, Enter): the next row is current
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "44";
                    enter.Invoke(grid, new object[] { Keys.Enter });
                    grid.ClearSelection(); // the edited row and the next, by their row headers
                    grid.Rows[step.Item2].Selected = true;
                    grid.Rows[step.Item2 + 1].Selected = true;
                    host.Click(step.Item1);
                }
                // Delete removed Scene 2 and Scene 3. Scene 3 was then added again, and Cut took
                // Scene 1 and Scene 4, leaving only the re-added Scene 3.
                Assert.Equal(new[] { "Scene 3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The cut rows come back ahead of Scene 3, with Scene 1 keeping its edited 44.
                host.Click("tsmiPasteScene");
                host.Click("tsmiSaveShow"); // the show listed where the deleted one was
                Assert.Equal("Save File Show2.csv success!", host.Boxes.Last());
                string[] saved = { "100,5", "Scene 1,44,100,100,100,1,3,0", "Scene 4,0,0,0,0,0,0,0", "Scene 3,0,0,0,0,0,0,0" };
                file = Path.Combine(folder, "Dmx", "SceneFiles", "Show2.csv");
                Assert.Equal(saved, File.ReadAllLines(file));
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = true;
                host.Click("tsmiCutScene"); // every row, then Paste into the empty show
                Assert.Empty(grid.Rows);
                host.Click("tsmiPasteScene");
                // All three pasted rows come back selected.
                Assert.Equal(3, grid.SelectedRows.Count);
                host.Click("tsmiSaveShow");
                // Cutting and pasting every row leaves the saved file unchanged.
                Assert.Equal(saved, File.ReadAllLines(file));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void D7_FirmwareReachesTheSelectedDevice()
        {
            using (var host = new DmxPanelHost())
            {
                // A 300-byte image of varied content.
                byte[] image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
                image[2] = 0x18;
                // FileAlone places the image in a folder of its own, which is deleted after the
                // download.
                string file = ProgramHost.FileAlone("dmx.bin", image);
                host.Select(DmxPanelHost.C);
                OpenFileDialog chooser = null;
                host.Answer = dialog =>
                {
                    // This is the open-file dialog's own window, reached through its form field;
                    // the file name is typed and Open is pressed.
                    if (chooser != null && dialog == DmxPanelHost.Get<Form>(chooser, "form"))
                    {
                        DmxPanelHost.Get<ComboBox>(chooser, "fileNameComboBox").Text = file;
                        DmxPanelHost.Get<Button>(chooser, "openSaveButton").PerformClick();
                    }
                    else if (!(dialog is FirmwareDownloadDialog))
                        return false;
                    else if (chooser == null)
                    {
                        // On the download dialog's first appearance its file chooser is kept, so
                        // the chooser's window can be recognised later.
                        chooser = DmxPanelHost.Get<OpenFileDialog>(dialog, "openFirmwareFileDialog");
                        chooser.InitialDirectory = Path.GetDirectoryName(file);
                        // Browse, then Download, after this tick: a dialog opened inside a tick would get no ticks of its own.
                        dialog.BeginInvoke(new Action(() =>
                        {
                            DmxPanelHost.Get<Button>(dialog, "browseButton").PerformClick();
                            DmxPanelHost.Get<Button>(dialog, "downLoadButton").PerformClick();
                        }));
                    }
                    else if (host.Boxes.Contains("Download Success"))
                        dialog.Close();
                    return true;
                };
                host.Panel.UpdateFirmware();
                Directory.Delete(Path.GetDirectoryName(file), true);
                Assert.Equal(new[] { "Download Success" }, host.Boxes);
                // StandIn's record of the image: its size, the ten frames it arrived in, the size
                // announced first, and the byte sum as eight hex digits.
                Assert.Contains(string.Format("RDM 030300000063 firmware image received: 300 bytes in 10 frames (announced 300), sum 0x{0:X8}", image.Sum(b => b)), host.StandIn.Log);
            }
        }

        [Fact]
        public void D8_DebugToolsActOnAllDevicesAndOnTheSelectedOne()
        {
            using (var host = new DmxPanelHost())
            {
                string report = null;
                // Keeps the text of the diagnostics report, then closes it.
                host.Answer = dialog =>
                {
                    if (!(dialog is FormInfoRead))
                        return false;
                    report = DmxPanelHost.Get<TextBox>(dialog, "infoTextBox").Text;
                    dialog.Close();
                    return true;
                };
                var all = new List<string> { DmxPanelHost.A, DmxPanelHost.B, DmxPanelHost.C };
                host.Select(DmxPanelHost.A); // Save All writes the failure setting this device shows
                // Reads A, B and C in turn. A's diagnostics open the report, and B and C, which
                // have no diagnostics data, close it.
                host.Panel.ReadAllDeviceParameter(all);
                Assert.StartsWith("030300000021   Start Counter: 5, Use Flash Counter: 3, WDT Reset Counter: 0, Eeprom Error Counter: 7, Temperature Max: 42, Light On Time: 65636", report);
                Assert.EndsWith("Factory Version: MAIN0220, BOOT0103, PWR00105\r\n030300000042:  No data(Not support)\r\n030300000063:  No data(Not support)\r\n", report);
                // 30 % for channel 2 on the 2-channel layout shown. 30 % of 255 is 76.5, sent as
                // 0x4D (77) in A's EE0B set.
                host.Get<ComboBox>("cbCh2SignalLostSet2Ch").Text = "30";
                host.Panel.SaveParaOfAllDevice(all); // in the 2-channel layout shown
                host.Panel.ResetAllDeviceDiagnoseData(all);
                // The write results stay open as delayed-close boxes; they are collected here and
                // closed after checking.
                var written = Application.OpenForms.OfType<DelayCloseMessageBox>().ToList();
                // the 4-channel device reads back its own failure layout, not the 2-channel one sent
                Assert.Equal(new[] { "Error: 030300000042 Set Failed!", "Write Ok!" }, written.Select(box => DmxPanelHost.Get<Label>(box, "messageLabel").Text));
                written.ForEach(box => box.Close());
                Assert.Contains("RDM 030300000021 SET EE0B: 00 00 00 4D 03 E8 19 64", host.StandIn.Log);
                Assert.Contains("RDM 030300000063 SET E053: 00 01 01", host.StandIn.Log);
                // The diagnostics reset sends the same E18C bytes to every device.
                foreach (string uid in all)
                    Assert.Contains("RDM " + uid + " SET E18C: 45 85 48 81", host.StandIn.Log);

                host.ShowPage("tpTestAdvance");
                host.Get<TextBox>("tbPowerOnTime").Text = "35";
                // The power-on time is set, the box is cleared, and the value is then read back
                // from the device.
                host.Click("btnSetPowerOnTime");
                host.Get<TextBox>("tbPowerOnTime").Text = "";
                host.Click("btnPowerOnTime");
                Assert.Equal("35", host.Text("tbPowerOnTime"));
                host.Click("button1"); // DaisyMode
                Assert.Equal("2", host.Text("tbDaisyMode"));

                host.Select(DmxPanelHost.D);
                host.ShowPage("tpRdmInfo");
                // Twinkle on channel 2 of D's 3-channel layout turns the button into Stop and
                // sends E201 to D.
                host.Click("btn_TwinkleEanbleCh2For3Ch");
                Assert.Equal("Stop", host.Text("btn_TwinkleEanbleCh2For3Ch"));
                Assert.Contains("RDM 030300000084 SET E201: 02 00 64", host.StandIn.Log);
            }
        }
    }
}

/*
 * Drives the DALI jobs through the real MainForm, DaliDeviceInfoPanel and their dialogs, with
 * DaliProtocolImplement talking to the StandIn's simulated gears. Host wraps ProgramHost and pulls
 * the window's private panel and protocol objects out by reflection. Its Handle callback claims
 * each dialog the program opens: the chosen OpenFileDialog is filled and confirmed, and other
 * forms go to the test's Dialog action, except progress forms and message boxes, which fall back
 * to ProgramHost. Each test first selects a device through Select, because the panel acts on the
 * current device. Results are checked three ways: in the panel's controls, in the host's message
 * and status text, and by reading the gear again without the panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The DALI jobs L1-L10 through the panel and its dialogs, hosted as MainForm hosts them, with
    /// DaliProtocolImplement over the pty and the stand-in's DALI gear at the far end.
    /// </summary>
    public class DaliPanelTests
    {
        // The three gears of stubs/standin.ini; their RANDOMISE results pick the order of a new addressing.
        const string Gear = "[dali]\nshort = 0\ntype = 6\nrandom = 0x3A1F07\nrandoms = 0x900000\nlevel = 254\ngroups = 0x0001\n"
            + "scenes = 00 FE 80 FF FF FF FF FF FF FF FF FF FF FF FF FF\nbank1 = 77 00 FF 00 00 00 00 30 39\n"
            + "bank8 = 10 00 55 00 00 00 00 00 00 00 00 00 00 00 00 00 00\n"
            + "bank9 = 2F 00 55 00 00 00 00 00 00 00 00 00 00 00 00 01 00 50 19 55 32 5A 4B 5F 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64 64\n"
            + "bank16 = 19 00 FF 18 02 00 3C 04 1A 0C CD 1F 00 19 00 96 53 41 50 30 30 30 30 31 01 02\n"
            + "bank17 = 1F 00 55 03 01 04 04 50 00 01 0A 8C 19 64 0B B8 17 70 00 02 BC 02 BC 00 00 00 00 00 00 78 00 01\n"
            + "bank19 = 05 00 55 02 00 12\nbank202 = 0F 00 FF 01 03 00 00 00 00 30 39 00 00 00 00 2A\n"
            + "bank205 = 1C 00 FF 01 00 01 51 80 00 00 64 08 FC 32 5F 00 00 00 00 00 00 00 00 00 00 00 00 5A 64\n"
            + "bank206 = 20 00 FF 01 00 00 05 00 00 09 00 00 1C 20 00 01 51 80 01 2C 02 BC 00 00 00 00 00 00 00 00 00 00 5A\n"
            + "bank207 = 07 00 FF 01 32 55 00 64\n"
            + "[dali]\nshort = 1\ntype = 8\nrandom = 0x7B0C11\nrandoms = 0x800000\ntc = 250\ncoolest = 167\nwarmest = 333\nphyscoolest = 154\nphyswarmest = 370\n"
            + "[dali]\ntype = 6\nrandom = 0xC40A99\nrandoms = 0x100000 0x100000\n";

        /// <summary>
        /// The program's main window on the DALI protocol (its own panel and DaliProtocolImplement),
        /// whose timer answers the message boxes; Dialog plays the other dialogs, and FileDialog,
        /// once set, is answered with FileName.
        /// </summary>
        sealed class Host : IDisposable
        {
            /// <summary>
            /// Owns the main window and the StandIn; Dispose passes through to it.
            /// </summary>
            readonly ProgramHost program;
            public readonly StandIn StandIn;
            public readonly DaliProtocolImplement Dali;
            public readonly MainForm Main;
            public readonly DaliDeviceInfoPanel Panel;
            /// <summary>
            /// Called with each dialog the program opens, except progress forms and message boxes;
            /// null leaves every dialog to ProgramHost.
            /// </summary>
            public Action<Form> Dialog;
            /// <summary>
            /// Matched against a shown form through the dialog's private "form" field, so only the
            /// dialog picked by the test is answered with FileName.
            /// </summary>
            public OpenFileDialog FileDialog;
            /// <summary>
            /// Full path typed into the file dialog's name box before its open button is clicked.
            /// </summary>
            public string FileName;

            public Host(string data)
            {
                // Starts the program on the DALI protocol, so MainForm builds the DALI panel and
                // protocol object that the next lines fetch.
                program = new ProgramHost(data, Configure.CommunicationProtocol.DaliProtocol);
                StandIn = program.StandIn;
                Main = program.Main;
                Dali = program.Field<DaliProtocolImplement>("daliProtocolImplement");
                Panel = program.Field<DaliDeviceInfoPanel>("daliDeviceInfoPanel");
                // Returning true tells ProgramHost the form was handled here; false leaves it to
                // ProgramHost's own answers.
                program.Handle = form =>
                {
                    // Checked first, so a file dialog is answered even while Dialog is set.
                    if (FileDialog != null && form == Field(FileDialog, "form"))
                    {
                        ((ComboBox)Field(FileDialog, "fileNameComboBox")).Text = FileName;
                        ((Button)Field(FileDialog, "openSaveButton")).PerformClick();
                        return true;
                    }
                    // Progress forms and message boxes always go back to ProgramHost, so a Dialog
                    // action never sees them.
                    if (Dialog == null || form is ProgressForm || form.GetType().Name == "MessageBoxForm")
                        return false;
                    Dialog(form);
                    return true;
                };
            }

            /// <summary>
            /// Texts of the message boxes shown so far; tests check it for expected errors or check
            /// that it is empty.
            /// </summary>
            public List<string> Messages
            {
                get { return program.Messages; }
            }

            /// <summary>
            /// Handed to ProgramHost as the reply to the next message box, e.g. "Yes" to confirm a
            /// save.
            /// </summary>
            public string Answer
            {
                set { program.Answer = value; }
            }

            public string Status
            {
                // Text of MainForm's HandleStatusLabel, where the panel reports how a job ended.
                get { return program.Status("HandleStatusLabel"); }
            }

            public static object Field(object o, string name)
            {
                return ProgramHost.Field(o, name);
            }

            public T Ctl<T>(string name)
            {
                // Reads one of the panel's private control fields by name and casts it; a wrong
                // name or type throws.
                return (T)Field(Panel, name);
            }

            public string Text(string name)
            {
                return Ctl<Control>(name).Text;
            }

            public void Set(string name, string text)
            {
                Ctl<Control>(name).Text = text;
            }

            /// <summary>Lists the devices in MainForm's tree and selects one, as a click on its node does.</summary>
            public DaliDeviceParameter Select(int address, string name = "Led Device A")
            {
                // The node text and the dictionary key are name + address, e.g. "Led Device A0",
                // so the lookup below finds the node this call just added.
                var device = new DaliDeviceParameter((byte)address, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
                // Broadcast is put back on every call so the tree always lists it, as its own node
                // opens the update for all devices.
                Main.deviceDictionary["Broadcast"] = Panel.BroadcastdaliDeviceParameter;
                Main.deviceDictionary[name + address] = device;
                Main.UpdateDeviceTreeView();
                var tree = (TreeView)Field(Main, "devicesTree");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == name + address);
                // Selecting the node alone is not relied on; the panel is also told its device
                // directly and redraws for it.
                Panel.SetCurrentDevice(device);
                Panel.UpdatePanelContent();
                return device;
            }

            /// <summary>Opens the button's page and clicks it; returns when its progress form has closed.</summary>
            public void Click(string name)
            {
                Button button = Ctl<Button>(name);
                // Selects every enclosing tab page from the inside out, because PerformClick does
                // nothing on a button that cannot be selected, such as one on a hidden page.
                for (Control c = button; c != null; c = c.Parent)
                    if (c is TabPage)
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                // Lets the newly selected page lay out and show before the click.
                Application.DoEvents();
                button.PerformClick();
                // Processes anything the click left queued before the test reads the controls.
                Application.DoEvents();
            }

            public void Dispose()
            {
                program.Dispose();
            }
        }

        /// <summary>What the gear at this address holds now, read without the panel.</summary>
        static DaliDeviceParameter ReadBack(Host host, int address)
        {
            // A fresh parameter object, so every value checked comes from the gear and none is
            // left over from the panel's device.
            var device = new DaliDeviceParameter((byte)address, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
            // The callback passed always returns false.
            host.Dali.ReadDeviceInfo(device, s => false);
            return device;
        }

        [Fact]
        public void L1_ScanFindsAddressedAndAddressesTheRest()
        {
            using (var host = new Host(Gear))
            {
                // Built on the panel's broadcast parameter and MainForm's device dictionary, so a
                // scan rewrites the same list that the tree shows.
                var dialog = new DaliAddressDialog(host.Dali, host.Panel.BroadcastdaliDeviceParameter, host.Main.deviceDictionary);
                dialog.Show();
                var search = (Button)Host.Field(dialog, "searchButton");
                search.PerformClick();
                // The scan reports its count in a message box, which marks the end of the job.
                ProgramHost.Wait(() => host.Messages.Contains("Find 3 Devices"));
                // The first scan keeps gears 0 and 1 at their short addresses and gives the
                // unaddressed gear the next free one, 2; gear 1 is of type 8 and is listed under
                // the TC name.
                Assert.Equal(new[] { "Broadcast", "Led Device A0", "Led Device A2", "Led TC Device A1" }, host.Main.deviceDictionary.Keys.OrderBy(k => k));
                Assert.Contains("DALI gear 2 short address 2", host.StandIn.Log);

                ((RadioButton)Host.Field(dialog, "addressRadioButton")).Checked = true;
                search.PerformClick();
                // Waits for a second "Find 3 Devices" message, since the first one is already in
                // the list.
                ProgramHost.Wait(() => host.Messages.Count(m => m == "Find 3 Devices") == 2);
                Assert.Equal(new[] { "Broadcast", "Led Device A0", "Led Device A1", "Led Device A2" }, host.Main.deviceDictionary.Keys.OrderBy(k => k));
                // The new random addresses put gear 2 first and gear 0 last.
                Assert.Contains("DALI gear 0 short address 2", host.StandIn.Log);
                // The rebuilt list keeps the panel's own broadcast object, not a copy.
                Assert.Same(host.Panel.BroadcastdaliDeviceParameter, host.Main.deviceDictionary["Broadcast"]);
                dialog.Close();
            }
        }

        [Fact]
        public void L2_ReadDeviceInformationShowsLevelsGroupsScenesCurrentsAndColourTemperature()
        {
            using (var host = new Host(Gear))
            {
                // Gear 0 is the DT6 gear, with groups, scenes, currents and bus power set in the
                // Gear data.
                host.Select(0);
                host.Click("btnReadDeviceInformation");
                Assert.EndsWith("Success", host.Status);
                Assert.Equal(new[] { "6", "1.00", "254", "254", "1", "7" },
                    new[] { "txt_DeviceType", "txt_DeviceVersion", "txt_ActualLevel", "txt_MaxLevel", "txt_MinLevel", "txt_FadeRate" }.Select(host.Text));
                Assert.True(host.Ctl<CheckBox>("cb_Group0").Checked && !host.Ctl<CheckBox>("cb_Group1").Checked);
                Assert.True(host.Ctl<CheckBox>("chk_Scene1").Checked && !host.Ctl<CheckBox>("chk_Scene3").Checked);
                Assert.Equal("254", host.Text("cmb_Scene1"));
                // Only two channel currents are expected, so the third box stays empty.
                Assert.Equal(new[] { "700", "700", "" }, new[] { "ch1CurrentTextBox", "ch2CurrentTextBox", "ch3CurrentTextBox" }.Select(host.Text));
                Assert.Equal(1, host.Ctl<ComboBox>("cmb_DaliBusPowerSupplyState").SelectedIndex);

                // The scan lists a DT8 colour-temperature gear under this name.
                host.Select(1, "Led TC Device A");
                host.Click("btnReadDeviceInformation");
                // Each colour temperature is 1000000 divided by the matching value of gear 1's
                // section with the fraction dropped: 1000000 / 167 = 5988, 1000000 / 333 = 3003,
                // 1000000 / 154 = 6493, 1000000 / 370 = 2702.
                Assert.Equal(new[] { "8", "5988", "3003", "6493", "2702" },
                    new[] { "txt_DeviceType", "txt_TcCoolest", "txt_TcWarmest", "txt_TcPhysicalCoolest", "txt_TcPhysicalWarmest" }.Select(host.Text));
            }
        }

        [Fact]
        public void L3_SaveAllWritesWhatThePanelShows()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                // Reads first, so the panel holds the gear's values and the edits below change
                // only the fields listed.
                host.Click("btnReadDeviceInformation");
                host.Set("txt_MaxLevel", "200");
                host.Set("txt_FadeTime", "3");
                host.Ctl<ComboBox>("cmb_DimmingCurve").SelectedIndex = 1;
                host.Ctl<CheckBox>("cb_Group9").Checked = true;
                host.Ctl<CheckBox>("chk_Scene3").Checked = true;
                host.Set("cmb_Scene3", "100");
                host.Ctl<CheckBox>("chk_Scene1").Checked = false;
                host.Set("ch1CurrentTextBox", "500");
                // Called directly, not through a button, so the save runs in the test's own thread
                // and is done when the call returns.
                host.Panel.SaveAllParameter();
                Assert.Empty(host.Messages);

                DaliDeviceParameter gear = ReadBack(host, 0);
                // Groups 0 and 9 are now set: group 0 is bit 0 of GroupL (0x01) and group 9 is bit
                // 1 of GroupH (0x02); scene 1 unchecked is expected back as 0xFF.
                Assert.Equal(new byte[] { 200, 3, 1, 0x02, 0x01, 100, 0xFF }, new[] { gear.MaxLevel, gear.FadeTime, gear.DimmingCurve, gear.GroupH, gear.GroupL, gear.GetScene(3), gear.GetScene(1) });
                Assert.Equal("500", gear.Current[0]);

                // A scene level that is no number stops the save with a message, and nothing is written.
                host.Set("cmb_Scene3", "abc");
                host.Set("txt_MaxLevel", "100");
                host.Panel.SaveAllParameter();
                Assert.Equal(new[] { "wrong scene level" }, host.Messages);
                // MaxLevel stays at 200 from the first save, although the box now says 100, so no
                // part of the second save reached the gear.
                Assert.Equal(200, ReadBack(host, 0).MaxLevel);
            }
        }

        [Fact]
        public void L4_DeviceSettingIsReadAndSavedThenAddressesRefreshed()
        {
            // Gear 0 under a SAP of its own that Configure.dat lists with DALI power, so that row shows too.
            using (var host = new Host(Gear.Replace("53 41 50 30 30 30 30 31", "53 41 50 30 30 30 30 32")))
            {
                // Rewrites the program's Configure.dat so that its BothCCT8And6WithPower entry
                // names the SAP that gear 0 now reports.
                var dat = new System.Xml.XmlDocument();
                dat.Load(new Configure().ConfigFilePath);
                dat.SelectSingleNode("Root/DimmingStrategy/BothCCT8And6WithPower/add").Attributes["sap"].Value = "SAP00002";
                dat.Save(new Configure().ConfigFilePath);
                // A row counts as reachable when it is visible and ends within the height of the
                // device-setting panel.
                Func<string, bool> reachable = row => host.Ctl<Control>(row).Visible && host.Ctl<Control>(row).Bottom <= host.Ctl<Control>("panelDeviceSetting").Height;
                // Address 9 has no gear; it is listed only so the test can watch the address
                // refresh after the save remove it.
                host.Main.deviceDictionary["Led Device A9"] = new DaliDeviceParameter(9, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
                host.Select(0);
                host.Click("btnReadDeviceSetting");
                Assert.Equal(3, host.Ctl<ComboBox>("cbDimmingStrategy").SelectedIndex);
                Assert.Equal(1, host.Ctl<ComboBox>("cbOutputSetCh1").SelectedIndex);
                Assert.Equal(80, host.Ctl<NumericUpDown>("ntcNumericUpDown").Value);
                Assert.Equal("2700", host.Text("txtCctPhysicalWarmest"));
                // The DALI power row and the second channel's output row must both be shown and
                // fit in the panel.
                Assert.True(reachable("tlpDaliPower") && reachable("tlpChannel2OutputSet"));

                // Changing the strategy changes which rows show; the logical-coolest row must then
                // be reachable too.
                host.Ctl<ComboBox>("cbDimmingStrategy").SelectedIndex = 1;
                Assert.True(reachable("tlpLogicalCoolest"));
                host.Set("txtCctLogicalCoolest", "5500");
                // Confirms the question the save asks before it runs.
                host.Answer = "Yes";
                host.Click("btnSaveDeviceSetting");
                // The save ends by checking which listed devices still answer; the entry for
                // address 9 going away shows that check ran.
                ProgramHost.Wait(() => !host.Main.deviceDictionary.ContainsKey("Led Device A9"));
                Assert.Contains(host.Messages, m => m.StartsWith("After Save device setting"));
                // Only gear 0 and Broadcast are left after the refresh.
                Assert.Equal(new[] { "Broadcast", "Led Device A0" }, host.Main.deviceDictionary.Keys);

                var gear = new DaliDeviceParameter(0, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
                // Read from the gear's EEPROM bank, not from the panel, to show that the strategy
                // and the coolest value were written.
                host.Dali.ReadDaliEepromBank(gear, s => false);
                Assert.Equal(1, gear.DimmingStrategy);
                Assert.Equal(5500, gear.TCCoolValueKelvin);
            }
        }

        [Fact]
        public void L5_PowerOnDelayIsSavedInStepsOfFiveAndReadBack()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                // Per the test's name the delay is kept in steps of five, so 1234 is expected back
                // as 1230 once saved.
                host.Set("txtPowerOnDelayTime", "1234");
                host.Ctl<ComboBox>("cbMemoryBanckLock").SelectedIndex = 1;
                host.Click("btnSaveDaliPowerOnDelay");
                Assert.Equal("1230", host.Text("txtPowerOnDelayTime"));
                // Clears both fields before the read, so the values checked after it can only come
                // from the gear.
                host.Set("txtPowerOnDelayTime", "0");
                host.Ctl<ComboBox>("cbMemoryBanckLock").SelectedIndex = 0;
                host.Click("btnReadDaliPowerOnDelay");
                Assert.Equal("1230", host.Text("txtPowerOnDelayTime"));
                Assert.Equal(1, host.Ctl<ComboBox>("cbMemoryBanckLock").SelectedIndex);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void L6_DualStrategyIsReadAndSaved()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                host.Click("btnReadDeviceInformation");
                // Per the check below, the Triple page shows a dual strategy for this gear and
                // titles itself "Dual".
                host.Click("btn_TripleRead");
                Assert.Equal("Dual", host.Ctl<TabPage>("tp_Triple").Text);
                Assert.Equal(0, host.Ctl<ComboBox>("cmb_DimmingStrategy").SelectedIndex);
                host.Ctl<ComboBox>("cmb_DimmingStrategy").SelectedIndex = 1;
                host.Click("btn_TripleSave");
                // Index 1 of the combo box is expected to be stored in bank 19 as strategy 3.
                Assert.Equal(3, ReadBack(host, 0).Bank19.DimmingStrategy);
            }
        }

        [Fact]
        public void L7_CloIsReadIntoBoxesAndChartAndSaved()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                // Fills the CLO text boxes, the enable radio buttons and the CLOLine chart from
                // gear 0's bank 9.
                host.Click("btn_colRead");
                Assert.True(host.Ctl<RadioButton>("rbCLOEnable").Checked);
                Assert.Equal(new[] { "25000", "85" }, new[] { "txtCLOHour2", "txtCLOLev2" }.Select(host.Text));
                // The chart keeps the same points as the boxes: the second point is 25000 hours at
                // level 85.
                Assert.Equal(new System.Drawing.PointF(25000, 85), host.Ctl<ElriMex.Controls.CLOLine>("pbCLO").CLOValues[1]);

                // A level below the one before it is refused and marked; nothing is sent.
                host.Set("txtCLOLev3", "10");
                host.Click("btn_cloSave");
                Assert.Equal(System.Drawing.Color.Red, host.Ctl<TextBox>("txtCLOLev2").ForeColor);
                // The StandIn logs every write to bank 9; no such entry shows the refused save
                // sent nothing.
                Assert.DoesNotContain("bank 9 location", host.StandIn.Log);

                host.Set("txtCLOLev3", "90");
                // Levels 70, 85 and 90 rise step by step, so this save passes the check.
                host.Set("txtCLOLev1", "70");
                host.Click("btn_cloSave");
                Assert.Equal("Update CLO Success", host.Status);
                Assert.Empty(host.Messages);
                var gear = new DaliDeviceParameter(0, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
                host.Dali.ReadCLO(gear);
                Assert.Equal(70, gear.DaliClo.CLOLevelList[0]);
            }
        }

        [Fact]
        public void L8_D4iBanksAreShownAndTheirWritablePartsSaved()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                // The expected texts follow from gear 0's energy bank; the active energy is shown
                // as 12345000.
                host.Click("btnReadEnergyMeter");
                Assert.Equal(new[] { "12345000", "42" }, new[] { "txt_ActiveEnergy", "txt_ActivePower" }.Select(host.Text));
                host.Click("btn_controlGearDMRead");
                Assert.Equal(new[] { "24.00", "100", "230", "0.95", "30" },
                    new[] { "txt_operatingTime", "txt_startCounter", "txt_supplyVolt", "txt_powerFacter", "txt_temperature" }.Select(host.Text));

                host.Click("btn_lightSourceRead");
                Assert.Equal(new[] { "5", "2.00", "30.00" }, new[] { "txt_lsStartCounterResettable", "txt_lsOntimeResettable", "txt_lsVoltage" }.Select(host.Text));
                // A start counter that is not a number stops the whole light-source save, so the
                // on-time of 9 is not written either.
                host.Set("txt_lsStartCounterResettable", "x"); // no number: nothing of the tab is written
                host.Set("txt_lsOntimeResettable", "9");
                host.Click("btn_lightSourceSave");
                host.Click("btn_lightSourceRead");
                // Still 2.00 after the refused save.
                Assert.Equal("2.00", host.Text("txt_lsOntimeResettable"));
                host.Set("txt_lsStartCounterResettable", "0");
                // Hours are taken with a fraction; 1.5 is expected back from the gear as 5400, 1.5
                // × 3600.
                host.Set("txt_lsOntimeResettable", "1.5");
                host.Click("btn_lightSourceSave");

                host.Click("btn_luminaireRead");
                Assert.Equal(new[] { "50", "25", "10000" }, new[] { "txt_luRatedMedianUsefulLifeOfLumimaire", "txt_LuInternalControlGearReferenceTemperature", "txt_luRatedMedianUsefulLightSourceStarts" }.Select(host.Text));
                host.Set("txt_luRatedMedianUsefulLifeOfLumimaire", "60");
                host.Click("btn_luminaireSave");
                // The status text is the only sign checked here that the luminaire write
                // succeeded.
                Assert.Equal("Write Luminaire Maintenance data. Success", host.Status);

                host.Click("btn_luGeneralRead");
                // Reading the general data fills the GTIN box; saving then writes the CRI and
                // colour text back into bank 1.
                Assert.Equal("12345", host.Text("txt_luGTIN"));
                host.Set("txt_luCri", "90");
                host.Set("txt_luLuminaireColor", "white");
                host.Click("btn_luGeneralSave");
                // No message box appeared during any of the reads and saves above.
                Assert.Empty(host.Messages);

                var gear = new DaliDeviceParameter(0, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
                // Each of the banks is read again without the panel, to check what really reached
                // the gear.
                host.Dali.ReadLightSourceDiagnosticsAndMaintenance(gear, s => false);
                host.Dali.ReadLuminaireMaintenance(gear);
                host.Dali.ReadLuminaireGeneral(gear, s => false);
                Assert.Equal(new uint[] { 0, 5400 }, new[] { gear.Bank206LightSourceDM.StartCounterResettable, gear.Bank206LightSourceDM.OnTimeResettable });
                Assert.Equal(60, gear.Bank207LuminaireM.RatedMedianUsefulLifeOfLuminaire);
                Assert.Equal(90, gear.Bank1.Cri);
                // The colour is stored as ASCII bytes padded with zeros, which are trimmed before
                // the check.
                Assert.Equal("white", System.Text.Encoding.ASCII.GetString(gear.Bank1.LuminaireColor).TrimEnd('\0'));
            }
        }

        [Fact]
        public void L9_VersionsOfTheListedDevicesAreShown()
        {
            using (var host = new Host(Gear))
            {
                // Selecting both devices lists A1 and A0 in MainForm's tree; the version read
                // covers all listed devices.
                host.Select(1);
                host.Select(0);
                var shown = new List<string>();
                // Copies each row of the version list as "name version" and closes the form, so
                // btnRead can return.
                host.Dialog = form =>
                {
                    if (!(form is InfoReadForm))
                        return;
                    var list = (ListView)Host.Field(form, "versionListView");
                    shown.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                    form.Close();
                };
                host.Click("btnRead");
                // The rows are expected in this order, A1 before A0.
                Assert.Equal(new[] { "A1 1.00", "A0 1.00" }, shown);
            }
        }

        [Fact]
        public void L10_BulkUpgradeDownloadsTheFileToEachChosenDevice()
        {
            using (var host = new Host(Gear))
            {
                host.Select(0);
                host.Select(1);
                // A 100-byte file in a directory of its own; the StandIn logs its size once for
                // each device it reaches.
                host.FileName = ProgramHost.FileAlone("firmware.bin", Enumerable.Range(0, 100).Select(i => (byte)i).ToArray());
                DataGridView chosen = null;
                // Called on every timer tick while the upgrade form is open, so it acts in two
                // stages.
                host.Dialog = form =>
                {
                    var start = (Button)Host.Field(form, "btn_start");
                    // First call: moves every driver into the upgrade list, arms the file dialog
                    // and queues the start.
                    if (chosen == null)
                    {
                        foreach (DataGridViewRow row in ((DataGridView)Host.Field(form, "dgv_allDrivers")).Rows)
                            row.Selected = true;
                        ((Button)Host.Field(form, "btn_Add")).PerformClick();
                        chosen = (DataGridView)Host.Field(form, "dgv_driversForUpgrading");
                        host.FileDialog = (OpenFileDialog)Host.Field(form, "openFirmwareFileDialog");
                        host.FileDialog.InitialDirectory = Path.GetDirectoryName(host.FileName);
                        // Queued rather than clicked at once, so the file dialog that start opens
                        // is not opened inside this tick.
                        form.BeginInvoke(new Action(start.PerformClick));
                    }
                    else if (start.Enabled && chosen.Rows.Cast<DataGridViewRow>().All(r => (string)r.Cells[3].Value == "Success"))
                        form.Close();
                };
                host.Click("btn_bulkUpgrade");
                Assert.Equal(2, chosen.Rows.Count);
                // One received image per chosen device.
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(host.StandIn.Log, "firmware image received: 100 bytes").Count);

                // Broadcast stays listed: its node opens the update for all devices.
                var tree = (TreeView)Host.Field(host.Main, "devicesTree");
                // The first node is Broadcast, as Select adds it to the dictionary first.
                tree.SelectedNode = tree.Nodes[0];
                string address = null;
                // Records which target the update dialog was opened for, then closes the dialog at
                // once without downloading.
                host.Dialog = dialog => { address = ((ComboBox)Host.Field(dialog, "addressComboBox")).Text; dialog.Close(); };
                host.Panel.UpdateFirmware();
                Assert.Equal("Broadcast", address);
                // Selects a real device again, so the next update targets address 1.
                host.Select(1);

                // The selected device's own update: browse for the file, download, close.
                bool started = false;
                // Runs on each tick: starts the download once, then closes the dialog after
                // "Download Success" is shown.
                host.Dialog = dialog =>
                {
                    if (!(dialog is FirmwareDownloadDialog))
                        return;
                    // Checked before the start, so the dialog closes on the first tick after the
                    // message, whichever tick that is.
                    if (host.Messages.Contains("Download Success"))
                        dialog.Close();
                    else if (!started)
                    {
                        started = true;
                        host.FileDialog = (OpenFileDialog)Host.Field(dialog, "openFirmwareFileDialog");
                        host.FileDialog.InitialDirectory = Path.GetDirectoryName(host.FileName);
                        // After this tick: a dialog opened inside a tick would get no ticks of its own.
                        dialog.BeginInvoke(new Action(() =>
                        {
                            ((Button)Host.Field(dialog, "browseButton")).PerformClick();
                            ((Button)Host.Field(dialog, "downLoadButton")).PerformClick();
                        }));
                    }
                };
                host.Panel.UpdateFirmware();
                Assert.Contains("Download Success", host.Messages);
                // Two images from the bulk upgrade plus one from this download.
                Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(host.StandIn.Log, "firmware image received: 100 bytes").Count);
                // Removes the directory made to hold the firmware file, and the file with it.
                Directory.Delete(Path.GetDirectoryName(host.FileName), true);
            }
        }
    }
}

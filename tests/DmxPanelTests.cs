using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SmartKeyTool.Dimming;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The DMX panel (or its dialog) in a form, DmxRdmProtocolImplement over the serial port, and the
    /// stand-in's RDM responders at the far end; modal boxes are answered from a timer.
    /// </summary>
    sealed class DmxPanelHost : IDisposable
    {
        public const string A = "030300000021", B = "030300000042", C = "030300000063";
        public readonly StandIn StandIn;
        public readonly DmxRdmProtocolImplement Rdm;
        public readonly DmxDevicePanel Panel;
        public readonly Form Form = new Form { ClientSize = new Size(1000, 720) };
        public readonly List<string> Boxes = new List<string>(), Status = new List<string>();
        /// <summary>Answers a dialog other than a message box; false closes it.</summary>
        public Func<Form, bool> Answer = dialog => false;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public const string Devices =
            "[rdm]\nuid = 03 03 00 00 00 21\naddress = 1\ntype = 0x30\nchannels = 2\nlabel = Hall\nsoftware = V 000002.20\n" +
            "current = 700 700\ncurves = linear; gamma\ncurve = 1 1\nminlevel = 1 1\npersonalities = 2 CCT dual; 2 Independent\n" +
            "fadetimes = 0 s; 1 s\nsensor0 = 0 1 0 -40 150 0 85 35 Board\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF 80 0F A0\n" +
            "0xEE0B = 00 00 FF FF 03 E8 0F A0\n0xE059 = 02\n0xE054 = 00\n0xE183 = 00\n0xE157 = 55\n0xE185 = 00\n0xEE22 = 11 94\n" +
            "[rdm]\nuid = 03 03 00 00 00 42\naddress = 3\ntype = 0x31\nchannels = 4\ncurrent = 350 350 350 350\ncurves = linear; gamma\n" +
            "curve = 1 1 1 1\nminlevel = 1 1 1 1\npersonalities = 4 RGBW; 2 CCT dual\nfadetimes = 0 s; 1 s\nscenes = 255 0 0 0 2 1; 0 255 0 0 1.5 0.5\n" +
            "loops = 1 1 1 1 1 1 1 1 1 1\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF FF FF FF 0F A0\n0xEE0B = 00 00 00 00 FF FF FF FF 03 E8 0F A0 0F A0\n" +
            "0xE183 = 00\n0xEE0A = 00 00 01 64 64 00 FF 64 64 64 64 64 64 64 64 64 00 01 00 04 00 01 02 03 04 00 00 00 00 00 00 00 00 50 55 05 00 00\n" +
            "[rdm]\nuid = 03 03 00 00 00 63\naddress = 7\ntype = 0x30\nchannels = 1\ncurrent = 1050\ncurves = linear; gamma\ncurve = 2\nminlevel = 1\n" +
            "0x0141 = 00 00 00 3C FF FF 00\n0xE181 = FF\n0xEE0B = 00 FF 03 E8\n";

        public DmxPanelHost(string data = Devices, bool withPanel = true)
        {
            StandIn = new StandIn(data);
            Rdm = new DmxRdmProtocolImplement(StandIn.Mac);
            DimmingValue.InitGammaCurve(); // as MainForm's constructor does
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && !(f is ProgressForm)).ToList())
                    if (!Answer(box))
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Boxes.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
            };
            timer.Start();
            if (!withPanel)
                return;
            Panel = new DmxDevicePanel(Rdm, true, Status.Add) { Dock = DockStyle.Fill, ListDevice = new List<DmxRdmDeviceParameter>() };
            Form.Controls.Add(Panel);
            Form.Show();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Panel, field);
        }

        public string Text(string field)
        {
            return Get<Control>(field).Text;
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>Clicks a button or menu item of the panel (its wired handler runs).</summary>
        public void Click(string field)
        {
            object item = Get<object>(field);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void Wait(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            for (int pass = 0; pass < 5 || !done(); pass++)
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Selects a device in the tree as MainForm does: the panel reads it and shows it.</summary>
        public DmxRdmDeviceParameter Select(string uid)
        {
            var device = new DmxRdmDeviceParameter(null);
            device.SetDeviceAddress(uid);
            Panel.CurrentDeviceName = "Dmx " + uid;
            Panel.ReadingParameter = true;
            Panel.SetPanelParameter(device, true);
            Assert.True(device.DataHasRead);
            Wait(() => Get<bool>("DimminStart")); // the read's last step, after its progress box closed
            return device;
        }

        public void Dispose()
        {
            timer.Stop();
            Rdm.DimmingStart = false; // the panel's dimming thread never ends: leave it idle
            Thread.Sleep(150);
            Form.Dispose();
            StandIn.Dispose();
        }
    }

    public class DmxPanelTests
    {
        [Fact]
        public void D2_SelectedDeviceIsReadIntoTheLayoutOfItsChannelCount()
        {
            using (var host = new DmxPanelHost())
            {
                host.Select(DmxPanelHost.A);
                Assert.Equal(new[] { "Hall", "1", "CCT dual", "700", "700", "100.0", "50.2", "1000", "V 000002.20" },
                    new[] { "tbDeviceLabel2Ch", "tbDmxStartAddress2Ch", "cbPersonality2Ch", "tbCh1Current2Ch", "tbCh2Current2Ch", "tbCh1PowerOnSet2Ch",
                        "tbCh2PowerOnSet2Ch", "tbDelayTime2Ch", "tbFirmwareVersion2Ch" }.Select(host.Text));
                host.Select(DmxPanelHost.B);
                Assert.Equal(new[] { "3", "RGBW", "350", "350" }, new[] { "tbDmxStartAddress4Ch", "cbPersonality4Ch", "tbCh1Current4Ch", "tbCh4Current4Ch" }.Select(host.Text));
                Assert.Contains(host.Get<TabPage>("tpScene"), host.Get<TabControl>("dmxTabControl").TabPages.Cast<TabPage>());
                Assert.Empty(host.Boxes);
            }
        }

        [Fact]
        public void D3_EditedParametersAreSavedAndReadBack()
        {
            using (var host = new DmxPanelHost())
            {
                host.Select(DmxPanelHost.A);
                host.Get<ComboBox>("cbPersonality2Ch").SelectedIndex = 1;
                host.Get<ComboBox>("cbCh2Curve2Ch").SelectedIndex = 1;
                string[] boxes = { "tbDeviceLabel2Ch", "tbDmxStartAddress2Ch", "tbCh1Current2Ch", "tbCh1PowerOnSet2Ch", "tbDelayTime2Ch" };
                string[] edited = { "Stage", "20", "500", "25.1", "2000" };
                for (int i = 0; i < boxes.Length; i++)
                    host.Get<Control>(boxes[i]).Text = edited[i];
                host.Panel.SaveAllParameter();
                Assert.Equal("Save all paramters success", host.Status.Last());
                host.Select(DmxPanelHost.A);
                Assert.Equal(edited.Concat(new[] { "Independent", "gamma" }), boxes.Concat(new[] { "cbPersonality2Ch", "cbCh2Curve2Ch" }).Select(host.Text).Select(t => t.TrimEnd('\0')));
                Assert.Contains("RDM 030300000021 settings stored", host.StandIn.Log);
            }
        }
    }
}

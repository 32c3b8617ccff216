using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SmartKeyTool.Dimming;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The one-wire jobs from the screen: the panel as MainForm hosts it, and the dialogs it opens,
    /// driven through their controls over the stand-in.
    /// </summary>
    public class OneWirePanelTests
    {
        readonly List<string> status = new List<string>();

        public OneWirePanelTests()
        {
            DimmingValue.InitGammaCurve();
        }

        OneWireDevicePanel Show(StandIn standIn)
        {
            var panel = new OneWireDevicePanel(new OneWireProtocolImplement(standIn.Mac), status.Add);
            var host = new Form { ClientSize = panel.Size };
            host.Controls.Add(panel);
            host.Show();
            return panel;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static Form Open(string title)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
        }

        static void Click(Form form, string button)
        {
            var b = All(form).OfType<Button>().Single(c => c.Text == button && c.Visible);
            form.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// Runs a modal call while a timer plays the user: each step is retried until it returns
        /// true. Steps that open another modal box click through BeginInvoke.
        /// </summary>
        static void AsUser(Action modal, params Func<bool>[] steps)
        {
            int next = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    if (next < steps.Length && steps[next]()) next++;
                    timer.Start();
                };
                timer.Start();
                modal();
            }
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
                for (int i = 0; i < 10; i++) Application.DoEvents();

                // The chart's picture: white at the white point, green high up inside the spectral
                // locus, black outside it.
                var chart = Find<Panel>(panel, "cie1931Panel");
                var picture = (Bitmap)typeof(OneWireDevicePanel).GetField("img_RGB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Rectangle frame = chart.ClientRectangle;
                double scale = Math.Min(frame.Width - 30, frame.Height - 40);
                Func<double, double, Color> at = (x, y) => picture.GetPixel(20 + (int)(x * scale), frame.Bottom - 30 - (int)(y * scale));
                Color white = at(0.35, 0.35), green = at(0.15, 0.65), outside = at(0.85, 0.85);
                Assert.True(white.R > 190 && white.G > 190 && white.B > 190, white.ToString());
                Assert.True(green.G > 200 && green.R < 150 && green.B < 150, green.ToString());
                Assert.Equal(Color.Black.ToArgb(), outside.ToArgb());
            }
        }
    }
}

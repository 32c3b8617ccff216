using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SmartKeyTool.Help;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// The program's main window as Program.Main starts it, after Configure.dat was pointed at a
    /// stand-in of its own (or the caller's) and the given protocol, as a user does in Settings. It
    /// returns once the window has found the Smart Key. While it runs, a timer plays the user at the
    /// modal boxes that open: Handle gets each one first (true = handled); a message box it leaves
    /// is answered with the button named Answer (else its first) and its text kept in Messages.
    /// Statuses keeps each text of the status bar's handling label.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        public readonly StandIn StandIn;
        public readonly MainForm Main;
        public readonly List<string> Messages = new List<string>(), Statuses = new List<string>();
        public Func<Form, bool> Handle = form => false;
        public string Answer = "OK";
        readonly System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 100 };
        // Only the host of the running test plays.
        static ProgramHost current;
        readonly DateTime deadline = DateTime.Now.AddMinutes(4);
        readonly bool ownStandIn;

        public ProgramHost(string data, Configure.CommunicationProtocol protocol, string version = "2.05", Func<Form, bool> handle = null)
            : this(null, protocol, handle, data, version)
        {
        }

        /// <summary>The window on a stand-in that the caller started and disposes.</summary>
        public ProgramHost(StandIn standIn, Configure.CommunicationProtocol protocol)
            : this(standIn, protocol, null, null, null)
        {
        }

        ProgramHost(StandIn standIn, Configure.CommunicationProtocol protocol, Func<Form, bool> handle, string data, string version)
        {
            if (handle != null)
                Handle = handle;
            current = this;
            user.Tick += (s, e) => Play();
            user.Start();
            try
            {
                ownStandIn = standIn == null;
                StandIn = standIn ?? new StandIn(data, version);
                var configure = new Configure();
                configure.SavePortConfig(StandIn.Link);
                configure.SaveCommunicationProtocol(protocol);
                Main = new MainForm();
                var label = Field<ToolStripStatusLabel>("HandleStatusLabel");
                label.TextChanged += (s, e) => Statuses.Add(label.Text);
                Main.Show();
                Wait(() => Status("smartKeyStatusLabel") != "Smart Key:");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Play()
        {
            if (current != this || CloseAllPast(deadline))
                return;
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
            {
                if (Handle(form) || form.GetType().Name != "MessageBoxForm")
                    continue;
                Messages.Add((string)Field(form, "msgbox_text"));
                Button[] buttons = ((Button[])Field(form, "buttons")).Where(b => b != null).ToArray();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == Answer) ?? buttons[0]).PerformClick();
            }
        }

        /// <summary>
        /// Past the deadline, closes every modal box and returns true, so that a test stuck in a
        /// dialog fails instead of stopping the run.
        /// </summary>
        public static bool CloseAllPast(DateTime deadline)
        {
            if (DateTime.Now <= deadline)
                return false;
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                form.Close();
            return true;
        }

        public T Field<T>(string name)
        {
            return (T)Field(Main, name);
        }

        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>The text of a label in the window's status bar.</summary>
        public string Status(string label)
        {
            return Field<ToolStripStatusLabel>(label).Text;
        }

        /// <summary>Clicks a button of the window's toolbar, which a user sees only when it is shown.</summary>
        public void Click(string button)
        {
            var item = Field<ToolStripButton>(button);
            Assert.True(item.Visible, button + " is hidden");
            item.PerformClick();
        }

        /// <summary>Types the debug key sequence into the window, which gets the keys typed anywhere in it (KeyPreview).</summary>
        public void TypeDebugKeys()
        {
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char key in "xxxxxx\r")
                keyPress.Invoke(Main, new object[] { new KeyPressEventArgs(key) });
        }

        /// <summary>
        /// Writes a file alone in a new folder and returns its path: Mono's file dialog can
        /// deadlock while it is still listing a large folder such as /tmp.
        /// </summary>
        public static string FileAlone(string name, byte[] content)
        {
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, name);
            File.WriteAllBytes(file, content);
            return file;
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void Wait(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            user.Stop();
            if (Main != null)
            {
                if (!Main.IsDisposed)
                    Main.Close();
                Main.Dispose();
            }
            if (ownStandIn && StandIn != null)
                StandIn.Dispose();
        }
    }
}

using System;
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
    /// stand-in of its own and the given protocol, as a user does in Settings. It returns once the
    /// window has found the Smart Key.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        public readonly StandIn StandIn;
        public readonly MainForm Main;

        public ProgramHost(string data, Configure.CommunicationProtocol protocol, string version = "2.05")
        {
            StandIn = new StandIn(data, version, false);
            var configure = new Configure();
            configure.GetPortConfig();
            configure.SavePortConfig(StandIn.Link);
            configure.SaveCommunicationProtocol(protocol);
            Main = new MainForm();
            Main.Show();
            Wait(() => Status("smartKeyStatusLabel").StartsWith("Smart Key:"));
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

        /// <summary>Clicks a button of the window's toolbar.</summary>
        public void Click(string button)
        {
            Field<ToolStripButton>(button).PerformClick();
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void Wait(Func<bool> done, int seconds = 30)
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
            Main.Close();
            Main.Dispose();
            StandIn.Dispose();
        }
    }
}

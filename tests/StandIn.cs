/*
 * Starts the StandIn executable under mono with a data file written to a private temp directory,
 * and waits until the process prints "ready". Output collects the process's stdout, and Log reads
 * it back for assertions. Mac opens the tool's MAC layer on the pty link only when first used.
 * Dispose disconnects it, stops the process and deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using SmartKeyTool.ProtocolHandle;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartKeyTool.Tests
{
    /// <summary>
    /// Starts the serial stand-in (stubs/StandIn) on a pty of its own with the given data file; Mac
    /// connects the tool's MAC layer to it as MainForm does, when first asked for.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process process;
        public readonly string Link;
        readonly string dir;
        /// <summary>
        /// Written from the process's output event and read by Log, so both sides lock on it.
        /// </summary>
        public readonly StringWriter Output = new StringWriter();
        MacProtocolFrameImplement mac;

        public StandIn(string data, string version = "2.05")
        {
            dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "standin.ini"), data);
            Link = Path.Combine(dir, "ttyUSB0");
            var ready = new ManualResetEventSlim();
            process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --link \"{1}\" --data \"{2}\" --version {3}",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandIn.exe"), Link, Path.Combine(dir, "standin.ini"), version))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The handler is attached before BeginOutputReadLine so no line is missed; at end of
            // stream e.Data is null, which writes an empty line and never signals readiness.
            process.OutputDataReceived += (s, e) =>
            {
                lock (Output) Output.WriteLine(e.Data);
                if (e.Data != null && e.Data.Contains("ready")) ready.Set();
            };
            process.BeginOutputReadLine();
            // Gives the process 20 s to print "ready", otherwise the test fails here.
            Assert.True(ready.Wait(20000), "the stand-in did not start");
        }

        public MacProtocolFrameImplement Mac
        {
            // Connects on first access and caches the connection, so tests that never touch Mac
            // open no serial port.
            get { return mac ?? (mac = Connect(Link)); }
        }

        public static MacProtocolFrameImplement Connect(string port)
        {
            // The concrete MAC class is looked up by its full name and built with a single null
            // constructor argument.
            var mac = (MacProtocolFrameImplement)Activator.CreateInstance(
                typeof(MacProtocolFrameImplement).Assembly.GetType("SmartKeyTool.ProtocolHandle.MacToolBoxProtocolImplement"),
                new object[] { null });
            // Status reports from the physical layer get a handler that ignores them.
            mac.macProtocolPhyLayerStatusHandle = (handle, status) => { };
            // 256000 baud, no parity, 8 data bits and 1 stop bit.
            mac.Connect(new SerialPort(port, 256000, Parity.None, 8, StopBits.One));
            Assert.True(mac.CheckConnect(null));
            return mac;
        }

        public string Log
        {
            get { lock (Output) return Output.ToString(); }
        }

        public void Dispose()
        {
            // Disconnects only when Mac was used, since the connection is created lazily.
            if (mac != null)
                mac.Disconnect(null);
            process.Kill();
            // Waiting for exit before deleting makes sure the process has stopped before its data
            // file and link are removed.
            process.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}

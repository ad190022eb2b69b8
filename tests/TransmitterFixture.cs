using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the transmitter stand-in on a free loopback port and points COM port 1 (the
    /// program's default, Settings\ComPort) at it through the serial control's setting. A port
    /// chosen in the settings dialog before the run is set back to 1 meanwhile.
    /// </summary>
    public sealed class TransmitterFixture : IDisposable
    {
        private readonly Process process;
        private const string Settings = "Software\\seldetec\\9221-P001\\Settings";
        private readonly object comPort;
        public readonly int Port;

        public TransmitterFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Transmitter.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine(); // "listening" once the port is open
            Environment.SetEnvironmentVariable("MSCOMM_PORT1", "127.0.0.1:" + Port);
            using (var settings = Registry.CurrentUser.CreateSubKey(Settings))
            {
                comPort = settings.GetValue("ComPort");
                settings.SetValue("ComPort", 1);
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MSCOMM_PORT1", null);
            using (var settings = Registry.CurrentUser.CreateSubKey(Settings))
                if (comPort == null) settings.DeleteValue("ComPort", false); else settings.SetValue("ComPort", comPort);
            if (!process.HasExited) process.Kill();
        }
    }
}

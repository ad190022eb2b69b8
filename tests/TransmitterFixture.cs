using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the transmitter stand-in on a free loopback port and points COM port 1 (the
    /// program's default, Settings\ComPort) at it through the serial control's setting.
    /// </summary>
    public sealed class TransmitterFixture : IDisposable
    {
        private readonly Process process;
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
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MSCOMM_PORT1", null);
            if (!process.HasExited) process.Kill();
        }
    }
}

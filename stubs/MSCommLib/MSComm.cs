/*
 * Stand-in for the ActiveX serial control MSCommLib.MSComm / MSCommLib.MSCommClass, with only the
 * members Serial/CSerial.cs uses. The serial line is a TCP connection: opening port N connects to
 * the endpoint that the environment variable MSCOMM_PORT<N> names as host:port (for example
 * MSCOMM_PORT1=127.0.0.1:5021). No setting or no listener there makes PortOpen=true throw, as a
 * missing COM port does. Text mode: one byte per char (Latin-1) both ways; Input never blocks and
 * returns what has arrived ("" when nothing has).
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace MSCommLib
{
	public interface MSComm
	{
		short CommPort { get; set; }
		string Settings { get; set; }
		bool PortOpen { get; set; }
		object Input { get; }
		object Output { set; }
		short InBufferCount { get; }
	}

	public class MSCommClass : MSComm
	{
		private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
		private TcpClient client;
		private NetworkStream stream;
		private string settings = "9600,n,8,1";

		public short CommPort { get; set; } = 1;

		/// <summary>baud,parity,databits,stopbits; a malformed string is refused and the old one kept.</summary>
		public string Settings
		{
			get { return settings; }
			set
			{
				if (!Regex.IsMatch(value ?? "", @"^\d+,[neoms],[4-8],(1|1\.5|2)$", RegexOptions.IgnoreCase))
					throw new ArgumentException("Invalid property value");
				settings = value;
			}
		}

		public bool PortOpen
		{
			get { return client != null; }
			set
			{
				if (!value)
				{
					client?.Close();
					client = null;
					stream = null;
					return;
				}
				if (client != null)
					throw new InvalidOperationException("Port already open");
				string endpoint = Environment.GetEnvironmentVariable("MSCOMM_PORT" + CommPort);
				int colon = endpoint?.LastIndexOf(':') ?? -1;
				if (colon < 0)
					throw new IOException("COM" + CommPort + " not available (MSCOMM_PORT" + CommPort + " not set)");
				var c = new TcpClient { NoDelay = true };
				try { c.Connect(endpoint.Substring(0, colon), int.Parse(endpoint.Substring(colon + 1))); }
				catch (Exception e)
				{
					c.Close();
					throw new IOException("COM" + CommPort + " not available (" + endpoint + ")", e);
				}
				client = c;
				stream = c.GetStream();
			}
		}

		public short InBufferCount => (short)Math.Min(Open.Available, short.MaxValue);

		public object Input
		{
			get
			{
				var buf = new byte[Open.Available];
				int n = buf.Length > 0 ? stream.Read(buf, 0, buf.Length) : 0;
				return Latin1.GetString(buf, 0, n);
			}
		}

		/// <summary>Bytes to a peer that has gone are lost, as on a serial line with nobody listening.</summary>
		public object Output
		{
			set
			{
				byte[] b = Latin1.GetBytes(Convert.ToString(value));
				NetworkStream s = stream ?? throw new InvalidOperationException("Port not open");
				try { s.Write(b, 0, b.Length); }
				catch (IOException) { }
			}
		}

		private TcpClient Open => client ?? throw new InvalidOperationException("Port not open");
	}
}

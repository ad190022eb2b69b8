/*
 * Stand-in for the measuring transmitter, the device at the far end of the program's serial line.
 * Run: mono Transmitter.exe <port> [state file]. It listens on 127.0.0.1:<port> (where the MSComm
 * stand-in connects) and speaks CSerial's framing: STX text LF ETX is answered with ACK (command
 * understood and carried out) or NAK (unknown); the program's EOT then fetches the reply as
 * STX text LF ETX (EOT when none is pending), which the program confirms with ACK.
 * `XXXX?` answers a stored parameter, `XXXX! v` stores it (set and action commands reply with an
 * empty text). The input signal (volts) is a slow sine; the reading is that signal scaled by the
 * calibration in effect (EUKA..EOKA -> EUSK..EOSK, taken over by KABE!) minus TARA. MUKW!/MOKW!
 * capture the signal into EUKA/EOKA, MSNT!/MTAR! the gross reading into SSNT/TARA, RMIN!/RMAX!
 * restart min/max at the current reading, SEPR! writes the parameters to the state file (read at
 * start). WERT?, IMIN?, IMAX? answer the current reading, min and max.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Transmitter
{
	public static class Program
	{
		private const char STX = '\x02', ETX = '\x03', EOT = '\x04', ACK = '\x06', NAK = '\x15', LF = '\n';
		private const string Info = "TRANSMITTER,SN_100001,AbglDat_2024-01-15,Version_1.00", Digi = "1,0,0,0,0";
		private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
		private static readonly object Lock = new object();
		private static readonly Stopwatch Clock = Stopwatch.StartNew();
		private static readonly Dictionary<string, string> Par = new Dictionary<string, string>
		{
			["STAN"] = "Station 1", ["PNAM"] = "Program 1", ["MVST"] = "15", ["SPEI"] = "0", ["SHUN"] = "0",
			["FILT"] = "5", ["EINH"] = "mm", ["EOSK"] = "100", ["EUSK"] = "0", ["EOKA"] = "10", ["EUKA"] = "0",
			["FEIA"] = "0", ["FEIB"] = "0", ["MVER"] = "0", ["MIWE"] = "100", ["SUGW"] = "20", ["SOGW"] = "80",
			["BEWA"] = "0", ["SSNT"] = "0", ["TSNT"] = "0", ["STST"] = "3", ["TARA"] = "0", ["PRID"] = "2",
			["PRAM"] = "1", ["PROB"] = "0", ["PROM"] = "0",
		};
		private static double gain, offset, min, max;
		private static string stateFile;
		private static Timer sampler;

		public static void Main(string[] args)
		{
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			stateFile = args.Length > 1 ? args[1] : null;
			if (stateFile != null && File.Exists(stateFile))
				foreach (string line in File.ReadAllLines(stateFile).Where(l => l.IndexOf('=') > 0))
					Par[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			Calibrate();
			min = max = Net();
			// The device measures all the time; min and max follow every sample, not only the polled ones.
			sampler = new Timer(_ => { lock (Lock) { double v = Net(); min = Math.Min(min, v); max = Math.Max(max, v); } }, null, 0, 50);
			listener.Start();
			Console.WriteLine("Transmitter listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		private static void Serve(TcpClient client)
		{
			var frame = new StringBuilder();
			bool inFrame = false;
			string reply = null;
			client.NoDelay = true;
			try
			{
				NetworkStream s = client.GetStream();
				for (int b; (b = s.ReadByte()) >= 0;)
				{
					char c = (char)b;
					if (c == STX) { frame.Clear(); inFrame = true; }
					else if (c == ETX && inFrame)
					{
						inFrame = false;
						lock (Lock) reply = Execute(frame.ToString().TrimEnd(LF));
						Send(s, reply != null ? ACK.ToString() : NAK.ToString());
					}
					else if (inFrame) frame.Append(c);
					else if (c == EOT)
					{
						Send(s, reply != null ? STX + reply + LF + ETX : EOT.ToString());
						reply = null;
					}
					// The program's ACK for a reply, and stray bytes between frames, need no answer.
				}
			}
			catch (IOException) { }
			finally { client.Close(); }
		}

		private static void Send(Stream s, string text)
		{
			byte[] b = Latin1.GetBytes(text);
			s.Write(b, 0, b.Length);
		}

		/// <summary>Carries out one command; returns the reply text, or null for NAK.</summary>
		private static string Execute(string text)
		{
			int i = text.IndexOfAny(new[] { '?', '!' });
			if (i <= 0)
				return null;
			string name = text.Substring(0, i).ToUpperInvariant(), arg = text.Substring(i + 1);
			if (text[i] == '?')
			{
				if (arg.Length > 0)
					return null;
				switch (name)
				{
					case "INFO": return Info;
					case "DIGI": return Digi;
					case "WERT": return Fmt(Net());
					case "IMIN": return Fmt(min);
					case "IMAX": return Fmt(max);
					case "DIME":
						// unit, net reading, SUGW, SOGW, static flag, evaluation (0 ok, 1 too high, 2 too low), min, max, tare
						double v = Net(), lo = Num("SUGW"), hi = Num("SOGW");
						return string.Join(",", Par["EINH"], Fmt(v), Fmt(lo), Fmt(hi), Par["BEWA"] == "1" ? "1" : "0",
							v > hi ? "1" : v < lo ? "2" : "0", Fmt(min), Fmt(max), Fmt(Num("TARA")));
				}
				return Par.TryGetValue(name, out string value) ? value : null;
			}
			if (arg.StartsWith(" "))
				arg = arg.Substring(1);
			switch (name)
			{
				case "MUKW": Par["EUKA"] = Fmt(Signal()); break;
				case "MOKW": Par["EOKA"] = Fmt(Signal()); break;
				case "MSNT": Par["SSNT"] = Fmt(Gross()); break;
				case "MTAR": Par["TARA"] = Fmt(Gross()); break;
				case "RMIN": min = Net(); break;
				case "RMAX": max = Net(); break;
				case "KABE":
					if (!Calibrate())
						return null;
					break;
				case "SEPR":
					if (stateFile != null)
						File.WriteAllLines(stateFile, Par.Select(p => p.Key + "=" + p.Value));
					break;
				default:
					if (!Par.ContainsKey(name))
						return null;
					Par[name] = arg;
					break;
			}
			return "";
		}

		/// <summary>Takes the stored calibration into effect; refused when both calibration points are equal.</summary>
		private static bool Calibrate()
		{
			double euka = Num("EUKA"), eoka = Num("EOKA");
			if (eoka == euka)
				return false;
			gain = (Num("EOSK") - Num("EUSK")) / (eoka - euka);
			offset = Num("EUSK") - gain * euka;
			return true;
		}

		private static double Signal() => 5 + 4 * Math.Sin(Clock.Elapsed.TotalSeconds * 2 * Math.PI / 20);
		private static double Gross() => offset + gain * Signal();
		private static double Net() => Gross() - Num("TARA");
		private static double Num(string name) =>
			double.TryParse(Par[name], NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
		private static string Fmt(double d) => d.ToString("0.########", CultureInfo.InvariantCulture);
	}
}

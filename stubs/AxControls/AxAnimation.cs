/*
 * Stand-in for the ActiveX animation control AxMSComCtl2.AxAnimation (its ActiveX host cannot run
 * under Mono), with only the members frmMeas uses: Open, Play, Stop, Close, OcxState and
 * ISupportInitialize for the designer code. It does not decode the clip; it records which clip
 * is open (FileName) and whether it plays (Playing). As with the control, opening a file that
 * does not exist and playing with no clip open fail.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxMSComCtl2
{
	public class AxAnimation : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }

		/// <summary>The clip opened last, or null when none is open.</summary>
		public string FileName { get; private set; }

		public bool Playing { get; private set; }

		public void BeginInit() { }

		public void EndInit() { }

		public void Open(string bstrFilename)
		{
			if (!File.Exists(bstrFilename)) throw new FileNotFoundException("Clip not found.", bstrFilename);
			FileName = bstrFilename;
			Playing = false;
		}

		public void Play()
		{
			if (FileName == null) throw new InvalidOperationException("No clip is open.");
			Playing = true;
		}

		public void Stop() { Playing = false; }

		public void Close()
		{
			Playing = false;
			FileName = null;
		}
	}
}

/*
 * Asks the update location named by the setting Settings/UpdateUrl for the newest version number
 * and compares it with the program's own version. Shown starts Pruefen on a worker thread, because
 * CDownloadThread.Download blocks until the download has ended; progress and result reach the
 * dialog's controls through BeginInvoke. A failed download (WebDownload has already shown text
 * 4300 then) hands back an empty or zero-filled buffer, which does not parse and counts as failure.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MyRegistry;
using MyWebDownload;

namespace _9221
{
	public class frmVersionCheck : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labStatus;
		private System.Windows.Forms.ProgressBar prgDownload;
		private System.Windows.Forms.Button cmdOk;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Bytes handed over by the completion handler; null while nothing was downloaded.
		/// </summary>
		private byte[] bytVersion;

		public frmVersionCheck()
		{
			InitializeComponent();
			UpdateUI();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labStatus = new System.Windows.Forms.Label();
			this.prgDownload = new System.Windows.Forms.ProgressBar();
			this.cmdOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labStatus
			// 
			this.labStatus.Location = new System.Drawing.Point(8, 8);
			this.labStatus.Name = "labStatus";
			this.labStatus.Size = new System.Drawing.Size(344, 32);
			this.labStatus.TabIndex = 0;
			// 
			// prgDownload
			// 
			this.prgDownload.Location = new System.Drawing.Point(8, 48);
			this.prgDownload.Name = "prgDownload";
			this.prgDownload.Size = new System.Drawing.Size(344, 16);
			this.prgDownload.TabIndex = 1;
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(142, 76);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 2;
			this.cmdOk.Text = "OK";
			// 
			// frmVersionCheck
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdOk;
			this.ClientSize = new System.Drawing.Size(360, 109);
			this.Controls.Add(this.labStatus);
			this.Controls.Add(this.prgDownload);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVersionCheck";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Versionsprüfung";
			this.Shown += new System.EventHandler(this.frmVersionCheck_Shown);
			this.ResumeLayout(false);

		}
		#endregion

		private void UpdateUI()
		{
			this.Text = CGlobal.Lang.Get(7200);
			cmdOk.Text = CGlobal.Lang.Get(4001);
			labStatus.Text = CGlobal.Lang.Get(7201);
		}

		private void frmVersionCheck_Shown(object sender, System.EventArgs e)
		{
			Thread thrPruefen = new Thread(delegate() { Pruefen(); });
			thrPruefen.IsBackground = true;
			thrPruefen.Start();
		}

		/// <summary>
		/// Downloads the newest version number and shows the outcome in labStatus. Returns the id of
		/// the text shown: 7202 newer version, 7203 up to date, 7204 no update location set, 4300
		/// download failed or no version number in it.
		/// </summary>
		public int Pruefen()
		{
			CRegistry objReg = new CRegistry();
			CDownloadThread objDownload = new CDownloadThread();
			objDownload.DownloadUrl = objReg.GetSetupStringHKCU("Settings", "UpdateUrl", "");
			objDownload.CompleteCallback += new DownloadCompleteHandler(DownloadComplete);
			objDownload.ProgressCallback += new DownloadProgressHandler(DownloadProgress);
			bytVersion = null;
			try
			{
				objDownload.Download();
			}
			catch
			{
				// a malformed address throws before any request is made
			}

			Version verNeu = null;
			// the assembly version (<Version> of the build); Mono's ProductVersion does not give it here
			Version verEigen = GetType().Assembly.GetName().Version;
			int intText;
			string strText;
			if (objDownload.DownloadUrl == "")
				intText = 7204;
			else if (bytVersion == null || !Version.TryParse(Encoding.ASCII.GetString(bytVersion).Trim('\0', ' ', '\t', '\r', '\n'), out verNeu))
				intText = 4300;
			else if (verNeu > verEigen)
				intText = 7202;
			else
				intText = 7203;
			strText = string.Format(CGlobal.Lang.Get(intText), intText == 7202 ? verNeu : null, verEigen);
			Anzeigen(delegate { labStatus.Text = strText; });
			return intText;
		}

		private void DownloadComplete(byte[] dataDownloaded)
		{
			bytVersion = dataDownloaded;
		}

		private void DownloadProgress(int bytesRead, int totalBytes)
		{
			Anzeigen(delegate
			{
				if (totalBytes > 0)
				{
					prgDownload.Maximum = totalBytes;
					prgDownload.Value = Math.Min(bytesRead, totalBytes);
				}
			});
		}

		/// <summary>
		/// Runs a control update on the dialog's thread; without a window (dialog never shown) it
		/// runs directly. A dialog closed meanwhile drops the update.
		/// </summary>
		private void Anzeigen(MethodInvoker mi)
		{
			if (!this.IsHandleCreated)
				mi();
			else
				try { this.BeginInvoke(mi); } catch (InvalidOperationException) { }
		}
	}
}

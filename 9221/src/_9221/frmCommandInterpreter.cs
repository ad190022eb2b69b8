/*
 * Dialog that sends the text in txtSend over CGlobal.GlobalSerial up to numRepeat times and lists
 * each reply in lstReceive when the text is a query. cmdSend_Click drives the whole exchange: it
 * checks the input, disables both buttons, opens the port, loops, and then writes either the first
 * error or a timed success message into txtComment. All captions come from CGlobal.Lang by number
 * and are set once in the constructor through UpdateUI. frmCommandInterpreter_Cancel ties closing
 * the form to whether cmdQuit is enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _9221
{
	public class frmCommandInterpreter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtSend;
		private System.Windows.Forms.Button cmdQuit;
		private System.Windows.Forms.Button cmdSend;
		private System.Windows.Forms.NumericUpDown numRepeat;
		private System.Windows.Forms.Label labRepeat;
		private System.Windows.Forms.TextBox txtComment;
		private System.Windows.Forms.ListBox lstReceive;
		private System.Windows.Forms.Button cmdPanParameterizeHelp;
		private System.Windows.Forms.GroupBox grpSendReceive;
		private System.Windows.Forms.Label labSenden;
		private System.Windows.Forms.Label labEmpfangen;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public frmCommandInterpreter()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers.
			//
			InitializeComponent();
			OtherInitialize();

			// Overwrites the designer's fixed captions, so it must run after InitializeComponent
			// has created the controls.
			UpdateUI();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCommandInterpreter));
			this.grpSendReceive = new System.Windows.Forms.GroupBox();
			this.lstReceive = new System.Windows.Forms.ListBox();
			this.labRepeat = new System.Windows.Forms.Label();
			this.numRepeat = new System.Windows.Forms.NumericUpDown();
			this.labEmpfangen = new System.Windows.Forms.Label();
			this.labSenden = new System.Windows.Forms.Label();
			this.txtSend = new System.Windows.Forms.TextBox();
			this.cmdQuit = new System.Windows.Forms.Button();
			this.cmdSend = new System.Windows.Forms.Button();
			this.txtComment = new System.Windows.Forms.TextBox();
			this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
			this.grpSendReceive.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRepeat)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSendReceive
			// 
			this.grpSendReceive.Controls.Add(this.lstReceive);
			this.grpSendReceive.Controls.Add(this.labRepeat);
			this.grpSendReceive.Controls.Add(this.numRepeat);
			this.grpSendReceive.Controls.Add(this.labEmpfangen);
			this.grpSendReceive.Controls.Add(this.labSenden);
			this.grpSendReceive.Controls.Add(this.txtSend);
			this.grpSendReceive.Location = new System.Drawing.Point(8, 8);
			this.grpSendReceive.Name = "grpSendReceive";
			this.grpSendReceive.Size = new System.Drawing.Size(592, 272);
			this.grpSendReceive.TabIndex = 2;
			this.grpSendReceive.TabStop = false;
			this.grpSendReceive.Text = "Senden - Empfangen";
			// 
			// lstReceive
			// 
			this.lstReceive.HorizontalScrollbar = true;
			this.lstReceive.Location = new System.Drawing.Point(16, 88);
			this.lstReceive.Name = "lstReceive";
			this.lstReceive.Size = new System.Drawing.Size(560, 147);
			this.lstReceive.TabIndex = 2;
			// 
			// labRepeat
			// 
			this.labRepeat.AutoSize = true;
			this.labRepeat.Location = new System.Drawing.Point(16, 240);
			this.labRepeat.Name = "labRepeat";
			this.labRepeat.Size = new System.Drawing.Size(71, 16);
			this.labRepeat.TabIndex = 7;
			this.labRepeat.Text = "Wiederholen:";
			// 
			// numRepeat
			// 
			this.numRepeat.Location = new System.Drawing.Point(104, 240);
			this.numRepeat.Maximum = new decimal(new int[] {
															   1000,
															   0,
															   0,
															   0});
			this.numRepeat.Minimum = new decimal(new int[] {
															   1,
															   0,
															   0,
															   0});
			this.numRepeat.Name = "numRepeat";
			this.numRepeat.Size = new System.Drawing.Size(72, 20);
			this.numRepeat.TabIndex = 3;
			this.numRepeat.Value = new decimal(new int[] {
															 1,
															 0,
															 0,
															 0});
			// 
			// labEmpfangen
			// 
			this.labEmpfangen.Location = new System.Drawing.Point(16, 72);
			this.labEmpfangen.Name = "labEmpfangen";
			this.labEmpfangen.Size = new System.Drawing.Size(128, 16);
			this.labEmpfangen.TabIndex = 5;
			this.labEmpfangen.Text = "Empfangsstring";
			// 
			// labSenden
			// 
			this.labSenden.Location = new System.Drawing.Point(16, 24);
			this.labSenden.Name = "labSenden";
			this.labSenden.Size = new System.Drawing.Size(128, 16);
			this.labSenden.TabIndex = 4;
			this.labSenden.Text = "Sendestring";
			// 
			// txtSend
			// 
			this.txtSend.Location = new System.Drawing.Point(16, 40);
			this.txtSend.Name = "txtSend";
			this.txtSend.Size = new System.Drawing.Size(560, 20);
			this.txtSend.TabIndex = 1;
			this.txtSend.Text = "";
			// 
			// cmdQuit
			// 
			this.cmdQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdQuit.Location = new System.Drawing.Point(464, 296);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(88, 24);
			this.cmdQuit.TabIndex = 5;
			this.cmdQuit.Text = "Beenden";
			this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
			// 
			// cmdSend
			// 
			this.cmdSend.Location = new System.Drawing.Point(368, 296);
			this.cmdSend.Name = "cmdSend";
			this.cmdSend.Size = new System.Drawing.Size(88, 24);
			this.cmdSend.TabIndex = 4;
			this.cmdSend.Text = "Senden";
			this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
			// 
			// txtComment
			// 
			this.txtComment.BackColor = System.Drawing.SystemColors.Control;
			this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtComment.ForeColor = System.Drawing.Color.Black;
			this.txtComment.Location = new System.Drawing.Point(8, 288);
			this.txtComment.Multiline = true;
			this.txtComment.Name = "txtComment";
			this.txtComment.ReadOnly = true;
			this.txtComment.Size = new System.Drawing.Size(352, 40);
			this.txtComment.TabIndex = 5;
			this.txtComment.TabStop = false;
			this.txtComment.Text = "Bitte \'Sendestring\' eingeben und \'Senden\' drücken.";
			// 
			// cmdPanParameterizeHelp
			// 
			this.cmdPanParameterizeHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
			this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(560, 296);
			this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
			this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdPanParameterizeHelp.TabIndex = 6;
			this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			// 
			// frmCommandInterpreter
			// 
			this.AcceptButton = this.cmdSend;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdQuit;
			this.ClientSize = new System.Drawing.Size(608, 330);
			this.Controls.Add(this.cmdPanParameterizeHelp);
			this.Controls.Add(this.txtComment);
			this.Controls.Add(this.cmdSend);
			this.Controls.Add(this.cmdQuit);
			this.Controls.Add(this.grpSendReceive);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmCommandInterpreter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kommandozeile";
			this.grpSendReceive.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numRepeat)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		#region Form events

		/// <summary>
		/// Runs the whole send loop synchronously on the UI thread, so the form does not respond
		/// until the loop ends; every exit after the empty-text check re-enables both buttons.
		/// </summary>
		private void cmdSend_Click(object sender, System.EventArgs e)
		{
			int				intI;
			bool			blnReturn;
			bool			blnCommandReceive;
			MyTimer.CTimer	timTime;

			txtComment.ForeColor = Color.Black;
			// Empty input is refused before any port access, and the comment text turns red as a
			// hint.
			if (txtSend.Text == "")
			{
				MessageBox.Show(this, CGlobal.Lang.Get(3208), CGlobal.Lang.Get(3209));
				txtComment.ForeColor = Color.Red;
				txtSend.Focus();
				return;
			}
			timTime				= new MyTimer.CTimer();
			cmdSend.Enabled		= false;
			cmdQuit.Enabled		= false;
			txtComment.Text		= CGlobal.Lang.Get(3210);
			lstReceive.Items.Clear();
			// Timing starts before the port is opened, so the reported time includes opening it.
			timTime.StartTimer();
			if (CGlobal.GlobalSerial.OpenMyPort() == true)
			{
				string		strReceive = "";

				//find receive commands (currently only with '?') do comparsion once
				blnCommandReceive = txtSend.Text.LastIndexOfAny("?".ToCharArray()) > 0; 
				// A '?' counts only after the first character: "ABC?" gives index 3 and is a
				// query, while a lone "?" gives index 0 and is a plain send. numRepeat limits the
				// loop to 1 to 1000 passes.
				for (intI = 1; intI <= numRepeat.Value; intI++)
				{
					// Query commands return the reply through strReceive; other commands report
					// only success or failure.
					if (blnCommandReceive == true) //one "one?"-command
                        blnReturn = CGlobal.GlobalSerial.SendReceiveCommand(txtSend.Text, out strReceive);
					else
						blnReturn = CGlobal.GlobalSerial.SendCommand(txtSend.Text);
					if (blnReturn == true)						//if everything ok display aswell data we have received
					{
						if (blnCommandReceive == true) //one "one?"-command
						{
							lstReceive.Items.Add(strReceive);
							// Selecting the last entry keeps the newest reply in view.
							lstReceive.SelectedIndex = lstReceive.Items.Count - 1;  // scrolled runter
						}
					}
					else										// if error happend we quit
					{
						// The first failure ends the loop: earlier replies stay in the list and no
						// elapsed time is shown.
						txtComment.Text			=CGlobal.Lang.Get(3211) + " " + CGlobal.GlobalSerial.GetErrorString(true);
						txtComment.ForeColor	= Color.Red;
						cmdSend.Enabled			= true;
						cmdQuit.Enabled			= true;
						txtSend.Focus();
						return;
					}
				}
				// display something after we successfully finished, like what did we send for how long
				if (numRepeat.Value == 1)
					txtComment.Text = string.Format(CGlobal.Lang.Get(3212), timTime.GetElapsedTimestring());
				else
					txtComment.Text = string.Format(CGlobal.Lang.Get(3213), numRepeat.Value, timTime.GetElapsedTimestring());
			}
			else	//coudn't open port
			{
				// The serial error text is shown in black here, because ForeColor was reset at the
				// start of the method.
				txtComment.Text = CGlobal.GlobalSerial.GetErrorString(true);
			}
			cmdSend.Enabled		= true;
			cmdQuit.Enabled		= true;
			txtSend.Focus();
		}

		private void OtherInitialize()
		{
			this.Closing	+= new CancelEventHandler(frmCommandInterpreter_Cancel);
		}

		/// <summary>
		/// Keeps the dialog open while a send is running, which is the only time cmdQuit is
		/// disabled.
		/// </summary>
		private void frmCommandInterpreter_Cancel(object sender, CancelEventArgs e)
		{
			if (cmdQuit.Enabled == false)
			{
				e.Cancel = true;
				return;
			}

			e.Cancel = false;
		}

		private void cmdQuit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
		{
			CHelp	dlgHelp = new CHelp();

			dlgHelp.CallHelp(this, 3200);
		}
		#endregion

		#region Other functions

		private void UpdateUI()
		{
			this.Text					= CGlobal.Lang.Get(3200);

			this.cmdSend.Text			= CGlobal.Lang.Get(3206);
			this.cmdQuit.Text			= CGlobal.Lang.Get(3207);	

			this.grpSendReceive.Text	= CGlobal.Lang.Get(3201);
			this.labSenden.Text			= CGlobal.Lang.Get(3202);
			this.labEmpfangen.Text		= CGlobal.Lang.Get(3203);
			this.labRepeat.Text			= CGlobal.Lang.Get(3204);
			this.txtComment.Text		= CGlobal.Lang.Get(3205);
		}
		#endregion
	}
}

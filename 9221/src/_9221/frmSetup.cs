/*
 * Settings dialog (Edit > Settings and the side-menu slot). It edits the values the program reads at
 * start and nowhere else writes: program and help language, parameter precision and calibration
 * unit, serial port and baud rate, the two questions, and, for the master only, the nine access
 * rights (HKLM User\Code) and the master password (HKLM User\Pwd), both encoded with symeTia in
 * the form frmMain.EinstellungenLaden decodes. A user who is not master can log in as master here.
 * cmdOk_Click stores everything and returns OK; any other way out leaves every value as it was.
 */
using System;
using System.Windows.Forms;
using MyRegistry;

namespace _9221
{
	public class frmSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdPanParameterizeHelp;
		private System.Windows.Forms.GroupBox grpSprache;
		private System.Windows.Forms.Label labProgrammSprache;
		private System.Windows.Forms.ComboBox cboProgrammSprache;
		private System.Windows.Forms.Label labHilfeSprache;
		private System.Windows.Forms.ComboBox cboHilfeSprache;
		private System.Windows.Forms.GroupBox grpAnzeige;
		private System.Windows.Forms.Label labPrecision;
		private System.Windows.Forms.NumericUpDown numPrecision;
		private System.Windows.Forms.Label labKalibrierwertEinheit;
		private System.Windows.Forms.ComboBox cboKalibrierwertEinheit;
		private System.Windows.Forms.GroupBox grpSchnittstelle;
		private System.Windows.Forms.Label labComPort;
		private System.Windows.Forms.NumericUpDown numComPort;
		private System.Windows.Forms.Label labBaudrate;
		private System.Windows.Forms.ComboBox cboBaudrate;
		private System.Windows.Forms.GroupBox grpMeldungen;
		private System.Windows.Forms.CheckBox chkMessageSettingsChanged;
		private System.Windows.Forms.CheckBox chkMessageSoftwareCommunicationCounter;
		private System.Windows.Forms.GroupBox grpMaster;
		private System.Windows.Forms.Label labMasterStatus;
		private System.Windows.Forms.Button cmdMasterLogin;
		private System.Windows.Forms.Label labRechte;
		/// <summary>
		/// One box per bit of the access code, index i standing for bit 2^i in the order
		/// EinstellungenLaden decodes: Kanaleinstellung, Messverfahren, Sensortest, Bewertung,
		/// Eingaenge, Profibus, Eigenschaften, Kommandozeile, Testmessung.
		/// </summary>
		private System.Windows.Forms.CheckBox[] chkRechte = new System.Windows.Forms.CheckBox[9];
		private System.Windows.Forms.CheckBox chkPasswortAendern;
		private System.Windows.Forms.Label labNeuesPasswort;
		private System.Windows.Forms.TextBox txtNeuesPasswort;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must come first because UpdateUI and MasterAnzeigen set texts and
		/// enabled states on the controls it creates, including the nine chkRechte boxes.
		/// </summary>
		public frmSetup()
		{
			InitializeComponent();

			// UpdateUI also fills cboKalibrierwertEinheit with its two entries, so it must run
			// before frmSetup_Load sets that box's SelectedIndex to 0 or 1.
			UpdateUI();
			// Sets the master controls from CGlobal.Bol_Master as it stands when the dialog opens.
			MasterAnzeigen();
			// Only cmdOk_Click changes the result to OK.
			this.DialogResult = DialogResult.Cancel;
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// The rights boxes are laid out 20 pixels apart from y = 118, so box 8 sits at 118 + 160 =
		/// 278, just above chkPasswortAendern at 302.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
			this.grpSprache = new System.Windows.Forms.GroupBox();
			this.labProgrammSprache = new System.Windows.Forms.Label();
			this.cboProgrammSprache = new System.Windows.Forms.ComboBox();
			this.labHilfeSprache = new System.Windows.Forms.Label();
			this.cboHilfeSprache = new System.Windows.Forms.ComboBox();
			this.grpAnzeige = new System.Windows.Forms.GroupBox();
			this.labPrecision = new System.Windows.Forms.Label();
			this.numPrecision = new System.Windows.Forms.NumericUpDown();
			this.labKalibrierwertEinheit = new System.Windows.Forms.Label();
			this.cboKalibrierwertEinheit = new System.Windows.Forms.ComboBox();
			this.grpSchnittstelle = new System.Windows.Forms.GroupBox();
			this.labComPort = new System.Windows.Forms.Label();
			this.numComPort = new System.Windows.Forms.NumericUpDown();
			this.labBaudrate = new System.Windows.Forms.Label();
			this.cboBaudrate = new System.Windows.Forms.ComboBox();
			this.grpMeldungen = new System.Windows.Forms.GroupBox();
			this.chkMessageSettingsChanged = new System.Windows.Forms.CheckBox();
			this.chkMessageSoftwareCommunicationCounter = new System.Windows.Forms.CheckBox();
			this.grpMaster = new System.Windows.Forms.GroupBox();
			this.labMasterStatus = new System.Windows.Forms.Label();
			this.cmdMasterLogin = new System.Windows.Forms.Button();
			this.labRechte = new System.Windows.Forms.Label();
			this.chkPasswortAendern = new System.Windows.Forms.CheckBox();
			this.labNeuesPasswort = new System.Windows.Forms.Label();
			this.txtNeuesPasswort = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numPrecision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numComPort)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(248, 392);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 0;
			this.cmdOk.Text = "Übernehmen";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(344, 392);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdPanParameterizeHelp
			// 
			this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(440, 392);
			this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
			this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(32, 24);
			this.cmdPanParameterizeHelp.TabIndex = 2;
			this.cmdPanParameterizeHelp.Text = "?";
			this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			// 
			// grpSprache
			// 
			this.grpSprache.Controls.Add(this.labProgrammSprache);
			this.grpSprache.Controls.Add(this.cboProgrammSprache);
			this.grpSprache.Controls.Add(this.labHilfeSprache);
			this.grpSprache.Controls.Add(this.cboHilfeSprache);
			this.grpSprache.Location = new System.Drawing.Point(8, 8);
			this.grpSprache.Name = "grpSprache";
			this.grpSprache.Size = new System.Drawing.Size(232, 80);
			this.grpSprache.TabIndex = 3;
			this.grpSprache.TabStop = false;
			this.grpSprache.Text = "Sprache";
			this.labProgrammSprache.Location = new System.Drawing.Point(16, 24);
			this.labProgrammSprache.Name = "labProgrammSprache";
			this.labProgrammSprache.Size = new System.Drawing.Size(104, 16);
			this.labProgrammSprache.Text = "Programmsprache:";
			this.cboProgrammSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProgrammSprache.Items.AddRange(new object[] { "Deutsch", "English" });
			this.cboProgrammSprache.Location = new System.Drawing.Point(120, 20);
			this.cboProgrammSprache.Name = "cboProgrammSprache";
			this.cboProgrammSprache.Size = new System.Drawing.Size(96, 21);
			this.cboProgrammSprache.TabIndex = 0;
			this.labHilfeSprache.Location = new System.Drawing.Point(16, 52);
			this.labHilfeSprache.Name = "labHilfeSprache";
			this.labHilfeSprache.Size = new System.Drawing.Size(104, 16);
			this.labHilfeSprache.Text = "Hilfesprache:";
			this.cboHilfeSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHilfeSprache.Items.AddRange(new object[] { "Deutsch", "English" });
			this.cboHilfeSprache.Location = new System.Drawing.Point(120, 48);
			this.cboHilfeSprache.Name = "cboHilfeSprache";
			this.cboHilfeSprache.Size = new System.Drawing.Size(96, 21);
			this.cboHilfeSprache.TabIndex = 1;
			// 
			// grpAnzeige
			// 
			this.grpAnzeige.Controls.Add(this.labPrecision);
			this.grpAnzeige.Controls.Add(this.numPrecision);
			this.grpAnzeige.Controls.Add(this.labKalibrierwertEinheit);
			this.grpAnzeige.Controls.Add(this.cboKalibrierwertEinheit);
			this.grpAnzeige.Location = new System.Drawing.Point(8, 96);
			this.grpAnzeige.Name = "grpAnzeige";
			this.grpAnzeige.Size = new System.Drawing.Size(232, 80);
			this.grpAnzeige.TabIndex = 4;
			this.grpAnzeige.TabStop = false;
			this.grpAnzeige.Text = "Anzeige";
			this.labPrecision.Location = new System.Drawing.Point(16, 24);
			this.labPrecision.Name = "labPrecision";
			this.labPrecision.Size = new System.Drawing.Size(144, 16);
			this.labPrecision.Text = "Nachkommastellen:";
			// Precision 0 to 9, the range CFormat.FormatSystemDoubleStringDecimals formats.
			this.numPrecision.Location = new System.Drawing.Point(160, 20);
			this.numPrecision.Maximum = new decimal(9);
			this.numPrecision.Name = "numPrecision";
			this.numPrecision.Size = new System.Drawing.Size(56, 20);
			this.numPrecision.TabIndex = 0;
			this.labKalibrierwertEinheit.Location = new System.Drawing.Point(16, 52);
			this.labKalibrierwertEinheit.Name = "labKalibrierwertEinheit";
			this.labKalibrierwertEinheit.Size = new System.Drawing.Size(144, 16);
			this.labKalibrierwertEinheit.Text = "Einheit der Kalibrierwerte:";
			this.cboKalibrierwertEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKalibrierwertEinheit.Location = new System.Drawing.Point(160, 48);
			this.cboKalibrierwertEinheit.Name = "cboKalibrierwertEinheit";
			this.cboKalibrierwertEinheit.Size = new System.Drawing.Size(56, 21);
			this.cboKalibrierwertEinheit.TabIndex = 1;
			// 
			// grpSchnittstelle
			// 
			this.grpSchnittstelle.Controls.Add(this.labComPort);
			this.grpSchnittstelle.Controls.Add(this.numComPort);
			this.grpSchnittstelle.Controls.Add(this.labBaudrate);
			this.grpSchnittstelle.Controls.Add(this.cboBaudrate);
			this.grpSchnittstelle.Location = new System.Drawing.Point(8, 184);
			this.grpSchnittstelle.Name = "grpSchnittstelle";
			this.grpSchnittstelle.Size = new System.Drawing.Size(232, 80);
			this.grpSchnittstelle.TabIndex = 5;
			this.grpSchnittstelle.TabStop = false;
			this.grpSchnittstelle.Text = "Serielle Schnittstelle";
			this.labComPort.Location = new System.Drawing.Point(16, 24);
			this.labComPort.Name = "labComPort";
			this.labComPort.Size = new System.Drawing.Size(104, 16);
			this.labComPort.Text = "Anschluss (COM):";
			// Port 1 to 16, as CSerial.OpenPort expects.
			this.numComPort.Location = new System.Drawing.Point(120, 20);
			this.numComPort.Maximum = new decimal(16);
			this.numComPort.Minimum = new decimal(1);
			this.numComPort.Name = "numComPort";
			this.numComPort.Size = new System.Drawing.Size(96, 20);
			this.numComPort.TabIndex = 0;
			this.numComPort.Value = new decimal(1);
			this.labBaudrate.Location = new System.Drawing.Point(16, 52);
			this.labBaudrate.Name = "labBaudrate";
			this.labBaudrate.Size = new System.Drawing.Size(104, 16);
			this.labBaudrate.Text = "Baudrate:";
			this.cboBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBaudrate.Items.AddRange(new object[] { "9600", "14400", "19200", "38400", "57600", "115200" });
			this.cboBaudrate.Location = new System.Drawing.Point(120, 48);
			this.cboBaudrate.Name = "cboBaudrate";
			this.cboBaudrate.Size = new System.Drawing.Size(96, 21);
			this.cboBaudrate.TabIndex = 1;
			// 
			// grpMeldungen
			// 
			this.grpMeldungen.Controls.Add(this.chkMessageSettingsChanged);
			this.grpMeldungen.Controls.Add(this.chkMessageSoftwareCommunicationCounter);
			this.grpMeldungen.Location = new System.Drawing.Point(8, 272);
			this.grpMeldungen.Name = "grpMeldungen";
			this.grpMeldungen.Size = new System.Drawing.Size(232, 108);
			this.grpMeldungen.TabIndex = 6;
			this.grpMeldungen.TabStop = false;
			this.grpMeldungen.Text = "Nachfragen";
			this.chkMessageSettingsChanged.Location = new System.Drawing.Point(16, 20);
			this.chkMessageSettingsChanged.Name = "chkMessageSettingsChanged";
			this.chkMessageSettingsChanged.Size = new System.Drawing.Size(208, 40);
			this.chkMessageSettingsChanged.TabIndex = 0;
			this.chkMessageSoftwareCommunicationCounter.Location = new System.Drawing.Point(16, 60);
			this.chkMessageSoftwareCommunicationCounter.Name = "chkMessageSoftwareCommunicationCounter";
			this.chkMessageSoftwareCommunicationCounter.Size = new System.Drawing.Size(208, 40);
			this.chkMessageSoftwareCommunicationCounter.TabIndex = 1;
			// 
			// grpMaster
			// 
			this.grpMaster.Controls.Add(this.labMasterStatus);
			this.grpMaster.Controls.Add(this.cmdMasterLogin);
			this.grpMaster.Controls.Add(this.labRechte);
			this.grpMaster.Controls.Add(this.chkPasswortAendern);
			this.grpMaster.Controls.Add(this.labNeuesPasswort);
			this.grpMaster.Controls.Add(this.txtNeuesPasswort);
			this.grpMaster.Location = new System.Drawing.Point(248, 8);
			this.grpMaster.Name = "grpMaster";
			this.grpMaster.Size = new System.Drawing.Size(224, 372);
			this.grpMaster.TabIndex = 7;
			this.grpMaster.TabStop = false;
			this.grpMaster.Text = "Master";
			this.labMasterStatus.Location = new System.Drawing.Point(16, 20);
			this.labMasterStatus.Name = "labMasterStatus";
			this.labMasterStatus.Size = new System.Drawing.Size(200, 44);
			this.cmdMasterLogin.Location = new System.Drawing.Point(16, 68);
			this.cmdMasterLogin.Name = "cmdMasterLogin";
			this.cmdMasterLogin.Size = new System.Drawing.Size(192, 24);
			this.cmdMasterLogin.TabIndex = 0;
			this.cmdMasterLogin.Click += new System.EventHandler(this.cmdMasterLogin_Click);
			this.labRechte.Location = new System.Drawing.Point(16, 100);
			this.labRechte.Name = "labRechte";
			this.labRechte.Size = new System.Drawing.Size(200, 16);
			for (int i = 0; i < chkRechte.Length; i++)
			{
				this.chkRechte[i] = new System.Windows.Forms.CheckBox();
				this.chkRechte[i].Location = new System.Drawing.Point(16, 118 + 20 * i);
				this.chkRechte[i].Name = "chkRecht" + i;
				this.chkRechte[i].Size = new System.Drawing.Size(200, 18);
				this.chkRechte[i].TabIndex = 1 + i;
				this.grpMaster.Controls.Add(this.chkRechte[i]);
			}
			this.chkPasswortAendern.Location = new System.Drawing.Point(16, 302);
			this.chkPasswortAendern.Name = "chkPasswortAendern";
			this.chkPasswortAendern.Size = new System.Drawing.Size(200, 18);
			this.chkPasswortAendern.TabIndex = 10;
			this.chkPasswortAendern.CheckedChanged += delegate { txtNeuesPasswort.Enabled = chkPasswortAendern.Checked; };
			this.labNeuesPasswort.Location = new System.Drawing.Point(16, 324);
			this.labNeuesPasswort.Name = "labNeuesPasswort";
			this.labNeuesPasswort.Size = new System.Drawing.Size(200, 16);
			this.txtNeuesPasswort.Enabled = false;
			this.txtNeuesPasswort.Location = new System.Drawing.Point(16, 342);
			this.txtNeuesPasswort.Name = "txtNeuesPasswort";
			this.txtNeuesPasswort.PasswordChar = '*';
			this.txtNeuesPasswort.Size = new System.Drawing.Size(192, 20);
			this.txtNeuesPasswort.TabIndex = 11;
			// 
			// frmSetup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 424);
			this.Controls.Add(this.grpMaster);
			this.Controls.Add(this.grpMeldungen);
			this.Controls.Add(this.grpSchnittstelle);
			this.Controls.Add(this.grpAnzeige);
			this.Controls.Add(this.grpSprache);
			this.Controls.Add(this.cmdPanParameterizeHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Voreinstellungen";
			this.Load += new System.EventHandler(this.frmSetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.numPrecision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numComPort)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Fills the controls with the values in force: languages, precision, unit and rights
		/// from CGlobal (as EinstellungenLaden set them), port, baud rate and questions from HKCU
		/// with the defaults their readers use.
		/// </summary>
		private void frmSetup_Load(object sender, System.EventArgs e)
		{
			CRegistry reg = new CRegistry();
			// The order of this array must match the chkRechte index order, because the loop at
			// the end copies by index.
			bool[] bolRechte = { CGlobal.Bol_Kanaleinstellung, CGlobal.Bol_Messverfahren, CGlobal.Bol_Sensortest,
				CGlobal.Bol_Bewertung, CGlobal.Bol_Eingaenge, CGlobal.Bol_Profibus, CGlobal.Bol_Eigenschaften,
				CGlobal.Bol_Kommandozeile, CGlobal.Bol_Testmessung };

			// Language 0 is German, any other value English, as CLanguage and CHelp read it.
			cboProgrammSprache.SelectedIndex = CGlobal.Byt_ProgrammSprache == 0 ? 0 : 1;
			cboHilfeSprache.SelectedIndex = CGlobal.Byt_HilfeSprache == 0 ? 0 : 1;
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside its range, so
			// CGlobal.Int_Precision must lie between 0 and 9 here.
			numPrecision.Value = CGlobal.Int_Precision;
			// With two items only -1, 0 or 1 are accepted; any other stored unit index throws.
			cboKalibrierwertEinheit.SelectedIndex = CGlobal.Int_KalibrierwertEinheit;

			// A missing entry gives port 1; a stored value outside 1 to 16 would be rejected by
			// the control.
			numComPort.Value = reg.GetSetupValueHKCU("Settings", "ComPort", 1);
			string strBaudrate = reg.GetSetupValueHKCU("Settings", "Baudrate", 9600).ToString();
			// A stored rate missing from the list, such as 4800, is appended and selected, so it
			// shows as it is and is written back unchanged on OK.
			if (cboBaudrate.Items.IndexOf(strBaudrate) < 0)
				cboBaudrate.Items.Add(strBaudrate);
			cboBaudrate.SelectedItem = strBaudrate;

			// The settings question defaults to on and the counter question to off; any stored
			// value other than 1 counts as off.
			chkMessageSettingsChanged.Checked = reg.GetSetupValueHKCU("Settings", "MessageSettingsChanged", 1) == 1;
			chkMessageSoftwareCommunicationCounter.Checked = reg.GetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", 0) == 1;

			for (int i = 0; i < chkRechte.Length; i++)
				chkRechte[i].Checked = bolRechte[i];
		}

		/// <summary>
		/// DialogResult is still Cancel from the constructor, and nothing has been written.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// A changed non-empty master password is confirmed first through the password dialog, which
		/// CPasswort checks against CGlobal.Str_NeuesPasswort; a refused confirmation keeps this
		/// dialog open and stores nothing. Then every value goes to CGlobal and the registry, the
		/// rights and password to HKLM only for the master and only where HKLM can be written.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			CRegistry reg = new CRegistry();

			// An empty new password skips the confirmation and is stored below as KEIN_PASSWORT.
			if (CGlobal.Bol_Master && chkPasswortAendern.Checked && txtNeuesPasswort.Text.Length > 0)
			{
				CfrmPasswort dlgPasswort = new CfrmPasswort();
				dlgPasswort.Fragetext = CGlobal.Lang.Get(7122);
				dlgPasswort.Beschreibungstext = CGlobal.Lang.Get(7123);
				CGlobal.Str_NeuesPasswort = txtNeuesPasswort.Text;
				bool bolBestaetigt = dlgPasswort.ShowDialog(this);
				// The comparison text is cleared whatever the outcome, so it lasts only while the
				// confirmation dialog is open.
				CGlobal.Str_NeuesPasswort = "";
				if (!bolBestaetigt)
				{
					txtNeuesPasswort.Focus();
					// Leaving here, before the first write, keeps every setting unchanged and
					// leaves this dialog open.
					return;
				}
			}

			CGlobal.Byt_ProgrammSprache = (byte)cboProgrammSprache.SelectedIndex;
			CGlobal.Byt_HilfeSprache = (byte)cboHilfeSprache.SelectedIndex;
			CGlobal.Int_Precision = (int)numPrecision.Value;
			CGlobal.Int_KalibrierwertEinheit = cboKalibrierwertEinheit.SelectedIndex;
			// CGlobal holds the values for the current session, while the registry entries are
			// what the program reads at its next start.
			reg.SetSetupValueHKCU("International", "Language", CGlobal.Byt_ProgrammSprache);
			reg.SetSetupValueHKCU("International", "Help", CGlobal.Byt_HilfeSprache);
			reg.SetSetupValueHKCU("International", "ParameterPrecision", CGlobal.Int_Precision);
			reg.SetSetupValueHKCU("Settings", "CalibrationValuePrecision", CGlobal.Int_KalibrierwertEinheit);

			// OpenMyPort reads port and baud rate only while the port is closed, so the open port is
			// closed and the next transfer opens the new one.
			reg.SetSetupValueHKCU("Settings", "ComPort", (int)numComPort.Value);
			// The selected item is a string such as "19200", which is converted to the number
			// 19200.
			reg.SetSetupValueHKCU("Settings", "Baudrate", Convert.ToInt32(cboBaudrate.SelectedItem));
			CGlobal.GlobalSerial.ClosePort();

			reg.SetSetupValueHKCU("Settings", "MessageSettingsChanged", chkMessageSettingsChanged.Checked ? 1 : 0);
			reg.SetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", chkMessageSoftwareCommunicationCounter.Checked ? 1 : 0);

			// If this test fails, the rights in CGlobal are left unchanged too, so the session's
			// rights never differ from those stored in HKLM.
			if (CGlobal.Bol_Master && reg.CheckHKLMWriteError(true))
			{
				// The access code is the sum of the checked bits, stored as ten digits like the
				// default EinstellungenLaden assumes, and encoded with the program's identifier.
				int intCode = 0;
				// Example: with boxes 0, 2 and 8 checked the code is 1 + 4 + 256 = 261, formatted
				// as "0000000261"; all nine checked give 511.
				for (int i = 0; i < chkRechte.Length; i++)
					if (chkRechte[i].Checked)
						intCode |= 1 << i;
				CGlobal.Bol_Kanaleinstellung = chkRechte[0].Checked;
				CGlobal.Bol_Messverfahren = chkRechte[1].Checked;
				CGlobal.Bol_Sensortest = chkRechte[2].Checked;
				CGlobal.Bol_Bewertung = chkRechte[3].Checked;
				CGlobal.Bol_Eingaenge = chkRechte[4].Checked;
				CGlobal.Bol_Profibus = chkRechte[5].Checked;
				CGlobal.Bol_Eigenschaften = chkRechte[6].Checked;
				CGlobal.Bol_Kommandozeile = chkRechte[7].Checked;
				CGlobal.Bol_Testmessung = chkRechte[8].Checked;

				// One instance, initialized once with SOFTWARE_NAME, encodes both the code and the
				// password.
				symeTia.symeTia bl = new symeTia.symeTia();
				bl.InitAnsi(CGlobal.SOFTWARE_NAME);
				reg.SetSetupStringHKLM("User", "Code", bl.EncrAnsi(intCode.ToString("0000000000")));

				// An empty password is stored as the encoded KEIN_PASSWORT text, which
				// EinstellungenLaden turns back into an empty master password.
				if (chkPasswortAendern.Checked)
				{
					// CGlobal keeps the plain text, empty when the field was cleared, while HKLM
					// gets the encoded form.
					CGlobal.Str_MasterPasswort = txtNeuesPasswort.Text;
					reg.SetSetupStringHKLM("User", "Pwd", bl.EncrAnsi(txtNeuesPasswort.Text.Length > 0 ? txtNeuesPasswort.Text : CGlobal.KEIN_PASSWORT));
				}
			}

			// OK is set only after every write above has been done.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Master login: the password dialog checks the master password; on success the user is
		/// master at once, and the rights and the password can be edited.
		/// </summary>
		private void cmdMasterLogin_Click(object sender, System.EventArgs e)
		{
			CfrmPasswort dlgPasswort = new CfrmPasswort();
			// On a failed login nothing changes. On success Bol_Master stays set in CGlobal even
			// if this dialog is then cancelled.
			if (dlgPasswort.ShowDialog(this))
			{
				CGlobal.Bol_Master = true;
				MasterAnzeigen();
			}
		}

		private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
		{
			CHelp help = new CHelp();

			// Opens the help for this dialog under topic 7100.
			help.CallHelp(this, 7100);
		}

		/// <summary>
		/// Sets the captions from CGlobal.Lang. The seven tab captions of the main window name the
		/// rights of those tab groups.
		/// </summary>
		private void UpdateUI()
		{
			// The nine text numbers are matched to chkRechte by index, so the array must stay as
			// long as chkRechte. The last two numbers are this dialog's own texts, not tab
			// captions.
			int[] intRechteTexte = { 2150, 2350, 2300, 2250, 2400, 2450, 2500, 7118, 7119 };

			this.Text = CGlobal.Lang.Get(7100);
			cmdOk.Text = CGlobal.Lang.Get(3901);
			cmdCancel.Text = CGlobal.Lang.Get(3902);
			grpSprache.Text = CGlobal.Lang.Get(7101);
			labProgrammSprache.Text = CGlobal.Lang.Get(7102);
			labHilfeSprache.Text = CGlobal.Lang.Get(7103);
			grpAnzeige.Text = CGlobal.Lang.Get(7104);
			labPrecision.Text = CGlobal.Lang.Get(7105);
			labKalibrierwertEinheit.Text = CGlobal.Lang.Get(7106);
			// Clearing first keeps a repeated call from adding the two unit entries twice.
			cboKalibrierwertEinheit.Items.Clear();
			cboKalibrierwertEinheit.Items.AddRange(new object[] { CGlobal.Lang.Get(2153), CGlobal.Lang.Get(2154) });
			grpSchnittstelle.Text = CGlobal.Lang.Get(7107);
			labComPort.Text = CGlobal.Lang.Get(7108);
			labBaudrate.Text = CGlobal.Lang.Get(7109);
			grpMeldungen.Text = CGlobal.Lang.Get(7110);
			chkMessageSettingsChanged.Text = CGlobal.Lang.Get(7111);
			chkMessageSoftwareCommunicationCounter.Text = CGlobal.Lang.Get(7112);
			grpMaster.Text = CGlobal.Lang.Get(7113);
			cmdMasterLogin.Text = CGlobal.Lang.Get(7116);
			labRechte.Text = CGlobal.Lang.Get(7117);
			chkPasswortAendern.Text = CGlobal.Lang.Get(7120);
			labNeuesPasswort.Text = CGlobal.Lang.Get(7121);
			for (int i = 0; i < chkRechte.Length; i++)
				chkRechte[i].Text = CGlobal.Lang.Get(intRechteTexte[i]);
		}

		/// <summary>
		/// Only the master may edit the rights and the password; anyone else may log in.
		/// </summary>
		private void MasterAnzeigen()
		{
			labMasterStatus.Text = CGlobal.Lang.Get(CGlobal.Bol_Master ? 7114 : 7115);
			// Once master, logging in again is not needed, so the button is disabled.
			cmdMasterLogin.Enabled = !CGlobal.Bol_Master;
			for (int i = 0; i < chkRechte.Length; i++)
				chkRechte[i].Enabled = CGlobal.Bol_Master;
			// txtNeuesPasswort follows this box through its CheckedChanged handler, so a user who
			// is not master cannot reach the password field either.
			chkPasswortAendern.Enabled = CGlobal.Bol_Master;
		}
	}
}

/*
 * Collects company, operator, description and note before a measurement run, and settles which
 * spreadsheet file the data goes to. On load the form reads earlier values from the user's
 * registry settings and proposes the stored file, or a numbered variant of it if that file already
 * exists. The user can pick another file, and an existing file picked that way is deleted first.
 * Start writes the remembered texts and any newly picked file back to the registry and closes with
 * OK.
 */
using MyFile;
using MyRegistry;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace _9221
{
	public class frmMeasdataSave : Form
	{
		private IContainer components;

		private GroupBox grpDetails;

		private Label labFirma;

		public TextBox txtFirma;

		public TextBox txtBearbeiter;

		private Label labBearbeiter;

		public TextBox txtBeschreibung;

		public TextBox txtBemerkung;

		private Label labBemerkung;

		private CheckBox chkBemerkungSpeichern;

		private CheckBox chkBeschreibungSpeichern;

		public Label labDateiname;

		private Label labDatei;

		private Button cmdPanParameterizeHelp;

		private Button cmdCancel;

		private Button cmdStart;

		private Button cmdDateinameAendern;

		private Label labBeschreibung;

		/// <summary>
		/// Stored file path as read on load; an empty string means no file has been configured yet.
		/// </summary>
		private string strStandardExcelFile;

		/// <summary>
		/// Set only after the user picks a file through the save dialog, so that only a file picked
		/// by hand becomes the new stored default and an auto-numbered name never does.
		/// </summary>
		private bool bolNeueExcelDatei;

		public frmMeasdataSave()
			: base()
		{
			strStandardExcelFile = "";
			bolNeueExcelDatei = false;
			// UpdateUI must run after InitializeComponent because it overwrites the texts the
			// designer set on the controls.
			InitializeComponent();
			UpdateUI();
			// Closing the form any way other than through Start reports Cancel to the caller.
			base.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.Resources.ResourceManager c = new System.Resources.ResourceManager(typeof(frmMeasdataSave));
			this.grpDetails = new System.Windows.Forms.GroupBox();
            this.cmdDateinameAendern = new System.Windows.Forms.Button();
            this.labDatei = new System.Windows.Forms.Label();
            this.labDateiname = new System.Windows.Forms.Label();
            this.chkBeschreibungSpeichern = new System.Windows.Forms.CheckBox();
            this.chkBemerkungSpeichern = new System.Windows.Forms.CheckBox();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.labBemerkung = new System.Windows.Forms.Label();
            this.txtBeschreibung = new System.Windows.Forms.TextBox();
            this.labBeschreibung = new System.Windows.Forms.Label();
            this.txtBearbeiter = new System.Windows.Forms.TextBox();
            this.labBearbeiter = new System.Windows.Forms.Label();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.labFirma = new System.Windows.Forms.Label();
            this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdStart = new System.Windows.Forms.Button();
            this.grpDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.cmdDateinameAendern);
            this.grpDetails.Controls.Add(this.labDatei);
            this.grpDetails.Controls.Add(this.labDateiname);
            this.grpDetails.Controls.Add(this.chkBeschreibungSpeichern);
            this.grpDetails.Controls.Add(this.chkBemerkungSpeichern);
            this.grpDetails.Controls.Add(this.txtBemerkung);
            this.grpDetails.Controls.Add(this.labBemerkung);
            this.grpDetails.Controls.Add(this.txtBeschreibung);
            this.grpDetails.Controls.Add(this.labBeschreibung);
            this.grpDetails.Controls.Add(this.txtBearbeiter);
            this.grpDetails.Controls.Add(this.labBearbeiter);
            this.grpDetails.Controls.Add(this.txtFirma);
            this.grpDetails.Controls.Add(this.labFirma);
            this.grpDetails.Location = new System.Drawing.Point(8, 8);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(368, 288);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // cmdDateinameAendern
            // 
            this.cmdDateinameAendern.Location = new System.Drawing.Point(16, 248);
            this.cmdDateinameAendern.Name = "cmdDateinameAendern";
            this.cmdDateinameAendern.Size = new System.Drawing.Size(88, 24);
            this.cmdDateinameAendern.TabIndex = 5;
            this.cmdDateinameAendern.Text = "Ändern...";
            this.cmdDateinameAendern.Click += new System.EventHandler(this.cmdDateinameAendern_Click);
            // 
            // labDatei
            // 
            this.labDatei.AutoSize = true;
            this.labDatei.Location = new System.Drawing.Point(16, 224);
            this.labDatei.Name = "labDatei";
            this.labDatei.Size = new System.Drawing.Size(56, 16);
            this.labDatei.TabIndex = 11;
            this.labDatei.Text = "Dateipfad:";
            // 
            // labDateiname
            // 
            this.labDateiname.Location = new System.Drawing.Point(112, 224);
            this.labDateiname.Name = "labDateiname";
            this.labDateiname.Size = new System.Drawing.Size(240, 56);
            this.labDateiname.TabIndex = 10;
            this.labDateiname.Text = "<Dateipfad>";
            // 
            // chkBeschreibungSpeichern
            // 
            this.chkBeschreibungSpeichern.Location = new System.Drawing.Point(24, 112);
            this.chkBeschreibungSpeichern.Name = "chkBeschreibungSpeichern";
            this.chkBeschreibungSpeichern.Size = new System.Drawing.Size(72, 16);
            this.chkBeschreibungSpeichern.TabIndex = 4;
            this.chkBeschreibungSpeichern.Text = "speichern";
            // 
            // chkBemerkungSpeichern
            // 
            this.chkBemerkungSpeichern.Location = new System.Drawing.Point(24, 176);
            this.chkBemerkungSpeichern.Name = "chkBemerkungSpeichern";
            this.chkBemerkungSpeichern.Size = new System.Drawing.Size(72, 16);
            this.chkBemerkungSpeichern.TabIndex = 6;
            this.chkBemerkungSpeichern.Text = "speichern";
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.Location = new System.Drawing.Point(112, 160);
            this.txtBemerkung.MaxLength = 256;
            this.txtBemerkung.Multiline = true;
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.Size = new System.Drawing.Size(240, 56);
            this.txtBemerkung.TabIndex = 4;
            this.txtBemerkung.Text = "";
            // 
            // labBemerkung
            // 
            this.labBemerkung.AutoSize = true;
            this.labBemerkung.Location = new System.Drawing.Point(16, 160);
            this.labBemerkung.Name = "labBemerkung";
            this.labBemerkung.Size = new System.Drawing.Size(65, 16);
            this.labBemerkung.TabIndex = 6;
            this.labBemerkung.Text = "Bemerkung:";
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.Location = new System.Drawing.Point(112, 96);
            this.txtBeschreibung.MaxLength = 256;
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Size = new System.Drawing.Size(240, 56);
            this.txtBeschreibung.TabIndex = 3;
            this.txtBeschreibung.Text = "";
            // 
            // labBeschreibung
            // 
            this.labBeschreibung.AutoSize = true;
            this.labBeschreibung.Location = new System.Drawing.Point(16, 96);
            this.labBeschreibung.Name = "labBeschreibung";
            this.labBeschreibung.Size = new System.Drawing.Size(77, 16);
            this.labBeschreibung.TabIndex = 4;
            this.labBeschreibung.Text = "Beschreibung:";
            // 
            // txtBearbeiter
            // 
            this.txtBearbeiter.Location = new System.Drawing.Point(112, 64);
            this.txtBearbeiter.MaxLength = 40;
            this.txtBearbeiter.Name = "txtBearbeiter";
            this.txtBearbeiter.Size = new System.Drawing.Size(240, 20);
            this.txtBearbeiter.TabIndex = 2;
            this.txtBearbeiter.Text = "";
            // 
            // labBearbeiter
            // 
            this.labBearbeiter.AutoSize = true;
            this.labBearbeiter.Location = new System.Drawing.Point(16, 64);
            this.labBearbeiter.Name = "labBearbeiter";
            this.labBearbeiter.Size = new System.Drawing.Size(60, 16);
            this.labBearbeiter.TabIndex = 2;
            this.labBearbeiter.Text = "Bearbeiter:";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(112, 32);
            this.txtFirma.MaxLength = 40;
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(240, 20);
            this.txtFirma.TabIndex = 1;
            this.txtFirma.Text = "";
            // 
            // labFirma
            // 
            this.labFirma.AutoSize = true;
            this.labFirma.Location = new System.Drawing.Point(16, 32);
            this.labFirma.Name = "labFirma";
            this.labFirma.Size = new System.Drawing.Size(36, 16);
            this.labFirma.TabIndex = 0;
            this.labFirma.Text = "Firma:";
            // 
            // cmdPanParameterizeHelp
            // 
            this.cmdPanParameterizeHelp.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(c.GetObject("cmdPanParameterizeHelp.Image")));
            this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(336, 304);
            this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
            this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdPanParameterizeHelp.TabIndex = 8;
            this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(240, 304);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdStart
            // 
            this.cmdStart.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdStart.Enabled = false;
            this.cmdStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdStart.Location = new System.Drawing.Point(120, 304);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(112, 23);
            this.cmdStart.TabIndex = 6;
            this.cmdStart.Text = "Messung Starten";
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // frmMeasdataSave
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(386, 335);
            this.Controls.Add(this.cmdPanParameterizeHelp);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdStart);
            this.Controls.Add(this.grpDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(c.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMeasdataSave";
            this.Text = "Messdaten in Excel-Datei speichern";
            this.Load += new System.EventHandler(this.frmMeasdataSave_Load);
            this.grpDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		private void cmdStart_Click(object sender, EventArgs e)
		{
			CRegistry regHKCU = new CRegistry();
			// The checkbox state is stored as 0 or 1; the text is written only when the box is
			// checked, so an older stored text stays as it was when the box is cleared.
			regHKCU.SetSetupValueHKCU("Settings", "MeasdataSaveExcelDescription", Convert.ToInt16(chkBeschreibungSpeichern.Checked));
			if (chkBeschreibungSpeichern.Checked)
			{
				regHKCU.SetSetupStringHKCU("Settings", "MeasdataExcelDescription", txtBeschreibung.Text);
			}
			regHKCU.SetSetupValueHKCU("Settings", "MeasdataSaveExcelNote", Convert.ToInt16(chkBemerkungSpeichern.Checked));
			if (chkBemerkungSpeichern.Checked)
			{
				regHKCU.SetSetupStringHKCU("Settings", "MeasdataExcelNote", txtBemerkung.Text);
			}
			// An auto-numbered name such as run1.xls is never stored, so the next run starts again
			// from the stored base name.
			if (bolNeueExcelDatei)
			{
				regHKCU.SetSetupStringHKCU("Settings", "ExcelFile", labDateiname.Text);
			}
			base.DialogResult = DialogResult.OK;
			Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmMeasdataSave_Load(object sender, EventArgs e)
		{
			CRegistry regHKCU = new CRegistry();
			txtFirma.Text = regHKCU.GetSetupStringHKCU("User", "Company", "Firmenname");
			txtBearbeiter.Text = regHKCU.GetSetupStringHKCU("User", "Username", "Anwendername");
			strStandardExcelFile = regHKCU.GetSetupStringHKCU("Settings", "ExcelFile", "");
			labDateiname.Text = strStandardExcelFile;
			// With no stored file, Start stays disabled until a file has been picked.
			if (strStandardExcelFile.Length == 0)
			{
				labDateiname.Text = CGlobal.Lang.Get(3811);
				cmdDateinameAendern.Text = CGlobal.Lang.Get(3812) + " ...";
				labDateiname.ForeColor = Color.Red;
				cmdStart.Enabled = false;
			}
			else
			{
				bool bolDateiOk = false;
				string strExcelFile = strStandardExcelFile;
				string strExcelFileBase = strExcelFile;
				int i = 1;
				// A file that does not exist yet is used as it is, and the numbering loop is
				// skipped.
				if (!File.Exists(strExcelFile))
				{
					bolDateiOk = true;
				}
				// Example: if C:\Data\run.xls exists, the code tries C:\Data\run1.xls, then
				// run2.xls, and so on, and takes the first name that does not exist.
				strExcelFileBase = Path.ChangeExtension(strExcelFileBase, null) + "#" + Path.GetExtension(strExcelFileBase);
				while (bolDateiOk == false)
				{
					strExcelFile = strExcelFileBase.Replace("#", i.ToString());
					if (File.Exists(strExcelFile))
					{
						i = checked(i + 1);
						continue;
					}
					bolDateiOk = true;
				}
				labDateiname.Text = strExcelFile;
				cmdDateinameAendern.Text = CGlobal.Lang.Get(3810) + " ...";
				labDateiname.ForeColor = Color.Blue;
				cmdStart.Enabled = true;
			}
			// Stored texts are loaded only if their flag is set, matching the way cmdStart_Click
			// saves them.
			chkBeschreibungSpeichern.Checked = Convert.ToBoolean(regHKCU.GetSetupValueHKCU("Settings", "MeasdataSaveExcelDescription", 0));
			if (chkBeschreibungSpeichern.Checked)
			{
				txtBeschreibung.Text = regHKCU.GetSetupStringHKCU("Settings", "MeasdataExcelDescription", "");
			}
			chkBemerkungSpeichern.Checked = Convert.ToBoolean(regHKCU.GetSetupValueHKCU("Settings", "MeasdataSaveExcelNote", 0));
			if (chkBemerkungSpeichern.Checked)
			{
				txtBemerkung.Text = regHKCU.GetSetupStringHKCU("Settings", "MeasdataExcelNote", "");
			}
		}

		private void cmdDateinameAendern_Click(object sender, EventArgs e)
		{
			string strExcelFile = ExcelDateiAuswaehlen();
			// An empty result means the dialog was cancelled or the old file could not be deleted.
			if (strExcelFile.Length == 0)
			{
				labDateiname.Text = CGlobal.Lang.Get(3811);
				labDateiname.ForeColor = Color.Red;
				cmdStart.Enabled = false;
				return;
			}
			cmdDateinameAendern.Text = CGlobal.Lang.Get(3810) + " ...";
			labDateiname.Text = strExcelFile;
			labDateiname.ForeColor = Color.Blue;
			cmdStart.Enabled = true;
		}

		private string ExcelDateiAuswaehlen()
		{
			CRegistry regHKCU = new CRegistry();
			CFile fileUtilities = new CFile();
			SaveFileDialog dlgSaveFile = new SaveFileDialog();
			dlgSaveFile.CheckPathExists = true;
			dlgSaveFile.InitialDirectory = (fileUtilities.GetAbsPath(regHKCU.GetSetupStringHKCU("Directories", "Measdata", "\\Measdata")));
			dlgSaveFile.DefaultExt = "xls";
			dlgSaveFile.Filter = CGlobal.Lang.Get(3813) + " (*.xls)|*.xls";
			dlgSaveFile.Title = CGlobal.Lang.Get(3814);
			dlgSaveFile.FileName = CGlobal.Lang.Get(3815) + ".xls";
			// Returning an empty string leaves bolNeueExcelDatei unchanged.
			if (dlgSaveFile.ShowDialog() != DialogResult.OK)
			{
				return "";
			}
			// The chosen file is deleted so that the measurement writes a new file and does not
			// add to an old one.
			if (File.Exists(dlgSaveFile.FileName.ToString()))
			{
				try
				{
					File.Delete(dlgSaveFile.FileName.ToString());
				}
				catch
				{
					MessageBox.Show(this, CGlobal.Lang.Get(3816), CGlobal.Lang.Get(3817), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return "";
				}
			}
			bolNeueExcelDatei = true;
			return dlgSaveFile.FileName.ToString();
		}

		private void cmdPanParameterizeHelp_Click(object sender, EventArgs e)
		{
			CHelp cHelp = new CHelp();
			cHelp.CallHelp(this, 3800);
		}

		/// <summary>
		/// Replaces every visible text with localized strings looked up by number.
		/// </summary>
		private void UpdateUI()
		{
			Text = CGlobal.Lang.Get(3800);
			cmdStart.Text = CGlobal.Lang.Get(3801);
			cmdCancel.Text = CGlobal.Lang.Get(3802);
			grpDetails.Text = CGlobal.Lang.Get(3803);
			labFirma.Text = CGlobal.Lang.Get(3804);
			labBearbeiter.Text = CGlobal.Lang.Get(3805);
			labBeschreibung.Text = CGlobal.Lang.Get(3806);
			chkBeschreibungSpeichern.Text = CGlobal.Lang.Get(3807);
			labBemerkung.Text = CGlobal.Lang.Get(3808);
			chkBemerkungSpeichern.Text = CGlobal.Lang.Get(3807);
			labDatei.Text = CGlobal.Lang.Get(3809);
			cmdDateinameAendern.Text = CGlobal.Lang.Get(3810) + " ...";
		}
	}
}

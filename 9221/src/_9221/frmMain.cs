/*
 * Builds the main window of the transmitter setup tool and runs its start sequence: the
 * constructor creates the controls, loads stored settings into CGlobal, shows the login, restores
 * the button docking and the default printer, then initialises the main view. EinstellungenLaden
 * reads per-user values from HKCU and the stored password and access code from HKLM, and turns the
 * low nine bits of the code into one permission flag per setting area. EinstellungenSpeichern
 * writes the docking choice and both precision values back to HKCU, so the next start reads them
 * again through EinstellungenLaden and UserDockButtonAnzeigen. The help file path depends on the
 * help language, so it can only be set once that language has been loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MyRegistry;
using MyFile;

namespace _9221
{
	/// <summary>
	/// Main form of the parameterization program for the PROFIBUS transmitter.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem mnuQuit;
		private System.Windows.Forms.MenuItem mnuSettings;
		private System.Windows.Forms.MenuItem mnuCommandInterpreter;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuEdit;
		private System.Windows.Forms.MenuItem mnuQuestion;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem mnuProgramInfo;
		private System.Windows.Forms.StatusBar stbMainStatusBar;
		private System.Windows.Forms.Panel panButtons;
		public System.Windows.Forms.Panel panDialogs;
		public System.Windows.Forms.Panel panParameterize;
		private System.Windows.Forms.TabControl tabParameterize;
		private System.Windows.Forms.Button cmdPanParameterizeCancel;
		private System.Windows.Forms.Label labObererSkalierwertEOSK;
		private System.Windows.Forms.TabPage tabKanaleinstellungen;
		private System.Windows.Forms.TabPage tabMessverfahren;
		private System.Windows.Forms.Label labUntererSkalierwertEUSK;
		private System.Windows.Forms.Label labUntererKalibrierwertEUKA;
		private System.Windows.Forms.Label labObererKalibrierwertEOKA;
		private System.Windows.Forms.TabPage tabBewertung;
		private System.Windows.Forms.TabPage tabEingaenge;
		private System.Windows.Forms.TabPage tabSensortest;
		private System.Windows.Forms.TabPage tabProfibus;
		private System.Windows.Forms.TabPage tabEigenschaften;
		private System.Windows.Forms.Label labAnzahlMittelwerteMIWE;
		private System.Windows.Forms.Label labMessverfahren;
		private System.Windows.Forms.NumericUpDown numAnzahlMittelwerteMIWE;
		private System.Windows.Forms.GroupBox fraFunktionEingangaFEIA;
		private System.Windows.Forms.CheckBox chkFEIA_1;
		private System.Windows.Forms.CheckBox chkFEIA_2;
		private System.Windows.Forms.CheckBox chkFEIA_3;
		private System.Windows.Forms.CheckBox chkFEIA_4;
		private System.Windows.Forms.CheckBox chkFEIA_5;
		private System.Windows.Forms.CheckBox chkFEIA_6;
		private System.Windows.Forms.CheckBox chkFEIA_7;
		private System.Windows.Forms.GroupBox fraFunktionEingangbFEIB;
		private System.Windows.Forms.CheckBox chkFEIB_7;
		private System.Windows.Forms.CheckBox chkFEIB_6;
		private System.Windows.Forms.CheckBox chkFEIB_5;
		private System.Windows.Forms.CheckBox chkFEIB_4;
		private System.Windows.Forms.CheckBox chkFEIB_3;
		private System.Windows.Forms.CheckBox chkFEIB_2;
		private System.Windows.Forms.CheckBox chkFEIB_1;
		private System.Windows.Forms.Label labProfibusStationsadressePBID;
		private System.Windows.Forms.Label labProfibusAdressModePRAM;
		private System.Windows.Forms.NumericUpDown numProfibusStationsadressePRID;
		private System.Windows.Forms.TextBox txtProfibusAdressModePRAM;
		private System.Windows.Forms.Label labUntererBegrenzungsgrenzwertSUGW;
		private System.Windows.Forms.Label labUntererBegrenzungsgrenzwertSOGW;
		private System.Windows.Forms.Label labBewertungsarbBEWA;
		private System.Windows.Forms.Label labVergleichswertSensortestSSNT;
		private System.Windows.Forms.Label labToleranzwertSensortestTSNT;
		private System.Windows.Forms.TextBox txtProfibusBaudratePROB;
		private System.Windows.Forms.Label labProfibusBaudratePROB;
		private System.Windows.Forms.TextBox txtProfibusModePROM;
		private System.Windows.Forms.Label labProfibusModePROM;
		private System.Windows.Forms.NumericUpDown numObererSkalierwertEOSK;
		private System.Windows.Forms.NumericUpDown numUntererSkalierwertEUSK;
		private System.Windows.Forms.NumericUpDown numObererKalibrierwertEOKA;
		private System.Windows.Forms.NumericUpDown numUntererKalibrierwertEUKA;
		private System.Windows.Forms.NumericUpDown numUntererBegrenzungsgrenzwertSUGW;
		private System.Windows.Forms.NumericUpDown numToleranzwertSensortestTSNT;
		private System.Windows.Forms.NumericUpDown numVergleichswertSensortestSSNT;
		private System.Windows.Forms.Button cmdEinstellungen;
		private System.Windows.Forms.Button cmdParameter;
		private System.Windows.Forms.Button cmdSichern;
		private System.Windows.Forms.Button cmdBerichte;
		private System.Windows.Forms.Button cmdMessen;
		private System.Windows.Forms.Button cmdSonstiges;
		private System.Windows.Forms.Panel panImgButtons;
		private System.Windows.Forms.Button cmdImgButton1;
		private System.Windows.Forms.Button cmdImgButton2;
		private System.Windows.Forms.Button cmdImgButton3;
		private System.Windows.Forms.LinkLabel lnkImgButton1;
		private System.Windows.Forms.LinkLabel lnkImgButton2;
		private System.Windows.Forms.LinkLabel lnkImgButton3;
		private System.Windows.Forms.ImageList ilstImgButtons;
		private System.Windows.Forms.Button cmdPanParameterizeSave;
		private System.Windows.Forms.Button cmdPanParameterizeTransmit;
		private System.Windows.Forms.Button cmdPanParameterizeHelp;
		private System.Windows.Forms.Label labEinheitEINH;
		private System.Windows.Forms.Label labFilterFILT;
		private System.Windows.Forms.ComboBox cboFilterFILT;
		private System.Windows.Forms.ComboBox cboShuntwiderstandSHUN;
		private System.Windows.Forms.Label labSpeisespannungSPEI;
		private System.Windows.Forms.ComboBox cboSpeisespannungSPEI;
		private System.Windows.Forms.Label labEingangsbereichMVST;
		private System.Windows.Forms.ComboBox cboEingangsbereichMVST;
		private System.Windows.Forms.GroupBox grpKanaleinstellungenEinstellungen;
		private System.Windows.Forms.Button cmdTeachInUntererKalibrierwert;
		private System.Windows.Forms.Button cmdTeachInObererKalibrierwert;
		private System.Windows.Forms.GroupBox grpKanaleinstellungenKalibrieren;
		private System.Windows.Forms.Label labEinheitUntererSkalenwert;
		private System.Windows.Forms.Label labEinheitObererSkalenwert;
		private System.Windows.Forms.Label labEinheitUntererKalibrierwert;
		private System.Windows.Forms.Label labMittelwertbereich;
		private System.Windows.Forms.RadioButton radMessverfahrenDCR;
		private System.Windows.Forms.RadioButton radMessverfahrenALTR;
		private System.Windows.Forms.RadioButton radMessverfahrenDC;
		private System.Windows.Forms.GroupBox grpMessverfahren;
		private System.Windows.Forms.GroupBox grpMessverfahrenBeschreibung;
		private System.Windows.Forms.Label labEinheitSensortestVergleichswert;
		private System.Windows.Forms.Label labEinheitSensortestToleranzwert;
		private System.Windows.Forms.GroupBox grpSensortestEinstellungen;
		private System.Windows.Forms.RadioButton optBewertungStatisch;
		private System.Windows.Forms.RadioButton optBewertungDynamisch;
		private System.Windows.Forms.Label labEinheitBewertungObererWert;
		private System.Windows.Forms.Label labEinheitBewertungUntererWert;
		private System.Windows.Forms.GroupBox grpGeraeteeigenschaften;
		private System.Windows.Forms.TextBox txtGeraeteSoftwareversion;
		private System.Windows.Forms.Label labGeraeteSoftwareversion;
		private System.Windows.Forms.Label labGeraeteKalibrierdatum;
		private System.Windows.Forms.TextBox txtGeraeteKalibrierdatum;
		private System.Windows.Forms.Label labGeraeteSeriennummer;
		private System.Windows.Forms.TextBox txtGeraeteSeriennummer;
		private System.Windows.Forms.Label labGeraeteDigiCode;
		private System.Windows.Forms.TextBox txtGeraeteDigiCode;
		private System.Windows.Forms.GroupBox grpGeraeteAngaben;
		private System.Windows.Forms.Panel panDetailButtons;
		private System.Windows.Forms.Button cmdTeachInVergleichswert;
		private System.Windows.Forms.Label labStationsnameSTAN;
		private System.Windows.Forms.TextBox txtStationsnameSTAN;
		private System.Windows.Forms.TextBox txtProgrammnamePNAM;
		private System.Windows.Forms.Label labProgrammnamePNAM;
		private System.Windows.Forms.Label labGeraeteparameterUrsprungsHerkunft;
		private System.Windows.Forms.Label labGeraeteparameterMomentaneHerkunft;
		private System.Windows.Forms.Label labGeraeteParameterDigitaleSignatur;
		private System.Windows.Forms.Label labGeraeteparameterUrsprungsHerkunftWert;
		private System.Windows.Forms.Label labGeraeteparameterMomentaneHerkunftWert;
		private System.Windows.Forms.Label labGeraeteParameterDigitaleSignaturWert;
		private System.Windows.Forms.NumericUpDown numGeraeteparameterUrsprungsHerkunft;
		private System.Windows.Forms.Label labGeraeteParameterErstelldatum;
		private System.Windows.Forms.Label labGeraeteParameterErstelldatumWert;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem mnuNeueParameter;
		private System.Windows.Forms.MenuItem mnuOeffnenParameter;
		private System.Windows.Forms.MenuItem mnuDownload;
		private System.Windows.Forms.MenuItem mnuUpload;
		private System.Windows.Forms.MenuItem mnuParameterDruckenVonDatei;
		private System.Windows.Forms.MenuItem mnuParameterDruckenVonGeraet;
		private System.Windows.Forms.MenuItem mnuLiesMichAnzeigen;
		private System.Windows.Forms.MenuItem mnuHilfe;
		private System.Windows.Forms.StatusBarPanel stbStatus1;
		private System.Windows.Forms.StatusBarPanel stbStatus2;
		private System.Windows.Forms.StatusBarPanel stbStatus3;
		private System.Windows.Forms.ComboBox cboEinheitEINH;
		private System.Windows.Forms.NumericUpDown numPanButtonWert;
		private System.Windows.Forms.GroupBox grpBewertungReset;
		private System.Windows.Forms.CheckBox chkBewertungResetMinWert;
		private System.Windows.Forms.CheckBox chkBewertungResetMaxWert;
		private System.Windows.Forms.Label labEinheitMinimalwert;
		private System.Windows.Forms.Label labEinheitMaximalwert;
		private System.Windows.Forms.Panel panSeldetecGif;
		private System.Windows.Forms.PictureBox picSeldetecGif;
		private System.Windows.Forms.Label labMessverfahrenIndexALTR;
		private System.Windows.Forms.Label labMessverfahrenIndexDCR;
		private System.Windows.Forms.Label labMessverfahrenIndexDC;
		private System.Windows.Forms.Label labMessverfahrenBeschreibungALTR;
		private System.Windows.Forms.Label labMessverfahrenBeschreibungDCR;
		private System.Windows.Forms.Label labMessverfahrenBeschreibungDC;
		private System.Windows.Forms.Label labBewertungBeschreibungStatisch;
		private System.Windows.Forms.Label labBewertungBeschreibungIndexStatisch;
		private System.Windows.Forms.Label labBewertungBeschreibungDynamisch;
		private System.Windows.Forms.Label labBewertungBeschreibungIndexDynamisch;
		private System.Windows.Forms.TextBox txtEigenschaftenBeschreibung;
		private System.Windows.Forms.Label labEigenschaftenBeschreibung;
		private System.Windows.Forms.CheckBox chkProfibusadresseUebertragen;
		private System.Windows.Forms.NumericUpDown numProfibusAdressModePRAM;
		private System.Windows.Forms.NumericUpDown numProfibusModePROM;
		private System.Windows.Forms.Panel panButton1;
		private System.Windows.Forms.Panel panButton2;
		private System.Windows.Forms.Panel panButton3;
		private System.Windows.Forms.Label labEinheitTaraWert;
		private System.Windows.Forms.NumericUpDown numTaraWertTARA;
		private System.Windows.Forms.Label labTaraWertTARA;
		private System.Windows.Forms.Button cmdTeachInTaraWert;
		private System.Windows.Forms.ComboBox cboKalibrierwertEinheit;
		private System.Windows.Forms.GroupBox grpBewertungEinstellungen;
		private System.Windows.Forms.GroupBox grpBewertungBeschreibung;
		private System.Windows.Forms.GroupBox grpProfibusEinstellungen;
		private System.Windows.Forms.NumericUpDown numBewertungMinimalwert;
		private System.Windows.Forms.NumericUpDown numBewertungMaximalwert;
		private System.Windows.Forms.Label labKonfigurationssoftwareText;
		private System.Windows.Forms.MenuItem mnuTestmessung;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuGeraeteparameterVonGeraet;
		private System.Windows.Forms.NumericUpDown numObererBegrenzungsgrenzwertSOGW;
		private System.Windows.Forms.MenuItem mnuMeasure;
		private System.Windows.Forms.MenuItem mnuParameterausdruck;
		private System.Windows.Forms.MenuItem mnuSpecial;
		private double dblUntererKalibrierwertVomGeraet;
		private double dblObererKalibrierwertVomGeraet;
		private double dblUntererKalibrierwertMomentan;
		private double dblObererKalibrierwertMomentan;
		private double dblTaraWert;
		private double dblSensortestVergleichswert;
		private System.Windows.Forms.Label labShuntwiderstandSHUN;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuNeueVersionPruefen;
		private bool bolGespeichertUebertragen = true;
		System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();


		/// <summary>
		/// The order of the calls matters. InitializeComponent must run first because later steps
		/// touch controls. EinstellungenLaden fills the CGlobal values, including user name, master
		/// password and permission flags, before the login dialog appears. Docking, printer and
		/// main dialog setup come only after login. An exception from any step, for example an
		/// overflowing registry value, propagates out of the constructor, so the form is never
		/// created.
		/// </summary>
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Einstellungen laden
			EinstellungenLaden();

			// Login
			ZeigeLoginDialog();

			// Buttons im Floating-Modus?
			UserDockButtonAnzeigen();

			// Aktuellen Printer eingeben
			SetzeStandardDrucker();

			// Initialisierung des Dialogs für die Hauptmaske
			InitMainDialog();
		}

		/// <summary>
		/// Restores the button bar layout from the HKCU value Settings/DockButton, which is 0 when
		/// the value is absent, and hands the index to DockDetailButtons. The value is written back
		/// from numPanButtonWert by EinstellungenSpeichern.
		/// </summary>
		private void UserDockButtonAnzeigen()
		{
			byte bytIndex;

			CRegistry oRegistry = new CRegistry();

			// The checked cast throws OverflowException when the stored number is negative or
			// above 255, rather than silently wrapping it to another index.
			bytIndex = checked((byte)oRegistry.GetSetupValueHKCU("Settings", "DockButton", 0));

			DockDetailButtons(bytIndex);
		}

		/// <summary>
		/// Loads every start-up setting into CGlobal. Each registry read supplies a default that is
		/// used when the value is missing. The method ends by decoding the access code into the
		/// nine Bol_ permission flags, each of which is always set to true or false here, never
		/// left unchanged.
		/// </summary>
		private void EinstellungenLaden()
		{
			string strDatenblock;
			int intDatenblock;

			CRegistry oRegistry = new CRegistry();
			CFile oFile = new CFile();

			// Temporary bitmaps are cleared on every start, so nothing stored there survives from
			// a previous session.
			oFile.DeleteTemporaryBitmapDir();

			// The current CGlobal.Str_Footnote acts as the default, so an absent registry value
			// keeps whatever text was already set.
			CGlobal.Str_Footnote = oRegistry.GetSetupStringHKCU("Settings", "FootnoteText", CGlobal.Str_Footnote);
			// These three writes go to the root of the setup key, not to a subsection, and
			// overwrite the stored version, product and date on every start. Version is "V"
			// followed by the form's ProductVersion.
			oRegistry.SetSetupStringHKCU("", "Version", "V" + Application.ProductVersion);
			oRegistry.SetSetupStringHKCU("", "Product", "9221-P001");
			oRegistry.SetSetupStringHKCU("", "Date", "02.02.2006");
			// Precision defaults to 8 and calibration value precision defaults to 1.
			// EinstellungenSpeichern later saves both values again, so a change made during the
			// session becomes the next default.
			CGlobal.Int_Precision = oRegistry.GetSetupValueHKCU("International", "ParameterPrecision", 8);
			CGlobal.Int_KalibrierwertEinheit = oRegistry.GetSetupValueHKCU("Settings", "CalibrationValuePrecision", 1);

			// When no language is stored, the Windows language from WindowsSpracheErmitteln is
			// used for both program and help. The checked casts throw if a stored value does not
			// fit in a byte.
			CGlobal.Byt_ProgrammSprache = checked((byte)oRegistry.GetSetupValueHKCU("International", "Language", WindowsSpracheErmitteln()));
			CGlobal.Byt_HilfeSprache = checked((byte)oRegistry.GetSetupValueHKCU("International", "Help", WindowsSpracheErmitteln()));
			// Must follow the help language read above, because the path is chosen from
			// Byt_HilfeSprache.
			this.HilfePfadEinstellen();
			CGlobal.Str_UserName = oRegistry.GetSetupStringHKCU("User", "Username", "Username");
			CGlobal.Str_MasterName = oRegistry.GetMasterNameFromRegistry();
			CGlobal.Str_Company = oRegistry.GetCompanyNameFromRegistry();

			symeTia.symeTia bl = new symeTia.symeTia();
			// The library is initialised with the program's identifier before any EncrAnsi or
			// DecrAnsi call below.
			bl.InitAnsi("9221-P001");

			// The password comes from HKLM, which is machine-wide, unlike the HKCU values above. A
			// missing value yields the encoded "Manipulated Password!" text.
			strDatenblock = oRegistry.GetSetupStringHKLM("User", "Pwd", bl.EncrAnsi("Manipulated Password!"));
			// A stored string shorter than four characters is treated the same as a missing one
			// and replaced by that same encoded text before decoding.
			if (strDatenblock.Length < 4)
			{
				strDatenblock = bl.EncrAnsi("Manipulated Password!");
			}

			// The comparison happens on the encoded form. A stored value equal to the encoding of
			// "_NONE_PWD_" means an empty master password; any other value is decoded and used as
			// the password.
			if (bl.EncrAnsi("_NONE_PWD_") == strDatenblock)
			{
				CGlobal.Str_MasterPasswort = "";
			}
			else
			{
				CGlobal.Str_MasterPasswort = bl.DecrAnsi(strDatenblock);
			}

			// The access code is also read from HKLM. When it is missing, the default is the
			// encoding of ten zeros, which is decoded again on the next line before parsing.
			strDatenblock = oRegistry.GetSetupStringHKLM("User", "Code", bl.EncrAnsi("0000000000"));
			strDatenblock = bl.DecrAnsi(strDatenblock);
			// Any text that Convert.ToInt32 rejects, such as letters or a number too large for
			// int, falls back to 2048.
			try
			{
				intDatenblock = Convert.ToInt32(strDatenblock);
			}
			catch
			{
				intDatenblock = 2048;
			}
			// Only 0 to 2048 is accepted; anything else becomes 2048 too. Because 2048 has none of
			// the bits 1 to 256 set, every fallback turns all nine permissions off. The
			// non-short-circuit | evaluates both comparisons, which gives the same result here.
			if ((intDatenblock < 0) | (intDatenblock > 2048))
			{
				intDatenblock = 2048;
			}

			// Each bit enables one area. For example, code 37 = 32 + 4 + 1 sets Kanaleinstellung,
			// Sensortest and Profibus to true and the other six flags to false.
			if ((intDatenblock & 1) == 1)
			{
				CGlobal.Bol_Kanaleinstellung = true;
			}
			else
			{
				CGlobal.Bol_Kanaleinstellung = false;
			}

			if ((intDatenblock & 2) == 2)
			{
				CGlobal.Bol_Messverfahren = true;
			}
			else
			{
				CGlobal.Bol_Messverfahren = false;
			}

			if ((intDatenblock & 4) == 4)
			{
				CGlobal.Bol_Sensortest = true;
			}
			else
			{
				CGlobal.Bol_Sensortest = false;
			}

			if ((intDatenblock & 8) == 8)
			{
				CGlobal.Bol_Bewertung = true;
			}
			else
			{
				CGlobal.Bol_Bewertung = false;
			}

			if ((intDatenblock & 16) == 16)
			{
				CGlobal.Bol_Eingaenge = true;
			}
			else
			{
				CGlobal.Bol_Eingaenge = false;
			}

			if ((intDatenblock & 32) == 32)
			{
				CGlobal.Bol_Profibus = true;
			}
			else
			{
				CGlobal.Bol_Profibus = false;
			}

			if ((intDatenblock & 64) == 64)
			{
				CGlobal.Bol_Eigenschaften = true;
			}
			else
			{
				CGlobal.Bol_Eigenschaften = false;
			}

			if ((intDatenblock & 128) == 128)
			{
				CGlobal.Bol_Kommandozeile = true;
			}
			else
			{
				CGlobal.Bol_Kommandozeile = false;
			}

			// Bit 256 is the highest one tested, so bits 512 and 1024 of an accepted code are
			// ignored.
			if ((intDatenblock & 256) == 256)
			{
				CGlobal.Bol_Testmessung = true;
			}
			else
			{
				CGlobal.Bol_Testmessung = false;
			}
		}

		/// <summary>
		/// Persists only the button docking index and the two precision values to HKCU. Every other
		/// setting read in EinstellungenLaden is left as it is in the registry.
		/// </summary>
		private void EinstellungenSpeichern()
		{
			CRegistry oRegistry = new CRegistry();

			// The explicit conversion from the NumericUpDown decimal drops any fraction, so 2.7
			// would be stored as 2. The value must fit an int.
			oRegistry.SetSetupValueHKCU("Settings", "DockButton", checked((int)this.numPanButtonWert.Value));
			oRegistry.SetSetupValueHKCU("Settings", "CalibrationValuePrecision", CGlobal.Int_KalibrierwertEinheit);
			oRegistry.SetSetupValueHKCU("International", "ParameterPrecision", CGlobal.Int_Precision);
		}

		/// <summary>
		/// Any help language other than 0 selects Help01.chm. For example, language 2 gets the same
		/// file as language 1. The path is built from CGlobal.Str_AppPath, so that value has to be
		/// set before this method runs.
		/// </summary>
		private void HilfePfadEinstellen()
		{
			if (CGlobal.Byt_HilfeSprache == 0)
			{
				CGlobal.Str_AppHelp = CGlobal.Str_AppPath + "\\Help\\Help00.chm";
			}
			else
			{
				CGlobal.Str_AppHelp = CGlobal.Str_AppPath + "\\Help\\Help01.chm";
			}
		}

		#region " Dispose "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization. The base call always runs, so the form's own handle is released in
			// both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}

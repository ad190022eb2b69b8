using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace _9221
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region InitializeComponent
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(_9221.frmMain));
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuNeueParameter = new System.Windows.Forms.MenuItem();
			this.mnuOeffnenParameter = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuDownload = new System.Windows.Forms.MenuItem();
			this.mnuUpload = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuParameterausdruck = new System.Windows.Forms.MenuItem();
			this.mnuParameterDruckenVonDatei = new System.Windows.Forms.MenuItem();
			this.mnuParameterDruckenVonGeraet = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.mnuQuit = new System.Windows.Forms.MenuItem();
			this.mnuEdit = new System.Windows.Forms.MenuItem();
			this.mnuSettings = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuGeraeteparameterVonGeraet = new System.Windows.Forms.MenuItem();
			this.mnuMeasure = new System.Windows.Forms.MenuItem();
			this.mnuTestmessung = new System.Windows.Forms.MenuItem();
			this.mnuSpecial = new System.Windows.Forms.MenuItem();
			this.mnuCommandInterpreter = new System.Windows.Forms.MenuItem();
			this.mnuQuestion = new System.Windows.Forms.MenuItem();
			this.mnuProgramInfo = new System.Windows.Forms.MenuItem();
			this.mnuHilfe = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.mnuLiesMichAnzeigen = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuNeueVersionPruefen = new System.Windows.Forms.MenuItem();
			this.panButtons = new System.Windows.Forms.Panel();
			this.panDetailButtons = new System.Windows.Forms.Panel();
			this.panImgButtons = new System.Windows.Forms.Panel();
			this.lnkImgButton3 = new System.Windows.Forms.LinkLabel();
			this.lnkImgButton2 = new System.Windows.Forms.LinkLabel();
			this.cmdImgButton3 = new System.Windows.Forms.Button();
			this.ilstImgButtons = new System.Windows.Forms.ImageList(this.components);
			this.cmdImgButton2 = new System.Windows.Forms.Button();
			this.cmdImgButton1 = new System.Windows.Forms.Button();
			this.lnkImgButton1 = new System.Windows.Forms.LinkLabel();
			this.panButton1 = new System.Windows.Forms.Panel();
			this.panButton2 = new System.Windows.Forms.Panel();
			this.panButton3 = new System.Windows.Forms.Panel();
			this.cmdSonstiges = new System.Windows.Forms.Button();
			this.cmdMessen = new System.Windows.Forms.Button();
			this.cmdBerichte = new System.Windows.Forms.Button();
			this.cmdSichern = new System.Windows.Forms.Button();
			this.cmdParameter = new System.Windows.Forms.Button();
			this.cmdEinstellungen = new System.Windows.Forms.Button();
			this.numPanButtonWert = new System.Windows.Forms.NumericUpDown();
			this.stbMainStatusBar = new System.Windows.Forms.StatusBar();
			this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus3 = new System.Windows.Forms.StatusBarPanel();
			this.panDialogs = new System.Windows.Forms.Panel();
			this.panParameterize = new System.Windows.Forms.Panel();
			this.labProgrammnamePNAM = new System.Windows.Forms.Label();
			this.txtProgrammnamePNAM = new System.Windows.Forms.TextBox();
			this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
			this.cmdPanParameterizeTransmit = new System.Windows.Forms.Button();
			this.cmdPanParameterizeCancel = new System.Windows.Forms.Button();
			this.cmdPanParameterizeSave = new System.Windows.Forms.Button();
			this.tabParameterize = new System.Windows.Forms.TabControl();
			this.tabKanaleinstellungen = new System.Windows.Forms.TabPage();
			this.grpKanaleinstellungenKalibrieren = new System.Windows.Forms.GroupBox();
			this.cboKalibrierwertEinheit = new System.Windows.Forms.ComboBox();
			this.cmdTeachInTaraWert = new System.Windows.Forms.Button();
			this.labEinheitTaraWert = new System.Windows.Forms.Label();
			this.numTaraWertTARA = new System.Windows.Forms.NumericUpDown();
			this.labTaraWertTARA = new System.Windows.Forms.Label();
			this.labEinheitUntererKalibrierwert = new System.Windows.Forms.Label();
			this.labEinheitObererSkalenwert = new System.Windows.Forms.Label();
			this.labEinheitUntererSkalenwert = new System.Windows.Forms.Label();
			this.labObererKalibrierwertEOKA = new System.Windows.Forms.Label();
			this.cmdTeachInObererKalibrierwert = new System.Windows.Forms.Button();
			this.numObererSkalierwertEOSK = new System.Windows.Forms.NumericUpDown();
			this.numUntererKalibrierwertEUKA = new System.Windows.Forms.NumericUpDown();
			this.numObererKalibrierwertEOKA = new System.Windows.Forms.NumericUpDown();
			this.labUntererSkalierwertEUSK = new System.Windows.Forms.Label();
			this.cmdTeachInUntererKalibrierwert = new System.Windows.Forms.Button();
			this.labObererSkalierwertEOSK = new System.Windows.Forms.Label();
			this.numUntererSkalierwertEUSK = new System.Windows.Forms.NumericUpDown();
			this.labUntererKalibrierwertEUKA = new System.Windows.Forms.Label();
			this.grpKanaleinstellungenEinstellungen = new System.Windows.Forms.GroupBox();
			this.cboEinheitEINH = new System.Windows.Forms.ComboBox();
			this.labEinheitEINH = new System.Windows.Forms.Label();
			this.labFilterFILT = new System.Windows.Forms.Label();
			this.cboFilterFILT = new System.Windows.Forms.ComboBox();
			this.labShuntwiderstandSHUN = new System.Windows.Forms.Label();
			this.cboShuntwiderstandSHUN = new System.Windows.Forms.ComboBox();
			this.labSpeisespannungSPEI = new System.Windows.Forms.Label();
			this.cboSpeisespannungSPEI = new System.Windows.Forms.ComboBox();
			this.labEingangsbereichMVST = new System.Windows.Forms.Label();
			this.cboEingangsbereichMVST = new System.Windows.Forms.ComboBox();
			this.tabMessverfahren = new System.Windows.Forms.TabPage();
			this.grpMessverfahren = new System.Windows.Forms.GroupBox();
			this.grpMessverfahrenBeschreibung = new System.Windows.Forms.GroupBox();
			this.labMessverfahrenIndexALTR = new System.Windows.Forms.Label();
			this.labMessverfahrenIndexDCR = new System.Windows.Forms.Label();
			this.labMessverfahrenIndexDC = new System.Windows.Forms.Label();
			this.labMessverfahrenBeschreibungALTR = new System.Windows.Forms.Label();
			this.labMessverfahrenBeschreibungDCR = new System.Windows.Forms.Label();
			this.labMessverfahrenBeschreibungDC = new System.Windows.Forms.Label();
			this.radMessverfahrenALTR = new System.Windows.Forms.RadioButton();
			this.radMessverfahrenDCR = new System.Windows.Forms.RadioButton();
			this.radMessverfahrenDC = new System.Windows.Forms.RadioButton();
			this.labMittelwertbereich = new System.Windows.Forms.Label();
			this.labMessverfahren = new System.Windows.Forms.Label();
			this.labAnzahlMittelwerteMIWE = new System.Windows.Forms.Label();
			this.numAnzahlMittelwerteMIWE = new System.Windows.Forms.NumericUpDown();
			this.tabSensortest = new System.Windows.Forms.TabPage();
			this.grpSensortestEinstellungen = new System.Windows.Forms.GroupBox();
			this.cmdTeachInVergleichswert = new System.Windows.Forms.Button();
			this.labEinheitSensortestToleranzwert = new System.Windows.Forms.Label();
			this.labEinheitSensortestVergleichswert = new System.Windows.Forms.Label();
			this.numVergleichswertSensortestSSNT = new System.Windows.Forms.NumericUpDown();
			this.labVergleichswertSensortestSSNT = new System.Windows.Forms.Label();
			this.labToleranzwertSensortestTSNT = new System.Windows.Forms.Label();
			this.numToleranzwertSensortestTSNT = new System.Windows.Forms.NumericUpDown();
			this.tabBewertung = new System.Windows.Forms.TabPage();
			this.grpBewertungReset = new System.Windows.Forms.GroupBox();
			this.numBewertungMaximalwert = new System.Windows.Forms.NumericUpDown();
			this.numBewertungMinimalwert = new System.Windows.Forms.NumericUpDown();
			this.labEinheitMaximalwert = new System.Windows.Forms.Label();
			this.chkBewertungResetMaxWert = new System.Windows.Forms.CheckBox();
			this.labEinheitMinimalwert = new System.Windows.Forms.Label();
			this.chkBewertungResetMinWert = new System.Windows.Forms.CheckBox();
			this.grpBewertungEinstellungen = new System.Windows.Forms.GroupBox();
			this.grpBewertungBeschreibung = new System.Windows.Forms.GroupBox();
			this.labBewertungBeschreibungStatisch = new System.Windows.Forms.Label();
			this.labBewertungBeschreibungIndexStatisch = new System.Windows.Forms.Label();
			this.labBewertungBeschreibungDynamisch = new System.Windows.Forms.Label();
			this.labBewertungBeschreibungIndexDynamisch = new System.Windows.Forms.Label();
			this.labEinheitBewertungUntererWert = new System.Windows.Forms.Label();
			this.labEinheitBewertungObererWert = new System.Windows.Forms.Label();
			this.optBewertungDynamisch = new System.Windows.Forms.RadioButton();
			this.optBewertungStatisch = new System.Windows.Forms.RadioButton();
			this.labBewertungsarbBEWA = new System.Windows.Forms.Label();
			this.numObererBegrenzungsgrenzwertSOGW = new System.Windows.Forms.NumericUpDown();
			this.labUntererBegrenzungsgrenzwertSUGW = new System.Windows.Forms.Label();
			this.numUntererBegrenzungsgrenzwertSUGW = new System.Windows.Forms.NumericUpDown();
			this.labUntererBegrenzungsgrenzwertSOGW = new System.Windows.Forms.Label();
			this.tabEingaenge = new System.Windows.Forms.TabPage();
			this.fraFunktionEingangbFEIB = new System.Windows.Forms.GroupBox();
			this.chkFEIB_7 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_6 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_5 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_4 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_3 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_2 = new System.Windows.Forms.CheckBox();
			this.chkFEIB_1 = new System.Windows.Forms.CheckBox();
			this.fraFunktionEingangaFEIA = new System.Windows.Forms.GroupBox();
			this.chkFEIA_7 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_6 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_5 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_4 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_3 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_2 = new System.Windows.Forms.CheckBox();
			this.chkFEIA_1 = new System.Windows.Forms.CheckBox();
			this.tabProfibus = new System.Windows.Forms.TabPage();
			this.grpProfibusEinstellungen = new System.Windows.Forms.GroupBox();
			this.numProfibusModePROM = new System.Windows.Forms.NumericUpDown();
			this.numProfibusAdressModePRAM = new System.Windows.Forms.NumericUpDown();
			this.chkProfibusadresseUebertragen = new System.Windows.Forms.CheckBox();
			this.labProfibusAdressModePRAM = new System.Windows.Forms.Label();
			this.labProfibusStationsadressePBID = new System.Windows.Forms.Label();
			this.numProfibusStationsadressePRID = new System.Windows.Forms.NumericUpDown();
			this.txtProfibusModePROM = new System.Windows.Forms.TextBox();
			this.labProfibusModePROM = new System.Windows.Forms.Label();
			this.txtProfibusBaudratePROB = new System.Windows.Forms.TextBox();
			this.labProfibusBaudratePROB = new System.Windows.Forms.Label();
			this.txtProfibusAdressModePRAM = new System.Windows.Forms.TextBox();
			this.tabEigenschaften = new System.Windows.Forms.TabPage();
			this.labEigenschaftenBeschreibung = new System.Windows.Forms.Label();
			this.grpGeraeteAngaben = new System.Windows.Forms.GroupBox();
			this.labGeraeteParameterErstelldatumWert = new System.Windows.Forms.Label();
			this.labGeraeteParameterErstelldatum = new System.Windows.Forms.Label();
			this.labGeraeteParameterDigitaleSignaturWert = new System.Windows.Forms.Label();
			this.labGeraeteparameterMomentaneHerkunftWert = new System.Windows.Forms.Label();
			this.labGeraeteparameterUrsprungsHerkunftWert = new System.Windows.Forms.Label();
			this.labGeraeteParameterDigitaleSignatur = new System.Windows.Forms.Label();
			this.labGeraeteparameterMomentaneHerkunft = new System.Windows.Forms.Label();
			this.labGeraeteparameterUrsprungsHerkunft = new System.Windows.Forms.Label();
			this.numGeraeteparameterUrsprungsHerkunft = new System.Windows.Forms.NumericUpDown();
			this.grpGeraeteeigenschaften = new System.Windows.Forms.GroupBox();
			this.labStationsnameSTAN = new System.Windows.Forms.Label();
			this.txtStationsnameSTAN = new System.Windows.Forms.TextBox();
			this.labGeraeteDigiCode = new System.Windows.Forms.Label();
			this.txtGeraeteDigiCode = new System.Windows.Forms.TextBox();
			this.labGeraeteSeriennummer = new System.Windows.Forms.Label();
			this.txtGeraeteSeriennummer = new System.Windows.Forms.TextBox();
			this.labGeraeteKalibrierdatum = new System.Windows.Forms.Label();
			this.txtGeraeteKalibrierdatum = new System.Windows.Forms.TextBox();
			this.labGeraeteSoftwareversion = new System.Windows.Forms.Label();
			this.txtGeraeteSoftwareversion = new System.Windows.Forms.TextBox();
			this.txtEigenschaftenBeschreibung = new System.Windows.Forms.TextBox();
			this.panSeldetecGif = new System.Windows.Forms.Panel();
			this.picSeldetecGif = new System.Windows.Forms.PictureBox();
			this.labKonfigurationssoftwareText = new System.Windows.Forms.Label();
			this.panButtons.SuspendLayout();
			this.panDetailButtons.SuspendLayout();
			this.panImgButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPanButtonWert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).BeginInit();
			this.panDialogs.SuspendLayout();
			this.panParameterize.SuspendLayout();
			this.tabParameterize.SuspendLayout();
			this.tabKanaleinstellungen.SuspendLayout();
			this.grpKanaleinstellungenKalibrieren.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTaraWertTARA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererSkalierwertEOSK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererKalibrierwertEUKA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererKalibrierwertEOKA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererSkalierwertEUSK)).BeginInit();
			this.grpKanaleinstellungenEinstellungen.SuspendLayout();
			this.tabMessverfahren.SuspendLayout();
			this.grpMessverfahren.SuspendLayout();
			this.grpMessverfahrenBeschreibung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnzahlMittelwerteMIWE)).BeginInit();
			this.tabSensortest.SuspendLayout();
			this.grpSensortestEinstellungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numVergleichswertSensortestSSNT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numToleranzwertSensortestTSNT)).BeginInit();
			this.tabBewertung.SuspendLayout();
			this.grpBewertungReset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBewertungMaximalwert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBewertungMinimalwert)).BeginInit();
			this.grpBewertungEinstellungen.SuspendLayout();
			this.grpBewertungBeschreibung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numObererBegrenzungsgrenzwertSOGW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererBegrenzungsgrenzwertSUGW)).BeginInit();
			this.tabEingaenge.SuspendLayout();
			this.fraFunktionEingangbFEIB.SuspendLayout();
			this.fraFunktionEingangaFEIA.SuspendLayout();
			this.tabProfibus.SuspendLayout();
			this.grpProfibusEinstellungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numProfibusModePROM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numProfibusAdressModePRAM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numProfibusStationsadressePRID)).BeginInit();
			this.tabEigenschaften.SuspendLayout();
			this.grpGeraeteAngaben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGeraeteparameterUrsprungsHerkunft)).BeginInit();
			this.grpGeraeteeigenschaften.SuspendLayout();
			this.panSeldetecGif.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFile,
																					this.mnuEdit,
																					this.mnuMeasure,
																					this.mnuSpecial,
																					this.mnuQuestion});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuNeueParameter,
																					this.mnuOeffnenParameter,
																					this.menuItem3,
																					this.mnuDownload,
																					this.mnuUpload,
																					this.menuItem6,
																					this.mnuParameterausdruck,
																					this.menuItem10,
																					this.mnuQuit});
			this.mnuFile.Text = "&Datei";
			// 
			// mnuNeueParameter
			// 
			this.mnuNeueParameter.Index = 0;
			this.mnuNeueParameter.Text = "&Neu...";
			this.mnuNeueParameter.Click += new System.EventHandler(this.mnuNeueParameter_Click);
			// 
			// mnuOeffnenParameter
			// 
			this.mnuOeffnenParameter.Index = 1;
			this.mnuOeffnenParameter.Text = "Ö&ffnen...";
			this.mnuOeffnenParameter.Click += new System.EventHandler(this.mnuOeffnenParameter_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// mnuDownload
			// 
			this.mnuDownload.Index = 3;
			this.mnuDownload.Text = "&Download (9221 -> Backupdatei) ";
			this.mnuDownload.Click += new System.EventHandler(this.mnuDownload_Click);
			// 
			// mnuUpload
			// 
			this.mnuUpload.Index = 4;
			this.mnuUpload.Text = "&Upload (Backupdatei -> 9221)";
			this.mnuUpload.Click += new System.EventHandler(this.mnuUpload_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "-";
			// 
			// mnuParameterausdruck
			// 
			this.mnuParameterausdruck.Index = 6;
			this.mnuParameterausdruck.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.mnuParameterDruckenVonDatei,
																								  this.mnuParameterDruckenVonGeraet});
			this.mnuParameterausdruck.Text = "Parameterausdruck";
			// 
			// mnuParameterDruckenVonDatei
			// 
			this.mnuParameterDruckenVonDatei.Index = 0;
			this.mnuParameterDruckenVonDatei.Text = "&Aus Parameterdatei...";
			this.mnuParameterDruckenVonDatei.Click += new System.EventHandler(this.mnuParameterDruckenVonDatei_Click);
			// 
			// mnuParameterDruckenVonGeraet
			// 
			this.mnuParameterDruckenVonGeraet.Index = 1;
			this.mnuParameterDruckenVonGeraet.Text = "&Online aus Gerät gelesen...";
			this.mnuParameterDruckenVonGeraet.Click += new System.EventHandler(this.mnuParameterDruckenVonGeraet_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 7;
			this.menuItem10.Text = "-";
			// 
			// mnuQuit
			// 
			this.mnuQuit.Index = 8;
			this.mnuQuit.Text = "&Beenden";
			this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
			// 
			// mnuEdit
			// 
			this.mnuEdit.Index = 1;
			this.mnuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuSettings,
																					this.menuItem4,
																					this.mnuGeraeteparameterVonGeraet});
			this.mnuEdit.Text = "&Bearbeiten";
			// 
			// mnuSettings
			// 
			this.mnuSettings.Index = 0;
			this.mnuSettings.Text = "&Voreinstellungen";
			this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// mnuGeraeteparameterVonGeraet
			// 
			this.mnuGeraeteparameterVonGeraet.Index = 2;
			this.mnuGeraeteparameterVonGeraet.Text = "&Geräteparameter von Gerät...";
			this.mnuGeraeteparameterVonGeraet.Click += new System.EventHandler(this.mnuGeraeteparameterVonGeraet_Click);
			// 
			// mnuMeasure
			// 
			this.mnuMeasure.Index = 2;
			this.mnuMeasure.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuTestmessung});
			this.mnuMeasure.Text = "&Messen";
			// 
			// mnuTestmessung
			// 
			this.mnuTestmessung.Index = 0;
			this.mnuTestmessung.Text = "&Testmessung";
			this.mnuTestmessung.Click += new System.EventHandler(this.mnuTestmessung_Click);
			// 
			// mnuSpecial
			// 
			this.mnuSpecial.Index = 3;
			this.mnuSpecial.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuCommandInterpreter});
			this.mnuSpecial.Text = "&Spezial";
			// 
			// mnuCommandInterpreter
			// 
			this.mnuCommandInterpreter.Index = 0;
			this.mnuCommandInterpreter.Text = "&Kommandozeile";
			this.mnuCommandInterpreter.Click += new System.EventHandler(this.mnuCommandInterpreter_Click);
			// 
			// mnuQuestion
			// 
			this.mnuQuestion.Index = 4;
			this.mnuQuestion.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuProgramInfo,
																						this.mnuHilfe,
																						this.menuItem13,
																						this.mnuLiesMichAnzeigen,
																						this.menuItem1,
																						this.mnuNeueVersionPruefen});
			this.mnuQuestion.Text = "?";
			// 
			// mnuProgramInfo
			// 
			this.mnuProgramInfo.Index = 0;
			this.mnuProgramInfo.Text = "&Programm Info";
			this.mnuProgramInfo.Click += new System.EventHandler(this.mnuProgramInfo_Click);
			// 
			// mnuHilfe
			// 
			this.mnuHilfe.Index = 1;
			this.mnuHilfe.Text = "&Hilfe";
			this.mnuHilfe.Click += new System.EventHandler(this.mnuHilfe_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 2;
			this.menuItem13.Text = "-";
			// 
			// mnuLiesMichAnzeigen
			// 
			this.mnuLiesMichAnzeigen.Index = 3;
			this.mnuLiesMichAnzeigen.Text = "&LiesMich anzeigen";
			this.mnuLiesMichAnzeigen.Click += new System.EventHandler(this.mnuLiesMichAnzeigen_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 4;
			this.menuItem1.Text = "-";
			// 
			// mnuNeueVersionPruefen
			// 
			this.mnuNeueVersionPruefen.Index = 5;
			this.mnuNeueVersionPruefen.Text = "Auf neuere Version im Internet überprüfen...";
			this.mnuNeueVersionPruefen.Click += new System.EventHandler(this.mnuNeueVersionPruefen_Click);
			// 
			// panButtons
			// 
			this.panButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panButtons.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panButtons.Controls.Add(this.panDetailButtons);
			this.panButtons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.panButtons.Location = new System.Drawing.Point(4, 8);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(140, 457);
			this.panButtons.TabIndex = 5;
			// 
			// panDetailButtons
			// 
			this.panDetailButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panDetailButtons.BackColor = System.Drawing.SystemColors.Control;
			this.panDetailButtons.Controls.Add(this.panImgButtons);
			this.panDetailButtons.Controls.Add(this.cmdSonstiges);
			this.panDetailButtons.Controls.Add(this.cmdMessen);
			this.panDetailButtons.Controls.Add(this.cmdBerichte);
			this.panDetailButtons.Controls.Add(this.cmdSichern);
			this.panDetailButtons.Controls.Add(this.cmdParameter);
			this.panDetailButtons.Controls.Add(this.cmdEinstellungen);
			this.panDetailButtons.Controls.Add(this.numPanButtonWert);
			this.panDetailButtons.Location = new System.Drawing.Point(-2, 0);
			this.panDetailButtons.Name = "panDetailButtons";
			this.panDetailButtons.Size = new System.Drawing.Size(138, 453);
			this.panDetailButtons.TabIndex = 3;
			// 
			// panImgButtons
			// 
			this.panImgButtons.BackColor = System.Drawing.SystemColors.Control;
			this.panImgButtons.Controls.Add(this.lnkImgButton3);
			this.panImgButtons.Controls.Add(this.lnkImgButton2);
			this.panImgButtons.Controls.Add(this.cmdImgButton3);
			this.panImgButtons.Controls.Add(this.cmdImgButton2);
			this.panImgButtons.Controls.Add(this.cmdImgButton1);
			this.panImgButtons.Controls.Add(this.lnkImgButton1);
			this.panImgButtons.Controls.Add(this.panButton1);
			this.panImgButtons.Controls.Add(this.panButton2);
			this.panImgButtons.Controls.Add(this.panButton3);
			this.panImgButtons.Location = new System.Drawing.Point(0, 184);
			this.panImgButtons.Name = "panImgButtons";
			this.panImgButtons.Size = new System.Drawing.Size(138, 216);
			this.panImgButtons.TabIndex = 24;
			// 
			// lnkImgButton3
			// 
			this.lnkImgButton3.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton3.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton3.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton3.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.Location = new System.Drawing.Point(0, 168);
			this.lnkImgButton3.Name = "lnkImgButton3";
			this.lnkImgButton3.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton3.TabIndex = 12;
			this.lnkImgButton3.TabStop = true;
			this.lnkImgButton3.Text = "Geräteparameter von Gerät";
			this.lnkImgButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton3.Click += new System.EventHandler(this.lnkImgButton3_Click);
			// 
			// lnkImgButton2
			// 
			this.lnkImgButton2.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton2.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton2.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton2.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.Location = new System.Drawing.Point(0, 104);
			this.lnkImgButton2.Name = "lnkImgButton2";
			this.lnkImgButton2.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton2.TabIndex = 10;
			this.lnkImgButton2.TabStop = true;
			this.lnkImgButton2.Text = "Geräteparameter von Datei";
			this.lnkImgButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton2.Click += new System.EventHandler(this.lnkImgButton2_Click);
			// 
			// cmdImgButton3
			// 
			this.cmdImgButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton3.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton3.ImageList = this.ilstImgButtons;
			this.cmdImgButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton3.Location = new System.Drawing.Point(56, 136);
			this.cmdImgButton3.Name = "cmdImgButton3";
			this.cmdImgButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton3.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton3.TabIndex = 11;
			this.cmdImgButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton3.Click += new System.EventHandler(this.cmdImgButton3_Click);
			// 
			// ilstImgButtons
			// 
			this.ilstImgButtons.ImageSize = new System.Drawing.Size(16, 16);
			this.ilstImgButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImgButtons.ImageStream")));
			this.ilstImgButtons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdImgButton2
			// 
			this.cmdImgButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton2.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton2.ImageList = this.ilstImgButtons;
			this.cmdImgButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton2.Location = new System.Drawing.Point(56, 72);
			this.cmdImgButton2.Name = "cmdImgButton2";
			this.cmdImgButton2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton2.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton2.TabIndex = 9;
			this.cmdImgButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton2.Click += new System.EventHandler(this.cmdImgButton2_Click);
			// 
			// cmdImgButton1
			// 
			this.cmdImgButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton1.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton1.ImageList = this.ilstImgButtons;
			this.cmdImgButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton1.Location = new System.Drawing.Point(56, 8);
			this.cmdImgButton1.Name = "cmdImgButton1";
			this.cmdImgButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton1.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton1.TabIndex = 7;
			this.cmdImgButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton1.Click += new System.EventHandler(this.cmdImgButton1_Click);
			// 
			// lnkImgButton1
			// 
			this.lnkImgButton1.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton1.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton1.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton1.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.Location = new System.Drawing.Point(0, 40);
			this.lnkImgButton1.Name = "lnkImgButton1";
			this.lnkImgButton1.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton1.TabIndex = 8;
			this.lnkImgButton1.TabStop = true;
			this.lnkImgButton1.Text = "Neue Geräteparameter";
			this.lnkImgButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton1.Click += new System.EventHandler(this.lnkImgButton1_Click);
			// 
			// panButton1
			// 
			this.panButton1.BackColor = System.Drawing.SystemColors.Control;
			this.panButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton1.Location = new System.Drawing.Point(0, 0);
			this.panButton1.Name = "panButton1";
			this.panButton1.Size = new System.Drawing.Size(138, 56);
			this.panButton1.TabIndex = 29;
			this.panButton1.Click += new System.EventHandler(this.panButton1_Click);
			// 
			// panButton2
			// 
			this.panButton2.BackColor = System.Drawing.SystemColors.Control;
			this.panButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton2.Location = new System.Drawing.Point(0, 64);
			this.panButton2.Name = "panButton2";
			this.panButton2.Size = new System.Drawing.Size(138, 64);
			this.panButton2.TabIndex = 30;
			this.panButton2.Click += new System.EventHandler(this.panButton2_Click);
			// 
			// panButton3
			// 
			this.panButton3.BackColor = System.Drawing.SystemColors.Control;
			this.panButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton3.Location = new System.Drawing.Point(0, 144);
			this.panButton3.Name = "panButton3";
			this.panButton3.Size = new System.Drawing.Size(138, 64);
			this.panButton3.TabIndex = 31;
			this.panButton3.Click += new System.EventHandler(this.panButton3_Click);
			// 
			// cmdSonstiges
			// 
			this.cmdSonstiges.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdSonstiges.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdSonstiges.Location = new System.Drawing.Point(0, 152);
			this.cmdSonstiges.Name = "cmdSonstiges";
			this.cmdSonstiges.Size = new System.Drawing.Size(138, 24);
			this.cmdSonstiges.TabIndex = 6;
			this.cmdSonstiges.Text = "Sonstiges";
			this.cmdSonstiges.Click += new System.EventHandler(this.cmdSonstiges_Click);
			// 
			// cmdMessen
			// 
			this.cmdMessen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdMessen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdMessen.Location = new System.Drawing.Point(0, 128);
			this.cmdMessen.Name = "cmdMessen";
			this.cmdMessen.Size = new System.Drawing.Size(138, 24);
			this.cmdMessen.TabIndex = 5;
			this.cmdMessen.Text = "Messen";
			this.cmdMessen.Click += new System.EventHandler(this.cmdMessen_Click);
			// 
			// cmdBerichte
			// 
			this.cmdBerichte.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdBerichte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdBerichte.Location = new System.Drawing.Point(0, 104);
			this.cmdBerichte.Name = "cmdBerichte";
			this.cmdBerichte.Size = new System.Drawing.Size(138, 24);
			this.cmdBerichte.TabIndex = 4;
			this.cmdBerichte.Text = "Berichte Drucken";
			this.cmdBerichte.Click += new System.EventHandler(this.cmdBerichte_Click);
			// 
			// cmdSichern
			// 
			this.cmdSichern.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdSichern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdSichern.Location = new System.Drawing.Point(0, 80);
			this.cmdSichern.Name = "cmdSichern";
			this.cmdSichern.Size = new System.Drawing.Size(138, 24);
			this.cmdSichern.TabIndex = 3;
			this.cmdSichern.Text = "Backup";
			this.cmdSichern.Click += new System.EventHandler(this.cmdSichern_Click);
			// 
			// cmdParameter
			// 
			this.cmdParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cmdParameter.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdParameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdParameter.Location = new System.Drawing.Point(0, 24);
			this.cmdParameter.Name = "cmdParameter";
			this.cmdParameter.Size = new System.Drawing.Size(138, 24);
			this.cmdParameter.TabIndex = 2;
			this.cmdParameter.Text = "Geräte-Konfiguration";
			this.cmdParameter.Click += new System.EventHandler(this.cmdParameter_Click);
			// 
			// cmdEinstellungen
			// 
			this.cmdEinstellungen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdEinstellungen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdEinstellungen.Location = new System.Drawing.Point(0, 0);
			this.cmdEinstellungen.Name = "cmdEinstellungen";
			this.cmdEinstellungen.Size = new System.Drawing.Size(138, 24);
			this.cmdEinstellungen.TabIndex = 1;
			this.cmdEinstellungen.Text = "Einstellungen";
			this.cmdEinstellungen.Click += new System.EventHandler(this.cmdEinstellungen_Click);
			// 
			// numPanButtonWert
			// 
			this.numPanButtonWert.Location = new System.Drawing.Point(48, 408);
			this.numPanButtonWert.Maximum = new System.Decimal(new int[] {        6,
																				 0,
																				 0,
																				 0});
			this.numPanButtonWert.Name = "numPanButtonWert";
			this.numPanButtonWert.Size = new System.Drawing.Size(56, 20);
			this.numPanButtonWert.TabIndex = 9;
			this.numPanButtonWert.Visible = false;
			// 
			// stbMainStatusBar
			// 
			this.stbMainStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stbMainStatusBar.Location = new System.Drawing.Point(0, 469);
			this.stbMainStatusBar.Name = "stbMainStatusBar";
			this.stbMainStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																								this.stbStatus1,
																								this.stbStatus2,
																								this.stbStatus3});
			this.stbMainStatusBar.ShowPanels = true;
			this.stbMainStatusBar.Size = new System.Drawing.Size(760, 24);
			this.stbMainStatusBar.TabIndex = 6;
			this.stbMainStatusBar.Text = "Status.";
			// 
			// stbStatus1
			// 
			this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus1.Text = "Status: Offline.";
			this.stbStatus1.Width = 88;
			// 
			// stbStatus2
			// 
			this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatus2.Text = "Keine Aktion gewählt.";
			this.stbStatus2.Width = 553;
			// 
			// stbStatus3
			// 
			this.stbStatus3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus3.Text = "Angemeldet als X";
			this.stbStatus3.Width = 103;
			// 
			// panDialogs
			// 
			this.panDialogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panDialogs.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panDialogs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panDialogs.Controls.Add(this.panParameterize);
			this.panDialogs.Controls.Add(this.panSeldetecGif);
			this.panDialogs.Controls.Add(this.labKonfigurationssoftwareText);
			this.panDialogs.Location = new System.Drawing.Point(152, 8);
			this.panDialogs.Name = "panDialogs";
			this.panDialogs.Size = new System.Drawing.Size(601, 457);
			this.panDialogs.TabIndex = 8;
			// 
			// panParameterize
			// 
			this.panParameterize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panParameterize.BackColor = System.Drawing.SystemColors.Control;
			this.panParameterize.Controls.Add(this.labProgrammnamePNAM);
			this.panParameterize.Controls.Add(this.txtProgrammnamePNAM);
			this.panParameterize.Controls.Add(this.cmdPanParameterizeHelp);
			this.panParameterize.Controls.Add(this.cmdPanParameterizeTransmit);
			this.panParameterize.Controls.Add(this.cmdPanParameterizeCancel);
			this.panParameterize.Controls.Add(this.cmdPanParameterizeSave);
			this.panParameterize.Controls.Add(this.tabParameterize);
			this.panParameterize.Location = new System.Drawing.Point(0, 0);
			this.panParameterize.Name = "panParameterize";
			this.panParameterize.Size = new System.Drawing.Size(601, 457);
			this.panParameterize.TabIndex = 9;
			this.panParameterize.Visible = false;
			this.panParameterize.VisibleChanged += new System.EventHandler(this.panParameterize_VisibleChanged);
			// 
			// labProgrammnamePNAM
			// 
			this.labProgrammnamePNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labProgrammnamePNAM.AutoSize = true;
			this.labProgrammnamePNAM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProgrammnamePNAM.Location = new System.Drawing.Point(8, 425);
			this.labProgrammnamePNAM.Name = "labProgrammnamePNAM";
			this.labProgrammnamePNAM.Size = new System.Drawing.Size(89, 16);
			this.labProgrammnamePNAM.TabIndex = 8;
			this.labProgrammnamePNAM.Text = "Programmname:";
			// 
			// txtProgrammnamePNAM
			// 
			this.txtProgrammnamePNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtProgrammnamePNAM.Location = new System.Drawing.Point(104, 425);
			this.txtProgrammnamePNAM.MaxLength = 20;
			this.txtProgrammnamePNAM.Name = "txtProgrammnamePNAM";
			this.txtProgrammnamePNAM.Size = new System.Drawing.Size(152, 20);
			this.txtProgrammnamePNAM.TabIndex = 1;
			this.txtProgrammnamePNAM.Text = "";
			this.txtProgrammnamePNAM.TextChanged += new System.EventHandler(this.txtProgrammnamePNAM_TextChanged);
			// 
			// cmdPanParameterizeHelp
			// 
			this.cmdPanParameterizeHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
			this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(553, 425);
			this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
			this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdPanParameterizeHelp.TabIndex = 5;
			this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			// 
			// cmdPanParameterizeTransmit
			// 
			this.cmdPanParameterizeTransmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPanParameterizeTransmit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeTransmit.Location = new System.Drawing.Point(345, 425);
			this.cmdPanParameterizeTransmit.Name = "cmdPanParameterizeTransmit";
			this.cmdPanParameterizeTransmit.Size = new System.Drawing.Size(120, 24);
			this.cmdPanParameterizeTransmit.TabIndex = 3;
			this.cmdPanParameterizeTransmit.Text = "Übertragen in Gerät";
			this.cmdPanParameterizeTransmit.Click += new System.EventHandler(this.cmdPanParameterizeTransmit_Click);
			// 
			// cmdPanParameterizeCancel
			// 
			this.cmdPanParameterizeCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPanParameterizeCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeCancel.Location = new System.Drawing.Point(473, 425);
			this.cmdPanParameterizeCancel.Name = "cmdPanParameterizeCancel";
			this.cmdPanParameterizeCancel.Size = new System.Drawing.Size(72, 24);
			this.cmdPanParameterizeCancel.TabIndex = 4;
			this.cmdPanParameterizeCancel.Text = "Abbrechen";
			this.cmdPanParameterizeCancel.Click += new System.EventHandler(this.cmdPanParameterizeCancel_Click);
			// 
			// cmdPanParameterizeSave
			// 
			this.cmdPanParameterizeSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPanParameterizeSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeSave.Location = new System.Drawing.Point(265, 425);
			this.cmdPanParameterizeSave.Name = "cmdPanParameterizeSave";
			this.cmdPanParameterizeSave.Size = new System.Drawing.Size(72, 24);
			this.cmdPanParameterizeSave.TabIndex = 2;
			this.cmdPanParameterizeSave.Text = "Speichern";
			this.cmdPanParameterizeSave.Click += new System.EventHandler(this.cmdPanParameterizeSave_Click);
			// 
			// tabParameterize
			// 
			this.tabParameterize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabParameterize.Controls.Add(this.tabKanaleinstellungen);
			this.tabParameterize.Controls.Add(this.tabMessverfahren);
			this.tabParameterize.Controls.Add(this.tabSensortest);
			this.tabParameterize.Controls.Add(this.tabBewertung);
			this.tabParameterize.Controls.Add(this.tabEingaenge);
			this.tabParameterize.Controls.Add(this.tabProfibus);
			this.tabParameterize.Controls.Add(this.tabEigenschaften);
			this.tabParameterize.ItemSize = new System.Drawing.Size(101, 18);
			this.tabParameterize.Location = new System.Drawing.Point(8, 8);
			this.tabParameterize.Name = "tabParameterize";
			this.tabParameterize.SelectedIndex = 0;
			this.tabParameterize.Size = new System.Drawing.Size(585, 409);
			this.tabParameterize.TabIndex = 0;
			// 
			// tabKanaleinstellungen
			// 
			this.tabKanaleinstellungen.Controls.Add(this.grpKanaleinstellungenKalibrieren);
			this.tabKanaleinstellungen.Controls.Add(this.grpKanaleinstellungenEinstellungen);
			this.tabKanaleinstellungen.Location = new System.Drawing.Point(4, 22);
			this.tabKanaleinstellungen.Name = "tabKanaleinstellungen";
			this.tabKanaleinstellungen.Size = new System.Drawing.Size(577, 383);
			this.tabKanaleinstellungen.TabIndex = 0;
			this.tabKanaleinstellungen.Text = "Kanaleinstellungen";
			// 
			// grpKanaleinstellungenKalibrieren
			// 
			this.grpKanaleinstellungenKalibrieren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.cboKalibrierwertEinheit);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.cmdTeachInTaraWert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labEinheitTaraWert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.numTaraWertTARA);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labTaraWertTARA);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labEinheitUntererKalibrierwert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labEinheitObererSkalenwert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labEinheitUntererSkalenwert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labObererKalibrierwertEOKA);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.cmdTeachInObererKalibrierwert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.numObererSkalierwertEOSK);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.numUntererKalibrierwertEUKA);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.numObererKalibrierwertEOKA);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labUntererSkalierwertEUSK);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.cmdTeachInUntererKalibrierwert);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labObererSkalierwertEOSK);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.numUntererSkalierwertEUSK);
			this.grpKanaleinstellungenKalibrieren.Controls.Add(this.labUntererKalibrierwertEUKA);
			this.grpKanaleinstellungenKalibrieren.Location = new System.Drawing.Point(16, 184);
			this.grpKanaleinstellungenKalibrieren.Name = "grpKanaleinstellungenKalibrieren";
			this.grpKanaleinstellungenKalibrieren.Size = new System.Drawing.Size(544, 192);
			this.grpKanaleinstellungenKalibrieren.TabIndex = 27;
			this.grpKanaleinstellungenKalibrieren.TabStop = false;
			this.grpKanaleinstellungenKalibrieren.Text = "Kalibrieren";
			// 
			// cboKalibrierwertEinheit
			// 
			this.cboKalibrierwertEinheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboKalibrierwertEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKalibrierwertEinheit.ItemHeight = 13;
			this.cboKalibrierwertEinheit.Items.AddRange(new object[] {
																		 "mV",
																		 "V"});
			this.cboKalibrierwertEinheit.Location = new System.Drawing.Point(473, 84);
			this.cboKalibrierwertEinheit.Name = "cboKalibrierwertEinheit";
			this.cboKalibrierwertEinheit.Size = new System.Drawing.Size(55, 21);
			this.cboKalibrierwertEinheit.TabIndex = 29;
			this.cboKalibrierwertEinheit.SelectedIndexChanged += new System.EventHandler(this.cboKalibrierwertEinheit_SelectedIndexChanged);
			// 
			// cmdTeachInTaraWert
			// 
			this.cmdTeachInTaraWert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdTeachInTaraWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdTeachInTaraWert.Location = new System.Drawing.Point(288, 152);
			this.cmdTeachInTaraWert.Name = "cmdTeachInTaraWert";
			this.cmdTeachInTaraWert.Size = new System.Drawing.Size(184, 24);
			this.cmdTeachInTaraWert.TabIndex = 33;
			this.cmdTeachInTaraWert.Text = "Teach-In Tarawert";
			this.cmdTeachInTaraWert.Click += new System.EventHandler(this.cmdTeachInTaraWert_Click);
			// 
			// labEinheitTaraWert
			// 
			this.labEinheitTaraWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitTaraWert.Location = new System.Drawing.Point(216, 156);
			this.labEinheitTaraWert.Name = "labEinheitTaraWert";
			this.labEinheitTaraWert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitTaraWert.TabIndex = 33;
			this.labEinheitTaraWert.Text = "Einheit";
			// 
			// numTaraWertTARA
			// 
			this.numTaraWertTARA.DecimalPlaces = 6;
			this.numTaraWertTARA.Location = new System.Drawing.Point(32, 156);
			this.numTaraWertTARA.Maximum = new System.Decimal(new int[] {
																			9999999,
																			0,
																			0,
																			0});
			this.numTaraWertTARA.Minimum = new System.Decimal(new int[] {
																			9999999,
																			0,
																			0,
																			-2147483648});
			this.numTaraWertTARA.Name = "numTaraWertTARA";
			this.numTaraWertTARA.Size = new System.Drawing.Size(184, 20);
			this.numTaraWertTARA.TabIndex = 32;
			this.numTaraWertTARA.Value = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.numTaraWertTARA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTaraWertTARA_KeyUp);
			this.numTaraWertTARA.ValueChanged += new System.EventHandler(this.numTaraWertTARA_ValueChanged);
			// 
			// labTaraWertTARA
			// 
			this.labTaraWertTARA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labTaraWertTARA.Location = new System.Drawing.Point(32, 140);
			this.labTaraWertTARA.Name = "labTaraWertTARA";
			this.labTaraWertTARA.Size = new System.Drawing.Size(136, 16);
			this.labTaraWertTARA.TabIndex = 31;
			this.labTaraWertTARA.Text = "Tarawert";
			// 
			// labEinheitUntererKalibrierwert
			// 
			this.labEinheitUntererKalibrierwert.AutoSize = true;
			this.labEinheitUntererKalibrierwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitUntererKalibrierwert.Location = new System.Drawing.Point(217, 86);
			this.labEinheitUntererKalibrierwert.Name = "labEinheitUntererKalibrierwert";
			this.labEinheitUntererKalibrierwert.Size = new System.Drawing.Size(12, 16);
			this.labEinheitUntererKalibrierwert.TabIndex = 29;
			this.labEinheitUntererKalibrierwert.Text = "V";
			// 
			// labEinheitObererSkalenwert
			// 
			this.labEinheitObererSkalenwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labEinheitObererSkalenwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitObererSkalenwert.Location = new System.Drawing.Point(473, 42);
			this.labEinheitObererSkalenwert.Name = "labEinheitObererSkalenwert";
			this.labEinheitObererSkalenwert.Size = new System.Drawing.Size(65, 30);
			this.labEinheitObererSkalenwert.TabIndex = 28;
			this.labEinheitObererSkalenwert.Text = "Einheit";
			// 
			// labEinheitUntererSkalenwert
			// 
			this.labEinheitUntererSkalenwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitUntererSkalenwert.Location = new System.Drawing.Point(217, 42);
			this.labEinheitUntererSkalenwert.Name = "labEinheitUntererSkalenwert";
			this.labEinheitUntererSkalenwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitUntererSkalenwert.TabIndex = 27;
			this.labEinheitUntererSkalenwert.Text = "Einheit";
			// 
			// labObererKalibrierwertEOKA
			// 
			this.labObererKalibrierwertEOKA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labObererKalibrierwertEOKA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labObererKalibrierwertEOKA.Location = new System.Drawing.Point(288, 64);
			this.labObererKalibrierwertEOKA.Name = "labObererKalibrierwertEOKA";
			this.labObererKalibrierwertEOKA.Size = new System.Drawing.Size(136, 16);
			this.labObererKalibrierwertEOKA.TabIndex = 14;
			this.labObererKalibrierwertEOKA.Text = "Oberer Kalibrierwert";
			// 
			// cmdTeachInObererKalibrierwert
			// 
			this.cmdTeachInObererKalibrierwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdTeachInObererKalibrierwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdTeachInObererKalibrierwert.Location = new System.Drawing.Point(288, 112);
			this.cmdTeachInObererKalibrierwert.Name = "cmdTeachInObererKalibrierwert";
			this.cmdTeachInObererKalibrierwert.Size = new System.Drawing.Size(184, 24);
			this.cmdTeachInObererKalibrierwert.TabIndex = 31;
			this.cmdTeachInObererKalibrierwert.Text = "Teach-In oberer Kalibrierwert";
			this.cmdTeachInObererKalibrierwert.Click += new System.EventHandler(this.cmdTeachInObererKalibrierwert_Click);
			// 
			// numObererSkalierwertEOSK
			// 
			this.numObererSkalierwertEOSK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numObererSkalierwertEOSK.DecimalPlaces = 6;
			this.numObererSkalierwertEOSK.Location = new System.Drawing.Point(288, 40);
			this.numObererSkalierwertEOSK.Maximum = new System.Decimal(new int[] {
																					 9999999,
																					 0,
																					 0,
																					 0});
			this.numObererSkalierwertEOSK.Minimum = new System.Decimal(new int[] {
																					 9999999,
																					 0,
																					 0,
																					 -2147483648});
			this.numObererSkalierwertEOSK.Name = "numObererSkalierwertEOSK";
			this.numObererSkalierwertEOSK.Size = new System.Drawing.Size(184, 20);
			this.numObererSkalierwertEOSK.TabIndex = 26;
			this.numObererSkalierwertEOSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numObererSkalierwertEOSK_KeyUp);
			this.numObererSkalierwertEOSK.ValueChanged += new System.EventHandler(this.numObererSkalierwertEOSK_ValueChanged);
			// 
			// numUntererKalibrierwertEUKA
			// 
			this.numUntererKalibrierwertEUKA.DecimalPlaces = 8;
			this.numUntererKalibrierwertEUKA.Location = new System.Drawing.Point(32, 84);
			this.numUntererKalibrierwertEUKA.Maximum = new System.Decimal(new int[] {
																						9999999,
																						0,
																						0,
																						0});
			this.numUntererKalibrierwertEUKA.Minimum = new System.Decimal(new int[] {
																						9999999,
																						0,
																						0,
																						-2147483648});
			this.numUntererKalibrierwertEUKA.Name = "numUntererKalibrierwertEUKA";
			this.numUntererKalibrierwertEUKA.Size = new System.Drawing.Size(184, 20);
			this.numUntererKalibrierwertEUKA.TabIndex = 27;
			this.numUntererKalibrierwertEUKA.Value = new System.Decimal(new int[] {
																					  1,
																					  0,
																					  0,
																					  -2147483648});
			this.numUntererKalibrierwertEUKA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUntererKalibrierwertEUKA_KeyUp);
			this.numUntererKalibrierwertEUKA.ValueChanged += new System.EventHandler(this.numUntererKalibrierwertEUKA_ValueChanged);
			this.numUntererKalibrierwertEUKA.LostFocus += new System.EventHandler(this.numUntererKalibrierwertEUKA_LostFocus);
			// 
			// numObererKalibrierwertEOKA
			// 
			this.numObererKalibrierwertEOKA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numObererKalibrierwertEOKA.DecimalPlaces = 8;
			this.numObererKalibrierwertEOKA.Location = new System.Drawing.Point(288, 84);
			this.numObererKalibrierwertEOKA.Maximum = new System.Decimal(new int[] {
																					   9999999,
																					   0,
																					   0,
																					   0});
			this.numObererKalibrierwertEOKA.Minimum = new System.Decimal(new int[] {
																					   9999999,
																					   0,
																					   0,
																					   -2147483648});
			this.numObererKalibrierwertEOKA.Name = "numObererKalibrierwertEOKA";
			this.numObererKalibrierwertEOKA.Size = new System.Drawing.Size(184, 20);
			this.numObererKalibrierwertEOKA.TabIndex = 28;
			this.numObererKalibrierwertEOKA.Value = new System.Decimal(new int[] {
																					 1,
																					 0,
																					 0,
																					 0});
			this.numObererKalibrierwertEOKA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numObererKalibrierwertEOKA_KeyUp);
			this.numObererKalibrierwertEOKA.ValueChanged += new System.EventHandler(this.numObererKalibrierwertEOKA_ValueChanged);
			this.numObererKalibrierwertEOKA.LostFocus += new System.EventHandler(this.numObererKalibrierwertEOKA_LostFocus);
			// 
			// labUntererSkalierwertEUSK
			// 
			this.labUntererSkalierwertEUSK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labUntererSkalierwertEUSK.Location = new System.Drawing.Point(32, 24);
			this.labUntererSkalierwertEUSK.Name = "labUntererSkalierwertEUSK";
			this.labUntererSkalierwertEUSK.Size = new System.Drawing.Size(136, 16);
			this.labUntererSkalierwertEUSK.TabIndex = 12;
			this.labUntererSkalierwertEUSK.Text = "Unterer Skalierwert";
			// 
			// cmdTeachInUntererKalibrierwert
			// 
			this.cmdTeachInUntererKalibrierwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdTeachInUntererKalibrierwert.Location = new System.Drawing.Point(32, 110);
			this.cmdTeachInUntererKalibrierwert.Name = "cmdTeachInUntererKalibrierwert";
			this.cmdTeachInUntererKalibrierwert.Size = new System.Drawing.Size(184, 24);
			this.cmdTeachInUntererKalibrierwert.TabIndex = 30;
			this.cmdTeachInUntererKalibrierwert.Text = "Teach-In unterer Kalibrierwert";
			this.cmdTeachInUntererKalibrierwert.Click += new System.EventHandler(this.cmdTeachInUntererKalibrierwert_Click);
			// 
			// labObererSkalierwertEOSK
			// 
			this.labObererSkalierwertEOSK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labObererSkalierwertEOSK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labObererSkalierwertEOSK.Location = new System.Drawing.Point(288, 24);
			this.labObererSkalierwertEOSK.Name = "labObererSkalierwertEOSK";
			this.labObererSkalierwertEOSK.Size = new System.Drawing.Size(136, 16);
			this.labObererSkalierwertEOSK.TabIndex = 10;
			this.labObererSkalierwertEOSK.Text = "Oberer Skalierwert";
			// 
			// numUntererSkalierwertEUSK
			// 
			this.numUntererSkalierwertEUSK.DecimalPlaces = 6;
			this.numUntererSkalierwertEUSK.Location = new System.Drawing.Point(32, 40);
			this.numUntererSkalierwertEUSK.Maximum = new System.Decimal(new int[] {
																					  9999999,
																					  0,
																					  0,
																					  0});
			this.numUntererSkalierwertEUSK.Minimum = new System.Decimal(new int[] {
																					  9999999,
																					  0,
																					  0,
																					  -2147483648});
			this.numUntererSkalierwertEUSK.Name = "numUntererSkalierwertEUSK";
			this.numUntererSkalierwertEUSK.Size = new System.Drawing.Size(184, 20);
			this.numUntererSkalierwertEUSK.TabIndex = 25;
			this.numUntererSkalierwertEUSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUntererSkalierwertEUSK_KeyUp);
			this.numUntererSkalierwertEUSK.ValueChanged += new System.EventHandler(this.numUntererSkalierwertEUSK_ValueChanged);
			// 
			// labUntererKalibrierwertEUKA
			// 
			this.labUntererKalibrierwertEUKA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labUntererKalibrierwertEUKA.Location = new System.Drawing.Point(32, 68);
			this.labUntererKalibrierwertEUKA.Name = "labUntererKalibrierwertEUKA";
			this.labUntererKalibrierwertEUKA.Size = new System.Drawing.Size(136, 16);
			this.labUntererKalibrierwertEUKA.TabIndex = 16;
			this.labUntererKalibrierwertEUKA.Text = "Unterer Kalibrierwert";
			// 
			// grpKanaleinstellungenEinstellungen
			// 
			this.grpKanaleinstellungenEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.cboEinheitEINH);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.labEinheitEINH);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.labFilterFILT);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.cboFilterFILT);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.labShuntwiderstandSHUN);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.cboShuntwiderstandSHUN);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.labSpeisespannungSPEI);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.cboSpeisespannungSPEI);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.labEingangsbereichMVST);
			this.grpKanaleinstellungenEinstellungen.Controls.Add(this.cboEingangsbereichMVST);
			this.grpKanaleinstellungenEinstellungen.Location = new System.Drawing.Point(16, 16);
			this.grpKanaleinstellungenEinstellungen.Name = "grpKanaleinstellungenEinstellungen";
			this.grpKanaleinstellungenEinstellungen.Size = new System.Drawing.Size(544, 159);
			this.grpKanaleinstellungenEinstellungen.TabIndex = 24;
			this.grpKanaleinstellungenEinstellungen.TabStop = false;
			this.grpKanaleinstellungenEinstellungen.Text = "Einstellungen";
			// 
			// cboEinheitEINH
			// 
			this.cboEinheitEINH.ItemHeight = 13;
			this.cboEinheitEINH.Items.AddRange(new object[] {
																"mm",
																"m",
																"N",
																"kN",
																"kg",
																"g",
																"mg",
																"bar",
																"psi",
																"V",
																"mV",
																"%",
																"Nm"});
			this.cboEinheitEINH.Location = new System.Drawing.Point(32, 128);
			this.cboEinheitEINH.MaxLength = 11;
			this.cboEinheitEINH.Name = "cboEinheitEINH";
			this.cboEinheitEINH.Size = new System.Drawing.Size(184, 21);
			this.cboEinheitEINH.TabIndex = 24;
			this.cboEinheitEINH.TextChanged += new System.EventHandler(this.cboEinheitEINH_TextChanged);
			this.cboEinheitEINH.SelectedIndexChanged += new System.EventHandler(this.cboEinheitEINH_SelectedIndexChanged);
			// 
			// labEinheitEINH
			// 
			this.labEinheitEINH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitEINH.Location = new System.Drawing.Point(32, 112);
			this.labEinheitEINH.Name = "labEinheitEINH";
			this.labEinheitEINH.Size = new System.Drawing.Size(136, 16);
			this.labEinheitEINH.TabIndex = 28;
			this.labEinheitEINH.Text = "Einheit";
			// 
			// labFilterFILT
			// 
			this.labFilterFILT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labFilterFILT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labFilterFILT.Location = new System.Drawing.Point(288, 112);
			this.labFilterFILT.Name = "labFilterFILT";
			this.labFilterFILT.Size = new System.Drawing.Size(136, 16);
			this.labFilterFILT.TabIndex = 27;
			this.labFilterFILT.Text = "Filter";
			// 
			// cboFilterFILT
			// 
			this.cboFilterFILT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboFilterFILT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterFILT.ItemHeight = 13;
			this.cboFilterFILT.Items.AddRange(new object[] {
															   "Aus",
															   "400 Hz",
															   "200 Hz",
															   "100 Hz",
															   "50 Hz",
															   "25 Hz",
															   "10 Hz",
															   "5 Hz"});
			this.cboFilterFILT.Location = new System.Drawing.Point(288, 128);
			this.cboFilterFILT.Name = "cboFilterFILT";
			this.cboFilterFILT.Size = new System.Drawing.Size(184, 21);
			this.cboFilterFILT.TabIndex = 23;
			this.cboFilterFILT.SelectedIndexChanged += new System.EventHandler(this.cboFilterFILT_SelectedIndexChanged);
			// 
			// labShuntwiderstandSHUN
			// 
			this.labShuntwiderstandSHUN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labShuntwiderstandSHUN.Location = new System.Drawing.Point(32, 72);
			this.labShuntwiderstandSHUN.Name = "labShuntwiderstandSHUN";
			this.labShuntwiderstandSHUN.Size = new System.Drawing.Size(136, 16);
			this.labShuntwiderstandSHUN.TabIndex = 25;
			this.labShuntwiderstandSHUN.Text = "Eingangsbezug";
			// 
			// cboShuntwiderstandSHUN
			// 
			this.cboShuntwiderstandSHUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboShuntwiderstandSHUN.ItemHeight = 13;
			this.cboShuntwiderstandSHUN.Items.AddRange(new object[] {
																		"Kein Massebezug (oo Ohm)",
																		"Massebezug (0 Ohm)",
																		"59 kOhm",
																		"80 kOhm",
																		"100 kOhm"});
			this.cboShuntwiderstandSHUN.Location = new System.Drawing.Point(32, 88);
			this.cboShuntwiderstandSHUN.Name = "cboShuntwiderstandSHUN";
			this.cboShuntwiderstandSHUN.Size = new System.Drawing.Size(184, 21);
			this.cboShuntwiderstandSHUN.TabIndex = 22;
			this.cboShuntwiderstandSHUN.SelectedIndexChanged += new System.EventHandler(this.cboShuntwiderstandSHUN_SelectedIndexChanged);
			// 
			// labSpeisespannungSPEI
			// 
			this.labSpeisespannungSPEI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labSpeisespannungSPEI.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labSpeisespannungSPEI.Location = new System.Drawing.Point(288, 64);
			this.labSpeisespannungSPEI.Name = "labSpeisespannungSPEI";
			this.labSpeisespannungSPEI.Size = new System.Drawing.Size(136, 16);
			this.labSpeisespannungSPEI.TabIndex = 23;
			this.labSpeisespannungSPEI.Text = "Speisespannung";
			// 
			// cboSpeisespannungSPEI
			// 
			this.cboSpeisespannungSPEI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSpeisespannungSPEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSpeisespannungSPEI.ItemHeight = 13;
			this.cboSpeisespannungSPEI.Items.AddRange(new object[] {
																	   "0 V",
																	   "2,5 V",
																	   "5 V",
																	   "10 V"});
			this.cboSpeisespannungSPEI.Location = new System.Drawing.Point(288, 80);
			this.cboSpeisespannungSPEI.Name = "cboSpeisespannungSPEI";
			this.cboSpeisespannungSPEI.Size = new System.Drawing.Size(184, 21);
			this.cboSpeisespannungSPEI.TabIndex = 21;
			this.cboSpeisespannungSPEI.SelectedIndexChanged += new System.EventHandler(this.cboSpeisespannungSPEI_SelectedIndexChanged);
			// 
			// labEingangsbereichMVST
			// 
			this.labEingangsbereichMVST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEingangsbereichMVST.Location = new System.Drawing.Point(32, 24);
			this.labEingangsbereichMVST.Name = "labEingangsbereichMVST";
			this.labEingangsbereichMVST.Size = new System.Drawing.Size(136, 16);
			this.labEingangsbereichMVST.TabIndex = 21;
			this.labEingangsbereichMVST.Text = "Eingangsbereich";
			// 
			// cboEingangsbereichMVST
			// 
			this.cboEingangsbereichMVST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEingangsbereichMVST.ItemHeight = 13;
			this.cboEingangsbereichMVST.Items.AddRange(new object[] {
																		"1,25 mV",
																		"2,5 mV",
																		"5 mV",
																		"10 mV",
																		"12,5 mV",
																		"25 mV",
																		"50 mV",
																		"100 mV",
																		"125 mV",
																		"250 mV",
																		"500 mV",
																		"1 V",
																		"1,25 V",
																		"2,5 V",
																		"5 V",
																		"10 V"});
			this.cboEingangsbereichMVST.Location = new System.Drawing.Point(32, 40);
			this.cboEingangsbereichMVST.Name = "cboEingangsbereichMVST";
			this.cboEingangsbereichMVST.Size = new System.Drawing.Size(184, 21);
			this.cboEingangsbereichMVST.TabIndex = 20;
			this.cboEingangsbereichMVST.SelectedIndexChanged += new System.EventHandler(this.cboEingangsbereichMVST_SelectedIndexChanged);
			// 
			// tabMessverfahren
			// 
			this.tabMessverfahren.Controls.Add(this.grpMessverfahren);
			this.tabMessverfahren.Location = new System.Drawing.Point(4, 22);
			this.tabMessverfahren.Name = "tabMessverfahren";
			this.tabMessverfahren.Size = new System.Drawing.Size(577, 383);
			this.tabMessverfahren.TabIndex = 1;
			this.tabMessverfahren.Text = "Messverfahren";
			// 
			// grpMessverfahren
			// 
			this.grpMessverfahren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpMessverfahren.Controls.Add(this.grpMessverfahrenBeschreibung);
			this.grpMessverfahren.Controls.Add(this.radMessverfahrenALTR);
			this.grpMessverfahren.Controls.Add(this.radMessverfahrenDCR);
			this.grpMessverfahren.Controls.Add(this.radMessverfahrenDC);
			this.grpMessverfahren.Controls.Add(this.labMittelwertbereich);
			this.grpMessverfahren.Controls.Add(this.labMessverfahren);
			this.grpMessverfahren.Controls.Add(this.labAnzahlMittelwerteMIWE);
			this.grpMessverfahren.Controls.Add(this.numAnzahlMittelwerteMIWE);
			this.grpMessverfahren.Location = new System.Drawing.Point(16, 16);
			this.grpMessverfahren.Name = "grpMessverfahren";
			this.grpMessverfahren.Size = new System.Drawing.Size(545, 280);
			this.grpMessverfahren.TabIndex = 14;
			this.grpMessverfahren.TabStop = false;
			this.grpMessverfahren.Text = "Einstellungen";
			// 
			// grpMessverfahrenBeschreibung
			// 
			this.grpMessverfahrenBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenIndexALTR);
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenIndexDCR);
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenIndexDC);
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenBeschreibungALTR);
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenBeschreibungDCR);
			this.grpMessverfahrenBeschreibung.Controls.Add(this.labMessverfahrenBeschreibungDC);
			this.grpMessverfahrenBeschreibung.Location = new System.Drawing.Point(16, 128);
			this.grpMessverfahrenBeschreibung.Name = "grpMessverfahrenBeschreibung";
			this.grpMessverfahrenBeschreibung.Size = new System.Drawing.Size(513, 136);
			this.grpMessverfahrenBeschreibung.TabIndex = 21;
			this.grpMessverfahrenBeschreibung.TabStop = false;
			this.grpMessverfahrenBeschreibung.Text = "Beschreibung";
			// 
			// labMessverfahrenIndexALTR
			// 
			this.labMessverfahrenIndexALTR.AutoSize = true;
			this.labMessverfahrenIndexALTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labMessverfahrenIndexALTR.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenIndexALTR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenIndexALTR.Location = new System.Drawing.Point(16, 88);
			this.labMessverfahrenIndexALTR.Name = "labMessverfahrenIndexALTR";
			this.labMessverfahrenIndexALTR.Size = new System.Drawing.Size(41, 16);
			this.labMessverfahrenIndexALTR.TabIndex = 26;
			this.labMessverfahrenIndexALTR.Text = "ALT-R:";
			// 
			// labMessverfahrenIndexDCR
			// 
			this.labMessverfahrenIndexDCR.AutoSize = true;
			this.labMessverfahrenIndexDCR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labMessverfahrenIndexDCR.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenIndexDCR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenIndexDCR.Location = new System.Drawing.Point(16, 56);
			this.labMessverfahrenIndexDCR.Name = "labMessverfahrenIndexDCR";
			this.labMessverfahrenIndexDCR.Size = new System.Drawing.Size(33, 16);
			this.labMessverfahrenIndexDCR.TabIndex = 25;
			this.labMessverfahrenIndexDCR.Text = "DC-R";
			// 
			// labMessverfahrenIndexDC
			// 
			this.labMessverfahrenIndexDC.AutoSize = true;
			this.labMessverfahrenIndexDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labMessverfahrenIndexDC.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenIndexDC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenIndexDC.Location = new System.Drawing.Point(16, 24);
			this.labMessverfahrenIndexDC.Name = "labMessverfahrenIndexDC";
			this.labMessverfahrenIndexDC.Size = new System.Drawing.Size(24, 16);
			this.labMessverfahrenIndexDC.TabIndex = 24;
			this.labMessverfahrenIndexDC.Text = "DC:";
			// 
			// labMessverfahrenBeschreibungALTR
			// 
			this.labMessverfahrenBeschreibungALTR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labMessverfahrenBeschreibungALTR.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenBeschreibungALTR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenBeschreibungALTR.Location = new System.Drawing.Point(64, 88);
			this.labMessverfahrenBeschreibungALTR.Name = "labMessverfahrenBeschreibungALTR";
			this.labMessverfahrenBeschreibungALTR.Size = new System.Drawing.Size(433, 32);
			this.labMessverfahrenBeschreibungALTR.TabIndex = 23;
			this.labMessverfahrenBeschreibungALTR.Text = "ALT-R Beschreibung";
			// 
			// labMessverfahrenBeschreibungDCR
			// 
			this.labMessverfahrenBeschreibungDCR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labMessverfahrenBeschreibungDCR.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenBeschreibungDCR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenBeschreibungDCR.Location = new System.Drawing.Point(64, 56);
			this.labMessverfahrenBeschreibungDCR.Name = "labMessverfahrenBeschreibungDCR";
			this.labMessverfahrenBeschreibungDCR.Size = new System.Drawing.Size(433, 32);
			this.labMessverfahrenBeschreibungDCR.TabIndex = 22;
			this.labMessverfahrenBeschreibungDCR.Text = "DC-R Beschreibung";
			// 
			// labMessverfahrenBeschreibungDC
			// 
			this.labMessverfahrenBeschreibungDC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labMessverfahrenBeschreibungDC.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labMessverfahrenBeschreibungDC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahrenBeschreibungDC.Location = new System.Drawing.Point(64, 24);
			this.labMessverfahrenBeschreibungDC.Name = "labMessverfahrenBeschreibungDC";
			this.labMessverfahrenBeschreibungDC.Size = new System.Drawing.Size(433, 32);
			this.labMessverfahrenBeschreibungDC.TabIndex = 21;
			this.labMessverfahrenBeschreibungDC.Text = "DC Beschreibung";
			// 
			// radMessverfahrenALTR
			// 
			this.radMessverfahrenALTR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radMessverfahrenALTR.Location = new System.Drawing.Point(32, 88);
			this.radMessverfahrenALTR.Name = "radMessverfahrenALTR";
			this.radMessverfahrenALTR.Size = new System.Drawing.Size(120, 16);
			this.radMessverfahrenALTR.TabIndex = 52;
			this.radMessverfahrenALTR.Text = "ALT - R";
			this.radMessverfahrenALTR.CheckedChanged += new System.EventHandler(this.radMessverfahrenALTR_CheckedChanged);
			// 
			// radMessverfahrenDCR
			// 
			this.radMessverfahrenDCR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radMessverfahrenDCR.Location = new System.Drawing.Point(32, 64);
			this.radMessverfahrenDCR.Name = "radMessverfahrenDCR";
			this.radMessverfahrenDCR.Size = new System.Drawing.Size(120, 16);
			this.radMessverfahrenDCR.TabIndex = 51;
			this.radMessverfahrenDCR.Text = "DC - R";
			this.radMessverfahrenDCR.CheckedChanged += new System.EventHandler(this.radMessverfahrenDCR_CheckedChanged);
			// 
			// radMessverfahrenDC
			// 
			this.radMessverfahrenDC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radMessverfahrenDC.Location = new System.Drawing.Point(32, 40);
			this.radMessverfahrenDC.Name = "radMessverfahrenDC";
			this.radMessverfahrenDC.Size = new System.Drawing.Size(120, 16);
			this.radMessverfahrenDC.TabIndex = 50;
			this.radMessverfahrenDC.Text = "DC";
			this.radMessverfahrenDC.CheckedChanged += new System.EventHandler(this.radMessverfahrenDC_CheckedChanged);
			// 
			// labMittelwertbereich
			// 
			this.labMittelwertbereich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labMittelwertbereich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMittelwertbereich.Location = new System.Drawing.Point(328, 64);
			this.labMittelwertbereich.Name = "labMittelwertbereich";
			this.labMittelwertbereich.Size = new System.Drawing.Size(160, 16);
			this.labMittelwertbereich.TabIndex = 14;
			this.labMittelwertbereich.Text = "( Wertebereich: 1 ... 6500 )";
			// 
			// labMessverfahren
			// 
			this.labMessverfahren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMessverfahren.Location = new System.Drawing.Point(32, 24);
			this.labMessverfahren.Name = "labMessverfahren";
			this.labMessverfahren.Size = new System.Drawing.Size(136, 16);
			this.labMessverfahren.TabIndex = 11;
			this.labMessverfahren.Text = "Messverfahren";
			// 
			// labAnzahlMittelwerteMIWE
			// 
			this.labAnzahlMittelwerteMIWE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAnzahlMittelwerteMIWE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAnzahlMittelwerteMIWE.Location = new System.Drawing.Point(328, 24);
			this.labAnzahlMittelwerteMIWE.Name = "labAnzahlMittelwerteMIWE";
			this.labAnzahlMittelwerteMIWE.Size = new System.Drawing.Size(160, 16);
			this.labAnzahlMittelwerteMIWE.TabIndex = 12;
			this.labAnzahlMittelwerteMIWE.Text = "Anzahl Mittelwerte";
			// 
			// numAnzahlMittelwerteMIWE
			// 
			this.numAnzahlMittelwerteMIWE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numAnzahlMittelwerteMIWE.Location = new System.Drawing.Point(328, 40);
			this.numAnzahlMittelwerteMIWE.Maximum = new System.Decimal(new int[] {
																					 6500,
																					 0,
																					 0,
																					 0});
			this.numAnzahlMittelwerteMIWE.Minimum = new System.Decimal(new int[] {
																					 1,
																					 0,
																					 0,
																					 0});
			this.numAnzahlMittelwerteMIWE.Name = "numAnzahlMittelwerteMIWE";
			this.numAnzahlMittelwerteMIWE.Size = new System.Drawing.Size(184, 20);
			this.numAnzahlMittelwerteMIWE.TabIndex = 53;
			this.numAnzahlMittelwerteMIWE.Value = new System.Decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   0});
			this.numAnzahlMittelwerteMIWE.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAnzahlMittelwerteMIWE_KeyUp);
			this.numAnzahlMittelwerteMIWE.ValueChanged += new System.EventHandler(this.numAnzahlMittelwerteMIWE_ValueChanged);
			// 
			// tabSensortest
			// 
			this.tabSensortest.Controls.Add(this.grpSensortestEinstellungen);
			this.tabSensortest.Location = new System.Drawing.Point(4, 22);
			this.tabSensortest.Name = "tabSensortest";
			this.tabSensortest.Size = new System.Drawing.Size(577, 383);
			this.tabSensortest.TabIndex = 4;
			this.tabSensortest.Text = "Sensortest";
			// 
			// grpSensortestEinstellungen
			// 
			this.grpSensortestEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpSensortestEinstellungen.Controls.Add(this.cmdTeachInVergleichswert);
			this.grpSensortestEinstellungen.Controls.Add(this.labEinheitSensortestToleranzwert);
			this.grpSensortestEinstellungen.Controls.Add(this.labEinheitSensortestVergleichswert);
			this.grpSensortestEinstellungen.Controls.Add(this.numVergleichswertSensortestSSNT);
			this.grpSensortestEinstellungen.Controls.Add(this.labVergleichswertSensortestSSNT);
			this.grpSensortestEinstellungen.Controls.Add(this.labToleranzwertSensortestTSNT);
			this.grpSensortestEinstellungen.Controls.Add(this.numToleranzwertSensortestTSNT);
			this.grpSensortestEinstellungen.Location = new System.Drawing.Point(16, 16);
			this.grpSensortestEinstellungen.Name = "grpSensortestEinstellungen";
			this.grpSensortestEinstellungen.Size = new System.Drawing.Size(545, 112);
			this.grpSensortestEinstellungen.TabIndex = 24;
			this.grpSensortestEinstellungen.TabStop = false;
			this.grpSensortestEinstellungen.Text = "Einstellungen";
			// 
			// cmdTeachInVergleichswert
			// 
			this.cmdTeachInVergleichswert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdTeachInVergleichswert.Location = new System.Drawing.Point(32, 72);
			this.cmdTeachInVergleichswert.Name = "cmdTeachInVergleichswert";
			this.cmdTeachInVergleichswert.Size = new System.Drawing.Size(184, 24);
			this.cmdTeachInVergleichswert.TabIndex = 24;
			this.cmdTeachInVergleichswert.Text = "Teach-In Vergleichswert";
			this.cmdTeachInVergleichswert.Click += new System.EventHandler(this.cmdTeachInVergleichswert_Click);
			// 
			// labEinheitSensortestToleranzwert
			// 
			this.labEinheitSensortestToleranzwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labEinheitSensortestToleranzwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitSensortestToleranzwert.Location = new System.Drawing.Point(473, 42);
			this.labEinheitSensortestToleranzwert.Name = "labEinheitSensortestToleranzwert";
			this.labEinheitSensortestToleranzwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitSensortestToleranzwert.TabIndex = 29;
			this.labEinheitSensortestToleranzwert.Text = "Einheit";
			// 
			// labEinheitSensortestVergleichswert
			// 
			this.labEinheitSensortestVergleichswert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitSensortestVergleichswert.Location = new System.Drawing.Point(217, 42);
			this.labEinheitSensortestVergleichswert.Name = "labEinheitSensortestVergleichswert";
			this.labEinheitSensortestVergleichswert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitSensortestVergleichswert.TabIndex = 28;
			this.labEinheitSensortestVergleichswert.Text = "Einheit";
			// 
			// numVergleichswertSensortestSSNT
			// 
			this.numVergleichswertSensortestSSNT.DecimalPlaces = 6;
			this.numVergleichswertSensortestSSNT.Location = new System.Drawing.Point(32, 40);
			this.numVergleichswertSensortestSSNT.Maximum = new System.Decimal(new int[] {
																							9999999,
																							0,
																							0,
																							0});
			this.numVergleichswertSensortestSSNT.Minimum = new System.Decimal(new int[] {
																							9999999,
																							0,
																							0,
																							-2147483648});
			this.numVergleichswertSensortestSSNT.Name = "numVergleichswertSensortestSSNT";
			this.numVergleichswertSensortestSSNT.Size = new System.Drawing.Size(184, 20);
			this.numVergleichswertSensortestSSNT.TabIndex = 23;
			this.numVergleichswertSensortestSSNT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numVergleichswertSensortestSSNT_KeyUp);
			this.numVergleichswertSensortestSSNT.ValueChanged += new System.EventHandler(this.numVergleichswertSensortestSSNT_ValueChanged);
			// 
			// labVergleichswertSensortestSSNT
			// 
			this.labVergleichswertSensortestSSNT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labVergleichswertSensortestSSNT.Location = new System.Drawing.Point(32, 24);
			this.labVergleichswertSensortestSSNT.Name = "labVergleichswertSensortestSSNT";
			this.labVergleichswertSensortestSSNT.Size = new System.Drawing.Size(136, 16);
			this.labVergleichswertSensortestSSNT.TabIndex = 12;
			this.labVergleichswertSensortestSSNT.Text = "Vergleichswert";
			// 
			// labToleranzwertSensortestTSNT
			// 
			this.labToleranzwertSensortestTSNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labToleranzwertSensortestTSNT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labToleranzwertSensortestTSNT.Location = new System.Drawing.Point(289, 24);
			this.labToleranzwertSensortestTSNT.Name = "labToleranzwertSensortestTSNT";
			this.labToleranzwertSensortestTSNT.Size = new System.Drawing.Size(136, 16);
			this.labToleranzwertSensortestTSNT.TabIndex = 14;
			this.labToleranzwertSensortestTSNT.Text = "Toleranzwert";
			// 
			// numToleranzwertSensortestTSNT
			// 
			this.numToleranzwertSensortestTSNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numToleranzwertSensortestTSNT.DecimalPlaces = 6;
			this.numToleranzwertSensortestTSNT.Location = new System.Drawing.Point(289, 40);
			this.numToleranzwertSensortestTSNT.Maximum = new System.Decimal(new int[] {
																						  9999999,
																						  0,
																						  0,
																						  0});
			this.numToleranzwertSensortestTSNT.Minimum = new System.Decimal(new int[] {
																						  9999999,
																						  0,
																						  0,
																						  -2147483648});
			this.numToleranzwertSensortestTSNT.Name = "numToleranzwertSensortestTSNT";
			this.numToleranzwertSensortestTSNT.Size = new System.Drawing.Size(184, 20);
			this.numToleranzwertSensortestTSNT.TabIndex = 25;
			this.numToleranzwertSensortestTSNT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numToleranzwertSensortestTSNT_KeyUp);
			this.numToleranzwertSensortestTSNT.ValueChanged += new System.EventHandler(this.numToleranzwertSensortestTSNT_ValueChanged);
			// 
			// tabBewertung
			// 
			this.tabBewertung.Controls.Add(this.grpBewertungReset);
			this.tabBewertung.Controls.Add(this.grpBewertungEinstellungen);
			this.tabBewertung.Location = new System.Drawing.Point(4, 22);
			this.tabBewertung.Name = "tabBewertung";
			this.tabBewertung.Size = new System.Drawing.Size(577, 383);
			this.tabBewertung.TabIndex = 2;
			this.tabBewertung.Text = "Bewertung";
			// 
			// grpBewertungReset
			// 
			this.grpBewertungReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBewertungReset.Controls.Add(this.numBewertungMaximalwert);
			this.grpBewertungReset.Controls.Add(this.numBewertungMinimalwert);
			this.grpBewertungReset.Controls.Add(this.labEinheitMaximalwert);
			this.grpBewertungReset.Controls.Add(this.chkBewertungResetMaxWert);
			this.grpBewertungReset.Controls.Add(this.labEinheitMinimalwert);
			this.grpBewertungReset.Controls.Add(this.chkBewertungResetMinWert);
			this.grpBewertungReset.Location = new System.Drawing.Point(16, 256);
			this.grpBewertungReset.Name = "grpBewertungReset";
			this.grpBewertungReset.Size = new System.Drawing.Size(545, 96);
			this.grpBewertungReset.TabIndex = 26;
			this.grpBewertungReset.TabStop = false;
			this.grpBewertungReset.Text = "Minimal- und Maximalwert";
			// 
			// numBewertungMaximalwert
			// 
			this.numBewertungMaximalwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numBewertungMaximalwert.DecimalPlaces = 6;
			this.numBewertungMaximalwert.Enabled = false;
			this.numBewertungMaximalwert.InterceptArrowKeys = false;
			this.numBewertungMaximalwert.Location = new System.Drawing.Point(297, 56);
			this.numBewertungMaximalwert.Maximum = new System.Decimal(new int[] {
																					9999999,
																					0,
																					0,
																					0});
			this.numBewertungMaximalwert.Minimum = new System.Decimal(new int[] {
																					9999999,
																					0,
																					0,
																					-2147483648});
			this.numBewertungMaximalwert.Name = "numBewertungMaximalwert";
			this.numBewertungMaximalwert.ReadOnly = true;
			this.numBewertungMaximalwert.Size = new System.Drawing.Size(88, 20);
			this.numBewertungMaximalwert.TabIndex = 34;
			// 
			// numBewertungMinimalwert
			// 
			this.numBewertungMinimalwert.DecimalPlaces = 6;
			this.numBewertungMinimalwert.Enabled = false;
			this.numBewertungMinimalwert.InterceptArrowKeys = false;
			this.numBewertungMinimalwert.Location = new System.Drawing.Point(24, 56);
			this.numBewertungMinimalwert.Maximum = new System.Decimal(new int[] {
																				   9999999,
																				   0,
																				   0,
																				   0});
			this.numBewertungMinimalwert.Minimum = new System.Decimal(new int[] {
																				   9999999,
																				   0,
																				   0,
																				   -2147483648});
			this.numBewertungMinimalwert.Name = "numBewertungMinimalwert";
			this.numBewertungMinimalwert.ReadOnly = true;
			this.numBewertungMinimalwert.Size = new System.Drawing.Size(88, 20);
			this.numBewertungMinimalwert.TabIndex = 33;
			// 
			// labEinheitMaximalwert
			// 
			this.labEinheitMaximalwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labEinheitMaximalwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitMaximalwert.Location = new System.Drawing.Point(386, 58);
			this.labEinheitMaximalwert.Name = "labEinheitMaximalwert";
			this.labEinheitMaximalwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitMaximalwert.TabIndex = 32;
			this.labEinheitMaximalwert.Text = "Einheit";
			// 
			// chkBewertungResetMaxWert
			// 
			this.chkBewertungResetMaxWert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkBewertungResetMaxWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkBewertungResetMaxWert.Location = new System.Drawing.Point(297, 32);
			this.chkBewertungResetMaxWert.Name = "chkBewertungResetMaxWert";
			this.chkBewertungResetMaxWert.Size = new System.Drawing.Size(200, 16);
			this.chkBewertungResetMaxWert.TabIndex = 29;
			this.chkBewertungResetMaxWert.Text = "Maximalwertspeicher zurücksetzen";
			// 
			// labEinheitMinimalwert
			// 
			this.labEinheitMinimalwert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitMinimalwert.Location = new System.Drawing.Point(113, 58);
			this.labEinheitMinimalwert.Name = "labEinheitMinimalwert";
			this.labEinheitMinimalwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitMinimalwert.TabIndex = 29;
			this.labEinheitMinimalwert.Text = "Einheit";
			// 
			// chkBewertungResetMinWert
			// 
			this.chkBewertungResetMinWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkBewertungResetMinWert.Location = new System.Drawing.Point(24, 32);
			this.chkBewertungResetMinWert.Name = "chkBewertungResetMinWert";
			this.chkBewertungResetMinWert.Size = new System.Drawing.Size(200, 16);
			this.chkBewertungResetMinWert.TabIndex = 28;
			this.chkBewertungResetMinWert.Text = "Minimalwertspeicher zurücksetzen";
			// 
			// grpBewertungEinstellungen
			// 
			this.grpBewertungEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBewertungEinstellungen.Controls.Add(this.grpBewertungBeschreibung);
			this.grpBewertungEinstellungen.Controls.Add(this.labEinheitBewertungUntererWert);
			this.grpBewertungEinstellungen.Controls.Add(this.labEinheitBewertungObererWert);
			this.grpBewertungEinstellungen.Controls.Add(this.optBewertungDynamisch);
			this.grpBewertungEinstellungen.Controls.Add(this.optBewertungStatisch);
			this.grpBewertungEinstellungen.Controls.Add(this.labBewertungsarbBEWA);
			this.grpBewertungEinstellungen.Controls.Add(this.numObererBegrenzungsgrenzwertSOGW);
			this.grpBewertungEinstellungen.Controls.Add(this.labUntererBegrenzungsgrenzwertSUGW);
			this.grpBewertungEinstellungen.Controls.Add(this.numUntererBegrenzungsgrenzwertSUGW);
			this.grpBewertungEinstellungen.Controls.Add(this.labUntererBegrenzungsgrenzwertSOGW);
			this.grpBewertungEinstellungen.Location = new System.Drawing.Point(16, 16);
			this.grpBewertungEinstellungen.Name = "grpBewertungEinstellungen";
			this.grpBewertungEinstellungen.Size = new System.Drawing.Size(545, 232);
			this.grpBewertungEinstellungen.TabIndex = 25;
			this.grpBewertungEinstellungen.TabStop = false;
			this.grpBewertungEinstellungen.Text = "Einstellungen";
			// 
			// grpBewertungBeschreibung
			// 
			this.grpBewertungBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBewertungBeschreibung.Controls.Add(this.labBewertungBeschreibungStatisch);
			this.grpBewertungBeschreibung.Controls.Add(this.labBewertungBeschreibungIndexStatisch);
			this.grpBewertungBeschreibung.Controls.Add(this.labBewertungBeschreibungDynamisch);
			this.grpBewertungBeschreibung.Controls.Add(this.labBewertungBeschreibungIndexDynamisch);
			this.grpBewertungBeschreibung.Location = new System.Drawing.Point(16, 120);
			this.grpBewertungBeschreibung.Name = "grpBewertungBeschreibung";
			this.grpBewertungBeschreibung.Size = new System.Drawing.Size(513, 96);
			this.grpBewertungBeschreibung.TabIndex = 30;
			this.grpBewertungBeschreibung.TabStop = false;
			this.grpBewertungBeschreibung.Text = "Beschreibung";
			// 
			// labBewertungBeschreibungStatisch
			// 
			this.labBewertungBeschreibungStatisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labBewertungBeschreibungStatisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBewertungBeschreibungStatisch.Location = new System.Drawing.Point(96, 56);
			this.labBewertungBeschreibungStatisch.Name = "labBewertungBeschreibungStatisch";
			this.labBewertungBeschreibungStatisch.Size = new System.Drawing.Size(393, 32);
			this.labBewertungBeschreibungStatisch.TabIndex = 3;
			this.labBewertungBeschreibungStatisch.Text = "Bei \"Statisch\" bleibt das Bewertungsergebnis nach einmaliger Übertretung der Grenz" +
				"werte bis zum nächsten Bewertungs-Reset stehen.";
			// 
			// labBewertungBeschreibungIndexStatisch
			// 
			this.labBewertungBeschreibungIndexStatisch.AutoSize = true;
			this.labBewertungBeschreibungIndexStatisch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labBewertungBeschreibungIndexStatisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBewertungBeschreibungIndexStatisch.Location = new System.Drawing.Point(16, 56);
			this.labBewertungBeschreibungIndexStatisch.Name = "labBewertungBeschreibungIndexStatisch";
			this.labBewertungBeschreibungIndexStatisch.Size = new System.Drawing.Size(50, 16);
			this.labBewertungBeschreibungIndexStatisch.TabIndex = 2;
			this.labBewertungBeschreibungIndexStatisch.Text = "Statisch:";
			// 
			// labBewertungBeschreibungDynamisch
			// 
			this.labBewertungBeschreibungDynamisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labBewertungBeschreibungDynamisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBewertungBeschreibungDynamisch.Location = new System.Drawing.Point(96, 32);
			this.labBewertungBeschreibungDynamisch.Name = "labBewertungBeschreibungDynamisch";
			this.labBewertungBeschreibungDynamisch.Size = new System.Drawing.Size(393, 16);
			this.labBewertungBeschreibungDynamisch.TabIndex = 1;
			this.labBewertungBeschreibungDynamisch.Text = "Bei \"Dynamisch\" wird das aktuelle Bewertungsergebnis ständig angezeigt.";
			// 
			// labBewertungBeschreibungIndexDynamisch
			// 
			this.labBewertungBeschreibungIndexDynamisch.AutoSize = true;
			this.labBewertungBeschreibungIndexDynamisch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labBewertungBeschreibungIndexDynamisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBewertungBeschreibungIndexDynamisch.Location = new System.Drawing.Point(16, 32);
			this.labBewertungBeschreibungIndexDynamisch.Name = "labBewertungBeschreibungIndexDynamisch";
			this.labBewertungBeschreibungIndexDynamisch.Size = new System.Drawing.Size(66, 16);
			this.labBewertungBeschreibungIndexDynamisch.TabIndex = 0;
			this.labBewertungBeschreibungIndexDynamisch.Text = "Dynamisch:";
			// 
			// labEinheitBewertungUntererWert
			// 
			this.labEinheitBewertungUntererWert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labEinheitBewertungUntererWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitBewertungUntererWert.Location = new System.Drawing.Point(450, 90);
			this.labEinheitBewertungUntererWert.Name = "labEinheitBewertungUntererWert";
			this.labEinheitBewertungUntererWert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitBewertungUntererWert.TabIndex = 29;
			this.labEinheitBewertungUntererWert.Text = "Einheit";
			// 
			// labEinheitBewertungObererWert
			// 
			this.labEinheitBewertungObererWert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labEinheitBewertungObererWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEinheitBewertungObererWert.Location = new System.Drawing.Point(450, 42);
			this.labEinheitBewertungObererWert.Name = "labEinheitBewertungObererWert";
			this.labEinheitBewertungObererWert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitBewertungObererWert.TabIndex = 28;
			this.labEinheitBewertungObererWert.Text = "Einheit";
			// 
			// optBewertungDynamisch
			// 
			this.optBewertungDynamisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.optBewertungDynamisch.Location = new System.Drawing.Point(24, 48);
			this.optBewertungDynamisch.Name = "optBewertungDynamisch";
			this.optBewertungDynamisch.Size = new System.Drawing.Size(168, 24);
			this.optBewertungDynamisch.TabIndex = 24;
			this.optBewertungDynamisch.Text = "Dynamisch";
			this.optBewertungDynamisch.CheckedChanged += new System.EventHandler(this.optBewertungDynamisch_CheckedChanged);
			// 
			// optBewertungStatisch
			// 
			this.optBewertungStatisch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.optBewertungStatisch.Location = new System.Drawing.Point(24, 80);
			this.optBewertungStatisch.Name = "optBewertungStatisch";
			this.optBewertungStatisch.Size = new System.Drawing.Size(168, 16);
			this.optBewertungStatisch.TabIndex = 25;
			this.optBewertungStatisch.Text = "Statisch";
			this.optBewertungStatisch.CheckedChanged += new System.EventHandler(this.optBewertungStatisch_CheckedChanged);
			// 
			// labBewertungsarbBEWA
			// 
			this.labBewertungsarbBEWA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBewertungsarbBEWA.Location = new System.Drawing.Point(24, 24);
			this.labBewertungsarbBEWA.Name = "labBewertungsarbBEWA";
			this.labBewertungsarbBEWA.Size = new System.Drawing.Size(152, 16);
			this.labBewertungsarbBEWA.TabIndex = 12;
			this.labBewertungsarbBEWA.Text = "Bewertungsart";
			// 
			// numObererBegrenzungsgrenzwertSOGW
			// 
			this.numObererBegrenzungsgrenzwertSOGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numObererBegrenzungsgrenzwertSOGW.DecimalPlaces = 6;
			this.numObererBegrenzungsgrenzwertSOGW.Location = new System.Drawing.Point(289, 40);
			this.numObererBegrenzungsgrenzwertSOGW.Maximum = new System.Decimal(new int[] {
																							   9999999,
																							   0,
																							   0,
																							   0});
			this.numObererBegrenzungsgrenzwertSOGW.Minimum = new System.Decimal(new int[] {
																							   9999999,
																							   0,
																							   0,
																							   -2147483648});
			this.numObererBegrenzungsgrenzwertSOGW.Name = "numObererBegrenzungsgrenzwertSOGW";
			this.numObererBegrenzungsgrenzwertSOGW.Size = new System.Drawing.Size(160, 20);
			this.numObererBegrenzungsgrenzwertSOGW.TabIndex = 26;
			this.numObererBegrenzungsgrenzwertSOGW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numObererBegrenzungsgrenzwertSOGW_KeyUp);
			this.numObererBegrenzungsgrenzwertSOGW.ValueChanged += new System.EventHandler(this.numObererBegrenzungsgrenzwertSOGW_ValueChanged);
			// 
			// labUntererBegrenzungsgrenzwertSUGW
			// 
			this.labUntererBegrenzungsgrenzwertSUGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labUntererBegrenzungsgrenzwertSUGW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labUntererBegrenzungsgrenzwertSUGW.Location = new System.Drawing.Point(289, 72);
			this.labUntererBegrenzungsgrenzwertSUGW.Name = "labUntererBegrenzungsgrenzwertSUGW";
			this.labUntererBegrenzungsgrenzwertSUGW.Size = new System.Drawing.Size(176, 16);
			this.labUntererBegrenzungsgrenzwertSUGW.TabIndex = 1;
			this.labUntererBegrenzungsgrenzwertSUGW.Text = "Unterer Grenzwert";
			// 
			// numUntererBegrenzungsgrenzwertSUGW
			// 
			this.numUntererBegrenzungsgrenzwertSUGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numUntererBegrenzungsgrenzwertSUGW.DecimalPlaces = 6;
			this.numUntererBegrenzungsgrenzwertSUGW.Location = new System.Drawing.Point(289, 88);
			this.numUntererBegrenzungsgrenzwertSUGW.Maximum = new System.Decimal(new int[] {
																							   9999999,
																							   0,
																							   0,
																							   0});
			this.numUntererBegrenzungsgrenzwertSUGW.Minimum = new System.Decimal(new int[] {
																							   9999999,
																							   0,
																							   0,
																							   -2147483648});
			this.numUntererBegrenzungsgrenzwertSUGW.Name = "numUntererBegrenzungsgrenzwertSUGW";
			this.numUntererBegrenzungsgrenzwertSUGW.Size = new System.Drawing.Size(160, 20);
			this.numUntererBegrenzungsgrenzwertSUGW.TabIndex = 27;
			this.numUntererBegrenzungsgrenzwertSUGW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUntererBegrenzungsgrenzwertSUGW_KeyUp);
			this.numUntererBegrenzungsgrenzwertSUGW.ValueChanged += new System.EventHandler(this.numUntererBegrenzungsgrenzwertSUGW_ValueChanged);
			// 
			// labUntererBegrenzungsgrenzwertSOGW
			// 
			this.labUntererBegrenzungsgrenzwertSOGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labUntererBegrenzungsgrenzwertSOGW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labUntererBegrenzungsgrenzwertSOGW.Location = new System.Drawing.Point(289, 24);
			this.labUntererBegrenzungsgrenzwertSOGW.Name = "labUntererBegrenzungsgrenzwertSOGW";
			this.labUntererBegrenzungsgrenzwertSOGW.Size = new System.Drawing.Size(176, 16);
			this.labUntererBegrenzungsgrenzwertSOGW.TabIndex = 3;
			this.labUntererBegrenzungsgrenzwertSOGW.Text = "Oberer Grenzwert";
			// 
			// tabEingaenge
			// 
			this.tabEingaenge.Controls.Add(this.fraFunktionEingangbFEIB);
			this.tabEingaenge.Controls.Add(this.fraFunktionEingangaFEIA);
			this.tabEingaenge.Location = new System.Drawing.Point(4, 22);
			this.tabEingaenge.Name = "tabEingaenge";
			this.tabEingaenge.Size = new System.Drawing.Size(577, 383);
			this.tabEingaenge.TabIndex = 3;
			this.tabEingaenge.Text = "Eingänge";
			// 
			// fraFunktionEingangbFEIB
			// 
			this.fraFunktionEingangbFEIB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_7);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_6);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_5);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_4);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_3);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_2);
			this.fraFunktionEingangbFEIB.Controls.Add(this.chkFEIB_1);
			this.fraFunktionEingangbFEIB.Location = new System.Drawing.Point(297, 16);
			this.fraFunktionEingangbFEIB.Name = "fraFunktionEingangbFEIB";
			this.fraFunktionEingangbFEIB.Size = new System.Drawing.Size(264, 224);
			this.fraFunktionEingangbFEIB.TabIndex = 1;
			this.fraFunktionEingangbFEIB.TabStop = false;
			this.fraFunktionEingangbFEIB.Text = "Funktion Eingang B";
			// 
			// chkFEIB_7
			// 
			this.chkFEIB_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_7.Location = new System.Drawing.Point(24, 144);
			this.chkFEIB_7.Name = "chkFEIB_7";
			this.chkFEIB_7.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_7.TabIndex = 5;
			this.chkFEIB_7.Text = "Reset Mittelwert";
			this.chkFEIB_7.CheckedChanged += new System.EventHandler(this.chkFEIB_7_CheckedChanged);
			// 
			// chkFEIB_6
			// 
			this.chkFEIB_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_6.Location = new System.Drawing.Point(24, 168);
			this.chkFEIB_6.Name = "chkFEIB_6";
			this.chkFEIB_6.Size = new System.Drawing.Size(208, 32);
			this.chkFEIB_6.TabIndex = 6;
			this.chkFEIB_6.Text = "Bewertung verhindern, aktuelles Bewertungsergebnis einfrieren";
			this.chkFEIB_6.CheckedChanged += new System.EventHandler(this.chkFEIB_6_CheckedChanged);
			// 
			// chkFEIB_5
			// 
			this.chkFEIB_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_5.Location = new System.Drawing.Point(24, 96);
			this.chkFEIB_5.Name = "chkFEIB_5";
			this.chkFEIB_5.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_5.TabIndex = 3;
			this.chkFEIB_5.Text = "Reset Maximalwertspeicher";
			this.chkFEIB_5.CheckedChanged += new System.EventHandler(this.chkFEIB_5_CheckedChanged);
			// 
			// chkFEIB_4
			// 
			this.chkFEIB_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_4.Location = new System.Drawing.Point(24, 120);
			this.chkFEIB_4.Name = "chkFEIB_4";
			this.chkFEIB_4.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_4.TabIndex = 4;
			this.chkFEIB_4.Text = "Reset Minimalwertspeicher";
			this.chkFEIB_4.CheckedChanged += new System.EventHandler(this.chkFEIB_4_CheckedChanged);
			// 
			// chkFEIB_3
			// 
			this.chkFEIB_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_3.Location = new System.Drawing.Point(24, 72);
			this.chkFEIB_3.Name = "chkFEIB_3";
			this.chkFEIB_3.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_3.TabIndex = 2;
			this.chkFEIB_3.Text = "Reset Bewertung";
			this.chkFEIB_3.CheckedChanged += new System.EventHandler(this.chkFEIB_3_CheckedChanged);
			// 
			// chkFEIB_2
			// 
			this.chkFEIB_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_2.Location = new System.Drawing.Point(24, 48);
			this.chkFEIB_2.Name = "chkFEIB_2";
			this.chkFEIB_2.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_2.TabIndex = 1;
			this.chkFEIB_2.Text = "TARA löschen (auf 0,0 setzen)";
			this.chkFEIB_2.CheckedChanged += new System.EventHandler(this.chkFEIB_2_CheckedChanged);
			// 
			// chkFEIB_1
			// 
			this.chkFEIB_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIB_1.Location = new System.Drawing.Point(24, 24);
			this.chkFEIB_1.Name = "chkFEIB_1";
			this.chkFEIB_1.Size = new System.Drawing.Size(208, 16);
			this.chkFEIB_1.TabIndex = 0;
			this.chkFEIB_1.Text = "TARA ausführen";
			this.chkFEIB_1.CheckedChanged += new System.EventHandler(this.chkFEIB_1_CheckedChanged);
			// 
			// fraFunktionEingangaFEIA
			// 
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_7);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_6);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_5);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_4);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_3);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_2);
			this.fraFunktionEingangaFEIA.Controls.Add(this.chkFEIA_1);
			this.fraFunktionEingangaFEIA.Location = new System.Drawing.Point(16, 16);
			this.fraFunktionEingangaFEIA.Name = "fraFunktionEingangaFEIA";
			this.fraFunktionEingangaFEIA.Size = new System.Drawing.Size(264, 224);
			this.fraFunktionEingangaFEIA.TabIndex = 0;
			this.fraFunktionEingangaFEIA.TabStop = false;
			this.fraFunktionEingangaFEIA.Text = "Funktion Eingang A";
			// 
			// chkFEIA_7
			// 
			this.chkFEIA_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_7.Location = new System.Drawing.Point(24, 144);
			this.chkFEIA_7.Name = "chkFEIA_7";
			this.chkFEIA_7.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_7.TabIndex = 5;
			this.chkFEIA_7.Text = "Reset Mittelwert";
			this.chkFEIA_7.CheckedChanged += new System.EventHandler(this.chkFEIA_7_CheckedChanged);
			// 
			// chkFEIA_6
			// 
			this.chkFEIA_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_6.Location = new System.Drawing.Point(24, 168);
			this.chkFEIA_6.Name = "chkFEIA_6";
			this.chkFEIA_6.Size = new System.Drawing.Size(208, 32);
			this.chkFEIA_6.TabIndex = 6;
			this.chkFEIA_6.Text = "Bewertung verhindern, aktuelles Bewertungsergebnis einfrieren";
			this.chkFEIA_6.CheckedChanged += new System.EventHandler(this.chkFEIA_6_CheckedChanged);
			// 
			// chkFEIA_5
			// 
			this.chkFEIA_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_5.Location = new System.Drawing.Point(24, 96);
			this.chkFEIA_5.Name = "chkFEIA_5";
			this.chkFEIA_5.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_5.TabIndex = 3;
			this.chkFEIA_5.Text = "Reset Maximalwertspeicher";
			this.chkFEIA_5.CheckedChanged += new System.EventHandler(this.chkFEIA_5_CheckedChanged);
			// 
			// chkFEIA_4
			// 
			this.chkFEIA_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_4.Location = new System.Drawing.Point(24, 120);
			this.chkFEIA_4.Name = "chkFEIA_4";
			this.chkFEIA_4.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_4.TabIndex = 4;
			this.chkFEIA_4.Text = "Reset Minimalwertspeicher";
			this.chkFEIA_4.CheckedChanged += new System.EventHandler(this.chkFEIA_4_CheckedChanged);
			// 
			// chkFEIA_3
			// 
			this.chkFEIA_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_3.Location = new System.Drawing.Point(24, 72);
			this.chkFEIA_3.Name = "chkFEIA_3";
			this.chkFEIA_3.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_3.TabIndex = 2;
			this.chkFEIA_3.Text = "Reset Bewertung";
			this.chkFEIA_3.CheckedChanged += new System.EventHandler(this.chkFEIA_3_CheckedChanged);
			// 
			// chkFEIA_2
			// 
			this.chkFEIA_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_2.Location = new System.Drawing.Point(24, 48);
			this.chkFEIA_2.Name = "chkFEIA_2";
			this.chkFEIA_2.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_2.TabIndex = 1;
			this.chkFEIA_2.Text = "TARA löschen (auf 0,0 setzen)";
			this.chkFEIA_2.CheckedChanged += new System.EventHandler(this.chkFEIA_2_CheckedChanged);
			// 
			// chkFEIA_1
			// 
			this.chkFEIA_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFEIA_1.Location = new System.Drawing.Point(24, 24);
			this.chkFEIA_1.Name = "chkFEIA_1";
			this.chkFEIA_1.Size = new System.Drawing.Size(208, 16);
			this.chkFEIA_1.TabIndex = 0;
			this.chkFEIA_1.Text = "TARA ausführen";
			this.chkFEIA_1.CheckedChanged += new System.EventHandler(this.chkFEIA_1_CheckedChanged);
			// 
			// tabProfibus
			// 
			this.tabProfibus.Controls.Add(this.grpProfibusEinstellungen);
			this.tabProfibus.Location = new System.Drawing.Point(4, 22);
			this.tabProfibus.Name = "tabProfibus";
			this.tabProfibus.Size = new System.Drawing.Size(577, 383);
			this.tabProfibus.TabIndex = 5;
			this.tabProfibus.Text = "Profibus";
			// 
			// grpProfibusEinstellungen
			// 
			this.grpProfibusEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpProfibusEinstellungen.Controls.Add(this.numProfibusModePROM);
			this.grpProfibusEinstellungen.Controls.Add(this.numProfibusAdressModePRAM);
			this.grpProfibusEinstellungen.Controls.Add(this.chkProfibusadresseUebertragen);
			this.grpProfibusEinstellungen.Controls.Add(this.labProfibusAdressModePRAM);
			this.grpProfibusEinstellungen.Controls.Add(this.labProfibusStationsadressePBID);
			this.grpProfibusEinstellungen.Controls.Add(this.numProfibusStationsadressePRID);
			this.grpProfibusEinstellungen.Controls.Add(this.txtProfibusModePROM);
			this.grpProfibusEinstellungen.Controls.Add(this.labProfibusModePROM);
			this.grpProfibusEinstellungen.Controls.Add(this.txtProfibusBaudratePROB);
			this.grpProfibusEinstellungen.Controls.Add(this.labProfibusBaudratePROB);
			this.grpProfibusEinstellungen.Controls.Add(this.txtProfibusAdressModePRAM);
			this.grpProfibusEinstellungen.Location = new System.Drawing.Point(16, 16);
			this.grpProfibusEinstellungen.Name = "grpProfibusEinstellungen";
			this.grpProfibusEinstellungen.Size = new System.Drawing.Size(545, 200);
			this.grpProfibusEinstellungen.TabIndex = 10;
			this.grpProfibusEinstellungen.TabStop = false;
			this.grpProfibusEinstellungen.Text = "Einstellungen";
			// 
			// numProfibusModePROM
			// 
			this.numProfibusModePROM.Location = new System.Drawing.Point(224, 152);
			this.numProfibusModePROM.Name = "numProfibusModePROM";
			this.numProfibusModePROM.Size = new System.Drawing.Size(40, 20);
			this.numProfibusModePROM.TabIndex = 12;
			this.numProfibusModePROM.Visible = false;
			// 
			// numProfibusAdressModePRAM
			// 
			this.numProfibusAdressModePRAM.Location = new System.Drawing.Point(224, 96);
			this.numProfibusAdressModePRAM.Name = "numProfibusAdressModePRAM";
			this.numProfibusAdressModePRAM.Size = new System.Drawing.Size(40, 20);
			this.numProfibusAdressModePRAM.TabIndex = 11;
			this.numProfibusAdressModePRAM.Visible = false;
			// 
			// chkProfibusadresseUebertragen
			// 
			this.chkProfibusadresseUebertragen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkProfibusadresseUebertragen.Location = new System.Drawing.Point(320, 24);
			this.chkProfibusadresseUebertragen.Name = "chkProfibusadresseUebertragen";
			this.chkProfibusadresseUebertragen.Size = new System.Drawing.Size(216, 48);
			this.chkProfibusadresseUebertragen.TabIndex = 2;
			this.chkProfibusadresseUebertragen.Text = "Profibusadresse übertragen (nur möglich, wenn Adress Mode \'per Software adressier" +
				"bar\' eingestellt ist!)";
			// 
			// labProfibusAdressModePRAM
			// 
			this.labProfibusAdressModePRAM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProfibusAdressModePRAM.Location = new System.Drawing.Point(24, 80);
			this.labProfibusAdressModePRAM.Name = "labProfibusAdressModePRAM";
			this.labProfibusAdressModePRAM.Size = new System.Drawing.Size(152, 16);
			this.labProfibusAdressModePRAM.TabIndex = 3;
			this.labProfibusAdressModePRAM.Text = "Adress Mode";
			// 
			// labProfibusStationsadressePBID
			// 
			this.labProfibusStationsadressePBID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProfibusStationsadressePBID.Location = new System.Drawing.Point(24, 24);
			this.labProfibusStationsadressePBID.Name = "labProfibusStationsadressePBID";
			this.labProfibusStationsadressePBID.Size = new System.Drawing.Size(152, 16);
			this.labProfibusStationsadressePBID.TabIndex = 1;
			this.labProfibusStationsadressePBID.Text = "Stationsadresse";
			// 
			// numProfibusStationsadressePRID
			// 
			this.numProfibusStationsadressePRID.Location = new System.Drawing.Point(24, 40);
			this.numProfibusStationsadressePRID.Maximum = new System.Decimal(new int[] {
																						   99,
																						   0,
																						   0,
																						   0});
			this.numProfibusStationsadressePRID.Minimum = new System.Decimal(new int[] {
																						   1,
																						   0,
																						   0,
																						   0});
			this.numProfibusStationsadressePRID.Name = "numProfibusStationsadressePRID";
			this.numProfibusStationsadressePRID.Size = new System.Drawing.Size(192, 20);
			this.numProfibusStationsadressePRID.TabIndex = 1;
			this.numProfibusStationsadressePRID.Value = new System.Decimal(new int[] {
																						 1,
																						 0,
																						 0,
																						 0});
			this.numProfibusStationsadressePRID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numProfibusStationsadressePRID_KeyUp);
			this.numProfibusStationsadressePRID.ValueChanged += new System.EventHandler(this.numProfibusStationsadressePRID_ValueChanged);
			// 
			// txtProfibusModePROM
			// 
			this.txtProfibusModePROM.Location = new System.Drawing.Point(24, 152);
			this.txtProfibusModePROM.Name = "txtProfibusModePROM";
			this.txtProfibusModePROM.ReadOnly = true;
			this.txtProfibusModePROM.Size = new System.Drawing.Size(192, 20);
			this.txtProfibusModePROM.TabIndex = 5;
			this.txtProfibusModePROM.Text = "";
			// 
			// labProfibusModePROM
			// 
			this.labProfibusModePROM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProfibusModePROM.Location = new System.Drawing.Point(24, 136);
			this.labProfibusModePROM.Name = "labProfibusModePROM";
			this.labProfibusModePROM.Size = new System.Drawing.Size(152, 16);
			this.labProfibusModePROM.TabIndex = 8;
			this.labProfibusModePROM.Text = "Profibus Mode";
			// 
			// txtProfibusBaudratePROB
			// 
			this.txtProfibusBaudratePROB.Location = new System.Drawing.Point(320, 96);
			this.txtProfibusBaudratePROB.Name = "txtProfibusBaudratePROB";
			this.txtProfibusBaudratePROB.ReadOnly = true;
			this.txtProfibusBaudratePROB.Size = new System.Drawing.Size(192, 20);
			this.txtProfibusBaudratePROB.TabIndex = 4;
			this.txtProfibusBaudratePROB.Text = "";
			// 
			// labProfibusBaudratePROB
			// 
			this.labProfibusBaudratePROB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProfibusBaudratePROB.Location = new System.Drawing.Point(320, 80);
			this.labProfibusBaudratePROB.Name = "labProfibusBaudratePROB";
			this.labProfibusBaudratePROB.Size = new System.Drawing.Size(152, 16);
			this.labProfibusBaudratePROB.TabIndex = 6;
			this.labProfibusBaudratePROB.Text = "Baudrate";
			// 
			// txtProfibusAdressModePRAM
			// 
			this.txtProfibusAdressModePRAM.Location = new System.Drawing.Point(24, 96);
			this.txtProfibusAdressModePRAM.Name = "txtProfibusAdressModePRAM";
			this.txtProfibusAdressModePRAM.ReadOnly = true;
			this.txtProfibusAdressModePRAM.Size = new System.Drawing.Size(192, 20);
			this.txtProfibusAdressModePRAM.TabIndex = 3;
			this.txtProfibusAdressModePRAM.Text = "";
			// 
			// tabEigenschaften
			// 
			this.tabEigenschaften.Controls.Add(this.labEigenschaftenBeschreibung);
			this.tabEigenschaften.Controls.Add(this.grpGeraeteAngaben);
			this.tabEigenschaften.Controls.Add(this.grpGeraeteeigenschaften);
			this.tabEigenschaften.Controls.Add(this.txtEigenschaftenBeschreibung);
			this.tabEigenschaften.Location = new System.Drawing.Point(4, 22);
			this.tabEigenschaften.Name = "tabEigenschaften";
			this.tabEigenschaften.Size = new System.Drawing.Size(577, 383);
			this.tabEigenschaften.TabIndex = 6;
			this.tabEigenschaften.Text = "Eigenschaften";
			// 
			// labEigenschaftenBeschreibung
			// 
			this.labEigenschaftenBeschreibung.AutoSize = true;
			this.labEigenschaftenBeschreibung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEigenschaftenBeschreibung.Location = new System.Drawing.Point(16, 312);
			this.labEigenschaftenBeschreibung.Name = "labEigenschaftenBeschreibung";
			this.labEigenschaftenBeschreibung.Size = new System.Drawing.Size(472, 16);
			this.labEigenschaftenBeschreibung.TabIndex = 4;
			this.labEigenschaftenBeschreibung.Text = "Beschreibung zu diesen Geräteparametern (wird nur in Datei zur Dokumentation gespe" +
				"ichert)";
			// 
			// grpGeraeteAngaben
			// 
			this.grpGeraeteAngaben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteParameterErstelldatumWert);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteParameterErstelldatum);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteParameterDigitaleSignaturWert);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteparameterMomentaneHerkunftWert);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteparameterUrsprungsHerkunftWert);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteParameterDigitaleSignatur);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteparameterMomentaneHerkunft);
			this.grpGeraeteAngaben.Controls.Add(this.labGeraeteparameterUrsprungsHerkunft);
			this.grpGeraeteAngaben.Controls.Add(this.numGeraeteparameterUrsprungsHerkunft);
			this.grpGeraeteAngaben.Location = new System.Drawing.Point(16, 16);
			this.grpGeraeteAngaben.Name = "grpGeraeteAngaben";
			this.grpGeraeteAngaben.Size = new System.Drawing.Size(545, 120);
			this.grpGeraeteAngaben.TabIndex = 3;
			this.grpGeraeteAngaben.TabStop = false;
			this.grpGeraeteAngaben.Text = "Geräteparameter Eigenschaften";
			// 
			// labGeraeteParameterErstelldatumWert
			// 
			this.labGeraeteParameterErstelldatumWert.AutoSize = true;
			this.labGeraeteParameterErstelldatumWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteParameterErstelldatumWert.Location = new System.Drawing.Point(228, 72);
			this.labGeraeteParameterErstelldatumWert.Name = "labGeraeteParameterErstelldatumWert";
			this.labGeraeteParameterErstelldatumWert.Size = new System.Drawing.Size(8, 16);
			this.labGeraeteParameterErstelldatumWert.TabIndex = 7;
			this.labGeraeteParameterErstelldatumWert.Text = "-";
			// 
			// labGeraeteParameterErstelldatum
			// 
			this.labGeraeteParameterErstelldatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteParameterErstelldatum.Location = new System.Drawing.Point(32, 72);
			this.labGeraeteParameterErstelldatum.Name = "labGeraeteParameterErstelldatum";
			this.labGeraeteParameterErstelldatum.Size = new System.Drawing.Size(192, 16);
			this.labGeraeteParameterErstelldatum.TabIndex = 6;
			this.labGeraeteParameterErstelldatum.Text = "Erstelldatum:";
			// 
			// labGeraeteParameterDigitaleSignaturWert
			// 
			this.labGeraeteParameterDigitaleSignaturWert.AutoSize = true;
			this.labGeraeteParameterDigitaleSignaturWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteParameterDigitaleSignaturWert.Location = new System.Drawing.Point(228, 96);
			this.labGeraeteParameterDigitaleSignaturWert.Name = "labGeraeteParameterDigitaleSignaturWert";
			this.labGeraeteParameterDigitaleSignaturWert.Size = new System.Drawing.Size(8, 16);
			this.labGeraeteParameterDigitaleSignaturWert.TabIndex = 5;
			this.labGeraeteParameterDigitaleSignaturWert.Text = "-";
			// 
			// labGeraeteparameterMomentaneHerkunftWert
			// 
			this.labGeraeteparameterMomentaneHerkunftWert.AutoSize = true;
			this.labGeraeteparameterMomentaneHerkunftWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteparameterMomentaneHerkunftWert.Location = new System.Drawing.Point(228, 24);
			this.labGeraeteparameterMomentaneHerkunftWert.Name = "labGeraeteparameterMomentaneHerkunftWert";
			this.labGeraeteparameterMomentaneHerkunftWert.Size = new System.Drawing.Size(8, 16);
			this.labGeraeteparameterMomentaneHerkunftWert.TabIndex = 4;
			this.labGeraeteparameterMomentaneHerkunftWert.Text = "-";
			// 
			// labGeraeteparameterUrsprungsHerkunftWert
			// 
			this.labGeraeteparameterUrsprungsHerkunftWert.AutoSize = true;
			this.labGeraeteparameterUrsprungsHerkunftWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteparameterUrsprungsHerkunftWert.Location = new System.Drawing.Point(228, 48);
			this.labGeraeteparameterUrsprungsHerkunftWert.Name = "labGeraeteparameterUrsprungsHerkunftWert";
			this.labGeraeteparameterUrsprungsHerkunftWert.Size = new System.Drawing.Size(8, 16);
			this.labGeraeteparameterUrsprungsHerkunftWert.TabIndex = 3;
			this.labGeraeteparameterUrsprungsHerkunftWert.Text = "-";
			// 
			// labGeraeteParameterDigitaleSignatur
			// 
			this.labGeraeteParameterDigitaleSignatur.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteParameterDigitaleSignatur.Location = new System.Drawing.Point(32, 96);
			this.labGeraeteParameterDigitaleSignatur.Name = "labGeraeteParameterDigitaleSignatur";
			this.labGeraeteParameterDigitaleSignatur.Size = new System.Drawing.Size(192, 16);
			this.labGeraeteParameterDigitaleSignatur.TabIndex = 2;
			this.labGeraeteParameterDigitaleSignatur.Text = "Prüfsumme (Digitale Signatur):";
			// 
			// labGeraeteparameterMomentaneHerkunft
			// 
			this.labGeraeteparameterMomentaneHerkunft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteparameterMomentaneHerkunft.Location = new System.Drawing.Point(32, 24);
			this.labGeraeteparameterMomentaneHerkunft.Name = "labGeraeteparameterMomentaneHerkunft";
			this.labGeraeteparameterMomentaneHerkunft.Size = new System.Drawing.Size(192, 16);
			this.labGeraeteparameterMomentaneHerkunft.TabIndex = 1;
			this.labGeraeteparameterMomentaneHerkunft.Text = "Momentane Herkunft:";
			// 
			// labGeraeteparameterUrsprungsHerkunft
			// 
			this.labGeraeteparameterUrsprungsHerkunft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteparameterUrsprungsHerkunft.Location = new System.Drawing.Point(32, 48);
			this.labGeraeteparameterUrsprungsHerkunft.Name = "labGeraeteparameterUrsprungsHerkunft";
			this.labGeraeteparameterUrsprungsHerkunft.Size = new System.Drawing.Size(192, 16);
			this.labGeraeteparameterUrsprungsHerkunft.TabIndex = 0;
			this.labGeraeteparameterUrsprungsHerkunft.Text = "Ursprüngliche Herkunft:";
			// 
			// numGeraeteparameterUrsprungsHerkunft
			// 
			this.numGeraeteparameterUrsprungsHerkunft.Location = new System.Drawing.Point(488, 48);
			this.numGeraeteparameterUrsprungsHerkunft.Maximum = new System.Decimal(new int[] {
																								 2,
																								 0,
																								 0,
																								 0});
			this.numGeraeteparameterUrsprungsHerkunft.Name = "numGeraeteparameterUrsprungsHerkunft";
			this.numGeraeteparameterUrsprungsHerkunft.Size = new System.Drawing.Size(48, 20);
			this.numGeraeteparameterUrsprungsHerkunft.TabIndex = 4;
			this.numGeraeteparameterUrsprungsHerkunft.Value = new System.Decimal(new int[] {
																							   1,
																							   0,
																							   0,
																							   0});
			this.numGeraeteparameterUrsprungsHerkunft.Visible = false;
			// 
			// grpGeraeteeigenschaften
			// 
			this.grpGeraeteeigenschaften.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpGeraeteeigenschaften.Controls.Add(this.labStationsnameSTAN);
			this.grpGeraeteeigenschaften.Controls.Add(this.txtStationsnameSTAN);
			this.grpGeraeteeigenschaften.Controls.Add(this.labGeraeteDigiCode);
			this.grpGeraeteeigenschaften.Controls.Add(this.txtGeraeteDigiCode);
			this.grpGeraeteeigenschaften.Controls.Add(this.labGeraeteSeriennummer);
			this.grpGeraeteeigenschaften.Controls.Add(this.txtGeraeteSeriennummer);
			this.grpGeraeteeigenschaften.Controls.Add(this.labGeraeteKalibrierdatum);
			this.grpGeraeteeigenschaften.Controls.Add(this.txtGeraeteKalibrierdatum);
			this.grpGeraeteeigenschaften.Controls.Add(this.labGeraeteSoftwareversion);
			this.grpGeraeteeigenschaften.Controls.Add(this.txtGeraeteSoftwareversion);
			this.grpGeraeteeigenschaften.Location = new System.Drawing.Point(16, 152);
			this.grpGeraeteeigenschaften.Name = "grpGeraeteeigenschaften";
			this.grpGeraeteeigenschaften.Size = new System.Drawing.Size(545, 152);
			this.grpGeraeteeigenschaften.TabIndex = 2;
			this.grpGeraeteeigenschaften.TabStop = false;
			this.grpGeraeteeigenschaften.Text = "Eigenschaften 9221";
			// 
			// labStationsnameSTAN
			// 
			this.labStationsnameSTAN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labStationsnameSTAN.Location = new System.Drawing.Point(24, 24);
			this.labStationsnameSTAN.Name = "labStationsnameSTAN";
			this.labStationsnameSTAN.Size = new System.Drawing.Size(168, 16);
			this.labStationsnameSTAN.TabIndex = 11;
			this.labStationsnameSTAN.Text = "Gerätebezeichnung";
			// 
			// txtStationsnameSTAN
			// 
			this.txtStationsnameSTAN.Location = new System.Drawing.Point(24, 40);
			this.txtStationsnameSTAN.MaxLength = 20;
			this.txtStationsnameSTAN.Name = "txtStationsnameSTAN";
			this.txtStationsnameSTAN.Size = new System.Drawing.Size(184, 20);
			this.txtStationsnameSTAN.TabIndex = 1;
			this.txtStationsnameSTAN.Text = "";
			this.txtStationsnameSTAN.TextChanged += new System.EventHandler(this.txtStationsnameSTAN_TextChanged);
			// 
			// labGeraeteDigiCode
			// 
			this.labGeraeteDigiCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labGeraeteDigiCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteDigiCode.Location = new System.Drawing.Point(321, 104);
			this.labGeraeteDigiCode.Name = "labGeraeteDigiCode";
			this.labGeraeteDigiCode.Size = new System.Drawing.Size(168, 16);
			this.labGeraeteDigiCode.TabIndex = 9;
			this.labGeraeteDigiCode.Text = "Software Kompatibilitätscode";
			// 
			// txtGeraeteDigiCode
			// 
			this.txtGeraeteDigiCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeraeteDigiCode.Location = new System.Drawing.Point(321, 120);
			this.txtGeraeteDigiCode.MaxLength = 20;
			this.txtGeraeteDigiCode.Name = "txtGeraeteDigiCode";
			this.txtGeraeteDigiCode.ReadOnly = true;
			this.txtGeraeteDigiCode.Size = new System.Drawing.Size(184, 20);
			this.txtGeraeteDigiCode.TabIndex = 5;
			this.txtGeraeteDigiCode.Text = "";
			// 
			// labGeraeteSeriennummer
			// 
			this.labGeraeteSeriennummer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteSeriennummer.Location = new System.Drawing.Point(24, 104);
			this.labGeraeteSeriennummer.Name = "labGeraeteSeriennummer";
			this.labGeraeteSeriennummer.Size = new System.Drawing.Size(168, 16);
			this.labGeraeteSeriennummer.TabIndex = 7;
			this.labGeraeteSeriennummer.Text = "Seriennummer";
			// 
			// txtGeraeteSeriennummer
			// 
			this.txtGeraeteSeriennummer.Location = new System.Drawing.Point(24, 120);
			this.txtGeraeteSeriennummer.MaxLength = 20;
			this.txtGeraeteSeriennummer.Name = "txtGeraeteSeriennummer";
			this.txtGeraeteSeriennummer.ReadOnly = true;
			this.txtGeraeteSeriennummer.Size = new System.Drawing.Size(184, 20);
			this.txtGeraeteSeriennummer.TabIndex = 4;
			this.txtGeraeteSeriennummer.Text = "";
			// 
			// labGeraeteKalibrierdatum
			// 
			this.labGeraeteKalibrierdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labGeraeteKalibrierdatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteKalibrierdatum.Location = new System.Drawing.Point(321, 64);
			this.labGeraeteKalibrierdatum.Name = "labGeraeteKalibrierdatum";
			this.labGeraeteKalibrierdatum.Size = new System.Drawing.Size(168, 16);
			this.labGeraeteKalibrierdatum.TabIndex = 5;
			this.labGeraeteKalibrierdatum.Text = "Kalibrierdatum";
			// 
			// txtGeraeteKalibrierdatum
			// 
			this.txtGeraeteKalibrierdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeraeteKalibrierdatum.Location = new System.Drawing.Point(321, 80);
			this.txtGeraeteKalibrierdatum.MaxLength = 20;
			this.txtGeraeteKalibrierdatum.Name = "txtGeraeteKalibrierdatum";
			this.txtGeraeteKalibrierdatum.ReadOnly = true;
			this.txtGeraeteKalibrierdatum.Size = new System.Drawing.Size(184, 20);
			this.txtGeraeteKalibrierdatum.TabIndex = 3;
			this.txtGeraeteKalibrierdatum.Text = "";
			// 
			// labGeraeteSoftwareversion
			// 
			this.labGeraeteSoftwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labGeraeteSoftwareversion.Location = new System.Drawing.Point(24, 64);
			this.labGeraeteSoftwareversion.Name = "labGeraeteSoftwareversion";
			this.labGeraeteSoftwareversion.Size = new System.Drawing.Size(168, 16);
			this.labGeraeteSoftwareversion.TabIndex = 3;
			this.labGeraeteSoftwareversion.Text = "Softwareversion";
			// 
			// txtGeraeteSoftwareversion
			// 
			this.txtGeraeteSoftwareversion.Location = new System.Drawing.Point(24, 80);
			this.txtGeraeteSoftwareversion.MaxLength = 20;
			this.txtGeraeteSoftwareversion.Name = "txtGeraeteSoftwareversion";
			this.txtGeraeteSoftwareversion.ReadOnly = true;
			this.txtGeraeteSoftwareversion.Size = new System.Drawing.Size(184, 20);
			this.txtGeraeteSoftwareversion.TabIndex = 2;
			this.txtGeraeteSoftwareversion.Text = "";
			// 
			// txtEigenschaftenBeschreibung
			// 
			this.txtEigenschaftenBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtEigenschaftenBeschreibung.Location = new System.Drawing.Point(16, 328);
			this.txtEigenschaftenBeschreibung.MaxLength = 256;
			this.txtEigenschaftenBeschreibung.Multiline = true;
			this.txtEigenschaftenBeschreibung.Name = "txtEigenschaftenBeschreibung";
			this.txtEigenschaftenBeschreibung.Size = new System.Drawing.Size(545, 32);
			this.txtEigenschaftenBeschreibung.TabIndex = 6;
			this.txtEigenschaftenBeschreibung.Text = "";
			this.txtEigenschaftenBeschreibung.TextChanged += new System.EventHandler(this.txtEigenschaftenBeschreibung_TextChanged);
			// 
			// panSeldetecGif
			// 
			this.panSeldetecGif.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panSeldetecGif.BackColor = System.Drawing.Color.White;
			this.panSeldetecGif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSeldetecGif.Controls.Add(this.picSeldetecGif);
			this.panSeldetecGif.Location = new System.Drawing.Point(256, 132);
			this.panSeldetecGif.Name = "panSeldetecGif";
			this.panSeldetecGif.Size = new System.Drawing.Size(80, 72);
			this.panSeldetecGif.TabIndex = 10;
			// 
			// picSeldetecGif
			// 
			this.picSeldetecGif.BackColor = System.Drawing.Color.White;
			this.picSeldetecGif.Image = ((System.Drawing.Image)(resources.GetObject("picSeldetecGif.Image")));
			this.picSeldetecGif.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picSeldetecGif.Location = new System.Drawing.Point(8, 8);
			this.picSeldetecGif.Name = "picSeldetecGif";
			this.picSeldetecGif.Size = new System.Drawing.Size(64, 56);
			this.picSeldetecGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picSeldetecGif.TabIndex = 8;
			this.picSeldetecGif.TabStop = false;
			// 
			// labKonfigurationssoftwareText
			// 
			this.labKonfigurationssoftwareText.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labKonfigurationssoftwareText.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
			this.labKonfigurationssoftwareText.ForeColor = System.Drawing.Color.White;
			this.labKonfigurationssoftwareText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labKonfigurationssoftwareText.Location = new System.Drawing.Point(104, 212);
			this.labKonfigurationssoftwareText.Name = "labKonfigurationssoftwareText";
			this.labKonfigurationssoftwareText.Size = new System.Drawing.Size(384, 124);
			this.labKonfigurationssoftwareText.TabIndex = 11;
			this.labKonfigurationssoftwareText.Text = "Konfigurationssoftware für Sensor-Profibus-Modul Typ 9221";
			this.labKonfigurationssoftwareText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 493);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(this.stbMainStatusBar);
			this.Controls.Add(this.panDialogs);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mnuMain;
			this.MinimumSize = new System.Drawing.Size(768, 520);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "9221-P001";
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panButtons.ResumeLayout(false);
			this.panDetailButtons.ResumeLayout(false);
			this.panImgButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPanButtonWert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).EndInit();
			this.panDialogs.ResumeLayout(false);
			this.panParameterize.ResumeLayout(false);
			this.tabParameterize.ResumeLayout(false);
			this.tabKanaleinstellungen.ResumeLayout(false);
			this.grpKanaleinstellungenKalibrieren.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numTaraWertTARA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererSkalierwertEOSK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererKalibrierwertEUKA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererKalibrierwertEOKA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererSkalierwertEUSK)).EndInit();
			this.grpKanaleinstellungenEinstellungen.ResumeLayout(false);
			this.tabMessverfahren.ResumeLayout(false);
			this.grpMessverfahren.ResumeLayout(false);
			this.grpMessverfahrenBeschreibung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAnzahlMittelwerteMIWE)).EndInit();
			this.tabSensortest.ResumeLayout(false);
			this.grpSensortestEinstellungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numVergleichswertSensortestSSNT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numToleranzwertSensortestTSNT)).EndInit();
			this.tabBewertung.ResumeLayout(false);
			this.grpBewertungReset.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numBewertungMaximalwert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBewertungMinimalwert)).EndInit();
			this.grpBewertungEinstellungen.ResumeLayout(false);
			this.grpBewertungBeschreibung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numObererBegrenzungsgrenzwertSOGW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUntererBegrenzungsgrenzwertSUGW)).EndInit();
			this.tabEingaenge.ResumeLayout(false);
			this.fraFunktionEingangbFEIB.ResumeLayout(false);
			this.fraFunktionEingangaFEIA.ResumeLayout(false);
			this.tabProfibus.ResumeLayout(false);
			this.grpProfibusEinstellungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numProfibusModePROM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numProfibusAdressModePRAM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numProfibusStationsadressePRID)).EndInit();
			this.tabEigenschaften.ResumeLayout(false);
			this.grpGeraeteAngaben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numGeraeteparameterUrsprungsHerkunft)).EndInit();
			this.grpGeraeteeigenschaften.ResumeLayout(false);
			this.panSeldetecGif.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Entry point, close handling and the actions of the main form's side menu and parameter panel.
 * SetParameterToDialog copies a CDeviceSettings into the panel's controls and into the calibration
 * fields, and GetParameterFromDialog builds a new CDeviceSettings back from them once
 * ParameterPlausibilitaet passes, so the two methods must stay in step field by field. EUKA and
 * EOKA travel only through the dblUntererKalibrierwertMomentan and dblObererKalibrierwertMomentan
 * fields, never through a control. DetailImgButtonPressed turns a side-menu image index into one
 * action. Every path that closes the form passes through frmMain_Closing and so through
 * ParameterDialogBeenden.
 */
using System;
using System.Windows.Forms;

namespace _9221
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region "Form Load + Close"	
			
		/// <summary>
		/// STAThread puts the UI thread in a single-threaded apartment, which Windows Forms needs
		/// for its dialogs; Application.Run returns once frmMain has closed.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frmMain());
		}
			
		/// <summary>
		/// Takes the same path as side-menu index 9 in DetailImgButtonPressed.
		/// </summary>
		private void mnuQuit_Click(System.Object sender, System.EventArgs e)
		{
			// frmMain_Closing asks about unsaved parameters, once
			this.Close();
		}
		
		private void frmMain_Load(System.Object sender, System.EventArgs e)
		{
			// The status bar starts in the mode given by CGlobal.Bol_Master, which frmLogin sets
			// to true only when the login dialog ends with OK.
			SetDefaultStatusBar(CGlobal.Bol_Master);
		}
		
		private void frmMain_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A false answer from ParameterDialogBeenden keeps the form open by cancelling the
			// event. EinstellungenSpeichern below runs on either outcome, so the settings are also
			// written when closing is cancelled.
			if (!this.ParameterDialogBeenden())
			{				
				e.Cancel = true;
			}
			//checkt die Einstellungen und speichert diese
			this.EinstellungenSpeichern();
			
		}		
		#endregion
		#region "Menu"
		private void mnuCommandInterpreter_Click(System.Object sender, System.EventArgs e)
		{
			//- Menü: Interpreter
			KommandozeileStarten();
		}
	
		private void mnuSettings_Click(System.Object sender, System.EventArgs e)
		{
			//- Menü: Einstellungen
			VoreinstellungenStarten();		
		}
		
		private void mnuProgramInfo_Click(System.Object sender, System.EventArgs e)
		{
			//- Menü: Info
			frmProgramInfo are = new frmProgramInfo();
			// ShowDialog blocks until the info dialog is closed; side-menu index 7 opens the same
			// dialog.
			are.ShowDialog();
		}
		
		/// <summary>
		/// Creates one report object per print run and disposes it in the finally block, even when
		/// InitReport throws. The two report methods differ only in InitReport's third argument,
		/// false here and true in PrintReportVonGeraet. Both pass the List project type and this
		/// window's handle.
		/// </summary>
		private void PrintReportVonDatei()
		{
			MyReport.CReport oReport = new MyReport.CReport();
			//- Handle damit das Reportfenster jeweils Vordergrund ist
			try
			{
				oReport.InitReport( combit.ListLabel10.LlProject.List , false , false , this.Handle);
			}
			finally
			{
				oReport.Dispose();
			}
		}
		/// <summary>
		/// Reached from side-menu index 11, while index 12 calls PrintReportVonDatei.
		/// </summary>
		private void PrintReportVonGeraet()
		{
			MyReport.CReport oReport = new MyReport.CReport();
			//- Handle damit das Reportfenster jeweils Vordergrund ist
			try
			{
				oReport.InitReport( combit.ListLabel10.LlProject.List , false , true , this.Handle);
			}
			finally
			{
				oReport.Dispose();
			}
		}

		/// <summary>
		/// The panel is hidden only after ParameterDialogBeenden agrees, so a refusal leaves the
		/// panel and its edits in place. The status bar is then reset with false, whatever
		/// CGlobal.Bol_Master holds.
		/// </summary>
		private void cmdPanParameterizeCancel_Click(System.Object sender, System.EventArgs e)
		{
			if (!ParameterDialogBeenden())
			{
				return;
			}
			
			this.panParameterize.Visible = false;	
			
			this.SetDefaultStatusBar(false);
		}
		
		/// <summary>
		/// Fills the parameter panel from DeviceParameter and returns true on every path. The
		/// calibration values are kept twice: the VomGeraet fields hold what was loaded, and the
		/// Momentan fields start equal to them. Only the Momentan values go back into EUKA and EOKA
		/// in GetParameterFromDialog.
		/// </summary>
		private bool SetParameterToDialog(DeviceSettings.CDeviceSettings DeviceParameter)
		{
			//- Deklaration
			MyFormat.CFormat MyFormat = new MyFormat.CFormat();
		
			//- Speichern der Spannwerte in eine Variable
			//- Sind notwendig, wenn der Anwender die Werte wegschreibt, um gleichzeitig die Spanwerte zu steuern			
			this.dblUntererKalibrierwertVomGeraet = DeviceParameter.EUKA;
			this.dblObererKalibrierwertVomGeraet = DeviceParameter.EOKA;
			this.dblUntererKalibrierwertMomentan = this.dblUntererKalibrierwertVomGeraet;
			this.dblObererKalibrierwertMomentan = this.dblObererKalibrierwertVomGeraet;
			this.dblSensortestVergleichswert = DeviceParameter.SSNT;
			this.dblTaraWert = DeviceParameter.TARA;
			
			this.SetParameterPrecision();
			
			this.SetParameterSperre();
			
			//- Anzeige der Parameter
			this.labGeraeteParameterErstelldatumWert.Text = DeviceParameter.Erstelldatum;
			this.txtProgrammnamePNAM.Text = DeviceParameter.PNAM;
			this.cboEingangsbereichMVST.SelectedIndex = DeviceParameter.MVST;
			this.cboSpeisespannungSPEI.SelectedIndex = DeviceParameter.SPEI;
			this.cboShuntwiderstandSHUN.SelectedIndex = DeviceParameter.SHUN;
			// FILT 0 and FILT 1 both select index 0, and higher values shift down by one, so FILT
			// 3 selects index 2. GetParameterFromDialog reverses this: index 2 reads back as FILT
			// 3, but index 0 reads back as FILT 0.
			if (DeviceParameter.FILT >= 1)
			{
				this.cboFilterFILT.SelectedIndex = DeviceParameter.FILT - 1;
			}
			else
			{
				this.cboFilterFILT.SelectedIndex = DeviceParameter.FILT;
			}
			this.cboEinheitEINH.Text = DeviceParameter.EINH;
			// A NumericUpDown throws ArgumentOutOfRangeException when given a value outside its
			// Minimum to Maximum range. Each device value assigned to such a control here must
			// therefore lie within that control's range.
			this.numObererSkalierwertEOSK.Value = (decimal)DeviceParameter.EOSK;
			this.numUntererSkalierwertEUSK.Value = (decimal)DeviceParameter.EUSK;
			
			//- Aufruf der Kalibrierwerteinheitenverwaltung
			this.SetKalibrierwertEinheit();
			this.numTaraWertTARA.Value = (decimal) DeviceParameter.TARA;
			
			byte bytRadioButton;
			bytRadioButton = DeviceParameter.MVER;
			// Only MVER 0, 1 and 2 check a radio button. Any other value leaves the
			// measurement-method buttons as they were before the call.
			switch(bytRadioButton)
			{
				case 0: //- DC
					this.radMessverfahrenDC.Checked = true;
				break;
				
				case 1: //- DCR
					this.radMessverfahrenDCR.Checked = true;
				break;

				case 2: //- ALT.
					this.radMessverfahrenALTR.Checked = true;
					break;
			}
			this.numAnzahlMittelwerteMIWE.Value = (decimal) DeviceParameter.MIWE;
			this.numUntererBegrenzungsgrenzwertSUGW.Value = (decimal) DeviceParameter.SUGW;
			this.numObererBegrenzungsgrenzwertSOGW.Value = (decimal) DeviceParameter.SOGW;
			
			// BEWA 0 selects dynamic evaluation and any other value selects static. RMIN and RMAX
			// below check their boxes only for exactly 1.
			if(DeviceParameter.BEWA == 0)
			{
				this.optBewertungDynamisch.Checked = true;
			}
			else
			{
				this.optBewertungStatisch.Checked = true;
			}
			this.numBewertungMinimalwert.Value = (decimal) DeviceParameter.IMIN;
			this.numBewertungMaximalwert.Value = (decimal) DeviceParameter.IMAX;
			if(DeviceParameter.RMIN == 1)
			{
				this.chkBewertungResetMinWert.Checked = true;
			}
			else
			{
				this.chkBewertungResetMinWert.Checked = false;
			}
			if(DeviceParameter.RMAX == 1)
			{
				this.chkBewertungResetMaxWert.Checked = true;
			}
			else
			{
				this.chkBewertungResetMaxWert.Checked = false;
			}
			
			//- Initialize FEIA
			if((DeviceParameter.FEIA & 1) == 1)
			{
				// Each of the seven FEIA bits, 1 up to 64, drives one checkbox, from chkFEIA_1 for
				// bit 1 to chkFEIA_7 for bit 64. For example, FEIA 37 (32+4+1) checks boxes 1, 3
				// and 6. Bits above 64 have no box and are lost when GetParameterFromDialog
				// rebuilds the mask from zero.
				this.chkFEIA_1.Checked = true;//- BU
			}
			else
			{
				this.chkFEIA_1.Checked = false;
			}
			if((DeviceParameter.FEIA & 2) == 2)
			{
				this.chkFEIA_2.Checked = true;//- DCWired
			}
			else
			{
				this.chkFEIA_2.Checked = false;
			}
			if((DeviceParameter.FEIA & 4) == 4)
			{
				this.chkFEIA_3.Checked = true;//- DCRWired
			}
			else
			{
				this.chkFEIA_3.Checked = false;
			}
			if((DeviceParameter.FEIA & 8) == 8)
			{
				this.chkFEIA_4.Checked = true;//- PI
			}
			else
			{
				this.chkFEIA_4.Checked = false;
			}
			if((DeviceParameter.FEIA & 16) == 16)
			{
				this.chkFEIA_5.Checked = true;//- ISR
			}
			else
			{
				this.chkFEIA_5.Checked = false;
			}
			if((DeviceParameter.FEIA & 32) == 32)
			{
				this.chkFEIA_6.Checked = true;//- PWM
			}
			else
			{
				this.chkFEIA_6.Checked = false;
			}
			if((DeviceParameter.FEIA & 64) == 64)
			{
				this.chkFEIA_7.Checked = true;//- SWI
			}
			else
			{
				this.chkFEIA_7.Checked = false;
			}
			// Initialisiere FEIB
			if((DeviceParameter.FEIB & 1) == 1)
			{
				// FEIB uses the same seven-bit layout as FEIA above.
				this.chkFEIB_1.Checked = true;
			}
			else
			{
				this.chkFEIB_1.Checked = false;
			}
			if((DeviceParameter.FEIB & 2) == 2)
			{
				this.chkFEIB_2.Checked = true;
			}
			else
			{
				this.chkFEIB_2.Checked = false;
			}
			if((DeviceParameter.FEIB & 4) == 4)
			{
				this.chkFEIB_3.Checked = true;
			}
			else
			{
				this.chkFEIB_3.Checked = false;
			}
			if((DeviceParameter.FEIB & 8) == 8)
			{
				this.chkFEIB_4.Checked = true;
			}
			else
			{
				this.chkFEIB_4.Checked = false;
			}
			if((DeviceParameter.FEIB & 16) == 16)
			{
				this.chkFEIB_5.Checked = true;
			}
			else
			{
				this.chkFEIB_5.Checked = false;
			}
			if((DeviceParameter.FEIB & 32) == 32)
			{
				this.chkFEIB_6.Checked = true;
			}
			else
			{
				this.chkFEIB_6.Checked = false;
			}
			if((DeviceParameter.FEIB & 64) == 64)
			{
				this.chkFEIB_7.Checked = true;
			}
			else
			{
				this.chkFEIB_7.Checked = false;
			}
			this.numVergleichswertSensortestSSNT.Value = (decimal) DeviceParameter.SSNT;
			this.numToleranzwertSensortestTSNT.Value = (decimal) DeviceParameter.TSNT;
			this.numProfibusStationsadressePRID.Value = (int) DeviceParameter.PRID;
			this.numProfibusAdressModePRAM.Value = (int) DeviceParameter.PRAM;
			// PRAM 0 shows text 2456 and any other value shows text 2457. PROM below works alike:
			// 0 shows text 2458 and any other value shows its number.
			if(DeviceParameter.PRAM == 0)
			{
				//- Einzeladressmode
				this.txtProfibusAdressModePRAM.Text = CGlobal.Lang.Get(2456);
			}
			else
			{
				//- Multiadressmode
				this.txtProfibusAdressModePRAM.Text = CGlobal.Lang.Get(2457);
			}
			// GetParameterFromDialog parses this text back with Convert.ToUInt32, so the box
			// carries PROB as a plain decimal number.
			this.txtProfibusBaudratePROB.Text = DeviceParameter.PROB.ToString();
			this.numProfibusModePROM.Value = (int) DeviceParameter.PROM;
			if(DeviceParameter.PROM == 0)
			{
				this.txtProfibusModePROM.Text = CGlobal.Lang.Get(2458);
			}
			else
			{
				this.txtProfibusModePROM.Text = DeviceParameter.PROM.ToString();
			}
			if(DeviceParameter.ProfibusadresseUebertragen == 1)
			{
				this.chkProfibusadresseUebertragen.Checked = true;
			}
			else
			{
				this.chkProfibusadresseUebertragen.Checked = false;
			}
			this.txtStationsnameSTAN.Text = DeviceParameter.STAN;
			this.txtEigenschaftenBeschreibung.Text = DeviceParameter.Beschreibung;
			this.numGeraeteparameterUrsprungsHerkunft.Value = (int) DeviceParameter.UrsprungsHerkunft;
			//- Parameterherkunft vom Gerät
			if (DeviceParameter.UrsprungsHerkunft == 1)
			{
				// UrsprungsHerkunft 1 shows the device details and the Profibus address-mode,
				// baud-rate and mode fields. Any other value hides them.
				this.labGeraeteSoftwareversion.Visible = true;		
				this.txtGeraeteSoftwareversion.Visible = true;
				this.labGeraeteKalibrierdatum.Visible = true;		
				this.txtGeraeteKalibrierdatum.Visible = true;
				this.labGeraeteSeriennummer.Visible = true;		
				this.txtGeraeteSeriennummer.Visible = true;
				this.labGeraeteDigiCode.Visible = true;		
				this.txtGeraeteDigiCode.Visible = true;
			
				this.txtGeraeteDigiCode.Text = DeviceParameter.DIGI_P1 + " - " + DeviceParameter.DIGI_P2 + " - " + DeviceParameter.DIGI_P3 + " - " + DeviceParameter.DIGI_P4 + " - " + DeviceParameter.DIGI_P5;
				this.txtGeraeteSoftwareversion.Text = DeviceParameter.Version;
				this.txtGeraeteSeriennummer.Text = DeviceParameter.Seriennummer;
				this.txtGeraeteKalibrierdatum.Text = DeviceParameter.Kalibrierdatum;
				
				//- Herkunftswert
				this.labGeraeteparameterUrsprungsHerkunftWert.Text = CGlobal.Lang.Get(2513);
				
				// Masteradresse
				this.txtProfibusAdressModePRAM.Visible = true;		
				this.labProfibusAdressModePRAM.Visible = true;
				
				//- Baudrate
				this.txtProfibusBaudratePROB.Visible = true;		
				this.labProfibusBaudratePROB.Visible = true;
				
				//- Profibusadresse speichern
				this.txtProfibusModePROM.Visible = true;		
				this.labProfibusModePROM.Visible = true;
			}
			else
			{
				this.labGeraeteSoftwareversion.Visible = false;		
				this.txtGeraeteSoftwareversion.Visible = false;
				this.labGeraeteKalibrierdatum.Visible = false;		
				this.txtGeraeteKalibrierdatum.Visible = false;
				this.labGeraeteSeriennummer.Visible = false;		
				this.txtGeraeteSeriennummer.Visible = false;
				this.labGeraeteDigiCode.Visible = false;		
				this.txtGeraeteDigiCode.Visible = false;
			
				//- Leerflächen bereinigen
				this.txtGeraeteDigiCode.Text = "";
				// The texts are emptied, not just hidden, because GetParameterFromDialog reads
				// Version, Seriennummer and Kalibrierdatum from these boxes whether they are
				// visible or not. Values of an earlier device would otherwise be written into the
				// new parameters.
				this.txtGeraeteSoftwareversion.Text = "";
				this.txtGeraeteSeriennummer.Text = "";
				this.txtGeraeteKalibrierdatum.Text = "";
				
				//- Herkunftswert
				this.labGeraeteparameterUrsprungsHerkunftWert.Text = CGlobal.Lang.Get(2514);
								
				// Slaveadresse
				this.txtProfibusAdressModePRAM.Visible = false;		
				this.labProfibusAdressModePRAM.Visible = false;
				
				//- Baudrate
				this.txtProfibusBaudratePROB.Visible = false;		
				this.labProfibusBaudratePROB.Visible = false;
				
				//- Profibusadresse speichern
				this.txtProfibusModePROM.Visible = false;		
				this.labProfibusModePROM.Visible = false;
			}
			
			//- Parameterherkunft momentan
			if(DeviceParameter.MomentaneQuelle == 1)
			{
				//- Vom Gerät
				this.cmdTeachInUntererKalibrierwert.Enabled = true;
				// MomentaneQuelle 1 enables the four teach-in buttons and clears
				// bolGespeichertUebertragen. Sources 0 and 2 disable the buttons and set the flag,
				// and 2 also shows the signature text for Checksum 0, 1 or 2. Any other source
				// value changes none of these, so the previous state stays.
				this.cmdTeachInObererKalibrierwert.Enabled = true;
				this.cmdTeachInVergleichswert.Enabled = true;
				this.cmdTeachInTaraWert.Enabled = true;
				
				this.labGeraeteparameterMomentaneHerkunftWert.Text = CGlobal.Lang.Get(2513);
				this.labGeraeteParameterDigitaleSignaturWert.Visible = false;
				this.labGeraeteParameterDigitaleSignatur.Visible = false;
		
				this.bolGespeichertUebertragen = false;
			}
			else if(DeviceParameter.MomentaneQuelle == 0)
			{
				//- DSP
				this.cmdTeachInUntererKalibrierwert.Enabled = false;
				this.cmdTeachInObererKalibrierwert.Enabled = false;
				this.cmdTeachInVergleichswert.Enabled = false ;
				this.cmdTeachInTaraWert.Enabled = false ;		
				
				this.labGeraeteparameterMomentaneHerkunftWert.Text = CGlobal.Lang.Get(2514);
			
				this.labGeraeteParameterDigitaleSignaturWert.Visible = false;
				this.labGeraeteParameterDigitaleSignatur.Visible = false;
				
				this.bolGespeichertUebertragen = true;
			}
			else if(DeviceParameter.MomentaneQuelle == 2)
			{
				//- PGM
				this.cmdTeachInUntererKalibrierwert.Enabled = false;
				this.cmdTeachInObererKalibrierwert.Enabled = false;
				this.cmdTeachInVergleichswert.Enabled = false ;
				this.cmdTeachInTaraWert.Enabled = false ;		
				
				this.labGeraeteparameterMomentaneHerkunftWert.Text = CGlobal.Lang.Get(2515);
				this.labGeraeteParameterDigitaleSignaturWert.Visible = true;
				this.labGeraeteParameterDigitaleSignatur.Visible = true;
				// A Checksum other than 0, 1 or 2 leaves the signature label with whatever text it
				// had before.
				if(DeviceParameter.Checksum == 0)
				{
					this.labGeraeteParameterDigitaleSignaturWert.Text = CGlobal.Lang.Get(2516);
				}
				else if(DeviceParameter.Checksum == 1)
				{
					this.labGeraeteParameterDigitaleSignaturWert.Text = CGlobal.Lang.Get(2517);
				}
				else if(DeviceParameter.Checksum == 2)
				{
					this.labGeraeteParameterDigitaleSignaturWert.Text = CGlobal.Lang.Get(2518);
				}
				this.bolGespeichertUebertragen = true;
			}
			
			return true;
		}
		
		/// <summary>
		/// A null result means ParameterPlausibilitaet rejected the input, so callers must check
		/// for it first. Otherwise every value comes from the panel's controls, except EOKA and
		/// EUKA, which come from the Momentan fields.
		/// </summary>
		private DeviceSettings.CDeviceSettings GetParameterFromDialog()
		{
			//- Funktion: liest die Parameter aus dem Dialog
			//- Return: Parameter / null bei fehlgeschlagener Plausibilitätskontrolle
			
			//- Deklarationen
			DeviceSettings.CDeviceSettings DeviceParameter;
			
			//- Plausibilitätskontrolle
			if(! this.ParameterPlausibilitaet())
			{
				return null;
			}
			
			DeviceParameter = new DeviceSettings.CDeviceSettings();
			
			//- Device
			DeviceParameter.Version = this.txtGeraeteSoftwareversion.Text;
			DeviceParameter.Seriennummer = this.txtGeraeteSeriennummer.Text;
			DeviceParameter.Kalibrierdatum = this.txtGeraeteKalibrierdatum.Text;
			DeviceParameter.UrsprungsHerkunft = (byte) this.numGeraeteparameterUrsprungsHerkunft.Value;
			
			//- Eigenschaften
			DeviceParameter.Erstelldatum = this.labGeraeteParameterErstelldatumWert.Text;
			DeviceParameter.Beschreibung = this.txtEigenschaftenBeschreibung.Text;
					
			//- Parameter
			DeviceParameter.PNAM = this.txtProgrammnamePNAM.Text ;
			// Spaces become underscores in PNAM, EINH and STAN, so "Test 1" is stored as "Test_1".
			// SetParameterToDialog does not turn them back when the parameters are shown again.
			DeviceParameter.PNAM = DeviceParameter.PNAM.Replace(" ", "_");
			
			DeviceParameter.MVST = (byte) this.cboEingangsbereichMVST.SelectedIndex;
			DeviceParameter.SPEI = (byte) this.cboSpeisespannungSPEI.SelectedIndex;
			DeviceParameter.SHUN = (byte) this.cboShuntwiderstandSHUN.SelectedIndex ;
			// The cast to byte turns SelectedIndex -1 (no entry chosen) into 255, which takes this
			// branch and gives (byte)(-1 + 1) = 0. Index 0 gives FILT 0 through the else branch,
			// and index 2 gives FILT 3.
			if (((byte) this.cboFilterFILT.SelectedIndex) >= 1)
			{
				DeviceParameter.FILT = (byte) (this.cboFilterFILT.SelectedIndex + 1);
			}
			else
			{
				DeviceParameter.FILT = (byte) this.cboFilterFILT.SelectedIndex;
			}
			DeviceParameter.EINH = this.cboEinheitEINH.Text;
			DeviceParameter.EINH = DeviceParameter.EINH.Replace(" ", "_");
			
			DeviceParameter.EOSK = (double) this.numObererSkalierwertEOSK.Value;
			DeviceParameter.EUSK = (double) this.numUntererSkalierwertEUSK.Value;

			DeviceParameter.EOKA = this.dblObererKalibrierwertMomentan;
			DeviceParameter.EUKA = this.dblUntererKalibrierwertMomentan;
			DeviceParameter.TARA = (double) this.numTaraWertTARA.Value;
			// If none of the three method buttons is checked, MVER is not assigned and keeps the
			// value the new object started with.
			if(this.radMessverfahrenDC.Checked)
			{
				DeviceParameter.MVER = 0;
			}
			else if(this.radMessverfahrenDCR.Checked)
			{
				DeviceParameter.MVER = 1;
			}
			else if(this.radMessverfahrenALTR.Checked)
			{
				DeviceParameter.MVER = 2;
			}
			DeviceParameter.MIWE = (uint) this.numAnzahlMittelwerteMIWE.Value;
			DeviceParameter.SUGW = (double) this.numUntererBegrenzungsgrenzwertSUGW.Value;
			DeviceParameter.SOGW = (double) this.numObererBegrenzungsgrenzwertSOGW.Value;
			
			if(this.optBewertungDynamisch.Checked)
			{
				DeviceParameter.BEWA = 0;
			}
			else
			{
				DeviceParameter.BEWA = 1;
			}
			DeviceParameter.IMIN = (double) this.numBewertungMinimalwert.Value;
			DeviceParameter.IMAX = (double) this.numBewertungMaximalwert.Value;
			if(this.chkBewertungResetMinWert.Checked)
			{
				DeviceParameter.RMIN = 1;
			}
			else
			{
				DeviceParameter.RMIN = 0;
			}
			if(this.chkBewertungResetMaxWert.Checked)
			{
				DeviceParameter.RMAX = 1;
			}
			else
			{
				DeviceParameter.RMAX = 0;
			}
			
			//- FEIA
			DeviceParameter.FEIA = 0 ;
			// The mask was reset to zero just above, so only checked boxes contribute. Boxes 1, 3
			// and 6 give 1|4|32 = 37, which SetParameterToDialog maps back to the same boxes.
			if(this.chkFEIA_1.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 1;//- BU
			}
			if(this.chkFEIA_2.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 2;//- DC
			}
			if(this.chkFEIA_3.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 4;//- DCR
			}
			if(this.chkFEIA_4.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 8;//- PI
			}
			if(this.chkFEIA_5.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 16;//- ISR
			}
			if(this.chkFEIA_6.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 32;//- PWM
			}
			if(this.chkFEIA_7.Checked)
			{
				DeviceParameter.FEIA = DeviceParameter.FEIA | 64;//- SWI
			}
			
			//- FEIB
			DeviceParameter.FEIB = 0;
			
			if(this.chkFEIB_1.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 1;
			}
			if(this.chkFEIB_2.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 2;
			}
			if(this.chkFEIB_3.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 4;
			}
			if(this.chkFEIB_4.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 8;
			}
			if(this.chkFEIB_5.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 16;
			}
			if(this.chkFEIB_6.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 32;
			}
			if(this.chkFEIB_7.Checked)
			{
				DeviceParameter.FEIB = DeviceParameter.FEIB | 64;
			}

			DeviceParameter.SSNT = (double) this.numVergleichswertSensortestSSNT.Value;
			DeviceParameter.TSNT = (double) this.numToleranzwertSensortestTSNT.Value;
			DeviceParameter.PRID = (byte) this.numProfibusStationsadressePRID.Value;
			DeviceParameter.PRAM = (byte) this.numProfibusAdressModePRAM.Value;
			// Convert.ToUInt32 needs the text to be a whole number from 0 to 4294967295. Any other
			// text throws FormatException or OverflowException.
			DeviceParameter.PROB = System.Convert.ToUInt32(this.txtProfibusBaudratePROB.Text);
			DeviceParameter.PROM = (byte) this.numProfibusModePROM.Value;
			if(this.chkProfibusadresseUebertragen.Checked)
			{
				DeviceParameter.ProfibusadresseUebertragen = 1;
			}
			else
			{
				DeviceParameter.ProfibusadresseUebertragen = 0;
			}
			DeviceParameter.STAN = this.txtStationsnameSTAN.Text;
			DeviceParameter.STAN = DeviceParameter.STAN.Replace(" ", "_");
			DeviceParameter.Beschreibung = this.txtEigenschaftenBeschreibung.Text;
			
			return DeviceParameter;
		}
		
		/// <summary>
		/// Runs the side-menu action for an image index from CImageList.Img32; for example, 5
		/// starts a measurement and 9 closes the form. imgBlank (-1) and any other negative index
		/// return at once without touching the global flag.
		/// </summary>
		private void DetailImgButtonPressed(int intImageIndex)
		{
			//- Abfangen falscher Indexe (kleiner 0)
			//-------------------------------------
			if (intImageIndex < 0)
			{
				return;
			}
			
			//- Abfangen "Bottommenü"
			//-----------------------
			if(CGlobal.Bol_DetailImgButtonPressedActive == true)
			{
				return;
			}
			// The global flag makes this method non-reentrant: a call that arrives while an action
			// is still running returns without acting. The finally block clears the flag even when
			// an action throws, so a failed action cannot leave the side menu blocked.
			CGlobal.Bol_DetailImgButtonPressedActive = true;
			try
			{
			
			switch (intImageIndex)
			{
				case 0:
					//- Neue Parameter
					//----------------
					//- Eingabematrix initialisieren
					this.InitNeueParameter();
					
					break;
				case 1:
					//- Download vom Gerät
					//--------------------
					//- Eingabematrix initialisieren
					this.InitDownloadVonGeraet();
					break;
				case 2:
					//- Upload
					//--------
					this.InitUploadVonDatei();
					break;
				case 3:
					//- Laden - Parameter
					//-------------------
					this.InitLadeParameterVonDatei();
					break;
				case 4:
					//- Einstellungen
					this.VoreinstellungenStarten();
					break;
				case 5:
					//- Messen
					//------------------------
					this.MessenStarten();
					break;
				case 6:
					//- Interpreter
					this.KommandozeileStarten();
					break;
				case 7:
					//- Programm Info
					frmProgramInfo oINfo = new frmProgramInfo();
					oINfo.ShowDialog();
					break;
				case 8:
					//- Online-Help
					Help.ShowHelp(this, CGlobal.Str_AppHelp, HelpNavigator.TableOfContents);
					break;
				case 10:
					//- Parameter von Gerät
					this.InitParameterVonGeraet();
					break;
				case 11:
					//- Report von Gerät
					this.PrintReportVonGeraet();
					break;
				case 12: //druckt einen Report von einer Datei
					//- Report von Datei
					this.PrintReportVonDatei();
					break;
				case 9: //Beenden
					// Close goes through frmMain_Closing, which may cancel it; the flag is reset
					// in the finally block either way.
					this.Close();
					break;
				case 13:
					//- Parameter in Gerät
					this.InitParameterInGeraet();
					break;
				case 14:
					//- Min/Max-Markierung zurücksetzen
					if (!CGlobal.GlobalSerial.OpenMyPort() || !CGlobal.GlobalSerial.SendCommand("RMIN!") || !CGlobal.GlobalSerial.SendCommand("RMAX!"))
					{
						// The || chain stops at the first failure. If the port does not open,
						// nothing is sent, and if RMIN! fails, RMAX! is not sent, so the message
						// shows the error of the first step that failed.
						MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					break;
				// An index with no case, such as 15, shows error text 2701 under caption 2700.
				default:
					System.Windows.Forms.MessageBox.Show(this, CGlobal.Lang.Get(2701), CGlobal.Lang.Get(2700), MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
			}
			}
			finally
			{
				CGlobal.Bol_DetailImgButtonPressedActive = false;
			}
		}
		#endregion
	}		
}

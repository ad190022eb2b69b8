/*
 * Implements the main settings form's checks, rights handling and menu actions. Before parameters
 * are saved they are checked for consistency, and the calibration fields are switched between mV
 * and V display. Settings groups are enabled or disabled according to the user's rights, and menu
 * and button handlers open the measurement, setup, login, command, help and readme screens. Most
 * state is shared through CGlobal: rights flags, decimal precision, calibration unit, paths and
 * language texts. After the setup dialog changes that state, the form has to be refreshed as
 * VoreinstellungenStarten does.
 */
using System;
using System.Windows.Forms;

namespace _9221
{
	/// <summary>
	/// Hauptmodul
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form 
	{
		//-------------------------------------
		//	TXT_Paramater auf Gültigkeit prüfen
		//-------------------------------------
		private bool ParameterPlausibilitaet() 
		{
            // unterer Kalibrierwert < oberer Kalibrierwert
			if (numUntererKalibrierwertEUKA.Value >= numObererKalibrierwertEOKA.Value) 
			{
				// The checks run in order and stop at the first failure. Each one first selects
				// the tab page holding the bad field so the field is visible when it gets focus,
				// then shows the error. Equal lower and upper calibration values are rejected too,
				// because the test is >=.
				tabParameterize.SelectedIndex = 0;
				numObererKalibrierwertEOKA.Focus();
				MessageBox.Show(this, CGlobal.Lang.Get(2636), CGlobal.Lang.Get(2637), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

            // Einheit oberer Kalibrierwert
			if (cboEinheitEINH.Text.Length < 1) 
			{
				// Only an empty unit text fails here. Any typed or selected text of one character
				// or more is accepted.
				tabParameterize.SelectedIndex = 0;
				cboEinheitEINH.Focus();
				MessageBox.Show(this, CGlobal.Lang.Get(2638),CGlobal.Lang.Get(2639), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

            // unterer Begrenzungsgrenzwert > oberer Begrenzungsgrenzwert
			if (numUntererBegrenzungsgrenzwertSUGW.Value > numObererBegrenzungsgrenzwertSOGW.Value) 
			{ 
				// Unlike the calibration check, equal lower and upper limits pass, because this
				// test is a strict >.
				tabParameterize.SelectedIndex = 3;
				numObererBegrenzungsgrenzwertSOGW.Focus();
				MessageBox.Show(this, CGlobal.Lang.Get(2640),CGlobal.Lang.Get(2641), 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
        
            // Kalibierwert ist zu groß für Speisespannung?
			double  Kalibrierwert;
			// The comparison below uses volts. With unit index 0 (mV) the entry is divided by 1000,
			// so 3000 in the field becomes 3.0. With unit index 1 it is taken as is.
			if (cboKalibrierwertEinheit.SelectedIndex == 0)
			{
				Kalibrierwert = Convert.ToDouble(numObererKalibrierwertEOKA.Value) / 1000;
			}
			else
			{
				Kalibrierwert = Convert.ToDouble(numObererKalibrierwertEOKA.Value);
			}
			// Each supply-voltage index has its own upper bound. Index 0 and any other index have
			// no bound, so they never reach this warning. Example: index 1 with 3.0 gives 3.0 >
			// 2.75, so the warning appears.
			if (cboSpeisespannungSPEI.SelectedIndex == 1 && Kalibrierwert > 2.75 ||
				cboSpeisespannungSPEI.SelectedIndex == 2 && Kalibrierwert > 5.50 ||
				cboSpeisespannungSPEI.SelectedIndex == 3 && Kalibrierwert > 11.0 
				)
			{
				tabParameterize.SelectedIndex = 0;
				numObererKalibrierwertEOKA.Focus();
				
				// Unlike the hard errors above, this is only a warning. Answering Yes falls
				// through to return true, so the values are accepted despite the bound.
				DialogResult  intResponse = MessageBox.Show(this, 
					string.Format(CGlobal.Lang.Get(2647),labObererKalibrierwertEOKA.Text, labSpeisespannungSPEI.Text), CGlobal.Lang.Get(2637), 
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (intResponse == DialogResult.No) 
				{
					return false;
					
				}
			}
			return true;
		}

        //-------------------------------------
		// frmMain
		//------------------------------------
		// Resize
		//-------------------------------------
		private void frmMain_Resize(System.Object sender, System.EventArgs e)
		{
			//set Pan Buttons 
			SetPanButtons((byte)numPanButtonWert.Value);
		}

		//-------------------------------------
		// frmMain
		//------------------------------------
		// TeachIn Vergleichswert wird verwendet um einen Sensortest
		// durchzuführen
        //-------------------------------------
		//-------------------------------------
		// cmdTeachInVergleichswert_ 
		//-------------------------------------
		private void cmdTeachInVergleichswert_Click(System.Object sender, System.EventArgs e)
		{
			// The button stays disabled while the teach-in runs, so it cannot be clicked again
			// during the operation.
			cmdTeachInVergleichswert.Enabled = false;
			TechInSensortestVergleichswert();
			cmdTeachInVergleichswert.Enabled = true;
		}

		//-------------------------------------
		// cmdTeachInTaraWert_Click
		//-------------------------------------
		private void cmdTeachInTaraWert_Click(System.Object sender, System.EventArgs e)
		{
			// Same pattern as the comparison-value teach-in: the button is disabled only for the
			// duration of the call.
			cmdTeachInTaraWert.Enabled = false;
			TechInTaraWert();
			cmdTeachInTaraWert.Enabled = true;
		}

        //-------------------------------------
		// mnuNeueParameter_ 
		//-------------------------------------
		private void mnuNeueParameter_Click(System.Object sender, System.EventArgs e)
		{
			InitNeueParameter();
		}

		//-------------------------------------
		// mnuOeffnenParameter_
		//-------------------------------------
		private void mnuOeffnenParameter_Click(System.Object sender, System.EventArgs e)
		{
			InitLadeParameterVonDatei();
		}

		//-------------------------------------
		// SetzeStandardDrucker()
		//-------------------------------------
		// Falls der Standarddrucker noch nicht gesetzt ist, hier
		// wird ermittelt ob ein Drucker am PC installiert ist und ob es
		// noch nicht gesetzt ist
		//-------------------------------------
		private void SetzeStandardDrucker()
		{
			string          strDrucker;
			string          strStandarddrucker;
			MyRegistry.CRegistry  objReg = new MyRegistry.CRegistry();
            
			// The search for a printer runs only when no printer name is stored yet. An existing
			// entry is never overwritten.
			strStandarddrucker = objReg.GetSetupStringHKCU("Settings", "PrinterName", "");
			if (strStandarddrucker.Length == 0) 
			{
				// The loop takes just the first installed printer and breaks at once. With no
				// printers installed it does not run, and nothing is stored.
				for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i ++) 
				{
					strDrucker = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
					objReg.SetSetupStringHKCU("Settings", "PrinterName", strDrucker);
					break; 
				}
			}
		}

		//-------------------------------------
		//		panButton_Click
		//-------------------------------------
		private void panButton1_Click(System.Object sender, System.EventArgs e)
		{
			// The image shown on the pan button, not the button itself, decides which action
			// DetailImgButtonPressed runs. The same handler pattern works for any slot.
			DetailImgButtonPressed(cmdImgButton1.ImageIndex);
		}

		//-------------------------------------
		//		panButton_Click
		//-------------------------------------
		private void panButton2_Click(System.Object sender, System.EventArgs e)
		{
			DetailImgButtonPressed(cmdImgButton2.ImageIndex);
		}

		//-------------------------------------
		//		panButton_Click
		//-------------------------------------
		private void panButton3_Click(System.Object sender, System.EventArgs e)
		{
			DetailImgButtonPressed(cmdImgButton3.ImageIndex);
		}

		//----------------------------------------
		// SetToolTip
		//----------------------------------------
		private void SetToolTip(System.Windows.Forms.Control control, string strToolTipText)
		{
			// The timing values are set again on every call. They apply to the single shared
			// toolTip1, so all controls get the same delays.
			this.toolTip1.AutoPopDelay = 6000;
			this.toolTip1.InitialDelay = 200;
			this.toolTip1.ReshowDelay = 500;
			this.toolTip1.ShowAlways = true;
			this.toolTip1.SetToolTip(control, strToolTipText);
		}

		//----------------------------------------
		// SetToolTip
		//----------------------------------------
		private void SetToolTip(System.Windows.Forms.LinkLabel control, string strToolTipText)
		{
			this.toolTip1.AutoPopDelay = 6000;
			this.toolTip1.InitialDelay = 200;
			this.toolTip1.ReshowDelay = 500;
			this.toolTip1.ShowAlways = true;
			this.toolTip1.SetToolTip(control, strToolTipText);
		}

		//-------------------------------------
		// frmMain
		//-------------------------------------
		// Parameter hat sich geändert
		//-------------------------------------
		private void txtEigenschaftenBeschreibung_TextChanged(object sender, System.EventArgs e)
		{
			SetStatusBarChanged();
		}

		//-------------------------------------
		// SetParameterPrecision
		//-------------------------------------
		// Einstellen der Nachkommaanzeige
		//-------------------------------------
		public void SetParameterPrecision()
		{
            // All fields in measuring units share one precision. The calibration fields are left
            // out because SetKalibrierwertEinheit gives them 5 or 8 places depending on the unit.
            numUntererSkalierwertEUSK.DecimalPlaces = CGlobal.Int_Precision;
			numObererSkalierwertEOSK.DecimalPlaces = CGlobal.Int_Precision;
			numTaraWertTARA.DecimalPlaces = CGlobal.Int_Precision;
			numVergleichswertSensortestSSNT.DecimalPlaces = CGlobal.Int_Precision;
			numToleranzwertSensortestTSNT.DecimalPlaces = CGlobal.Int_Precision;
			numObererBegrenzungsgrenzwertSOGW.DecimalPlaces = CGlobal.Int_Precision;
			numUntererBegrenzungsgrenzwertSUGW.DecimalPlaces = CGlobal.Int_Precision;
			numBewertungMinimalwert.DecimalPlaces = CGlobal.Int_Precision;
			numBewertungMaximalwert.DecimalPlaces = CGlobal.Int_Precision;
		}

		//----------------------------------------------
		//	Menü mnuTestmessung_Click
		//----------------------------------------------
		private void MessenStarten()
		{
            // The test measurement opens for the master user or with the test-measurement right.
            // Any exception from the dialog is caught and ignored, so the menu simply returns.
            if(CGlobal.Bol_Master | CGlobal.Bol_Testmessung)
			{
				try 
				{
					frmMeas objFrmMeas = new frmMeas();
					objFrmMeas.ShowDialog();
				}
				catch {}		
			}
			else
			{
				MessageBox.Show(CGlobal.Lang.Get(2642));
			}
		}

		//----------------------------------------------
		//	Menü mnuEinstellungenAllgemein_Click
		//----------------------------------------------
		private void VoreinstellungenStarten()
		{
			frmSetup objFsetup = new frmSetup();
			objFsetup.ShowDialog();

			// The setup dialog may have changed the global settings. These calls apply them to the
			// form again: display, side-menu slots, precision, group locks, help path and status bar.
			UpdateUI();
			DockDetailButtons((byte)numPanButtonWert.Value);
			SetParameterPrecision();
			SetParameterSperre();
			HilfePfadEinstellen();
			SetDefaultStatusBar(CGlobal.Bol_Master);		
		}

		//---------------------------------------------------
		//	Menü mnuLogin_Click
		//---------------------------------------------------
		private void ZeigeLoginDialog()
		{
			// The login dialog appears only when a master password is set. With no password the
			// intro is shown and master rights are granted without any check.
			if (CGlobal.Str_MasterPasswort.Length>0)
			{
				frmLogin objFlogin = new frmLogin();
				objFlogin.ShowDialog();
			}
			else
			{
				frmIntro objFintro = new frmIntro();
				objFintro.ShowDialog();                      
				CGlobal.Bol_Master = true;
			}
		}
        
		//---------------------------------------------------
		//	Menü mnuKommandozeile_ClickClick
		//---------------------------------------------------
		private void KommandozeileStarten()
		{
			// The command screen needs either master rights or the command-line right. Otherwise
			// only a message is shown.
			if(CGlobal.Bol_Master || CGlobal.Bol_Kommandozeile)
			{
				frmCommandInterpreter objFcommand = new frmCommandInterpreter();
				objFcommand.ShowDialog();
			}
			else
			{
				MessageBox.Show(CGlobal.Lang.Get(2643));
			}
		}

		//-------------------------------------
		//	SetParameterSperre
		//-------------------------------------
		public void SetParameterSperre()
		{
			// A master user keeps bol_Freigabe true for every group. For anyone else each group
			// takes its own right flag in turn, so the value carried over from the previous group
			// is always replaced before use.
			bool bol_Freigabe = true;
        
			//Geräteeigenschaften:Kanaleinstellungen
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Kanaleinstellung;
			}
			grpKanaleinstellungenEinstellungen.Enabled = bol_Freigabe;
			grpKanaleinstellungenKalibrieren.Enabled = bol_Freigabe;
			txtProgrammnamePNAM.Enabled = bol_Freigabe;
            
			//Geräteeigenschaften: Messverfahren
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Messverfahren;
			}
			grpMessverfahren.Enabled = bol_Freigabe;
			grpMessverfahrenBeschreibung.Enabled = bol_Freigabe;
        
			//Geräteeigenschaften: Sensortest
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Sensortest;
			}
			grpSensortestEinstellungen.Enabled = bol_Freigabe;
        
			//Geräteeigenschaften:Bewertung
			if (CGlobal.Bol_Master == false)
			{ 
				bol_Freigabe = CGlobal.Bol_Bewertung;     
			}
        
			grpBewertungEinstellungen.Enabled = bol_Freigabe;
			grpBewertungBeschreibung.Enabled = bol_Freigabe;
			grpBewertungReset.Enabled = bol_Freigabe;
        
			//Geräteeigenschaften:Eingaenge
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Eingaenge;        
			}
			fraFunktionEingangaFEIA.Enabled = bol_Freigabe;
			fraFunktionEingangbFEIB.Enabled = bol_Freigabe;

			//Geräteeigenschaften:Profibus
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Profibus;        
			}
			grpProfibusEinstellungen.Enabled = bol_Freigabe;
			
			//Geräteeigenschaften:Beschreibung
			if (CGlobal.Bol_Master == false)
			{
				bol_Freigabe = CGlobal.Bol_Eigenschaften;        
			}
			grpGeraeteeigenschaften.Enabled = bol_Freigabe;
		}

        //-------------------------------------
		//		SetKalibrierwertEinheit
		//-------------------------------------
		private void SetKalibrierwertEinheit() 
		{
			// The current calibration values are kept in volts. With mV (index 0) they are shown
			// times 1000 with 5 decimals, for example 0.02 becomes 20.00000. With volts they are
			// shown unchanged with 8 decimals. Any other unit index leaves the fields untouched.
			if (CGlobal.Int_KalibrierwertEinheit == 0)
			{
				//mV
				numUntererKalibrierwertEUKA.DecimalPlaces = 5;
				numObererKalibrierwertEOKA.DecimalPlaces = 5;
				cboKalibrierwertEinheit.SelectedIndex = 0;
				labEinheitUntererKalibrierwert.Text = CGlobal.Lang.Get(2153);
				// Assigning Value outside the NumericUpDown's Minimum/Maximum throws, so the
				// converted value must fit the control's range.
				numUntererKalibrierwertEUKA.Value = Convert.ToDecimal(dblUntererKalibrierwertMomentan * 1000);
				numObererKalibrierwertEOKA.Value = Convert.ToDecimal(dblObererKalibrierwertMomentan * 1000);
			}
			else if (CGlobal.Int_KalibrierwertEinheit == 1)
			{
				//Volt
				numUntererKalibrierwertEUKA.DecimalPlaces = 8;
				numObererKalibrierwertEOKA.DecimalPlaces = 8;
				cboKalibrierwertEinheit.SelectedIndex = 1;
				labEinheitUntererKalibrierwert.Text = CGlobal.Lang.Get(2154);
				numUntererKalibrierwertEUKA.Value = Convert.ToDecimal(dblUntererKalibrierwertMomentan);
				numObererKalibrierwertEOKA.Value = Convert.ToDecimal(dblObererKalibrierwertMomentan);
			}
		}

		private void cboKalibrierwertEinheit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The global unit is stored first because SetKalibrierwertEinheit reads CGlobal, not
			// the combo box.
			CGlobal.Int_KalibrierwertEinheit = cboKalibrierwertEinheit.SelectedIndex;
			SetKalibrierwertEinheit();
		}

		private void mnuTestmessung_Click(object sender, System.EventArgs e)
		{
			MessenStarten();
		}

		private void mnuGeraeteparameterVonGeraet_Click(object sender, System.EventArgs e)
		{
			InitParameterVonGeraet();
		}

        //-------------------------------------
		//	cmdPanParameterizeHelp_Click
		//-------------------------------------
		private void cmdPanParameterizeHelp_Click(System.Object sender, System.EventArgs e)
		{
			CHelp objHelp = new CHelp();
			// Each tab index maps to its own help topic ID. Any index other than 0 to 6 opens no
			// help.
			switch (tabParameterize.SelectedIndex)
			{
				case 0: 
					//Kanaleinstellungen
                    objHelp.CallHelp(this, 2150);
					break;
				case 1: 
					//Messverfahren
					objHelp.CallHelp(this, 2350);
					break;
				case 2: 
					//Sensortest
					objHelp.CallHelp(this, 2300);
					break;
				case 3: 	
					//Bewertung
					objHelp.CallHelp(this, 2250);
					break;
				case 4: 
					//Eingaenge
					objHelp.CallHelp(this, 2400);
					break;
				case 5: 
					//Profibus
					objHelp.CallHelp(this, 2450);
					break;
				case 6: 
					//Geraeteeigenschaften
					objHelp.CallHelp(this, 2500);
					break;
			}
		}

		private void mnuHilfe_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, CGlobal.Str_AppHelp, HelpNavigator.TableOfContents);
		}

		//---------------------------------------------
		//	Menü mnuLiesMichAnzeigen_Click
		//---------------------------------------------
		private void mnuLiesMichAnzeigen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The readme path is the application path plus the ReadMe folder plus a file name
				// taken from the language texts, so each language can have its own file. Any
				// failure to start Notepad shows an error message instead.
				System.Diagnostics.Process.Start("notepad.exe", CGlobal.Str_AppPath + @"\ReadMe\" + CGlobal.Lang.Get(2716));
			}
			catch
			{
				MessageBox.Show(this, CGlobal.Lang.Get(2714), CGlobal.Lang.Get(2715),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//---------------------------------------------
		//	CheckBetaversion
		//---------------------------------------------
		private bool CheckBetaversion()
		{
			// The check uses the creation time of the running executable, found by product name in
			// the application path.
			string			strExeProgName = CGlobal.Str_AppPath.ToString() + @"\" + Application.ProductName + ".exe";
			System.IO.FileInfo fiMessAPWin = new System.IO.FileInfo(strExeProgName);
			long			lngModifyTime;
			DateTime		Stadtime;

			//get datetime of file
			Stadtime = fiMessAPWin.CreationTimeUtc;
			lngModifyTime = Stadtime.ToFileTimeUtc();
			//get UTC time

			Stadtime = System.DateTime.UtcNow;
			// Any file created before now minus Int_TestDays counts as expired. Example: with 30
			// test days, a file created 40 days ago fails, while one created 10 days ago passes.
			// Both times are compared as UTC file times.
			Stadtime = Stadtime.AddDays((0 - CGlobal.Int_TestDays));
			if (lngModifyTime < Stadtime.ToFileTimeUtc())
			{
				MessageBox.Show("Dies ist eine Betaversion, welche nur eine begrenzte Zeit lauffähig ist!\n" 
					+"Diese Testphase ist nun abgelaufen und die Software darf nicht mehr verwendet werden.");
				return false;
			}
			return true;
		}
		
	}
}

/*
 * Sets every visible text of the main window from the language table and holds a few small
 * handlers. UpdateUI fetches each caption by a numeric id through CGlobal.Lang.Get. It clears and
 * refills each selection list with translated entries while keeping the entry the user had
 * selected. It also puts the saved/transferred flag back at the end, so a refresh does not count
 * as an edit. The other members open the version check dialog, return 0 for a German-speaking
 * culture and 1 otherwise, and mark the settings as changed when the tare value is edited.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace _9221
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Can run more than once, because every list is cleared before it is refilled and every
		/// caption is simply overwritten; the text ids are fixed numbers, so moving a text to
		/// another id means changing it here too.
		/// </summary>
		private void UpdateUI()
		{
            // Holds the flag while the form is rebuilt; see the final assignment of the method for
            // why.
            bool bolGespeichert;
            #region Hauptformular und Menuepunkte
            // Used only to turn the fixed numeric value strings of the input range and supply
            // voltage lists into display text before the unit text is appended.
            MyFormat.CFormat myFormat = new MyFormat.CFormat();     // benoetigt für Listenaufbau

            // Read before any list is touched, because clearing a list and setting its
            // SelectedIndex again may raise change events while the form is being rebuilt.
            bolGespeichert = this.bolGespeichertUebertragen;

			labKonfigurationssoftwareText.Text		            = CGlobal.Lang.Get(2600);

			//Menupunkt <Hauptformular>
			this.Text = CGlobal.Lang.Get(2000);

			//Menupunkt <Datei>
			this.mnuFile.Text                                   = CGlobal.Lang.Get(2001);
			this.mnuNeueParameter.Text                          = CGlobal.Lang.Get(2002);
			this.mnuOeffnenParameter.Text		                = CGlobal.Lang.Get(2003);
			this.mnuDownload.Text                               = CGlobal.Lang.Get(2004);
			this.mnuUpload.Text                                 = CGlobal.Lang.Get(2005);
			this.mnuParameterausdruck.Text	                    = CGlobal.Lang.Get(2006);
			this.mnuParameterDruckenVonDatei.Text               = CGlobal.Lang.Get(2007);
			this.mnuParameterDruckenVonGeraet.Text              = CGlobal.Lang.Get(2008);
			this.mnuQuit.Text	                                = CGlobal.Lang.Get(2009);

			//Menupunkt <Bearbeiten>
			this.mnuEdit.Text                                   = CGlobal.Lang.Get(2020);
			this.mnuSettings.Text	                            = CGlobal.Lang.Get(2021);
			this.mnuGeraeteparameterVonGeraet.Text              = CGlobal.Lang.Get(2022);

			//Menupunkt <Messung>
			this.mnuMeasure.Text                                = CGlobal.Lang.Get(2030);
			this.mnuTestmessung.Text	                        = CGlobal.Lang.Get(2031);
			//Menupunkt <Sonstiges>
			this.mnuSpecial.Text                                = CGlobal.Lang.Get(2035);
			this.mnuCommandInterpreter.Text	                    = CGlobal.Lang.Get(2036);

			//Menupunkt <Fragestellung>
			this.mnuQuestion.Text                               = CGlobal.Lang.Get(2040);
			this.mnuProgramInfo.Text                            = CGlobal.Lang.Get(2041);

			//Menupunkt <Hilfe>
			this.mnuHilfe.Text                                  = CGlobal.Lang.Get(2042);
			this.mnuLiesMichAnzeigen.Text	                    = CGlobal.Lang.Get(2043);

			// The leading ampersand makes the first letter of the translated text the menu's
			// access key; this text comes from id 4200 rather than the 20xx block used by the
			// other menu items.
			this.mnuNeueVersionPruefen.Text						= "&" + CGlobal.Lang.Get(4200);
			
			// Schaltflächen des linken Bereichs
			this.cmdEinstellungen.Text	                        = CGlobal.Lang.Get(2050);
			this.cmdParameter.Text		                        = CGlobal.Lang.Get(2051);
			this.cmdSichern.Text		                        = CGlobal.Lang.Get(2052);
			this.cmdBerichte.Text		                        = CGlobal.Lang.Get(2053);
			this.cmdMessen.Text			                        = CGlobal.Lang.Get(2054);
			this.cmdSonstiges.Text		                        = CGlobal.Lang.Get(2055);

			//toolTip-Beschreibungen am linken Bereich
			SetToolTip(this.cmdEinstellungen,	CGlobal.Lang.Get(2060));
			SetToolTip(this.cmdParameter,		CGlobal.Lang.Get(2061));
			SetToolTip(this.cmdSichern,			CGlobal.Lang.Get(2062));
			SetToolTip(this.cmdBerichte,		CGlobal.Lang.Get(2063));
			SetToolTip(this.cmdMessen,			CGlobal.Lang.Get(2064));
			SetToolTip(this.cmdSonstiges,		CGlobal.Lang.Get(2065));
			#endregion

			#region Tab <Kanaleinstellungen>
			// Reused for every list below: it holds the selection of one combo box across its
			// Clear and refill.
			int iOldIndex;
			//Tab <Kanaleinstellungen>
			this.tabKanaleinstellungen.Text                   			= CGlobal.Lang.Get(2150);
			
			//Bereich <Einstellungen>
            this.grpKanaleinstellungenEinstellungen.Text                = CGlobal.Lang.Get(2151);
			this.labEingangsbereichMVST.Text	                        = CGlobal.Lang.Get(2152);

			// Must be read before Clear, since Clear resets the selection to -1 and the user's
			// choice would be lost.
			iOldIndex = this.cboEingangsbereichMVST.SelectedIndex;
			this.cboEingangsbereichMVST.Items.Clear();
			//Listeninhalt "Messeingang" << Abgleich Geraeteparameter >>
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("1.25")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("2.5")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("5")		+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("10")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("12.5")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("25")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("50")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("100")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("125")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("250")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("500")	+ " " + CGlobal.Lang.Get(2153));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("1")		+ " " + CGlobal.Lang.Get(2154));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("1.25")	+ " " + CGlobal.Lang.Get(2154));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("2.5")	+ " " + CGlobal.Lang.Get(2154));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("5")		+ " " + CGlobal.Lang.Get(2154));
			this.cboEingangsbereichMVST.Items.Insert(this.cboEingangsbereichMVST.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("10")	+ " " + CGlobal.Lang.Get(2154));

			// Putting the old index back only keeps the same choice because the list is rebuilt
			// with the same 16 entries in the same order. If an entry is added or removed, the
			// index points at a different entry, or is out of range when it is at least the new
			// count. An index of -1, meaning nothing was selected, is put back as no selection.
			this.cboEingangsbereichMVST.SelectedIndex                   = iOldIndex;

			this.labSpeisespannungSPEI.Text		                        = CGlobal.Lang.Get(2155);

			// Same save, clear, refill and restore steps as the input range list; this list has
			// four entries, indices 0 to 3, all with unit text 2154.
			iOldIndex = this.cboSpeisespannungSPEI.SelectedIndex;
			this.cboSpeisespannungSPEI.Items.Clear();
			//Listeninhalt "Speisespannung" << Abgleich Geraeteparameter >>
			this.cboSpeisespannungSPEI.Items.Insert(this.cboSpeisespannungSPEI.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("0")	+ " " + CGlobal.Lang.Get(2154));
			this.cboSpeisespannungSPEI.Items.Insert(this.cboSpeisespannungSPEI.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("2.5")	+ " " + CGlobal.Lang.Get(2154));
			this.cboSpeisespannungSPEI.Items.Insert(this.cboSpeisespannungSPEI.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("5")		+ " " + CGlobal.Lang.Get(2154));
			this.cboSpeisespannungSPEI.Items.Insert(this.cboSpeisespannungSPEI.Items.Count, myFormat.ConvertDeviceDoubleStringToSystemDoubleString("10")	+ " " + CGlobal.Lang.Get(2154));

			this.cboSpeisespannungSPEI.SelectedIndex                    = iOldIndex;

			this.labShuntwiderstandSHUN.Text	                        = CGlobal.Lang.Get(2156);

			// Five translated entries from texts 2157 to 2161, so valid indices are 0 to 4; the
			// restored index depends on that count staying the same.
			iOldIndex = this.cboShuntwiderstandSHUN.SelectedIndex;
			this.cboShuntwiderstandSHUN.Items.Clear();
			//Listeninhalt "Shuntwiderstand" << Abgleich Geraeteparameter >>
			this.cboShuntwiderstandSHUN.Items.Insert(this.cboShuntwiderstandSHUN.Items.Count, CGlobal.Lang.Get(2157));
			this.cboShuntwiderstandSHUN.Items.Insert(this.cboShuntwiderstandSHUN.Items.Count, CGlobal.Lang.Get(2158));
			this.cboShuntwiderstandSHUN.Items.Insert(this.cboShuntwiderstandSHUN.Items.Count, CGlobal.Lang.Get(2159));
			this.cboShuntwiderstandSHUN.Items.Insert(this.cboShuntwiderstandSHUN.Items.Count, CGlobal.Lang.Get(2160));
			this.cboShuntwiderstandSHUN.Items.Insert(this.cboShuntwiderstandSHUN.Items.Count, CGlobal.Lang.Get(2161));
			this.cboShuntwiderstandSHUN.SelectedIndex                   = iOldIndex;

			this.labFilterFILT.Text				                        = CGlobal.Lang.Get(2162);

			// Eight translated entries from texts 2163 to 2170, indices 0 to 7; the same rule
			// holds for the restored index.
			iOldIndex = this.cboFilterFILT.SelectedIndex;
			this.cboFilterFILT.Items.Clear();
			//Listeninhalt "Filter" << Abgleich Geraeteparameter >>
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2163));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2164));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2165));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2166));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2167));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2168));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2169));
			this.cboFilterFILT.Items.Insert(this.cboFilterFILT.Items.Count, CGlobal.Lang.Get(2170));
			this.cboFilterFILT.SelectedIndex                            = iOldIndex;

			this.labEinheitEINH.Text		                            = CGlobal.Lang.Get(2171);

			//Bereich <Kalibrieren>
			this.grpKanaleinstellungenKalibrieren.Text                  = CGlobal.Lang.Get(2172);
			this.labUntererSkalierwertEUSK.Text		                    = CGlobal.Lang.Get(2173);
			this.labUntererKalibrierwertEUKA.Text		                = CGlobal.Lang.Get(2174);
			this.labObererSkalierwertEOSK.Text		                    = CGlobal.Lang.Get(2175);
			this.labObererKalibrierwertEOKA.Text		                = CGlobal.Lang.Get(2176);


			// <Kalibrierwert Einheit>
			iOldIndex = this.cboKalibrierwertEinheit.SelectedIndex;
			this.cboKalibrierwertEinheit.Items.Clear();
			//Listeninhalt "Einheit"
			this.cboKalibrierwertEinheit.Items.Insert(this.cboKalibrierwertEinheit.Items.Count, CGlobal.Lang.Get(2153));
			this.cboKalibrierwertEinheit.Items.Insert(this.cboKalibrierwertEinheit.Items.Count, CGlobal.Lang.Get(2154));
			// A shown unit is set to the one in force, which the settings dialog may have changed;
			// its change event applies it to the calibration fields.
			this.cboKalibrierwertEinheit.SelectedIndex                  = iOldIndex < 0 ? iOldIndex : CGlobal.Int_KalibrierwertEinheit;

			this.cmdTeachInUntererKalibrierwert.Text	                = CGlobal.Lang.Get(2177);
			this.cmdTeachInObererKalibrierwert.Text	                    = CGlobal.Lang.Get(2178);
			this.cmdTeachInTaraWert.Text                                = CGlobal.Lang.Get(2179);
			this.labTaraWertTARA.Text	                                = CGlobal.Lang.Get(2180);

			this.labProgrammnamePNAM.Text		                        = CGlobal.Lang.Get(2181);

			//Messeingaenge <Parametrieren>
			this.cmdPanParameterizeSave.Text	                        = CGlobal.Lang.Get(2182);
			this.cmdPanParameterizeCancel.Text	                        = CGlobal.Lang.Get(2183);
			this.cmdPanParameterizeTransmit.Text	                    = CGlobal.Lang.Get(2184);
			#endregion

			#region Tab <Bewertung>
			//Tab <Bewertung>
			this.tabBewertung.Text                                      = CGlobal.Lang.Get(2250);

			//Bereich <Einstellungen>
			this.grpBewertungEinstellungen.Text	                        = CGlobal.Lang.Get(2251);
			this.labBewertungsarbBEWA.Text		                        = CGlobal.Lang.Get(2262);
			this.optBewertungDynamisch.Text		                        = CGlobal.Lang.Get(2252);
			this.optBewertungStatisch.Text		                        = CGlobal.Lang.Get(2253);
			this.labUntererBegrenzungsgrenzwertSOGW.Text                = CGlobal.Lang.Get(2254);
			this.labUntererBegrenzungsgrenzwertSUGW.Text                = CGlobal.Lang.Get(2255);

			//Bereich <Beschreibung Merker>
			this.grpBewertungBeschreibung.Text	                        = CGlobal.Lang.Get(2256);

			// These index labels reuse the option button texts 2252 and 2253 with a colon added,
			// so each description row is headed by exactly the caption of its option.
			this.labBewertungBeschreibungIndexDynamisch.Text 	        = CGlobal.Lang.Get(2252)+":";
			this.labBewertungBeschreibungIndexStatisch.Text 	        = CGlobal.Lang.Get(2253)+":";
			this.labBewertungBeschreibungDynamisch.Text		            = CGlobal.Lang.Get(2257);
			this.labBewertungBeschreibungStatisch.Text 		            = CGlobal.Lang.Get(2258);

			//Bereich <Reset>
			this.grpBewertungReset.Text			                        = CGlobal.Lang.Get(2259);
			this.chkBewertungResetMinWert.Text	                        = CGlobal.Lang.Get(2260);
			this.chkBewertungResetMaxWert.Text	                        = CGlobal.Lang.Get(2261);
			#endregion

			#region Tab <Sensortest>
			//Tab <Sensortest>
			this.tabSensortest.Text                                     = CGlobal.Lang.Get(2300);

			//Bereich <Einstellungen>
			this.grpSensortestEinstellungen.Text                        = CGlobal.Lang.Get(2301);
			this.labVergleichswertSensortestSSNT.Text                   = CGlobal.Lang.Get(2302);
			this.labToleranzwertSensortestTSNT.Text		                = CGlobal.Lang.Get(2303);
			this.cmdTeachInVergleichswert.Text	                        = CGlobal.Lang.Get(2304);
            #endregion

            #region Tab <Messverfahren>
			//Tab <Messverfahren>
			this.tabMessverfahren.Text                                  = CGlobal.Lang.Get(2350);

			//Bereich <Einstellungen>
			this.grpMessverfahren.Text 	                                 = CGlobal.Lang.Get(2351);
			// Uses the same text 2350 as the tab caption itself.
			this.labMessverfahren.Text 	                                 = CGlobal.Lang.Get(2350);
			this.radMessverfahrenDC.Text               	                 = CGlobal.Lang.Get(2352);
			this.radMessverfahrenDCR.Text              	                 = CGlobal.Lang.Get(2353);
			this.radMessverfahrenALTR.Text             	                 = CGlobal.Lang.Get(2354);
			this.labAnzahlMittelwerteMIWE.Text          	             = CGlobal.Lang.Get(2355);
			this.labMittelwertbereich.Text	                             = CGlobal.Lang.Get(2356);

			//Bereich <Beschreibung Merker>
			this.grpMessverfahrenBeschreibung.Text	                     = CGlobal.Lang.Get(2357);

			// Same pattern as the evaluation page: each index label reuses the caption of its
			// radio button (2352 to 2354) followed by a colon.
			this.labMessverfahrenIndexDC.Text 	                         = CGlobal.Lang.Get(2352)+":";
			this.labMessverfahrenIndexDCR.Text 	                         = CGlobal.Lang.Get(2353)+":";
			this.labMessverfahrenIndexALTR.Text 	                     = CGlobal.Lang.Get(2354)+":";
			this.labMessverfahrenBeschreibungDC.Text	                 = CGlobal.Lang.Get(2358);
			this.labMessverfahrenBeschreibungDCR.Text	                 = CGlobal.Lang.Get(2359);
			this.labMessverfahrenBeschreibungALTR.Text	                 = CGlobal.Lang.Get(2360);
			#endregion

			#region Tab <Eingaenge>
			//Tab <Eingaenge>
			this.tabEingaenge.Text                                      = CGlobal.Lang.Get(2400);

			//Bereich <Funktion Eingang A>
			this.fraFunktionEingangaFEIA.Text                  			= CGlobal.Lang.Get(2401)+" A";
			// Input A and input B use the same text ids for each check box number, so row n reads
			// alike in both frames; changing an id here means changing the matching line for input
			// B.
			this.chkFEIA_1.Text                      		   			= CGlobal.Lang.Get(2402);
			this.chkFEIA_2.Text                                         = CGlobal.Lang.Get(2403);
			this.chkFEIA_3.Text                                         = CGlobal.Lang.Get(2404);
			this.chkFEIA_4.Text                                         = CGlobal.Lang.Get(2405);
			this.chkFEIA_5.Text                                         = CGlobal.Lang.Get(2406);
			this.chkFEIA_6.Text                                      	= CGlobal.Lang.Get(2408);
			this.chkFEIA_7.Text                                         = CGlobal.Lang.Get(2407);

			//Bereich <Funktion Eingang B>
			this.fraFunktionEingangbFEIB.Text		                    = CGlobal.Lang.Get(2401)+" B";
			this.chkFEIB_1.Text	                                        = CGlobal.Lang.Get(2402);
			this.chkFEIB_2.Text	                                        = CGlobal.Lang.Get(2403);
			this.chkFEIB_3.Text	                                        = CGlobal.Lang.Get(2404);
			this.chkFEIB_4.Text	                                        = CGlobal.Lang.Get(2405);
			this.chkFEIB_5.Text	                                        = CGlobal.Lang.Get(2406);
			this.chkFEIB_6.Text	                                        = CGlobal.Lang.Get(2408);
			this.chkFEIB_7.Text	                                        = CGlobal.Lang.Get(2407);
			#endregion

			#region Tab <Profibus>
			//Tab <Profibus>
			this.tabProfibus.Text									    = CGlobal.Lang.Get(2450);

			//Bereich <Profibus>
			this.grpProfibusEinstellungen.Text			                = CGlobal.Lang.Get(2451);
			this.labProfibusStationsadressePBID.Text	                = CGlobal.Lang.Get(2452);
			this.chkProfibusadresseUebertragen.Text	                    = CGlobal.Lang.Get(2453);
			this.labProfibusAdressModePRAM.Text		                    = CGlobal.Lang.Get(2454);
			this.labProfibusBaudratePROB.Text		                    = CGlobal.Lang.Get(2455);
			this.labProfibusModePROM.Text			                    = CGlobal.Lang.Get(2459);
			#endregion

			#region Tab <Eigenschaften>
			//Tab <Eigenschaften>
			this.tabEigenschaften.Text								    = CGlobal.Lang.Get(2500);

			//Bereich <Geräteangabe>
			this.grpGeraeteAngaben.Text				                    = CGlobal.Lang.Get(2501);
			// The captions in this group get a colon appended here, so the translated texts
			// themselves carry no colon.
			this.labGeraeteparameterMomentaneHerkunft.Text              = CGlobal.Lang.Get(2502)+":";
			this.labGeraeteparameterUrsprungsHerkunft.Text              = CGlobal.Lang.Get(2503)+":";
			this.labGeraeteParameterErstelldatum.Text	                = CGlobal.Lang.Get(2504) + ":";
			this.labGeraeteParameterDigitaleSignatur.Text               = CGlobal.Lang.Get(2505) + ":";

			//Bereich <Geräteeigenschaften>
			this.grpGeraeteeigenschaften.Text                           = CGlobal.Lang.Get(2506);
			this.labStationsnameSTAN.Text                               = CGlobal.Lang.Get(2507);
			this.labGeraeteSoftwareversion.Text		                    = CGlobal.Lang.Get(2508);
			this.labGeraeteKalibrierdatum.Text		                    = CGlobal.Lang.Get(2509);
			this.labGeraeteSeriennummer.Text		                    = CGlobal.Lang.Get(2510);
			this.labGeraeteDigiCode.Text			                    = CGlobal.Lang.Get(2511);
			this.labEigenschaftenBeschreibung.Text	                    = CGlobal.Lang.Get(2512);
            #endregion

            // Restores the flag read at the start, so any change to it made while lists were
            // cleared and reselected does not remain; without this a plain language refresh could
            // mark the parameters as changed.
            this.bolGespeichertUebertragen = bolGespeichert;
		}

        /// <summary>
        /// ShowDialog is modal, so the main window waits until the version check dialog is closed.
        /// </summary>
        private void mnuNeueVersionPruefen_Click(object sender, System.EventArgs e)
        {
            frmVersionCheck fVC = new frmVersionCheck();
            fVC.ShowDialog();
        }

		/// <summary>
		/// Returns 0 when the current culture is one of the German locales and 1 for every other
		/// culture. The checked LCIDs are Germany 1031, Austria 3079, Switzerland 2055, Luxembourg
		/// 4103 and Liechtenstein 5127. For example, de-CH (2055) gives 0 and en-US (1033) gives 1.
		/// Only CurrentCulture, the formatting culture, is checked, not CurrentUICulture.
		/// </summary>
		private int WindowsSpracheErmitteln()
		{
			int i;
			i = System.Globalization.CultureInfo.CurrentCulture.LCID;
			// The non-short-circuit | evaluates all five comparisons, but the boolean result is
			// the same as with ||.
			if ((i==1031) | (i==3079) | (i==2055) | (i==4103) | (i== 5127))
			{
				i = 0;
			}
			else
			{
				i = 1;
			}
			return i;
		}

        /// <summary>
        /// Runs when the garbage collector finalizes the form, on the finalizer thread; it only
        /// clears the toolTip1 reference and does nothing else.
        /// </summary>
        ~frmMain()
        {
            toolTip1 = null;
        }

        /// <summary>
        /// Any committed change to the tare value marks the settings as changed in the status bar.
        /// </summary>
        private void numTaraWertTARA_ValueChanged(object sender, System.EventArgs e)
        {
            this.SetStatusBarChanged();
        }

        /// <summary>
        /// A NumericUpDown updates Value only when the typed text is committed, so this catches
        /// edits while the user is still typing. A key that also changes the value, such as an
        /// arrow key, makes SetStatusBarChanged run twice.
        /// </summary>
        private void numTaraWertTARA_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.SetStatusBarChanged();
        }
    }
}

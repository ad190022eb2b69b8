/*
 * Keeps the parameter form, the device and the unsaved-changes indicator in step. Nearly every
 * input handler calls SetStatusBarChanged, which clears bolGespeichertUebertragen and updates the
 * first status-bar panel. ParameterDialogBeenden later reads that flag to ask before leaving, and
 * hiding panParameterize sets it back. Teach-in methods open the shared serial port and send a
 * command that fixes a value on the device. They then read that value into the form and send a
 * stored value back. Saving, downloading, uploading and printing are handed from menu and button
 * handlers to other members of the class.
 */
namespace _9221
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Win32;

	//<summary>
	//Klasse=frmMain - Hauptfenster
	//</summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region "Initialisierung"
	    /// <summary>
	    /// Collects the form's parameters and writes them to a file through
	    /// CFile.SaveDeviceParameter. If GetParameterFromDialog returns null, the method ends
	    /// without any message. A true result from the save marks the form unchanged and shows the
	    /// localized success box, and a false one shows nothing. Any exception thrown while
	    /// collecting or saving reaches the catch, which shows a stop box, so callers never see it.
	    /// </summary>
	    void InitSpeichereParameterInDateiVonDialog()
	    {
		    //Save device parameter in file

		    try 
		    {
			    bool b;
				DeviceSettings.CDeviceSettings mDeviceSettings = new DeviceSettings.CDeviceSettings();
				mDeviceSettings = GetParameterFromDialog();
				if(mDeviceSettings == null)  return;
				MyFile.CFile mFile = new MyFile.CFile();
				b = mFile.SaveDeviceParameter((DeviceSettings.CDeviceSettings) (mDeviceSettings));
				if(b == true)
				{
					SetStatusBarNotChanged();
					MessageBox.Show(this, CGlobal.Lang.Get(2611), CGlobal.Lang.Get(2612), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
		    }
		    catch (Exception)
		    {
			    MessageBox.Show(this, CGlobal.Lang.Get(2711), CGlobal.Lang.Get(2712), MessageBoxButtons.OK, MessageBoxIcon.Stop);
		    }
	    }
	    #endregion

	    #region "Ereignisroutinen des Dialogs"
	    /// <summary>
	    /// Each link label and image button forwards the ImageIndex of its matching image button to
	    /// DetailImgButtonPressed, so a link acts like its button. The index is read at click time,
	    /// so the image assigned at that moment decides the action. An index of -1 (no image) is
	    /// passed on as -1.
	    /// </summary>
	    private void lnkImgButton1_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton1.ImageIndex);
	    }
	    private void lnkImgButton2_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton2.ImageIndex);
	    }
	    private void lnkImgButton3_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton3.ImageIndex);
	    }

	    private void cmdImgButton1_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton1.ImageIndex);
	    }

	    private void lnkImgButton1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton1.ImageIndex);
	    }

	    private void cmdImgButton2_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton2.ImageIndex);
	    }

	    private void lnkImgButton2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton2.ImageIndex);
	    }

	    private void cmdImgButton3_Click(object sender, System.EventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton3.ImageIndex);
	    }

	    private void lnkImgButton3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	    {
		    DetailImgButtonPressed(this.cmdImgButton3.ImageIndex);
	    }
	    #endregion

	    #region "Ereignisroutinen der Buttons des Dialogs"

	    /// <summary>
	    /// Writes the current form values to a file; a successful save resets the changed flag and
	    /// the status bar.
	    /// </summary>
	    private void cmdPanParameterizeSave_Click(object sender, System.EventArgs e)
	    {
		    InitSpeichereParameterInDateiVonDialog();
	    }
	    #endregion

		#region "Sonstige Ereignisse"
		
		/// <summary>
		/// Copies one unit text into every unit label beside the scaling, sensor-test, evaluation,
		/// limit and tare fields, so they always show the same unit. An empty string blanks them
		/// all.
		/// </summary>
		void AktualisiereEinheit(string strEinheit)
	    {
		    labEinheitUntererSkalenwert.Text = strEinheit;
		    labEinheitObererSkalenwert.Text = strEinheit;
		    labEinheitSensortestVergleichswert.Text = strEinheit;
			labEinheitSensortestToleranzwert.Text = strEinheit;
			labEinheitBewertungUntererWert.Text = strEinheit;
			labEinheitBewertungObererWert.Text = strEinheit;
			labEinheitMinimalwert.Text = strEinheit;
			labEinheitMaximalwert.Text = strEinheit;
			labEinheitTaraWert.Text = strEinheit;
		}

	    /// <summary>
	    /// CheckedChanged fires both when a radio button becomes checked and when it loses the
	    /// check, so every switch of method marks the data changed. This handler colours the ALTR
	    /// description and index blue and greys the DCR and DC labels.
	    /// </summary>
	    private void radMessverfahrenALTR_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    labMessverfahrenBeschreibungALTR.ForeColor = Color.Blue;
		    labMessverfahrenIndexALTR.ForeColor = Color.Blue;
		    labMessverfahrenBeschreibungDCR.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexDCR.ForeColor = Color.DarkGray;
		    labMessverfahrenBeschreibungDC.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexDC.ForeColor = Color.DarkGray;		    
	    }

	    /// <summary>
	    /// Same as the ALTR handler, but highlights the DCR labels.
	    /// </summary>
	    private void radMessverfahrenDCR_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    labMessverfahrenBeschreibungALTR.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexALTR.ForeColor = Color.DarkGray;
		    labMessverfahrenBeschreibungDCR.ForeColor = Color.Blue;
		    labMessverfahrenIndexDCR.ForeColor = Color.Blue;
		    labMessverfahrenBeschreibungDC.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexDC.ForeColor = Color.DarkGray;		    		    
	    }

	    /// <summary>
	    /// Same as the ALTR handler, but highlights the DC labels.
	    /// </summary>
	    private void radMessverfahrenDC_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    labMessverfahrenBeschreibungALTR.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexALTR.ForeColor = Color.DarkGray;
		    labMessverfahrenBeschreibungDCR.ForeColor = Color.DarkGray;
		    labMessverfahrenIndexDCR.ForeColor = Color.DarkGray;
		    labMessverfahrenBeschreibungDC.ForeColor = Color.Blue;
		    labMessverfahrenIndexDC.ForeColor = Color.Blue;		    		    
	    }

		#endregion
	    
		#region "Initialisierung des Hauptdialogs"
	    private void InitMainDialog()
	    {
		    UpdateUI();
	    }
	    #endregion

	    #region "Technologie-Funktionen"

	    /// <summary>
	    /// The button stays disabled while the teach-in runs, because the message boxes inside pump
	    /// window messages and a second click could otherwise start another teach-in on the same
	    /// port. It is enabled again whether the teach-in completes, is declined or fails.
	    /// </summary>
	    private void cmdTeachInObererKalibrierwert_Click(object sender, System.EventArgs e)
	    {
		    cmdTeachInObererKalibrierwert.Enabled = false;
		    TechInKalibrierwert(false);
		    cmdTeachInObererKalibrierwert.Enabled = true;
	    }

	    /// <summary>
	    /// Same as the upper button, but passes true to run the lower-value sequence.
	    /// </summary>
	    private void cmdTeachInUntererKalibrierwert_Click(object sender, System.EventArgs e)
	    {
		    cmdTeachInUntererKalibrierwert.Enabled = false;
		    TechInKalibrierwert(true);
		    cmdTeachInUntererKalibrierwert.Enabled = true;
	    }

	    /// <summary>
	    /// True selects the lower sequence (MUKW!, EUKA), false the upper one (MOKW!, EOKA). Each
	    /// branch asks the user, opens the shared port and sends the fix command. It then queries
	    /// the value, shows it, writes a stored value back with the set command and confirms.
	    /// Returns false when the user declines or when opening, fixing or reading fails, each
	    /// failure shown with the port's error text; otherwise returns true.
	    /// </summary>
	    bool TechInKalibrierwert(bool bolUnten)
	    {
		    bool b;
		    string strBefehl;
		    DialogResult mRetVal;
		    MyFormat.CFormat mFormat = new MyFormat.CFormat();
		    if(bolUnten == true)
		    {
			    mRetVal = MessageBox.Show(this, CGlobal.Lang.Get(2620), CGlobal.Lang.Get(2621), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			    if(mRetVal == DialogResult.No) return false;
			    //Seriellen Port aktivieren
			    b = CGlobal.GlobalSerial.OpenMyPort();
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }
			    //Kalibrierwert festlegen
			    b = CGlobal.GlobalSerial.SendCommand("MUKW!");
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }
			    //Kalibrierwert lesen
			    b = CGlobal.GlobalSerial.SendReceiveCommand("EUKA?", out strBefehl);
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }		
			    strBefehl = mFormat.ConvertDeviceDoubleStringToSystemDoubleString(strBefehl);
			    this.dblUntererKalibrierwertMomentan = mFormat.ConvertStringToDouble(strBefehl, 0);
			    // When Int_KalibrierwertEinheit is 0 the field shows the device value times 1000,
			    // otherwise the value as read. For example, a reply of 0.0125 appears as 12.5 in
			    // the first case and as 0.0125 in the second. The LostFocus handler divides by
			    // 1000 again, so both places must keep the same rule.
			    if(CGlobal.Int_KalibrierwertEinheit == 0)
				{
					// The value must lie within the control's Minimum and Maximum, or setting
					// Value throws. Setting it from code raises ValueChanged, so a taught-in value
					// also marks the parameters changed.
					this.numUntererKalibrierwertEUKA.Value = (decimal) this.dblUntererKalibrierwertMomentan * 1000;
				}
				else		
				{
					this.numUntererKalibrierwertEUKA.Value = (decimal) this.dblUntererKalibrierwertMomentan;
				}
			    //Kalibrierwert für Drukmessumformer setzen
			    strBefehl = mFormat.ConvertSystemDoubleStringToDeviceDoubleString(this.dblUntererKalibrierwertVomGeraet.ToString());
			    // The value sent with EUKA! comes from dblUntererKalibrierwertVomGeraet, not from
			    // the value just read into dblUntererKalibrierwertMomentan.
			    b = CGlobal.GlobalSerial.SendCommand("EUKA! " + strBefehl);
			    mRetVal = MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2719), CGlobal.Lang.Get(2184)), CGlobal.Lang.Get(2720), MessageBoxButtons.OK, MessageBoxIcon.Information);
		    }
		    else
		    {
			    // Mirrors the lower branch with MOKW!, EOKA? and EOKA!. It stores into
			    // dblObererKalibrierwertMomentan and numObererKalibrierwertEOKA and writes back
			    // dblObererKalibrierwertVomGeraet.
			    mRetVal = MessageBox.Show(this, CGlobal.Lang.Get(2721), CGlobal.Lang.Get(2722), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			    if(mRetVal == DialogResult.No) return false;
			    //Seriellen Port aktivieren
			    b = CGlobal.GlobalSerial.OpenMyPort();
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }
			    //Kalibrierwert festlegen
			    b = CGlobal.GlobalSerial.SendCommand("MOKW!");
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }
			    //Kalibrierwert lesen
			    b = CGlobal.GlobalSerial.SendReceiveCommand("EOKA?", out strBefehl);
			    if(b == false)
			    {
				    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				    return false;
			    }		
			    strBefehl = mFormat.ConvertDeviceDoubleStringToSystemDoubleString(strBefehl);
			    dblObererKalibrierwertMomentan = mFormat.ConvertStringToDouble(strBefehl, 0);
			    // Same ×1000 display rule as the lower value, undone in
			    // numObererKalibrierwertEOKA_LostFocus.
			    if(CGlobal.Int_KalibrierwertEinheit == 0)
				{
					this.numObererKalibrierwertEOKA.Value = (decimal) dblObererKalibrierwertMomentan * 1000;
				}
				else		
				{
					this.numObererKalibrierwertEOKA.Value = (decimal) dblObererKalibrierwertMomentan;
				}
			    //Kalibrierwert für Drukmessumformer setzen
			    strBefehl = mFormat.ConvertSystemDoubleStringToDeviceDoubleString(this.dblObererKalibrierwertVomGeraet.ToString());
			    // As in the lower branch, the value sent comes from the VomGeraet field, not from
			    // the value just read.
			    b = CGlobal.GlobalSerial.SendCommand("EOKA! " + strBefehl);
			    mRetVal = MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2723), CGlobal.Lang.Get(2184)), CGlobal.Lang.Get(2724), MessageBoxButtons.OK, MessageBoxIcon.Information);
		    }
		    return true;
	    }    
	    

		/// <summary>
		/// Teaches in the sensor-test comparison value with the same pattern as the calibration
		/// teach-in: ask, open the port, MSNT!, read SSNT?, write back with SSNT!. Returns false on
		/// decline or on a failed open, fix or read, true otherwise.
		/// </summary>
		bool TechInSensortestVergleichswert()
		{
			bool b;
			string strBefehl;
			DialogResult mRetVal;
			MyFormat.CFormat mFormat = new MyFormat.CFormat();
			mRetVal = MessageBox.Show(this, CGlobal.Lang.Get(2725), CGlobal.Lang.Get(2726), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(mRetVal == DialogResult.No) return false;
			//Seriellen Port aktivieren
			b = CGlobal.GlobalSerial.OpenMyPort();
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			//Kalibrierwert festlegen
			b = CGlobal.GlobalSerial.SendCommand("MSNT!");
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			//Kalibrierwert lesen
			b = CGlobal.GlobalSerial.SendReceiveCommand("SSNT?", out strBefehl);
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}		
			strBefehl = mFormat.ConvertDeviceDoubleStringToSystemDoubleString(strBefehl);
			// Unlike the calibration values, the reply is shown without ×1000 scaling. As there,
			// setting Value raises ValueChanged and marks the data changed.
			this.numVergleichswertSensortestSSNT.Value = (decimal) mFormat.ConvertStringToDouble(strBefehl, 0);
			//Kalibrierwert für Drukmessumformer setzen
			strBefehl = mFormat.ConvertSystemDoubleStringToDeviceDoubleString(this.dblSensortestVergleichswert.ToString());
			// The value sent back is dblSensortestVergleichswert, not the value just shown in the
			// field.
			b = CGlobal.GlobalSerial.SendCommand("SSNT! " + strBefehl);
			mRetVal = MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2727), CGlobal.Lang.Get(2184)), CGlobal.Lang.Get(2728), MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}

		/// <summary>
		/// Teaches in the tare value with the same pattern, using MTAR!, TARA? and TARA!. Returns
		/// false on decline or on a failed open, fix or read.
		/// </summary>
		bool TechInTaraWert()
		{
			bool b;
			string strBefehl;
			DialogResult mRetVal;
			MyFormat.CFormat mFormat = new MyFormat.CFormat();
			mRetVal = MessageBox.Show(this, CGlobal.Lang.Get(2717), CGlobal.Lang.Get(2718), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(mRetVal == DialogResult.No) return false;
			//Seriellen Port aktivieren
			b = CGlobal.GlobalSerial.OpenMyPort();
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			//Kalibrierwert festlegen
			b = CGlobal.GlobalSerial.SendCommand("MTAR!");
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			//Kalibrierwert lesen
			b = CGlobal.GlobalSerial.SendReceiveCommand("TARA?", out strBefehl);
			if(b == false)
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2713), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}		
			strBefehl = mFormat.ConvertDeviceDoubleStringToSystemDoubleString(strBefehl);
			// Shown unscaled, like the sensor-test value.
			this.numTaraWertTARA.Value = (decimal) mFormat.ConvertStringToDouble(strBefehl, 0);
			//Kalibrierwert für Drukmessumformer setzen
			strBefehl = mFormat.ConvertSystemDoubleStringToDeviceDoubleString(this.dblTaraWert.ToString());
			// Sends back dblTaraWert, not the value just read.
			b = CGlobal.GlobalSerial.SendCommand("TARA! " + strBefehl);
			mRetVal = MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2622), CGlobal.Lang.Get(2184)), CGlobal.Lang.Get(2623), MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}
	    #endregion
	    
		#region "Datei-Routinen des Hauptdialogs"
	    /// <summary>
	    /// The menu entries only delegate; none of them changes the unsaved flag here.
	    /// </summary>
	    private void mnuDownload_Click(object sender, System.EventArgs e)
	    {
		    InitDownloadVonGeraet();
	    }

	    private void mnuUpload_Click(object sender, System.EventArgs e)
	    {
		    InitUploadVonDatei();
	    }

	    private void mnuParameterDruckenVonGeraet_Click(object sender, System.EventArgs e)
	    {
		    PrintReportVonGeraet();
	    }

	    private void mnuParameterDruckenVonDatei_Click(object sender, System.EventArgs e)
	    {
		    PrintReportVonDatei();
	    }
	    #endregion

		#region "Ereignisse bestätigen"

		/// <summary>
		/// Fills all three panels with start-up texts: a placeholder in panel 0, a fixed localized
		/// text in panel 1, and in panel 2 one of two texts chosen by bol_Master. It leaves
		/// bolGespeichertUebertragen unchanged.
		/// </summary>
		void SetDefaultStatusBar(bool bol_Master)
	    {
		    //The default settings of the status bar
		    stbMainStatusBar.Panels[0].Text = "...";
		    stbMainStatusBar.Panels[1].Text = CGlobal.Lang.Get(2624);
		    if(bol_Master)
			    stbMainStatusBar.Panels[2].Text = CGlobal.Lang.Get(2625);
		    else
			    stbMainStatusBar.Panels[2].Text = CGlobal.Lang.Get(2626);
	    }

	    /// <summary>
	    /// Sets all three panels at once. Panel 0 shows changed or unchanged from bolUnveraendert,
	    /// panel 1 takes strHerkunftInfo as given, and panel 2 shows online or offline. Unlike
	    /// SetStatusBarChanged and SetStatusBarNotChanged it does not touch
	    /// bolGespeichertUebertragen, so a caller that wants the leave prompt to match must set the
	    /// flag too.
	    /// </summary>
	    void SetStatusBar(bool bolUnveraendert, string strHerkunftInfo, bool bolOnline)
	    {
		    if(bolUnveraendert)
		    {
			    stbMainStatusBar.Panels[0].Text = CGlobal.Lang.Get(2627);
		    }
		    else
		    {
			    stbMainStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628);
		    }
		    stbMainStatusBar.Panels[1].Text = strHerkunftInfo;
		    if(bolOnline)
		    {
			    stbMainStatusBar.Panels[2].Text = CGlobal.Lang.Get(2629);
		    }
		    else
		    {
				stbMainStatusBar.Panels[2].Text = CGlobal.Lang.Get(2630);
		    }
	    }
	    
	    /// <summary>
	    /// The single place where edits are recorded: clearing bolGespeichertUebertragen makes
	    /// ParameterDialogBeenden ask before leaving. Repeated calls are harmless, as they only set
	    /// the same flag and text again.
	    /// </summary>
	    private void SetStatusBarChanged()
	    {
		    bolGespeichertUebertragen = false;
		    stbMainStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628);
	    }

	    /// <summary>
	    /// Counterpart for after a save or transfer: leaving no longer asks. Panel 0 gets text
	    /// 2631, which differs from the unchanged text used by SetStatusBar.
	    /// </summary>
	    private void SetStatusBarNotChanged()
	    {
		    bolGespeichertUebertragen = true;
		    stbMainStatusBar.Panels[0].Text = CGlobal.Lang.Get(2631);
	    }

	    /// <summary>
	    /// Any selection change counts as an edit, including one made from code while values are
	    /// loaded into the form.
	    /// </summary>
	    private void cboEingangsbereichMVST_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void cboSpeisespannungSPEI_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void cboShuntwiderstandSHUN_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void cboFilterFILT_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numUntererSkalierwertEUSK_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    /// <summary>
	    /// NumericUpDown raises ValueChanged only once typed text is committed, so the KeyUp
	    /// handlers mark the data changed while the user is still typing. Any released key counts,
	    /// even one that changes nothing.
	    /// </summary>
	    private void numUntererSkalierwertEUSK_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numUntererKalibrierwertEUKA_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    /// <summary>
	    /// Turns the displayed lower calibration value back into dblUntererKalibrierwertMomentan,
	    /// dividing by 1000 when Int_KalibrierwertEinheit is 0. For example, 12.5 shown becomes
	    /// 0.0125. Until focus leaves the field, the stored value stays at its previous value.
	    /// </summary>
	    private void numUntererKalibrierwertEUKA_LostFocus(object sender, System.EventArgs e)
	    {
		    if(CGlobal.Int_KalibrierwertEinheit == 0)
		    {
                this.dblUntererKalibrierwertMomentan = ((double) this.numUntererKalibrierwertEUKA.Value) / 1000;
            }
            else
            {
                this.dblUntererKalibrierwertMomentan = (double) this.numUntererKalibrierwertEUKA.Value;
            }
	    }

	    private void numUntererKalibrierwertEUKA_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererSkalierwertEOSK_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererSkalierwertEOSK_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererKalibrierwertEOKA_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererKalibrierwertEOKA_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    /// <summary>
	    /// Same back-conversion for the upper calibration value, into
	    /// dblObererKalibrierwertMomentan.
	    /// </summary>
	    private void numObererKalibrierwertEOKA_LostFocus(object sender, System.EventArgs e)
	    {
		    if(CGlobal.Int_KalibrierwertEinheit == 0)
		    {
                this.dblObererKalibrierwertMomentan = ((double) this.numObererKalibrierwertEOKA.Value) / 1000;
            }
            else
            {
                this.dblObererKalibrierwertMomentan = (double) this.numObererKalibrierwertEOKA.Value;
            }
	    }

	    private void txtProgrammnamePNAM_TextChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numAnzahlMittelwerteMIWE_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numAnzahlMittelwerteMIWE_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numVergleichswertSensortestSSNT_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numVergleichswertSensortestSSNT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numToleranzwertSensortestTSNT_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numToleranzwertSensortestTSNT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererBegrenzungsgrenzwertSOGW_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numObererBegrenzungsgrenzwertSOGW_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numUntererBegrenzungsgrenzwertSUGW_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numUntererBegrenzungsgrenzwertSUGW_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    /// <summary>
	    /// Checking chkFEIA_1 disables chkFEIA_2, and unchecking enables it again. The handler of
	    /// chkFEIA_2 does the reverse, so a user clicking the boxes can tick at most one of the
	    /// pair. Boxes 3 to 7 only mark the data changed.
	    /// </summary>
	    private void chkFEIA_1_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    if(this.chkFEIA_1.Checked)
		    {
			    this.chkFEIA_2.Enabled = false;
		    }
		    else
		    {
			    this.chkFEIA_2.Enabled = true;
		    }
	    }

	    private void chkFEIA_2_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    if(this.chkFEIA_2.Checked)
		    {
			    this.chkFEIA_1.Enabled = false;
		    }
		    else
		    {
			    this.chkFEIA_1.Enabled = true;
		    }
		}

		private void chkFEIA_3_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIA_4_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIA_5_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIA_6_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIA_7_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }    

	    /// <summary>
	    /// Same pairing rule for chkFEIB_1 and chkFEIB_2.
	    /// </summary>
	    private void chkFEIB_1_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    if(this.chkFEIB_1.Checked)
		    {
			    this.chkFEIB_2.Enabled = false;
		    }
		    else
		    {
			    this.chkFEIB_2.Enabled = true;
		    }
	    }

	    private void chkFEIB_2_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    if(this.chkFEIB_2.Checked)
		    {
			    this.chkFEIB_1.Enabled = false;
		    }
		    else
		    {
			    this.chkFEIB_1.Enabled = true;
		    }
		}

		private void chkFEIB_3_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIB_4_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIB_5_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIB_6_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void chkFEIB_7_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }    

	    private void numProfibusStationsadressePRID_ValueChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void numProfibusStationsadressePRID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    private void txtStationsnameSTAN_TextChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
	    }

	    /// <summary>
	    /// Fires on both checking and unchecking. Highlights the dynamic evaluation labels and
	    /// greys the static ones.
	    /// </summary>
	    private void optBewertungDynamisch_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    labBewertungBeschreibungDynamisch.ForeColor = Color.Blue;
		    labBewertungBeschreibungIndexDynamisch.ForeColor = Color.Blue;
		    labBewertungBeschreibungStatisch.ForeColor = Color.DarkGray;
		    labBewertungBeschreibungIndexStatisch.ForeColor = Color.DarkGray;		    		    
	    }

	    /// <summary>
	    /// Highlights the static evaluation labels and greys the dynamic ones.
	    /// </summary>
	    private void optBewertungStatisch_CheckedChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    labBewertungBeschreibungDynamisch.ForeColor = Color.DarkGray;
		    labBewertungBeschreibungIndexDynamisch.ForeColor = Color.DarkGray;
		    labBewertungBeschreibungStatisch.ForeColor = Color.Blue;
		    labBewertungBeschreibungIndexStatisch.ForeColor = Color.Blue;		    		    
	    }

	    /// <summary>
	    /// A unit picked from the list also changes Text, so both this handler and the TextChanged
	    /// one run and set the labels twice with the same text. A typed unit reaches the labels
	    /// through TextChanged alone.
	    /// </summary>
	    private void cboEinheitEINH_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    AktualisiereEinheit(this.cboEinheitEINH.Text);
	    }

	    private void cboEinheitEINH_TextChanged(object sender, System.EventArgs e)
	    {
		    SetStatusBarChanged();
		    AktualisiereEinheit(this.cboEinheitEINH.Text);
	    }

		#endregion
		
		#region "Routinen des Dialogs"
	    /// <summary>
	    /// Returns whether the user may leave the parameter view. It asks only when the HKCU value
	    /// Settings\MessageSettingsChanged is 1 (1 is also the fallback argument) and unsaved edits
	    /// are flagged. Answering No returns false, Yes returns true, and in every other case it
	    /// returns true without asking.
	    /// </summary>
	    bool ParameterDialogBeenden()
	    {
		    MyRegistry.CRegistry mReg = new MyRegistry.CRegistry();
		    int intZwVal = mReg.GetSetupValueHKCU("Settings", "MessageSettingsChanged", 1);
		    if(intZwVal == 1 && this.bolGespeichertUebertragen == false) 
		    {
			    DialogResult mRetVal = MessageBox.Show(this, CGlobal.Lang.Get(2632), CGlobal.Lang.Get(2633), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			    if(mRetVal == DialogResult.No) return false;
		    }
		    return true;
	    }
	    #endregion

	    #region "Übergreifende Funktionen"
	    /// <summary>
	    /// Hiding the parameter panel sets bolGespeichertUebertragen to true without updating the
	    /// status bar. A later ParameterDialogBeenden therefore does not ask about earlier edits.
	    /// Showing the panel leaves the flag as it is.
	    /// </summary>
	    private void panParameterize_VisibleChanged(object sender, System.EventArgs e)
	    {
		    if(this.panParameterize.Visible == false) this.bolGespeichertUebertragen = true;
	    }


	    #endregion

	}
}

/*
 * Drives the main window's side menu and the parameter actions behind it. Clicking one of six
 * category buttons passes a fixed index 0–5 to DockDetailButtons. That method restacks the
 * category buttons through SetPanButtons so the image-button panel opens under the chosen one,
 * then fills up to three image/link slots with that category's icon, localized caption and
 * tooltip. The Init methods carry out the parameter actions: each builds a CDeviceSettings from
 * defaults, the device (through CCommunication), the dialog or a file (through CFile), and moves
 * it on to the dialog, the device or a file. Results are reported by message box or status bar,
 * and unexpected exceptions are turned into a localized error message.
 */
using System;
using System.Windows.Forms;
using DeviceSettings;
using Communication;
using MyFile;
using MyProgress;
using MyIni;
using MyLanguage;

namespace _9221
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lays the six category buttons out like an accordion inside panDetailButtons. Buttons up
        /// to and including bytButton stack downward from panDetailButtons.Top, panImgButtons goes
        /// directly under the chosen one, and the later buttons stack upward from the bottom edge.
        /// Example with Top 0, Height 400 and every button 30 high, bytButton 2: Einstellungen 0,
        /// Parameter 30, Sichern 60, panImgButtons 90; Sonstiges 370, Messen 340, Berichte 310. A
        /// value above 5 matches no case, so nothing moves.
        /// </summary>
        private void SetPanButtons(byte bytButton)
        {
            // The index is stored before the switch, so numPanButtonWert receives even a value
            // that no case lays out.
            numPanButtonWert.Value = bytButton;

            switch (bytButton)
            {
                case 0:     //  Tagesbetrieb
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    panImgButtons.Top = cmdEinstellungen.Top + cmdEinstellungen.Height;

                    // Each bottom-stacked button subtracts the heights of every button below it
                    // from the bottom edge, so the fixed order Parameter, Sichern, Berichte,
                    // Messen, Sonstiges holds even with unequal heights. With the example sizes,
                    // cmdParameter lands at 400 - 5 × 30 = 250 in this case.
                    cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
                    cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height;
                    cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
                    cmdSichern.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height;
                    cmdParameter.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height - cmdParameter.Height;
                    break;
                case 1:     //  Parameter
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    // From the second button on, the top stack is built by adding heights, so the
                    // image panel always starts exactly where the selected button ends.
                    cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
                    panImgButtons.Top = cmdParameter.Top + cmdParameter.Height;

                    cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
                    cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height;
                    cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
                    cmdSichern.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height;
                    break;
                case 2:     // Sichern
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
                    // Each further top-stacked button is placed from the previous button's Top
                    // plus Height, so a change to one button's Height shifts every button and the
                    // image panel below it.
                    cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
                    panImgButtons.Top = cmdSichern.Top + cmdSichern.Height;

                    cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
                    cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height;
                    cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
                    break;
                case 3:     //  Berichte
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
                    cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
                    cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
                    panImgButtons.Top = cmdBerichte.Top + cmdBerichte.Height;

                    cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
                    cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height - cmdMessen.Height;
                    break;
                case 4:     //  Messen
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
                    cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
                    cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
                    cmdMessen.Top = cmdBerichte.Top + cmdBerichte.Height;
                    panImgButtons.Top = cmdMessen.Top + cmdMessen.Height;

                    cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
                    break;
                case 5:     // Sonstiges
                    cmdEinstellungen.Top = panDetailButtons.Top;
                    cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
                    cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
                    cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
                    cmdMessen.Top = cmdBerichte.Top + cmdBerichte.Height;
                    cmdSonstiges.Top = cmdMessen.Top + cmdMessen.Height;
                    // In the last case no button is stacked from the bottom; all six sit at the
                    // top and panImgButtons follows cmdSonstiges.
                    panImgButtons.Top = cmdSonstiges.Top + cmdSonstiges.Height;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the three image/link slots for the category at bytButton and then sizes their
        /// click panels. SetPanButtons is called inside each case rather than before the switch, so
        /// an index outside 0–5 leaves the menu layout untouched and all three slots hidden.
        /// </summary>
        private void DockDetailButtons(byte bytButton)
        {
            // Every slot is first reset to hidden, with an arrow cursor and an empty tooltip.
            // Without this, a slot filled by a category with three actions would stay visible and
            // clickable after switching to a category with fewer.
            cmdImgButton1.Visible = false;
            lnkImgButton1.Visible = false;
            cmdImgButton1.Cursor = Cursors.Arrow;
            lnkImgButton1.Cursor = Cursors.Arrow;
            panButton1.Cursor = Cursors.Arrow;
            SetToolTip(lnkImgButton1, "");
            SetToolTip(cmdImgButton1, "");

            cmdImgButton2.Visible = false;
            lnkImgButton2.Visible = false;
            cmdImgButton2.Cursor = Cursors.Arrow;
            lnkImgButton2.Cursor = Cursors.Arrow;
            panButton2.Cursor = Cursors.Arrow;
            SetToolTip(lnkImgButton2, "");
            SetToolTip(cmdImgButton2, "");

            cmdImgButton3.Visible = false;
            lnkImgButton3.Visible = false;
            cmdImgButton3.Cursor = Cursors.Arrow;
            lnkImgButton3.Cursor = Cursors.Arrow;
            panButton3.Cursor = Cursors.Arrow;
            SetToolTip(lnkImgButton3, "");
            SetToolTip(cmdImgButton3, "");

            switch (bytButton)
            {
                case 0:     // Tagesbetrieb
                    SetPanButtons(bytButton);

                    // Each case shows only the slots it fills. Slots it leaves alone keep the
                    // hidden state from the reset above.
                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    // Every filled slot takes its image from the shared 32-pixel image list and
                    // its caption from CGlobal.Lang. The same help text becomes the tooltip on
                    // both the button and its link, so hovering either shows identical help.
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgMessenStarten;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strMeasureStart);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strMeasureStartHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strMeasureStartHelp));

                    // Unused slots stay hidden, but their ImageIndex is still set to the blank
                    // image. That index, not visibility, decides the cursor at the end of the
                    // method.
                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgBlank;
                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgBlank;
                    break;
                case 1:     // Parameter
                    // Parameter is one of the two categories that fill all three slots: new
                    // parameters, reading from the device and writing to the device.
                    SetPanButtons(bytButton);

                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgInitParameterNeu;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterNewMenu);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterNewHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterNewHelp));

                    cmdImgButton2.Visible = true;
                    lnkImgButton2.Visible = true;
                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgInitParameterVonGeraet;
                    lnkImgButton2.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterFromDeviceMenu);
                    SetToolTip(lnkImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterFromDeviceHelp));
                    SetToolTip(cmdImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterFromDeviceHelp));

                    cmdImgButton3.Visible = true;
                    lnkImgButton3.Visible = true;
                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgInitParameterInGeraet;
                    lnkImgButton3.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterToDeviceMenu);
                    SetToolTip(lnkImgButton3, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterToDeviceHelp));
                    SetToolTip(cmdImgButton3, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strSetParameterToDeviceHelp));
                    break;
                case 2:     // Sichern
                    SetPanButtons(bytButton);

                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    // Sichern fills two slots, one to read the device into a file and one to send
                    // a file to the device; the third gets the blank image.
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgInitDownloadVonGeraet;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strDownloadFromDeviceMenu);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strDownloadFromDeviceHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strDownloadFromDeviceHelp));

                    cmdImgButton2.Visible = true;
                    lnkImgButton2.Visible = true;
                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgInitUploadInGeraet;
                    lnkImgButton2.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strUploadToDeviceMenu);
                    SetToolTip(lnkImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strUploadToDeviceHelp));
                    SetToolTip(cmdImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strUploadToDeviceHelp));

                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgBlank;
                    break;
                case 3:     // Berichte
                    SetPanButtons(bytButton);

                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    // Berichte offers the checkup report and the marking reset in slots one and
                    // two.
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgPruefbericht;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCheckupReportMenu);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCheckupReportHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCheckupReportHelp));

                    cmdImgButton2.Visible = true;
                    lnkImgButton2.Visible = true;
                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgResetMarking;
                    lnkImgButton2.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strResetMarkingMenu);
                    SetToolTip(lnkImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strResetMarkingHelp));
                    SetToolTip(cmdImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strResetMarkingHelp));

                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgBlank;
                    break;
                case 4:     // Messen
                    SetPanButtons(bytButton);

                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    // Messen has one action, so slots two and three get the blank image.
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgStartStopMessung;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strGetMeasureMenu);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strGetMeasureHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strGetMeasureHelp));

                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgBlank;
                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgBlank;
                    break;
                case 5:     // Sonstiges
                    SetPanButtons(bytButton);

                    cmdImgButton1.Visible = true;
                    lnkImgButton1.Visible = true;
                    // Sonstiges fills all three slots with the about box, the language switch and
                    // leaving the application.
                    cmdImgButton1.ImageIndex = (int)CImageList.Img32.imgCopyright;
                    lnkImgButton1.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strAboutBoxMenu);
                    SetToolTip(lnkImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strAboutBoxHelp));
                    SetToolTip(cmdImgButton1, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strAboutBoxHelp));

                    cmdImgButton2.Visible = true;
                    lnkImgButton2.Visible = true;
                    cmdImgButton2.ImageIndex = (int)CImageList.Img32.imgLanguageSwitch;
                    lnkImgButton2.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLanguageMenu);
                    SetToolTip(lnkImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLanguageHelp));
                    SetToolTip(cmdImgButton2, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLanguageHelp));

                    cmdImgButton3.Visible = true;
                    lnkImgButton3.Visible = true;
                    cmdImgButton3.ImageIndex = (int)CImageList.Img32.imgLeaveApp;
                    lnkImgButton3.Text = CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLeaveApplicationMenu);
                    SetToolTip(lnkImgButton3, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLeaveApplicationHelp));
                    SetToolTip(cmdImgButton3, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strLeaveApplicationHelp));
                    break;
            }

            // The click panels are sized from the image-button positions set above. Panel 1 runs
            // from panButtons.Top to 5 pixels above button 2, and panel 2 from button 2 to 5
            // pixels above button 3. Example: with panButtons.Top 0, button 2 at 60 and button 3
            // at 120, both panels are 55 high.
            panButton1.Top = panButtons.Top;
            panButton1.Height = cmdImgButton2.Top - panButton1.Top - 5;

            panButton2.Top = cmdImgButton2.Top;
            panButton2.Height = cmdImgButton3.Top - panButton2.Top - 5;

            panButton3.Top = cmdImgButton3.Top;
            // The last panel runs from button 3 to 5 pixels above the bottom edge of its container
            // panImgButtons. For example, 300 - 120 - 5 = 175.
            panButton3.Height = panImgButtons.Height - panButton3.Top - 5;

            // The hand cursor depends on ImageIndex rather than Visible. A Windows Forms button
            // with no image reports -1 and keeps the arrow cursor set during the reset.
            if (cmdImgButton1.ImageIndex >= 0)
            {
                cmdImgButton1.Cursor = Cursors.Hand;
                lnkImgButton1.Cursor = Cursors.Hand;
                panButton1.Cursor = Cursors.Hand;
            }
            if (cmdImgButton2.ImageIndex >= 0)
            {
                cmdImgButton2.Cursor = Cursors.Hand;
                lnkImgButton2.Cursor = Cursors.Hand;
                panButton2.Cursor = Cursors.Hand;
            }
            if (cmdImgButton3.ImageIndex >= 0)
            {
                cmdImgButton3.Cursor = Cursors.Hand;
                lnkImgButton3.Cursor = Cursors.Hand;
                panButton3.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The six category handlers only pass their fixed index. The order 0–5 here must match the
        /// case order in both layout methods.
        /// </summary>
        private void cmdEinstellungen_Click(object sender, EventArgs e)
        {
            DockDetailButtons(0);
        }

        private void cmdParameter_Click(object sender, EventArgs e)
        {
            DockDetailButtons(1);
        }

        private void cmdSichern_Click(object sender, EventArgs e)
        {
            DockDetailButtons(2);
        }

        private void cmdBerichte_Click(object sender, EventArgs e)
        {
            DockDetailButtons(3);
        }

        private void cmdMessen_Click(object sender, EventArgs e)
        {
            DockDetailButtons(4);
        }

        private void cmdSonstiges_Click(object sender, EventArgs e)
        {
            DockDetailButtons(5);
        }

        private void cmdPanParameterizeTransmit_Click(object sender, EventArgs e)
        {
            // Sends the dialog's current values to the device, with the same confirmation and
            // version check as the menu action.
            InitParameterInGeraet();    //  Parameter in das Gerät einstellen
        }

        //#####################################
        //  neue Parameter
        //#####################################
        private void InitNeueParameter()
        {
            // Fills the dialog from a newly constructed CDeviceSettings, so it shows whatever
            // defaults that constructor sets, then shows the parameter panel and notes the reset
            // in the status bar. An exception at any step, including one partway through
            // SetParameterToDialog, is caught and reported as a generic error, and the dialog may
            // be left partly filled.
            try
            {
                CDeviceSettings DevSet = new CDeviceSettings();

                SetParameterToDialog(DevSet); //  Dialog von Defaultwerte initalisieren

                // BringToFront and Visible are both set so the panel is shown and lies above any
                // other panel in the same area, even if it was hidden.
                this.panParameterize.BringToFront();
                this.panParameterize.Visible = true; //  Parameterbereich anzeigen

                SetStatusBar(true, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo16), false); //  auf Defaultwerte initialisiert
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError35), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError36)); }
        }

        //#####################################
        //  von Gerät über Serielle laden
        //#####################################
        private void InitParameterVonGeraet()
        {
            // The version check sits outside the try block, so an exception from GeraeteVersionOk
            // is not caught by this method. A false result ends the method without any message box
            // of its own.
            CCommunication CC = new CCommunication();

            if (!CC.GeraeteVersionOk())
                return;

            try
            {
                // This default object is replaced by the result of GetDeviceSettings below; only
                // values read from the device reach the dialog.
                CDeviceSettings DevSet = new CDeviceSettings();

                // GetDeviceSettings is called only after the serial exchange reports success. On
                // failure a warning is shown and the dialog keeps its previous contents.
                bool bStatus = CC.ProcessGetDeviceSettings(); //  lädt die Parameter im Dialog (Communikation mit Gerät)
                if (!bStatus)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError3), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DevSet = CC.GetDeviceSettings();

                SetParameterToDialog(DevSet); //  Dialog von variablen Werte initalisieren

                this.panParameterize.BringToFront();
                this.panParameterize.Visible = true; //  Parameterbereich anzeigen

                // Unlike the default and file paths, this call passes true as the third status-bar
                // argument.
                SetStatusBar(true, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo14), true); //  von Gerät ausgelesen
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError35), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError34), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //#####################################
        //  Parameter im Gerät stellen
        //#####################################
        private void InitParameterInGeraet()
        {
            CIni Ini = new CIni();

            DialogResult result;

            // The confirmation comes before any serial traffic. Answering No returns before a
            // CCommunication object is even created.
            result = MessageBox.Show(CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            CCommunication CC = new CCommunication();

            if (!CC.GeraeteVersionOk())
                return;

            try
            {
                CDeviceSettings DevSet = new CDeviceSettings();

                // A null from GetParameterFromDialog ends the method without sending anything and
                // without a message here.
                DevSet = GetParameterFromDialog();   //  holt die Parameter vom Dialog
                if (DevSet == null)
                    return;

                // SetDeviceSettings must run before ProcessSetDeviceSettings, because it prepares
                // DevSet in the protocol form that the following exchange transmits. Its return
                // value is not checked here.
                CC.SetDeviceSettings(DevSet);       //  bereitet die Parameter in Protokollform auf
                bool bStatus = CC.ProcessSetDeviceSettings();  //  stellt die Parameter im Dialog ein (Communikation mit Gerät)

                // The parameter panel is brought forward before the outcome message, on success
                // and failure alike, so the values that were sent stay in view.
                this.panParameterize.BringToFront();
                this.panParameterize.Visible = true;

                if (bStatus)
                {
                    SetStatusBarNotChanged();
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo10), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError3), MessageBoxButtons.OK, MessageBoxIcon.Information); //  in Gerät übertragen
                }
                else
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError3), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError35), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError37), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //#####################################
        //  Download von Gerät über Sereielle
        //#####################################
        private void InitDownloadVonGeraet()
        {
            // The device version is checked first. Any false result or exception from that check
            // bypasses the error handler below.
            CCommunication CC = new CCommunication();

            if (!CC.GeraeteVersionOk())
                return;

            try
            {
                CDeviceSettings DevSet = new CDeviceSettings();
                // frmProgress is instantiated here, but the form is never shown in this method.
                frmProgress frmP = new frmProgress();   //  für ProgressBar

                bool bStatus;

                // The device is read before the file is touched, so a failed transfer never
                // reaches SaveDeviceParameter and no file is written.
                bStatus = CC.ProcessGetDeviceSettings(); //  holt die Parameter vom Gerät (Communikation mit Gerät)
                if (!bStatus)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError3), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DevSet = CC.GetDeviceSettings();

                CFile clsF = new CFile();
                // Only success is confirmed. A false result from SaveDeviceParameter ends the
                // method silently.
                bStatus = clsF.SaveDeviceParameter(DevSet); //  Parameter in Datei sichern

                if (bStatus)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo2), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo3), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError38), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError34), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //#####################################
        //  Upload in Gerät über Serielle
        //#####################################
        private void InitUploadVonDatei()
        {
            // Upload runs in this order: version check, file load, confirmation, then transfer.
            // Loading comes before the question, so the user is only asked once a settings object
            // actually exists.
            CCommunication CC = new CCommunication();

            if (!CC.GeraeteVersionOk())
                return;

            try
            {
                CDeviceSettings DevSet = new CDeviceSettings();

                CFile clsF = new CFile();
                // A null from LoadDeviceParameter ends the method quietly. The Checksum prompts
                // used when loading a file into the dialog are not part of this path: any non-null
                // result goes on to the confirmation.
                DevSet = clsF.LoadDeviceParameter(); //  Parameter von Datei laden
                if (DevSet == null)
                    return;

                DialogResult result;

                result = MessageBox.Show(CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                    return;

                // The result of SetDeviceSettings is overwritten on the next line, so only the
                // outcome of the serial exchange decides which message appears.
                bool bStatus = CC.SetDeviceSettings(DevSet);	//	Parameter an Serielle geben

                // A failed exchange shows the same communication warning used by the other device
                // paths, then returns.
                bStatus = CC.ProcessSetDeviceSettings(); // Paramter in Gerät laden (Communikation mit Gerät)
                if (!bStatus)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError4), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strCommError3), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (bStatus)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo12), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo13), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError39), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError40), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //#####################################
        //  Parameter von Datei
        //#####################################
        private void InitLadeParameterVonDatei()
        {
            // Loads a parameter file into the dialog only. No device version check or
            // CCommunication is involved, so this works without a connected device.
            try
            {
                CDeviceSettings DevSet = new CDeviceSettings();

                CFile clsF = new CFile();
                DevSet = clsF.LoadDeviceParameter();
                if (DevSet == null)
                    return;

                // Checksum values 0 and 1 each raise their own Yes/No warning under the same
                // caption, and No leaves the dialog unchanged. Any other value goes through
                // without a prompt. Since the two tests exclude each other, at most one warning
                // appears.
                if (DevSet.Checksum == 0)
                {
                    DialogResult result;
                    result = MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError14), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError15), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                        return;
                }

                if (DevSet.Checksum == 1)
                {
                    DialogResult result;
                    result = MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError13), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError15), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                        return;
                }

                // The dialog is filled only after the user has accepted any Checksum warning.
                SetParameterToDialog(DevSet); //  Dialog laden

                this.panParameterize.BringToFront();
                this.panParameterize.Visible = true; //  Parameterbereich anzeigen

                // The status bar names the source by appending a colon, a space and
                // DevSet.Dateiname to the localized info text.
                SetStatusBar(true, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo15) + ": " + DevSet.Dateiname.ToString(), false); //  Parameter von Datei
            }
            catch { MessageBox.Show(this, CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError41), CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strError42), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

    }
}

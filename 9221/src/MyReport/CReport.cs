/*
 * Runs one print or design session for a device's parameter set through the List & Label engine.
 * InitReport checks that a printer name is stored, creates the engine, sets its interface
 * language, clears old preview and project side files, and loads the parameters either from a file
 * or from the connected device into the DeviceSettings field. It then either opens the designer or
 * runs a print job that calls PrintParameterFields again and again. PrintParameterFields uses the
 * shared bytRecordCounter as the row number: row 0 loads the page variables, each later number
 * builds one table row, and the method returns false at MAX_DATA, which ends the print loop.
 * Dispose releases the engine when the caller is done.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using combit;
using combit.ListLabel10;

namespace MyReport
{
    /// <summary>
    /// Holds the engine, the loaded parameters and the row counter for the length of one session,
    /// so the order of calls is InitReport first and Dispose last. PrintParameterFields depends on
    /// InitReport having set ListLabelHandle and DeviceSettings.
    /// </summary>
    public class CReport
    {
        /// <summary>
        /// The row counter stops when it equals this value, so a print run produces rows 0 to 99.
        /// Only row numbers up to 59 have a case in PrintParameterFields, so rows 60 to 99 always
        /// get empty fields. The value must stay within the byte range of bytRecordCounter.
        /// </summary>
        const byte MAX_DATA = 100;              // Anzahl der Datensätze, die gedruckt werden können.
        /// <summary>
        /// Created in InitReport after the printer check passes, used by PrintParameterFields for
        /// variables and fields, and released and set back to null by Dispose. It stays null when
        /// InitReport returns early because no printer name is stored.
        /// </summary>
        private ListLabel ListLabelHandle = null;
        private LlProject ProjectType = LlProject.List;
        private bool StartDesigner = false;
        private bool FromDevice = false;
        /// <summary>
        /// Row number shared by InitReport and PrintParameterFields. Value 0 means the pass that
        /// loads the page variables. Each call of PrintParameterFields with false raises it by one,
        /// and InitReport sets it back to 0 before the print loop.
        /// </summary>
        private byte bytRecordCounter = 0;
        /// <summary>
        /// Replaced by InitReport with the parameters loaded from a file or from the device.
        /// PrintParameterFields reads all its row values from this object, and Dispose sets it to
        /// null.
        /// </summary>
        private DeviceSettings.CDeviceSettings DeviceSettings = new DeviceSettings.CDeviceSettings();

        /// <summary>
        /// No setup happens here. The engine and the parameters are created only by InitReport.
        /// </summary>
        public CReport()
        {
            /* Leerer Konstruktor */
        }

        /// <summary>
        /// Initialisiert den ListLabel-Report
        /// </summary>
        /// <param name="projectType">Projekttyp (List oder Table)</param>
        /// <param name="startDesigner">Startet den Designer (True oder False)</param>
        /// <param name="formHandle">Handle des aufrufenden Formulars</param>
        public bool InitReport(LlProject projectType, bool startDesigner, bool fromDevice, IntPtr formHandle)
        {
            // Erstes Setzen des Counters für den Ausdruck.
            bytRecordCounter = 0;

            // Drucker in den Einstellungen vorhanden?
            MyRegistry.CRegistry Registry = new MyRegistry.CRegistry();

            // The check runs before any engine object exists. With an empty or missing printer
            // name the call shows an error and returns false, so nothing has to be released.
            if (Registry.GetSetupStringHKCU("Settings", "PrinterName", "").Length == 0)
            {
                // Shows language texts 6013 and 6014 as error text and title. The false result
                // tells the caller that nothing was printed.
                MessageBox.Show(_9221.CGlobal.Lang.Get(6013), _9221.CGlobal.Lang.Get(6014), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string strReportName;
            string strBeschriftung;

            // Report initialisieren
            ListLabel objProject = new ListLabel();

            // The report project lies in a fixed subfolder of the application path. Every side
            // file below is derived from this name by swapping the extension, for example
            // <AppPath>\System\Report\Parameter.lst becomes ...\Parameter.lsp.
            strReportName = _9221.CGlobal.Str_AppPath.ToString() + "\\System\\Report\\Parameter.lst";

            // The engine setup and the file deletions share one try block. If any step fails, for
            // example a side file is locked and File.Delete throws, the catch shows the message
            // and the method returns false before any parameters are loaded.
            try
            {
                // The engine is stored in the field here so that PrintParameterFields and Dispose
                // work on the same instance.
                ListLabelHandle = objProject;
                ProjectType = projectType;
                StartDesigner = true;
                FromDevice = fromDevice;
                ListLabelHandle.LicensingInfo = "<LISTLABEL_LICENSING_INFO>";

                // Komprimierung, damit die Reportvorlagendatei später kleiner ist!
                objProject.CompressStorage = true;

                // ListLabel auf Deutsch (0) oder auf Englisch (1) setzen
                int Index = Registry.GetSetupValueHKCU("International", "Language", 0); // <- 0=deutsch / 1=englisch

                // Only the stored value 0 selects German. Any other value, 1 or an unexpected 5
                // alike, selects English. A missing registry entry falls back to 0.
                if (Index == 0)
                {
                    // ListLabel auf deutsche Oberfläche einstellen
                    ListLabelHandle.Language = LlLanguage.German;
                }
                else
                {
                    // ListLabel auf englische Oberfläche einstellen
                    ListLabelHandle.Language = LlLanguage.English;
                }

                // Voransicht initialisieren (alle Vorschaudaten löschen und vorhandene Vorschau schließen)
                ListLabelHandle.Core.LlPreviewDeleteFiles(strReportName, System.IO.Path.GetTempPath());

                // Voransicht zum Darstellen initialisieren (temp. Pfad zum Speichern setzen)
                ListLabelHandle.Core.LlPreviewSetTempPath(System.IO.Path.GetTempPath());

                // gespeicherte Druckparameter löschen
                strBeschriftung = strReportName.Replace(".lst", ".lsp");

                // The .lsp file holds the stored print settings of the project. Deleting it makes
                // each run start without the settings saved by the last run.
                if (System.IO.File.Exists(strBeschriftung) == true)
                {
                    System.IO.File.Delete(strBeschriftung);
                }

                // sonstige Dateien löschen, wenn sich der Projekttyp seit dem letzten
                // Mal geändert hat.
                strBeschriftung = strReportName.Replace(".lst", ".lsv");

                // Side files of the project are removed so that files left from an earlier run are
                // not reused, for example after the project type changed.
                if (System.IO.File.Exists(strBeschriftung) == true)
                {
                    System.IO.File.Delete(strBeschriftung);
                }

                strBeschriftung = strReportName.Replace(".lst", ".~lst");

                // Same cleanup for the .~lst file next to the project.
                if (System.IO.File.Exists(strBeschriftung) == true)
                {
                    System.IO.File.Delete(strBeschriftung);
                }

            }
            catch(Exception ex)
            {
                // Any exception from engine setup or cleanup ends here. The engine object has
                // already been assigned to ListLabelHandle at this point, so Dispose still has
                // something to release.
                MessageBox.Show(_9221.CGlobal.Lang.Get(6000) + " " + ex.Message);

                return false;
            }

            // The source decides where DeviceSettings comes from. Both branches must leave a
            // non-null object, because PrintParameterFields reads its fields without a null check.
            if (!fromDevice)                // <- Die Parameter sollen als Dateiinhalt gedruckt werden
            {
                // Dateiparameter lesen
                MyFile.CFile File = new MyFile.CFile();

                // Replaces the default instance created with the field. A null result, for example
                // when no file is chosen or loading fails, ends InitReport with false and shows no
                // message here.
                this.DeviceSettings = File.LoadDeviceParameter();

                // Returning here skips both the designer and the print, so the report is never
                // built from an empty parameter set.
                if (this.DeviceSettings == null)
                {
                    return false;
                }
            }
            else                            // <- Die Parameter sollen aus dem Gerät ausgelesen und gedruckt werden
            {
                // Parameterabfrage aus Gerät
                Communication.CCommunication Communication = new Communication.CCommunication();

                // Gerät verbunden?
                if (!Communication.GeraeteVersionOk())
                {
                    // When the device check fails, the method returns false without a message of
                    // its own.
                    return false;
                }

                // Parameter des momentanen Gerätezustandes vom Gerät holen
                bool bolStatus = Communication.ProcessGetDeviceSettings();
                // The device read comes in two steps. ProcessGetDeviceSettings performs the
                // request and reports success, and only after that does GetDeviceSettings hand
                // over the structure that was read.
                if (bolStatus  == false)
                {
                    // Shows language texts 2646 and 2608 as a warning when the device read fails,
                    // and then returns false.
                    MessageBox.Show(_9221.CGlobal.Lang.Get(2646), _9221.CGlobal.Lang.Get(2608), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Devicestruktur holen
                this.DeviceSettings = Communication.GetDeviceSettings();

                // A failed handover of the structure also ends the call with false, with no
                // message here.
                if (this.DeviceSettings == null)
                {
                    return false;
                }
            }

            // Abschnitt erstellen:
            if (startDesigner)
            {
                // The designer opens for the same project file that printing uses. Its errors are
                // shown but do not change the result, so InitReport still returns true.
                try
                {
                    // The project type given by the caller is passed on, and language text 6002 is
                    // the title of the designer window.
                    ListLabelHandle.Design(0, formHandle, _9221.CGlobal.Lang.Get(6002), projectType, strReportName, false);
                }
                catch (Exception ex)
                {
                    // Shows language text 6003 followed by the exception message.
                    MessageBox.Show(_9221.CGlobal.Lang.Get(6003) + " " + ex.Message);
                }
            }
            else
            {
                // The first PrintParameterFields call runs with the counter at 0, so variables and
                // empty fields are already known to the engine when the printer is set and the job
                // starts in Export mode. Only PDF, PRN and preview are offered. The stored
                // destination, or 1 if none is stored, is the default in the options dialog. If
                // the dialog returns 0, 1 or 2, that choice is written back to the registry.
                // Because this call raises the counter to 1, the counter is reset before the loop.
                try
                {
                    // Variablen-/ Feldinhalte übergeben:
                    PrintParameterFields(false);

                    // Gespeicherten Drucker setzen
                    ListLabelHandle.Core.LlSetPrinterInPrinterFile(projectType, strReportName, Registry.GetSetupStringHKCU("Settings", "PrinterName", ""));

                    // LL-Ausgabe starten (der 5. Parameter zeigt den Text in der Fußzeile bzw. Statuszeile des Dialogs an)
                    ListLabelHandle.Core.LlPrintWithBoxStart(projectType, strReportName, LlPrintMode.Export, LlBoxType.NormalMeter, formHandle, _9221.CGlobal.Lang.Get(6026));

                    // erzwingt generell die Ausgabe über die gleichen Dateitypen wie vom Laufzeitsystem gewohnt,
                    // d.h. die Dateien und Druckoptionen erscheinen in der Vorschau/Druckdialog.
                    ListLabelHandle.Core.LlSetOptionString(LlOptionString.ExportsAllowed, "PDF;PRN;PRV;");

                    // die Option Destination (=13 gibt universelle Destination-Option an)
                    ListLabelHandle.Core.LlPrintSetOption(LlPrintOption.lpoDestination, Registry.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", 1));

                    // Optionseinstellungen
                    ListLabelHandle.Core.LlPrintOptionsDialog(formHandle, _9221.CGlobal.Lang.Get(6026));

                    // die neue Destination (Datei = 0, Drucker = 1, Vorschau = 2) ermitteln
                    if (ListLabelHandle.Core.LlPrintGetOption(LlPrintOption.lpoDestination) <= 2)
                    {
                        // neuen Destination-Modus in die Registry schreiben
                        Registry.SetSetupValueHKCU("Settings", "PrintoutParameterDestination", ListLabelHandle.Core.LlPrintGetOption(LlPrintOption.lpoDestination));
                    }

                    // Solange das Finden von Datensätzen erfolgreich ist, werden die gefundenen Dateninhalte
                    // ausgedruckt!
                    bool bolStatus = true;
                    // Without this reset the loop would start at row 1, the variable pass would be
                    // skipped and LlPrint would never be reached.
                    bytRecordCounter = 0;
                    // Trace: the first pass handles row 0 and raises the counter to 1, so LlPrint
                    // runs and the empty row 0 is passed. Later passes handle rows 1, 2 and so on.
                    // The pass for row 99 raises the counter to 100 and returns false, but its
                    // fields are still printed before the loop ends, so rows 0 to 99 are each
                    // passed once.
                    while (bolStatus == true)
                    {
                        // Feldinhalte der neuen Datensätze lesen
                        bolStatus = PrintParameterFields(false);

                        // Ausgabe der Felder in vorhandene Felder (ab dem 2. Durchgang)
                        if (bytRecordCounter == 1)
                        {
                            // This is reached only once, right after the pass that loaded the
                            // variables, because the counter equals 1 only at that point.
                            ListLabelHandle.Core.LlPrint();
                        }

                        // Prints the nine field values just set by PrintParameterFields as one
                        // table row. Rows whose number has no case are passed with all fields
                        // empty.
                        ListLabelHandle.Core.LlPrintFields();

                        // Anzeige im Statusdialog (schön, aber für den Anwender interessanter an dieser Stelle)
                        ListLabelHandle.Core.LlPrintSetBoxText(_9221.CGlobal.Lang.Get(6027), bytRecordCounter);
                    }

                    // LL-Ausgabe beenden
                    ListLabelHandle.Core.LlPrintEnd();

                    // The destination is read back from the registry rather than taken from the
                    // dialog result. If the dialog returned a value above 2, it was not stored, so
                    // the previously stored value, or 1, decides. Only the value 2 shows the
                    // preview.
                    if (Registry.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", 1) == 2)
                    {
                        // The preview is shown from the temp path set during setup, and its files
                        // are deleted afterwards. Any error here is swallowed, so a missing
                        // preview gives no message and does not change the result.
                        try
                        {
                            // temporäres Directory für die Voransicht angeben
                            ListLabelHandle.Core.LlPreviewDisplay(strReportName, System.IO.Path.GetTempPath(), formHandle);

                            // alle temporär erzeugten Dateien löschen
                            ListLabelHandle.Core.LlPreviewDeleteFiles(strReportName, System.IO.Path.GetTempPath());
                        }
                        catch
                        {
                            /* Nichtangezeigte Vorschau soll dazu führen, dass der Anwender nichts merkt!*/
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The cancel message is compared as an exact text. Only other exceptions
                    // produce a message box, but LlPrintEnd is called in both cases. The method
                    // then still returns true.
                    if (ex.Message.ToString() != "User aborted - The user aborted the print.")
                    {
                        // Shows language text 6004 followed by the exception message.
                        MessageBox.Show(_9221.CGlobal.Lang.Get(6004) + " " + ex.Message);
                    }

                    // LL-Ausgabe beenden
                    ListLabelHandle.Core.LlPrintEnd();
                }
            }

            // True means the settings were loaded and the designer or the print job was run.
            // Errors in that last step do not turn the result into false.
            return true;
        }

        /// <summary>
        /// Builds one table row for the current bytRecordCounter and hands it to the engine. With
        /// bolDesignMode false the counter then moves on by one. It returns false once the counter
        /// reaches MAX_DATA, which is the stop signal for the print loop in InitReport. Exceptions,
        /// for example from loading the logo, are not caught here and reach the caller's catch.
        /// </summary>
        private bool PrintParameterFields (bool bolDesignMode)
        {
            // Hinzufügen der globalen Variablen in die Liste sowie Aktualisierung in
            // allen Einträgen, die einmalig sind, da dieser eine Datensatz nach
            // der 0-ten Zeile immer präsent ist!
            // ----------------------------------------------------------------------------

            string tbl_p1 = "";
            // All cell values start empty and are filled only by the matching case. P1 holds the
            // group title, P3_1 and P3_2 hold the column headings A and B, P5_1 and P5_2 hold a
            // label and its value, and P6_1 to P6_3 hold a label with the states for A and B.
            string tbl_p2 = "";
            string tbl_p3_1 = "";
            string tbl_p3_2 = "";
            string tbl_p5_1 = "";
            string tbl_p5_2 = "";
            string tbl_p6_1 = "";
            string tbl_p6_2 = "";
            string tbl_p6_3 = "";

            // Used by the cases below to convert decimal literals and device values into display
            // text.
            MyFormat.CFormat Format = new MyFormat.CFormat();

            // Ersten Datensatz mit den Variablen-, Überschriften- und Fußzeilenwerten füttern!
            if (bytRecordCounter == 0)
            {
                // Page-level values are added only on the row-0 pass. In the print path this pass
                // runs twice, once before the job starts and once at the start of the loop.
                ListLabelHandle.Variables.Add("T_HEADER", _9221.CGlobal.Lang.Get(6005));
                ListLabelHandle.Variables.Add("T_FOOTNOTETEXT", _9221.CGlobal.Str_Footnote);

                // Seitenanzahl
                ListLabelHandle.Variables.Add("T_PAGE", String.Format(_9221.CGlobal.Lang.Get(6006), 1));

                // Company name and footnote are taken as they are from global application values.
                ListLabelHandle.Variables.Add("T_COMPANY_NAME", _9221.CGlobal.Str_Company);

                // Benutzername
                if (_9221.CGlobal.Bol_Master == true)
                {
                    // With the master flag set, the master name is printed in place of the user
                    // name.
                    ListLabelHandle.Variables.Add("T_USER_NAME", _9221.CGlobal.Str_MasterName);
                }
                else
                {
                    ListLabelHandle.Variables.Add("T_USER_NAME", _9221.CGlobal.Str_UserName);
                }

                // The application name is a fixed text and is not taken from the language table.
                ListLabelHandle.Variables.Add("T_APPLICATION_NAME", "9221-P001");

                // Logo laden
                MyFile.CFile File = new MyFile.CFile();

                // The logo is loaded from a temporary bitmap file. If the file is missing,
                // reading it throws and the exception ends the whole print attempt in
                // InitReport's catch.
                string Str_TempBitmapPathF5Screenshot = File.GetCurrentTemporaryBitmapPath();

                // The image object is passed to the engine as variable Z_LOGO.
                ListLabelHandle.Variables.Add("Z_LOGO", Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(Str_TempBitmapPathF5Screenshot))));

                // Applikationsversion ermitteln
                MyRegistry.CRegistry Registry = new MyRegistry.CRegistry();

                if (_9221.CGlobal.Bool_BETA_SOFTWARE == true)
                {
                    // Version text for the beta case, built from template 3304.
                    ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", string.Format(_9221.CGlobal.Lang.Get(3304), Registry.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));
                }
                else
                {
                    // Version text for the normal case, built from template 3303.
                    ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", string.Format(_9221.CGlobal.Lang.Get(3303), Registry.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));
                }

                // Dateiname
                if (this.DeviceSettings.MomentaneQuelle == 1)
                {
                    // Source 1 prints fixed text 6007. Source 2 prints the stored file name
                    // shortened by GetLimitedPath to 70 characters. Any other source value adds no
                    // T_FILE_NAME variable at all.
                    ListLabelHandle.Variables.Add("T_FILE_NAME", _9221.CGlobal.Lang.Get(6007));
                }
                else if (this.DeviceSettings.MomentaneQuelle == 2) // <- ... von diskette
                {
                    // Wenn Dateiname länger als 70 Stellen --> pfad anpassen!
                    ListLabelHandle.Variables.Add("T_FILE_NAME", File.GetLimitedPath(this.DeviceSettings.Dateiname.ToString(), 70));
                }

                // Aktuelles Datum
                ListLabelHandle.Variables.Add("T_DATE", string.Format(_9221.CGlobal.Lang.Get(3302), DateTime.Now.ToString()));
            }

            // The row number chooses which parameter is printed. Numbers without a case, such as
            // 5, 6, 12 to 16, 27 to 29, 31, 43, 44, 53, 54 and 60 upward, leave all fields empty.
            // Several rows also appear only when MomentaneQuelle is 2 or UrsprungsHerkunft is 1;
            // otherwise they stay empty.
            switch (bytRecordCounter)
            {
                case 1:
                    // Rows 1 to 4 describe the file and appear only when the parameters come from
                    // source 2.
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6008);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2505);

                        // Checksum 0, 1 and 2 map to texts 2516, 2517 and 2518. Any other value
                        // keeps the label but leaves the value empty.
                        if (DeviceSettings.Checksum == 0)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2516);
                        }
                        else if (DeviceSettings.Checksum == 1)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2517);
                        }
                        else if (DeviceSettings.Checksum == 2)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2518);
                        }
                    }
                    break;
                case 2:
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6008);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2503);

                        // UrsprungsHerkunft 0 gives text 2514 and 1 gives 2513. Other values leave
                        // the value empty.
                        if (DeviceSettings.UrsprungsHerkunft == 0)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2514);
                        }
                        else if (DeviceSettings.UrsprungsHerkunft == 1)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2513);
                        }
                    }
                    break;
                case 3:
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6008);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(6010);
                        // The creation date is printed with ToString, so its format follows that
                        // type's default conversion.
                        tbl_p5_2 = DeviceSettings.Erstelldatum.ToString();
                    }
                    break;
                case 4:
                    // Row 4 needs both source 2 and a description that is not empty. Otherwise the
                    // row stays blank.
                    if (DeviceSettings.MomentaneQuelle == 2 & DeviceSettings.Beschreibung.Length > 0)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6008);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(6011);
                        tbl_p5_2 = DeviceSettings.Beschreibung.ToString();
                    }
                    break;
                case 7:
                    // Rows 7 to 10 are filled only when UrsprungsHerkunft is 1.
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6012);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2508);
                        tbl_p5_2 = DeviceSettings.Version;
                    }
                    break;
                case 8:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6012);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2510);
                        tbl_p5_2 = DeviceSettings.Seriennummer;
                    }
                    break;
                case 9:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6012);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2509);      
                        tbl_p5_2 = DeviceSettings.Kalibrierdatum;
                    }
                    break;
                case 10:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6012);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2511);

                        // The five parts are joined with hyphens. For example, parts 12, 3, 4, 5
                        // and 6 give "12-3-4-5-6".
                        tbl_p5_2 = DeviceSettings.DIGI_P1 + "-" + DeviceSettings.DIGI_P2 + "-" + DeviceSettings.DIGI_P3 + "-" + DeviceSettings.DIGI_P4 + "-" + DeviceSettings.DIGI_P5;
                    }
                    break;
                case 11:
                    // Unlike rows 7 to 10, row 11 depends only on DIGI_P1 giving a non-empty
                    // string, not on UrsprungsHerkunft.
                    if (DeviceSettings.DIGI_P1.ToString().Length > 0)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(6012);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2507);
                        tbl_p5_2 = DeviceSettings.STAN;
                    }
                    break;
                case 17:
                    // Rows 17 to 26 share group title 2150 and are printed whatever the source.
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2181);
                    tbl_p5_2 = DeviceSettings.PNAM;
                    break;
                case 18:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2152);

                    // MVST 0 to 15 each select a fixed decimal literal written with a dot, which
                    // is converted to system format and followed by a space and unit text. Values
                    // 0 to 10 use text 2153 and values 11 to 15 use text 2154. For example, MVST 4
                    // gives the converted "12.5" plus text 2153. Any other value prints the fixed
                    // default text.
                    switch(DeviceSettings.MVST)
                    {
                        case 0:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("1.25") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 1:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("2.5") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 2:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("5") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 3:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("10") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 4:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("12.5") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 5:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("25") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 6:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("50") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 7:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("100") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 8:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("125") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 9:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("250") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 10:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("500") + " " + _9221.CGlobal.Lang.Get(2153);
                            break;
                        case 11:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("1") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 12:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("1.25") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 13:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("2.5") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 14:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("5") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 15:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("10") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        default:
                            tbl_p5_2 = "unbekannter Wert";
                            break;
                    }
                    break;
                case 19:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2155);

                    // SPEI 0 to 3 give the converted values 0, 2.5, 5 and 10, each followed by
                    // text 2154. Any other value prints the default text.
                    switch(DeviceSettings.SPEI)
                    {
                        case 0:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("0") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 1:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("2.5") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 2:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("5") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        case 3:
                            tbl_p5_2 = Format.ConvertDeviceDoubleStringToSystemDoubleString("10") + " " + _9221.CGlobal.Lang.Get(2154);
                            break;
                        default:
                            tbl_p5_2 = "unbekannter Wert";
                            break;
                    }
                    break;
                case 20:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2156);

                    // SHUN 0 to 4 map in order to texts 2157 to 2161. Any other value prints the
                    // default text.
                    switch(DeviceSettings.SHUN)
                    {
                        case 0:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2157);
                            break;
                        case 1:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2158);
                            break;
                        case 2:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2159);
                            break;
                        case 3:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2160);
                            break;
                        case 4:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2161);
                            break;
                        default:
                            tbl_p5_2 = "unbekannter Wert";
                            break;
                    }
                    break;
                case 21:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2162);

                    // FILT 0 gives text 2163 and FILT 2 to 8 give texts 2164 to 2170. Value 1 has
                    // no entry, so it falls to the default text just like out-of-range values.
                    switch(DeviceSettings.FILT)
                    {
                        case 0:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2163);
                            break;
                        case 2:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2164);
                            break;
                        case 3:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2165);
                            break;
                        case 4:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2166);
                            break;
                        case 5:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2167);
                            break;
                        case 6:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2168);
                            break;
                        case 7:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2169);
                            break;
                        case 8:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2170);
                            break;
                        default:
                            tbl_p5_2 = "unbekannter Wert";
                            break;
                    }
                    break;
                case 22:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2171);
                    tbl_p5_2 = DeviceSettings.EINH;
                    break;
                case 23:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2175);
                    // Rows that show a measured value format it with
                    // FormatSystemDoubleStringDecimals and append the unit from EINH, the same
                    // unit printed in row 22.
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.EOSK.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 24:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2173);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.EUSK.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 25:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2176);
                    // Calibration values use their own formatter, which already supplies the unit,
                    // so EINH is not appended here.
                    tbl_p5_2 = Format.FormatCalibrationValueWithUnit(DeviceSettings.EOKA);
                    break;
                case 26:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2150);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2174);
                    tbl_p5_2 = Format.FormatCalibrationValueWithUnit(DeviceSettings.EUKA);
                    break;
                case 30:
                    tbl_p1 = _9221.CGlobal.Lang.Get(6015);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2180);
                    // Row 30 carries its own group title 6015 and uses the same value-plus-unit
                    // format as the rows above.
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.TARA.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 32:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2350);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2350);

                    // MVER 0 to 2 map to texts 2352 to 2354. There is no default, so any other
                    // value leaves the value field empty.
                    switch(DeviceSettings.MVER)
                    {
                        case 0:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2352);
                            break;
                        case 1:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2353);
                            break;
                        case 2:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2354);
                            break;
                    }
                    break;
                case 33:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2350);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2355);
                    // MIWE is printed as its plain ToString form, without decimal formatting or
                    // unit.
                    tbl_p5_2 = DeviceSettings.MIWE.ToString();
                    break;
                case 34:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2300);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2302);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.SSNT.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 35:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2300);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2303);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.TSNT.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 36:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2262);

                    // BEWA 0 gives text 2252 and 1 gives text 2253. Any other value leaves the
                    // value empty.
                    switch(DeviceSettings.BEWA)
                    {
                        case 0:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2252);
                            break;
                        case 1:
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2253);
                            break;
                    }
                    break;
                case 37:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2254);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.SOGW.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 38:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2255);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.SUGW.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 39:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(6016);
                    // The label text 6016 used here is also placed into template 6020 for row 40.
                    // Text 6017 is used the same way for rows 41 and 42.
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.IMIN.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 40:
                    // Row 40 appears only for source 2. RMIN equal to 1 gives text 6018, and every
                    // other value, 0 included, gives text 6019.
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                        tbl_p5_1 = string.Format(_9221.CGlobal.Lang.Get(6020), _9221.CGlobal.Lang.Get(6016));

                        if (DeviceSettings.RMIN == 1)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6018);
                        }
                        else
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6019);
                        }
                    }
                    break;
                case 41:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(6017);
                    tbl_p5_2 = Format.FormatSystemDoubleStringDecimals(DeviceSettings.IMAX.ToString()) + " " + DeviceSettings.EINH;
                    break;
                case 42:
                    // Row 42 mirrors row 40 for RMAX.
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2250);
                        tbl_p5_1 = string.Format(_9221.CGlobal.Lang.Get(6020), _9221.CGlobal.Lang.Get(6017));

                        if (DeviceSettings.RMAX == 1)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6018);
                        }
                        else
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6019);
                        }
                    }
                    break;
                case 45:
                    // Row 45 is the heading row for rows 46 to 52. It writes the column titles "A"
                    // and "B" after text 2401 into P3_1 and P3_2, with no values.
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p3_1 = _9221.CGlobal.Lang.Get(2401) + " A";
                    tbl_p3_2 = _9221.CGlobal.Lang.Get(2401) + " B";
                    break;
                case 46:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2402);

                    // Rows 46 to 52 each test one bit, in FEIA for column A (P6_2) and in FEIB for
                    // column B (P6_3). A set bit gives text 6021 and a clear bit gives 6022. The
                    // bits are 1, 2, 4, 16, 8, 64 and 32 in row order, so rows 49 and 50 test 16
                    // and 8. For example, FEIA = 5 marks rows 46 and 48 as set in column A.
                    if ((DeviceSettings.FEIA & 1) == 1)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 1) == 1)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 47:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2403);

                    if ((DeviceSettings.FEIA & 2) == 2)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 2) == 2)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 48:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2404);

                    if ((DeviceSettings.FEIA & 4) == 4)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 4) == 4)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 49:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2406);

                    if ((DeviceSettings.FEIA & 16) == 16)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 16) == 16)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 50:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2405);

                    if ((DeviceSettings.FEIA & 8) == 8)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 8) == 8)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 51:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(2407);

                    if ((DeviceSettings.FEIA & 64) == 64)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 64) == 64)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 52:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2400);
                    tbl_p6_1 = _9221.CGlobal.Lang.Get(6023);

                    if ((DeviceSettings.FEIA & 32) == 32)
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_2 = _9221.CGlobal.Lang.Get(6022);
                    }
                    if ((DeviceSettings.FEIB & 32) == 32)
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6021);
                    }
                    else
                    {
                        tbl_p6_3 = _9221.CGlobal.Lang.Get(6022);
                    }
                    break;
                case 55:
                    tbl_p1 = _9221.CGlobal.Lang.Get(2450);
                    tbl_p5_1 = _9221.CGlobal.Lang.Get(2452);
                    // Rows 55 to 59 share group title 2450. PRID is printed as its plain ToString
                    // form.
                    tbl_p5_2 = DeviceSettings.PRID.ToString();
                    break;
                case 56:
                    if (DeviceSettings.MomentaneQuelle == 2)                // <- übertragen aus Datei
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2450);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2453);

                        // Row 56 appears only for source 2. A value of 0 gives text 6019, and any
                        // other value gives 6025.
                        if (DeviceSettings.ProfibusadresseUebertragen == 0)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6019);
                        }
                        else
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(6025);
                        }
                    }
                    break;
                case 57:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2450);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2454);

                        // PRAM 0 gives text 2456 and 1 gives 2457. Other values leave the value
                        // empty. This row needs UrsprungsHerkunft 1, like rows 58 and 59.
                        switch(DeviceSettings.PRAM)
                        {
                            case 0:
                                tbl_p5_2 = _9221.CGlobal.Lang.Get(2456);
                                break;
                            case 1:
                                tbl_p5_2 = _9221.CGlobal.Lang.Get(2457);
                                break;
                        }
                    }
                    break;
                case 58:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2450);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2455);
                        tbl_p5_2 = DeviceSettings.PROB.ToString();
                    }
                    break;
                case 59:
                    if (DeviceSettings.UrsprungsHerkunft == 1)
                    {
                        tbl_p1 = _9221.CGlobal.Lang.Get(2450);
                        tbl_p5_1 = _9221.CGlobal.Lang.Get(2459);
                        // PROM 0 is shown as text 2458, and any other value is shown as its
                        // number.
                        if (DeviceSettings.PROM == 0)
                        {
                            tbl_p5_2 = _9221.CGlobal.Lang.Get(2458);
                        }
                        else
                        {
                            tbl_p5_2 = DeviceSettings.PROM.ToString();
                        }
                    }
                    break;
            }

            // Feldinhalte übergeben:
            ListLabelHandle.Fields.Add("TBL_P1", tbl_p1);
            // All nine fields are added on every call, with empty strings for unused cells, so
            // each row carries the same set of field names that the layout refers to.
            ListLabelHandle.Fields.Add("TBL_P2", tbl_p2);

            ListLabelHandle.Fields.Add("TBL_P3_1", tbl_p3_1);
            ListLabelHandle.Fields.Add("TBL_P3_2", tbl_p3_2);

            ListLabelHandle.Fields.Add("TBL_P5_1", tbl_p5_1);
            ListLabelHandle.Fields.Add("TBL_P5_2", tbl_p5_2);

            ListLabelHandle.Fields.Add("TBL_P6_1", tbl_p6_1);
            ListLabelHandle.Fields.Add("TBL_P6_2", tbl_p6_2);
            ListLabelHandle.Fields.Add("TBL_P6_3", tbl_p6_3);

            // Every call shown passes false. With true, the row number would stay the same and the
            // same row would be built again.
            if (!bolDesignMode)
            {
                // Die nächsten Datensätze sind Dateninhalte
                bytRecordCounter++;
            }

            // Bis maximal MAX_DATA Datensätze lesen!
            if (bytRecordCounter == MAX_DATA)
            {
                // Trace: a call with the counter at 99 fills row 99, raises the counter to 100 and
                // returns false. The caller still prints that row and then leaves its loop.
                return false;
            }

            // True tells the print loop to fetch the next row.
            return true;
        }

        /// <summary>
        /// Entsorgt den ListLabel-Report (Freigabe der Ressource)
        /// </summary>
        public void Dispose()
        {
            // The null check lets Dispose run more than once. Only the first call releases the
            // engine, and later calls find null and skip it.
            if (ListLabelHandle != null)
            {
                ListLabelHandle.Dispose();
                ListLabelHandle = null;
            }

            // After this, PrintParameterFields cannot run until InitReport loads the parameters
            // again and creates a new engine.
            DeviceSettings = null;
        }

        ~CReport()
        {
            // The finalizer calls the same release path. If Dispose was already called, it finds
            // the handle null and only clears DeviceSettings again.
            Dispose();
        }
    }
}

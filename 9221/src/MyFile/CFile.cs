/*
 * Saves a device parameter set as an INI-style text file with a BASIC section and adds a checksum
 * under SECURITY. On load, it reads the BASIC keys back into a fresh settings object, but only
 * after the IDENT marker matches, and it asks the user whether to continue when the checksum is
 * missing or differs. The path helpers convert between absolute paths and paths relative to
 * CGlobal.Str_AppPath, so the file dialogs can start in a folder stored per user in the registry.
 * The report logo helpers share one fixed icon folder under the application path: a Custom.bmp
 * there takes precedence over the default bitmap, numbered temporary copies go into its Temp
 * subfolder, and DeleteTemporaryBitmapDir removes that subfolder. When saving, all keys must be
 * written and the writer closed before CreateCrc runs, because CreateCrc is given only the file
 * name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using _9221;
using symeTia;

namespace MyFile
{
    /// <summary>
    /// Holds no instance state: every method creates its own INI, format and registry helpers, so
    /// instances can be created freely, as the save and load methods themselves do.
    /// </summary>
    public class CFile
    {
        // INI datei und Registry lessen und Werte speichern...
        private const string SECTION_BASIC = "BASIC";
        private const string SECITON_SETTINGS = "SETTINGS";

        public void File()
        {
        }


        /// <summary>
        /// Makes a path relative to CGlobal.Str_AppPath by cutting off the application path's
        /// length. For example, with application path C:\App, the path C:\App\Param gives \Param
        /// and C:\App itself gives a single backslash. Paths outside the application folder, such
        /// as C:\App2\Param, are returned unchanged.
        /// </summary>
        public string GetRelPath(string strPath)
        {
            string strApp = CGlobal.Str_AppPath;
            int intLenPath = strPath.Length;
            int intLenApp = strApp.Length;
            int intPos = 0;

            // Anything shorter than three characters, such as an empty string or a bare drive
            // letter with colon, yields an empty string.
            if (intLenPath < 3)
            {
                return "";
            }

            // Only a path that starts with the application path, followed by its end or a
            // backslash, counts as a match; the branch below then removes the first intLenApp
            // characters of strPath.
            intPos = (strPath.StartsWith(strApp) && (intLenPath == intLenApp || strPath[intLenApp] == '\\')) ? 0 : -1;

            if (intPos >= 0)
            {
                // Equal lengths mean the path is the application folder itself, which is returned
                // as a lone backslash, the same leading-backslash form that GetAbsPath treats as
                // relative.
                if (intLenPath == intLenApp)
                {
                    return "\\";
                }
                else
                {
                    return strPath.Substring(intLenApp);
                }
            }
            else
            {
                return strPath;
            }
        }


        /// <summary>
        /// Reverses GetRelPath. A path starting with a backslash is treated as relative and
        /// prefixed with CGlobal.Str_AppPath, so \Param becomes C:\App\Param for application path
        /// C:\App. Any other path is returned as it is. Because of the length check, a lone
        /// backslash gives an empty string here, not the application folder.
        /// </summary>
        public string GetAbsPath(string strPath)
        {
            string strApp = CGlobal.Str_AppPath;
            int intLenPath = strPath.Length;

            if (intLenPath < 3)
            {
                return "";
            }

            // IndexOf with start 0 and count 1 examines only the first character, so this is a
            // starts-with test for a backslash.
            if (strPath.IndexOf("\\", 0, 1) == 0)
            {
                return strApp + strPath;
            }
            else
            {
                return strPath;
            }
        }

        /// <summary>
        /// Asks for a target file, writes every field of DeviceSettings as KEY=value lines under
        /// [BASIC], then adds the checksum. Returns false when the dialog is cancelled, or when any
        /// step throws, in which case the exception message is shown after a localized prefix.
        /// </summary>
        public bool SaveDeviceParameter(DeviceSettings.CDeviceSettings DeviceSettings)
        {
            MyIni.CIni MyIni = new MyIni.CIni();
            StreamWriter objStreamWriter = null;
            MyFormat.CFormat Format = new MyFormat.CFormat();
            MyRegistry.CRegistry Registry = new MyRegistry.CRegistry();
            // A separate CFile instance supplies GetAbsPath and CreateCrc for this call.
            MyFile.CFile File = new MyFile.CFile();

            try
            {
                string val;
                SaveFileDialog CommonDialog1Save = new SaveFileDialog();
                CommonDialog1Save.CheckPathExists = true;

                // The start folder comes from the per-user registry value Directories/Param,
                // defaulting to \Param; GetAbsPath resolves it below the application folder.
                CommonDialog1Save.InitialDirectory = File.GetAbsPath(Registry.GetSetupStringHKCU("Directories", "Param", "\\Param"));
                CommonDialog1Save.DefaultExt = "par";
                CommonDialog1Save.Filter = CGlobal.Lang.Get(5300) + " (*.par)|*.par";
                CommonDialog1Save.Title = CGlobal.Lang.Get(5301);

                // The suggested name combines PNAM and the serial number, e.g. PNAM X and serial
                // 123 give X SN 123.par; with an empty serial, only PNAM.par is proposed.
                if (DeviceSettings.Seriennummer.ToString().Length > 0)
                {
                    CommonDialog1Save.FileName = DeviceSettings.PNAM + " SN " + DeviceSettings.Seriennummer.ToString() + ".par";
                }
                else
                {
                    CommonDialog1Save.FileName = DeviceSettings.PNAM + ".par";
                }

                if (CommonDialog1Save.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                if (System.IO.File.Exists(CommonDialog1Save.FileName.ToString()))
                {
                    System.IO.File.Delete(CommonDialog1Save.FileName.ToString());
                }

                // The writer creates the file afresh, so the output holds only the lines written
                // here plus the checksum entry that CreateCrc appends afterwards.
                objStreamWriter = new StreamWriter(CommonDialog1Save.FileName.ToString());

                objStreamWriter.WriteLine("[BASIC]");
                // LoadDeviceParameter requires exactly this IDENT value and rejects any file
                // without it.
                objStreamWriter.WriteLine("IDENT=PARAM_9221");
                // Beta builds add the word Beta after the recorded software version; the loader
                // does not read VERSION_SW back.
                if (CGlobal.Bool_BETA_SOFTWARE)
                {
                    objStreamWriter.WriteLine("VERSION_SW=" + Application.ProductVersion + " Beta");
                }
                else
                {
                    objStreamWriter.WriteLine("VERSION_SW=" + Application.ProductVersion);
                }

                objStreamWriter.WriteLine("SOURCE=" + DeviceSettings.UrsprungsHerkunft.ToString());
                objStreamWriter.WriteLine("DATE=" + DeviceSettings.Erstelldatum.ToString());
                objStreamWriter.WriteLine("DESCRIPTION=" + DeviceSettings.Beschreibung.ToString());

                // The DIGI_P1 to DIGI_P5, KalDat, Serial and Version keys are written only when
                // UrsprungsHerkunft is 1. For files from other sources, the loader passes the
                // values of a fresh CDeviceSettings as defaults for these keys.
                if (DeviceSettings.UrsprungsHerkunft == 1)
                {
                    objStreamWriter.WriteLine("DIGI_P1=" + DeviceSettings.DIGI_P1.ToString());
                    objStreamWriter.WriteLine("DIGI_P2=" + DeviceSettings.DIGI_P2.ToString());
                    objStreamWriter.WriteLine("DIGI_P3=" + DeviceSettings.DIGI_P3.ToString());
                    objStreamWriter.WriteLine("DIGI_P4=" + DeviceSettings.DIGI_P4.ToString());
                    objStreamWriter.WriteLine("DIGI_P5=" + DeviceSettings.DIGI_P5.ToString());
                    objStreamWriter.WriteLine("KalDat=" + DeviceSettings.Kalibrierdatum);
                    objStreamWriter.WriteLine("Serial=" + DeviceSettings.Seriennummer);
                    objStreamWriter.WriteLine("Version=" + DeviceSettings.Version);
                }

                objStreamWriter.WriteLine("STAN=" + DeviceSettings.STAN.ToString());
                objStreamWriter.WriteLine("PNAM=" + DeviceSettings.PNAM.ToString());
                objStreamWriter.WriteLine("MVST=" + DeviceSettings.MVST.ToString());
                objStreamWriter.WriteLine("SPEI=" + DeviceSettings.SPEI.ToString());
                objStreamWriter.WriteLine("SHUN=" + DeviceSettings.SHUN.ToString());
                objStreamWriter.WriteLine("FILT=" + DeviceSettings.FILT.ToString());
                objStreamWriter.WriteLine("EINH=" + DeviceSettings.EINH.ToString());


                // Floating-point fields pass through ConvertSystemDoubleStringToDeviceDoubleString
                // so the file stores a dot as decimal separator; with CGlobal.Str_Komma set to a
                // comma, 778,85 is written as 778.85. Integer fields are written with plain
                // ToString.
                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.EOSK.ToString());
                objStreamWriter.WriteLine("EOSK=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.EUSK.ToString());
                objStreamWriter.WriteLine("EUSK=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.EOKA.ToString());
                objStreamWriter.WriteLine("EOKA=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.EUKA.ToString());
                objStreamWriter.WriteLine("EUKA=" + val);

                objStreamWriter.WriteLine("FEIA=" + DeviceSettings.FEIA.ToString());
                objStreamWriter.WriteLine("FEIB=" + DeviceSettings.FEIB.ToString());
                objStreamWriter.WriteLine("MVER=" + DeviceSettings.MVER.ToString());
                objStreamWriter.WriteLine("MIWE=" + DeviceSettings.MIWE.ToString());

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.SUGW.ToString());
                objStreamWriter.WriteLine("SUGW=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.SOGW.ToString());
                objStreamWriter.WriteLine("SOGW=" + val);

                objStreamWriter.WriteLine("BEWA=" + DeviceSettings.BEWA.ToString());

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.IMIN.ToString());
                objStreamWriter.WriteLine("IMIN=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.IMAX.ToString());
                objStreamWriter.WriteLine("IMAX=" + val);

                // RMIN and RMAX are written without conversion; the loader parses them as signed
                // bytes, so only values from -128 to 127 load back.
                objStreamWriter.WriteLine("RMIN=" + DeviceSettings.RMIN.ToString());

                objStreamWriter.WriteLine("RMAX=" + DeviceSettings.RMAX.ToString());

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.SSNT.ToString());
                objStreamWriter.WriteLine("SSNT=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.TSNT.ToString());
                objStreamWriter.WriteLine("TSNT=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.TARA.ToString());
                objStreamWriter.WriteLine("TARA=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.PRAM.ToString());
                objStreamWriter.WriteLine("PRAM=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.PRID.ToString());
                objStreamWriter.WriteLine("PRID=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.PROB.ToString());
                objStreamWriter.WriteLine("PROB=" + val);

                val = Format.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.PROM.ToString());
                objStreamWriter.WriteLine("PROM=" + val);

                objStreamWriter.WriteLine("SetPrid=" + DeviceSettings.ProfibusadresseUebertragen.ToString());

                // Closing flushes the content to disk before CreateCrc reopens the file by name to
                // compute and append the checksum.
                objStreamWriter.Close();

                // The return value of CreateCrc is not checked. A file whose checksum entry could
                // not be written is still reported as saved, and it later loads with the
                // missing-checksum question.
                File.CreateCrc(CommonDialog1Save.FileName.ToString());

                return true;
            }
            catch (Exception e)
            {
                try
                {
                    if (objStreamWriter != null)
                    {
                        objStreamWriter.Close();
                    }
                }
                catch
                {
                }

                MessageBox.Show((CGlobal.Lang.Get(5302) + " " + e.Message));
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick a .par file and builds a new CDeviceSettings from its BASIC section.
        /// Returns null when the dialog is cancelled, when IDENT does not match, when the user
        /// declines after a checksum warning, or when any read or conversion throws; in that last
        /// case the exception message is shown.
        /// </summary>
        public DeviceSettings.CDeviceSettings LoadDeviceParameter()
        {
            DeviceSettings.CDeviceSettings Settings = new DeviceSettings.CDeviceSettings();
            // This second fresh object only supplies default values for keys that are missing from
            // the file.
            DeviceSettings.CDeviceSettings SettingsDefault = new DeviceSettings.CDeviceSettings();

            MyIni.CIni MyIni = new MyIni.CIni();
            MyFormat.CFormat Format = new MyFormat.CFormat();
            CFile File = new CFile();
            MyRegistry.CRegistry Registry = new MyRegistry.CRegistry();

            try
            {
                string val, ob;
                OpenFileDialog CommonDialog1Open = new OpenFileDialog();
                CommonDialog1Open.CheckPathExists = true;
                CommonDialog1Open.CheckFileExists = true;

                // Nach "par" Dateien suchen ...
                CommonDialog1Open.InitialDirectory = File.GetAbsPath(Registry.GetSetupStringHKCU("Directories", "Param", "\\Param"));
                CommonDialog1Open.DefaultExt = "par";
                CommonDialog1Open.Filter = CGlobal.Lang.Get(5300) + " (*.par)|*.par";
                CommonDialog1Open.Title = CGlobal.Lang.Get(5303);

                if (CommonDialog1Open.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                Settings.MomentaneQuelle = 2; // quelleDatei
                Settings.Dateiname = CommonDialog1Open.FileName.ToString();

                // IDENT einlessen ...
                MyIni.ReadValue(SECTION_BASIC, "IDENT", "", out val, CommonDialog1Open.FileName.ToString());
                // The IDENT check runs before the checksum check, so a foreign INI file is
                // rejected with an error and the user is never asked about its checksum.
                if (val != "PARAM_9221")
                {
                    MessageBox.Show((CGlobal.Lang.Get(5304)), CGlobal.Lang.Get(5305), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // The CheckCrc32 result is kept in Settings.Checksum. Code 2 means the checksum
                // matches; it is the only code that loads without a question, since it falls
                // through the switch below.
                Settings.Checksum = File.CheckCrc32(CommonDialog1Open.FileName.ToString());

                DialogResult intResDia = default;
                // Answering Yes to either warning continues loading; No aborts it with null.
                switch (Settings.Checksum)
                {
                    case 0: // Es existiert keine Prüfsumme
                        intResDia = MessageBox.Show(CGlobal.Lang.Get(2613), CGlobal.Lang.Get(2614), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (intResDia == DialogResult.No)    // Laden abbrechen.
                        {
                            return null;
                        }

                        break;
                    case 1: // Es existiert eine Prüfsumme und sie ist nicht in Ordnung
                        DialogResult intResDia2 = MessageBox.Show(CGlobal.Lang.Get(2615), CGlobal.Lang.Get(2614), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (intResDia2 == System.Windows.Forms.DialogResult.No)
                        {
                            return null;
                        }

                        break;
                }


                // UrspSource einlessen ...
                MyIni.ReadValue(SECTION_BASIC, "SOURCE", SettingsDefault.UrsprungsHerkunft.ToString(), out val, CommonDialog1Open.FileName.ToString());
                // Convert.ToByte throws for text that is not a whole number from 0 to 255. That
                // sends the whole load into the catch, so one bad key discards the entire file.
                Settings.UrsprungsHerkunft = Convert.ToByte(val);     // = SOURCE

                // Datum einlessen ...
                MyIni.ReadValue(SECTION_BASIC, "DATE", SettingsDefault.Erstelldatum, out val, CommonDialog1Open.FileName.ToString());
                Settings.Erstelldatum = val;

                // Beschreibung einlessen ...
                MyIni.ReadValue(SECTION_BASIC, "DESCRIPTION", SettingsDefault.Beschreibung, out val, CommonDialog1Open.FileName.ToString());
                Settings.Beschreibung = val;

                // Weitere Werte einlesen...

                MyIni.ReadValue(SECTION_BASIC, "DIGI_P1", SettingsDefault.DIGI_P1.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.DIGI_P1 = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "DIGI_P2", SettingsDefault.DIGI_P2.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.DIGI_P2 = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "DIGI_P3", SettingsDefault.DIGI_P3.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.DIGI_P3 = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "DIGI_P4", SettingsDefault.DIGI_P4.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.DIGI_P4 = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "DIGI_P5", SettingsDefault.DIGI_P5.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.DIGI_P5 = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "KalDat", SettingsDefault.Kalibrierdatum, out val, CommonDialog1Open.FileName.ToString());
                Settings.Kalibrierdatum = val;


                MyIni.ReadValue(SECTION_BASIC, "Serial", SettingsDefault.Seriennummer, out val, CommonDialog1Open.FileName.ToString());
                Settings.Seriennummer = val;

                MyIni.ReadValue(SECTION_BASIC, "Version", SettingsDefault.Version, out val, CommonDialog1Open.FileName.ToString());
                Settings.Version = val;

                MyIni.ReadValue(SECTION_BASIC, "STAN", SettingsDefault.STAN.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.STAN = val;

                MyIni.ReadValue(SECTION_BASIC, "PNAM", SettingsDefault.PNAM.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.PNAM = val;

                MyIni.ReadValue(SECTION_BASIC, "MVST", SettingsDefault.MVST.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.MVST = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "SPEI", SettingsDefault.SPEI.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.SPEI = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "SHUN", SettingsDefault.SHUN.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.SHUN = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "FILT", SettingsDefault.FILT.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.FILT = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "EINH", SettingsDefault.EINH.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.EINH = val;

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.EOSK.ToString());
                MyIni.ReadValue(SECTION_BASIC, "EOSK", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.EOSK = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.EUSK.ToString());
                MyIni.ReadValue(SECTION_BASIC, "EUSK", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.EUSK = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.EOKA.ToString());
                MyIni.ReadValue(SECTION_BASIC, "EOKA", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.EOKA = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.EUKA.ToString());
                MyIni.ReadValue(SECTION_BASIC, "EUKA", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.EUKA = Convert.ToDouble(val);

                MyIni.ReadValue(SECTION_BASIC, "FEIA", SettingsDefault.FEIA.ToString(), out val, CommonDialog1Open.FileName.ToString());
                // FEIA and FEIB are parsed as 32-bit signed integers and may therefore be
                // negative.
                Settings.FEIA = Convert.ToInt32(val);

                MyIni.ReadValue(SECTION_BASIC, "FEIB", SettingsDefault.FEIB.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.FEIB = Convert.ToInt32(val);

                MyIni.ReadValue(SECTION_BASIC, "MVER", SettingsDefault.MVER.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.MVER = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "MIWE", SettingsDefault.MIWE.ToString(), out val, CommonDialog1Open.FileName.ToString());
                // Convert.ToUInt32 throws for negative or non-numeric text and aborts the load.
                Settings.MIWE = Convert.ToUInt32(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.SUGW.ToString());
                MyIni.ReadValue(SECTION_BASIC, "SUGW", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.SUGW = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.SOGW.ToString());
                MyIni.ReadValue(SECTION_BASIC, "SOGW", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.SOGW = Convert.ToDouble(val);

                MyIni.ReadValue(SECTION_BASIC, "BEWA", SettingsDefault.BEWA.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.BEWA = Convert.ToByte(val);



                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.IMIN.ToString());
                MyIni.ReadValue(SECTION_BASIC, "IMIN", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.IMIN = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.IMAX.ToString());
                MyIni.ReadValue(SECTION_BASIC, "IMAX", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.IMAX = Convert.ToDouble(val);

                MyIni.ReadValue(SECTION_BASIC, "RMIN", SettingsDefault.RMIN.ToString(), out val, CommonDialog1Open.FileName.ToString());
                // RMIN and RMAX are read as signed bytes, range -128 to 127.
                Settings.RMIN = Convert.ToSByte(val);

                MyIni.ReadValue(SECTION_BASIC, "RMAX", SettingsDefault.RMAX.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.RMAX = Convert.ToSByte(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.SSNT.ToString());
                MyIni.ReadValue(SECTION_BASIC, "SSNT", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.SSNT = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.TSNT.ToString());
                MyIni.ReadValue(SECTION_BASIC, "TSNT", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.TSNT = Convert.ToDouble(val);

                ob = Format.ConvertSystemDoubleStringToDeviceDoubleString(SettingsDefault.TARA.ToString());
                MyIni.ReadValue(SECTION_BASIC, "TARA", ob, out val, CommonDialog1Open.FileName.ToString());
                val = Format.ConvertDeviceDoubleStringToSystemDoubleString(val);
                Settings.TARA = Convert.ToDouble(val);

                // PRAM, PRID, PROB and PROM are parsed directly as integers, without the
                // decimal-separator conversion applied to the floating-point keys above.
                MyIni.ReadValue(SECTION_BASIC, "PRAM", SettingsDefault.PRAM.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.PRAM = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "PRID", SettingsDefault.PRID.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.PRID = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "PROB", SettingsDefault.PROB.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.PROB = Convert.ToUInt32(val);

                MyIni.ReadValue(SECTION_BASIC, "PROM", SettingsDefault.PROM.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.PROM = Convert.ToByte(val);

                MyIni.ReadValue(SECTION_BASIC, "SetPrid", SettingsDefault.ProfibusadresseUebertragen.ToString(), out val, CommonDialog1Open.FileName.ToString());
                Settings.ProfibusadresseUebertragen = Convert.ToByte(val);

                // Besides the key values, the result carries the chosen file name, source marker 2
                // and the checksum code.
                return Settings;
            }
            catch (Exception e)
            {
                MessageBox.Show((CGlobal.Lang.Get(5306) + " " + e.Message));
                return null;
            }
        }

        /// <summary>
        /// Reads the stored number from SECURITY/Value, defaulting to 0, and compares it with a
        /// checksum computed by GetCrc for the same file. A stored 0 is treated exactly like a
        /// missing entry.
        /// </summary>
        public byte CheckCrc32(string strFilename)
        {
            // Prüft die Prüfsumme der übergebenen ACII Datei
            // und gibt folgenden Wert zurück:
            //  0 : Keine Prüfsumme im Element "Security" vorhanden
            //  1 : Datei ist nicht intakt
            //  2 : Datei ist intakt

            long lngCrc;
            long lngCrcNeu;
            string strCrc;
            MyIni.CIni MyIni = new MyIni.CIni();

            MyIni.ReadValue("SECURITY", "Value", "0", out strCrc, strFilename);
            // A stored value that is not numeric or does not fit an Int32 makes Convert.ToInt32
            // throw out of this method; LoadDeviceParameter's catch then turns that into a failed
            // load.
            lngCrc = Convert.ToInt32(strCrc);
            if (lngCrc == 0)
            {
                return 0;
            }
            else
            {
                try
                {
                    symeTia.symeTia symeTia = new symeTia.symeTia();
                    lngCrcNeu = symeTia.GetCrc(strFilename);
                }
                catch
                {
                    // A failure to compute the checksum is reported as 0, so the caller asks the
                    // missing-checksum question rather than the mismatch question.
                    return 0;
                }

                if (lngCrcNeu == lngCrc)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Computes GetCrc for the finished file and writes the number as SECURITY/Value into the
        /// same file. Returns false if computing or writing throws, and true otherwise.
        /// </summary>
        public bool CreateCrc(string strFilename)
        {
            // Schreibt eine CRC Prüfsumme in die entsprechende INI Datei als Parameter "Security/Value"
            long lngCrc;
            MyIni.CIni MyIni = new MyIni.CIni();
            try
            {
                symeTia.symeTia SymeTia = new symeTia.symeTia();
                lngCrc = SymeTia.GetCrc(strFilename);
                MyIni.WriteValue("SECURITY", "Value", lngCrc.ToString(), strFilename);
                lngCrc = SymeTia.GetCrc(strFilename);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the path of Custom.bmp in the report icon folder and sets bolCustom to true when
        /// that file exists. Otherwise it returns the default bitmap path in the same folder with
        /// bolCustom false, without checking that the default file exists.
        /// </summary>
        public string GetOriginPrinterBitmapPath(out bool bolCustom)
        {
            string strPath;

            strPath = CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Custom.bmp";
            if (System.IO.File.Exists(strPath) == true)
            {
                bolCustom = true;
                return strPath;
            }
            else
            {
                bolCustom = false;
                return CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\burster.bmp";
            }
        }

        /// <summary>
        /// Installs a user-chosen bitmap as Custom.bmp, overwriting any earlier one, so
        /// GetOriginPrinterBitmapPath prefers it from then on. On failure, shows a localized
        /// message and returns false.
        /// </summary>
        public bool CopyNewCustomPrinterBitmap(string strOriginalBitmap)
        {
            string strBitmap;

            strBitmap = CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Custom.bmp";
            try
            {
                System.IO.File.Copy(strOriginalBitmap, strBitmap, true);
            }
            catch
            {
                MessageBox.Show(CGlobal.Lang.Get(5307), CGlobal.Lang.Get(5308));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes Custom.bmp so the default bitmap is used again. Returns true whenever no custom
        /// file remains, including when there was none to begin with.
        /// </summary>
        public bool DeleteCustomPrinterBitmap()
        {
            string strBitmap;

            strBitmap = CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Custom.bmp";
            if (System.IO.File.Exists(strBitmap) == false)
            {
                return true;
            }

            try
            {
                if (System.IO.File.Exists(strBitmap))
                {
                    System.IO.File.Delete(strBitmap);
                }

                // Success is judged by the file actually being gone after the delete.
                return System.IO.File.Exists(strBitmap) == false;
            }
            catch
            {
                MessageBox.Show(CGlobal.Lang.Get(5309), CGlobal.Lang.Get(5310));
                return false;
            }
        }

        /// <summary>
        /// Copies the current logo bitmap, custom or default, into the Temp folder under the first
        /// free name CurrBmp0.tmp, CurrBmp1.tmp and so on. Returns the path of the copy, or an
        /// empty string after a message if the copy fails.
        /// </summary>
        public string GetCurrentTemporaryBitmapPath()
        {
            string strBitmapFilename, strBitmapDir, strOriginBitmap;
            bool bolCustom;

            strBitmapDir = CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Temp\\";
            strBitmapFilename = "";
            // If all 20000 names from CurrBmp0.tmp to CurrBmp19999.tmp already exist, the loop
            // ends on the last name and the copy below overwrites CurrBmp19999.tmp.
            for (int i = 0; i < 20000; i++)  // Die Anzahl der temporären Bitmaps ist begrenzt!
            {
                strBitmapFilename = "CurrBmp" + i + ".tmp";
                if (System.IO.File.Exists(strBitmapDir + strBitmapFilename) == false)
                {
                    break;
                }
            }

            // Only bolCustom is used here; each branch builds its own source path from
            // CGlobal.Str_AppPath.
            strOriginBitmap = GetOriginPrinterBitmapPath(out bolCustom);
            if (bolCustom)
            {
                try
                {
                    // CreateDirectory does nothing if the folder already exists, so the Temp
                    // folder is created on first use.
                    System.IO.Directory.CreateDirectory(strBitmapDir);
                    System.IO.File.Copy(CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Custom.bmp", strBitmapDir + strBitmapFilename, true);
                }
                catch
                {
                    MessageBox.Show(CGlobal.Lang.Get(5307), CGlobal.Lang.Get(5308));
                    return "";
                }
            }
            else
            {
                try
                {
                    System.IO.Directory.CreateDirectory(strBitmapDir);
                    System.IO.File.Copy(CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\burster.bmp", strBitmapDir + strBitmapFilename, true);
                }
                catch
                {
                    MessageBox.Show(CGlobal.Lang.Get(5307), CGlobal.Lang.Get(5308));
                    return "";
                }
            }

            return strBitmapDir + strBitmapFilename;
        }

        /// <summary>
        /// Deletes the Temp folder together with every temporary bitmap in it, so any path returned
        /// earlier by GetCurrentTemporaryBitmapPath becomes invalid. Returns true when the folder
        /// no longer exists, including when it never existed.
        /// </summary>
        public bool DeleteTemporaryBitmapDir()
        {
            string strDir;
            strDir = CGlobal.Str_AppPath.ToString() + "\\System\\Report\\bmp\\Icons\\Temp\\";

            try
            {
                if (System.IO.Directory.Exists(strDir))
                {
                    System.IO.Directory.Delete(strDir, true);
                }

                return System.IO.Directory.Exists(strDir) == false;
            }
            catch
            {
                MessageBox.Show(CGlobal.Lang.Get(5311), CGlobal.Lang.Get(5312));
                return false;
            }
        }

        /// <summary>
        /// Shortens a path for display by replacing leading folders with ...\, dropping one folder
        /// per pass until the result is shorter than intMaxLen or no folder is left. With intMaxLen
        /// 20, C:\Data\Params\Unit\file.par (28 characters) becomes C:\...\Params\Unit\file.par
        /// (27), then C:\...\Unit\file.par (20, not yet shorter), then C:\...\file.par (15).
        /// </summary>
        public string GetLimitedPath(string strLongPath, int intMaxLen)
        {
            // A path shorter than the limit is returned unchanged; a path of exactly intMaxLen
            // characters is still shortened.
            if (strLongPath.Length < intMaxLen)
            {
                return strLongPath;
            }

            string strRoot = System.IO.Path.GetPathRoot(strLongPath);
            string strFilename = System.IO.Path.GetFileName(strLongPath);
            int lenRoot = strRoot.Length;
            int lenFilename = strFilename.Length;
            // strDir is the part between the root and the file name, including its trailing
            // backslash, e.g. Data\Params\Unit\ in the example above.
            string strDir = strLongPath.Substring(lenRoot, strLongPath.Length - lenRoot - lenFilename);
            int lenDir = strDir.Length;

            bool bolOk = false;
            string strTempDirLeft = strDir;
            string strTempDirRight = "";
            int intPosSep = -1;
            string strRückgabeWert = "";
            while (!bolOk)
            {
                // Each pass removes everything up to and including the first backslash, i.e. one
                // leading folder.
                intPosSep = strTempDirLeft.IndexOf("\\");
                if (intPosSep >= 0)
                {
                    strTempDirLeft = strTempDirLeft.Substring(intPosSep + 1);
                }
                else
                {
                    strTempDirLeft = "";
                }

                strRückgabeWert = strRoot + "...\\" + strTempDirLeft + strFilename;
                // The empty-folder condition ends the loop even when root, marker and file name
                // alone already exceed the limit; the result may then still be longer than
                // intMaxLen.
                if (strRückgabeWert.Length < intMaxLen | strTempDirLeft.Length == 0)
                {
                    bolOk = true;
                }
            }

            return strRückgabeWert;
        }
    }
}

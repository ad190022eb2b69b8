/*
 * Reads the amplifier's full parameter set over the shared serial port into one settings object,
 * and writes the permitted parts of that object back. Reading sends one query per parameter in a
 * fixed order, parses each reply with the MyFormat helpers and advances a progress dialog after
 * every command. Writing first works out which setting groups the user may change, reports the
 * forbidden ones, then sends only the allowed commands and ends with SEPR!. Both sequences share
 * the settings field and a fresh progress dialog, which ProcessIncrementOk drives, and forms can
 * swap the settings object between a read and a write.
 */
using System;
using System.Windows.Forms;


namespace Communication
{
    /// <summary>
    /// Owns one settings object and the progress dialog of the transfer in progress; all serial
    /// traffic goes through the global port object _9221.CGlobal.GlobalSerial, which each sequence
    /// opens with OpenMyPort before its first command.
    /// </summary>
    public class CCommunication
    {
        /// <summary>
        /// Shared by the read, write and accessor methods: the read fills this object field by
        /// field, the write sends values from it, and an aborted or failing read or a port that
        /// will not open replaces it with null, so GetDeviceSettings can return null.
        /// </summary>
        DeviceSettings.CDeviceSettings DeviceSettings = new DeviceSettings.CDeviceSettings() ;
        /// <summary>
        /// Replaced by a new instance at the start of each Process method and used by
        /// ProcessIncrementOk, so it is only meaningful while one of those sequences runs.
        /// </summary>
        MyProgress.frmProgress ProgressDialog;

        public CCommunication() {
                       
        }
        /// <summary>
        /// Stores the caller's reference, not a copy, so edits the caller later makes to that
        /// object also change what ProcessSetDeviceSettings sends; returns true after storing it.
        /// </summary>
        public Boolean SetDeviceSettings(DeviceSettings.CDeviceSettings NewDeviceSettings) {
            try {
                this.DeviceSettings = NewDeviceSettings;
                return true;
            }
            catch {
                MessageBox.Show(_9221.CGlobal.Lang.Get(5000), _9221.CGlobal.Lang.Get(5001));
                return false; 
            }
            
        }
        /// <summary>
        /// Returns the shared object itself, which is null after an aborted or failing read or
        /// after a port that would not open in either Process method.
        /// </summary>
        public DeviceSettings.CDeviceSettings GetDeviceSettings() {
            try {
                return this.DeviceSettings;
            }
            catch {
                MessageBox.Show(_9221.CGlobal.Lang.Get(5002), _9221.CGlobal.Lang.Get(5001));
                return null;  
            }
            
        }
        /// <summary>
        /// Returns whether the caller should go on with this device. The device is queried only
        /// when the per-user registry value MessageSoftwareCommunicationCounter under Settings
        /// equals 1; any other value returns true without touching the port. When queried, a zero
        /// in the checked DIGI? field returns true, and a value above zero asks the user a yes/no
        /// question and returns true only for Yes. A port that will not open, or a failed query,
        /// shows the serial error text and returns false.
        /// </summary>
        public Boolean GeraeteVersionOk() {
            byte btmp;
            MyRegistry.CRegistry Reg = new MyRegistry.CRegistry();
            btmp = (byte)Reg.GetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", 0);
            if (btmp == 1) {
                String strReceive = "" ;
                MyFormat.CFormat Format = new MyFormat.CFormat();
                // The port is opened only on the registry-enabled path, so with the check disabled
                // this method never reports a port problem.
                if (!_9221.CGlobal.GlobalSerial.OpenMyPort()) {
                    MessageBox.Show(_9221.CGlobal.GlobalSerial.GetErrorString(true));
                    return false;
                }
                if( _9221.CGlobal.GlobalSerial.SendReceiveCommand("DIGI?", out strReceive)) {
                    // Uses the same field index 3 that ProcessGetDeviceSettings stores in DIGI_P3,
                    // so a nonzero DIGI_P3 from the device is what triggers the question.
                    btmp = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 3,",","0"),0) ;
                    if (btmp > 0) {
                        DialogResult Result = MessageBox.Show( _9221.CGlobal.Lang.Get(5003),
                                                                _9221.CGlobal.Lang.Get(5004) ,MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (Result == DialogResult.Yes) {
                            return true;
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return true;
                    }
                }
                else {
                    MessageBox.Show(_9221.CGlobal.GlobalSerial.GetErrorString(true));
                    return false;
                }
            }
            else {
                return true;
            }
        }
        /// <summary>
        /// Reads every parameter from the device into the shared settings object while the progress
        /// dialog counts 30 steps, one per ProcessIncrementOk call: 29 queries from DIGI? to PROM?,
        /// plus INFO?, with PRAM? sharing the INFO? step. Any early return yields false, because
        /// the returned value is fixed before the finally block runs, and so does an exception.
        /// When the sequence completes, the result comes from the dialog's error state. An abort
        /// or an exception sets the settings to null.
        /// </summary>
        public Boolean ProcessGetDeviceSettings()
        {
            MyFormat.CFormat Format = new MyFormat.CFormat();
            String strReceive = "";
            Boolean bolReturnVal = false;
            Boolean bolException = false;

            // Each call gets its own dialog; ProcessIncrementOk and the finally block below work
            // on this instance.
            ProgressDialog = new MyProgress.frmProgress();

            try
            {
                #region GetDeviceSettings


                // The range 0 to 30 matches the 30 ProcessIncrementOk calls below, so the bar
                // reaches its end exactly when INFO? has been handled.
                ProgressDialog.DoBegin(0, 30);
                ProgressDialog.Text = _9221.CGlobal.Lang.Get(2604);

                // The dialog is not shown yet at this point. A port that will not open shows the
                // serial error text, nulls the settings and returns false, and the finally block
                // still runs against the hidden dialog.
                if (!_9221.CGlobal.GlobalSerial.OpenMyPort())
                {
                    MessageBox.Show(_9221.CGlobal.GlobalSerial.GetErrorString(true));
                    this.DeviceSettings = null;
                    return false ;
                }

                // Shown only after the port opened, so a port failure produces just the message
                // box.
                ProgressDialog.Show();
                
                // Set before any query, so they hold even when the sequence stops early and the
                // object survives.
                this.DeviceSettings.MomentaneQuelle = 1;
                this.DeviceSettings.UrsprungsHerkunft = 1;

                #region DIGI
                // Every block follows one pattern. The assignment inside the condition keeps the
                // command's success in bolReturnVal, and the field is updated only on success, so
                // a failed query leaves the previous value. ProcessIncrementOk then advances the
                // progress and records any error without stopping the sequence; only a user abort
                // makes it return false.
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("DIGI?", out strReceive)))
                {
                    // Fields with indexes 1 to 5 of the comma-separated reply go to DIGI_P1 to
                    // DIGI_P5, each converted with the same "0" and 0 extra arguments.
                    this.DeviceSettings.DIGI_P1 = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 1, ",", "0"), 0);
                    this.DeviceSettings.DIGI_P2 = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 2, ",", "0"), 0);
                    this.DeviceSettings.DIGI_P3 = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 3, ",", "0"), 0);
                    this.DeviceSettings.DIGI_P4 = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 4, ",", "0"), 0);
                    this.DeviceSettings.DIGI_P5 = Format.ConvertStringToByte(Format.GetIndexedParameterFromString(strReceive, 5, ",", "0"), 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region STAN
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("STAN?", out strReceive)))
                {
                    // STAN, PNAM and EINH keep the raw reply text without any parsing.
                    this.DeviceSettings.STAN = strReceive; ;
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion

                #region PNAM
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("PNAM?", out strReceive)))
                {
                    this.DeviceSettings.PNAM = strReceive; ;
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region MVST
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("MVST?", out strReceive)))
                {
                    // The second converter argument differs per parameter: 15 here, 5 for FILT, 3
                    // for STST and PRID, 100 for MIWE, 1 for EOSK and EOKA, and 0 elsewhere. It is
                    // passed to the MyFormat converter unchanged.
                    this.DeviceSettings.MVST = Format.ConvertStringToByte(strReceive, 15);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region SPEI
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("SPEI?", out strReceive)))
                {
                    this.DeviceSettings.SPEI = Format.ConvertStringToByte(strReceive, 0 );
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region SHUN
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("SHUN?", out strReceive)))
                {
                    this.DeviceSettings.SHUN = Format.ConvertStringToByte(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region FILT
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("FILT?", out strReceive)))
                {
                    this.DeviceSettings.FILT = Format.ConvertStringToByte(strReceive, 5);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion

                #region EINH
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("EINH?", out strReceive)))
                {
                    this.DeviceSettings.EINH = strReceive;
                }

                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion

                #region EOSK
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("EOSK?", out strReceive)))
                {
                    // Numeric replies are first rewritten from the device's number format into the
                    // system's format before ConvertStringToDouble parses them; the same two steps
                    // repeat for every double parameter below.
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.EOSK = Format.ConvertStringToDouble(strReceive,1);

                }

                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region EUSK
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("EUSK?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.EUSK = Format.ConvertStringToDouble(strReceive,0);

                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region EOKA
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("EOKA?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.EOKA = Format.ConvertStringToDouble(strReceive,1);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region EUKA
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("EUKA?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.EUKA = Format.ConvertStringToDouble(strReceive,0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region WERT
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("WERT?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.WERT = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region FEIA
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("FEIA?", out strReceive)))
                {
                    // FEIA and FEIB are parsed as int, MIWE and PROB as uint and the rest as byte
                    // or double; the write sequence turns each back into text with ToString().
                    this.DeviceSettings.FEIA = Format.ConvertStringToInt(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region FEIB
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("FEIB?", out strReceive)))
                {
                    this.DeviceSettings.FEIB = Format.ConvertStringToInt(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region MVER
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("MVER?", out strReceive)))
                {
                    this.DeviceSettings.MVER = Format.ConvertStringToByte(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region MIWE
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("MIWE?", out strReceive)))
                {
                    this.DeviceSettings.MIWE = Format.ConvertStringToUInt(strReceive, 100);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region SUGW
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("SUGW?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.SUGW = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region SOGW
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("SOGW?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.SOGW = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region BEWA
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("BEWA?", out strReceive)))
                {
                    this.DeviceSettings.BEWA = Format.ConvertStringToByte(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region IMIN
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("IMIN?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.IMIN = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region IMAX
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("IMAX?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.IMAX = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region SSNT
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("SSNT?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.SSNT = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region TSNT
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("TSNT?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.TSNT = Format.ConvertStringToDouble(strReceive,0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region STST
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("STST?", out strReceive)))
                {
                    this.DeviceSettings.STST = Format.ConvertStringToByte(strReceive, 3);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region TARA
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("TARA?", out strReceive)))
                {
                    strReceive = Format.ConvertDeviceDoubleStringToSystemDoubleString(strReceive);
                    this.DeviceSettings.TARA = Format.ConvertStringToDouble(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region PRID
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("PRID?", out strReceive)))
                {
                    this.DeviceSettings.PRID = Format.ConvertStringToByte(strReceive, 3);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region PROB
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("PROB?", out strReceive)))
                {
                    this.DeviceSettings.PROB = Format.ConvertStringToUInt(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region PROM
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("PROM?", out strReceive)))
                {
                    this.DeviceSettings.PROM = Format.ConvertStringToByte(strReceive, 0);
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #region PRAM
                // PRAM? has no progress step of its own: bolReturnVal is overwritten by the INFO?
                // result before ProcessIncrementOk runs.
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("PRAM?", out strReceive)))
                {
                    this.DeviceSettings.PRAM = Format.ConvertStringToByte(strReceive, 0);
                }
                // The flag is derived from PRAM even when PRAM? failed, in which case the
                // previously stored PRAM decides. ProfibusadresseUebertragen equal to 1 is what
                // later lets ProcessSetDeviceSettings send PRID!.
                if (this.DeviceSettings.PRAM == 0)
                {
                    this.DeviceSettings.ProfibusadresseUebertragen = 1;
                }
                else
                {
                    this.DeviceSettings.ProfibusadresseUebertragen = 0;
                }

                int intTemp;
                int intOldTemp;
                // The INFO? reply is cut at commas. The text before the first comma is skipped,
                // and then the serial number, the calibration date and the rest are taken, with
                // the prefixes SN_, AbglDat_ and Version_ removed. Example:
                // "A,SN_12,AbglDat_3,Version_4" has commas at 1, 7 and 17, so Substring(2, 5)
                // gives "SN_12" then "12", Substring(8, 9) gives "AbglDat_3" then "3", and
                // Substring(18) gives "Version_4" then "4".
                if ((bolReturnVal = _9221.CGlobal.GlobalSerial.SendReceiveCommand("INFO?", out strReceive)))
                {
                    intTemp = 0;
                    intOldTemp = 0;
                    intOldTemp = strReceive.IndexOf(",", intTemp);
                    // A reply without a comma, or one starting with a comma, gives -1 or 0 here
                    // and leaves the three fields unchanged. With only one or two commas, a later
                    // IndexOf returns -1, so Substring gets a negative length and throws, and the
                    // catch below sets the settings to null.
                    if (intOldTemp > 0)
                    {
                        intTemp = intOldTemp;
                        intOldTemp = strReceive.IndexOf(",", intTemp + 1);
                        this.DeviceSettings.Seriennummer = strReceive.Substring(intTemp + 1, intOldTemp - intTemp - 1);
                        this.DeviceSettings.Seriennummer = this.DeviceSettings.Seriennummer.Replace("SN_", "");
                        intTemp = intOldTemp ;
                        intOldTemp = strReceive.IndexOf(",", intTemp + 1);
                        this.DeviceSettings.Kalibrierdatum = strReceive.Substring(intTemp +1 , intOldTemp - intTemp - 1);
                        this.DeviceSettings.Kalibrierdatum = this.DeviceSettings.Kalibrierdatum.Replace("AbglDat_", "");
                        intTemp = intOldTemp;
                        intOldTemp = strReceive.IndexOf(",", intTemp + 1);
                        // Everything after the third comma, including any further commas, becomes
                        // the version string.
                        this.DeviceSettings.Version = strReceive.Substring(intTemp + 1);
                        this.DeviceSettings.Version = this.DeviceSettings.Version.Replace("Version_", "");
                    }
                }
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }
                #endregion
                #endregion

            }
            catch
            {
                // Any exception in the sequence, such as the INFO? Substring case, drops the
                // settings object; the finally block still decides the return value afterwards.
                this.DeviceSettings = null;
                bolException = true;

            }
            finally {

                // Runs on every exit path, including the early returns. Those returns keep their
                // false because the return value was already fixed, so the assignments to
                // bolReturnVal here only matter when the try block completed or the catch ran.
                if (ProgressDialog.IsAborted())
                {
                    // A user abort always leaves the settings null, even though the fields read
                    // before the abort were already stored in the object.
                    this.DeviceSettings = null;
                }
                // Success is taken from the dialog's error state and any caught exception rather
                // than from the last command's result; ProcessIncrementOk passes each failed
                // command's error text to the dialog.
                if (!bolException && ProgressDialog.IsErrorOccured()==false)
                {
                    ProgressDialog.DoEnd();
                    bolReturnVal = true;
                }
                else
                {
                    // On error the dialog gets SetTransmitionState(false) instead of DoEnd, and
                    // the method returns false.
                    ProgressDialog.SetTransmitionState(false);
                    bolReturnVal = false;
                }
            }

            return bolReturnVal;

        }

        /// <summary>
        /// Writes the shared settings back in a fixed order, skipping every group the user may not
        /// change. A group is allowed when the master flag or its own flag in CGlobal is set, and a
        /// message lists the forbidden groups before anything is sent. With every group allowed and
        /// the conditional commands due, 26 commands run, matching DoBegin(0, 26); otherwise the
        /// bar stops short. Early returns and exceptions yield false, and otherwise the result
        /// comes from the dialog's error state.
        /// </summary>
        public Boolean ProcessSetDeviceSettings()
        {
            MyFormat.CFormat Format = new MyFormat.CFormat();
            String strReceive = "";
            Boolean bolReturnVal = true;
            Boolean bolException = false;
                                   
            
            ProgressDialog = new MyProgress.frmProgress();
            Boolean b1;
            Boolean b2;
            Boolean b3;
            Boolean b4;
            Boolean b5;
            Boolean b6;
            Boolean b7;

            // The non-short-circuit | on bools gives the same result as ||, and Bol_Master set
            // makes all seven flags true. Commands by flag: b1 covers MVST to EUKA, KABE and TARA;
            // b2 covers MVER and MIWE; b3 covers SSNT and TSNT; b4 covers SUGW, SOGW, BEWA, RMIN
            // and RMAX; b5 covers FEIA and FEIB; b6 covers PRID; b7 covers STAN and PNAM.
            b1 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Kanaleinstellung);
            b2 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Messverfahren);
            b3 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Sensortest);
            b4 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Bewertung);
            b5 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Eingaenge);
            b6 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Profibus);
            b7 = _9221.CGlobal.Bol_Master | (_9221.CGlobal.Bol_Eigenschaften);

            // The message is shown only when at least one group is forbidden, and it does not stop
            // the write. Example: Bol_Master false and only Bol_Profibus false leaves b6 as the
            // single false flag, so the text is message 5006 followed by one "\n - " entry with
            // text 2450.
            if (!(b1 && b2 && b3 && b4 && b5 && b6 && b7))
            {
                string strText;
                strText = _9221.CGlobal.Lang.Get(5006)+"\n";
                // The entries follow the fixed order b1 to b7, one per forbidden group, each on
                // its own row after the heading.
                if (!b1)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2150);
                }
                if (!b2)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2350);
                }
                if (!b3)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2300);
                }
                if (!b4)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2250);
                }
                if (!b5)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2400);
                }
                if (!b6)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2450);
                }
                if (!b7)
                {
                    strText = strText + "\n - " + _9221.CGlobal.Lang.Get(2500);
                }
                MessageBox.Show(strText);
            }

            try
            {

                ProgressDialog.DoBegin(0, 26);
                ProgressDialog.Text = _9221.CGlobal.Lang.Get(2609);
                // Here the dialog is shown before the port is opened, unlike in the read sequence.
                ProgressDialog.Show();

                // A port that will not open shows the error, nulls the settings and returns false;
                // the finally block still runs.
                if (!_9221.CGlobal.GlobalSerial.OpenMyPort())
                {
                    MessageBox.Show(_9221.CGlobal.GlobalSerial.GetErrorString(true));
                    this.DeviceSettings = null;
                    return false;
                }
                //*************************************************************************************
                //6
                if (b6 && (this.DeviceSettings.ProfibusadresseUebertragen == 1))
                {
                    strReceive = this.DeviceSettings.PRID.ToString();
                    // Writes use SendCommand, which yields only a success flag; no reply is
                    // parsed, so strReceive here holds the outgoing value, not a reply.
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand( "PRID! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //7
                if (b7 & (this.DeviceSettings.STAN.ToString().Length > 0))
                {
                    strReceive = this.DeviceSettings.STAN.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("STAN! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //8
                if (b7)
                {
                    strReceive = this.DeviceSettings.PNAM.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("PNAM! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //9
                if (b1)
                {
                    // Integral values are sent as their ToString() text after the command name and
                    // a space; for example, MVST 15 becomes "MVST! 15".
                    strReceive = this.DeviceSettings.MVST.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("MVST! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //10
                if (b1)
                {
                    strReceive = this.DeviceSettings.SPEI.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SPEI! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //11
                if (b1)
                {
                    strReceive = this.DeviceSettings.SHUN.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SHUN! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //12
                if (b1)
                {
                    strReceive = this.DeviceSettings.FILT.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("FILT! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //13
                if (b1)
                {
                    strReceive = this.DeviceSettings.EINH.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("EINH! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //14
                if (b1)
                {
                    // ToString() formats the double in the current culture, so the text is
                    // converted to the device's number format before sending; this mirrors the
                    // conversion applied to the replies when reading.
                    strReceive = this.DeviceSettings.EOSK.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("EOSK! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //15
                if (b1)
                {
                    strReceive = this.DeviceSettings.EUSK.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("EUSK! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //16
                if (b1)
                {
                    strReceive = this.DeviceSettings.EOKA.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("EOKA! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //17
                if (b1)
                {
                    strReceive = this.DeviceSettings.EUKA.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("EUKA! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //18
                if (b1)
                {
                    // KABE! carries no value. It is sent after the four writes EOSK to EUKA and
                    // belongs to the same permission group.
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("KABE!");
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //19 
                if (b5)
                {
                    strReceive = this.DeviceSettings.FEIA.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("FEIA! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //20
                if (b5)
                {
                    strReceive = this.DeviceSettings.FEIB.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("FEIB! " +strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //21
                if (b2)
                {
                    strReceive = this.DeviceSettings.MVER.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("MVER! "+ strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //22
                if (b2)
                {
                    // MIWE goes out as its uint text, so the fallback argument 100 used while
                    // reading has no effect here beyond what was stored.
                    strReceive = this.DeviceSettings.MIWE.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("MIWE! "+ strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //23
                if (b4)
                {
                    strReceive = this.DeviceSettings.SUGW.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SUGW! "+ strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //24
                if (b4)
                {
                    strReceive = this.DeviceSettings.SOGW.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SOGW! "+ strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //25
                if (b4)
                {
                    strReceive = this.DeviceSettings.BEWA.ToString();
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("BEWA! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //26
                if (b3 )
                {
                    strReceive = this.DeviceSettings.SSNT.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SSNT! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //27
                if (b3)
                {
                    strReceive = this.DeviceSettings.TSNT.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("TSNT! " + strReceive);
                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //28
                if (b4)
                {
                    // RMIN! and RMAX! carry no value and are sent only when the settings object
                    // has RMIN or RMAX equal to 1. The read sequence never sets these two fields,
                    // so their values come from the object as the caller left it.
                    if (this.DeviceSettings.RMIN == 1)
                    {

                        bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("RMIN!");
                        if (!ProcessIncrementOk(bolReturnVal))
                        {
                            return false;
                        }
                    }
                }
                //*************************************************************************************
                //29
                if (b4)
                {
                    if (this.DeviceSettings.RMAX == 1)
                    {
                        bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("RMAX!");
                        if (!ProcessIncrementOk(bolReturnVal))
                        {
                            return false;
                        }
                    }
                }
                //*************************************************************************************
                //30
                if (b1)
                {
                    // TARA is the last group-dependent write, sent just before the closing SEPR!.
                    strReceive = this.DeviceSettings.TARA.ToString();
                    strReceive = Format.ConvertSystemDoubleStringToDeviceDoubleString(strReceive);
                    bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("TARA! " + strReceive);

                    if (!ProcessIncrementOk(bolReturnVal))
                    {
                        return false;
                    }
                }
                //*************************************************************************************
                //31
                bolReturnVal = _9221.CGlobal.GlobalSerial.SendCommand("SEPR!");


                // SEPR! was sent without any permission check, so every write that gets this far
                // ends with it, even when all groups were forbidden and it is the only command.
                if (!ProcessIncrementOk(bolReturnVal))
                {
                    return false;
                }                
            }
            catch
            {
                bolException = true;
            }
            finally
            {

                // Unlike the read, an abort does not null the settings here. The result again
                // comes from the dialog's error state and any caught exception, and early returns
                // keep their false.
                if (!bolException && ProgressDialog.IsErrorOccured() == false)
                {
                    ProgressDialog.DoEnd();
                    bolReturnVal = true;
                }
                else
                {
                    ProgressDialog.SetTransmitionState(false);
                    bolReturnVal = false;
                }
            }

            return bolReturnVal;

        }
        /// <summary>
        /// Called after each command, and returns false only when the user has aborted, ending the
        /// dialog first so the caller can return at once. Otherwise it advances the bar by one
        /// step, brings the dialog to the front and pumps Windows messages with
        /// Application.DoEvents, so the dialog repaints and handles clicks during the blocking
        /// serial sequence. A failed command only passes the serial error text to the dialog and
        /// still returns true, so the sequence continues with the next command.
        /// </summary>
        private Boolean ProcessIncrementOk(Boolean bolReturnVal )
        {
            // The abort is checked before the step is counted, so the command sent just before an
            // abort is neither counted nor has its error recorded.
            if (ProgressDialog.IsAborted())
            {
                ProgressDialog.DoEnd();
                return false;
            }
            ProgressDialog.DoIncrementNext();
            ProgressDialog.GetCurProgValue();
            ProgressDialog.BringToFront();
            Application.DoEvents();

            if (!bolReturnVal)
            {
                ProgressDialog.DoSetErrorText(_9221.CGlobal.GlobalSerial.GetErrorString(true));
            }
            return true;

        }
    }
}

/*
 * Decides, sample by sample, whether a measurement is inside its recording window, using start and
 * stop conditions read from the current user's registry settings. Init loads those settings and
 * resets the run state; MessenOk runs it on first use and again after SetInitFalse. Before the
 * start condition holds, MessenOk returns false. Once it fires, MessenOk returns true until the
 * stop condition is met, then returns false and MessenBeendet turns true. Each call also leaves
 * localized status texts that the GetStatusBar getters return.
 */
namespace MyMeasTrigger
{
    using _9221;
    using MyFormat;
    using MyRegistry;
    using MyTimer;
    using System;

    /// <summary>
    /// The run phase lives in bolMessungLaeuft and bolMessungBeendet: waiting has both false,
    /// running has the first true, and ended has both true. Only Init moves the instance back to
    /// waiting.
    /// </summary>
    public class CMeasTrigger
    {
        /// <summary>
        /// Getters called before the first Init see these initial values. MessenOk always runs Init
        /// before it reads any of them.
        /// </summary>
        private bool bolStartTriggerSchwellwert = false;
        private bool bolStartTriggerWertGroesserGleich = false;
        private bool bolStartTriggerWertX = false;
        private double dblStartTriggerWert = 1;
        private bool bolStartTriggerStartzeit = false;
        private double dblStartTriggerStartzeit;
        private bool bolStoppTriggerSchwellwert = false;
        private bool bolStoppTriggerWertGroesserGleich = false;
        private bool bolStoppTriggerWertX = false;
        private double dblStoppTriggerWert = 10;
        private bool bolStoppTriggerMessdauer = false;
        private double dblStoppTriggerMessdauerMs = 2000;
        private bool bolInitOk = false;
        private MyTimer.CTimer timer = new MyTimer.CTimer();
        /// <summary>
        /// Holds an OLE Automation date (days as a double) from which the stop duration is counted.
        /// Init and SetMessungStartZeit set it; firing the start trigger does not.
        /// </summary>
        private double dblMessungStartZeit = 0;
        private bool bolMessungLaeuft = false;
        private bool bolMessungBeendet = false;
        /// <summary>
        /// Turns true on the first MessenOk call while a threshold or time start trigger is
        /// configured, and stays true until Init. With no start trigger configured it stays false.
        /// </summary>
        private bool bolStartTriggerEin = false;
        private string strStatusBarStartTrigger = "";
        private string strStatusBarStoppTrigger = "";

        public void Init()
        {
            CRegistry objReg = new CRegistry();
            CFormat objFormat = new CFormat();

            // Each on/off setting counts as on only when the stored value is exactly 1.
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0) == 1)
            {
                bolStartTriggerSchwellwert = true;
            }
            else
            {
                bolStartTriggerSchwellwert = false;
            }
            dblStartTriggerWert = Convert.ToDouble(objFormat.ConvertDeviceDoubleStringToSystemDoubleString(objReg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", "1")));
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1) == 1)
            {
                bolStartTriggerWertGroesserGleich = true;
            }
            else
            {
                bolStartTriggerWertGroesserGleich = false;
            }
            // The axis setting is inverted: a stored 1 (the default) compares dblMesswert. Any
            // other value sets the X flag, so MessenOk compares intElapsedTime instead.
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1) == 1)
            {
                bolStartTriggerWertX = false;
            }
            else
            {
                bolStartTriggerWertX = true;
            }
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0) == 1)
            {
                string strStartDate;
                bolStartTriggerStartzeit = true;
                // The stored number is compared against DateTime.Now.ToOADate() in MessenOk, so it
                // must be in OLE Automation date form; the default "0.0" lies in the past and
                // fires at once.
                strStartDate = objReg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", "0.0");
                strStartDate = objFormat.ConvertDeviceDoubleStringToSystemDoubleString(strStartDate.ToString());
                dblStartTriggerStartzeit = Convert.ToDouble(strStartDate);
            }
            else
            {
                bolStartTriggerStartzeit = false;
            }
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0) == 1)
            {
                bolStoppTriggerSchwellwert = true;
            }
            else
            {
                bolStoppTriggerSchwellwert = false;
            }
            dblStoppTriggerWert = Convert.ToDouble(objFormat.ConvertDeviceDoubleStringToSystemDoubleString(objReg.GetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", "1")));
            // Key names must match exactly as written, including the differing Stop and Stopp
            // spellings.
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1) == 1)
            {
                bolStoppTriggerWertGroesserGleich = true;
            }
            else
            {
                bolStoppTriggerWertGroesserGleich = false;
            }
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1) == 1)
            {
                bolStoppTriggerWertX = false;
            }
            else
            {
                bolStoppTriggerWertX = true;
            }
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0) == 1)
            {
                bolStoppTriggerMessdauer = true;
            }
            else
            {
                bolStoppTriggerMessdauer = false;
            }
            // Divides by 1000.0, so the default 3000 is stored as 3.0. MessenOk multiplies this by
            // 1000 again before adding it as milliseconds.
            dblStoppTriggerMessdauerMs = objReg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", 3000) / 1000.0;

            // Rerunning Init, for example after SetInitFalse, returns to the waiting phase and
            // restarts the duration clock from now.
            bolMessungLaeuft = false;
            bolMessungBeendet = false;
            bolStartTriggerEin = false;
            dblMessungStartZeit = System.DateTime.Now.ToOADate();
            strStatusBarStartTrigger = "";
            strStatusBarStoppTrigger = "";

            // Set last, so an exception while parsing leaves it false and the next MessenOk
            // retries Init.
            bolInitOk = true;
        }

        /// <summary>
        /// Makes the next MessenOk reload all settings and reset the run state; by itself it
        /// changes nothing else.
        /// </summary>
        public void SetInitFalse()
        {
            bolInitOk = false;
        }

        /// <summary>
        /// Returns whether this sample belongs to the measurement. intElapsedTime matters only in
        /// the X-axis modes, and dblMesswert only in the value modes.
        /// </summary>
        public bool MessenOk(int intElapsedTime, double dblMesswert)
        {
            System.DateTime dteAktuellDate;

            if (!bolInitOk) Init();

            if (!bolMessungLaeuft)
            {
                // A threshold start trigger takes precedence: while it is on, the start time is
                // never checked.
                if (bolStartTriggerSchwellwert)
                {
                    bolStartTriggerEin = true;
                    if (bolStartTriggerWertX)
                    {
                        // The int is compared as a double: with a start value of 5, an
                        // intElapsedTime of 4 keeps waiting and 5 starts the run.
                        if (intElapsedTime >= dblStartTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                            bolMessungLaeuft = true;
                            timer.StartTimer();
                            return true;
                        }
                        else
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5601);
                            return false;
                        }
                    }
                    else if (bolStartTriggerWertGroesserGleich)
                    {
                        // Equality fires in both value modes. With a start value of 1, a sample of
                        // exactly 1 starts the run whether the mode is greater-or-equal or
                        // less-or-equal.
                        if (dblMesswert >= dblStartTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                            bolMessungLaeuft = true;
                            timer.StartTimer();
                            return true;
                        }
                        else
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5602);
                            return false;
                        }
                    }
                    else
                    {
                        if (dblMesswert <= dblStartTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                            bolMessungLaeuft = true;
                            timer.StartTimer();
                            return true;
                        }
                        else
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5603);
                            return false;
                        }
                    }
                }
                else if (bolStartTriggerStartzeit)
                {
                    bolStartTriggerEin = true;
                    dteAktuellDate = System.DateTime.Now;
                    if (dteAktuellDate.ToOADate() >= dblStartTriggerStartzeit)
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                        bolMessungLaeuft = true;
                        timer.StartTimer();
                        return true;
                    }
                    else
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5604);
                        return false;
                    }
                }
                else
                {
                    // With no start trigger configured, the first call starts the run and returns
                    // true.
                    strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                    bolMessungLaeuft = true;
                    timer.StartTimer();
                    return true;
                }
            }
            else
            {
                // The stop branches mirror the start ones, and the threshold again takes
                // precedence over the duration. Meeting the stop condition returns false and marks
                // the run ended.
                if (bolStoppTriggerSchwellwert)
                {
                    if (bolStoppTriggerWertX)
                    {
                        if (intElapsedTime >= dblStoppTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5606);
                            // bolMessungLaeuft stays true, so later calls test the stop condition
                            // again. A later sample that no longer meets it returns true, while
                            // MessenBeendet stays true until Init.
                            bolMessungBeendet = true;
                            return false;
                        }
                        else
                        {
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5607);
                            return true;
                        }
                    }
                    else if (bolStoppTriggerWertGroesserGleich)
                    {
                        if (dblMesswert >= dblStoppTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5608);
                            bolMessungBeendet = true;
                            return false;
                        }
                        else
                        {
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5609);
                            return true;
                        }
                    }
                    else
                    {
                        if (dblMesswert <= dblStoppTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5610);
                            bolMessungBeendet = true;
                            return false;
                        }
                        else
                        {
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5611);
                            return true;
                        }
                    }
                }
                else if (bolStoppTriggerMessdauer)
                {
                    dteAktuellDate = System.DateTime.Now;
                    double dblAktDate = dteAktuellDate.ToOADate();

                    dteAktuellDate = DateTime.FromOADate(dblMessungStartZeit);
                    // Adds the duration to the start time: with the registry value 3000, 3.0 ×
                    // 1000 = 3000 ms, so the run ends three seconds after dblMessungStartZeit.
                    dteAktuellDate = dteAktuellDate.AddMilliseconds(dblStoppTriggerMessdauerMs * 1000);
                    if (dblAktDate >= dteAktuellDate.ToOADate())
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5612);
                        bolMessungBeendet = true;
                        return false;
                    }
                    else
                    {
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5613);
                        return true;
                    }
                }
                else
                {
                    // Without a stop trigger, every call while running returns true and the ended
                    // flag never turns true.
                    strStatusBarStoppTrigger = "";
                    return true;
                }
            }
        }

        public bool MessenBeendet()
        {
            return bolMessungBeendet;
        }

        public string GetStatusBarStartTrigger()
        {
            return strStatusBarStartTrigger;
        }

        public bool GetStatusStartTriggerStopwatch()
        {
            return bolStartTriggerStartzeit;
        }

        public bool GetStatusStartTriggerThreshold()
        {
            // Non-short-circuit OR: the result is true when the threshold trigger is on or the X
            // flag is set, and the X flag alone is enough even while the threshold trigger is off.
            return bolStartTriggerSchwellwert | bolStartTriggerWertX;
        }

        public string GetStatusBarStoppTrigger()
        {
            return strStatusBarStoppTrigger;
        }

        public bool GetStatusStopTriggerStopwatch()
        {
            return bolStoppTriggerMessdauer;
        }

        public bool GetStatusStopTriggerThreshold()
        {
            // True when either stop condition, threshold or duration, is configured.
            return bolStoppTriggerSchwellwert | bolStoppTriggerMessdauer;
        }

        public bool StartTriggerEin()
        {
            return bolStartTriggerEin;
        }

        /// <summary>
        /// Restarts the clock that the stop duration counts from. Calling it when the run starts
        /// makes the duration begin at that moment rather than at Init.
        /// </summary>
        public void SetMessungStartZeit()
        {
            dblMessungStartZeit = System.DateTime.Now.ToOADate();
        }
    }
}

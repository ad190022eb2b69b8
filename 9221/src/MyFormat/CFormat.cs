/*
 * Provides string helpers for parameter files and display output. Tolerant string-to-number
 * parsers fall back to a caller-supplied default. Decimal separators are swapped between
 * CGlobal.Str_Komma and the dot used in device notation. Calibration and display values are
 * formatted according to global settings. Apart from reading CGlobal, no method keeps state, so an
 * instance can be created per call.
 */
using System;
using _9221;

namespace MyFormat
{
    public class CFormat
    {
        public CFormat()
        {
        }

        /// <summary>
        /// Returns the field at the 1-based position intParameterIndex in a separated string. For
        /// example, a;b;c with separator ; gives b for index 2 and c for index 3, and strDefault
        /// for index 4. With an index of 0 or less the loop does not run, and the whole string is
        /// returned.
        /// </summary>
        public string GetIndexedParameterFromString(string strParameterString, int intParameterIndex, string strSeparator, string strDefault)
        {
            int intStart = 0;
            int intEnd = -1;

            for (int i = 0, loopTo = intParameterIndex - 1; i <= loopTo; i++)
            {
                // Each pass starts just after the separator found by the previous pass and looks
                // for the next one; when the previous pass found none, the field does not exist.
                intStart = (i == 0) ? 0 : (intEnd < 0 ? -1 : intEnd + 1);
                if (intStart < 0)
                {
                    return strDefault;
                }

                intEnd = strParameterString.IndexOf(strSeparator, intStart);
            }

            // When no separator follows the start, the field runs to the end of the string.
            if (intEnd < 0)
            {
                return strParameterString.Substring(intStart);
            }
            else
            {
                return strParameterString.Substring(intStart, intEnd - intStart);
            }
        }

        /// <summary>
        /// Konvertiert einen String in Byte, im Fehlerfall wird der Defaultwert zurückgegeben.
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="bytDefault"></param>
        /// <returns></returns>
        public byte ConvertStringToByte(string strValue, byte bytDefault)
        {
            byte bytValue = bytDefault;
            try
            {
                // Out-of-range text such as 256 or -1 throws and yields bytDefault, but
                // Convert.ToByte returns 0 for a null string instead of throwing, so null gives 0.
                bytValue = Convert.ToByte(strValue);
                return bytValue;
            }
            catch
            {
                // Bei Fehler Default zurückgeben...
                return bytValue;
            }
        }

        /// <summary>
        /// Konvertiert einen String in Double, im Fehlerfall wird der Defaultwert zurückgegeben.
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="dblDefault"></param>
        /// <returns></returns>
        public double ConvertStringToDouble(string strValue, double dblDefault)
        {
            double dblValue = dblDefault;
            try
            {
                // Parsing uses the current culture, so 1,5 and 1.5 can parse differently; a null
                // string gives 0 rather than dblDefault.
                dblValue = Convert.ToDouble(strValue);
                return dblValue;
            }
            catch
            {
                // Bei Fehler Default zurückgeben...
                return dblValue;
            }
        }

        /// <summary>
        /// Konvertiert einen String in Unsigned Integer, im Fehlerfall wird der Defaultwert zurückgegeben.
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="intDefault"></param>
        /// <returns></returns>
        public uint ConvertStringToUInt(string strValue, uint intDefault)
        {
            uint intValue = intDefault;
            try
            {
                // Negative or non-numeric text throws and yields intDefault; a null string gives
                // 0.
                intValue = Convert.ToUInt32(strValue);
                return intValue;
            }
            catch
            {
                // Bei Fehler Default zurückgeben...
                return intValue;
            }
        }

        /// <summary>
        /// Konvertiert einen String in Integer, im Fehlerfall wird der Defaultwert zurückgegeben.
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="intDefault"></param>
        /// <returns></returns>
        public int ConvertStringToInt(string strValue, int intDefault)
        {
            int intValue = intDefault;
            try
            {
                // Text outside the Int32 range throws and yields intDefault; a null string gives
                // 0.
                intValue = Convert.ToInt32(strValue);
                return intValue;
            }
            catch
            {
                // Bei Fehler Default zurückgeben...
                return intValue;
            }
        }

        public string ConvertSystemDoubleStringToDeviceDoubleString(string strValueString)
        {
            // Wandelt einen Double-String aus einem Stringvon der Systemdarstellung auf die Devicedarstellung um.
            // Zum Beispiel von 778,85 auf 778.85
            string strReturn = strValueString;
            // This is a plain text replacement of every occurrence of CGlobal.Str_Komma. With a
            // comma there, 778,85 becomes 778.85; with a dot, the string stays unchanged.
            strReturn = strReturn.Replace(CGlobal.Str_Komma, ".");
            return strReturn;
        }

        public string ConvertDeviceDoubleStringToSystemDoubleString(string strValueString)
        {
            // Wandelt einen Double-String aus einem Stringvon der Devicedarstellung auf die Systemdarstellung um.
            // Zum Beispiel: 778.85 auf in 778,85 auf Basis des Ländercodes
            string strReturn = strValueString;
            strReturn = strReturn.Replace(".", CGlobal.Str_Komma);
            return strReturn;
        }

        public string FormatCalibrationValueWithUnit(double dblWert)
        {
            // Wandelt den übergebenen Wert (kommt aus dem Gerät immer als mU) in den gewünschten String mit der
            // gewünschten Einheit um.
            string strWert;

            // With Int_KalibrierwertEinheit 0, the value is multiplied by 1000 and shown with five
            // decimals, e.g. 0.0123 becomes 12.30000. Any other setting shows the raw value with
            // eight decimals, e.g. 0.01230000. The unit text comes from the localized strings.
            if (CGlobal.Int_KalibrierwertEinheit == 0)
            {
                dblWert = dblWert * 1000;
                strWert = dblWert.ToString("F5") + " " + CGlobal.Lang.Get(2153);
            }
            else
            {
                strWert = dblWert.ToString("F8") + " " + CGlobal.Lang.Get(2154);
            }

            return strWert;
        }

        public string FormatSystemDoubleStringDecimals(string strValueString)
        {
            // Die Anzahl der Nachkommastellen bei der Anzeigeformatierung wird in der
            // INi Datei des Gerätes definiert ( Key: "[DISPLAY]Precision" )
            // 
            // Werte von 0..9 entsprechen der fixen Anzahl der Nachkommastellen
            string strValue;
            double dblValue = Convert.ToDouble(strValueString);

            // Precision 0 to 9 selects the format F0 to F9; for example, 3.14159 with precision 2
            // gives 3.14, and any value outside 0 to 9, including a negative one, falls to F9.
            switch (CGlobal.Int_Precision)
            {
                case 0:
                    {
                        strValue = dblValue.ToString("F0");
                        break;
                    }
                case 1:
                    {
                        strValue = dblValue.ToString("F1");
                        break;
                    }
                case 2:
                    {
                        strValue = dblValue.ToString("F2");
                        break;
                    }
                case 3:
                    {
                        strValue = dblValue.ToString("F3");
                        break;
                    }
                case 4:
                    {
                        strValue = dblValue.ToString("F4");
                        break;
                    }
                case 5:
                    {
                        strValue = dblValue.ToString("F5");
                        break;
                    }
                case 6:
                    {
                        strValue = dblValue.ToString("F6");
                        break;
                    }
                case 7:
                    {
                        strValue = dblValue.ToString("F7");
                        break;
                    }
                case 8:
                    {
                        strValue = dblValue.ToString("F8");
                        break;
                    }
                case 9:
                    {
                        strValue = dblValue.ToString("F9");
                        break;
                    }
                default:
                    {
                        strValue = dblValue.ToString("F9");
                        break;
                    }
            }  // Sonst: Fixe Ausgabe mit der höchstmöglichen Anzahl der Nachkommastellen.

            return strValue;
        }
    }
}

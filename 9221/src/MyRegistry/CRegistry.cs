/*
 * Reads and writes program settings below one fixed root key under Software. The HKCU helpers
 * handle per-user integers and strings, and the HKLM helpers handle machine-wide strings. Each
 * helper appends an optional subkey after a backslash, opens the key read-only for gets and
 * creates it for sets. HKLM writes first test write access with CheckHKLMWriteError, which can
 * show a localized warning. The company and master name lookups try the program's own User key,
 * then the values of three uninstall entries, then fixed placeholder text.
 */
namespace MyRegistry
{
    using _9221;
    using Microsoft.Win32;
    using System.Windows.Forms;

    public class CRegistry
    {
        /// <summary>
        /// Returns true only when the root key under HKLM could be opened for writing. On a null
        /// result or any exception it returns false, and if bolMeldungAusgeben is set it first
        /// shows message 5800 with caption 5801.
        /// </summary>
        public bool CheckHKLMWriteError(bool bolMeldungAusgeben)
        {
            RegistryKey regKey;
            try
            {
                // CreateSubKey opens the key with write access and creates it if it is missing.
                // Success therefore proves write rights, and the key is left behind even when
                // nothing is stored in it.
                regKey = Registry.LocalMachine.CreateSubKey("Software\\seldetec\\9221-P001");
                if (regKey != null)
                {
                    regKey.Close();
                    return true;
                }
                if (bolMeldungAusgeben)
                {
                    MessageBox.Show(CGlobal.Lang.Get(5800), CGlobal.Lang.Get(5801), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
                if (bolMeldungAusgeben)
                {
                    MessageBox.Show(CGlobal.Lang.Get(5800), CGlobal.Lang.Get(5801), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return false;
        }

        public string GetCompanyNameFromRegistry()
        {
            // Returned when no source gives a value.
            string strReturn = "Firmenname";
            string strTmpReturn = "";
            RegistryKey regKey;
            string strRegkey = "Software\\seldetec\\9221-P001\\User";

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(strRegkey, false);
                if (regKey != null)
                {
                    // An empty Company value counts as missing and falls through to the uninstall
                    // entries. A non-string value makes the cast throw, which the empty catch also
                    // turns into a fall-through.
                    strTmpReturn = (string)regKey.GetValue("Company", "");
                    if (strTmpReturn.Length > 0)
                        return strTmpReturn;
                }
            }
            catch  { }

            // i counts down from 3 to 1, so the entry for case 3 is tried first. The loop ends
            // when i-- turns 1 into 0, so the byte never wraps.
            for (byte i = 3; i >= 1; i--)
            {
                // The three GUIDs are the same as CGlobal.VERSION_V2004_1_0_0, VERSION_V2005_1_0_0
                // and VERSION_V2006_1_0_0.
                switch (i)
                {
                    case 1:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{D6B2F01D-E80B-4439-BB96-4B0447CCC2C7}";
                        break;
                    case 2:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{A104F412-A484-4718-B9D7-121E19E26BBB}";
                        break;
                    case 3:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{7C6E103D-CB32-4802-9A3C-067F92CD7101}";
                        break;
                }

                try
                {
                    regKey = Registry.LocalMachine.OpenSubKey(strRegkey, false);
                    if (regKey != null)
                    {
                        // The first uninstall key that exists ends the search. Its RegCompany
                        // value is returned even when empty, a missing value gives the default,
                        // and older entries are never checked.
                        return (string)regKey.GetValue("RegCompany", strReturn);
                    }
                }
                catch 
                {
                    // Any exception on an uninstall key ends the search at once with the default
                    // text, without trying the remaining entries.
                    return strReturn;
                }

            }
            return strReturn;
        }

        /// <summary>
        /// Follows the same search order as GetCompanyNameFromRegistry, but reads Mastername from
        /// the User key and RegOwner from the uninstall entries, with "Master Name" as the default.
        /// </summary>
        public string GetMasterNameFromRegistry()
        {
            string strReturn = "Master Name";
            string strTmpReturn = "";
            RegistryKey regKey;
            string strRegkey = "Software\\seldetec\\9221-P001\\User";

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(strRegkey, false);
                if (regKey != null)
                {
                    strTmpReturn = (string)regKey.GetValue("Mastername", "");
                    if (strTmpReturn.Length > 0)
                        return strTmpReturn;
                }
            }
            catch { }

            for (byte i = 3; i >= 1; i--)
            {
                switch (i)
                {
                    case 1:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{D6B2F01D-E80B-4439-BB96-4B0447CCC2C7}";
                        break;
                    case 2:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{A104F412-A484-4718-B9D7-121E19E26BBB}";
                        break;
                    case 3:
                        strRegkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + "\\" + "{7C6E103D-CB32-4802-9A3C-067F92CD7101}";
                        break;
                }

                try
                {
                    regKey = Registry.LocalMachine.OpenSubKey(strRegkey, false);
                    if (regKey != null)
                    {
                        return (string)regKey.GetValue("RegOwner", strReturn);
                    }
                }
                catch
                {
                    return strReturn;
                }

            }
            return strReturn;
        }

        /// <summary>
        /// Returns intDefault when the key does not exist. Nothing catches exceptions here: a
        /// stored value that is not a DWORD makes the int cast throw, and a null strSubKey throws
        /// at Length.
        /// </summary>
        public int GetSetupValueHKCU(string strSubKey, string strKey, int intDefault)
        {
            RegistryKey regKey;
            string strRegkey;

            // An empty strSubKey addresses the root key itself, and "X" addresses root\X.
            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            regKey = Registry.CurrentUser.OpenSubKey(strRegkey, false);
            if (regKey != null)
                using (regKey)
                    return (int)regKey.GetValue(strKey, intDefault);
            else
                return intDefault;
        }

        public bool SetSetupValueHKCU(string strSubKey, string strKey, int intValue)
        {
            RegistryKey regKey;
            string strRegkey;

            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            // CreateSubKey creates any missing keys along the path, so a write never needs an
            // earlier read. An int argument is stored as a DWORD, which GetSetupValueHKCU can read
            // back.
            regKey = Registry.CurrentUser.CreateSubKey(strRegkey);
            if (regKey != null)
            {
                regKey.SetValue(strKey, intValue);
                regKey.Close();
                return true;
            }
            else
                return false;
        }

        public string GetSetupStringHKCU(string strSubKey, string strKey, string strDefault)
        {
            RegistryKey regKey;
            string strRegkey;

            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            // A stored value that is not a string makes the cast below throw, because this HKCU
            // getter has no catch.
            regKey = Registry.CurrentUser.OpenSubKey(strRegkey, false);
            if (regKey != null)
                using (regKey)
                    return (string)regKey.GetValue(strKey, strDefault);
            else
                return strDefault;
        }

        public bool SetSetupStringHKCU(string strSubKey, string strKey, string strValue)
        {
            RegistryKey regKey;
            string strRegkey;

            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            regKey = Registry.CurrentUser.CreateSubKey(strRegkey);
            if (regKey != null)
            {
                // A string argument is stored as a plain string value.
                regKey.SetValue(strKey, strValue);
                regKey.Close();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Unlike the HKCU getters, this one catches every exception, such as denied access or a
        /// value that is not a string, and returns strDefault.
        /// </summary>
        public string GetSetupStringHKLM(string strSubKey, string strKey, string strDefault)
        {
            RegistryKey regKey;
            string strRegkey;

            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            try
            {
                regKey = Registry.LocalMachine.OpenSubKey(strRegkey, false);
                if (regKey != null)
                    using (regKey)
                        return (string)regKey.GetValue(strKey, strDefault);
                else
                    return strDefault;
            }
            catch
            {
                return strDefault;
            }
        }

        public bool SetSetupStringHKLM(string strSubKey, string strKey, string strValue)
        {
            // The check runs without a message, so a caller without HKLM write rights just gets
            // false. As a side effect the check creates the root key.
            if (!CheckHKLMWriteError(false))
            {
                return false;
            }

            RegistryKey regKey;
            string strRegkey;

            if (strSubKey.Length > 0)
                strRegkey = "Software\\seldetec\\9221-P001" + "\\" + strSubKey;
            else
                strRegkey = "Software\\seldetec\\9221-P001";

            try
            {
                regKey = Registry.LocalMachine.CreateSubKey(strRegkey);
                if (regKey != null)
                {
                    regKey.SetValue(strKey, strValue);
                    regKey.Close();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Exceptions from creating the key or storing the value also give false.
                return false;
            }
        }
    }
}

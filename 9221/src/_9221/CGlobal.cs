/*
 * Holds the application-wide state as static members: fixed identity strings, registry paths,
 * password constants, language selectors, option flags and the shared serial and language objects.
 * Other classes read and change these members directly. For example, CLanguage rebuilds its
 * culture when Byt_ProgrammSprache changes, and CPasswort compares input against Str_NeuesPasswort
 * and Str_MasterPasswort.
 */
namespace _9221
{
    using Serial;

    public class CGlobal
    {
        public const byte VERSIONS_INDEX = 1;
        public const string SOFTWARE_DATUM = "02.02.2006";
        public const string CURRENT_YEAR = "2004-2006";
        /// <summary>
        /// These are the uninstall GUIDs that CRegistry searches, newest first, for the registered
        /// owner and company.
        /// </summary>
        public const string VERSION_V2004_1_0_0 = "{D6B2F01D-E80B-4439-BB96-4B0447CCC2C7}";
        public const string VERSION_V2005_1_0_0 = "{A104F412-A484-4718-B9D7-121E19E26BBB}";
        public const string VERSION_V2006_1_0_0 = "{7C6E103D-CB32-4802-9A3C-067F92CD7101}";
        /// <summary>
        /// Equals the number of GUID constants above.
        /// </summary>
        public const byte VERSION_COUNTS = (byte) 3;
        public const byte KOMMUNIKATIONS_ZAEHLER = (byte) 0;
        public const string SOFTWARE_NAME = "9221-P001";
        public const string SELDETEC_INFO_TEXT = "seldetec präzisionsmeßtechnik gmbh & co kg" + "\n" + "© Copyright 2004-2006";
        public const string REGISTRY_ROOT = "Software\\seldetec\\9221-P001";
        public const string NOTKENNWORT = "<EMERGENCY_PASSWORD>";
        public const string KEIN_PASSWORT = "_NONE_PWD_";
        public const string MANIPULIERTES_PASSWORT = "Manipulated Password!";
        public const string CONST_REGISTRY_ROOT_USER = "Software\\seldetec\\9221-P001\\User";
        public const string UNINSTALL_KEY_ROOT = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
        public static bool Bool_BETA_SOFTWARE = false;
        public static int Int_TestDays = 120;
        public static string Str_AppHelp;
        /// <summary>
        /// 0 selects German, and 1 or any other value selects English; CLanguage reads
        /// Byt_ProgrammSprache and CHelp reads Byt_HilfeSprache.
        /// </summary>
        public static byte Byt_ProgrammSprache;
        public static byte Byt_HilfeSprache;
        /// <summary>
        /// Read once from the current culture when the static fields are initialized; later culture
        /// changes do not update it.
        /// </summary>
        public static string Str_Komma = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToString();
        public static string Str_AppPath = System.Windows.Forms.Application.StartupPath.ToString();
        public static string Str_Footnote = "© 2004-2006 seldetec präzisionsmeßtechnik gmbh & co kg    -    Musterstr. 1    -    D-00000 Musterstadt";
        public static string Str_MasterPasswort = "<EMERGENCY_PASSWORD>";
        /// <summary>
        /// Empty means no new password is set. While it is set, CPasswort accepts only this exact
        /// value.
        /// </summary>
        public static string Str_NeuesPasswort = "";
        public static int Int_KalibrierwertEinheit;
        public static int Int_Precision;
        public static string Str_MasterName;
        public static string Str_Company;
        public static string Str_UserName;
        public static bool Bol_Master;
        public static bool Bol_Kanaleinstellung;
        public static bool Bol_Messverfahren;
        public static bool Bol_Sensortest;
        public static bool Bol_Bewertung;
        public static bool Bol_Eingaenge;
        public static bool Bol_Profibus;
        public static bool Bol_Eigenschaften;
        public static bool Bol_Kommandozeile;
        public static bool Bol_Testmessung;
        public static bool Bol_DetailImgButtonPressedActive = false;
        /// <summary>
        /// Both shared objects are created by the static initializer, before any code uses
        /// CGlobal's static members.
        /// </summary>
        public static CSerial GlobalSerial = new CSerial();
        public static CLanguage Lang = new CLanguage();

        public CGlobal()
        {
        }

        /// <summary>
        /// Collecting any CGlobal instance sets these shared statics to null, which affects every
        /// class that uses Lang or GlobalSerial.
        /// </summary>
        ~CGlobal()
        {
            Lang = null;
            GlobalSerial = null;
        }
    }
}

/*
 * Holds one set of device settings as plain mutable values, with each private field exposed
 * one-to-one through a public get/set property that has no checks or side effects. Defaults come
 * entirely from field initializers: one stamps the creation time as text and two fetch default
 * texts from the global language table. Nothing here reads, writes, converts or validates the
 * values, and Checksum is stored as given rather than derived from the other fields.
 */
using System;

namespace DeviceSettings
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so every instance starts from the field
    /// defaults below and is then filled through the setters, which accept any combination of
    /// values.
    /// </summary>
    public class CDeviceSettings
    {
        /// <summary>
        /// Captured once at construction as text in the current culture's default date and time
        /// format, so its layout depends on the machine's culture settings. When stored values are
        /// loaded, the setter must overwrite it, or the time of loading is kept instead.
        /// </summary>
        private string strErstelldatum = DateTime.Now.ToString();
        private string strBeschreibung = "";
        private string strDateiname = "";

        /// <summary>
        /// Only stored. Nothing in this class computes or checks it, and changing any other
        /// property leaves it unchanged.
        /// </summary>
        private byte bytChecksum = 0;

        private byte bytMomentaneQuelle = 0;
        private byte bytUrsprungsHerkunft = 0;

        /// <summary>
        /// The five DIGI_P values start at zero and have no range checks, so any byte from 0 to 255
        /// is kept.
        /// </summary>
        private byte bytDIGI_P1 = 0;
        private byte bytDIGI_P2 = 0;
        private byte bytDIGI_P3 = 0;
        private byte bytDIGI_P4 = 0;
        private byte bytDIGI_P5 = 0;

        private string strVersion = "";

        private string strKalibrierdatum = ""; // das Datum kann auch am Gerät eingestellt sein

        private string strSeriennummer = ""; // kann am Gerät eingestellt sein  

        /// <summary>
        /// Both text defaults are looked up by the fixed keys 5100 and 5101 in field initializers,
        /// which run on every construction before any constructor code. The language that is active
        /// at that moment decides the text, and instances already built keep their text when the
        /// language changes later.
        /// </summary>
        private string strPNAM = _9221.CGlobal.Lang.Get(5100);
        private string strSTAN = _9221.CGlobal.Lang.Get(5101);
        /// <summary>
        /// Non-zero defaults in this block are MVST 15, FILT 5, EINH "mm", EOSK and EOKA 1.0, and
        /// MIWE 100. The rest start at zero.
        /// </summary>
        private byte bytMVST = 15;
        private byte bytSPEI = 0;
        private byte bytSHUN = 0;
        private byte bytFILT = 5;
        private string strEINH = "mm";
        private double dblEOSK = 1.0;
        private double dblEUSK = 0.0;
        private double dblEOKA = 1.0;
        private double dblEUKA = 0.0;
        private double dblWERT = 0.0;
        private int intFEIA = 0;
        private int intFEIB = 0;
        private byte bytMVER = 0;
        /// <summary>
        /// Declared uint despite the int prefix, so it cannot hold negative values. Assigning a
        /// negative int needs an explicit cast, which wraps in an unchecked context; for example,
        /// -1 becomes 4294967295.
        /// </summary>
        private uint intMIWE = 100;
        private double dblSUGW = 0.0;
        private double dblSOGW = 0.0;

        private byte bytBEWA = 0;
        private double dblSSNT = 0.0;
        private double dblTSNT = 0.0;
        /// <summary>
        /// STST defaults to 3, while the other values in this group start at zero.
        /// </summary>
        private byte bytSTST = 3;


        private double dblIMIN = 0.0;
        private double dblIMAX = 0.0;

        /// <summary>
        /// These three are signed despite the byt prefix, giving a range of -128 to 127. RMIN and
        /// RMAX default to 1 and RBEW to 0.
        /// </summary>
        private sbyte bytRBEW = 0;
        private sbyte bytRMIN = 1;
        private sbyte bytRMAX = 1;
        private double dblTARA = 0.0;

        private byte bytProfibusUebertragen = 0;
        /// <summary>
        /// PRID defaults to 0x2 and PRAM to 0x1. PROB is a uint like MIWE, and PROM and the
        /// transfer flag above start at zero.
        /// </summary>
        private byte bytPRID = 0x2;
        private byte bytPRAM = 0x1;
        private uint intPROB = 0;
        private byte bytPROM = 0;
        /// <summary>
        /// Every property from here on is a direct pass-through to its field, with no validation,
        /// conversion or change notification.
        /// </summary>
        public byte DIGI_P1
        {
            get { return bytDIGI_P1; }
            set { bytDIGI_P1 = value; }
        }
        public byte DIGI_P2
        {
            get { return bytDIGI_P2; }
            set { bytDIGI_P2 = value; }
        }
        public byte DIGI_P3
        {
            get { return bytDIGI_P3; }
            set { bytDIGI_P3 = value; }
        }
        public byte DIGI_P4
        {
            get { return bytDIGI_P4; }
            set { bytDIGI_P4 = value; }
        }
        public byte DIGI_P5
        {
            get { return bytDIGI_P5; }
            set { bytDIGI_P5 = value; }
        }
        public byte Checksum
        {
            get { return bytChecksum; }
            set { bytChecksum = value; }
        }
        public string Beschreibung
        {
            get { return strBeschreibung; }
            set { strBeschreibung = value; }
        }
        public string Dateiname
        {
            get { return strDateiname; }
            set { strDateiname = value; }
        }
        public byte MomentaneQuelle
        {
            get { return bytMomentaneQuelle; }
            set { bytMomentaneQuelle = value; }
        }
        public byte UrsprungsHerkunft
        {
            get { return bytUrsprungsHerkunft; }
            set { bytUrsprungsHerkunft = value; }
        }
        public string Erstelldatum
        {
            get { return strErstelldatum; }
            set { strErstelldatum = value; }
        }
        public string Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }
        public string Kalibrierdatum
        {
            get { return strKalibrierdatum; }
            set { strKalibrierdatum = value; }
        }
        public string Seriennummer
        {
            get { return strSeriennummer; }
            set { strSeriennummer = value; }
        }
        public string PNAM
        {
            get { return strPNAM; }
            set { strPNAM = value; }
        }
        public string STAN
        {
            get { return strSTAN; }
            set { strSTAN = value; }
        }
        public byte MVST
        {
            get { return bytMVST; }
            set { bytMVST = value; }
        }
        public byte SPEI
        {
            get { return bytSPEI; }
            set { bytSPEI = value; }
        }
        public byte SHUN
        {
            get { return bytSHUN; }
            set { bytSHUN = value; }
        }
        public byte FILT
        {
            get { return bytFILT; }
            set { bytFILT = value; }
        }
        public string EINH
        {
            get { return strEINH; }
            set { strEINH = value; }
        }
        public double EOSK
        {
            get { return dblEOSK; }
            set { dblEOSK = value; }
        }
        public double EUSK
        {
            get { return dblEUSK; }
            set { dblEUSK = value; }
        }
        public double EOKA
        {
            get { return dblEOKA; }
            set { dblEOKA = value; }
        }
        public double EUKA
        {
            get { return dblEUKA; }
            set { dblEUKA = value; }
        }
        public double WERT
        {
            get { return dblWERT; }
            set { dblWERT = value; }
        }
        public int FEIA
        {
            get { return intFEIA; }
            set { intFEIA = value; }
        }
        public int FEIB
        {
            get { return intFEIB; }
            set { intFEIB = value; }
        }
        public byte MVER
        {
            get { return bytMVER; }
            set { bytMVER = value; }
        }
        public uint MIWE
        {
            get { return intMIWE; }
            set { intMIWE = value; }
        }
        public double SUGW
        {
            get { return dblSUGW; }
            set { dblSUGW = value; }
        }
        public double SOGW
        {
            get { return dblSOGW; }
            set { dblSOGW = value; }
        }
        public byte BEWA
        {
            get { return bytBEWA; }
            set { bytBEWA = value; }
        }
        public double IMIN
        {
            get { return dblIMIN; }
            set { dblIMIN = value; }
        }
        public double IMAX
        {
            get { return dblIMAX; }
            set { dblIMAX = value; }
        }
        public double SSNT
        {
            get { return dblSSNT; }
            set { dblSSNT = value; }
        }
        public double TSNT
        {
            get { return dblTSNT; }
            set { dblTSNT = value; }
        }
        public byte STST
        {
            get { return bytSTST; }
            set { bytSTST = value; }
        }
        public sbyte RBEW
        {
            get { return bytRBEW; }
            set { bytRBEW = value; }
        }
        public sbyte RMIN
        {
            get { return bytRMIN; }
            set { bytRMIN = value; }
        }
        public sbyte RMAX
        {
            get { return bytRMAX; }
            set { bytRMAX = value; }
        }
        public double TARA
        {
            get { return dblTARA; }
            set { dblTARA = value; }
        }
        /// <summary>
        /// The public name differs from its backing field bytProfibusUebertragen, so search for
        /// both names when tracing where this value is used.
        /// </summary>
        public byte ProfibusadresseUebertragen
        {
            get { return bytProfibusUebertragen; }
            set { bytProfibusUebertragen = value; }
        }
        public byte PRID
        {
            get { return bytPRID; }
            set { bytPRID = value; }
        }
        public byte PRAM
        {
            get { return bytPRAM; }
            set { bytPRAM = value; }
        }
        public uint PROB
        {
            get { return intPROB; }
            set { intPROB = value; }
        }
        public byte PROM
        {
            get { return bytPROM; }
            set { bytPROM = value; }
        }
    }
}

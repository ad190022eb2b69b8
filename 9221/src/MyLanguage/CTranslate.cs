/*
 * Defines one enum that maps member names to fixed numeric text ids, which run without gaps from
 * 7000 to 7047 in the order the members are listed.
 */
namespace MyLanguage
{
    /// <summary>
    /// Names of language texts: each member's value is its text id for CGlobal.Lang.Get.
    /// </summary>
    public class CTranslate
    {
        /// <summary>
        /// Every value is written out, so moving or inserting a member does not renumber the
        /// others. A new member needs an unused id, the next free one being 7048. A duplicated id
        /// would make two names resolve to the same text.
        /// </summary>
        public enum CTransString
        {
            strAboutBoxHelp = 7000,
            strAboutBoxMenu = 7001,
            strCheckupReportHelp = 7002,
            strCheckupReportMenu = 7003,
            /// <summary>
            /// Numbers inside member names are not ids and do not follow them: strCommError3 is
            /// 7004 and strError13 is 7008.
            /// </summary>
            strCommError3 = 7004,
            strCommError4 = 7005,
            strDownloadFromDeviceHelp = 7006,
            strDownloadFromDeviceMenu = 7007,
            strError13 = 7008,
            strError14 = 7009,
            strError15 = 7010,
            strError34 = 7011,
            strError35 = 7012,
            strError36 = 7013,
            strError37 = 7014,
            strError38 = 7015,
            strError39 = 7016,
            strError40 = 7017,
            strError41 = 7018,
            strError42 = 7019,
            strGetMeasureHelp = 7020,
            strGetMeasureMenu = 7021,
            strInfo2 = 7022,
            strInfo3 = 7023,
            strInfo4 = 7024,
            strInfo5 = 7025,
            strInfo10 = 7026,
            strInfo12 = 7027,
            strInfo13 = 7028,
            strInfo14 = 7029,
            strInfo15 = 7030,
            strInfo16 = 7031,
            strLanguageHelp = 7032,
            strLanguageMenu = 7033,
            strLeaveApplicationHelp = 7034,
            strLeaveApplicationMenu = 7035,
            strMeasureStart = 7036,
            strMeasureStartHelp = 7037,
            strResetMarkingHelp = 7038,
            strResetMarkingMenu = 7039,
            strSetParameterFromDeviceHelp = 7040,
            strSetParameterFromDeviceMenu = 7041,
            strSetParameterNewHelp = 7042,
            strSetParameterNewMenu = 7043,
            strSetParameterToDeviceHelp = 7044,
            strSetParameterToDeviceMenu = 7045,
            strUploadToDeviceHelp = 7046,
            strUploadToDeviceMenu = 7047,
        }
    }
}

/*
 * Opens the application's help file at a keyword looked up by numeric id in the _9221.Language
 * resources. The culture for the lookup comes from CGlobal.Byt_HilfeSprache and is rebuilt lazily
 * whenever that byte has changed since the last build.
 */
namespace _9221
{
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class CHelp
    {
        private CultureInfo ci;
        private ResourceManager Rm = new ResourceManager("_9221.Language", Assembly.GetExecutingAssembly());
        /// <summary>
        /// -1 means no culture has been built yet; otherwise it holds the language byte the current
        /// culture was built for.
        /// </summary>
        private int intInitLanguage = -1;

        public CHelp()
        {
        }

        private void InitLanguage()
        {
            try
            {
                switch (CGlobal.Byt_HilfeSprache)
                {
                    case 0:
                        this.ci = new CultureInfo("de");
                        break;

                    case 1:
                        this.ci = new CultureInfo("en");
                        break;

                    // Any language value other than 0 or 1 falls back to English.
                    default:
                        this.ci = new CultureInfo("en");
                        break;
                }
                this.intInitLanguage = CGlobal.Byt_HilfeSprache;
            }
            catch
            {
            }
        }

        public void CallHelp(Control form, int intId)
        {
            string hlpStr2 = "id: " + intId;
            if ((this.intInitLanguage < 0) || (this.intInitLanguage != CGlobal.Byt_HilfeSprache))
            {
                this.InitLanguage();
            }
            // All exceptions are swallowed, so a failing lookup or help call simply shows no help.
            try
            {
                // Setting the UI culture makes GetString choose the matching localized resources.
                // The setting stays on the thread after the call returns.
                Thread.CurrentThread.CurrentUICulture = this.ci;
                hlpStr2 = this.Rm.GetString(intId.ToString());
                Help.ShowHelp(form, CGlobal.Str_AppHelp, HelpNavigator.KeywordIndex, hlpStr2);
            }
            catch
            {
            }
        }
    }
}

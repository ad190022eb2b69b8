/*
 * Supplies localized UI texts by numeric id from the _9221.Language resources. It chooses German
 * when CGlobal.Byt_ProgrammSprache is 0 and English otherwise, and rebuilds the culture only when
 * that byte differs from the one it was last built for.
 */
namespace _9221
{
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Threading;

    public class CLanguage
    {
        private CultureInfo ci;
        private ResourceManager Rm = new ResourceManager("_9221.Language", Assembly.GetExecutingAssembly());
        private int intInitLanguage = -1;

        public CLanguage()
        {
        }

        public void InitLanguage()
        {
            try
            {
                switch (CGlobal.Byt_ProgrammSprache)
                {
                    case 0:
                        this.ci = new CultureInfo("de");
                        break;

                    case 1:
                        this.ci = new CultureInfo("en");
                        break;

                    default:
                        this.ci = new CultureInfo("en");
                        break;
                }
                this.intInitLanguage = CGlobal.Byt_ProgrammSprache;
            }
            catch
            {
            }
        }

        public string Get(int intId)
        {
            // This fallback is returned only when the lookup throws: id 5500 gives "id: 5500". A
            // resource that is simply missing makes GetString return null instead.
            string hlpStr2 = "id: " + intId;
            if ((this.intInitLanguage < 0) || (this.intInitLanguage != CGlobal.Byt_ProgrammSprache))
            {
                this.InitLanguage();
            }
            try
            {
                // Because every call sets the thread's UI culture, a change to Byt_ProgrammSprache
                // takes effect on the next Get without a restart.
                Thread.CurrentThread.CurrentUICulture = this.ci;
                hlpStr2 = this.Rm.GetString(intId.ToString());
            }
            catch
            {
            }
            return hlpStr2;
        }
    }
}

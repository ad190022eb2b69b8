using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyRegistry;
using Xunit;

namespace Tests
{
    public class VersionCheckTests
    {
        [Theory]
        [InlineData("2099.1.0", 7202)]  // higher version: update available
        [InlineData("own", 7203)]       // the program's own version: up to date
        [InlineData(null, 4300)]        // missing file: download failed
        [InlineData("unset", 7204)]     // no update location set
        public void CheckReportsUpdateUpToDateOrFailure(string version, int expected)
        {
            var dlg = new _9221.frmVersionCheck();
            string file = Path.Combine(Path.GetTempPath(), "vc_" + Guid.NewGuid().ToString("N") + ".txt");
            if (version != null && version != "unset")
                File.WriteAllText(file, version == "own" ? typeof(_9221.frmVersionCheck).Assembly.GetName().Version + "\n" : version);
            var reg = new CRegistry();
            if (version != "unset")
                reg.SetSetupStringHKCU("Settings", "UpdateUrl", new Uri(file).AbsoluteUri);
            // WebDownload shows text 4300 in a message box on a pool thread when the request fails;
            // this timer closes such a box so the check can return.
            using (new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm") f.BeginInvoke((MethodInvoker)f.Close);
                }
                catch (InvalidOperationException) { }
            }, null, 300, 300))
            {
                try { Assert.Equal(expected, dlg.Pruefen()); }
                finally
                {
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\seldetec\9221-P001\Settings", true)?.DeleteValue("UpdateUrl", false);
                    File.Delete(file);
                }
            }
        }
    }
}

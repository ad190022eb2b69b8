/*
 * Checks that settings confirmed with OK in frmSetup are the ones frmMain's private
 * EinstellungenLaden reads back: the rights, the precision and the master password. SetupOk shows
 * the dialog, lets a test set its controls and clicks OK. EinstellungenLaden runs the loader on a
 * frmMain built without its constructor, and AnswerDialogs answers the password prompt and message
 * boxes from a timer. The registry values in Touched and all writable public static fields of
 * CGlobal are saved for each test and written back in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using _9221;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Settings dialog: values chosen in frmSetup come back through frmMain's own
    /// EinstellungenLaden. The tests use the real (Mono file) registry and put back every value
    /// they touch, and the CGlobal statics, afterwards.
    /// </summary>
    public class SetupTests : IDisposable
    {
        const string Root = "Software\\seldetec\\9221-P001";
        /// <summary>
        /// The hive, key path and value names saved before each test and put back after it; the
        /// User key lies under LocalMachine.
        /// </summary>
        static readonly (RegistryKey hive, string key, string[] names)[] Touched =
        {
            (Registry.CurrentUser, Root, new[] { "Version", "Product", "Date" }),
            (Registry.CurrentUser, Root + "\\International", new[] { "Language", "Help", "ParameterPrecision" }),
            (Registry.CurrentUser, Root + "\\Settings", new[] { "CalibrationValuePrecision", "ComPort", "Baudrate", "MessageSettingsChanged", "MessageSoftwareCommunicationCounter" }),
            (Registry.LocalMachine, Root + "\\User", new[] { "Code", "Pwd" }),
        };
        /// <summary>
        /// CGlobal field names in the order of the check boxes chkRecht0 to chkRecht8, which the
        /// test pairs with them by index.
        /// </summary>
        static readonly string[] Rights = { "Bol_Kanaleinstellung", "Bol_Messverfahren", "Bol_Sensortest", "Bol_Bewertung",
            "Bol_Eingaenge", "Bol_Profibus", "Bol_Eigenschaften", "Bol_Kommandozeile", "Bol_Testmessung" };

        readonly List<(RegistryKey, string, string, object)> savedValues = new List<(RegistryKey, string, string, object)>();
        readonly Dictionary<FieldInfo, object> savedGlobals;

        public SetupTests()
        {
            // OpenSubKey returns null for a missing key, so every value under it is saved as null
            // and deleted on restore.
            foreach (var t in Touched)
                using (var k = t.hive.OpenSubKey(t.key))
                    foreach (var n in t.names)
                        savedValues.Add((t.hive, t.key, n, k?.GetValue(n)));
            // Only fields that are neither const nor readonly can be set back. The snapshot holds
            // the field values themselves, so objects they refer to are not copied.
            savedGlobals = typeof(CGlobal).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        }

        public void Dispose()
        {
            // CreateSubKey also opens an existing key for writing.
            foreach (var (hive, key, name, value) in savedValues)
                using (var k = hive.CreateSubKey(key))
                    if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
            foreach (var g in savedGlobals) g.Key.SetValue(null, g.Value);
        }

        /// <summary>
        /// Controls.Find searches nested controls too; a missing name throws on [0].
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>frmMain's private EinstellungenLaden, run on an instance whose constructor
        /// (login dialog, main view) is skipped.</summary>
        static void EinstellungenLaden()
        {
            // No constructor runs, so every instance field stays at its default. SuppressFinalize
            // keeps the finalizer from running on this half-built form.
            var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(main);
            typeof(frmMain).GetMethod("EinstellungenLaden", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
        }

        /// <summary>While the returned timer runs, a password dialog of this thread gets the
        /// password typed and confirmed, and a message box of this thread is closed.</summary>
        static Timer AnswerDialogs(string password)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only forms of this thread are answered. Controls["txtPasswort"] looks at direct
                // children only.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                    if (f is frmPasswort p) { p.Controls["txtPasswort"].Text = password; p.cmdButton1.PerformClick(); }
                    else if (f.GetType().Name == "MessageBoxForm") f.Close();
            };
            timer.Start();
            // The caller disposes the timer to stop the answering.
            return timer;
        }

        static void SetupOk(Action<frmSetup> choose)
        {
            using (var dlg = new frmSetup())
            {
                dlg.Show();
                // choose runs after the dialog is shown and before OK, so its changes are what OK
                // stores.
                choose(dlg);
                Find<Button>(dlg, "cmdOk").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }

        [Fact]
        public void RightsAndPrecisionChosenHereComeBackThroughEinstellungenLaden()
        {
            bool[] chosen = { true, false, true, false, false, true, false, true, true };
            CGlobal.Bol_Master = true;
            SetupOk(dlg =>
            {
                for (int i = 0; i < chosen.Length; i++) Find<CheckBox>(dlg, "chkRecht" + i).Checked = chosen[i];
                Find<NumericUpDown>(dlg, "numPrecision").Value = 3;
            });

            // After OK, each right is set to the opposite and the precision to 8, so only a load
            // that reads the stored values can match. For example, chkRecht0 was checked,
            // Bol_Kanaleinstellung is set false here, and it must be true again after the load.
            for (int i = 0; i < Rights.Length; i++) typeof(CGlobal).GetField(Rights[i]).SetValue(null, !chosen[i]);
            CGlobal.Int_Precision = 8;
            EinstellungenLaden();

            Assert.Equal(chosen, Rights.Select(r => (bool)typeof(CGlobal).GetField(r).GetValue(null)));
            Assert.Equal(3, CGlobal.Int_Precision);
        }

        [Fact]
        public void PasswordSetHereIsAcceptedByLoginAndAWrongOneRefused()
        {
            CGlobal.Bol_Master = true;
            // The timer stays on through OK and the load, so a password prompt in either is
            // answered with Geheim42.
            using (AnswerDialogs("Geheim42"))
            {
                SetupOk(dlg =>
                {
                    Find<CheckBox>(dlg, "chkPasswortAendern").Checked = true;
                    Find<TextBox>(dlg, "txtNeuesPasswort").Text = "Geheim42";
                });
                // Cleared first, so the checks below depend on what the load reads.
                CGlobal.Str_MasterPasswort = "";
                EinstellungenLaden();
                Assert.Equal("", CGlobal.Str_NeuesPasswort);
                // CheckPasswort must accept the password set in the dialog and refuse a different
                // one.
                Assert.True(new CPasswort().CheckPasswort(null, "Geheim42"));
                Assert.False(new CPasswort().CheckPasswort(null, "Falsch42"));
            }

            // An empty new password is stored as "no password", which EinstellungenLaden reads as "".
            SetupOk(dlg => Find<CheckBox>(dlg, "chkPasswortAendern").Checked = true);
            // Set to x, so an empty result can only come from the load.
            CGlobal.Str_MasterPasswort = "x";
            EinstellungenLaden();
            Assert.Equal("", CGlobal.Str_MasterPasswort);
        }
    }
}

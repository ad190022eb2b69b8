/*
 * Saves a fully filled parameter set to a temporary file through CFile's own dialogs, opens it
 * again, and checks how loading treats a file edited by hand and one with no checksum entry.
 * DialogAnswers uses a timer on the test thread to fill in and answer those dialogs, so the calls
 * that block in them can return, and it records each message box text. Distinct builds the values
 * that Save writes and that the tests compare or look for. Each test instance gets its own file
 * name and restores the culture and Str_Komma in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using _9221;
using DeviceSettings;
using MyFile;
using Xunit;

namespace Tests
{
    /// <summary>
    /// While the returned timer runs, a file dialog of this thread gets the file name typed and
    /// confirmed (as a user would), and a message box of this thread is answered with the given
    /// button; the texts of the boxes shown are collected in Questions. After 10 s, any window of
    /// this thread still open is cancelled.
    /// </summary>
    sealed class DialogAnswers : IDisposable
    {
        const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A Windows Forms timer ticks on the thread that made it, so its handler runs while that
        /// thread's modal dialog pumps messages; at 100 ms a tick, the 100-tick limit below is
        /// about 10 s.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Texts in the order the boxes appeared; an empty list means no message box was shown.
        /// </summary>
        public readonly List<string> Questions = new List<string>();

        public DialogAnswers(string fileName, DialogResult answer = DialogResult.Yes)
        {
            int ticks = 0;
            timer.Tick += delegate
            {
                ticks++;
                // Only visible forms of this thread are touched, and the list is copied first
                // because answering a dialog closes it and changes OpenForms. After 100 ticks
                // every such form is cancelled instead of answered.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible).ToList())
                    if (ticks > 100) f.DialogResult = DialogResult.Cancel; // never hang a test run
                    else if (f.GetType().Name == "DialogForm" && f.GetType().GetField("owner", Priv)?.GetValue(f) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Priv).GetValue(dlg)).Text = fileName;
                        // The click is queued with BeginInvoke, so it runs after this Tick handler
                        // returns. If a private field is absent, GetField returns null and the
                        // call on it throws.
                        f.BeginInvoke((MethodInvoker)((Button)typeof(FileDialog).GetField("openSaveButton", Priv).GetValue(dlg)).PerformClick);
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        Questions.Add((string)f.GetType().GetField("msgbox_text", Priv).GetValue(f));
                        // Setting DialogResult on a modal form closes it, and that value becomes
                        // the box's result.
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Disposing stops the timer, so any dialog opened afterwards is no longer answered.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// Parameter files: saving through CFile.SaveDeviceParameter and opening through
    /// LoadDeviceParameter, both driven through their file dialogs, and the checksum checks.
    /// Runs with a German number format so the decimal-separator conversion is on the path.
    /// </summary>
    public class FileTests : IDisposable
    {
        /// <summary>
        /// Names left out of FileFields. Distinct leaves these properties at their defaults and the
        /// round trip does not compare them; Checksum and Dateiname are checked on their own.
        /// </summary>
        static readonly string[] NotInFile = { "Checksum", "Dateiname", "MomentaneQuelle", "WERT", "STST", "RBEW" };
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the values the
        /// constructor is about to replace.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        readonly string komma = CGlobal.Str_Komma;
        readonly string file = Path.Combine(Path.GetTempPath(), "ft_" + Guid.NewGuid().ToString("N") + ".par");

        /// <summary>
        /// xUnit creates a new instance for each test, so this setup and Dispose wrap every test.
        /// </summary>
        public FileTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            CGlobal.Str_Komma = ",";
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            CGlobal.Str_Komma = komma;
            // File.Delete does not throw when the file was never written.
            File.Delete(file);
        }

        /// <summary>
        /// Every public property of CDeviceSettings not named in NotInFile. The order reflection
        /// returns them in fixes the counter value each one gets in Distinct.
        /// </summary>
        static IEnumerable<PropertyInfo> FileFields() =>
            typeof(CDeviceSettings).GetProperties().Where(p => !NotInFile.Contains(p.Name));

        /// <summary>A parameter set whose every file field differs from the defaults.</summary>
        internal static CDeviceSettings Distinct()
        {
            var s = new CDeviceSettings();
            // The counter is raised before use, so the first property is built from 3. A double
            // would get 3.125, an int -300, an sbyte -3 and a string "S+" plus its name. Other
            // types take the plain counter through Convert.ChangeType.
            int i = 2;
            foreach (var p in FileFields())
            {
                i++;
                object v = p.PropertyType == typeof(string) ? "S+" + p.Name : p.PropertyType == typeof(double) ? i + 0.125
                    : p.PropertyType == typeof(sbyte) ? (object)(sbyte)-i : p.PropertyType == typeof(int) ? -100 * i : (object)i;
                p.SetValue(s, Convert.ChangeType(v, p.PropertyType));
            }
            // Set after the loop, so it overrides any value the loop gave this property.
            s.UrsprungsHerkunft = 1; // device-sourced, so the device keys are written too
            return s;
        }

        internal static void Save(CDeviceSettings s, string file)
        {
            using (var ui = new DialogAnswers(file))
            {
                // The save dialog is filled with the test's path, and no message box may appear
                // while saving.
                Assert.True(new CFile().SaveDeviceParameter(s));
                Assert.Empty(ui.Questions);
            }
        }

        /// <summary>
        /// Opens through the file dialog, answers any question with the given result, and returns
        /// the question texts. The list stays readable after the timer is gone.
        /// </summary>
        static CDeviceSettings Open(string file, DialogResult answer, out List<string> questions)
        {
            using (var ui = new DialogAnswers(file, answer))
            {
                var loaded = new CFile().LoadDeviceParameter();
                questions = ui.Questions;
                return loaded;
            }
        }

        [Fact]
        public void SavedFileOpensWithEveryParameterAndAValidChecksum()
        {
            var saved = Distinct();
            Save(saved, file);
            var loaded = Open(file, DialogResult.No, out var questions);

            Assert.Empty(questions);
            // The tests pair 2 with an untouched file, 1 with an edited one and 0 with a missing
            // checksum entry.
            Assert.Equal(2, loaded.Checksum);
            Assert.Equal(file, loaded.Dateiname);
            // Equals(object, object) compares the boxed values by content, whereas == on object
            // would compare references.
            foreach (var p in FileFields())
                Assert.True(Equals(p.GetValue(saved), p.GetValue(loaded)), p.Name + ": " + p.GetValue(saved) + " != " + p.GetValue(loaded));
        }

        [Fact]
        public void SavingTheFormMarksItUnchangedSoLeavingAsksNoMore()
        {
            // Members of frmMain are named as strings here, so a rename there is not caught at
            // compile time.
            using (new ProgramState())
            using (var main = ProgramState.StartMain())
            {
                ProgramState.Set("Settings", "MessageSettingsChanged", 1);
                main.Show();
                ProgramState.Call(main, "InitNeueParameter");
                ProgramState.Call(main, "SetStatusBarChanged");
                using (var ui = new DialogAnswers(file))
                {
                    ProgramState.Call(main, "cmdPanParameterizeSave_Click", null, EventArgs.Empty);
                    Assert.True((bool)ProgramState.Call(main, "ParameterDialogBeenden"));
                    // Across the save and the leave call, exactly one message box appears, with
                    // text 2611, and it is answered Yes.
                    Assert.Equal(new[] { CGlobal.Lang.Get(2611) }, ui.Questions);
                }
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void FileEditedByHandIsChangedAndOpensOnlyAfterTheQuestion()
        {
            Save(Distinct(), file);
            // Distinct wrote this string as S+PNAM, so this replace changes the content but leaves
            // the stored checksum entry alone.
            File.WriteAllText(file, File.ReadAllText(file).Replace("PNAM=S+PNAM", "PNAM=Edited"));

            Assert.Equal(1, new CFile().CheckCrc32(file));
            // Answering No to question 2615 makes LoadDeviceParameter return null.
            Assert.Null(Open(file, DialogResult.No, out var questions));
            Assert.Equal(new[] { CGlobal.Lang.Get(2615) }, questions);
        }

        [Fact]
        public void FileWithoutChecksumIsMissingAndOpensAfterTheQuestion()
        {
            Save(Distinct(), file);
            // Removes the Value key of the SECURITY section, and the next line expects CheckCrc32
            // to report 0 for that.
            new MyIni.CIni().RemoveValue("SECURITY", "Value", file);

            Assert.Equal(0, new CFile().CheckCrc32(file));
            // Answering Yes lets the load go on, so the file's values still arrive.
            var loaded = Open(file, DialogResult.Yes, out var questions);
            Assert.Equal(new[] { CGlobal.Lang.Get(2613) }, questions);
            Assert.Equal("S+PNAM", loaded.PNAM);
        }
    }
}

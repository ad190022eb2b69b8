/*
 * Tests that drive frmMain by reflection: they call its private methods, read its private controls
 * and compare what the side menu shows with the Slots table. ProgramState records the registry
 * values that a start of the window may touch, plus the writable public statics of CGlobal, and
 * writes them back on Dispose. xUnit builds a new SideMenuTests instance for each test, so each
 * test starts from that snapshot and ends by restoring it. ProgramState.Set must run before
 * StartMain so that the constructor reads the chosen value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using _9221;
using Xunit;
using Img = _9221.CImageList.Img32;
using Txt = MyLanguage.CTranslate.CTransString;

namespace Tests
{
    /// <summary>Keeps the registry values and CGlobal statics that a start of frmMain touches
    /// and puts them back on Dispose.</summary>
    sealed class ProgramState : IDisposable
    {
        /// <summary>
        /// Every path in Touched lies under this HKCU key, and Set builds its section paths from
        /// it.
        /// </summary>
        const string Root = "Software\\seldetec\\9221-P001";
        static readonly (string key, string[] names)[] Touched =
        {
            (Root, new[] { "Version", "Product", "Date" }),
            (Root + "\\International", new[] { "Language", "Help", "ParameterPrecision" }),
            (Root + "\\Settings", new[] { "DockButton", "CalibrationValuePrecision", "PrinterName", "ComPort", "Baudrate",
                "MessageSettingsChanged", "MessageSoftwareCommunicationCounter" }),
        };
        /// <summary>
        /// Holds one (key, name, value) triple per value in Touched; a null value means the value
        /// or its key was missing at snapshot time.
        /// </summary>
        readonly List<(string, string, object)> values = new List<(string, string, object)>();
        /// <summary>
        /// Literal and readonly fields are left out because FieldInfo.SetValue cannot write them
        /// back in Dispose.
        /// </summary>
        readonly Dictionary<FieldInfo, object> globals = typeof(CGlobal).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

        public ProgramState()
        {
            // OpenSubKey returns null for a missing key, and k?. then records null, so Dispose
            // deletes a value that did not exist before.
            foreach (var (key, names) in Touched)
                using (var k = Registry.CurrentUser.OpenSubKey(key))
                    foreach (var n in names) values.Add((key, n, k?.GetValue(n)));
        }

        public static void Set(string section, string name, object value)
        {
            // CreateSubKey opens or creates the section, so a value can be seeded on a profile
            // that has never run the program.
            using (var k = Registry.CurrentUser.CreateSubKey(Root + "\\" + section)) k.SetValue(name, value);
        }

        public void Dispose()
        {
            // DeleteValue with false does not throw when the value is already absent.
            foreach (var (key, name, value) in values)
                using (var k = Registry.CurrentUser.CreateSubKey(key))
                    if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
            // Resets statics such as Byt_ProgrammSprache that a test assigns, so they do not leak
            // into the next test.
            foreach (var g in globals) g.Key.SetValue(null, g.Value);
        }

        /// <summary>frmMain through its own constructor; a timer closes the intro or login
        /// dialog that the constructor shows modally.</summary>
        public static frmMain StartMain()
        {
            // The constructor blocks in a modal dialog's message loop, and that loop also raises
            // this timer's Tick on the UI thread. Disposing the timer after the return stops it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // ToList copies the forms first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmIntro || f is frmLogin).ToList()) f.Close();
                };
                timer.Start();
                return new frmMain();
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed field ends in a
        /// NullReferenceException.
        /// </summary>
        public static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    /// <summary>Side menu: each category docks its slots with the image that
    /// DetailImgButtonPressed maps to the slot's action, and the category is kept across starts.</summary>
    public class SideMenuTests : IDisposable
    {
        readonly ProgramState state = new ProgramState();
        public void Dispose() => state.Dispose();

        // Per category (0-5): the action image and menu text of each filled slot.
        static readonly (Img img, Txt text)[][] Slots =
        {
            new[] { (Img.imgMessenStarten, Txt.strMeasureStart) },
            new[] { (Img.imgInitParameterNeu, Txt.strSetParameterNewMenu), (Img.imgInitParameterVonGeraet, Txt.strSetParameterFromDeviceMenu), (Img.imgInitParameterInGeraet, Txt.strSetParameterToDeviceMenu) },
            new[] { (Img.imgInitDownloadVonGeraet, Txt.strDownloadFromDeviceMenu), (Img.imgInitUploadInGeraet, Txt.strUploadToDeviceMenu) },
            new[] { (Img.imgPruefbericht, Txt.strCheckupReportMenu), (Img.imgResetMarking, Txt.strResetMarkingMenu) },
            new[] { (Img.imgStartStopMessung, Txt.strGetMeasureMenu) },
            new[] { (Img.imgCopyright, Txt.strAboutBoxMenu), (Img.imgLanguageSwitch, Txt.strLanguageMenu), (Img.imgLeaveApp, Txt.strLeaveApplicationMenu) },
        };

        /// <summary>
        /// For category 2, which has two entries, slots 1 and 2 must be visible with a hand cursor,
        /// and slot 3 must be hidden with an arrow cursor.
        /// </summary>
        static void AssertDocked(frmMain main, int category)
        {
            var images = ProgramState.Get<ImageList>(main, "ilstImgButtons");
            for (int slot = 1; slot <= 3; slot++)
            {
                var button = ProgramState.Get<Button>(main, "cmdImgButton" + slot);
                var link = ProgramState.Get<LinkLabel>(main, "lnkImgButton" + slot);
                bool filled = slot <= Slots[category].Length;
                Assert.Equal(filled, button.Visible);
                Assert.Equal(filled, link.Visible);
                Assert.Equal(filled ? Cursors.Hand : Cursors.Arrow, ProgramState.Get<Panel>(main, "panButton" + slot).Cursor);
                if (!filled)
                {
                    // The only check here is that the click on an empty slot raises no exception
                    // through Invoke.
                    ProgramState.Call(main, "lnkImgButton" + slot + "_Click", null, EventArgs.Empty);   // does nothing
                    continue;
                }
                var (img, text) = Slots[category][slot - 1];
                // Each Img member's numeric value is the index into ilstImgButtons.
                Assert.Equal((int)img, button.ImageIndex);
                Assert.True(button.ImageIndex < images.Images.Count, $"image list holds {images.Images.Count} images, slot needs {button.ImageIndex}");
                // The expected text comes from the same language table, so the check holds in any
                // program language.
                Assert.Equal(CGlobal.Lang.Get((int)text), link.Text);
            }
        }

        [Fact]
        public void EachCategoryDocksItsSlotsWithTheImageOfTheirAction()
        {
            using (var main = ProgramState.StartMain())
            {
                // A control on a form that is not shown reports Visible as false, so the window
                // must be visible before the asserts.
                main.Show();
                for (byte category = 0; category <= 5; category++)
                {
                    // The loop variable is a byte because Invoke does not convert an int argument
                    // for a byte parameter.
                    ProgramState.Call(main, "DockDetailButtons", category);
                    AssertDocked(main, category);
                }
            }
        }

        [Fact]
        public void DockedCategoryIsStoredAtClosingAndRestoredAtTheNextStart()
        {
            // Starting from 0 ensures that a restored 3 can only come from the close below.
            ProgramState.Set("Settings", "DockButton", 0);
            using (var main = ProgramState.StartMain())
            {
                main.Show();
                ProgramState.Call(main, "DockDetailButtons", (byte)3);
                // Closing is the step that writes the docked category; the second start then reads
                // it.
                main.Close();
            }
            using (var main = ProgramState.StartMain())
            {
                main.Show();
                // numPanButtonWert carries the docked category number.
                Assert.Equal(3, ProgramState.Get<NumericUpDown>(main, "numPanButtonWert").Value);
                AssertDocked(main, 3);
            }
        }

        [Fact]
        public void QuitWithUnsavedParametersAsksOnceAndCloses()
        {
            // Written before the start so that the constructor picks up the setting.
            ProgramState.Set("Settings", "MessageSettingsChanged", 1);
            using (var main = ProgramState.StartMain())
            {
                main.Show();
                // New parameters followed by a changed status bar produce the unsaved state that
                // quitting asks about.
                ProgramState.Call(main, "InitNeueParameter");
                ProgramState.Call(main, "SetStatusBarChanged");
                using (var ui = new DialogAnswers(null))
                {
                    ProgramState.Call(main, "mnuQuit_Click", null, EventArgs.Empty);
                    // Exactly one question, text 2632, must be asked.
                    Assert.Equal(new[] { CGlobal.Lang.Get(2632) }, ui.Questions);
                }
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void SettingsSlotAppliesTheUnitAndLanguageChosenThereToTheMainWindow()
        {
            using (var main = ProgramState.StartMain())
            {
                main.Show();
                // Setting the unit and the language to 1 first makes the choice of index 0 in the
                // dialog a visible change.
                CGlobal.Int_KalibrierwertEinheit = 1;
                CGlobal.Byt_ProgrammSprache = 1;
                ProgramState.Call(main, "DockDetailButtons", (byte)5);
                ProgramState.Call(main, "InitNeueParameter");   // defaults, upper calibration value 1 V
                // DetailImgButtonPressed blocks while frmSetup is modal, so this timer polls until
                // the dialog exists, stops itself and then answers it.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        var setup = Application.OpenForms.OfType<frmSetup>().FirstOrDefault();
                        if (setup == null) return;
                        timer.Stop();
                        ((ComboBox)setup.Controls.Find("cboKalibrierwertEinheit", true)[0]).SelectedIndex = 0;   // mV
                        ((ComboBox)setup.Controls.Find("cboProgrammSprache", true)[0]).SelectedIndex = 0;        // German
                        ((Button)setup.Controls.Find("cmdOk", true)[0]).PerformClick();
                    };
                    timer.Start();
                    ProgramState.Call(main, "DetailImgButtonPressed", (int)Img.imgLanguageSwitch);
                }
                Assert.Equal(0, CGlobal.Int_KalibrierwertEinheit);
                Assert.Equal(0, ProgramState.Get<ComboBox>(main, "cboKalibrierwertEinheit").SelectedIndex);
                // The upper calibration value of 1 V is now shown in mV, so 1 × 1000 = 1000.
                Assert.Equal(1000m, ProgramState.Get<NumericUpDown>(main, "numObererKalibrierwertEOKA").Value);
                Assert.True(ProgramState.Get<bool>(main, "bolGespeichertUebertragen"));   // a display unit is no parameter change
                Assert.Equal(0, CGlobal.Byt_ProgrammSprache);
                // The dialog must leave category 5 docked, and its link texts must now be in
                // language 0.
                AssertDocked(main, 5);
            }
        }
    }
}

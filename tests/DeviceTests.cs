using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using _9221;
using Communication;
using DeviceSettings;
using Serial;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Device jobs through CSerial and CCommunication against the transmitter stand-in:
    /// read, write, rights, NAK, timeout, port error, command interpreter.
    /// </summary>
    public class DeviceTests : IClassFixture<TransmitterFixture>, IDisposable
    {
        /// <summary>
        /// Consts and readonly fields are skipped, leaving the statics tests can assign, such as
        /// the Bol_ flags; non-public fields are not saved.
        /// </summary>
        readonly FieldInfo[] globals = typeof(CGlobal).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral && !f.IsInitOnly).ToArray();
        readonly object[] saved;

        // The global port is closed before and after each test, so none stays open to another test's transmitter.
        public DeviceTests()
        {
            saved = globals.Select(f => f.GetValue(null)).ToArray();
            CGlobal.GlobalSerial.ClosePort();
        }

        public void Dispose()
        {
            CGlobal.GlobalSerial.ClosePort();
            // Each field gets its snapshot back; a reference field gets the same object again, so
            // changes made inside that object are not undone.
            for (int i = 0; i < globals.Length; i++) globals[i].SetValue(null, saved[i]);
        }

        /// <summary>
        /// The invariant culture makes a double 250.5 read "250.5" even where the current culture
        /// writes "250,5".
        /// </summary>
        static string Text(object v) => Convert.ToString(v, CultureInfo.InvariantCulture);

        /// <summary>
        /// Comparing name=value strings shows which property differs; a name that is not a public
        /// property of CDeviceSettings makes GetProperty return null, and the lookup then throws.
        /// </summary>
        static void AssertFields(CDeviceSettings ds, (string name, string value)[] expected) =>
            Assert.Equal(expected.Select(e => e.name + "=" + e.value), expected.Select(e => e.name + "=" + Text(typeof(CDeviceSettings).GetProperty(e.name).GetValue(ds))));

        static CDeviceSettings Read()
        {
            var cc = new CCommunication();
            Assert.True(cc.ProcessGetDeviceSettings());
            return cc.GetDeviceSettings();
        }

        [Fact]
        public void ReadFetchesEveryParameterTheDeviceHolds()
        {
            var set = new[] { ("STAN", "Line 7"), ("PNAM", "Prog 3"), ("MVST", "7"), ("SPEI", "2"), ("SHUN", "1"), ("FILT", "3"),
                ("EINH", "kN"), ("EOSK", "250.5"), ("EUSK", "-10"), ("EOKA", "9.5"), ("EUKA", "0.5"), ("FEIA", "5"), ("FEIB", "3"),
                ("MVER", "2"), ("MIWE", "42"), ("SUGW", "12.5"), ("SOGW", "99.25"), ("BEWA", "1"), ("SSNT", "1.5"), ("TSNT", "0.25"),
                ("STST", "2"), ("TARA", "3.5"), ("PRID", "17"), ("PROB", "1"), ("PROM", "1"), ("PRAM", "0") };
            // Writes go straight to the device over the global port, bypassing CCommunication, so
            // only the read path is tested; the name labels a refused write.
            Assert.True(CGlobal.GlobalSerial.OpenMyPort());
            foreach (var (name, value) in set)
                Assert.True(CGlobal.GlobalSerial.SendCommand(name + "! " + value), name);

            CDeviceSettings ds = Read();
            AssertFields(ds, set.Concat(new[] { ("DIGI_P1", "1"), ("ProfibusadresseUebertragen", "1"), ("Seriennummer", "100001"),
                ("Kalibrierdatum", "2024-01-15"), ("Version", "1.00"), ("MomentaneQuelle", "1") }).ToArray());
        }

        // A reply with fewer fields than asked for gives the default, not an earlier field.
        [Theory]
        [InlineData(3, "c")]
        [InlineData(4, "-")]
        public void ReplyFieldsAreTakenByPosition(int index, string expected) =>
            Assert.Equal(expected, new MyFormat.CFormat().GetIndexedParameterFromString("a,b,c", index, ",", "-"));

        [Fact]
        public void WrittenSettingsComeBackOnRead()
        {
            var values = new[] { ("STAN", "Hall 2"), ("PNAM", "Press 9"), ("MVST", "4"), ("SPEI", "1"), ("SHUN", "2"), ("FILT", "6"),
                ("EINH", "bar"), ("EOSK", "400"), ("EUSK", "2.5"), ("EOKA", "8"), ("EUKA", "1.25"), ("FEIA", "9"), ("FEIB", "6"),
                ("MVER", "1"), ("MIWE", "64"), ("SUGW", "5.5"), ("SOGW", "77"), ("BEWA", "0"), ("SSNT", "2.75"), ("TSNT", "0.5"),
                ("TARA", "1.5"), ("PRID", "33") };
            var ds = new CDeviceSettings { ProfibusadresseUebertragen = 1 };
            foreach (var (name, value) in values)
            {
                PropertyInfo p = typeof(CDeviceSettings).GetProperty(name);
                // ChangeType with the invariant culture turns "2.5" into 2.5 for a double property
                // on any machine; a value that does not fit the type throws here, before any
                // write.
                p.SetValue(ds, Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            // Dispose puts back the previous value of Bol_Master.
            CGlobal.Bol_Master = true;
            var cc = new CCommunication();
            Assert.True(cc.SetDeviceSettings(ds));
            // The test opens no port here, so the write has to open the connection itself to
            // succeed.
            Assert.True(cc.ProcessSetDeviceSettings());

            AssertFields(Read(), values);
        }

        [Fact]
        public void WriteSkipsForbiddenGroupsAndNamesThem()
        {
            Assert.True(CGlobal.GlobalSerial.OpenMyPort());
            // MVST is 9 on the device beforehand, so the final check tells a skipped write of 3
            // from a value left by another test.
            Assert.True(CGlobal.GlobalSerial.SendCommand("MVST! 9"));
            // With Bol_Master off, Kanaleinstellung off and every other group on, only MVST is
            // expected to land in a refused group.
            CGlobal.Bol_Master = false;
            CGlobal.Bol_Kanaleinstellung = false;
            CGlobal.Bol_Messverfahren = CGlobal.Bol_Sensortest = CGlobal.Bol_Bewertung = CGlobal.Bol_Eingaenge = CGlobal.Bol_Profibus = CGlobal.Bol_Eigenschaften = true;
            var cc = new CCommunication();
            cc.SetDeviceSettings(new CDeviceSettings { STAN = "Allowed", MVST = 3 });
            var boxes = new DialogAnswers(null);
            using (boxes)
                Assert.True(cc.ProcessSetDeviceSettings());

            // Exactly one box, naming the text of one group and not of the other.
            string box = Assert.Single(boxes.Questions);
            Assert.Contains(CGlobal.Lang.Get(2150), box);
            Assert.DoesNotContain(CGlobal.Lang.Get(2500), box);
            // STAN took the new value while MVST kept 9: the refused group was skipped and the
            // rest still written.
            AssertFields(Read(), new[] { ("STAN", "Allowed"), ("MVST", "9") });
        }

        [Fact]
        public void UnknownCommandSetsNakAndIsNamed()
        {
            Assert.True(CGlobal.GlobalSerial.OpenMyPort());
            Assert.False(CGlobal.GlobalSerial.SendReceiveCommand("XQZT?", out _));
            Assert.Equal(0x0004, CGlobal.GlobalSerial.GetSerialError());
            Assert.Contains("XQZT?", CGlobal.GlobalSerial.GetErrorString(true));
        }

        [Fact]
        public void SilentDeviceTimesOutAfterTheRequestTimeout()
        {
            // Port 0 lets the OS choose a free port; the listener accepts but never answers,
            // acting as a silent device.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("MSCOMM_PORT9", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                var serial = new CSerial();
                Assert.True(serial.OpenPort(9, 9600, 8, 0, 1));
                // Accepting after OpenPort works because the connection already waits in the
                // listener's backlog.
                using (Socket peer = listener.AcceptSocket())
                // Should the timeout never come, a NAK after 10 s ends the wait so the test fails instead of hanging.
                using (new System.Threading.Timer(_ => peer.Send(new byte[] { 0x15 }), null, 10000, -1))
                {
                    serial.SetRequestTimeout(400);
                    var watch = Stopwatch.StartNew();
                    Assert.False(serial.SendReceiveCommand("STAN?", out _));
                    // The wait must last at least the 400 ms timeout and end well before the 10 s
                    // NAK fallback.
                    Assert.InRange(watch.ElapsedMilliseconds, 400, 5000);
                    // 0x0020 is the code expected for a timeout, unlike the 0x0004 of a NAK.
                    Assert.Equal(0x0020, serial.GetSerialError());
                    Assert.Contains("STAN?", serial.GetErrorString(true));
                    serial.ClosePort();
                }
            }
            finally
            {
                listener.Stop();
                Environment.SetEnvironmentVariable("MSCOMM_PORT9", null);
            }
        }

        [Fact]
        public void ReadWithoutDeviceShowsThePortError()
        {
            // Saved so the other tests' device is reachable again afterwards.
            string endpoint = Environment.GetEnvironmentVariable("MSCOMM_PORT1");
            // The listener only finds a free port and stops at once, so COM1 points where nothing
            // listens and opening is refused.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Environment.SetEnvironmentVariable("MSCOMM_PORT1", "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port);
            probe.Stop();
            var boxes = new DialogAnswers(null);
            try
            {
                var cc = new CCommunication();
                using (boxes)
                    Assert.False(cc.ProcessGetDeviceSettings());
                // A failed read leaves no settings, not partial ones.
                Assert.Null(cc.GetDeviceSettings());
            }
            finally { Environment.SetEnvironmentVariable("MSCOMM_PORT1", endpoint); }
            // The error stays on the global port; 0x0200 is the code expected for a port that
            // cannot be opened.
            Assert.Equal(0x0200, CGlobal.GlobalSerial.GetSerialError());
            Assert.Contains(CGlobal.GlobalSerial.GetErrorString(true), Assert.Single(boxes.Questions));
        }

        [Fact]
        public void SlotCaptionSendsTheFormOnceAndMarksItUnchanged()
        {
            using (new ProgramState())
            using (var main = ProgramState.StartMain())
            {
                ProgramState.Set("Settings", "MessageSettingsChanged", 1);
                main.Show();
                CGlobal.Bol_Master = true;
                ProgramState.Call(main, "DockDetailButtons", (byte)1);
                ProgramState.Call(main, "InitNeueParameter");
                ProgramState.Get<TextBox>(main, "txtProgrammnamePNAM").Text = "Caption";
                // Before the click the edit has not yet been sent, so the click has a change to
                // transfer.
                Assert.False(ProgramState.Get<bool>(main, "bolGespeichertUebertragen"));
                var link = ProgramState.Get<LinkLabel>(main, "lnkImgButton3");
                var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                using (var ui = new DialogAnswers(null))
                {
                    // Sent straight to the LinkLabel's WndProc as if from the mouse: wParam 1
                    // holds the left button, and lParam packs y high and x low, so for a width of
                    // 100 it is (8 << 16) | 50, a point 50 across and 8 down.
                    foreach (int msg in new[] { 0x201, 0x202 })   // left button down and up on the caption
                        wndProc.Invoke(link, new object[] { Message.Create(link.Handle, msg, (IntPtr)1, (IntPtr)((8 << 16) | link.Width / 2)) });
                    // Across the click and the close, exactly these two boxes appear, in this
                    // order.
                    Assert.True((bool)ProgramState.Call(main, "ParameterDialogBeenden"));
                    Assert.Equal(new[] { CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo4),
                        CGlobal.Lang.Get((int)MyLanguage.CTranslate.CTransString.strInfo10) }, ui.Questions);
                }
                Assert.Equal("Caption", Read().PNAM);
            }
        }

        [Fact]
        public void CommandInterpreterListsRepeatedRepliesAndShowsNak()
        {
            using (var dlg = new frmCommandInterpreter())
            {
                dlg.Show();
                // Searches nested containers too; a missing name throws at [0].
                Control Find(string name) => dlg.Controls.Find(name, true)[0];
                var list = (ListBox)Find("lstReceive");
                // The transmitter drops the one space after '!', so PNAM is stored as "Cmd line".
                Find("txtSend").Text = "PNAM! Cmd line";
                ((Button)Find("cmdSend")).PerformClick();
                Find("txtSend").Text = "PNAM?";
                ((NumericUpDown)Find("numRepeat")).Value = 3;
                ((Button)Find("cmdSend")).PerformClick();
                // Three entries, one per repeat; the earlier set command's empty reply added none.
                Assert.Equal(new[] { "Cmd line", "Cmd line", "Cmd line" }, list.Items.Cast<string>());

                Find("txtSend").Text = "XQZT!";
                ((Button)Find("cmdSend")).PerformClick();
                Assert.Contains("XQZT!", Find("txtComment").Text);
                Assert.Equal(System.Drawing.Color.Red, Find("txtComment").ForeColor);
            }
        }
    }
}

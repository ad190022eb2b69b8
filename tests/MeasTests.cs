using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using _9221;
using MyMeasTrigger;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Test measurement: the trigger rules that decide when a run starts and stops, and a
    /// run of frmMeas against the transmitter stand-in that saves to a spreadsheet file. The
    /// settings touched in HKCU\...\Settings are put back afterwards.
    /// </summary>
    public class MeasTests : IClassFixture<TransmitterFixture>, IDisposable
    {
        const string Key = "Software\\seldetec\\9221-P001\\Settings";
        static readonly string[] Touched = { "MeasurementStartTriggerTreshold", "MeasurementStartTriggerTresholdValue",
            "MeasurementStartTriggerTresholdGreather", "MeasurementStartTriggerTresholdAxis", "MeasurementStartTriggerTime",
            "MeasurementStartTriggerTimeDateValue", "MeasurementStopTriggerTreshold", "MeasurementStopTriggerTresholdValue",
            "MeasurementStoppTriggerTresholdGreather", "MeasurementStoppTriggerTresholdAxis", "MeasurementStopTriggerTime",
            "MeasurementStopTriggerTimeValue", "MeasurementZyclus", "MeasurementSave", "ExcelFile",
            "MeasdataSaveExcelDescription", "MeasdataSaveExcelNote" };
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public MeasTests()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Key))
            {
                foreach (var n in Touched) { saved[n] = k.GetValue(n); k.DeleteValue(n, false); }
                foreach (var n in new[] { "MeasurementStartTriggerTreshold", "MeasurementStartTriggerTime", "MeasurementStopTriggerTreshold", "MeasurementStopTriggerTime" })
                    k.SetValue(n, 0);
            }
        }

        public void Dispose()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Key))
                foreach (var s in saved)
                    if (s.Value == null) k.DeleteValue(s.Key, false); else k.SetValue(s.Key, s.Value);
        }

        /// <summary>
        /// setup: "Name=1" stores an int, "Name='2.5'" a string (device notation), "Name='+0.4'" the
        /// OLE date of now plus 0.4 s; names without the "Measurement" prefix. calls: "t,v,R" asks
        /// MessenOk(t, v); R is T (measure), F (not started yet) or E (ended); "~ms" waits.
        /// </summary>
        [Theory]
        [InlineData("", "0,-1000,T")]                                                                       // no start trigger: starts at once
        [InlineData("StartTriggerTreshold=1;StartTriggerTresholdAxis=0;StartTriggerTresholdValue='5'", "4,100,F;5,0,T")]   // time >= 5 s
        [InlineData("StartTriggerTreshold=1;StartTriggerTresholdValue='2.5'", "9,2.4,F;0,2.5,T")]            // value >= 2.5
        [InlineData("StartTriggerTreshold=1;StartTriggerTresholdGreather=0;StartTriggerTresholdValue='2.5'", "0,2.6,F;9,2.5,T")] // value <= 2.5
        [InlineData("StartTriggerTime=1;StartTriggerTimeDateValue='+0.4'", "0,0,F;~500;0,0,T")]              // start date/time reached
        [InlineData("", "0,0,T;100000,1e9,T;0,-1e9,T")]                                                      // no stop trigger: runs on
        [InlineData("StopTriggerTreshold=1;StoppTriggerTresholdAxis=0;StopTriggerTresholdValue='5'", "0,0,T;4,100,T;5,0,E")]    // time >= 5 s
        [InlineData("StopTriggerTreshold=1;StopTriggerTresholdValue='2.5'", "0,0,T;9,2.4,T;0,2.5,E")]        // value >= 2.5
        [InlineData("StopTriggerTreshold=1;StoppTriggerTresholdGreather=0;StopTriggerTresholdValue='2.5'", "0,9,T;0,2.6,T;9,2.5,E")] // value <= 2.5
        [InlineData("StopTriggerTime=1;StopTriggerTimeValue=500", "0,0,T;0,0,T;~600;0,0,E")]                // duration 0.5 s
        public void TriggerDecidesWhenTheRunStartsAndStops(string setup, string calls)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Key))
                foreach (var s in setup.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string name = "Measurement" + s.Split('=')[0], v = s.Split('=')[1];
                    if (!v.StartsWith("'")) k.SetValue(name, int.Parse(v));
                    else if (v[1] == '+') k.SetValue(name, DateTime.Now.AddSeconds(double.Parse(v.Trim('\'', '+'), CultureInfo.InvariantCulture)).ToOADate().ToString(CultureInfo.InvariantCulture));
                    else k.SetValue(name, v.Trim('\''));
                }
            var trigger = new CMeasTrigger();
            trigger.Init();
            foreach (var c in calls.Split(';'))
            {
                if (c[0] == '~') { Thread.Sleep(int.Parse(c.Substring(1))); continue; }
                var p = c.Split(',');
                bool measure = trigger.MessenOk(int.Parse(p[0]), double.Parse(p[1], CultureInfo.InvariantCulture));
                Assert.True((p[2] == "T") == measure, c);
                Assert.True((p[2] == "E") == trigger.MessenBeendet(), c);
            }
        }

        [Fact]
        public void OptionsDialogKeepsTheStoredStartTimeOnOk()
        {
            string stored = new DateTime(2030, 1, 2, 12, 0, 0).ToOADate().ToString(CultureInfo.InvariantCulture);
            using (var k = Registry.CurrentUser.CreateSubKey(Key))
            {
                k.SetValue("MeasurementStartTriggerTime", 1);
                k.SetValue("MeasurementStartTriggerTimeDateValue", stored);
            }
            using (var dlg = new frmMessOptionen())
            {
                dlg.Show();
                ((Button)dlg.Controls.Find("cmdOk", true)[0]).PerformClick();
            }
            using (var k = Registry.CurrentUser.OpenSubKey(Key))
                Assert.Equal(stored, k.GetValue("MeasurementStartTriggerTimeDateValue"));
        }

        /// <summary>The run ends with the Stop button, or with the window's close button, which
        /// must close the file all the same; the remark uses the dialog's full 256 characters.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SavedRunWritesHeaderAndOneRowPerChartedReading(bool closeWindow)
        {
            string remark = new string('r', 256);
            string file = Path.Combine(Path.GetTempPath(), "meas_" + Guid.NewGuid().ToString("N") + ".xls");
            using (var k = Registry.CurrentUser.CreateSubKey(Key))
            {
                k.SetValue("MeasurementSave", 1);   // the stored "save" choice checks the box on load
                k.SetValue("MeasurementZyclus", 50);
                k.SetValue("ExcelFile", file);      // the file frmMeasdataSave proposes
            }
            var errors = new List<string>();
            // Confirms the save dialog with its Start button, as the user does; a message box fails the test.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is frmMeasdataSave d)
                    {
                        d.txtBemerkung.Text = remark;
                        ((Button)d.Controls.Find("cmdStart", true)[0]).PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm") { errors.Add(f.Text); f.Close(); }
            };
            answer.Start();
            var form = new frmMeas();
            try
            {
                form.Show();
                form.cmdMessungStarten.PerformClick();
                Label count = (Label)form.Controls.Find("labAnzahlMesswerteWert", true)[0];
                for (var end = DateTime.Now.AddSeconds(15); count.Text != "6" && DateTime.Now < end;) { Application.DoEvents(); Thread.Sleep(5); }
                if (closeWindow) form.Close(); else ((Button)form.Controls.Find("cmdMessungStoppen", true)[0]).PerformClick();
                for (var end = DateTime.Now.AddMilliseconds(closeWindow ? 3000 : 300); DateTime.Now < end && !form.IsDisposed;) { Application.DoEvents(); Thread.Sleep(5); }
                Assert.Equal(closeWindow, form.IsDisposed);
                Assert.Empty(errors);
                int charted = int.Parse(count.Text);
                Assert.True(charted >= 6, "charted " + charted);

                // BIFF records: type, length, data. LABEL 0x204 and NUMBER 0x203 start with row and column.
                byte[] b = File.ReadAllBytes(file);
                var labels = new Dictionary<(int, int), string>();
                var numbers = new Dictionary<(int, int), double>();
                int pos = 0, type = 0;
                for (; pos + 4 <= b.Length && type != 0x0A; pos += 4 + BitConverter.ToUInt16(b, pos + 2))
                {
                    type = BitConverter.ToUInt16(b, pos);
                    var cell = type == 0x0A ? default : (BitConverter.ToUInt16(b, pos + 4), BitConverter.ToUInt16(b, pos + 6));
                    if (type == 0x204) labels[cell] = new string(b.Skip(pos + 12).Take(BitConverter.ToUInt16(b, pos + 10)).Select(x => (char)x).ToArray());
                    if (type == 0x203) numbers[cell] = BitConverter.ToDouble(b, pos + 10);
                }
                Assert.Equal(0x0A, type);
                Assert.Equal(b.Length, pos);   // ends with the closing record
                Assert.Equal("Station 1", labels[(2, 1)]);
                Assert.Equal("100001", labels[(3, 1)]);
                Assert.Equal("Program 1", labels[(4, 1)]);
                Assert.Equal("mm", labels[(5, 1)]);
                Assert.Equal(remark, labels[(7, 1)]);
                Assert.Equal(CGlobal.Lang.Get(5215), labels[(10, 6)]);
                var rows = numbers.Keys.Select(c => c.Item1).Distinct().OrderBy(r => r).ToList();
                Assert.Equal(Enumerable.Range(11, charted), rows);
                foreach (int r in rows)
                {
                    Assert.Equal(7, numbers.Keys.Count(c => c.Item1 == r));
                    Assert.Equal(20.0, numbers[(r, 6)]);   // lower limit (device SUGW)
                    Assert.Equal(80.0, numbers[(r, 7)]);   // upper limit (device SOGW)
                    Assert.InRange(numbers[(r, 2)], 10.0, 90.0);
                }
            }
            finally
            {
                answer.Dispose();
                form.Close();
                form.Dispose();
                CGlobal.GlobalSerial.ClosePort();
                File.Delete(file);
            }
        }
    }
}

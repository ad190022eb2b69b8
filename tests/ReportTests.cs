/*
 * Prints the parameter report either from a parameter file picked in the open dialog, which
 * DialogAnswers fills, or from the device over the global serial port. The tests then read
 * Parameter.txt line by line. Row builds the expected table line from a language label and a
 * value, and lines are matched by their ending. The constructor stores a printer name and points
 * Str_AppPath at the test folder. Dispose restores both registry values, the app path and the
 * port, and deletes the temporary bitmap folder and parameter file.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using _9221;
using combit.ListLabel10;
using MyReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Parameter report: CReport.InitReport prints from a parameter file (chosen in its
    /// file dialog) or from the device (the transmitter stand-in); the report engine stand-in
    /// writes the printed rows to Parameter.txt in the temp folder. The stored printer name and
    /// print destination, the application path and the serial port are put back afterwards.
    /// </summary>
    public class ReportTests : IClassFixture<TransmitterFixture>, IDisposable
    {
        const string Settings = "Software\\seldetec\\9221-P001\\Settings";
        static readonly string[] Touched = { "PrinterName", "PrintoutParameterDestination" };
        /// <summary>
        /// Old values in the order of Touched; a null marks a value that did not exist and is
        /// deleted again.
        /// </summary>
        readonly object[] saved;
        readonly string appPath = CGlobal.Str_AppPath;
        readonly string report = Path.Combine(Path.GetTempPath(), "Parameter.txt");
        readonly string file = Path.Combine(Path.GetTempPath(), "rt_" + Guid.NewGuid().ToString("N") + ".par");

        public ReportTests()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Settings))
            {
                saved = Touched.Select(n => k.GetValue(n)).ToArray();
                k.SetValue("PrinterName", "TestPrinter");
            }
            // TrimEnd removes trailing '/' characters only.
            CGlobal.Str_AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'); // holds System\Report\bmp\Icons
        }

        public void Dispose()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Settings))
                for (int i = 0; i < Touched.Length; i++)
                    if (saved[i] == null) k.DeleteValue(Touched[i], false); else k.SetValue(Touched[i], saved[i]);
            new MyFile.CFile().DeleteTemporaryBitmapDir();
            CGlobal.Str_AppPath = appPath;
            CGlobal.GlobalSerial.ClosePort();
            File.Delete(file);
        }

        /// <summary>Runs the print as PrintReportVonDatei/VonGeraet do; returns InitReport's result.</summary>
        static bool Print(bool fromDevice)
        {
            var report = new CReport();
            // The report is disposed in finally, even when InitReport throws.
            try { return report.InitReport(LlProject.List, false, fromDevice, IntPtr.Zero); }
            finally { report.Dispose(); }
        }

        /// <summary>
        /// For example, Row(2181, "S+PNAM") gives TBL_P5_1= followed by the text of 2181, then ";
        /// TBL_P5_2=S+PNAM". The value is joined through its ToString.
        /// </summary>
        static string Row(int label, object value) => "TBL_P5_1=" + CGlobal.Lang.Get(label) + "; TBL_P5_2=" + value;

        [Fact]
        public void ReportFromAParameterFileListsThatFilesValues()
        {
            // Distinct and Save come from FileTests, but without that class's culture setup.
            var s = FileTests.Distinct();
            FileTests.Save(s, file);
            using (var ui = new DialogAnswers(file))
            {
                Assert.True(Print(false));
                Assert.Empty(ui.Questions);
            }

            string[] lines = File.ReadAllLines(report);
            Assert.Contains("Printer=TestPrinter", lines);
            Assert.Contains("T_FILE_NAME=" + file, lines);
            foreach (var row in new[] { Row(2505, CGlobal.Lang.Get(2518)), Row(2181, s.PNAM), Row(2507, s.STAN), Row(2171, s.EINH), Row(2510, s.Seriennummer),
                Row(2508, s.Version), Row(2355, s.MIWE), Row(2452, s.PRID), Row(2455, s.PROB), Row(6011, s.Beschreibung) })
                Assert.Contains(lines, l => l.EndsWith(row));
        }

        [Fact]
        public void ReportFromTheDeviceListsTheDevicesValues()
        {
            // TickCount makes the name differ from run to run, so a match cannot come from an
            // earlier print.
            string name = "Dev_" + Environment.TickCount;
            Assert.True(CGlobal.GlobalSerial.OpenMyPort());
            Assert.True(CGlobal.GlobalSerial.SendCommand("PNAM! " + name));
            // Any file dialog would get an empty name here; the device print is expected to ask
            // nothing.
            using (var ui = new DialogAnswers(null))
            {
                Assert.True(Print(true));
                Assert.Empty(ui.Questions);
            }

            string[] lines = File.ReadAllLines(report);
            Assert.Contains("T_FILE_NAME=" + CGlobal.Lang.Get(6007), lines);
            Assert.Contains(lines, l => l.EndsWith(Row(2181, name)));
        }

        [Fact]
        public void WithoutAStoredPrinterNothingIsPrinted()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Settings)) k.DeleteValue("PrinterName", false);
            // Deleted first, so the last check proves this run wrote no report.
            File.Delete(report);
            using (var ui = new DialogAnswers(file))
            {
                Assert.False(Print(false));
                // The only question shown is text 6013, and InitReport returns false.
                Assert.Equal(new[] { CGlobal.Lang.Get(6013) }, ui.Questions);
            }
            Assert.False(File.Exists(report));
        }
    }
}

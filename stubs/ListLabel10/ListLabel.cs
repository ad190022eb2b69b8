// Stand-in for the report engine combit.ListLabel10 (a renderer this machine lacks), holding only what
// MyReport/CReport.cs and frmMain call. A print job keeps the variables, prints them at LlPrint, adds one
// row per LlPrintFields from the fields added since the last row, and at LlPrintEnd writes a plain-text
// report (printer, variables, then one line per row) to <preview temp path>/<project name>.txt and
// names that file on standard output. The designer and the dialogs show nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace combit.ListLabel10;

public enum LlProject { List }
public enum LlLanguage { German, English }
public enum LlPrintMode { Export }
public enum LlBoxType { NormalMeter }
public enum LlOptionString { ExportsAllowed }
public enum LlPrintOption { lpoDestination }

/// <summary>Named values as text, in the order of their first Add; adding a name again replaces its value.</summary>
public class LlValues
{
    internal readonly List<KeyValuePair<string, string>> Items = new();

    public void Add(string name, object value)
    {
        string text = value is Image img ? $"[image {img.Width}x{img.Height}]" : Convert.ToString(value);
        int i = Items.FindIndex(p => p.Key == name);
        if (i < 0) Items.Add(new(name, text)); else Items[i] = new(name, text);
    }

    internal string Line() => string.Join("; ", Items.Where(p => p.Value.Length > 0).Select(p => p.Key + "=" + p.Value));
}

public class ListLabel : IDisposable
{
    public string LicensingInfo { get; set; }
    public bool CompressStorage { get; set; }
    public LlLanguage Language { get; set; }
    public LlValues Variables { get; } = new();
    public LlValues Fields { get; } = new();
    public LlCore Core { get; }

    public ListLabel() { Core = new LlCore(this); }

    /// <summary>The designer is a renderer UI: nothing opens.</summary>
    public void Design(int userData, IntPtr parentHandle, string title, LlProject projectType, string projectFile, bool showFileSelect) { }

    public void Dispose() { Variables.Items.Clear(); Fields.Items.Clear(); }
}

/// <summary>The engine calls; each returns 0 for done, -1 where no print job runs.</summary>
public class LlCore
{
    private readonly ListLabel ll;
    private readonly Dictionary<LlPrintOption, int> options = new();
    private readonly Dictionary<LlOptionString, string> optionStrings = new();
    private readonly Dictionary<string, string> printers = new();
    private string tempPath = Path.GetTempPath(), project, pageVariables = "";
    private List<string> rows;

    internal LlCore(ListLabel owner) { ll = owner; }

    private static string ReportFile(string projectFile, string dir) =>
        Path.Combine(dir, Path.GetFileNameWithoutExtension(projectFile.Replace('\\', '/')) + ".txt");

    public int LlPreviewSetTempPath(string path) { tempPath = path; return 0; }

    public int LlPreviewDeleteFiles(string projectFile, string path)
    {
        File.Delete(ReportFile(projectFile, path));
        return 0;
    }

    /// <summary>There is no preview window; the report stays in its file.</summary>
    public int LlPreviewDisplay(string projectFile, string path, IntPtr parentHandle) => 0;

    public int LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, string printer) { printers[projectFile] = printer; return 0; }

    public int LlPrintWithBoxStart(LlProject projectType, string projectFile, LlPrintMode mode, LlBoxType box, IntPtr parentHandle, string title)
    {
        project = projectFile; pageVariables = ""; rows = new List<string>();
        return 0;
    }

    public int LlSetOptionString(LlOptionString option, string value) { optionStrings[option] = value; return 0; }
    public int LlPrintSetOption(LlPrintOption option, int value) { options[option] = value; return 0; }
    public int LlPrintGetOption(LlPrintOption option) => options.TryGetValue(option, out int v) ? v : 0;

    /// <summary>The options dialog is a renderer UI: it keeps the options as set.</summary>
    public int LlPrintOptionsDialog(IntPtr parentHandle, string title) => rows == null ? -1 : 0;

    public int LlPrintSetBoxText(string text, int percent) => rows == null ? -1 : 0;

    /// <summary>Prints the page: the variables as they stand now.</summary>
    public int LlPrint()
    {
        if (rows == null) return -1;
        pageVariables = string.Join(Environment.NewLine, ll.Variables.Items.Select(p => p.Key + "=" + p.Value));
        return 0;
    }

    /// <summary>Prints one row from the fields added since the last row.</summary>
    public int LlPrintFields()
    {
        if (rows == null) return -1;
        rows.Add(ll.Fields.Line());
        ll.Fields.Items.Clear();
        return 0;
    }

    public int LlPrintEnd()
    {
        if (rows == null) return -1;
        string file = ReportFile(project, tempPath);
        printers.TryGetValue(project, out string printer);
        File.WriteAllLines(file, new[] { "Printer=" + printer, pageVariables, "" }.Concat(rows));
        rows = null;
        Console.WriteLine("Report written: " + file);
        return 0;
    }
}

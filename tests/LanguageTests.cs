/*
 * Checks that every text id found in the source has a non-blank text in both the neutral and the
 * German resource set. It also opens each listed form in both languages and requires that no text
 * contains the "id: " marker and that every bordered form has a caption. IdsTheCodeUses collects
 * the ids, and the two Texts overloads walk control trees and menus. A ProgramState is created for
 * each test and disposed with it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _9221;
using Xunit;

namespace Tests
{
    /// <summary>Language table: every text id the code asks for has a text in both
    /// languages, and every form comes up in either language without an "id:" placeholder.</summary>
    public class LanguageTests : IDisposable
    {
        readonly ProgramState state = new ProgramState();
        public void Dispose() => state.Dispose();

        /// <summary>Ids in Lang.Get(...) and CHelp.CallHelp(this, ...) literals of the source
        /// tree, and the values of CTranslate.CTransString.</summary>
        static SortedSet<int> IdsTheCodeUses()
        {
            // Climbs from the base directory to the folder that holds 9221.sln. If none is found,
            // dir.Parent eventually becomes null and the loop throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "9221.sln"))) dir = dir.Parent;
            var ids = new SortedSet<int>(Enum.GetValues(typeof(MyLanguage.CTranslate.CTransString)).Cast<int>());
            foreach (var file in Directory.GetFiles(Path.Combine(dir.FullName, "9221", "src"), "*.cs", SearchOption.AllDirectories))
            {
                string code = File.ReadAllText(file);
                // Group 1 is the argument text of Lang.Get without nested parentheses, group 2 the
                // number in CallHelp(this, n), and the group that did not match is empty. Numbers
                // of 3 to 5 digits count as ids, so Lang.Get(x ? 2613 : 2615) adds both.
                // Lang.Get(F(2613)) is not matched at all, and 12 or 100000 are skipped.
                foreach (Match call in Regex.Matches(code, @"Lang\.Get\(([^()]*)\)|CallHelp\(\s*this\s*,\s*(\d+)\s*\)"))
                    foreach (Match id in Regex.Matches(call.Groups[1].Value + " " + call.Groups[2].Value, @"\b\d{3,5}\b"))
                        ids.Add(int.Parse(id.Value));
            }
            return ids;
        }

        [Fact]
        public void EveryTextIdTheCodeUsesHasATextInBothLanguages()
        {
            var ids = IdsTheCodeUses();
            // A lower bound catches a search that reached the wrong folder or matched nothing.
            Assert.True(ids.Count > 400, ids.Count + " ids found");
            var table = new ResourceManager("_9221.Language", typeof(CLanguage).Assembly);
            foreach (var culture in new[] { CultureInfo.InvariantCulture, new CultureInfo("de") })
            {
                // Because tryParents is false, the German set does not fall back to neutral texts,
                // so an id that only the neutral resources have counts as missing in German.
                var set = table.GetResourceSet(culture, true, false);
                var missing = ids.Where(id => string.IsNullOrWhiteSpace(set.GetString(id.ToString()))).ToList();
                Assert.True(missing.Count == 0, "'" + culture.Name + "' lacks " + string.Join(", ", missing));
            }
        }

        /// <summary>
        /// The control's own text, then recursively those of all nested controls.
        /// </summary>
        static IEnumerable<string> Texts(Control c) =>
            new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts));

        /// <summary>
        /// A null menu yields nothing; each item adds its own text and those of its sub-items.
        /// </summary>
        static IEnumerable<string> Texts(Menu m) =>
            m == null ? Enumerable.Empty<string>() : m.MenuItems.Cast<MenuItem>().SelectMany(i => new[] { i.Text }.Concat(Texts(i)));

        [Fact]
        public void EveryFormComesUpWithTextsInBothLanguages()
        {
            var onLoad = typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (byte language in new byte[] { 0, 1 })
            {
                // Both the stored setting and the global are set, so main and the forms built
                // afterwards use the same language.
                ProgramState.Set("International", "Language", (int)language);
                CGlobal.Byt_ProgrammSprache = language;
                var main = ProgramState.StartMain();
                Assert.Equal(CGlobal.Lang.Get(2000), main.Text);
                var forms = new Form[] { main, new frmMeas(), new frmIntro(), new frmPasswort(), new frmLogin(), new frmProgramInfo(),
                    new frmCommandInterpreter(), new frmMessOptionen(), new frmMeasdataSave(), new MyProgress.frmProgress(),
                    new frmSetup(), new frmVersionCheck() };
                foreach (var form in forms)
                    using (form)
                    {
                        // Load is raised through the protected OnLoad without showing the form;
                        // main is left out of this call.
                        if (form != main) onLoad.Invoke(form, new object[] { EventArgs.Empty });
                        var placeholders = Texts(form).Concat(Texts(form.Menu)).Where(t => t != null && t.Contains("id: ")).ToList();
                        Assert.True(placeholders.Count == 0, form.Name + ": " + string.Join(" | ", placeholders));
                        Assert.True(form.FormBorderStyle == FormBorderStyle.None || form.Text.Length > 0, form.Name + " has no caption");
                    }
            }
        }
    }
}

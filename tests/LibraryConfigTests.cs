/*
 * xUnit tests drive the real forms and Symbol against files in fresh temporary folders. Translator
 * is a single shared instance, so each test that depends on translations initializes it first.
 * UseSettings reaches the modal Settings dialog through a WinForms timer, because the click that
 * opens the dialog does not return until the dialog closes. Each test then checks the state of the
 * form or the files on disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace LibraryConfig.Tests
{
    public class LibraryConfigTests
    {
        /// <summary>
        /// Every call creates a new, randomly named folder under the temp path; the folders are not
        /// removed.
        /// </summary>
        private static string NewFolder()
        {
            string ls_path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(ls_path);
            return ls_path;
        }

        /// <summary>
        /// Clicks the main window's Settings button; once the dialog is up, records its title and
        /// the path it shows, types as_path and clicks as_button.
        /// </summary>
        private static string[] UseSettings(MainForm a_form, string as_path, string as_button)
        {
            string[] ls_seen = null;
            // This is the Windows Forms timer, so Tick runs on the UI thread while the modal
            // dialog's message loop is pumping.
            Timer l_timer = new Timer();
            l_timer.Interval = 100;
            l_timer.Tick += delegate
            {
                // Stopped first so the handler runs once; a second tick after the dialog has
                // closed would find no Settings form, and Single would throw.
                l_timer.Stop();
                Settings l_dlg = Application.OpenForms.OfType<Settings>().Single();
                ls_seen = new[] { l_dlg.Text, l_dlg.Controls["textBoxLibPath"].Text };
                l_dlg.Controls["textBoxLibPath"].Text = as_path;
                ((Button)l_dlg.Controls[as_button]).PerformClick();
            };
            l_timer.Start();
            ((Button)a_form.Controls["buttonSettings"]).PerformClick();
            // By now the dialog has closed and the tick has filled ls_seen, since the click above
            // blocks in ShowDialog.
            return ls_seen;
        }

        [Fact]
        public void SettingsDialogHandsTheLibraryFolderBackOnOkOnly()
        {
            string ls_lng = Path.Combine(NewFolder(), "fr.lng");
            File.WriteAllText(ls_lng, "ids_dlg_settings=Réglages\n");
            // The French file makes the Settings title "Réglages", which shows the dialog takes
            // its text from the translator.
            Translator.GetInstance().Init("fr", ls_lng);
            using (MainForm l_form = new MainForm())
            {
                l_form.LibPath = "/old";
                l_form.Show();
                // "/old" does not exist, so the grid is empty. The first round shows "/old" and
                // accepts "/new"; the second shows "/new" and cancels, so "/other" is never kept.
                Assert.Equal(new[] { "Réglages", "/old" }, UseSettings(l_form, "/new", "buttonOk"));
                Assert.Equal("/new", l_form.LibPath);
                Assert.Equal(new[] { "Réglages", "/new" }, UseSettings(l_form, "/other", "buttonCancel"));
                Assert.Equal("/new", l_form.LibPath);
            }
        }

        [Fact]
        public void TranslatorSkipsLinesWithTwoEqualsAndReturnsUnknownKeys()
        {
            string ls_lng = Path.Combine(NewFolder(), "xx.lng");
            // The second line has two equals signs, so it must produce no entry.
            File.WriteAllText(ls_lng, "ids_one=One\nids_two=a=b\n");
            Translator.GetInstance().Init("xx", ls_lng);
            // Initializing again with a file that does not exist must leave the translations
            // loaded from the first file available.
            Translator.GetInstance().Init("xx", ls_lng + ".missing");
            // Lookup ignores case: "IDS_ONE" finds the entry stored as "ids_one".
            Assert.Equal("One", Shared.TranslateString("IDS_ONE"));
            // Keys with no entry come back unchanged.
            Assert.Equal("ids_two", Shared.TranslateString("ids_two"));
            Assert.Equal("ids_unknown", Shared.TranslateString("ids_unknown"));
        }

        [Fact]
        public void MainFormListsSymbolsAndSavesEditedCells()
        {
            string ls_dir = NewFolder();
            File.WriteAllLines(Path.Combine(ls_dir, "res.txt"), new[] { "head", "R1", "resistor", "tail" });
            File.WriteAllText(Path.Combine(ls_dir, "cap.xml"), "<s t=\"C1\" v=\"capacitor\"><p/></s>");
            // short.txt has under three lines and other.md has an unlisted extension, so only two
            // rows are expected.
            File.WriteAllText(Path.Combine(ls_dir, "short.txt"), "one line");
            File.WriteAllText(Path.Combine(ls_dir, "other.md"), "a\nb\nc\n");
            using (MainForm l_form = new MainForm())
            {
                l_form.LibPath = ls_dir;
                l_form.Show();
                DataGridView l_grid = (DataGridView)l_form.Controls["dataGridViewSymbols"];
                // Rows are sorted by name because the order in which the folder lists its files is
                // not guaranteed.
                List<DataGridViewRow> l_rows = l_grid.Rows.Cast<DataGridViewRow>().OrderBy(r => (string)r.Cells["SymbolName"].Value).ToList();
                Assert.Equal(new[] { "cap|C1|capacitor", "res|R1|resistor" },
                    l_rows.Select(r => r.Cells["SymbolName"].Value + "|" + r.Cells["Reference"].Value + "|" + r.Cells["Type"].Value));
                Assert.Equal(new[] { "Reference", "Type" }, l_grid.Columns.Cast<DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.Name));
                ((Button)l_form.Controls["buttonSave"]).PerformClick();
                // A Save with no edits must leave the XML exactly as written, with no
                // reformatting.
                Assert.Equal("<s t=\"C1\" v=\"capacitor\"><p/></s>", File.ReadAllText(Path.Combine(ls_dir, "cap.xml")));
                // After sorting, row 0 is cap and row 1 is res.
                l_rows[0].Cells["Reference"].Value = "C9";
                l_rows[0].Cells["Type"].Value = "electrolytic";
                l_rows[1].Cells["Reference"].Value = "R9";
                l_rows[1].Cells["Type"].Value = "trimmer";
                ((Button)l_form.Controls["buttonSave"]).PerformClick();
                XmlDocument l_xd = new XmlDocument();
                l_xd.Load(Path.Combine(ls_dir, "cap.xml"));
                Assert.Equal("C9|electrolytic", l_xd.DocumentElement.GetAttribute("t") + "|" + l_xd.DocumentElement.GetAttribute("v"));
                // Only the second and third lines change; the first and last are kept.
                Assert.Equal(new[] { "head", "R9", "trimmer", "tail" }, File.ReadAllLines(Path.Combine(ls_dir, "res.txt")));
            }
        }

        [Fact]
        public void UpdateWritesOnlyAfterAnAssignmentAndAddsMissingAttributes()
        {
            string ls_file = Path.Combine(NewFolder(), "bare.xml");
            File.WriteAllText(ls_file, "<s/>");
            Symbol l_symbol = new Symbol();
            l_symbol.FullPath = ls_file;
            l_symbol.SymbolFormat = Symbol.EnumSymbolFormat.sf_xml;
            l_symbol.Reference = "U1";
            l_symbol.Type = "chip";
            // Built by hand the way LoadSymbols builds one, so the Update below must not touch the
            // file.
            l_symbol.SetDirty(false);
            l_symbol.Update();
            Assert.Equal("<s/>", File.ReadAllText(ls_file));
            // Assigning the same value still marks the symbol dirty, so the next Update writes.
            l_symbol.Reference = "U1";
            l_symbol.Update();
            XmlDocument l_xd = new XmlDocument();
            l_xd.Load(ls_file);
            // Both attributes are added to the bare root, though only Reference was assigned
            // again.
            Assert.Equal("U1|chip", l_xd.DocumentElement.GetAttribute("t") + "|" + l_xd.DocumentElement.GetAttribute("v"));
        }
    }
}

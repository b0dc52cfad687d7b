using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryConfig.Tests
{
    public class LibraryConfigTests
    {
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
            Timer l_timer = new Timer();
            l_timer.Interval = 100;
            l_timer.Tick += delegate
            {
                l_timer.Stop();
                Settings l_dlg = Application.OpenForms.OfType<Settings>().Single();
                ls_seen = new[] { l_dlg.Text, l_dlg.Controls["textBoxLibPath"].Text };
                l_dlg.Controls["textBoxLibPath"].Text = as_path;
                ((Button)l_dlg.Controls[as_button]).PerformClick();
            };
            l_timer.Start();
            ((Button)a_form.Controls["buttonSettings"]).PerformClick();
            return ls_seen;
        }

        [Fact]
        public void SettingsDialogHandsTheLibraryFolderBackOnOkOnly()
        {
            string ls_lng = Path.Combine(NewFolder(), "fr.lng");
            File.WriteAllText(ls_lng, "ids_dlg_settings=Réglages\n");
            Translator.GetInstance().Init("fr", ls_lng);
            using (MainForm l_form = new MainForm())
            {
                l_form.LibPath = "/old";
                l_form.Show();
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
            File.WriteAllText(ls_lng, "ids_one=One\nids_two=a=b\n");
            Translator.GetInstance().Init("xx", ls_lng);
            Translator.GetInstance().Init("xx", ls_lng + ".missing");
            Assert.Equal("One", Shared.TranslateString("IDS_ONE"));
            Assert.Equal("ids_two", Shared.TranslateString("ids_two"));
            Assert.Equal("ids_unknown", Shared.TranslateString("ids_unknown"));
        }
    }
}

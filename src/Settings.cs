/*
 * Dialog that edits a library folder path. The caller sets LibPath before showing it, the Load
 * handler copies it into the text box and translates the title, and OK copies the edited text back
 * into LibPath before closing.
 */
using System;
using System.Windows.Forms;

namespace LibraryConfig
{
    public partial class Settings : Form
    {
        #region Свойства
        public string LibPath
        {
            get;
            set;
        }

        public string Lang
        {
            get;
            set;
        }
        #endregion
        #region Конструкторы
        public Settings()
        {
            InitializeComponent();
        }
        #endregion

        #region События
        private void Settings_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, so a LibPath assigned after
            // construction is still shown.
            textBoxLibPath.Text = LibPath;
            TranslateForm();
        }
        private void buttonLibPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog l_fbd = new FolderBrowserDialog())
            {
                // Starts browsing from the typed path; a cancelled browse leaves the text box
                // unchanged.
                l_fbd.SelectedPath = textBoxLibPath.Text;
                if (l_fbd.ShowDialog() == DialogResult.OK)
                {
                    textBoxLibPath.Text = l_fbd.SelectedPath;
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            LibPath = textBoxLibPath.Text;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region Прочие методы
        private void TranslateForm()
        {
            // form
            this.Text = Shared.TranslateString("ids_dlg_settings");
        }
        #endregion
    }
}

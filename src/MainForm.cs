using System;
using System.Windows.Forms;

namespace LibraryConfig
{
    public partial class MainForm : Form
    {
        #region Свойства
        /// <summary>
        /// The library folder; set by Program and by the Settings dialog.
        /// </summary>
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
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion

        #region События
        private void MainForm_Load(object sender, EventArgs e)
        {
            TranslateForm();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            Settings l_dlg = new Settings();
            l_dlg.LibPath = LibPath;
            l_dlg.Lang = Lang;
            if (l_dlg.ShowDialog(this) == DialogResult.OK)
            {
                LibPath = l_dlg.LibPath;
            }
        }
        #endregion

        #region Прочие методы
        private void TranslateForm()
        {
            // form
            this.Text = Shared.TranslateString("ids_dlg_main");
        }
        #endregion
    }
}

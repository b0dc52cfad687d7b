/*
 * At load, the form sets its title through the shared translator and fills a grid with the symbol
 * files found directly in LibPath. The Settings button lets the user pick another folder and
 * reloads the grid, and Save asks every loaded Symbol to write itself back. The grid is bound to
 * m_symbols, so cell edits change the Symbol objects that Save later writes. LibPath must be set
 * before the form is shown, because the Load handler reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace LibraryConfig
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Replaced by a new list on each LoadSymbols and used as the grid's data source; null
        /// until the form has loaded.
        /// </summary>
        private List<Symbol> m_symbols;

        #region Свойства
        /// <summary>
        /// The library folder whose symbols are listed; set by Program and by the Settings dialog.
        /// </summary>
        public string LibPath
        {
            get;
            set;
        }

        /// <summary>
        /// Handed to the Settings dialog; the form's own text comes from the translator that
        /// Program initializes.
        /// </summary>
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
            LoadSymbols();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            using (Settings l_dlg = new Settings())
            {
                l_dlg.LibPath = LibPath;
                l_dlg.Lang = Lang;
                // Only OK copies the path back and reloads, and reloading builds new Symbol
                // objects, so grid edits not yet saved are dropped; Cancel leaves the list as it
                // was.
                if (l_dlg.ShowDialog(this) == DialogResult.OK)
                {
                    LibPath = l_dlg.LibPath;
                    LoadSymbols();
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Update runs for every symbol; the tests show an untouched one leaves its file
            // byte-for-byte unchanged.
            foreach (Symbol l_symbol in m_symbols)
            {
                l_symbol.Update();
            }
        }
        #endregion

        #region Прочие методы
        /// <summary>
        /// Lists the .txt files of at least three lines and the .xml files of LibPath, not of its
        /// subfolders. A folder that does not exist gives an empty list.
        /// </summary>
        private void LoadSymbols()
        {
            m_symbols = new List<Symbol>();
            string[] ls_files = Directory.Exists(LibPath) ? Directory.GetFiles(LibPath) : new string[0];
            foreach (string ls_file in ls_files)
            {
                Symbol l_symbol = new Symbol();
                string ls_ext = Path.GetExtension(ls_file).ToLower();
                if (ls_ext == ".txt")
                {
                    // The second and third lines are taken, so "head, R1, resistor, tail" gives
                    // Reference R1 and Type resistor.
                    string[] ls_lines = File.ReadAllLines(ls_file);
                    if (ls_lines.Length < 3)
                        continue;
                    l_symbol.SymbolFormat = Symbol.EnumSymbolFormat.sf_txt;
                    l_symbol.Reference = ls_lines[1];
                    l_symbol.Type = ls_lines[2];
                }
                else if (ls_ext == ".xml")
                {
                    XmlDocument l_xd = new XmlDocument();
                    l_xd.Load(ls_file);
                    l_symbol.SymbolFormat = Symbol.EnumSymbolFormat.sf_xml;
                    // The root element's t and v attributes hold the reference and the type.
                    l_symbol.Reference = l_xd.DocumentElement.GetAttribute("t");
                    l_symbol.Type = l_xd.DocumentElement.GetAttribute("v");
                }
                else
                    continue;
                l_symbol.FullPath = ls_file;
                l_symbol.SymbolName = Path.GetFileNameWithoutExtension(ls_file);
                // Clears the dirty flag after the assignments above, so loading alone does not
                // make Update write.
                l_symbol.SetDirty(false);
                m_symbols.Add(l_symbol);
            }
            dataGridViewSymbols.DataSource = m_symbols;
            foreach (DataGridViewColumn l_column in dataGridViewSymbols.Columns)
            {
                // The bound columns follow Symbol's public properties; only Reference and Type
                // stay editable.
                l_column.ReadOnly = l_column.Name != "Reference" && l_column.Name != "Type";
            }
        }

        private void TranslateForm()
        {
            // form
            this.Text = Shared.TranslateString("ids_dlg_main");
        }
        #endregion
    }
}

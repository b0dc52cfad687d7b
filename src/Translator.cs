/*
 * Lazily created single Translator that loads key=value lines from a file into a dictionary and
 * looks keys up, returning the key itself when no translation is loaded.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.IO;
using System.Diagnostics;

namespace LibraryConfig
{
    class Translator
    {
        private static Translator m_tran;
        private StringDictionary m_dict = new StringDictionary();

        private Translator()
        {
        }
        public static Translator GetInstance()
        {
            if (m_tran == null)
            {
                m_tran = new Translator();
            }
            return m_tran;
        }
        public void Init(string as_lang, string as_path)
        {
            if (!File.Exists(as_path))
                return;

            string[] ls_lines = File.ReadAllLines(as_path);
            foreach (string ls_line in ls_lines)
            {
                if (ls_line.Contains("="))
                {
                    string[] ls_current = ls_line.Split('=');
                    // Keeps only lines with exactly one '=': "ids_dlg_settings=Settings" gives a
                    // key and a value, while "a=b=c" splits into three parts and is skipped; a
                    // repeated key keeps the last value.
                    if (ls_current.GetUpperBound(0) == 1)
                    {
                        m_dict[ls_current[0]] = ls_current[1];
                        Trace.WriteLine(String.Format("{0} - {1}", ls_current[0], ls_current[1]));
                    }
                }
            }
        }
        internal string TranslateString(string as_what)
        {
            string ls_what = m_dict[as_what];
            // Falls back to the key itself.
            if (ls_what == null)
                ls_what = as_what;
            return ls_what;
        }
    }
}

/*
 * Shortcut that routes a string key through the shared Translator instance.
 */
using System.Windows.Forms;

namespace LibraryConfig
{
    static class Shared
    {
        public static string TranslateString(string as_what)
        {
            return Translator.GetInstance().TranslateString(as_what);
        }
    }
}

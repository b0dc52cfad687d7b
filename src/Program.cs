using System;
using System.IO;
using System.Windows.Forms;

namespace LibraryConfig
{
    static class Program
    {
        /// <summary>
        /// args[0] is the library folder (default: the current directory), args[1] the language
        /// (default "en"), whose file &lt;lang&gt;.lng lies beside the exe.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            MainForm l_form = new MainForm();
            l_form.LibPath = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            l_form.Lang = args.Length > 1 ? args[1] : "en";
            Translator.GetInstance().Init(l_form.Lang, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, l_form.Lang + ".lng"));
            Application.Run(l_form);
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace IDE
{
    internal static class Program
    {
        /// <summary>
        /// TIEditor.exe [project folder]; the folder defaults to the current directory.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm(Path.GetFullPath(args.Length > 0 ? args[0] : ".")));
        }
    }
}

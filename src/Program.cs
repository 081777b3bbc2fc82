/*
 * Loads the bracket from the first command-line argument, or from tnmt.txt beside the executable,
 * before the form is run.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TnmtPro.exe
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form1 form = new Form1();
            form.読込(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tnmt.txt"));
            Application.Run(form);
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace Quatevex.ODBC.Example
{
    /// <summary>
    /// Plays the part of the program that the dialogs are made for: it edits a data-sources file
    /// with ServerListDialog and saves it on OK.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: mono Quatevex.ODBC.Example.exe <data-sources file>");
                return 1;
            }
            // A file that does not exist yet starts as an empty list.
            DataSources ds = File.Exists(args[0]) ? DataSources.LoadXml(File.ReadAllText(args[0])) : new DataSources();
            using (ServerListDialog dialog = new ServerListDialog(ds))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(args[0], ds.ToXml());
                }
            }
            return 0;
        }
    }
}

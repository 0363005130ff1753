// Stand-in for the suite's updater program (twux.exe). Small, written from its caller, which starts
// it with "/w:<window handle> <update list address>": it reports its arguments and that no update
// server is reachable, then exits.
using System;
using System.Windows.Forms;

namespace Updater
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string text = "Check for updates\n\nArguments: " + (args.Length == 0 ? "(none)" : string.Join(" ", args))
                + "\n\nNo update server is reachable. Nothing was changed.";
            Console.WriteLine(text);
            try
            {
                MessageBox.Show(text, "Check for Updates");
            }
            catch (Exception ex)
            {
                // No display: the message has already gone to standard output.
                Console.Error.WriteLine(ex.Message);
            }
            return 0;
        }
    }
}

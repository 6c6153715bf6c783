// Stand-in for the host client's part in starting the screen: a session on the server folder given
// on the command line (default: data), and the screen's form run on it.
using System;
using System.Windows.Forms;
using Erp.UI.Proc.MXGLJournalFolioImportProc;
using Ice.Core;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.Run(new MXGLJournalFolioImportForm(new Session(args.Length > 0 ? args[0] : "data")));
    }
}

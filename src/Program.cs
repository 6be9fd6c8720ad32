/*
 * The start: runs the transfers main window.
 */
using System;
using System.Windows.Forms;

namespace NorvoNor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // As on .NET, an error that no handler catches shows the error dialog: Ignore goes on, Abort ends the process (from a modal screen too).
            Application.ThreadException += (s, e) => { using (ThreadExceptionDialog d = new ThreadExceptionDialog(e.Exception)) if (d.ShowDialog() == DialogResult.Abort) Environment.Exit(0); };
            Application.Run(new frmMainTransfers());
        }
    }
}

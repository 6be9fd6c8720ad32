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
            Application.Run(new frmMainTransfers());
        }
    }
}

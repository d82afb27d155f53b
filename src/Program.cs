/*
 * Enables visual styles before any window is created, then runs MainUI until it closes.
 */
using System;
using System.Windows.Forms;

namespace FolderCompare
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainUI());
        }
    }
}

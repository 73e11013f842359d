using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Utilities.Import
{
    static class Program
    {
        /// <summary>
        /// Starts the import utility on its one window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ImportMain());
        }
    }
}

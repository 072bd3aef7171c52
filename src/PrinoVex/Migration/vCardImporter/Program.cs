/*
 * Entry point: it stops with an alert if another instance is already running, otherwise it sets up
 * Windows Forms rendering and runs the main form.
 */
using System;
using System.Windows.Forms;
using PrinoVex;

namespace PrinoVex.Migration.vCardImporter
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (PrinoVex.Gadgets.Util.checkPrevInstance())
            {
                PrinoVex.Gadgets.Util.ShowAlert(Messages.AppTitle, "An instance of the application is already running. Please close the previous instance.", PrinoVex.Gadgets.Choice.OK);
                return;
            }
            // Both settings must be applied before any form is created, so they come ahead of
            // Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

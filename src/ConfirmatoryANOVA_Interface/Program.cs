/*
 * Starts the application with visual styles and runs FormInterface as the main window.
 */
using System;
using System.Windows.Forms;

namespace ConfirmatoryANOVA_Interface
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormInterface());
        }
    }
}

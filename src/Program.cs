using System;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The theme name is set before any form is created so every Telerik control picks it
            // up; GetTheme makes sure the theme is loaded.
            Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "Windows7"; 
            ThemeResolutionService.GetTheme("Windows7");
            
            Application.EnableVisualStyles();
            // Must run before the first window is created or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogin());
        }
    }
}

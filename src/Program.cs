using System;
using System.Globalization;
using System.Linq;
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
            
            ThaiMonthNames();
            Application.EnableVisualStyles();
            // Must run before the first window is created or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogin());
        }

        /// <summary>
        /// A culture with no month names (Mono's th-TH) gets the Thai ones of Constants, as Common.GetMonthName
        /// reads them, so MMMM/MMM formats and parses work as on Thai Windows.
        /// </summary>
        internal static void ThaiMonthNames()
        {
            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            if (culture.DateTimeFormat.MonthNames[0] != "") return;
            var names = new Constant.Constants();
            culture.DateTimeFormat.MonthNames = culture.DateTimeFormat.MonthGenitiveNames = names.ThaiMonthName.Concat(new[] { "" }).ToArray();
            culture.DateTimeFormat.AbbreviatedMonthNames = culture.DateTimeFormat.AbbreviatedMonthGenitiveNames = names.ShortMonthName.Concat(new[] { "" }).ToArray();
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }
    }
}

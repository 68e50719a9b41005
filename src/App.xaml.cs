using NorriZo.AppPages;
using System.Windows;

namespace NorriZo
{
    public partial class App : Application
    {
        /// <summary>
        /// The shared log and UI strings are made before StartupUri opens the main window.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            General.m_log = new Log();
            General.languageXaml = new LanguageXaml();
        }
    }
}

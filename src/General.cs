/*
 * Static references to the main window, tabs, log, language strings, process and server object,
 * shared app-wide; each stays null until code assigns it.
 */
using NorriZo.AppPages;
using System.Diagnostics;
using NorriZo.Service;

namespace NorriZo
{
    class General
    {
        public static UpgradeTab upgradeTab;
        public static MinerManagerTab minerManagerTab;
        public static MainWindow mainWindow;
        public static IPSetterTab ipSetterTab;
        public static Log m_log;
        public static LanguageXaml languageXaml;
        public static Process process;
        public static KillServer killServer;
    }
}

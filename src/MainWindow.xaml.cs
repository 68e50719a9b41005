/*
 * Registers the main window in General.mainWindow during construction.
 */
using System.Windows;

namespace NorriZo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            General.mainWindow = this;
            InitializeComponent();
        }
    }
}

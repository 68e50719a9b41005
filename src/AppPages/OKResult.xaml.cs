using System.Windows;

namespace NorriZo.AppPages
{
    /// <summary>
    /// A small modal window that shows one tip until OK is pressed.
    /// </summary>
    public partial class OKResult : Window
    {
        public OKResult(string tips_str)
        {
            InitializeComponent();
            tips.Text = tips_str;
            Owner = General.mainWindow;
        }

        public static void Show(string tips_str)
        {
            new OKResult(tips_str).ShowDialog();
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}

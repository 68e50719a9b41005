/*
 * Shows a dialog with a caller-supplied title and tips text, placed over the main window, which
 * either button closes without returning a result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;

namespace NorriZo.AppPages
{
    /// <summary>
    /// Question.xaml 的交互逻辑
    /// </summary>
    public partial class Question : Window
    {
        public enum operation_enum { need_upgrade_type };
        operation_enum option;
        string title;
        string tips_str;

        public Question()
        {
            InitializeComponent();
        }

        public Question(operation_enum options, object o, string title, string tips_str)
        {
            InitializeComponent();
            option = options;
            // The literal title "tips" is swapped for the content of the title_tips_lang label, so
            // callers can request the label's text instead of passing their own.
            if("tips".Equals(title))
            {
                title = title_tips_lang.Content.ToString();
            }
            this.title = title;
            this.tips_str = tips_str;
            windowName.Content = title;
            tips.Text = tips_str;
            // An owned WPF window stays above its owner and minimizes along with it.
            Owner = General.mainWindow;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The OK button does the same as Close; DialogResult is left unset.
        /// </summary>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}

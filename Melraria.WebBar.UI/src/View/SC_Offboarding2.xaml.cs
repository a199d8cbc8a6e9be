/*
 * This second offboarding dialog has two choices: only the remove button sets isRemoveFromDesktop.
 */
using System.Windows;

namespace Melraria.WebBar.UI.View
{
	/// <summary>
	/// Interaction logic for SC_Offboarding2.xaml
	/// </summary>
	public partial class SC_Offboarding2 : Window
    {
        public bool isRemoveFromDesktop { get; set; }

        public SC_Offboarding2()
        {
            this.InitializeComponent();
        }

        private void RemoveFromDesktop_Click(object sender, RoutedEventArgs e)
        {
            isRemoveFromDesktop = true;
            this.Close();
        }
        
        /// <summary>
        /// This leaves the flag false, the same as closing the window any other way.
        /// </summary>
        private void KeepOnDesktop_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * This offboarding dialog records the user's choice in one of three flags and then closes, so
 * callers read the flags once the window has closed. The close cross and the Quit button both set
 * isQuit, so a caller cannot tell them apart.
 */
using System.Windows;
using System.Windows.Input;

namespace Melraria.WebBar.UI.View
{
	/// <summary>
	/// Interaction logic for SC_Offboarding1.xaml
	/// </summary>
	public partial class SC_Offboarding1 : Window
    {
        public bool isRemoveFromDesktop { get; set; }
        public bool isQuit { get; set; }
        /// <summary>
        /// Closing the window any other way leaves all three flags false.
        /// </summary>
        public bool isCancel { get; set; }

        public SC_Offboarding1()
        {
            this.InitializeComponent();
        }

        private void CloseCrossButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            isQuit = true;
            this.Close();
        }

        private void RemoveFromDesktop_Click(object sender, RoutedEventArgs e)
        {
            isRemoveFromDesktop = true;
            this.Close();
        }

        private void QuitButton_Click(object sender, RoutedEventArgs e)
        {
            isQuit = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            isCancel = true;
            this.Close();
        }
    }
}

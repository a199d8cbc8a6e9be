using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melraria.WebBar.UI.View
{
    /// <summary>
    /// Interaction logic for SearchBar.xaml
    /// </summary>
    public partial class SearchBar : UserControl
    {
        /// <summary>
        /// The escaped query is appended to this address.
        /// </summary>
        private const string SearchUrl = "http://search.example/search?q=";

        public delegate void ButtonClickedEventHandler(object sender, EventArgs e);

        public event ButtonClickedEventHandler CloseButtonClicked;

        public event ButtonClickedEventHandler HotKeyEntered;

        public SearchBar()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Brings the bar forward with the keyboard focus in the search box.
        /// </summary>
        public void HandleInFocus(Window window)
        {
            HotKeyEntered?.Invoke(this, EventArgs.Empty);
            window.Activate();
            Keyboard.Focus(this.SearchBox);
        }

        public void ClosePopUpOnDeactivation()
        {
            this.SettingsPopup.IsOpen = false;
        }

        /// <summary>
        /// Enter opens the default browser on the query; a blank box does nothing.
        /// </summary>
        private void SearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter || string.IsNullOrWhiteSpace(this.SearchBox.Text))
            {
                return;
            }

            Process.Start(SearchUrl + Uri.EscapeDataString(this.SearchBox.Text.Trim()));
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            this.SettingsPopup.IsOpen = true;
        }

        /// <summary>
        /// Quit ends the program; Remove from desktop asks again, and on Remove uninstalls it first.
        /// Cancel, Keep and closing by the frame change nothing.
        /// </summary>
        private void CloseItem_Click(object sender, RoutedEventArgs e)
        {
            this.SettingsPopup.IsOpen = false;

            var offboarding1 = new SC_Offboarding1();
            offboarding1.ShowDialog();
            if (offboarding1.isQuit)
            {
                CloseButtonClicked?.Invoke(this, EventArgs.Empty);
                return;
            }

            if (!offboarding1.isRemoveFromDesktop)
            {
                return;
            }

            var offboarding2 = new SC_Offboarding2();
            offboarding2.ShowDialog();
            if (offboarding2.isRemoveFromDesktop)
            {
                Process.Start(Application.ResourceAssembly.Location, "uninstall");
                CloseButtonClicked?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

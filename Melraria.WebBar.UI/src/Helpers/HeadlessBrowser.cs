namespace Melraria.Utils.Helpers
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Chromeless windows that show a web page, each kept under the URL template it was opened with.
    /// The windows are only touched on the UI thread.
    /// </summary>
    public static class HeadlessBrowser
    {
        private static readonly Dictionary<string, Window> _windows = new Dictionary<string, Window>();

        /// <summary>
        /// Opens the page at url, its {0} filled with the UI culture's two-letter language name.
        /// </summary>
        public static void ShowWindow(string url)
        {
            var browser = new WebBrowser();
            var window = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = browser
            };

            browser.Navigate(string.Format(url, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName));
            _windows[url] = window;
            window.Show();
        }

        /// <summary>
        /// Closes and forgets the window kept under url; with none kept, nothing happens. Callers on
        /// other threads are passed on to the UI thread.
        /// </summary>
        public static void CloseWindow(string url)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window window;
                if (_windows.TryGetValue(url, out window))
                {
                    _windows.Remove(url);
                    window.Close();
                }
            });
        }
    }
}

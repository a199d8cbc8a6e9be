/*
 * Hosts the search bar window: it docks itself as a top-edge app bar, shows an onboarding page on
 * a maximized first start, and reacts to system and bar events. The constructor wires the bar's
 * close and hot-key events and a display-settings handler, then defers global hot-key registration
 * to Loaded. Window_Loaded positions the window through Maximize, which sets
 * DeskBandUtils.StartMaximized after the constructor has already read it. Each activation
 * re-registers the window as an app bar.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Melraria.WebBar.UI.GlobalKey;
using Melraria.WebBar.UI.Search;
using Melraria.WebBar.UI.View;
using Melraria.Utils.Helpers;
using Microsoft.Win32;
using SearchAssistant.Utils;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using System.IO.Pipes;
using SearchAssistant.TrackingServiceReference;
using log4net;
using System.Windows.Threading;
using System.Timers;

namespace SearchAssistant
{
    [ServiceContract]
    interface ILocalyHostedService
    {
        /// <summary>
        /// The {url} path segment of a GET request is bound to the url parameter, and the response
        /// is declared as bare JSON.
        /// </summary>
        [WebGet(UriTemplate = "webbar/onboarding_close/{url}", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract]
        void CloseWebBarOnboarding(string url);
    }

    public partial class MainWindow : Window
    {
        private Melraria.WebBar.UI.GlobalKey.HotKey _hotkey;
        private BarState currentState;
        private bool isMaximized;
        private Rect desktopWorkingArea;
        private Timer aTimer;
        private Dispatcher dispatcher;

        public MainWindow()
        {
            // The state starts at BarState.Start, and the work area is captured once, so later
            // display changes are handled by restarting the process rather than by re-reading it
            // here.
            this.currentState = BarState.Start;
            this.desktopWorkingArea = SystemParameters.WorkArea;
            this.dispatcher = Dispatcher.CurrentDispatcher;

            InitializeComponent();

            // Started with "max", the first start after setup: the onboarding page is shown, and
            // closed again through LocalyHostedService. Read here, before Maximize sets the flag.
            if (DeskBandUtils.StartMaximized)
            {
                HeadlessBrowser.ShowWindow("http://onboarding.example/webbar_onboarding/index.php?lang={0}");
            }

            this.searchBar.CloseButtonClicked += new SearchBar.ButtonClickedEventHandler(this.SearchBar_CloseButton);
            this.searchBar.HotKeyEntered += new SearchBar.ButtonClickedEventHandler(this.searchBar_HotKeyEntered);
            this.aTimer = new Timer();

            SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            
            // The HotKey is given this window, so it is created only once the window is loaded.
            // Any exception during registration is swallowed, and the bar then runs without
            // Alt+Win+F.
            Loaded += (s, e) => 
            {
                try
                {

                    _hotkey = new Melraria.WebBar.UI.GlobalKey.HotKey(ModifierKeys.Alt | ModifierKeys.Windows, Melraria.WebBar.UI.GlobalKey.Keys.F, this);
                    _hotkey.HotKeyPressed += k => 
                    { 
                        this.searchBar.HandleInFocus(this);    
                    };
                }
                catch (Exception)
                {
                }
            
            };

        }


        private void searchBar_HotKeyEntered(object sender, EventArgs e)
        {
            // Moves the window back to the screen's top-left corner before making the bar visible.
            this.Left = 0;
            this.Top = 0;
            this.searchBar.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Window loaded event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.WindowPosition();
        }

        /// <summary>
        /// The new instance is started before this one shuts down, so it lays itself out from
        /// scratch against the new work area.
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            Process.Start(Application.ResourceAssembly.Location);
            Application.Current.Shutdown();    
        }

        protected void SearchBar_CloseButton(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Sets the position of the window
        /// </summary>
        private void WindowPosition()
        {
            this.Maximize();
            return;
        }

        /// <summary>
        /// Window deactivated event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void Window_Deactivated(object sender, EventArgs e)
        {
            // close settings popups
            this.searchBar.ClosePopUpOnDeactivation();
        }

        /// <summary>
        /// Window activated event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void Window_Activated(object sender, EventArgs e)
        {
            // Docking runs on every activation, not just once, so the top-edge app bar
            // registration is reapplied whenever the window regains focus.
            AppBarSetter(true);
        }

        /// <summary>
        /// Set Application as AppBar
        /// </summary>
        /// <param name="top">whether to dock the toolbar at the top of the screen</param>
        /// <param name="position">position where to place the toolbar</param>
        private void AppBarSetter(bool top, double position = -1)
        {
            // A true top maps to ABEdge.Top, and false maps to ABEdge.None. The position, -1 by
            // default, is forwarded unchanged.
            AppBarFunctions.SetAppBar(this, top ? ABEdge.Top : ABEdge.None, null, position);
        }

        private void Maximize()
        {
            this.Top = 0; this.Left = 0;
            // This flag is the one the constructor tests, so the onboarding check must keep
            // running before Window_Loaded calls Maximize.
            DeskBandUtils.StartMaximized = true;
        }
    }
}

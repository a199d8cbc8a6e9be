/*
 * Sets up logging and a handler for unhandled exceptions, then reads the command line. If
 * AppCommands.ProcessCommands reports that it handled the arguments, the process ends there.
 * Otherwise it opens a local HTTP WCF host for LocalyHostedService and runs the WPF application.
 * Logging is configured first so that later failures are logged.
 */
namespace SearchAssistant
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using log4net;
    using log4net.Config;
    using Melraria.WebBar.UI.Search;
    using SearchAssistant.Utils;
    using Application = System.Windows.Application;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(App));

        [STAThread]
        public static void Main()
        {
            // Adds the file and memory appenders in code first, then applies any log4net settings
            // from the application configuration file.
            LoggerConfig.Setup(DeskBandUtils.deskbandLogPath);
            XmlConfigurator.Configure();

            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += CurrentDomain_UnhandledException;

            var commandLine = Environment.GetCommandLineArgs();
            // Needs an exact "max" argument anywhere in the arguments, and the executable path
            // counts as one of them.
            if (Array.IndexOf(commandLine, "max") > -1)
            {
                DeskBandUtils.StartMaximized = true;
            }

            // Returning here means a command run never opens the host or shows the window.
            if (AppCommands.ProcessCommands(commandLine)) return;

            // Host failures are logged and swallowed, so the window still starts without the local
            // service.
            OpenWcfHost();
            var app = new App();
            app.InitializeComponent();
            app.Run();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object and may not be an Exception, so the log call is
            // skipped in that case.
            if (e.ExceptionObject is Exception)
            {
                _logger.Fatal("Unhandled exception", (Exception)e.ExceptionObject);
            }

            Current.Shutdown();
        }

        private static void OpenWcfHost()
        {
            try
            {
                var localServiceUrl = new Uri("http://localhost:9007/searchcompanion");

                var webHost = new ServiceHost(typeof(LocalyHostedService), localServiceUrl);

                var binding = new WebHttpBinding();
                // An empty relative address puts the endpoint at the base address itself.
                var endpoint = webHost.AddServiceEndpoint(typeof(ILocalyHostedService), binding, string.Empty);
                // WebHttpBehavior makes the operations callable as plain HTTP requests rather than
                // SOAP.
                endpoint.Behaviors.Add(new WebHttpBehavior());

                foreach (ServiceEndpoint serviceEndpoint in webHost.Description.Endpoints)
                {
                    serviceEndpoint.Behaviors.Add(new Melraria.Webui.API.WcfHost.BehaviorAttribute());
                }

                webHost.Open();
            }
            catch (Exception e)
            {
                _logger.Error("Failed to OpenWcfHost: " + e);
                Console.WriteLine("Failed to OpenWcfHost: " + e);
            }
        }
    }
}

/*
 * Runs as one shared service object that only holds a static logger. Its single operation closes a
 * headless-browser onboarding window when the caller passes one fixed code, and it logs errors
 * instead of returning them.
 */
namespace SearchAssistant
{
    using System;
    using System.ServiceModel;
    using Melraria.Utils.Helpers;
    using log4net;
    using Melraria.WebBar.UI.Search;

    /// <summary>
    /// Single instance with Multiple concurrency means calls can run in parallel on this one
    /// object.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class LocalyHostedService : ILocalyHostedService
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(LocalyHostedService));

        public void CloseWebBarOnboarding(string url)
        {
            try
            {
                // Any other value does nothing.
                if (url == "on_b")
                {
                    HeadlessBrowser.CloseWindow("http://onboarding.example/webbar_onboarding/index.php?lang={0}");
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }
    }
}

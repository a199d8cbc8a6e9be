using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using SearchAssistant;
using Xunit;

public class LocalyHostedServiceTests
{
    [Fact]
    public void OnboardingCloseAnswersWithTheCorsHeader()
    {
        // Hosted as App.OpenWcfHost hosts it, on a free port. Under Mono WPF code throws, so the
        // token is one that does not close the onboarding window.
        var host = new ServiceHost(typeof(LocalyHostedService), new Uri("http://localhost:" + FreePort.Next() + "/searchcompanion"));
        var endpoint = host.AddServiceEndpoint(typeof(ILocalyHostedService), new WebHttpBinding(), string.Empty);
        endpoint.Behaviors.Add(new WebHttpBehavior());
        endpoint.Behaviors.Add(new Melraria.Webui.API.WcfHost.BehaviorAttribute());
        host.Open();
        try
        {
            var request = WebRequest.Create(host.BaseAddresses[0] + "/webbar/onboarding_close/other");
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("*", response.Headers["Access-Control-Allow-Origin"]);
            }
        }
        finally
        {
            host.Close();
        }
    }
}

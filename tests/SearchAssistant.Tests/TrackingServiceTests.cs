/*
 * Sends calls through both generated SOAP proxies, the library's and the program's, to
 * TrackingServiceStub on a free local port. For each of the three operations, the stub's printed
 * output must show the operation's action and the fields set on the request. Both clients share
 * one BasicHttpBinding and the request types from Melraria.WebBar.UI.TrackingService, so the two
 * tests differ only in the client class.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Melraria.WebBar.UI.TrackingService;
using Xunit;

public class TrackingServiceTests
{
    private static readonly BasicHttpBinding Binding = new BasicHttpBinding();

    /// <summary>
    /// Starts the stand-in server on a free localhost port; its lines go to output.
    /// </summary>
    private static EndpointAddress StartStub(StringWriter output)
    {
        var url = "http://localhost:" + FreePort.Next() + "/";
        // Synchronized because the stub writes from its own task while the test thread reads
        // output.ToString().
        var writer = TextWriter.Synchronized(output);
        Task.Run(() => TrackingServiceStub.Program.Serve(url, writer));
        // The wait's result is ignored, so the test goes on after 5 seconds either way.
        SpinWait.SpinUntil(() => output.ToString().Contains("listening"), 5000);
        return new EndpointAddress(url + "TrackingService.asmx");
    }

    private static void AssertArrived(StringWriter output, params string[] lines)
    {
        var printed = output.ToString();
        foreach (var line in lines)
        {
            Assert.Contains(line, printed);
        }
    }

    [Fact]
    public void LibraryProxyCallsArriveWithTheirFields()
    {
        var output = new StringWriter();
        var client = new Melraria.WebBar.UI.TrackingService.TrackingServiceSoapClient(Binding, StartStub(output));

        client.TrackActivity(new ActivityInfoRequest { Query = "weather", pid = "p1", crypt = 3 });
        client.TrackData(new ActivityRequest { InstallationId = "i1", CustomData = "c1" });
        client.FirstRun(new FirstRunRequest { ArrayOfBrands = "b1,b2", InstallId = "i2" });

        // Fields are separate strings, so their order is not checked, except on the FirstRun line,
        // which must appear whole.
        AssertArrived(output, "http://tempuri.org/TrackActivity ", "Query=weather", "pid=p1", "crypt=3",
            "http://tempuri.org/TrackData ", "InstallationId=i1", "CustomData=c1",
            "http://tempuri.org/FirstRun ArrayOfBrands=b1,b2 InstallId=i2");
    }

    [Fact]
    public void ProgramProxyCallsArriveWithTheirFields()
    {
        var output = new StringWriter();
        var client = new SearchAssistant.TrackingServiceReference.TrackingServiceSoapClient(Binding, StartStub(output));

        client.TrackActivity(new ActivityInfoRequest { RequestedURI = "http://page.example/", Brand = "brand" });
        client.TrackData(new ActivityRequest { pid = "p2", subid = "s2" });
        client.FirstRun(new FirstRunRequest { InstallId = "i3" });

        AssertArrived(output, "http://tempuri.org/TrackActivity ", "RequestedURI=http://page.example/", "Brand=brand",
            "http://tempuri.org/TrackData ", "pid=p2", "subid=s2",
            "http://tempuri.org/FirstRun InstallId=i3");
    }
}

// A stand-in for the tracking server, which can't be had here. It is not the real service: it
// listens on the localhost URL given on its command line, takes the SOAP 1.1 calls TrackActivity,
// TrackData and FirstRun, prints a line per call with the action and each field that arrived, and
// answers each with its <action>Response element holding IsSuccessful.
namespace TrackingServiceStub
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";

        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: TrackingServiceStub.exe http://localhost:PORT/");
                return;
            }

            Serve(args[0], Console.Out);
        }

        /// <summary>
        /// Answers the calls that reach url, one at a time, until the process ends.
        /// </summary>
        public static void Serve(string url, TextWriter output)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            listener.Start();
            output.WriteLine("listening on " + url);

            while (true)
            {
                var context = listener.GetContext();
                var action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                var name = action.Substring(action.LastIndexOf('/') + 1);

                XElement call;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    call = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
                }

                // The wrapper holds the request, whose children are the fields; a null field
                // arrives as nil and is left out.
                var fields = call.Elements().Elements()
                    .Where(field => (string)field.Attribute(Instance + "nil") != "true")
                    .Select(field => field.Name.LocalName + "=" + field.Value);
                output.WriteLine(string.Join(" ", new[] { action }.Concat(fields)));

                var reply = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                    new XElement(Tempuri + (name + "Response"), new XElement(Tempuri + "IsSuccessful", true)))));
                var bytes = Encoding.UTF8.GetBytes(reply.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}

/*
 * Registers itself on the server side of a WCF endpoint as a message inspector, so every reply the
 * endpoint sends passes through BeforeSendReply. The client, binding and validation hooks are left
 * empty, and no state is passed from a request to its reply.
 */
namespace Melraria.Webui.API.WcfHost
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Adds Access-Control-Allow-Origin: * to every reply of the endpoint, so that pages served from
    /// another origin can call it.
    /// </summary>
    public class BehaviorAttribute : Attribute, IEndpointBehavior, IDispatchMessageInspector
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // Adding this instance is what makes BeforeSendReply run, and only on the dispatch
            // side.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // No correlation state is kept, so BeforeSendReply receives null.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            object value;
            HttpResponseMessageProperty property;
            // Reuses an HTTP response property already on the reply, keeping its status and
            // headers; otherwise adds a new one that carries the header.
            if (reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out value))
            {
                property = (HttpResponseMessageProperty)value;
            }
            else
            {
                property = new HttpResponseMessageProperty();
                reply.Properties.Add(HttpResponseMessageProperty.Name, property);
            }

            property.Headers.Add("Access-Control-Allow-Origin", "*");
        }
    }
}

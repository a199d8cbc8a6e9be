namespace SearchAssistant.TrackingServiceReference {
    using SearchAssistant.TrackingServiceReference;
    using Melraria.WebBar.UI.TrackingService;
    using System.ServiceModel.Description;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TrackingServiceSoapClient : System.ServiceModel.ClientBase<TrackingServiceSoap>, TrackingServiceSoap {
        
        public TrackingServiceSoapClient() {
        }
        
        public TrackingServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TrackingServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackActivityResponse TrackingServiceSoap.TrackActivity(TrackActivityRequest request) {
            return base.Channel.TrackActivity(request);
        }
        
        public void TrackActivity(Melraria.WebBar.UI.TrackingService.ActivityInfoRequest request) {
            TrackActivityRequest inValue = new TrackActivityRequest();
            inValue.Body = new TrackActivityRequestBody();
            inValue.Body.request = request;
            ((TrackingServiceSoap)(this)).TrackActivity(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackDataResponse TrackingServiceSoap.TrackData(TrackDataRequest request) {
            return base.Channel.TrackData(request);
        }
        
        public void TrackData(Melraria.WebBar.UI.TrackingService.ActivityRequest request) {
            TrackDataRequest inValue = new TrackDataRequest();
            inValue.Body = new TrackDataRequestBody();
            inValue.Body.request = request;
            ((TrackingServiceSoap)(this)).TrackData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FirstRunResponse TrackingServiceSoap.FirstRun(FirstRunRequest request) {
            return base.Channel.FirstRun(request);
        }
        
        public void FirstRun(Melraria.WebBar.UI.TrackingService.FirstRunRequest request) {
            FirstRunRequest inValue = new FirstRunRequest();
            inValue.Body = new FirstRunRequestBody();
            inValue.Body.request = request;
            ((TrackingServiceSoap)(this)).FirstRun(inValue);
        }
    }
}

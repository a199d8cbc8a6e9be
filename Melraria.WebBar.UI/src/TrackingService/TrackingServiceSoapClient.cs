namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TrackingServiceSoapClient : System.ServiceModel.ClientBase<TrackingServiceSoap>, TrackingServiceSoap {
        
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
        TrackingService.TrackActivityResponse TrackingService.TrackingServiceSoap.TrackActivity(TrackingService.TrackActivityRequest request) {
            return base.Channel.TrackActivity(request);
        }
        
        public void TrackActivity(TrackingService.ActivityInfoRequest request) {
            TrackingService.TrackActivityRequest inValue = new TrackingService.TrackActivityRequest();
            inValue.Body = new TrackingService.TrackActivityRequestBody();
            inValue.Body.request = request;
            ((TrackingService.TrackingServiceSoap)(this)).TrackActivity(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackingService.TrackDataResponse TrackingService.TrackingServiceSoap.TrackData(TrackingService.TrackDataRequest request) {
            return base.Channel.TrackData(request);
        }
        
        public void TrackData(TrackingService.ActivityRequest request) {
            TrackingService.TrackDataRequest inValue = new TrackingService.TrackDataRequest();
            inValue.Body = new TrackingService.TrackDataRequestBody();
            inValue.Body.request = request;
            ((TrackingService.TrackingServiceSoap)(this)).TrackData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackingService.FirstRunResponse TrackingService.TrackingServiceSoap.FirstRun(TrackingService.FirstRunRequest1 request) {
            return base.Channel.FirstRun(request);
        }
        
        public void FirstRun(TrackingService.FirstRunRequest request) {
            TrackingService.FirstRunRequest1 inValue = new TrackingService.FirstRunRequest1();
            inValue.Body = new TrackingService.FirstRunRequest1Body();
            inValue.Body.request = request;
            ((TrackingService.TrackingServiceSoap)(this)).FirstRun(inValue);
        }
    }
}

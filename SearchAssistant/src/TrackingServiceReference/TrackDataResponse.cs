namespace SearchAssistant.TrackingServiceReference {
    using Melraria.WebBar.UI.TrackingService;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TrackDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public TrackDataResponseBody Body;
        
        public TrackDataResponse() {
        }
        
        public TrackDataResponse(TrackDataResponseBody Body) {
            this.Body = Body;
        }
    }
}

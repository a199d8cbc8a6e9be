namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TrackDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackData", Namespace="http://tempuri.org/", Order=0)]
        public TrackDataRequestBody Body;
        
        public TrackDataRequest() {
        }
        
        public TrackDataRequest(TrackDataRequestBody Body) {
            this.Body = Body;
        }
    }
}

namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TrackActivityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackActivity", Namespace="http://tempuri.org/", Order=0)]
        public TrackActivityRequestBody Body;
        
        public TrackActivityRequest() {
        }
        
        public TrackActivityRequest(TrackActivityRequestBody Body) {
            this.Body = Body;
        }
    }
}

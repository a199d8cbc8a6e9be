namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TrackActivityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackActivityResponse", Namespace="http://tempuri.org/", Order=0)]
        public TrackActivityResponseBody Body;
        
        public TrackActivityResponse() {
        }
        
        public TrackActivityResponse(TrackActivityResponseBody Body) {
            this.Body = Body;
        }
    }
}

namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FirstRunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirstRunResponse", Namespace="http://tempuri.org/", Order=0)]
        public FirstRunResponseBody Body;
        
        public FirstRunResponse() {
        }
        
        public FirstRunResponse(FirstRunResponseBody Body) {
            this.Body = Body;
        }
    }
}

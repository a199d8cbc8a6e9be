namespace SearchAssistant.TrackingServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FirstRunRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirstRun", Namespace="http://tempuri.org/", Order=0)]
        public FirstRunRequestBody Body;
        
        public FirstRunRequest() {
        }
        
        public FirstRunRequest(FirstRunRequestBody Body) {
            this.Body = Body;
        }
    }
}

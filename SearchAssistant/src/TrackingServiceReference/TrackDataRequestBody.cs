namespace SearchAssistant.TrackingServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TrackDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Melraria.WebBar.UI.TrackingService.ActivityRequest request;
        
        public TrackDataRequestBody() {
        }
        
        public TrackDataRequestBody(Melraria.WebBar.UI.TrackingService.ActivityRequest request) {
            this.request = request;
        }
    }
}

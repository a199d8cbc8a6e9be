namespace Melraria.WebBar.UI.TrackingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FirstRunRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirstRun", Namespace="http://tempuri.org/", Order=0)]
        public FirstRunRequest1Body Body;
        
        public FirstRunRequest1() {
        }
        
        public FirstRunRequest1(FirstRunRequest1Body Body) {
            this.Body = Body;
        }
    }
}

namespace SearchAssistant.TrackingServiceReference {
    using Melraria.WebBar.UI.TrackingService;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrackingServiceReference.TrackingServiceSoap")]
    public interface TrackingServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TrackActivity", ReplyAction="*")]
        TrackActivityResponse TrackActivity(TrackActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TrackData", ReplyAction="*")]
        TrackDataResponse TrackData(TrackDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FirstRun", ReplyAction="*")]
        FirstRunResponse FirstRun(FirstRunRequest request);
    }
}

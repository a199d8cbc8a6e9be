namespace Melraria.WebBar.UI.TrackingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrackingService.TrackingServiceSoap")]
    public interface TrackingServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TrackActivity", ReplyAction="*")]
        TrackActivityResponse TrackActivity(TrackActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TrackData", ReplyAction="*")]
        TrackDataResponse TrackData(TrackDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FirstRun", ReplyAction="*")]
        FirstRunResponse FirstRun(FirstRunRequest1 request);
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class ActivityInfoRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string requestedURIField;
        
        private string queryField;
        
        private string userIdField;
        
        private string pidField;
        
        private string pkField;
        
        private string subidField;
        
        private string subid2Field;
        
        private string subid3Field;
        
        private string dltField;
        
        private string ltField;
        
        private string resultField;
        
        private string symbolFieldField;
        
        private string urlField;
        
        private string target_urlField;
        
        private int cryptField;
        
        private string brandField;
        
        private bool brandFieldSpecified;
        
        private UIExtensionData uIExtensionDataField;
        
        /// <remarks/>
        public string RequestedURI {
            get {
                return this.requestedURIField;
            }
            set {
                this.requestedURIField = value;
                this.RaisePropertyChanged("RequestedURI");
            }
        }
        
        /// <remarks/>
        public string Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
                this.RaisePropertyChanged("Query");
            }
        }
        
        /// <remarks/>
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }
        
        /// <remarks/>
        public string pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
                this.RaisePropertyChanged("pid");
            }
        }
        
        /// <remarks/>
        public string pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
                this.RaisePropertyChanged("pk");
            }
        }
        
        /// <remarks/>
        public string subid {
            get {
                return this.subidField;
            }
            set {
                this.subidField = value;
                this.RaisePropertyChanged("subid");
            }
        }
        
        /// <remarks/>
        public string subid2 {
            get {
                return this.subid2Field;
            }
            set {
                this.subid2Field = value;
                this.RaisePropertyChanged("subid2");
            }
        }
        
        /// <remarks/>
        public string subid3 {
            get {
                return this.subid3Field;
            }
            set {
                this.subid3Field = value;
                this.RaisePropertyChanged("subid3");
            }
        }
        
        /// <remarks/>
        public string dlt {
            get {
                return this.dltField;
            }
            set {
                this.dltField = value;
                this.RaisePropertyChanged("dlt");
            }
        }
        
        /// <remarks/>
        public string lt {
            get {
                return this.ltField;
            }
            set {
                this.ltField = value;
                this.RaisePropertyChanged("lt");
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        /// <remarks/>
        public string SymbolField {
            get {
                return this.symbolFieldField;
            }
            set {
                this.symbolFieldField = value;
                this.RaisePropertyChanged("SymbolField");
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        /// <remarks/>
        public string target_url {
            get {
                return this.target_urlField;
            }
            set {
                this.target_urlField = value;
                this.RaisePropertyChanged("target_url");
            }
        }
        
        /// <remarks/>
        public int crypt {
            get {
                return this.cryptField;
            }
            set {
                this.cryptField = value;
                this.RaisePropertyChanged("crypt");
            }
        }
        
        /// <remarks/>
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
                this.RaisePropertyChanged("Brand");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrandSpecified {
            get {
                return this.brandFieldSpecified;
            }
            set {
                this.brandFieldSpecified = value;
                this.RaisePropertyChanged("BrandSpecified");
            }
        }

        /// <remarks/>
        public UIExtensionData UIExtensionData {
            get {
                return this.uIExtensionDataField;
            }
            set {
                this.uIExtensionDataField = value;
                this.RaisePropertyChanged("UIExtensionData");
            }
        }        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class TrackActivityResponseBody : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isSuccessfulField;
        
        /// <remarks/>
        public bool IsSuccessful {
            get {
                return this.isSuccessfulField;
            }
            set {
                this.isSuccessfulField = value;
                this.RaisePropertyChanged("IsSuccessful");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class ActivityRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pidField;
        
        private string subidField;
        
        private string installationIdField;
        
        private string browserFieldField;
        
        private string productVersionField;
        
        private string partialInstallFieldField;
        
        private string domainRedirectField;

        private string installationDataField;

        private string customDataField;
        
        /// <remarks/>
        public string pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
                this.RaisePropertyChanged("pid");
            }
        }
        
        /// <remarks/>
        public string subid {
            get {
                return this.subidField;
            }
            set {
                this.subidField = value;
                this.RaisePropertyChanged("subid");
            }
        }
        
        /// <remarks/>
        public string InstallationId {
            get {
                return this.installationIdField;
            }
            set {
                this.installationIdField = value;
                this.RaisePropertyChanged("InstallationId");
            }
        }
        
        /// <remarks/>
        public string BrowserField {
            get {
                return this.browserFieldField;
            }
            set {
                this.browserFieldField = value;
                this.RaisePropertyChanged("BrowserField");
            }
        }
        
        /// <remarks/>
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        /// <remarks/>
        public string PartialInstallField {
            get {
                return this.partialInstallFieldField;
            }
            set {
                this.partialInstallFieldField = value;
                this.RaisePropertyChanged("PartialInstallField");
            }
        }
        
        /// <remarks/>
        public string DomainRedirect {
            get {
                return this.domainRedirectField;
            }
            set {
                this.domainRedirectField = value;
                this.RaisePropertyChanged("DomainRedirect");
            }
        }
        
        /// <remarks/>
        public string InstallationData {
            get {
                return this.installationDataField;
            }
            set {
                this.installationDataField = value;
                this.RaisePropertyChanged("InstallationData");
            }
        }
        
        /// <remarks/>
        public string CustomData {
            get {
                return this.customDataField;
            }
            set {
                this.customDataField = value;
                this.RaisePropertyChanged("CustomData");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class TrackDataResponseBody : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isSuccessfulField;
        
        /// <remarks/>
        public bool IsSuccessful {
            get {
                return this.isSuccessfulField;
            }
            set {
                this.isSuccessfulField = value;
                this.RaisePropertyChanged("IsSuccessful");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class FirstRunRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string arrayOfBrandsField;
        
        private string installIdField;
        
        /// <remarks/>
        public string ArrayOfBrands {
            get {
                return this.arrayOfBrandsField;
            }
            set {
                this.arrayOfBrandsField = value;
                this.RaisePropertyChanged("ArrayOfBrands");
            }
        }
        
        /// <remarks/>
        public string InstallId {
            get {
                return this.installIdField;
            }
            set {
                this.installIdField = value;
                this.RaisePropertyChanged("InstallId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class FirstRunResponseBody : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isSuccessfulField;
        
        /// <remarks/>
        public bool IsSuccessful {
            get {
                return this.isSuccessfulField;
            }
            set {
                this.isSuccessfulField = value;
                this.RaisePropertyChanged("IsSuccessful");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UIExtensionData : object {
    }
}

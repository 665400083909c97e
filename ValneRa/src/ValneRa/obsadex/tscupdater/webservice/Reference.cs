namespace ValneRa.obsadex.tscupdater.webservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SolvofenUpdaterWebServiceSoap", Namespace="http://localhost/SOLVOFENUpdater")]
    public partial class SolvofenUpdaterWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CheckForUpdatesOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        /// <remarks/>
        public SolvofenUpdaterWebService() {
            this.Url = "https://updater-stage.example/update_deploy/Updates.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event CheckForUpdatesCompletedEventHandler CheckForUpdatesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/SOLVOFENUpdater/CheckForUpdates", RequestNamespace="http://localhost/SOLVOFENUpdater", ResponseNamespace="http://localhost/SOLVOFENUpdater", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateInformation CheckForUpdates(string product, string currentVersion, string language, string keyType, string key, string os, string dotNet, string processor, string bitness, int KeyVersion) {
            object[] results = this.Invoke("CheckForUpdates", new object[] {
                        product,
                        currentVersion,
                        language,
                        keyType,
                        key,
                        os,
                        dotNet,
                        processor,
                        bitness,
                        KeyVersion});
            return ((UpdateInformation)(results[0]));
        }
        
        /// <remarks/>
        public void CheckForUpdatesAsync(string product, string currentVersion, string language, string keyType, string key, string os, string dotNet, string processor, string bitness, int KeyVersion) {
            this.CheckForUpdatesAsync(product, currentVersion, language, keyType, key, os, dotNet, processor, bitness, KeyVersion, null);
        }
        
        /// <remarks/>
        public void CheckForUpdatesAsync(string product, string currentVersion, string language, string keyType, string key, string os, string dotNet, string processor, string bitness, int KeyVersion, object userState) {
            if ((this.CheckForUpdatesOperationCompleted == null)) {
                this.CheckForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForUpdatesOperationCompleted);
            }
            this.InvokeAsync("CheckForUpdates", new object[] {
                        product,
                        currentVersion,
                        language,
                        keyType,
                        key,
                        os,
                        dotNet,
                        processor,
                        bitness,
                        KeyVersion}, this.CheckForUpdatesOperationCompleted, userState);
        }
        
        private void OnCheckForUpdatesOperationCompleted(object arg) {
            if ((this.CheckForUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForUpdatesCompleted(this, new CheckForUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/SOLVOFENUpdater")]
    public partial class UpdateInformation {
        
        private string downloadLinkField;
        
        private string infoLinkField;
        
        private string fileHashCodeField;
        
        private string nextVersionField;
        
        /// <remarks/>
        public string DownloadLink {
            get {
                return this.downloadLinkField;
            }
            set {
                this.downloadLinkField = value;
            }
        }
        
        /// <remarks/>
        public string InfoLink {
            get {
                return this.infoLinkField;
            }
            set {
                this.infoLinkField = value;
            }
        }
        
        /// <remarks/>
        public string FileHashCode {
            get {
                return this.fileHashCodeField;
            }
            set {
                this.fileHashCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NextVersion {
            get {
                return this.nextVersionField;
            }
            set {
                this.nextVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CheckForUpdatesCompletedEventHandler(object sender, CheckForUpdatesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckForUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckForUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdateInformation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateInformation)(this.results[0]));
            }
        }
    }
}

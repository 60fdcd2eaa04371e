#pragma warning disable 1591

using AnyTester.CoreApi.SelWebsService.UserClient;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceSupplierEndPoint", Namespace="http://fenlalio.biz/PririTia")]
public partial class PririTiaServiceSupplierEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback SetSupplierMasterDataOperationCompleted;
    
    private System.Threading.SendOrPostCallback CheckSupplierOperationCompleted;
    
    public PririTiaServiceSupplierEndPoint() {
        this.Url = "https://localhost/PririTia/PririTiaService.Supplier.svc";
    }
    
    public PririTiaServiceSupplierEndPoint(string endpoint) {
        this.Url = endpoint;
    }
    
    public event SetSupplierMasterDataCompletedEventHandler SetSupplierMasterDataCompleted;
    
    public event CheckSupplierCompletedEventHandler CheckSupplierCompleted;
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceSupplier/SetSupplier" +
        "MasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public MasterDataOutput SetSupplierMasterData([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] MasterDataSupplier_tblVCNvendor[] Input_tblVCNvendor) {
        object[] results = this.Invoke("SetSupplierMasterData", new object[] {
                    Input_tblVCNvendor});
        return ((MasterDataOutput)(results[0]));
    }
    
    public System.IAsyncResult BeginSetSupplierMasterData(MasterDataSupplier_tblVCNvendor[] Input_tblVCNvendor, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetSupplierMasterData", new object[] {
                    Input_tblVCNvendor}, callback, asyncState);
    }
    
    public MasterDataOutput EndSetSupplierMasterData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MasterDataOutput)(results[0]));
    }
    
    public void SetSupplierMasterDataAsync(MasterDataSupplier_tblVCNvendor[] Input_tblVCNvendor) {
        this.SetSupplierMasterDataAsync(Input_tblVCNvendor, null);
    }
    
    public void SetSupplierMasterDataAsync(MasterDataSupplier_tblVCNvendor[] Input_tblVCNvendor, object userState) {
        if ((this.SetSupplierMasterDataOperationCompleted == null)) {
            this.SetSupplierMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSupplierMasterDataOperationCompleted);
        }
        this.InvokeAsync("SetSupplierMasterData", new object[] {
                    Input_tblVCNvendor}, this.SetSupplierMasterDataOperationCompleted, userState);
    }
    
    private void OnSetSupplierMasterDataOperationCompleted(object arg) {
        if ((this.SetSupplierMasterDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetSupplierMasterDataCompleted(this, new SetSupplierMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceSupplier/CheckSupplier", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public MasterDataOutput CheckSupplier([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chaCompanyFK, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chaVendorVATNumber) {
        object[] results = this.Invoke("CheckSupplier", new object[] {
                    chaCompanyFK,
                    chaVendorVATNumber});
        return ((MasterDataOutput)(results[0]));
    }
    
    public System.IAsyncResult BeginCheckSupplier(string chaCompanyFK, string chaVendorVATNumber, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("CheckSupplier", new object[] {
                    chaCompanyFK,
                    chaVendorVATNumber}, callback, asyncState);
    }
    
    public MasterDataOutput EndCheckSupplier(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MasterDataOutput)(results[0]));
    }
    
    public void CheckSupplierAsync(string chaCompanyFK, string chaVendorVATNumber) {
        this.CheckSupplierAsync(chaCompanyFK, chaVendorVATNumber, null);
    }
    
    public void CheckSupplierAsync(string chaCompanyFK, string chaVendorVATNumber, object userState) {
        if ((this.CheckSupplierOperationCompleted == null)) {
            this.CheckSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSupplierOperationCompleted);
        }
        this.InvokeAsync("CheckSupplier", new object[] {
                    chaCompanyFK,
                    chaVendorVATNumber}, this.CheckSupplierOperationCompleted, userState);
    }
    
    private void OnCheckSupplierOperationCompleted(object arg) {
        if ((this.CheckSupplierCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CheckSupplierCompleted(this, new CheckSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

/// <summary>
/// Handles the completion of an asynchronous SetSupplierMasterData call.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetSupplierMasterDataCompletedEventHandler(object sender, SetSupplierMasterDataCompletedEventArgs e);

/// <summary>
/// Result of an asynchronous SetSupplierMasterData call.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SetSupplierMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal SetSupplierMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <summary>
    /// The reply of the call.
    /// </summary>
    public MasterDataOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((MasterDataOutput)(this.results[0]));
        }
    }
}

/// <summary>
/// Handles the completion of an asynchronous CheckSupplier call.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void CheckSupplierCompletedEventHandler(object sender, CheckSupplierCompletedEventArgs e);

/// <summary>
/// Result of an asynchronous CheckSupplier call.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CheckSupplierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal CheckSupplierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <summary>
    /// The reply of the call.
    /// </summary>
    public MasterDataOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((MasterDataOutput)(this.results[0]));
        }
    }
}

namespace priritia.filetransfer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UploadEndPoint1", Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class UploadEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetUploadKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishFileUploadOperationCompleted;
        
        public UploadEndPoint1() {
            this.Url = "http://uploads.example/FileTransferService/Upload.svc";
        }
        
        public UploadEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        public event GetUploadKeyCompletedEventHandler GetUploadKeyCompleted;
        
        public event UploadFileContentCompletedEventHandler UploadFileContentCompleted;
        
        public event FinishFileUploadCompletedEventHandler FinishFileUploadCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetUploadKey", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UploadKey GetUploadKey([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UploadInfo UploadInfo) {
            object[] results = this.Invoke("GetUploadKey", new object[] {
                        UploadInfo});
            return ((UploadKey)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUploadKey(UploadInfo UploadInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUploadKey", new object[] {
                        UploadInfo}, callback, asyncState);
        }
        
        public UploadKey EndGetUploadKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadKey)(results[0]));
        }
        
        public void GetUploadKeyAsync(UploadInfo UploadInfo) {
            this.GetUploadKeyAsync(UploadInfo, null);
        }
        
        public void GetUploadKeyAsync(UploadInfo UploadInfo, object userState) {
            if ((this.GetUploadKeyOperationCompleted == null)) {
                this.GetUploadKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadKeyOperationCompleted);
            }
            this.InvokeAsync("GetUploadKey", new object[] {
                        UploadInfo}, this.GetUploadKeyOperationCompleted, userState);
        }
        
        private void OnGetUploadKeyOperationCompleted(object arg) {
            if ((this.GetUploadKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadKeyCompleted(this, new GetUploadKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("UploadFileContent", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFileContent(string UploadKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileContent, out bool UploadFileContentResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool UploadFileContentResultSpecified) {
            object[] results = this.Invoke("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent});
            UploadFileContentResult = ((bool)(results[0]));
            UploadFileContentResultSpecified = ((bool)(results[1]));
        }
        
        public System.IAsyncResult BeginUploadFileContent(string UploadKey, string FileContent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent}, callback, asyncState);
        }
        
        public void EndUploadFileContent(System.IAsyncResult asyncResult, out bool UploadFileContentResult, out bool UploadFileContentResultSpecified) {
            object[] results = this.EndInvoke(asyncResult);
            UploadFileContentResult = ((bool)(results[0]));
            UploadFileContentResultSpecified = ((bool)(results[1]));
        }
        
        public void UploadFileContentAsync(string UploadKey, string FileContent) {
            this.UploadFileContentAsync(UploadKey, FileContent, null);
        }
        
        public void UploadFileContentAsync(string UploadKey, string FileContent, object userState) {
            if ((this.UploadFileContentOperationCompleted == null)) {
                this.UploadFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileContentOperationCompleted);
            }
            this.InvokeAsync("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent}, this.UploadFileContentOperationCompleted, userState);
        }
        
        private void OnUploadFileContentOperationCompleted(object arg) {
            if ((this.UploadFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileContentCompleted(this, new UploadFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("FinishFileUpload", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishFileUpload(string UploadKey) {
            this.Invoke("FinishFileUpload", new object[] {
                        UploadKey});
        }
        
        public System.IAsyncResult BeginFinishFileUpload(string UploadKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishFileUpload", new object[] {
                        UploadKey}, callback, asyncState);
        }
        
        public void EndFinishFileUpload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FinishFileUploadAsync(string UploadKey) {
            this.FinishFileUploadAsync(UploadKey, null);
        }
        
        public void FinishFileUploadAsync(string UploadKey, object userState) {
            if ((this.FinishFileUploadOperationCompleted == null)) {
                this.FinishFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishFileUploadOperationCompleted);
            }
            this.InvokeAsync("FinishFileUpload", new object[] {
                        UploadKey}, this.FinishFileUploadOperationCompleted, userState);
        }
        
        private void OnFinishFileUploadOperationCompleted(object arg) {
            if ((this.FinishFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishFileUploadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class UploadInfo {
        
        private string authorizationIdField;
        
        private string certificateInfoField;
        
        private string certificatePublicKeyField;
        
        private string digitalSignatureField;
        
        private string digitalSignatureHashField;
        
        private string digitalSignatureTimeStampField;
        
        private int documentTypeField;

        private bool documentTypeFieldSpecified;

        private string fileNameField;

        private long fileSizeField;

        private string fileTitleField;

        private string objectReferenceField;

        private ObjectTypes objectTypeField;

        private string universalTimeField;

        private string userIdField;

        public string AuthorizationId {
            get {
                return this.authorizationIdField;
            }
            set {
                this.authorizationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CertificateInfo {
            get {
                return this.certificateInfoField;
            }
            set {
                this.certificateInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CertificatePublicKey {
            get {
                return this.certificatePublicKeyField;
            }
            set {
                this.certificatePublicKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DigitalSignature {
            get {
                return this.digitalSignatureField;
            }
            set {
                this.digitalSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DigitalSignatureHash {
            get {
                return this.digitalSignatureHashField;
            }
            set {
                this.digitalSignatureHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DigitalSignatureTimeStamp {
            get {
                return this.digitalSignatureTimeStampField;
            }
            set {
                this.digitalSignatureTimeStampField = value;
            }
        }
        
        public int DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentTypeSpecified {
            get {
                return this.documentTypeFieldSpecified;
            }
            set {
                this.documentTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public long FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FileTitle {
            get {
                return this.fileTitleField;
            }
            set {
                this.fileTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObjectReference {
            get {
                return this.objectReferenceField;
            }
            set {
                this.objectReferenceField = value;
            }
        }
        
        public ObjectTypes ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniversalTime {
            get {
                return this.universalTimeField;
            }
            set {
                this.universalTimeField = value;
            }
        }
        
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class UploadKey {
        
        private string keyField;
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUploadKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUploadKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UploadKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UploadKey)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadFileContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadFileContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool UploadFileContentResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool UploadFileContentResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UploadEndPoint", Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class UploadEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetUploadKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishFileUploadOperationCompleted;
        
        public UploadEndPoint() {
            this.Url = "https://uploads.example/FileTransferService/Upload.svc";
        }
        
        public event GetUploadKeyCompletedEventHandler GetUploadKeyCompleted;
        
        public event UploadFileContentCompletedEventHandler UploadFileContentCompleted;
        
        public event FinishFileUploadCompletedEventHandler FinishFileUploadCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetUploadKey", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UploadKey GetUploadKey([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UploadInfo UploadInfo) {
            object[] results = this.Invoke("GetUploadKey", new object[] {
                        UploadInfo});
            return ((UploadKey)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUploadKey(UploadInfo UploadInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUploadKey", new object[] {
                        UploadInfo}, callback, asyncState);
        }
        
        public UploadKey EndGetUploadKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadKey)(results[0]));
        }
        
        public void GetUploadKeyAsync(UploadInfo UploadInfo) {
            this.GetUploadKeyAsync(UploadInfo, null);
        }
        
        public void GetUploadKeyAsync(UploadInfo UploadInfo, object userState) {
            if ((this.GetUploadKeyOperationCompleted == null)) {
                this.GetUploadKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadKeyOperationCompleted);
            }
            this.InvokeAsync("GetUploadKey", new object[] {
                        UploadInfo}, this.GetUploadKeyOperationCompleted, userState);
        }
        
        private void OnGetUploadKeyOperationCompleted(object arg) {
            if ((this.GetUploadKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadKeyCompleted(this, new GetUploadKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("UploadFileContent", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFileContent(string UploadKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileContent, out bool UploadFileContentResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool UploadFileContentResultSpecified) {
            object[] results = this.Invoke("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent});
            UploadFileContentResult = ((bool)(results[0]));
            UploadFileContentResultSpecified = ((bool)(results[1]));
        }
        
        public System.IAsyncResult BeginUploadFileContent(string UploadKey, string FileContent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent}, callback, asyncState);
        }
        
        public void EndUploadFileContent(System.IAsyncResult asyncResult, out bool UploadFileContentResult, out bool UploadFileContentResultSpecified) {
            object[] results = this.EndInvoke(asyncResult);
            UploadFileContentResult = ((bool)(results[0]));
            UploadFileContentResultSpecified = ((bool)(results[1]));
        }
        
        public void UploadFileContentAsync(string UploadKey, string FileContent) {
            this.UploadFileContentAsync(UploadKey, FileContent, null);
        }
        
        public void UploadFileContentAsync(string UploadKey, string FileContent, object userState) {
            if ((this.UploadFileContentOperationCompleted == null)) {
                this.UploadFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileContentOperationCompleted);
            }
            this.InvokeAsync("UploadFileContent", new object[] {
                        UploadKey,
                        FileContent}, this.UploadFileContentOperationCompleted, userState);
        }
        
        private void OnUploadFileContentOperationCompleted(object arg) {
            if ((this.UploadFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileContentCompleted(this, new UploadFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("FinishFileUpload", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishFileUpload(string UploadKey) {
            this.Invoke("FinishFileUpload", new object[] {
                        UploadKey});
        }
        
        public System.IAsyncResult BeginFinishFileUpload(string UploadKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishFileUpload", new object[] {
                        UploadKey}, callback, asyncState);
        }
        
        public void EndFinishFileUpload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FinishFileUploadAsync(string UploadKey) {
            this.FinishFileUploadAsync(UploadKey, null);
        }
        
        public void FinishFileUploadAsync(string UploadKey, object userState) {
            if ((this.FinishFileUploadOperationCompleted == null)) {
                this.FinishFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishFileUploadOperationCompleted);
            }
            this.InvokeAsync("FinishFileUpload", new object[] {
                        UploadKey}, this.FinishFileUploadOperationCompleted, userState);
        }
        
        private void OnFinishFileUploadOperationCompleted(object arg) {
            if ((this.FinishFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishFileUploadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous GetUploadKey call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void GetUploadKeyCompletedEventHandler(object sender, GetUploadKeyCompletedEventArgs e);
    
    /// <summary>
    /// Handles the completion of an asynchronous UploadFileContent call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void UploadFileContentCompletedEventHandler(object sender, UploadFileContentCompletedEventArgs e);
    
    /// <summary>
    /// Handles the completion of an asynchronous FinishFileUpload call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void FinishFileUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Kind of object a transferred file belongs to. The member names are not in the callers; these
    /// name the entities of the master-data service, and travel as the member name.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public enum ObjectTypes {
        
        /// <summary>A currency.</summary>
        Currency,
        
        /// <summary>An incoterm.</summary>
        Incoterm,
        
        /// <summary>A material.</summary>
        Material,
        
        /// <summary>A payment term.</summary>
        PaymentTerm,
        
        /// <summary>A supplier.</summary>
        Supplier,
        
        /// <summary>A unit of measure.</summary>
        Uom,
        
        /// <summary>A user.</summary>
        User,
    }
    
    /// <summary>
    /// Proxy of the file download service: lists the files of an object, gives a download key per
    /// file and returns the file content in base64 chunks from a byte position.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DownloadEndPoint1", Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class DownloadEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Creates the proxy for the given service address.
        /// </summary>
        public DownloadEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        /// <summary>
        /// Lists the files of an object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetFileDownloadList", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FileDownloadList GetFileDownloadList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AuthorizationId, ObjectTypes ObjectType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ObjectTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ObjectReference) {
            object[] results = this.Invoke("GetFileDownloadList", new object[] {
                        AuthorizationId,
                        ObjectType,
                        ObjectTypeSpecified,
                        ObjectReference});
            return ((FileDownloadList)(results[0]));
        }
        
        /// <summary>
        /// Gives the key with which the content of one file is downloaded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetInterfaceFileDownloadKey", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FileDownloadKey GetInterfaceFileDownloadKey(long FileId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool FileIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AuthorizationId, ObjectTypes ObjectType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ObjectTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ObjectReference) {
            object[] results = this.Invoke("GetInterfaceFileDownloadKey", new object[] {
                        FileId,
                        FileIdSpecified,
                        AuthorizationId,
                        ObjectType,
                        ObjectTypeSpecified,
                        ObjectReference});
            return ((FileDownloadKey)(results[0]));
        }
        
        /// <summary>
        /// Returns, in base64, the next chunk of a file from the given byte position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DownloadFileContent", RequestNamespace="http://fenlalio.biz/FileTransfer", ResponseNamespace="http://fenlalio.biz/FileTransfer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DownloadFileContent([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string DownloadKey, long Position, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PositionSpecified) {
            object[] results = this.Invoke("DownloadFileContent", new object[] {
                        DownloadKey,
                        Position,
                        PositionSpecified});
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// Reply of GetFileDownloadList: the files of the object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class FileDownloadList {
        
        private FileData[] fileField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FileData[] File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }
    
    /// <summary>
    /// One downloadable file: its id, size in bytes and title (file name).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class FileData {
        
        private long idField;
        
        private long sizeField;
        
        private string titleField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    /// <summary>
    /// Reply of GetInterfaceFileDownloadKey: the key of one file download.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fenlalio.biz/FileTransfer")]
    public partial class FileDownloadKey {
        
        private string downloadKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DownloadKey {
            get {
                return this.downloadKeyField;
            }
            set {
                this.downloadKeyField = value;
            }
        }
    }
}

#pragma warning restore 1591

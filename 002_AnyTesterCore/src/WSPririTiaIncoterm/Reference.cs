#pragma warning disable 1591

namespace WSPririTiaIncoterm {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using AnyTester.Core.PR_MasterData;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceIncotermEndPoint", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceIncotermEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetIncotermMasterDataOperationCompleted;
        
        public PririTiaServiceIncotermEndPoint() {
            this.Url = "https://localhost/PririTia/PririTiaService.Incoterm.svc";
        }
        
        public PririTiaServiceIncotermEndPoint(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetIncotermMasterDataCompletedEventHandler SetIncotermMasterDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceIncoterm/SetIncotermMaster" +
            "Data", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetIncotermMasterData([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription) {
            object[] results = this.Invoke("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIncotermMasterData(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetIncotermMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetIncotermMasterDataAsync(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription) {
            this.SetIncotermMasterDataAsync(Input_tblVCNincotermDescription, null);
        }
        
        public void SetIncotermMasterDataAsync(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription, object userState) {
            if ((this.SetIncotermMasterDataOperationCompleted == null)) {
                this.SetIncotermMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIncotermMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription}, this.SetIncotermMasterDataOperationCompleted, userState);
        }
        
        private void OnSetIncotermMasterDataOperationCompleted(object arg) {
            if ((this.SetIncotermMasterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIncotermMasterDataCompleted(this, new SetIncotermMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceIncotermEndPoint1", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceIncotermEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetIncotermMasterDataOperationCompleted;
        
        public PririTiaServiceIncotermEndPoint1() {
            this.Url = "http://localhost/PririTia/PririTiaService.Incoterm.svc";
        }
        
        public PririTiaServiceIncotermEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetIncotermMasterDataCompletedEventHandler SetIncotermMasterDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceIncoterm/SetIncotermMaster" +
            "Data", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetIncotermMasterData([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription) {
            object[] results = this.Invoke("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIncotermMasterData(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetIncotermMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetIncotermMasterDataAsync(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription) {
            this.SetIncotermMasterDataAsync(Input_tblVCNincotermDescription, null);
        }
        
        public void SetIncotermMasterDataAsync(MasterDataIncoterm_tblVCNincotermDescription[] Input_tblVCNincotermDescription, object userState) {
            if ((this.SetIncotermMasterDataOperationCompleted == null)) {
                this.SetIncotermMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIncotermMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetIncotermMasterData", new object[] {
                        Input_tblVCNincotermDescription}, this.SetIncotermMasterDataOperationCompleted, userState);
        }
        
        private void OnSetIncotermMasterDataOperationCompleted(object arg) {
            if ((this.SetIncotermMasterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIncotermMasterDataCompleted(this, new SetIncotermMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous SetIncotermMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void SetIncotermMasterDataCompletedEventHandler(object sender, SetIncotermMasterDataCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous SetIncotermMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetIncotermMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetIncotermMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}

#pragma warning restore 1591

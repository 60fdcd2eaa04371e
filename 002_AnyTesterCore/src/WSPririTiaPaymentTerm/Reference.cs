#pragma warning disable 1591

namespace WSPririTiaPaymentTerm {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using AnyTester.Core.PR_MasterData;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServicePaymentTermEndPoint", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServicePaymentTermEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetPaymentTermMasterDataOperationCompleted;
        
        public PririTiaServicePaymentTermEndPoint() {
            this.Url = "https://localhost/PririTia/PririTiaService.PaymentTerm.svc";
        }
        
        public PririTiaServicePaymentTermEndPoint(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetPaymentTermMasterDataCompletedEventHandler SetPaymentTermMasterDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServicePaymentTerm/SetPaymentTer" +
            "mMasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetPaymentTermMasterData([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription) {
            object[] results = this.Invoke("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetPaymentTermMasterData(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetPaymentTermMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetPaymentTermMasterDataAsync(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription) {
            this.SetPaymentTermMasterDataAsync(Input_tblVCNpaymentTerm, Input_tblVCNpaymentTermDescription, null);
        }
        
        public void SetPaymentTermMasterDataAsync(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription, object userState) {
            if ((this.SetPaymentTermMasterDataOperationCompleted == null)) {
                this.SetPaymentTermMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPaymentTermMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription}, this.SetPaymentTermMasterDataOperationCompleted, userState);
        }
        
        private void OnSetPaymentTermMasterDataOperationCompleted(object arg) {
            if ((this.SetPaymentTermMasterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPaymentTermMasterDataCompleted(this, new SetPaymentTermMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServicePaymentTermEndPoint1", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServicePaymentTermEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetPaymentTermMasterDataOperationCompleted;
        
        public PririTiaServicePaymentTermEndPoint1() {
            this.Url = "http://localhost/PririTia/PririTiaService.PaymentTerm.svc";
        }
        
        public PririTiaServicePaymentTermEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetPaymentTermMasterDataCompletedEventHandler SetPaymentTermMasterDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServicePaymentTerm/SetPaymentTer" +
            "mMasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetPaymentTermMasterData([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription) {
            object[] results = this.Invoke("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetPaymentTermMasterData(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetPaymentTermMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetPaymentTermMasterDataAsync(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription) {
            this.SetPaymentTermMasterDataAsync(Input_tblVCNpaymentTerm, Input_tblVCNpaymentTermDescription, null);
        }
        
        public void SetPaymentTermMasterDataAsync(MasterDataPaymentTerm_tblVCNpaymentTerm[] Input_tblVCNpaymentTerm, MasterDataPaymentTerm_tblVCNpaymentTermDescription[] Input_tblVCNpaymentTermDescription, object userState) {
            if ((this.SetPaymentTermMasterDataOperationCompleted == null)) {
                this.SetPaymentTermMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPaymentTermMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetPaymentTermMasterData", new object[] {
                        Input_tblVCNpaymentTerm,
                        Input_tblVCNpaymentTermDescription}, this.SetPaymentTermMasterDataOperationCompleted, userState);
        }
        
        private void OnSetPaymentTermMasterDataOperationCompleted(object arg) {
            if ((this.SetPaymentTermMasterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPaymentTermMasterDataCompleted(this, new SetPaymentTermMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous SetPaymentTermMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void SetPaymentTermMasterDataCompletedEventHandler(object sender, SetPaymentTermMasterDataCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous SetPaymentTermMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetPaymentTermMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetPaymentTermMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

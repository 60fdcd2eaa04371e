#pragma warning disable 1591

namespace WSPririTiaCurrency {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using AnyTester.Core.PR_MasterData;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceCurrencyEndPoint", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceCurrencyEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetCurrencyMasterDataOperationCompleted;
        
        public PririTiaServiceCurrencyEndPoint() {
            this.Url = "https://localhost/PririTia/PririTiaService.Currency.svc";
        }
        
        public PririTiaServiceCurrencyEndPoint(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetCurrencyMasterDataCompletedEventHandler SetCurrencyMasterDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceCurrency/SetCurrencyMaste" +
            "rData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetCurrencyMasterData([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataCurrency_tblVCNcurrency[] Input_tblVCNcurrency, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataCurrency_tblVCNcurrencyDescription[] Input_tblVCNcurrencyDescription) {
            object[] results = this.Invoke("SetCurrencyMasterData", new object[] {
                        Input_tblVCNcurrency,
                        Input_tblVCNcurrencyDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetCurrencyMasterData(MasterDataCurrency_tblVCNcurrency[] Input_tblVCNcurrency, MasterDataCurrency_tblVCNcurrencyDescription[] Input_tblVCNcurrencyDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCurrencyMasterData", new object[] {
                        Input_tblVCNcurrency,
                        Input_tblVCNcurrencyDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetCurrencyMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetCurrencyMasterDataAsync(MasterDataCurrency_tblVCNcurrency[] Input_tblVCNcurrency, MasterDataCurrency_tblVCNcurrencyDescription[] Input_tblVCNcurrencyDescription) {
            this.SetCurrencyMasterDataAsync(Input_tblVCNcurrency, Input_tblVCNcurrencyDescription, null);
        }
        
        public void SetCurrencyMasterDataAsync(MasterDataCurrency_tblVCNcurrency[] Input_tblVCNcurrency, MasterDataCurrency_tblVCNcurrencyDescription[] Input_tblVCNcurrencyDescription, object userState) {
            if ((this.SetCurrencyMasterDataOperationCompleted == null)) {
                this.SetCurrencyMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCurrencyMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetCurrencyMasterData", new object[] {
                        Input_tblVCNcurrency,
                        Input_tblVCNcurrencyDescription}, this.SetCurrencyMasterDataOperationCompleted, userState);
        }
        
        private void OnSetCurrencyMasterDataOperationCompleted(object arg) {
            if ((this.SetCurrencyMasterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCurrencyMasterDataCompleted(this, new SetCurrencyMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous SetCurrencyMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void SetCurrencyMasterDataCompletedEventHandler(object sender, SetCurrencyMasterDataCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous SetCurrencyMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCurrencyMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCurrencyMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

#pragma warning disable 1591

namespace WSPririTiaSupplier {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using AnyTester.CoreApi.SelWebsService.UserClient;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceSupplierEndPoint1", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceSupplierEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetSupplierMasterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSupplierOperationCompleted;
        
        public PririTiaServiceSupplierEndPoint1() {
            this.Url = "http://localhost/PririTia/PririTiaService.Supplier.svc";
        }
        
        public PririTiaServiceSupplierEndPoint1(string endpoint) {
            this.Url = endpoint;
        }

        public event SetSupplierMasterDataCompletedEventHandler SetSupplierMasterDataCompleted;

        public event CheckSupplierCompletedEventHandler CheckSupplierCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceSupplier/SetSupplierMast" +
            "erData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
}

#pragma warning restore 1591

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using AnyTester.Core.PR_MasterData;

namespace AnyTester.CoreApi.SelWebsService.MaterialClient
{
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "PririTiaServiceMaterialEndPoint", Namespace = "http://fenlalio.biz/PririTia")]
    public class PririTiaServiceMaterialEndPoint : SoapHttpClientProtocol
    {
        private SendOrPostCallback SetMaterialMasterDataOperationCompleted;

        private SendOrPostCallback CheckMaterialOperationCompleted;

        private SendOrPostCallback GetMaterialOperationCompleted;

        public PririTiaServiceMaterialEndPoint()
        {
            this.Url = "https://localhost/PririTia/PririTiaService.Material.svc";
        }

        public PririTiaServiceMaterialEndPoint(string endpoint)
        {
            this.Url = endpoint;
        }

        public event SetMaterialMasterDataCompletedEventHandler SetMaterialMasterDataCompleted;

        public event CheckMaterialCompletedEventHandler CheckMaterialCompleted;

        public event GetMaterialCompletedEventHandler GetMaterialCompleted;

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/SetMaterialMasterData", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public MasterDataOutput SetMaterialMasterData([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, [XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription)
        {
            object[] results = this.Invoke("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription });
            return ((MasterDataOutput)(results[0]));
        }

        public IAsyncResult BeginSetMaterialMasterData(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription }, callback, asyncState);
        }

        public MasterDataOutput EndSetMaterialMasterData(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }

        public void SetMaterialMasterDataAsync(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription)
        {
            this.SetMaterialMasterDataAsync(_tblVCNmaterial, _tblVCNmaterialDescription, null);
        }

        public void SetMaterialMasterDataAsync(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription, object userState)
        {
            if ((this.SetMaterialMasterDataOperationCompleted == null))
            {
                this.SetMaterialMasterDataOperationCompleted = new SendOrPostCallback(this.OnSetMaterialMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription }, this.SetMaterialMasterDataOperationCompleted, userState);
        }

        private void OnSetMaterialMasterDataOperationCompleted(object arg)
        {
            if ((this.SetMaterialMasterDataCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SetMaterialMasterDataCompleted(this, new SetMaterialMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/CheckMaterial", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public MasterDataOutput CheckMaterial([XmlElement(IsNullable = true)] string chaCompanyFK, [XmlElement(IsNullable = true)] string chaMaterialID)
        {
            object[] results = this.Invoke("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID });
            return ((MasterDataOutput)(results[0]));
        }

        public IAsyncResult BeginCheckMaterial(string chaCompanyFK, string chaMaterialID, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID }, callback, asyncState);
        }

        public MasterDataOutput EndCheckMaterial(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }

        public void CheckMaterialAsync(string chaCompanyFK, string chaMaterialID)
        {
            this.CheckMaterialAsync(chaCompanyFK, chaMaterialID, null);
        }

        public void CheckMaterialAsync(string chaCompanyFK, string chaMaterialID, object userState)
        {
            if ((this.CheckMaterialOperationCompleted == null))
            {
                this.CheckMaterialOperationCompleted = new SendOrPostCallback(this.OnCheckMaterialOperationCompleted);
            }
            this.InvokeAsync("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID }, this.CheckMaterialOperationCompleted, userState);
        }

        private void OnCheckMaterialOperationCompleted(object arg)
        {
            if ((this.CheckMaterialCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CheckMaterialCompleted(this, new CheckMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/GetMaterial", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        public MaterialOutput[] GetMaterial([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MaterialKey[] arrMaterial)
        {
            object[] results = this.Invoke("GetMaterial", new object[] { arrMaterial });
            return ((MaterialOutput[])(results[0]));
        }

        public IAsyncResult BeginGetMaterial(MaterialKey[] arrMaterial, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetMaterial", new object[] { arrMaterial }, callback, asyncState);
        }

        public MaterialOutput[] EndGetMaterial(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MaterialOutput[])(results[0]));
        }

        public void GetMaterialAsync(MaterialKey[] arrMaterial)
        {
            this.GetMaterialAsync(arrMaterial, null);
        }

        public void GetMaterialAsync(MaterialKey[] arrMaterial, object userState)
        {
            if ((this.GetMaterialOperationCompleted == null))
            {
                this.GetMaterialOperationCompleted = new SendOrPostCallback(this.OnGetMaterialOperationCompleted);
            }
            this.InvokeAsync("GetMaterial", new object[] { arrMaterial }, this.GetMaterialOperationCompleted, userState);
        }

        private void OnGetMaterialOperationCompleted(object arg)
        {
            if ((this.GetMaterialCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetMaterialCompleted(this, new GetMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }

    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "PririTiaServiceMaterialEndPoint1", Namespace = "http://fenlalio.biz/PririTia")]
    public class PririTiaServiceMaterialEndPoint1 : SoapHttpClientProtocol
    {
        private SendOrPostCallback SetMaterialMasterDataOperationCompleted;

        private SendOrPostCallback CheckMaterialOperationCompleted;

        private SendOrPostCallback GetMaterialOperationCompleted;

        public PririTiaServiceMaterialEndPoint1()
        {
            this.Url = "http://localhost/PririTia/PririTiaService.Material.svc";
        }

        public PririTiaServiceMaterialEndPoint1(string endpoint)
        {
            this.Url = endpoint;
        }

        public event SetMaterialMasterDataCompletedEventHandler SetMaterialMasterDataCompleted;

        public event CheckMaterialCompletedEventHandler CheckMaterialCompleted;

        public event GetMaterialCompletedEventHandler GetMaterialCompleted;

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/SetMaterialMasterData", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public MasterDataOutput SetMaterialMasterData([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, [XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription)
        {
            object[] results = this.Invoke("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription });
            return ((MasterDataOutput)(results[0]));
        }

        public IAsyncResult BeginSetMaterialMasterData(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription }, callback, asyncState);
        }

        public MasterDataOutput EndSetMaterialMasterData(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }

        public void SetMaterialMasterDataAsync(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription)
        {
            this.SetMaterialMasterDataAsync(_tblVCNmaterial, _tblVCNmaterialDescription, null);
        }

        public void SetMaterialMasterDataAsync(MasterDataMaterial_tblVCNmaterial[] _tblVCNmaterial, MasterDataMaterial_tblVCNmaterialDescription[] _tblVCNmaterialDescription, object userState)
        {
            if ((this.SetMaterialMasterDataOperationCompleted == null))
            {
                this.SetMaterialMasterDataOperationCompleted = new SendOrPostCallback(this.OnSetMaterialMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetMaterialMasterData", new object[] { _tblVCNmaterial, _tblVCNmaterialDescription }, this.SetMaterialMasterDataOperationCompleted, userState);
        }

        private void OnSetMaterialMasterDataOperationCompleted(object arg)
        {
            if ((this.SetMaterialMasterDataCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SetMaterialMasterDataCompleted(this, new SetMaterialMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/CheckMaterial", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public MasterDataOutput CheckMaterial([XmlElement(IsNullable = true)] string chaCompanyFK, [XmlElement(IsNullable = true)] string chaMaterialID)
        {
            object[] results = this.Invoke("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID });
            return ((MasterDataOutput)(results[0]));
        }

        public IAsyncResult BeginCheckMaterial(string chaCompanyFK, string chaMaterialID, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID }, callback, asyncState);
        }

        public MasterDataOutput EndCheckMaterial(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }

        public void CheckMaterialAsync(string chaCompanyFK, string chaMaterialID)
        {
            this.CheckMaterialAsync(chaCompanyFK, chaMaterialID, null);
        }

        public void CheckMaterialAsync(string chaCompanyFK, string chaMaterialID, object userState)
        {
            if ((this.CheckMaterialOperationCompleted == null))
            {
                this.CheckMaterialOperationCompleted = new SendOrPostCallback(this.OnCheckMaterialOperationCompleted);
            }
            this.InvokeAsync("CheckMaterial", new object[] { chaCompanyFK, chaMaterialID }, this.CheckMaterialOperationCompleted, userState);
        }

        private void OnCheckMaterialOperationCompleted(object arg)
        {
            if ((this.CheckMaterialCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CheckMaterialCompleted(this, new CheckMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceMaterial/GetMaterial", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        public MaterialOutput[] GetMaterial([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MaterialKey[] arrMaterial)
        {
            object[] results = this.Invoke("GetMaterial", new object[] { arrMaterial });
            return ((MaterialOutput[])(results[0]));
        }

        public IAsyncResult BeginGetMaterial(MaterialKey[] arrMaterial, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetMaterial", new object[] { arrMaterial }, callback, asyncState);
        }

        public MaterialOutput[] EndGetMaterial(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MaterialOutput[])(results[0]));
        }

        public void GetMaterialAsync(MaterialKey[] arrMaterial)
        {
            this.GetMaterialAsync(arrMaterial, null);
        }

        public void GetMaterialAsync(MaterialKey[] arrMaterial, object userState)
        {
            if ((this.GetMaterialOperationCompleted == null))
            {
                this.GetMaterialOperationCompleted = new SendOrPostCallback(this.OnGetMaterialOperationCompleted);
            }
            this.InvokeAsync("GetMaterial", new object[] { arrMaterial }, this.GetMaterialOperationCompleted, userState);
        }

        private void OnGetMaterialOperationCompleted(object arg)
        {
            if ((this.GetMaterialCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetMaterialCompleted(this, new GetMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }

    [GeneratedCode("wsdl", "4.0.30319.1")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MaterialOutput
    {
        private MasterDataMaterial_tblVCNmaterialDescription materialDescriptionField;

        private MasterDataOutput_Error outputErrorField;

        private MasterDataUom_tblVCNuomDescription uoMDescriptionField;

        [XmlElement(IsNullable = true)]
        public MasterDataMaterial_tblVCNmaterialDescription MaterialDescription
        {
            get { return this.materialDescriptionField; }
            set { this.materialDescriptionField = value; }
        }

        [XmlElement(IsNullable = true)]
        public MasterDataOutput_Error OutputError
        {
            get { return this.outputErrorField; }
            set { this.outputErrorField = value; }
        }

        [XmlElement(IsNullable = true)]
        public MasterDataUom_tblVCNuomDescription UoMDescription
        {
            get { return this.uoMDescriptionField; }
            set { this.uoMDescriptionField = value; }
        }
    }

    /// <summary>
    /// Handles the completion of an asynchronous SetMaterialMasterData call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    public delegate void SetMaterialMasterDataCompletedEventHandler(object sender, SetMaterialMasterDataCompletedEventArgs e);

    /// <summary>
    /// Result of an asynchronous SetMaterialMasterData call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetMaterialMasterDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetMaterialMasterDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The reply of the call.
        /// </summary>
        public MasterDataOutput Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((MasterDataOutput)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handles the completion of an asynchronous CheckMaterial call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    public delegate void CheckMaterialCompletedEventHandler(object sender, CheckMaterialCompletedEventArgs e);

    /// <summary>
    /// Result of an asynchronous CheckMaterial call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CheckMaterialCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CheckMaterialCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The reply of the call.
        /// </summary>
        public MasterDataOutput Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((MasterDataOutput)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handles the completion of an asynchronous GetMaterial call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    public delegate void GetMaterialCompletedEventHandler(object sender, GetMaterialCompletedEventArgs e);

    /// <summary>
    /// Result of an asynchronous GetMaterial call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetMaterialCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetMaterialCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The reply of the call.
        /// </summary>
        public MaterialOutput[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((MaterialOutput[])(this.results[0]));
            }
        }
    }
}

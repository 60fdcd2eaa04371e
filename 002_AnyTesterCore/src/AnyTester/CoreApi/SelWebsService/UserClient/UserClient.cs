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

namespace AnyTester.CoreApi.SelWebsService.UserClient
{
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "PririTiaServiceUserEndPoint1", Namespace = "http://fenlalio.biz/PririTia")]
    public class PririTiaServiceUserEndPoint1 : SoapHttpClientProtocol
    {
        private SendOrPostCallback SetUserMasterDataOperationCompleted;

        public PririTiaServiceUserEndPoint1()
        {
            this.Url = "http://localhost/PririTia/PririTiaService.User.svc";
        }

        public PririTiaServiceUserEndPoint1(string endpoint)
        {
            this.Url = endpoint;
        }

        public event SetUserMasterDataCompletedEventHandler SetUserMasterDataCompleted;

        [SoapDocumentMethod("http://fenlalio.biz/PririTia/IPririTiaServiceUser/SetUserMasterData", RequestNamespace = "http://fenlalio.biz/PririTia", ResponseNamespace = "http://fenlalio.biz/PririTia", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public MasterDataOutput SetUserMasterData([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")] MasterDataUser_tblVCNuser[] _tblVCNuser)
        {
            object[] results = this.Invoke("SetUserMasterData", new object[] { _tblVCNuser });
            return ((MasterDataOutput)(results[0]));
        }

        public IAsyncResult BeginSetUserMasterData(MasterDataUser_tblVCNuser[] _tblVCNuser, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("SetUserMasterData", new object[] { _tblVCNuser }, callback, asyncState);
        }

        public MasterDataOutput EndSetUserMasterData(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }

        public void SetUserMasterDataAsync(MasterDataUser_tblVCNuser[] _tblVCNuser)
        {
            this.SetUserMasterDataAsync(_tblVCNuser, null);
        }

        public void SetUserMasterDataAsync(MasterDataUser_tblVCNuser[] _tblVCNuser, object userState)
        {
            if ((this.SetUserMasterDataOperationCompleted == null))
            {
                this.SetUserMasterDataOperationCompleted = new SendOrPostCallback(this.OnSetUserMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetUserMasterData", new object[] { _tblVCNuser }, this.SetUserMasterDataOperationCompleted, userState);
        }

        private void OnSetUserMasterDataOperationCompleted(object arg)
        {
            if ((this.SetUserMasterDataCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SetUserMasterDataCompleted(this, new SetUserMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    public class MasterDataSupplier_tblVCNvendor
    {
        private string chaCompanyFKField;

        private string chaCountryIDField;

        private string chaVendorAddressCityLongNameField;

        private string chaVendorAddressCityShortNameField;

        private string chaVendorAddressPostalCodeField;

        private string chaVendorAddressRegionIDField;

        private string chaVendorAddressStreetField;

        private bool chaVendorBlockedField;

        private bool chaVendorBlockedFieldSpecified;

        private string chaVendorFaxNumberField;

        private string chaVendorIDField;

        private string chaVendorLongNameField;

        private string chaVendorShortNameField;

        private string chaVendorTelephoneNumberField;

        private string chaVendorVATNumberField;

        [XmlElement(IsNullable = true)]
        public string chaCompanyFK
        {
            get { return this.chaCompanyFKField; }
            set { this.chaCompanyFKField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaCountryID
        {
            get { return this.chaCountryIDField; }
            set { this.chaCountryIDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorAddressCityLongName
        {
            get { return this.chaVendorAddressCityLongNameField; }
            set { this.chaVendorAddressCityLongNameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorAddressCityShortName
        {
            get { return this.chaVendorAddressCityShortNameField; }
            set { this.chaVendorAddressCityShortNameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorAddressPostalCode
        {
            get { return this.chaVendorAddressPostalCodeField; }
            set { this.chaVendorAddressPostalCodeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorAddressRegionID
        {
            get { return this.chaVendorAddressRegionIDField; }
            set { this.chaVendorAddressRegionIDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorAddressStreet
        {
            get { return this.chaVendorAddressStreetField; }
            set { this.chaVendorAddressStreetField = value; }
        }

        public bool chaVendorBlocked
        {
            get { return this.chaVendorBlockedField; }
            set { this.chaVendorBlockedField = value; }
        }

        [XmlIgnore]
        public bool chaVendorBlockedSpecified
        {
            get { return this.chaVendorBlockedFieldSpecified; }
            set { this.chaVendorBlockedFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorFaxNumber
        {
            get { return this.chaVendorFaxNumberField; }
            set { this.chaVendorFaxNumberField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorID
        {
            get { return this.chaVendorIDField; }
            set { this.chaVendorIDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorLongName
        {
            get { return this.chaVendorLongNameField; }
            set { this.chaVendorLongNameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorShortName
        {
            get { return this.chaVendorShortNameField; }
            set { this.chaVendorShortNameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorTelephoneNumber
        {
            get { return this.chaVendorTelephoneNumberField; }
            set { this.chaVendorTelephoneNumberField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string chaVendorVATNumber
        {
            get { return this.chaVendorVATNumberField; }
            set { this.chaVendorVATNumberField = value; }
        }
    }

    /// <summary>
    /// Handles the completion of an asynchronous SetUserMasterData call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    public delegate void SetUserMasterDataCompletedEventHandler(object sender, SetUserMasterDataCompletedEventArgs e);

    /// <summary>
    /// Result of an asynchronous SetUserMasterData call.
    /// </summary>
    [GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetUserMasterDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetUserMasterDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
}

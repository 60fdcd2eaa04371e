namespace AnyTester.Core.GenericMasterData {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fenlalio.biz/PririTia")]
    public partial class MasterDataOutput {
        
        private string descriptionField;
        
        private OutputResult outputResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OutputResult OutputResult {
            get {
                return this.outputResultField;
            }
            set {
                this.outputResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class MasterDataCurrency_tblVCNcurrency {
        
        private byte bitActiveFlagField;
        
        private bool bitActiveFlagFieldSpecified;
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private string chrClientCodeField;
        
        private string chrValueCurrencyCodeField;
        
        private int intIdentityIdField;
        
        private bool intIdentityIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        public byte bitActiveFlag {
            get {
                return this.bitActiveFlagField;
            }
            set {
                this.bitActiveFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitActiveFlagSpecified {
            get {
                return this.bitActiveFlagFieldSpecified;
            }
            set {
                this.bitActiveFlagFieldSpecified = value;
            }
        }
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrClientCode {
            get {
                return this.chrClientCodeField;
            }
            set {
                this.chrClientCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrValueCurrencyCode {
            get {
                return this.chrValueCurrencyCodeField;
            }
            set {
                this.chrValueCurrencyCodeField = value;
            }
        }
        
        public int intIdentityId {
            get {
                return this.intIdentityIdField;
            }
            set {
                this.intIdentityIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intIdentityIdSpecified {
            get {
                return this.intIdentityIdFieldSpecified;
            }
            set {
                this.intIdentityIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class MasterDataCurrency_tblVCNcurrencyDescription {
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private string chrClientCodeField;
        
        private string chrValueCurrencyCodeField;
        
        private int intIdentityCurrencyIdField;
        
        private bool intIdentityCurrencyIdFieldSpecified;
        
        private int intLanguageIdField;
        
        private bool intLanguageIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        private string nvarchrDescriptionField;
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrClientCode {
            get {
                return this.chrClientCodeField;
            }
            set {
                this.chrClientCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrValueCurrencyCode {
            get {
                return this.chrValueCurrencyCodeField;
            }
            set {
                this.chrValueCurrencyCodeField = value;
            }
        }
        
        public int intIdentityCurrencyId {
            get {
                return this.intIdentityCurrencyIdField;
            }
            set {
                this.intIdentityCurrencyIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intIdentityCurrencyIdSpecified {
            get {
                return this.intIdentityCurrencyIdFieldSpecified;
            }
            set {
                this.intIdentityCurrencyIdFieldSpecified = value;
            }
        }
        
        public int intLanguageId {
            get {
                return this.intLanguageIdField;
            }
            set {
                this.intLanguageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intLanguageIdSpecified {
            get {
                return this.intLanguageIdFieldSpecified;
            }
            set {
                this.intLanguageIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nvarchrDescription {
            get {
                return this.nvarchrDescriptionField;
            }
            set {
                this.nvarchrDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class MasterDataUom_tblVCNuom {
        
        private byte bitActiveFlagField;
        
        private bool bitActiveFlagFieldSpecified;
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private System.DateTime chrCreatedDateField;
        
        private bool chrCreatedDateFieldSpecified;
        
        private double chrNumeratorField;
        
        private bool chrNumeratorFieldSpecified;
        
        private string chrStandardUoMCodeField;
        
        private int intIdentityIdField;
        
        private bool intIdentityIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        public byte bitActiveFlag {
            get {
                return this.bitActiveFlagField;
            }
            set {
                this.bitActiveFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitActiveFlagSpecified {
            get {
                return this.bitActiveFlagFieldSpecified;
            }
            set {
                this.bitActiveFlagFieldSpecified = value;
            }
        }
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        public System.DateTime chrCreatedDate {
            get {
                return this.chrCreatedDateField;
            }
            set {
                this.chrCreatedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chrCreatedDateSpecified {
            get {
                return this.chrCreatedDateFieldSpecified;
            }
            set {
                this.chrCreatedDateFieldSpecified = value;
            }
        }
        
        public double chrNumerator {
            get {
                return this.chrNumeratorField;
            }
            set {
                this.chrNumeratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chrNumeratorSpecified {
            get {
                return this.chrNumeratorFieldSpecified;
            }
            set {
                this.chrNumeratorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrStandardUoMCode {
            get {
                return this.chrStandardUoMCodeField;
            }
            set {
                this.chrStandardUoMCodeField = value;
            }
        }
        
        public int intIdentityId {
            get {
                return this.intIdentityIdField;
            }
            set {
                this.intIdentityIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intIdentityIdSpecified {
            get {
                return this.intIdentityIdFieldSpecified;
            }
            set {
                this.intIdentityIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class MasterDataUom_tblVCNuomDescription {
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private string chrStandardUoMCodeField;
        
        private int intIdentityIdField;
        
        private bool intIdentityIdFieldSpecified;
        
        private int intLanguageIdField;
        
        private bool intLanguageIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        private string nvarchrDescriptionField;
        
        private int uomIdField;
        
        private bool uomIdFieldSpecified;
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrStandardUoMCode {
            get {
                return this.chrStandardUoMCodeField;
            }
            set {
                this.chrStandardUoMCodeField = value;
            }
        }
        
        public int intIdentityId {
            get {
                return this.intIdentityIdField;
            }
            set {
                this.intIdentityIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intIdentityIdSpecified {
            get {
                return this.intIdentityIdFieldSpecified;
            }
            set {
                this.intIdentityIdFieldSpecified = value;
            }
        }
        
        public int intLanguageId {
            get {
                return this.intLanguageIdField;
            }
            set {
                this.intLanguageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intLanguageIdSpecified {
            get {
                return this.intLanguageIdFieldSpecified;
            }
            set {
                this.intLanguageIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nvarchrDescription {
            get {
                return this.nvarchrDescriptionField;
            }
            set {
                this.nvarchrDescriptionField = value;
            }
        }
        
        public int uomId {
            get {
                return this.uomIdField;
            }
            set {
                this.uomIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uomIdSpecified {
            get {
                return this.uomIdFieldSpecified;
            }
            set {
                this.uomIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class UoMOutput {
        
        private byte bitActiveFlagField;
        
        private bool bitActiveFlagFieldSpecified;
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private double chrNumeratorField;
        
        private bool chrNumeratorFieldSpecified;
        
        private string chrStandardUoMCodeField;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        private UoMOutput_tblVCNuomDescription[] tblVCNuomDescriptionField;
        
        public byte bitActiveFlag {
            get {
                return this.bitActiveFlagField;
            }
            set {
                this.bitActiveFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitActiveFlagSpecified {
            get {
                return this.bitActiveFlagFieldSpecified;
            }
            set {
                this.bitActiveFlagFieldSpecified = value;
            }
        }
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        public double chrNumerator {
            get {
                return this.chrNumeratorField;
            }
            set {
                this.chrNumeratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chrNumeratorSpecified {
            get {
                return this.chrNumeratorFieldSpecified;
            }
            set {
                this.chrNumeratorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrStandardUoMCode {
            get {
                return this.chrStandardUoMCodeField;
            }
            set {
                this.chrStandardUoMCodeField = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UoMOutput_tblVCNuomDescription[] tblVCNuomDescription {
            get {
                return this.tblVCNuomDescriptionField;
            }
            set {
                this.tblVCNuomDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class UoMOutput_tblVCNuomDescription {
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private string chrStandardUoMCodeField;
        
        private int intLanguageIdField;
        
        private bool intLanguageIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        private string nvarchrDescriptionField;
        
        private int uomIdField;
        
        private bool uomIdFieldSpecified;
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrStandardUoMCode {
            get {
                return this.chrStandardUoMCodeField;
            }
            set {
                this.chrStandardUoMCodeField = value;
            }
        }
        
        public int intLanguageId {
            get {
                return this.intLanguageIdField;
            }
            set {
                this.intLanguageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intLanguageIdSpecified {
            get {
                return this.intLanguageIdFieldSpecified;
            }
            set {
                this.intLanguageIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nvarchrDescription {
            get {
                return this.nvarchrDescriptionField;
            }
            set {
                this.nvarchrDescriptionField = value;
            }
        }
        
        public int uomId {
            get {
                return this.uomIdField;
            }
            set {
                this.uomIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uomIdSpecified {
            get {
                return this.uomIdFieldSpecified;
            }
            set {
                this.uomIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class UoMKey {
        
        private string chrStandardUoMCodeField;
        
        private string nvarchrDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrStandardUoMCode {
            get {
                return this.chrStandardUoMCodeField;
            }
            set {
                this.chrStandardUoMCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nvarchrDescription {
            get {
                return this.nvarchrDescriptionField;
            }
            set {
                this.nvarchrDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public partial class MasterDataUser_tblVCNuser {
        
        private byte bitActiveFlagField;
        
        private bool bitActiveFlagFieldSpecified;
        
        private byte bitDeleteFlagField;
        
        private bool bitDeleteFlagFieldSpecified;
        
        private System.DateTime chrExpirationDateField;
        
        private bool chrExpirationDateFieldSpecified;
        
        private System.DateTime chrPasswordExpirationDateField;
        
        private bool chrPasswordExpirationDateFieldSpecified;
        
        private string chrUserApprovalGroupCodeField;
        
        private string chrUserBuyerCodeField;
        
        private string chrUserCodeField;
        
        private string chrUserCostCenterCodeField;
        
        private string chrUserCountryCodeField;
        
        private string chrUserCurrencyCodeField;
        
        private string chrUserCurrentDepartmentCodeField;
        
        private string chrUserEmailAddressField;
        
        private string chrUserFirstNameField;
        
        private string chrUserLanguageCodeField;
        
        private string chrUserLastNameField;
        
        private string chrUserPasswordField;
        
        private string chrUserPasswordQuestionField;
        
        private string chrUserPhoneNumberField;
        
        private string chrUserPrefixField;
        
        private string chrUserSexField;
        
        private string chrUserTimeZoneCodeField;
        
        private int intIdentityIdField;
        
        private bool intIdentityIdFieldSpecified;
        
        private System.DateTime modifiedDateField;
        
        private bool modifiedDateFieldSpecified;
        
        private string nvarchrUserIdField;
        
        private string partnerIdField;
        
        private string userSubTypeField;
        
        private string userTypeField;
        
        public byte bitActiveFlag {
            get {
                return this.bitActiveFlagField;
            }
            set {
                this.bitActiveFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitActiveFlagSpecified {
            get {
                return this.bitActiveFlagFieldSpecified;
            }
            set {
                this.bitActiveFlagFieldSpecified = value;
            }
        }
        
        public byte bitDeleteFlag {
            get {
                return this.bitDeleteFlagField;
            }
            set {
                this.bitDeleteFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitDeleteFlagSpecified {
            get {
                return this.bitDeleteFlagFieldSpecified;
            }
            set {
                this.bitDeleteFlagFieldSpecified = value;
            }
        }
        
        public System.DateTime chrExpirationDate {
            get {
                return this.chrExpirationDateField;
            }
            set {
                this.chrExpirationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chrExpirationDateSpecified {
            get {
                return this.chrExpirationDateFieldSpecified;
            }
            set {
                this.chrExpirationDateFieldSpecified = value;
            }
        }
        
        public System.DateTime chrPasswordExpirationDate {
            get {
                return this.chrPasswordExpirationDateField;
            }
            set {
                this.chrPasswordExpirationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chrPasswordExpirationDateSpecified {
            get {
                return this.chrPasswordExpirationDateFieldSpecified;
            }
            set {
                this.chrPasswordExpirationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserApprovalGroupCode {
            get {
                return this.chrUserApprovalGroupCodeField;
            }
            set {
                this.chrUserApprovalGroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserBuyerCode {
            get {
                return this.chrUserBuyerCodeField;
            }
            set {
                this.chrUserBuyerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserCode {
            get {
                return this.chrUserCodeField;
            }
            set {
                this.chrUserCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserCostCenterCode {
            get {
                return this.chrUserCostCenterCodeField;
            }
            set {
                this.chrUserCostCenterCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserCountryCode {
            get {
                return this.chrUserCountryCodeField;
            }
            set {
                this.chrUserCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserCurrencyCode {
            get {
                return this.chrUserCurrencyCodeField;
            }
            set {
                this.chrUserCurrencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserCurrentDepartmentCode {
            get {
                return this.chrUserCurrentDepartmentCodeField;
            }
            set {
                this.chrUserCurrentDepartmentCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserEmailAddress {
            get {
                return this.chrUserEmailAddressField;
            }
            set {
                this.chrUserEmailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserFirstName {
            get {
                return this.chrUserFirstNameField;
            }
            set {
                this.chrUserFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserLanguageCode {
            get {
                return this.chrUserLanguageCodeField;
            }
            set {
                this.chrUserLanguageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserLastName {
            get {
                return this.chrUserLastNameField;
            }
            set {
                this.chrUserLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserPassword {
            get {
                return this.chrUserPasswordField;
            }
            set {
                this.chrUserPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserPasswordQuestion {
            get {
                return this.chrUserPasswordQuestionField;
            }
            set {
                this.chrUserPasswordQuestionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserPhoneNumber {
            get {
                return this.chrUserPhoneNumberField;
            }
            set {
                this.chrUserPhoneNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserPrefix {
            get {
                return this.chrUserPrefixField;
            }
            set {
                this.chrUserPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserSex {
            get {
                return this.chrUserSexField;
            }
            set {
                this.chrUserSexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chrUserTimeZoneCode {
            get {
                return this.chrUserTimeZoneCodeField;
            }
            set {
                this.chrUserTimeZoneCodeField = value;
            }
        }
        
        public int intIdentityId {
            get {
                return this.intIdentityIdField;
            }
            set {
                this.intIdentityIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intIdentityIdSpecified {
            get {
                return this.intIdentityIdFieldSpecified;
            }
            set {
                this.intIdentityIdFieldSpecified = value;
            }
        }
        
        public System.DateTime modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedDateSpecified {
            get {
                return this.modifiedDateFieldSpecified;
            }
            set {
                this.modifiedDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nvarchrUserId {
            get {
                return this.nvarchrUserIdField;
            }
            set {
                this.nvarchrUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userSubType {
            get {
                return this.userSubTypeField;
            }
            set {
                this.userSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public enum OutputResult {
        
        OK,
        
        Exist,
        
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceCurrencyEndPoint1", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceCurrencyEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetCurrencyMasterDataOperationCompleted;
        
        private SetCurrencyMasterDataCompletedEventHandler setCurrencyMasterDataCompletedHandler;
        
        public PririTiaServiceCurrencyEndPoint1() {
            this.Url = "http://localhost/PririTia/PririTiaService.Currency.svc";
        }
        
        public PririTiaServiceCurrencyEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetCurrencyMasterDataCompletedEventHandler SetCurrencyMasterDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setCurrencyMasterDataCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setCurrencyMasterDataCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceCurrency/SetCurrencyMast" +
            "erData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetCurrencyMasterData(
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    MasterDataCurrency_tblVCNcurrency[] Input_tblVCNcurrency, 
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    MasterDataCurrency_tblVCNcurrencyDescription[] Input_tblVCNcurrencyDescription) {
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
            if ((this.setCurrencyMasterDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCurrencyMasterDataCompletedHandler(this, new SetCurrencyMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceUomEndPoint", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceUomEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetUomMasterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUomOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUomOperationCompleted;
        
        private SetUomMasterDataCompletedEventHandler setUomMasterDataCompletedHandler;
        
        private CheckUomCompletedEventHandler checkUomCompletedHandler;
        
        private GetUomCompletedEventHandler getUomCompletedHandler;
        
        public PririTiaServiceUomEndPoint() {
            this.Url = "https://localhost/PririTia/PririTiaService.Uom.svc";
        }
        
        public PririTiaServiceUomEndPoint(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetUomMasterDataCompletedEventHandler SetUomMasterDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setUomMasterDataCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setUomMasterDataCompletedHandler -= value;
            }
        }
        
        public event CheckUomCompletedEventHandler CheckUomCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                checkUomCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                checkUomCompletedHandler -= value;
            }
        }
        
        public event GetUomCompletedEventHandler GetUomCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getUomCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getUomCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/SetUomMasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetUomMasterData(
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    MasterDataUom_tblVCNuom[] Input_tblVCNuom, 
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
            object[] results = this.Invoke("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetUomMasterData(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetUomMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetUomMasterDataAsync(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
            this.SetUomMasterDataAsync(Input_tblVCNuom, Input_tblVCNuomDescription, null);
        }
        
        public void SetUomMasterDataAsync(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, object userState) {
            if ((this.SetUomMasterDataOperationCompleted == null)) {
                this.SetUomMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUomMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription}, this.SetUomMasterDataOperationCompleted, userState);
        }
        
        private void OnSetUomMasterDataOperationCompleted(object arg) {
            if ((this.setUomMasterDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUomMasterDataCompletedHandler(this, new SetUomMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/CheckUom", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MasterDataOutput[] CheckUom(
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    UoMKey[] arrUoM) {
            object[] results = this.Invoke("CheckUom", new object[] {
                        arrUoM});
            return ((MasterDataOutput[])(results[0]));
        }
        
        public System.IAsyncResult BeginCheckUom(UoMKey[] arrUoM, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUom", new object[] {
                        arrUoM}, callback, asyncState);
        }
        
        public MasterDataOutput[] EndCheckUom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput[])(results[0]));
        }
        
        public void CheckUomAsync(UoMKey[] arrUoM) {
            this.CheckUomAsync(arrUoM, null);
        }
        
        public void CheckUomAsync(UoMKey[] arrUoM, object userState) {
            if ((this.CheckUomOperationCompleted == null)) {
                this.CheckUomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUomOperationCompleted);
            }
            this.InvokeAsync("CheckUom", new object[] {
                        arrUoM}, this.CheckUomOperationCompleted, userState);
        }
        
        private void OnCheckUomOperationCompleted(object arg) {
            if ((this.checkUomCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUomCompletedHandler(this, new CheckUomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/GetUom", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        public UoMOutput[] GetUom(
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    UoMKey[] arrUoM) {
            object[] results = this.Invoke("GetUom", new object[] {
                        arrUoM});
            return ((UoMOutput[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUom(UoMKey[] arrUoM, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUom", new object[] {
                        arrUoM}, callback, asyncState);
        }
        
        public UoMOutput[] EndGetUom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UoMOutput[])(results[0]));
        }
        
        public void GetUomAsync(UoMKey[] arrUoM) {
            this.GetUomAsync(arrUoM, null);
        }
        
        public void GetUomAsync(UoMKey[] arrUoM, object userState) {
            if ((this.GetUomOperationCompleted == null)) {
                this.GetUomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUomOperationCompleted);
            }
            this.InvokeAsync("GetUom", new object[] {
                        arrUoM}, this.GetUomOperationCompleted, userState);
        }
        
        private void OnGetUomOperationCompleted(object arg) {
            if ((this.getUomCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUomCompletedHandler(this, new GetUomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceUomEndPoint1", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceUomEndPoint1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetUomMasterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUomOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUomOperationCompleted;
        
        private SetUomMasterDataCompletedEventHandler setUomMasterDataCompletedHandler;
        
        private CheckUomCompletedEventHandler checkUomCompletedHandler;
        
        private GetUomCompletedEventHandler getUomCompletedHandler;
        
        public PririTiaServiceUomEndPoint1() {
            this.Url = "http://localhost/PririTia/PririTiaService.Uom.svc";
        }
        
        public PririTiaServiceUomEndPoint1(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetUomMasterDataCompletedEventHandler SetUomMasterDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setUomMasterDataCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setUomMasterDataCompletedHandler -= value;
            }
        }
        
        public event CheckUomCompletedEventHandler CheckUomCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                checkUomCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                checkUomCompletedHandler -= value;
            }
        }
        
        public event GetUomCompletedEventHandler GetUomCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getUomCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getUomCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/SetUomMasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetUomMasterData(
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    MasterDataUom_tblVCNuom[] Input_tblVCNuom, 
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
            object[] results = this.Invoke("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetUomMasterData(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetUomMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetUomMasterDataAsync(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
            this.SetUomMasterDataAsync(Input_tblVCNuom, Input_tblVCNuomDescription, null);
        }
        
        public void SetUomMasterDataAsync(MasterDataUom_tblVCNuom[] Input_tblVCNuom, MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, object userState) {
            if ((this.SetUomMasterDataOperationCompleted == null)) {
                this.SetUomMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUomMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetUomMasterData", new object[] {
                        Input_tblVCNuom,
                        Input_tblVCNuomDescription}, this.SetUomMasterDataOperationCompleted, userState);
        }
        
        private void OnSetUomMasterDataOperationCompleted(object arg) {
            if ((this.setUomMasterDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUomMasterDataCompletedHandler(this, new SetUomMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/CheckUom", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        public MasterDataOutput[] CheckUom(
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    UoMKey[] arrUoM) {
            object[] results = this.Invoke("CheckUom", new object[] {
                        arrUoM});
            return ((MasterDataOutput[])(results[0]));
        }
        
        public System.IAsyncResult BeginCheckUom(UoMKey[] arrUoM, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUom", new object[] {
                        arrUoM}, callback, asyncState);
        }
        
        public MasterDataOutput[] EndCheckUom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput[])(results[0]));
        }
        
        public void CheckUomAsync(UoMKey[] arrUoM) {
            this.CheckUomAsync(arrUoM, null);
        }
        
        public void CheckUomAsync(UoMKey[] arrUoM, object userState) {
            if ((this.CheckUomOperationCompleted == null)) {
                this.CheckUomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUomOperationCompleted);
            }
            this.InvokeAsync("CheckUom", new object[] {
                        arrUoM}, this.CheckUomOperationCompleted, userState);
        }
        
        private void OnCheckUomOperationCompleted(object arg) {
            if ((this.checkUomCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUomCompletedHandler(this, new CheckUomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUom/GetUom", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
        public UoMOutput[] GetUom(
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    UoMKey[] arrUoM) {
            object[] results = this.Invoke("GetUom", new object[] {
                        arrUoM});
            return ((UoMOutput[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUom(UoMKey[] arrUoM, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUom", new object[] {
                        arrUoM}, callback, asyncState);
        }
        
        public UoMOutput[] EndGetUom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UoMOutput[])(results[0]));
        }
        
        public void GetUomAsync(UoMKey[] arrUoM) {
            this.GetUomAsync(arrUoM, null);
        }
        
        public void GetUomAsync(UoMKey[] arrUoM, object userState) {
            if ((this.GetUomOperationCompleted == null)) {
                this.GetUomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUomOperationCompleted);
            }
            this.InvokeAsync("GetUom", new object[] {
                        arrUoM}, this.GetUomOperationCompleted, userState);
        }
        
        private void OnGetUomOperationCompleted(object arg) {
            if ((this.getUomCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUomCompletedHandler(this, new GetUomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PririTiaServiceUserEndPoint", Namespace="http://fenlalio.biz/PririTia")]
    public class PririTiaServiceUserEndPoint : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetUserMasterDataOperationCompleted;
        
        private SetUserMasterDataCompletedEventHandler setUserMasterDataCompletedHandler;
        
        public PririTiaServiceUserEndPoint() {
            this.Url = "https://localhost/PririTia/PririTiaService.User.svc";
        }
        
        public PririTiaServiceUserEndPoint(string endpoint) {
            this.Url = endpoint;
        }
        
        public event SetUserMasterDataCompletedEventHandler SetUserMasterDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setUserMasterDataCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setUserMasterDataCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenlalio.biz/PririTia/IPririTiaServiceUser/SetUserMasterData", RequestNamespace="http://fenlalio.biz/PririTia", ResponseNamespace="http://fenlalio.biz/PririTia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput SetUserMasterData(
                    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                    MasterDataUser_tblVCNuser[] _tblVCNuser) {
            object[] results = this.Invoke("SetUserMasterData", new object[] {
                        _tblVCNuser});
            return ((MasterDataOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginSetUserMasterData(MasterDataUser_tblVCNuser[] _tblVCNuser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserMasterData", new object[] {
                        _tblVCNuser}, callback, asyncState);
        }
        
        public MasterDataOutput EndSetUserMasterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MasterDataOutput)(results[0]));
        }
        
        public void SetUserMasterDataAsync(MasterDataUser_tblVCNuser[] _tblVCNuser) {
            this.SetUserMasterDataAsync(_tblVCNuser, null);
        }
        
        public void SetUserMasterDataAsync(MasterDataUser_tblVCNuser[] _tblVCNuser, object userState) {
            if ((this.SetUserMasterDataOperationCompleted == null)) {
                this.SetUserMasterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserMasterDataOperationCompleted);
            }
            this.InvokeAsync("SetUserMasterData", new object[] {
                        _tblVCNuser}, this.SetUserMasterDataOperationCompleted, userState);
        }
        
        private void OnSetUserMasterDataOperationCompleted(object arg) {
            if ((this.setUserMasterDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserMasterDataCompletedHandler(this, new SetUserMasterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    /// <summary>
    /// Handles the completion of an asynchronous SetUomMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void SetUomMasterDataCompletedEventHandler(object sender, SetUomMasterDataCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous SetUomMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetUomMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUomMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handles the completion of an asynchronous CheckUom call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void CheckUomCompletedEventHandler(object sender, CheckUomCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous CheckUom call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckUomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckUomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The reply of the call.
        /// </summary>
        public MasterDataOutput[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MasterDataOutput[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous GetUom call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void GetUomCompletedEventHandler(object sender, GetUomCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous GetUom call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The reply of the call.
        /// </summary>
        public UoMOutput[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UoMOutput[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handles the completion of an asynchronous SetUserMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void SetUserMasterDataCompletedEventHandler(object sender, SetUserMasterDataCompletedEventArgs e);
    
    /// <summary>
    /// Result of an asynchronous SetUserMasterData call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetUserMasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUserMasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

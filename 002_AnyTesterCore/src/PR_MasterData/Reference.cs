namespace AnyTester.Core.PR_MasterData {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataOutput_Error {
        
        private int errorCodeField;
        private bool errorCodeFieldSpecified;
        
        private string errorMsgField;

        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.errorCodeFieldSpecified;
            }
            set {
                this.errorCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataUom_tblVCNuomDescription {
        
        private string chaCompanyFKField;
        
        private string chaLanguageIDField;
        
        private string chaUoMDescriptionField;
        
        private string chaUoMFKField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUoMDescription {
            get {
                return this.chaUoMDescriptionField;
            }
            set {
                this.chaUoMDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUoMFK {
            get {
                return this.chaUoMFKField;
            }
            set {
                this.chaUoMFKField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataUom_tblVCNuom {
        
        private bool bit3DigitsCodeField;
        
        private bool bit3DigitsCodeFieldSpecified;
        
        private bool bit6DigitsCodeField;
        
        private bool bit6DigitsCodeFieldSpecified;
        
        private bool bitCode1Field;
        
        private bool bitCode1FieldSpecified;
        
        private bool bitCode2Field;
        
        private bool bitCode2FieldSpecified;
        
        private bool bitComercialCodeField;
        
        private bool bitComercialCodeFieldSpecified;
        
        private bool bitCompromiseCodeField;
        
        private bool bitCompromiseCodeFieldSpecified;
        
        private bool bitFamilyUnitField;
        
        private bool bitFamilyUnitFieldSpecified;
        
        private string chaCompanyFKField;
        
        private string chaDimensionIDField;
        
        private string chaISOCodeField;
        
        private string chaUoMIDField;
        
        private int decConversionConstantField;
        
        private bool decConversionConstantFieldSpecified;
        
        private double floPressValueField;
        
        private bool floPressValueFieldSpecified;
        
        private double floTemperatureValueField;
        
        private bool floTemperatureValueFieldSpecified;
        
        private int numConversionDenominatorField;
        
        private bool numConversionDenominatorFieldSpecified;
        
        private int numConversionExponential10Field;
        
        private bool numConversionExponential10FieldSpecified;
        
        private int numConversionNumeratorField;
        
        private bool numConversionNumeratorFieldSpecified;
        
        private int numDecimalPlacesField;
        
        private bool numDecimalPlacesFieldSpecified;
        
        private int numDecimalPlaces2Field;
        
        private bool numDecimalPlaces2FieldSpecified;
        
        private int numExponential2Field;
        
        private bool numExponential2FieldSpecified;
        
        private int numPressUniField;
        
        private bool numPressUniFieldSpecified;
        
        private int numTemperatureUnitField;
        
        private bool numTemperatureUnitFieldSpecified;

        public bool bit3DigitsCode {
            get {
                return this.bit3DigitsCodeField;
            }
            set {
                this.bit3DigitsCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bit3DigitsCodeSpecified {
            get {
                return this.bit3DigitsCodeFieldSpecified;
            }
            set {
                this.bit3DigitsCodeFieldSpecified = value;
            }
        }
        
        public bool bit6DigitsCode {
            get {
                return this.bit6DigitsCodeField;
            }
            set {
                this.bit6DigitsCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bit6DigitsCodeSpecified {
            get {
                return this.bit6DigitsCodeFieldSpecified;
            }
            set {
                this.bit6DigitsCodeFieldSpecified = value;
            }
        }
        
        public bool bitCode1 {
            get {
                return this.bitCode1Field;
            }
            set {
                this.bitCode1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitCode1Specified {
            get {
                return this.bitCode1FieldSpecified;
            }
            set {
                this.bitCode1FieldSpecified = value;
            }
        }
        
        public bool bitCode2 {
            get {
                return this.bitCode2Field;
            }
            set {
                this.bitCode2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitCode2Specified {
            get {
                return this.bitCode2FieldSpecified;
            }
            set {
                this.bitCode2FieldSpecified = value;
            }
        }
        
        public bool bitComercialCode {
            get {
                return this.bitComercialCodeField;
            }
            set {
                this.bitComercialCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitComercialCodeSpecified {
            get {
                return this.bitComercialCodeFieldSpecified;
            }
            set {
                this.bitComercialCodeFieldSpecified = value;
            }
        }
        
        public bool bitCompromiseCode {
            get {
                return this.bitCompromiseCodeField;
            }
            set {
                this.bitCompromiseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitCompromiseCodeSpecified {
            get {
                return this.bitCompromiseCodeFieldSpecified;
            }
            set {
                this.bitCompromiseCodeFieldSpecified = value;
            }
        }
        
        public bool bitFamilyUnit {
            get {
                return this.bitFamilyUnitField;
            }
            set {
                this.bitFamilyUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitFamilyUnitSpecified {
            get {
                return this.bitFamilyUnitFieldSpecified;
            }
            set {
                this.bitFamilyUnitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaDimensionID {
            get {
                return this.chaDimensionIDField;
            }
            set {
                this.chaDimensionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaISOCode {
            get {
                return this.chaISOCodeField;
            }
            set {
                this.chaISOCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUoMID {
            get {
                return this.chaUoMIDField;
            }
            set {
                this.chaUoMIDField = value;
            }
        }
        
        public int decConversionConstant {
            get {
                return this.decConversionConstantField;
            }
            set {
                this.decConversionConstantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decConversionConstantSpecified {
            get {
                return this.decConversionConstantFieldSpecified;
            }
            set {
                this.decConversionConstantFieldSpecified = value;
            }
        }
        
        public double floPressValue {
            get {
                return this.floPressValueField;
            }
            set {
                this.floPressValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floPressValueSpecified {
            get {
                return this.floPressValueFieldSpecified;
            }
            set {
                this.floPressValueFieldSpecified = value;
            }
        }
        
        public double floTemperatureValue {
            get {
                return this.floTemperatureValueField;
            }
            set {
                this.floTemperatureValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floTemperatureValueSpecified {
            get {
                return this.floTemperatureValueFieldSpecified;
            }
            set {
                this.floTemperatureValueFieldSpecified = value;
            }
        }
        
        public int numConversionDenominator {
            get {
                return this.numConversionDenominatorField;
            }
            set {
                this.numConversionDenominatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numConversionDenominatorSpecified {
            get {
                return this.numConversionDenominatorFieldSpecified;
            }
            set {
                this.numConversionDenominatorFieldSpecified = value;
            }
        }
        
        public int numConversionExponential10 {
            get {
                return this.numConversionExponential10Field;
            }
            set {
                this.numConversionExponential10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numConversionExponential10Specified {
            get {
                return this.numConversionExponential10FieldSpecified;
            }
            set {
                this.numConversionExponential10FieldSpecified = value;
            }
        }
        
        public int numConversionNumerator {
            get {
                return this.numConversionNumeratorField;
            }
            set {
                this.numConversionNumeratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numConversionNumeratorSpecified {
            get {
                return this.numConversionNumeratorFieldSpecified;
            }
            set {
                this.numConversionNumeratorFieldSpecified = value;
            }
        }
        
        public int numDecimalPlaces {
            get {
                return this.numDecimalPlacesField;
            }
            set {
                this.numDecimalPlacesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numDecimalPlacesSpecified {
            get {
                return this.numDecimalPlacesFieldSpecified;
            }
            set {
                this.numDecimalPlacesFieldSpecified = value;
            }
        }
        
        public int numDecimalPlaces2 {
            get {
                return this.numDecimalPlaces2Field;
            }
            set {
                this.numDecimalPlaces2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numDecimalPlaces2Specified {
            get {
                return this.numDecimalPlaces2FieldSpecified;
            }
            set {
                this.numDecimalPlaces2FieldSpecified = value;
            }
        }
        
        public int numExponential2 {
            get {
                return this.numExponential2Field;
            }
            set {
                this.numExponential2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numExponential2Specified {
            get {
                return this.numExponential2FieldSpecified;
            }
            set {
                this.numExponential2FieldSpecified = value;
            }
        }
        
        public int numPressUni {
            get {
                return this.numPressUniField;
            }
            set {
                this.numPressUniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numPressUniSpecified {
            get {
                return this.numPressUniFieldSpecified;
            }
            set {
                this.numPressUniFieldSpecified = value;
            }
        }
        
        public int numTemperatureUnit {
            get {
                return this.numTemperatureUnitField;
            }
            set {
                this.numTemperatureUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numTemperatureUnitSpecified {
            get {
                return this.numTemperatureUnitFieldSpecified;
            }
            set {
                this.numTemperatureUnitFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class UoMKey {
        
        private string chaCompanyFKField;
        
        private string chaLanguageIDField;
        
        private string chaUoMIDField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUoMID {
            get {
                return this.chaUoMIDField;
            }
            set {
                this.chaUoMIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class UoMOutput {
        
        private MasterDataOutput_Error outputErrorField;
        
        private MasterDataUom_tblVCNuomDescription uoMDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataOutput_Error OutputError {
            get {
                return this.outputErrorField;
            }
            set {
                this.outputErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterDataUom_tblVCNuomDescription UoMDescription {
            get {
                return this.uoMDescriptionField;
            }
            set {
                this.uoMDescriptionField = value;
            }
        }
    }
}
namespace AnyTester.Core.PR_MasterData {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MasterDataCurrency_tblVCNcurrencyDescription {
        
        private string chaCompanyFKField;
        
        private string chaCurrencyFKField;
        
        private string chaLanguageIDField;
        
        private string chaLongTextField;
        
        private string chaShortTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCurrencyFK {
            get {
                return this.chaCurrencyFKField;
            }
            set {
                this.chaCurrencyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLongText {
            get {
                return this.chaLongTextField;
            }
            set {
                this.chaLongTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaShortText {
            get {
                return this.chaShortTextField;
            }
            set {
                this.chaShortTextField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MasterDataCurrency_tblVCNcurrency {
        
        private bool bitPrimaryField;
        
        private bool bitPrimaryFieldSpecified;
        
        private string chaAlternativeKeyField;
        
        private string chaCompanyFKField;
        
        private string chaCurrencyIDField;
        
        private string chaISOCodeField;
        
        private System.DateTime datCreationDateField;
        
        private bool datCreationDateFieldSpecified;
        
        private short numDecimalPlacesField;
        
        private bool numDecimalPlacesFieldSpecified;

        public bool bitPrimary {
            get {
                return this.bitPrimaryField;
            }
            set {
                this.bitPrimaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bitPrimarySpecified {
            get {
                return this.bitPrimaryFieldSpecified;
            }
            set {
                this.bitPrimaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaAlternativeKey {
            get {
                return this.chaAlternativeKeyField;
            }
            set {
                this.chaAlternativeKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCurrencyID {
            get {
                return this.chaCurrencyIDField;
            }
            set {
                this.chaCurrencyIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaISOCode {
            get {
                return this.chaISOCodeField;
            }
            set {
                this.chaISOCodeField = value;
            }
        }
        
        public System.DateTime datCreationDate {
            get {
                return this.datCreationDateField;
            }
            set {
                this.datCreationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datCreationDateSpecified {
            get {
                return this.datCreationDateFieldSpecified;
            }
            set {
                this.datCreationDateFieldSpecified = value;
            }
        }
        
        public short numDecimalPlaces {
            get {
                return this.numDecimalPlacesField;
            }
            set {
                this.numDecimalPlacesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numDecimalPlacesSpecified {
            get {
                return this.numDecimalPlacesFieldSpecified;
            }
            set {
                this.numDecimalPlacesFieldSpecified = value;
            }
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataMaterial_tblVCNmaterial {
        
        private string bitMaterialDeletionCodeField;
        
        private string chaCompanyFKField;
        
        private string chaMaterialChangedByField;
        
        private string chaMaterialCreatedByField;
        
        private string chaMaterialGroupField;
        
        private string chaMaterialIDField;
        
        private string chaUoMFKField;
        
        private System.DateTime datMaterialChangeDateField;
        
        private bool datMaterialChangeDateFieldSpecified;
        
        private System.DateTime datMaterialCreationDateField;
        
        private bool datMaterialCreationDateFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bitMaterialDeletionCode {
            get {
                return this.bitMaterialDeletionCodeField;
            }
            set {
                this.bitMaterialDeletionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialChangedBy {
            get {
                return this.chaMaterialChangedByField;
            }
            set {
                this.chaMaterialChangedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialCreatedBy {
            get {
                return this.chaMaterialCreatedByField;
            }
            set {
                this.chaMaterialCreatedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialGroup {
            get {
                return this.chaMaterialGroupField;
            }
            set {
                this.chaMaterialGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialID {
            get {
                return this.chaMaterialIDField;
            }
            set {
                this.chaMaterialIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUoMFK {
            get {
                return this.chaUoMFKField;
            }
            set {
                this.chaUoMFKField = value;
            }
        }
        
        public System.DateTime datMaterialChangeDate {
            get {
                return this.datMaterialChangeDateField;
            }
            set {
                this.datMaterialChangeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datMaterialChangeDateSpecified {
            get {
                return this.datMaterialChangeDateFieldSpecified;
            }
            set {
                this.datMaterialChangeDateFieldSpecified = value;
            }
        }
        
        public System.DateTime datMaterialCreationDate {
            get {
                return this.datMaterialCreationDateField;
            }
            set {
                this.datMaterialCreationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datMaterialCreationDateSpecified {
            get {
                return this.datMaterialCreationDateFieldSpecified;
            }
            set {
                this.datMaterialCreationDateFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataMaterial_tblVCNmaterialDescription {
        
        private string chaCompanyFKField;
        
        private string chaLanguageIDField;
        
        private string chaMaterialDescriptionField;
        
        private string chaMaterialFKField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialDescription {
            get {
                return this.chaMaterialDescriptionField;
            }
            set {
                this.chaMaterialDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialFK {
            get {
                return this.chaMaterialFKField;
            }
            set {
                this.chaMaterialFKField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MaterialKey {
        
        private string chaCompanyFKField;
        
        private string chaLanguageIDField;
        
        private string chaMaterialFKField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaMaterialFK {
            get {
                return this.chaMaterialFKField;
            }
            set {
                this.chaMaterialFKField = value;
            }
        }
    }

    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MasterDataUser_tblVCNuser {
        
        private string chaAddressIDField;
        
        private string chaCompanyFKField;
        
        private string chaLanguageIDField;
        
        private string chaNameFirstField;
        
        private string chaNameLastField;
        
        private string chaPersonalNumberField;
        
        private string chaSMTPaddressField;
        
        private string chaTitleField;
        
        private string chaUserIDField;
        
        private System.DateTime datChangedDateField;
        
        private bool datChangedDateFieldSpecified;
        
        private System.DateTime datCreationDateField;
        
        private bool datCreationDateFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaAddressID {
            get {
                return this.chaAddressIDField;
            }
            set {
                this.chaAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaNameFirst {
            get {
                return this.chaNameFirstField;
            }
            set {
                this.chaNameFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaNameLast {
            get {
                return this.chaNameLastField;
            }
            set {
                this.chaNameLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaPersonalNumber {
            get {
                return this.chaPersonalNumberField;
            }
            set {
                this.chaPersonalNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaSMTPaddress {
            get {
                return this.chaSMTPaddressField;
            }
            set {
                this.chaSMTPaddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaTitle {
            get {
                return this.chaTitleField;
            }
            set {
                this.chaTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaUserID {
            get {
                return this.chaUserIDField;
            }
            set {
                this.chaUserIDField = value;
            }
        }
        
        public System.DateTime datChangedDate {
            get {
                return this.datChangedDateField;
            }
            set {
                this.datChangedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datChangedDateSpecified {
            get {
                return this.datChangedDateFieldSpecified;
            }
            set {
                this.datChangedDateFieldSpecified = value;
            }
        }
        
        public System.DateTime datCreationDate {
            get {
                return this.datCreationDateField;
            }
            set {
                this.datCreationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datCreationDateSpecified {
            get {
                return this.datCreationDateFieldSpecified;
            }
            set {
                this.datCreationDateFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataPaymentTerm_tblVCNpaymentTermDescription
    {

        private string chaCompanyFKField;

        private string chaLanguageIDField;

        private string chaPaymentTermDescriptionField;

        private string chaPaymentTermFKField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string chaCompanyFK
        {
            get
            {
                return this.chaCompanyFKField;
            }
            set
            {
                this.chaCompanyFKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string chaLanguageID
        {
            get
            {
                return this.chaLanguageIDField;
            }
            set
            {
                this.chaLanguageIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string chaPaymentTermDescription
        {
            get
            {
                return this.chaPaymentTermDescriptionField;
            }
            set
            {
                this.chaPaymentTermDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string chaPaymentTermFK
        {
            get
            {
                return this.chaPaymentTermFKField;
            }
            set
            {
                this.chaPaymentTermFKField = value;
            }
        }
    }
    
    /// <summary>
    /// Description of an incoterm, sent by SetIncotermMasterData.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataIncoterm_tblVCNincotermDescription {
        
        private string chaCompanyFKField;
        
        private string chaDescriptionField;
        
        private string chaIncotermIDField;
        
        private string chaLanguageIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaDescription {
            get {
                return this.chaDescriptionField;
            }
            set {
                this.chaDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaIncotermID {
            get {
                return this.chaIncotermIDField;
            }
            set {
                this.chaIncotermIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaLanguageID {
            get {
                return this.chaLanguageIDField;
            }
            set {
                this.chaLanguageIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Payment term, sent by SetPaymentTermMasterData with its descriptions.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
    public class MasterDataPaymentTerm_tblVCNpaymentTerm {
        
        private string chaAccountTypeField;
        
        private string chaCompanyFKField;
        
        private string chaDayLimitField;
        
        private string chaDayPaymentField;
        
        private string chaExtraDaysPay1Field;
        
        private string chaExtraDaysPay2Field;
        
        private string chaExtraMonthsField;
        
        private string chaPaymentMethodField;
        
        private string chaPaymentTermIDField;
        
        private double floDiscountPercent1Field;
        
        private bool floDiscountPercent1FieldSpecified;
        
        private double floDiscountPercent2Field;
        
        private bool floDiscountPercent2FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaAccountType {
            get {
                return this.chaAccountTypeField;
            }
            set {
                this.chaAccountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaCompanyFK {
            get {
                return this.chaCompanyFKField;
            }
            set {
                this.chaCompanyFKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaDayLimit {
            get {
                return this.chaDayLimitField;
            }
            set {
                this.chaDayLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaDayPayment {
            get {
                return this.chaDayPaymentField;
            }
            set {
                this.chaDayPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaExtraDaysPay1 {
            get {
                return this.chaExtraDaysPay1Field;
            }
            set {
                this.chaExtraDaysPay1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaExtraDaysPay2 {
            get {
                return this.chaExtraDaysPay2Field;
            }
            set {
                this.chaExtraDaysPay2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaExtraMonths {
            get {
                return this.chaExtraMonthsField;
            }
            set {
                this.chaExtraMonthsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaPaymentMethod {
            get {
                return this.chaPaymentMethodField;
            }
            set {
                this.chaPaymentMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string chaPaymentTermID {
            get {
                return this.chaPaymentTermIDField;
            }
            set {
                this.chaPaymentTermIDField = value;
            }
        }
        
        public double floDiscountPercent1 {
            get {
                return this.floDiscountPercent1Field;
            }
            set {
                this.floDiscountPercent1Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floDiscountPercent1Specified {
            get {
                return this.floDiscountPercent1FieldSpecified;
            }
            set {
                this.floDiscountPercent1FieldSpecified = value;
            }
        }
        
        public double floDiscountPercent2 {
            get {
                return this.floDiscountPercent2Field;
            }
            set {
                this.floDiscountPercent2Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floDiscountPercent2Specified {
            get {
                return this.floDiscountPercent2FieldSpecified;
            }
            set {
                this.floDiscountPercent2FieldSpecified = value;
            }
        }
    }
}

// Global namespace: the unit-of-measure steps name their proxy and types with global::, and
// MasterDataOutput, the reply of every master-data operation, is reached from every proxy namespace.

/// <summary>
/// Reply of a master-data operation: an error (code and message) or an output message.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
public class MasterDataOutput {
    
    private AnyTester.Core.PR_MasterData.MasterDataOutput_Error outputErrorField;
    
    private string outputMsgField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AnyTester.Core.PR_MasterData.MasterDataOutput_Error OutputError {
        get {
            return this.outputErrorField;
        }
        set {
            this.outputErrorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string OutputMsg {
        get {
            return this.outputMsgField;
        }
        set {
            this.outputMsgField = value;
        }
    }
}

/// <summary>
/// Key of a unit of measure, sent by CheckUom and GetUom.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
public class UoMKey {
    
    private string chaCompanyFKField;
    
    private string chaLanguageIDField;
    
    private string chaUoMIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string chaCompanyFK {
        get {
            return this.chaCompanyFKField;
        }
        set {
            this.chaCompanyFKField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string chaLanguageID {
        get {
            return this.chaLanguageIDField;
        }
        set {
            this.chaLanguageIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string chaUoMID {
        get {
            return this.chaUoMIDField;
        }
        set {
            this.chaUoMIDField = value;
        }
    }
}

/// <summary>
/// Reply of GetUom for one key: an error or the unit description.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
public class UoMOutput {
    
    private AnyTester.Core.PR_MasterData.MasterDataOutput_Error outputErrorField;
    
    private AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription uoMDescriptionField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AnyTester.Core.PR_MasterData.MasterDataOutput_Error OutputError {
        get {
            return this.outputErrorField;
        }
        set {
            this.outputErrorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription UoMDescription {
        get {
            return this.uoMDescriptionField;
        }
        set {
            this.uoMDescriptionField = value;
        }
    }
}

/// <summary>
/// Proxy of the unit-of-measure master-data service (http), typed on the cha* data classes.
/// </summary>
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
                AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuom[] Input_tblVCNuom, 
                [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
                [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess")]
                AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
        object[] results = this.Invoke("SetUomMasterData", new object[] {
                    Input_tblVCNuom,
                    Input_tblVCNuomDescription});
        return ((MasterDataOutput)(results[0]));
    }
    
    public System.IAsyncResult BeginSetUomMasterData(AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuom[] Input_tblVCNuom, AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetUomMasterData", new object[] {
                    Input_tblVCNuom,
                    Input_tblVCNuomDescription}, callback, asyncState);
    }
    
    public MasterDataOutput EndSetUomMasterData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MasterDataOutput)(results[0]));
    }
    
    public void SetUomMasterDataAsync(AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuom[] Input_tblVCNuom, AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription) {
        this.SetUomMasterDataAsync(Input_tblVCNuom, Input_tblVCNuomDescription, null);
    }
    
    public void SetUomMasterDataAsync(AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuom[] Input_tblVCNuom, AnyTester.Core.PR_MasterData.MasterDataUom_tblVCNuomDescription[] Input_tblVCNuomDescription, object userState) {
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

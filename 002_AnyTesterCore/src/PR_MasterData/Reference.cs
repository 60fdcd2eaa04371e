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
}

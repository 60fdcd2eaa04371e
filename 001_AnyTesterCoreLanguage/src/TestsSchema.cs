using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Xml;

namespace AnyTester.Core.Language 
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class FlatTreeMapper : FlatTreeMapperGenerated {
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class TdMapperGenerated : FieldMapperBase {
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class TdMapper : TdMapperGenerated {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class LabelMapperGenerated : FieldMapperBase {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class LabelMapper : LabelMapperGenerated {
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class CustomMapperGenerated : MapperBase {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class CustomMapper : CustomMapperGenerated {
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class MapperCollectionGenerated {
    
    private List<MapperBase> itemsField;

    [System.Xml.Serialization.XmlElementAttribute("Custom", typeof(CustomMapper))]
    [System.Xml.Serialization.XmlElementAttribute("Label", typeof(LabelMapper))]
    [System.Xml.Serialization.XmlElementAttribute("TextBox", typeof(TextBoxMapper))]
    [System.Xml.Serialization.XmlElementAttribute("CheckBox", typeof(CheckBoxMapper))]
    [System.Xml.Serialization.XmlElementAttribute("DateBox", typeof(DateBoxMapper))]
    [System.Xml.Serialization.XmlElementAttribute("DropDownList", typeof(DropDownListMapper))]
    [System.Xml.Serialization.XmlElementAttribute("FlatTree", typeof(FlatTreeMapper))]
    [System.Xml.Serialization.XmlElementAttribute("Lookup", typeof(LookupMapper))]
    [System.Xml.Serialization.XmlElementAttribute("Td", typeof(TdMapper))]
    public virtual List<MapperBase> Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class MapperCollection : MapperCollectionGenerated {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class TransformationChoiceGenerated {
    
    private List<TransformationBase> itemsField;

    [System.Xml.Serialization.XmlElementAttribute("CodeExpression", typeof(CodeExpressionTransformation))]
    [System.Xml.Serialization.XmlElementAttribute("IntegerToEnumeration", typeof(IntegerToEnumerationTransformation))]
    [System.Xml.Serialization.XmlElementAttribute("DescriptionToEnumeration", typeof(DescriptionToEnumerationTransformation))]
    [System.Xml.Serialization.XmlElementAttribute("EnumerationToDescription", typeof(EnumerationToDescriptionTransformation))]
    [System.Xml.Serialization.XmlElementAttribute("EnumerationToInteger", typeof(EnumerationToIntegerTransformation))]
    [System.Xml.Serialization.XmlElementAttribute("EnumerationToLabel", typeof(EnumerationToLabelTransformation))]
    public virtual List<TransformationBase> Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class TransformationChoice : TransformationChoiceGenerated {
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class ElementLocatorPlaceHolderChoiceGenerated {
    
    private List<ElementLocatorPlaceHolder> itemsField;

    [System.Xml.Serialization.XmlElementAttribute("CodeExpression", typeof(CodeExpressionElementPlaceHolder))]
    [System.Xml.Serialization.XmlElementAttribute("RepetitionAttributeReference", typeof(AttributeElementPlaceHolder))]
    public virtual List<ElementLocatorPlaceHolder> Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class ElementLocatorPlaceHolderChoice : ElementLocatorPlaceHolderChoiceGenerated {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class ActionStepChoiceGenerated {
    
    private List<ActionStep> itemsField;

    [System.Xml.Serialization.XmlElementAttribute("Clicker", typeof(ClickerActionStep))]
    [System.Xml.Serialization.XmlElementAttribute("NavigateTo", typeof(NavigateToWebPageActionStep))]
    public virtual List<ActionStep> Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
public class ActionStepChoice : ActionStepChoiceGenerated {
}
}

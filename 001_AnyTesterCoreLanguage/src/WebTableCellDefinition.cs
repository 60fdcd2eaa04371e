using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Language {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableCellDefinition : WebTableCellDefinitionGenerated {
        private WebTableRowDefinition row = null;

        [XmlIgnore()]
        public WebTableRowDefinition Row { get { return this.row; } set { this.row = value; } }

        protected override string GetDefaultName() {
            if (this.Row == null) return base.GetDefaultName();
            return string.Format("{0}CellNumber{1}", this.Row.Name, this.Row.Cells.IndexOf(this)+1);
        }

        protected override string GetDefaultLabel() {
            if (this.Row == null) return base.GetDefaultLabel();
            return string.Format("Célula {0} {1}", this.Row.Cells.IndexOf(this) + 1, this.Row.Label);
        }

        protected override string GetDefaultDescription() {
            if (this.Row == null) return base.GetDefaultDescription();
            return string.Format("Célula {0} da linha {1}.", this.Row.Cells.IndexOf(this) + 1, this.Row.Label);
        }

    }
}

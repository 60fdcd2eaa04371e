namespace AnyTester.Core.Language {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(DropDownListMapper))]
    [XmlIncludeAttribute(typeof(FlatTreeMapper))]
    [XmlIncludeAttribute(typeof(TdMapper))]
    [XmlIncludeAttribute(typeof(CheckBoxMapper))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [XmlIncludeAttribute(typeof(DateBoxMapper))]
    [XmlIncludeAttribute(typeof(LookupMapper))]
    [XmlIncludeAttribute(typeof(TextBoxMapper))]
    [XmlIncludeAttribute(typeof(LabelMapper))]
    public class FieldMapperBase : FieldMapperBaseGenerated {

        public override void GenerateIsEnabled(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsEnabledAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" deveria estar habilitado!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsEnabledAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            if (!webTest.Selenium.IsEnabled({0}.ToString()))", this.FieldLocator.Item.ToFieldLocatorCode());
        }

        public override void GenerateIsNotEnabled(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsNotEnabledAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" NÃO deveria estar habilitado!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsNotEnabledAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            if (webTest.Selenium.IsEnabled({0}.ToString()))", this.FieldLocator.Item.ToFieldLocatorCode());
        }

        public override void GenerateIsNotRequired(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsNotRequiredAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" NÃO deveria ser obrigatório!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsNotRequiredAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            if (webTest.Selenium.IsRequired({0}.ToString()))", this.FieldLocator.Item.ToFieldLocatorCode());
        }

        public override void GenerateIsNotVisible(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsNotVisibleAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" NÃO deveria estar visível!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsNotVisibleAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            FieldLocator fldLoc = {0};", this.FieldLocator.Item.ToFieldLocatorCode());
            sw.WriteLine("            if (webTest.Selenium.IsElementPresent(fldLoc.ToString()) && webTest.Selenium.IsVisible(fldLoc.ToString()))");
        }

        public override void GenerateIsRequired(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsRequiredAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" deveria ser obrigatório!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsRequiredAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            if (!webTest.Selenium.IsRequired({0}.ToString()))", this.FieldLocator.Item.ToFieldLocatorCode());
        }

        public override void GenerateIsVisible(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");            
            sw.WriteLine();
            GenerateIsVisibleAssert(sw, scr);
            sw.WriteLine("                throw new TestAssertException(string.Format(\"O campo \\\"{0}\\\" do atributo \\\"{1}\\\" da entidade \\\"{2}\\\" no ecrã \\\"{3}\\\" deveria estar visível!\",");
            sw.WriteLine("                    \"{0}\", NodeId.Label, \"TODO\", Root.CurrentScreen.ScreenName));", this.FieldLocator.Item.ToString());
        }

        protected virtual void GenerateIsVisibleAssert(StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            if (!webTest.Selenium.IsVisible({0}.ToString()))", this.FieldLocator.Item.ToFieldLocatorCode());
        }

        public override void GenerateAssertHasNoValueOnSUT(StreamWriter sw, WebPageDefinition scr) {
        }

        public override void GenerateSetValueOnSUT(StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");
            sw.WriteLine();
            GenerateSetValueOnSUTInternal(sw, scr, group, groups);
        }

        protected virtual void GenerateSetValueOnSUTInternal(StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups) {
            throw new NotSupportedException();
        }

        public override void GenerateRetrieveValueFromSUT(TestActionGroupCollection groups, TestActionGroup group, StreamWriter sw, WebPageDefinition scr) {
            sw.WriteLine("            IWebTest webTest = Root as IWebTest;");
            sw.WriteLine();
            sw.WriteLine("            {0} value = null;", this.SUTAttribute.Type.Item.GetCSharpType(group, this.SUTAttribute, groups));
            sw.WriteLine();
            GenerateRetrieveValueFromSUTInternal(groups, group, sw, scr);
            sw.WriteLine();
            sw.WriteLine("            return value;");
        }

        protected virtual void GenerateRetrieveValueFromSUTInternal(TestActionGroupCollection groups, TestActionGroup group, StreamWriter sw, WebPageDefinition scr) {

            GenerateSeleniumValue(sw);
            sw.WriteLine("            if (!String.IsNullOrEmpty(seleniumValue))");
            sw.WriteLine("            {");
            if (this.ScreenToObjectTransformations != null && this.ScreenToObjectTransformations.Item != null) {
                this.ScreenToObjectTransformations.Item.GenerateTransformMethod("value", "seleniumValue", sw, this, group, groups);
            } else {
                if (this.SUTAttribute.Type.Item is PrimitiveTypeReference) {
                    PrimitiveTypeReference primitiveType = (PrimitiveTypeReference)this.SUTAttribute.Type.Item;
                    switch (primitiveType.Type) {
                        case PrimitiveType.String:
                            sw.WriteLine("                value = seleniumValue;");
                            break;
                        case PrimitiveType.Boolean:
                            sw.WriteLine("                value = Convert.ToBoolean(seleniumValue);");
                            break;
                        case PrimitiveType.Int16:
                            sw.WriteLine("                value = Convert.ToInt16(seleniumValue);");
                            break;
                        case PrimitiveType.Int32:
                            sw.WriteLine("                value = Convert.ToInt32(seleniumValue);");
                            break;
                        case PrimitiveType.Int64:
                            sw.WriteLine("                value = Convert.ToInt64(seleniumValue);");
                            break;
                        case PrimitiveType.DateTime:
                            sw.WriteLine("                value = Convert.ToDateTime(seleniumValue);");
                            break;
                        case PrimitiveType.TimeSpan:
                            sw.WriteLine("                value = TimeSpan.Parse(seleniumValue);");
                            break;
                        case PrimitiveType.Decimal:
                            sw.WriteLine("                value = Convert.ToDecimal(seleniumValue);");
                            break;
                        case PrimitiveType.Guid:
                            sw.WriteLine("                value = new Guid(seleniumValue);");
                            break;
                    }
                }
            }
            sw.WriteLine("            }");
        }

        /// <summary>
        /// Writes the line that declares seleniumValue and reads the field's value into it.
        /// </summary>
        protected virtual void GenerateSeleniumValue(StreamWriter sw) {
            sw.WriteLine("            string seleniumValue = webTest.Selenium.GetValue({0}.ToString());", this.FieldLocator.Item.ToFieldLocatorCode());
        }
    }
}

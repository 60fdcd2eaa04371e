namespace AnyTester.Core.Language {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class DropDownListMapper : DropDownListMapperGenerated {
        protected override void GenerateSetValueOnSUTInternal(StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups) {
            sw.WriteLine("            string screenValue = null;");
            if (this.ObjectToScreenTransformations != null && this.ObjectToScreenTransformations.Item != null) {
                this.ObjectToScreenTransformations.Item.GenerateTransformMethod("screenValue", "att.Value", sw, this, group, groups);
            } else
                sw.WriteLine("            screenValue = att.Value.ToString();");
            sw.WriteLine("            DropDownListFieldSetter ddl = new DropDownListFieldSetter();");
            sw.WriteLine("            ddl.FieldLocator = {0};", this.FieldLocator.Item.ToFieldLocatorCode());
            sw.WriteLine("            ddl.OptionLocator = new OptionLocator();");
            sw.WriteLine("            ddl.OptionLocator.Mode = OptionLocatorMode.{0};", this.SelectMode.ToString());
            sw.WriteLine("            ddl.OptionLocator.Value = screenValue;");
            sw.WriteLine("            ddl.Execute(webTest);");
        }

        /// <summary>
        /// Reads the selected label or value, as SelectMode says; the base writes the rest once.
        /// </summary>
        protected override void GenerateSeleniumValue(StreamWriter sw) {
            switch (SelectMode) {
                case DropDownListMapperSelectMode.ByLabel:
                    sw.WriteLine("            string seleniumValue = webTest.Selenium.GetSelectedLabel({0}.ToString());", this.FieldLocator.Item.ToFieldLocatorCode());
                    break;
                case DropDownListMapperSelectMode.ByValue:
                    sw.WriteLine("            string seleniumValue = webTest.Selenium.GetValue({0}.ToString());", this.FieldLocator.Item.ToFieldLocatorCode());
                    break;
            }
        }

        protected override void GenerateRetrieveValueFromSUTInternal(TestActionGroupCollection groups, TestActionGroup group, StreamWriter sw, WebPageDefinition scr) {
            if (this.ScreenToObjectTransformations != null && this.ScreenToObjectTransformations.Item != null) {
                GenerateSeleniumValue(sw);
                sw.WriteLine("            if (!String.IsNullOrEmpty(seleniumValue) && !seleniumValue.Equals(DropDownListExt.NON_SELECTED_VALUE))");
                this.ScreenToObjectTransformations.Item.GenerateTransformMethod("value", "seleniumValue", sw, this, group, groups);
            } else
                base.GenerateRetrieveValueFromSUTInternal(groups, group, sw, scr);
        }
    }
}

namespace AnyTester.Core.Language {
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class ClickerActionStep : ClickerActionStepGenerated {
        protected override void DoAddExecutionCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup) {
            base.DoAddExecutionCommands(sw, act, groups, currentGroup);
            sw.Write("            ElementClicker element = new ElementClicker {");
            sw.Write("FieldLocator = {0}, PostBackMode = AutoPostBackMode.{1}", this.FieldLocator.Item.ToFieldLocatorCode(), this.PostBackMode.ToString());
            sw.WriteLine("};");
            sw.WriteLine("            element.Execute((IWebTest)Root);");
        }
    }
}

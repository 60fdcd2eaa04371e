namespace AnyTester.Core.Language {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebPageReference : WebPageReferenceGenerated {
        public WebPageDefinition GetScreen(TestActionGroup currentGroup, TestActionGroupCollection groups) {

            WebPageDefinition result = null; ;
            TestActionGroup group = string.IsNullOrEmpty(GroupName) ? currentGroup : groups.GetByName(GroupName);
            result = group.WebPages.SingleOrDefault(inScr => inScr.Name.Equals(this.Name));

            if (result == null) throw new InvalidOperationException($"WebPage named \"{this.Name}\" was not found on group \"{group.Name}\"!");

            return result;
        }


    }
}

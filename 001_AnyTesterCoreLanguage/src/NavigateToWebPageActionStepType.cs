using System.IO;

namespace AnyTester.Core.Language
{
    /// <summary>
    /// Auto generated class made to encapsulate the XSD "Test Model".
    /// <para>
    /// To make changes to this class please make them to the XSD
    /// and re-generate the classes.
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class NavigateToWebPageActionStep : NavigateToWebPageActionStepGenerated
    {
        protected override void DoAddOnFinishedContextualization(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            base.DoAddOnFinishedContextualization(sw, act, groups, currentGroup);
            
            var page = this.Page.GetScreen(currentGroup, groups);
            
            sw.WriteLine("            Root.EnterScreen(new {0}WebPage(), null);", page.Name);
        }

        protected override void DoAddContextualizingCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
        }

        protected override void DoAddOnAfterTestCommandsExecution(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            base.DoAddOnAfterTestCommandsExecution(sw, act, groups, currentGroup);

            var page = this.Page.GetScreen(currentGroup, groups);

            if (this.OpenUrl)
            {
                sw.WriteLine("            OpenUrlTestAction openUrl = new OpenUrlTestAction(this);");
                sw.WriteLine("            openUrl.Url = \"{0}\";", page.Url);
                sw.WriteLine("            openUrl.ExecuteTestCommands();");
            }

            sw.WriteLine("            Root.EnterScreen(new {0}WebPage(), null);", page.Name);                    
        }

    }
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// This class will hold all items defined in the XSD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class NavigateToWebPageActionStepGenerated : ActionStep
    {

        private WebPageReference pageField;

        private bool openUrlField;

        /// <remarks/>
        public NavigateToWebPageActionStepGenerated()
        {
            this.openUrlField = true;
        }

        /// <remarks/>
        public virtual WebPageReference Page
        {
            get
            {
                return this.pageField;
            }
            set
            {
                this.pageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool OpenUrl
        {
            get
            {
                return this.openUrlField;
            }
            set
            {
                this.openUrlField = value;
            }
        }
    }
    #endregion
}

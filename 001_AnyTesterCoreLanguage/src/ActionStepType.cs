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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickerActionStep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToWebPageActionStep))]
    public class ActionStep : ActionStepGenerated
    {
        public void AddContextualizingCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            this.DoAddContextualizingCommands(sw, act, groups, currentGroup);
        }
        public void AddOnFinishedContextualization(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            this.DoAddOnFinishedContextualization(sw, act, groups, currentGroup);
        }

        protected virtual void DoAddOnFinishedContextualization(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup) { }
        protected virtual void DoAddContextualizingCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup) { }

        public void AddExecutionCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            this.DoAddExecutionCommands(sw, act, groups, currentGroup);
        }
        public void AddOnAfterTestCommandsExecution(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup)
        {
            this.DoAddOnAfterTestCommandsExecution(sw, act, groups, currentGroup);
        }

        protected virtual void DoAddOnAfterTestCommandsExecution(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup) { }
        protected virtual void DoAddExecutionCommands(StreamWriter sw, TestActionDefinition act, TestActionGroupCollection groups, TestActionGroup currentGroup) { }

    }
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// This class will hold all items defined in the XSD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickerActionStep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NavigateToWebPageActionStep))]
    public class ActionStepGenerated
    {
    }
    #endregion
}

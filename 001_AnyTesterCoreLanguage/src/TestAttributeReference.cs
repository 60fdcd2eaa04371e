namespace AnyTester.Core.Language
{
    /// <summary>
    /// This class represents a reference to a attribute defined in a group.
    /// 
    /// <remarks>
    /// Imagine that in group A there is a type named MyType, and a code has a attribute reference that
    /// refers to MyType. Since there are 2 types in C# with the same name, it's needed to reference it 
    /// correctly by using the namespace also. That's why these methods were made.
    /// </remarks>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class TestAttributeReference : TestAttributeReferenceGenerated
    {
        public override string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            return $"{GetReferencedAttribute(currentGroup, groups).FullName}TestAttribute";
        }

        public override string GetCSharpType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            return $"{GetReferencedAttribute(currentGroup, groups).Namespace}.{base.GetCSharpType(currentGroup, att, groups)}";
        }

        public TestAttributeDefinition GetReferencedAttribute(TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            TestActionGroup grp = currentGroup;
            if (!string.IsNullOrEmpty(GroupName) && !currentGroup.Name.Equals(GroupName))
                grp = groups.GetByName(GroupName);

            return grp.GetAttribute(Name);
        }
    }
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// This class represents a reference to a attribute defined in a group.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class TestAttributeReferenceGenerated : ReferenceBase
    {

        private string nameField;

        private string groupNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string GroupName
        {
            get
            {
                return this.groupNameField;
            }
            set
            {
                this.groupNameField = value;
            }
        }
    }
    #endregion
}

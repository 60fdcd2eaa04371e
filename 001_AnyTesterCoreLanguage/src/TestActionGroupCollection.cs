using System;
using System.Collections.Generic;
using System.Linq;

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
    [System.Xml.Serialization.XmlRootAttribute("Groups", Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = false)]
    public class TestActionGroupCollection : TestActionGroupCollectionGenerated
    {
        public TestActionGroup GetByName(String groupName)
        {
            return this.Group.FirstOrDefault(inGroup => inGroup.Name.Equals(groupName));
        }
    }
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// This class will hold all items defined in the XSD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute("Groups", Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = false)]
    public class TestActionGroupCollectionGenerated
    {

        private System.Collections.Generic.List<TestActionGroup> groupField;

        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public virtual System.Collections.Generic.List<TestActionGroup> Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }
    }
    #endregion
}

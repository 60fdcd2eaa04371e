/*
 * A plain holder of a label, a name and a Type for one item of a designer form. All three are
 * settable and start as null.
 */
using System;

namespace AnyTester.Core.Designer
{
    public class TestAttributeQueryUITypeEditorFormItem
    {
        private string _label;
        private string _name;
        private Type _type;

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
    } 
}

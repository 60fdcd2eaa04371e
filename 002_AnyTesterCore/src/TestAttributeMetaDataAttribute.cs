/*
 * An attribute that tags a property with a name, a display label and a value type.
 * TestActionContainer puts it on its three string attributes, with ValueType string.
 */
using System;

namespace AnyTester.Core
{
    public class TestAttributeMetaDataAttribute : Attribute
    {
        private string _label;
        private string _name;
        private Type _valueType;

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

        public Type ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }
    }
}

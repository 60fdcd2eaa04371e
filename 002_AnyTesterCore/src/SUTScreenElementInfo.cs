/*
 * Plain data holder for a screen element's name, label and description, each kept in its own
 * backing field.
 */
using System.ComponentModel;

namespace AnyTester.Core
{
    public class SUTScreenElementInfo
    {
        private string _name;
        private string _label;
        private string _description;

        public string Name { get { return _name; } set { _name = value; } }
        public string Label { get { return _label; } set { _label = value; } }
        public string Description { get { return _description; } set { _description = value; } }
    }
}

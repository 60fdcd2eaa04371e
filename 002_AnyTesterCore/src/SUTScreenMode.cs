/*
 * A plain name and description pair for a screen mode, with no validation; either value may be
 * null.
 */
namespace AnyTester.Core
{
    public class SUTScreenMode
    {
        private string _name;
        private string _description;

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
    }
}

/*
 * Adds a ShouldAdd flag to the node event data; it starts true and a handler may set it false.
 */
namespace AnyTester.Core.Designer {
    public class TestNodeSelectorControlNodeCreatedEventArgs :
        TestNodeSelectorControlNodeEventArgs
    {
        private bool _shouldAdd = true;

        public bool ShouldAdd {
            get { return _shouldAdd; }
            set { _shouldAdd = value; }
        }
    }
}

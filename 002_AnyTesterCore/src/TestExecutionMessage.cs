/*
 * A plain holder that links a message text and its type to the test node that produced it. All
 * three properties can be set freely and start as null or default.
 */
namespace AnyTester.Core
{
    public class TestExecutionMessage
    {
        private ITestNode _owner;
        private string _message;
        private TestExecutionMessageType _type;

        public ITestNode Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public TestExecutionMessageType Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}

/*
 * Event data that carries a TestDefinition through a freely settable Test property, which is null
 * until assigned.
 */
using System;

namespace AnyTester.Core.Designer.Informationer {
    public class TestLoadedEventArgs : EventArgs {
        private TestDefinition _test;

        public TestDefinition Test {
            get { return _test; }
            set { _test = value; }
        }
    }
}

/*
 * Abstract base of the dependencies of a test: something that must hold before the test runs
 * (for example, another test of the run must have passed). The runner asks each dependency to
 * Evaluate itself and then reads its State: Fulfilled lets the test run, Pending makes it wait,
 * Failed makes it fail.
 */
using System.ComponentModel;

namespace AnyTester.Core.Dependencies
{
    /// <summary>
    /// A dependency of a test.
    /// </summary>
    public abstract class TestDependency : TestType
    {
        private TestDependencyState _state = TestDependencyState.Pending;

        /// <summary>
        /// Gets or sets the state found by the last evaluation (Pending until evaluated).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestDependencyState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Evaluates the dependency and sets <see cref="State"/>.
        /// </summary>
        public abstract void Evaluate();
    }
}

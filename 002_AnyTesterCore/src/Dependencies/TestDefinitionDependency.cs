/*
 * Makes a test wait for, or fail because of, another test file in the same run, and adds that file
 * to the run when it is absent. The dependency's path is a string child attribute set up during
 * initialization. Whenever the path changes, the tests folder prefix is removed from it.
 * Validation checks that the file exists under the tests folder. Evaluate joins the path with the
 * tests folder again, compares it with each run's file path ignoring case, and sets State to
 * Fulfilled, Pending or Failed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using Ixrora.Practices.Common.Light.Collections;
using Ixrora.Practices.ConfigurationManagement.Light.Common;

namespace AnyTester.Core.Dependencies
{
    /// <summary>
    /// A dependency on the execution of another test definition.
    /// </summary>
    public class TestDefinitionDependency : TestDependency
    { 
        /// <summary>
        /// Holds a path relative to RunnerConfiguration.Instance.TestsFolder.
        /// OnStartingInitialization creates it only when no instance was already assigned.
        /// </summary>
        private StringTestAttribute _testFilePath;

        /// <summary>
        /// Path of the test this test depends on.
        /// </summary>
        [DefaultValue(null)]
        [DisplayName("Caminho do Teste")]
        [Description("Caminho do Teste do qual o teste actual depende.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [ReadOnly(true)]
        public StringTestAttribute TestFilePath
        {
            get { return _testFilePath; }
            set { _testFilePath = value; }
        }

        /// <see cref="TestDependency.Evaluate()"/>
        public override void Evaluate()
        {
            // Starts as Fulfilled, so the dependency passes when there is no run or test list, and
            // when the dependency test has finished without failing.
            TestDependencyState localTestState = TestDependencyState.Fulfilled;

            if (Root.Run != null && Root.Run.TestsRun != null)
            {
                string dependencyPath = Path.Combine(RunnerConfiguration.Instance.TestsFolder, TestFilePath.Value);
                // Every TestFile in the run must be a FileSetFile, because the cast throws
                // InvalidCastException for any other type.
                TestRun dependencyTestRun = Root.Run.TestsRun.Tests.FirstOrDefault(inTestRun => ((FileSetFile)inTestRun.TestFile).Path.Equals(dependencyPath, StringComparison.CurrentCultureIgnoreCase));

                if (dependencyTestRun != null)
                {
                    // A test that is still executing and has not failed makes this one wait. If a
                    // test is both executing and failed, this branch is skipped and the failure
                    // branch below applies, so failure takes precedence.
                    if (dependencyTestRun.StillExecuting && !dependencyTestRun.FailedExecution)
                    {
                        localTestState = TestDependencyState.Pending;

                        if (Root.Run.Logger != null)
                            Root.Run.Logger.WriteWarning("Cannot proceed this test execution while test \"{0}\" its still executing!", ((FileSetFile)dependencyTestRun.TestFile).Path);
                    }
                    else if (dependencyTestRun.FailedExecution)
                    {
                        localTestState = TestDependencyState.Failed;

                        if (Root.Run.Logger != null)
                            Root.Run.Logger.WriteError("Cannot start this test execution because test \"{0}\" failed its execution!", ((FileSetFile)dependencyTestRun.TestFile).Path);
                    }
                }
                else
                {
                    // A dependency missing from the run is Pending, never Failed, even on the call
                    // that adds and starts it.
                    localTestState = TestDependencyState.Pending;

                    // Double-checked add: a cheap unlocked test first, then a second test under a
                    // lock on the Tests list. This stops two evaluations that run at the same time
                    // from both adding and starting the same file.
                    if (!Root.Run.TestsRun.Tests.Exists(inTestRun => ((FileSetFile)inTestRun.TestFile).Path.Equals(dependencyPath, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // double check
                        lock (Root.Run.TestsRun.Tests)
                        {
                            if (!Root.Run.TestsRun.Tests.Exists(inTestRun => ((FileSetFile)inTestRun.TestFile).Path.Equals(dependencyPath, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                // Example: TestsFolder "C:\Tests\" and TestFilePath "a\b.xml" give
                                // "C:\Tests\a\b.xml". The run is added to Tests before
                                // Manager.Start, so later evaluations find it through
                                // FirstOrDefault instead of adding it again.
                                TestRun dependencyTest = new TestRun(dependencyPath, Root.Run.TestsRun);
                                Root.Run.TestsRun.Tests.Add(dependencyTest);
                                if (Root.Run.Manager != null)
                                    Root.Run.Manager.Start(dependencyTest);

                                // Logged at error level, although the resulting state is only
                                // Pending.
                                if (Root.Run.Logger != null)
                                    Root.Run.Logger.WriteError("Adding dependency test \"{0}\" because its not included in the TestsRun!", dependencyPath);
                            }
                        }
                    }
                }
            }

            // State is assigned once, at the end, so it only ever takes the final value of this
            // evaluation.
            State = localTestState;
        }

        /// <see cref="TestNode.OnStartingInitialization()"/>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            if (_testFilePath == null)
                _testFilePath = new StringTestAttribute();

            // The attribute is marked required and parented to this dependency, then added to
            // ChildNodes, so it becomes part of this node's tree.
            _testFilePath.IsRequired = true;
            _testFilePath.ParentNode = this;
            ChildNodes.Add(_testFilePath);

            // NodeId must be a TestNodeIdentifier; otherwise the 'as' cast yields null and the
            // next line throws.
            TestNodeIdentifier id = _testFilePath.NodeId as TestNodeIdentifier;
            id.Name = "TestFilePath";
            id.Label = "Caminho do Teste";

            // The editor chooses a test definition file. OnTestFilePathValueChanged then removes
            // the folder prefix from the chosen path.
            _testFilePath.ValueEditor = new Designer.TestDefinitionFileNameEditor();
            _testFilePath.TypedValueChanged += new TestAttributeValueChangedEventHandler<string>(OnTestFilePathValueChanged);
        }

        /// <see cref="TestNode.OnValidate()"/>
        protected override void OnValidate()
        {
            base.OnValidate();

            // This method does not report an unset path; it only checks the existence of a path
            // that is set.
            if (_testFilePath.HasValue)
            {
                string fullTestFilePath = Path.Combine(RunnerConfiguration.Instance.TestsFolder, _testFilePath.Value);

                if (!File.Exists(fullTestFilePath))
                {
                    // The fixed id "uniq" identifies this message in ValidationMessages.
                    ValidationMessages.Add(new TestNodeValidationMessage("uniq") 
                                           { 
                                               MessageType = TestNodeValidationMessageType.Error, 
                                               Text = string.Format("O teste \"{0}\" não foi encontrado!", _testFilePath.Value) 
                                           });
                }
            }
        }

        /// <summary>
        /// Example: with TestsFolder "C:\Tests\", a picked "C:\Tests\a\b.xml" is stored as
        /// "a\b.xml". Replace removes every occurrence of the folder text, not only a leading one.
        /// Null or empty values are left unchanged.
        /// </summary>
        private void OnTestFilePathValueChanged(TestAttributeValueChangedEventArguments<string> args)
        {
            if (!string.IsNullOrEmpty(args.NewValue))
            {
                args.Attribute.SetAttributeValue(args.NewValue.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty), false, false);
            }
        }
    }
}

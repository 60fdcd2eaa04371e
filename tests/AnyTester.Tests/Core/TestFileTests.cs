/*
 * The core (002/004): a test file read with TestDefinition.Deserialize, contextualized and validated
 * as TestRun.Initialize does, its attribute values taken from each value mode, and written back (an empty
 * list too).
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AnyTester.Core;
using AnyTester.Core.Actions;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Web.Types;
using Xunit;

namespace AnyTester.Tests.Core
{
    /// <summary>
    /// Joining the "RunnerConfiguration" collection keeps these tests from running in parallel with
    /// the other classes that set the shared RunnerConfiguration.Instance.
    /// </summary>
    [Collection("RunnerConfiguration")]
    public class TestFileTests
    {
        private static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "Core"));

        /// <summary>
        /// Object-map paths are relative to the tests folder.
        /// </summary>
        public TestFileTests()
        {
            // xunit builds a new instance for each test, so the folder is set again before each
            // one; the composition classes point it at another folder.
            RunnerConfiguration.Instance.TestsFolder = Folder;
        }

        /// <summary>
        /// Reads, contextualizes and validates a test file as TestRun.Initialize does.
        /// </summary>
        private static TestDefinition Load(string name)
        {
            TestDefinition definition = TestDefinition.Deserialize(Path.Combine(Folder, name));
            // Deserialize's result is checked here so that an unreadable file fails at this line
            // and not later in the contextualizing.
            Assert.NotNull(definition);
            definition.ClearCacheRecursive();
            definition.Contextualize(true, true, true, true);
            return definition;
        }

        private static T Action<T>(ITestNode parent, string name) where T : TestAction
        {
            // Only direct children are searched, so a nested step needs its parent (FromMap is
            // found under Greet); Single fails the test when the IdName is missing or repeated.
            return parent.ChildNodes.OfType<T>().Single(inAction => inAction.IdName == name);
        }

        [Fact]
        public void TestFileIsReadValidatedAndWrittenBackUnchanged()
        {
            TestDefinition definition = Load("RoundTrip.xoml");
            // Written beside the source file and overwritten on each run.
            string written = Path.Combine(Folder, "RoundTrip.written.xoml");

            Assert.True(definition.IsValid(false));
            definition.Serialize(written);

            // Loading without PreserveWhitespace and printing only the roots leaves out the
            // formatting and the XML declaration, so the elements, attributes and text must match,
            // attributes in their order.
            Assert.Equal(XDocument.Load(Path.Combine(Folder, "RoundTrip.xoml")).Root.ToString(), XDocument.Load(written).Root.ToString());
        }

        [Fact]
        public void EachValueModeTakesItsSource()
        {
            TestDefinition definition = Load("RoundTrip.xoml");
            var saved = Action<AssertMessagesActionTestAction>(definition, "ExpectSaved");
            var again = Action<AssertMessagesActionTestAction>(definition, "ExpectSavedAgain");
            var greet = Action<EchoTestAction>(definition, "Greet");
            var fromMap = Action<EchoTestAction>(greet, "FromMap");

            Assert.Equal("Saved", saved.MessageList.Value.Single().Message.Value);
            Assert.Equal("The save is confirmed", again.AssertMessage.Value);
            // Same, not Equal: the second step must share the first step's list instance.
            Assert.Same(saved.MessageList.Value, again.MessageList.Value);
            Assert.Equal("Hello world", greet.Message.Value);
            Assert.Equal("Welcome back", fromMap.Message.Value);
        }

        // An empty list is written as an empty <Value /> (so the workflow manager's markup carries it) and
        // is read back as an empty list.
        [Fact]
        public void EmptyListIsReadBackEmptyOnceWritten()
        {
            string path = Path.Combine(Folder, "EmptyList.written.xoml");
            // The empty collection sits inside Value in the form the test names; the first round
            // trip rewrites it in the form Serialize produces, which is then read.
            File.WriteAllText(path, "<TestDefinition type=\"AnyTester.Core.Web.WebTestDefinition, AnyTester.Core\">"
                + "<Action type=\"AnyTester.Core.Web.Actions.AssertMessagesActionTestAction, AnyTester.Core\" idName=\"AssertAny\">"
                + "<MessageList type=\"AnyTester.Core.Web.Types.MessageNodeCollectionTestAttribute, AnyTester.Core\"><Value>"
                + "<TypeCollection type=\"AnyTester.Core.Web.Types.MessageNodeCollection, AnyTester.Core\" /></Value></MessageList></Action></TestDefinition>");
            TestDefinition.Deserialize(path).Serialize(path);

            TestDefinition definition = TestDefinition.Deserialize(path);
            var step = Action<AssertMessagesActionTestAction>(definition, "AssertAny");
            Assert.Empty(step.MessageList.Value);

            // Saved while empty, then given a message and saved again: the message is written.
            definition.Serialize(path);
            // The list was saved once while empty; the message added afterwards must still be
            // written by the next save.
            step.MessageList.Value.Add(new MessageNode());
            definition.Serialize(path);
            Assert.Single(Action<AssertMessagesActionTestAction>(TestDefinition.Deserialize(path), "AssertAny").MessageList.Value);
        }

        [Fact]
        public void ValidationReportsEmptyRequiredAttributeAndCodeThatDoesNotCompile()
        {
            TestDefinition definition = Load("Invalid.xoml");

            Assert.False(definition.IsValid(false));
            Assert.Equal("Atributo \"Mensagem\" é obrigatório!", Action<EchoTestAction>(definition, "Empty").Message.ValidationMessages.Single().Text);
            // CS1525 is the C# compiler's invalid-expression error; the message is found by its
            // UniqueId among the attribute's validation messages.
            Assert.Contains(Action<EchoTestAction>(definition, "Broken").Message.ValidationMessages, inMsg => inMsg.UniqueId == "CodeExpressionValidation:0" && inMsg.Text.Contains("CS1525"));
        }
    }
}

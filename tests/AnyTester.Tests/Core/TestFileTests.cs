/*
 * The core (002/004): a test file read with TestDefinition.Deserialize, contextualized and validated
 * as TestRun.Initialize does, its attribute values taken from each value mode, and written back.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AnyTester.Core;
using AnyTester.Core.Actions;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using Xunit;

namespace AnyTester.Tests.Core
{
    [Collection("RunnerConfiguration")]
    public class TestFileTests
    {
        private static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "Core"));

        /// <summary>
        /// Object-map paths are relative to the tests folder.
        /// </summary>
        public TestFileTests()
        {
            RunnerConfiguration.Instance.TestsFolder = Folder;
        }

        /// <summary>
        /// Reads, contextualizes and validates a test file as TestRun.Initialize does.
        /// </summary>
        private static TestDefinition Load(string name)
        {
            TestDefinition definition = TestDefinition.Deserialize(Path.Combine(Folder, name));
            Assert.NotNull(definition);
            definition.ClearCacheRecursive();
            definition.Contextualize(true, true, true, true);
            return definition;
        }

        private static T Action<T>(ITestNode parent, string name) where T : TestAction
        {
            return parent.ChildNodes.OfType<T>().Single(inAction => inAction.IdName == name);
        }

        [Fact]
        public void TestFileIsReadValidatedAndWrittenBackUnchanged()
        {
            TestDefinition definition = Load("RoundTrip.xoml");
            string written = Path.Combine(Folder, "RoundTrip.written.xoml");

            Assert.True(definition.IsValid(false));
            definition.Serialize(written);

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
            Assert.Same(saved.MessageList.Value, again.MessageList.Value);
            Assert.Equal("Hello world", greet.Message.Value);
            Assert.Equal("Welcome back", fromMap.Message.Value);
        }

        [Fact]
        public void ValidationReportsEmptyRequiredAttributeAndCodeThatDoesNotCompile()
        {
            TestDefinition definition = Load("Invalid.xoml");

            Assert.False(definition.IsValid(false));
            Assert.Equal("Atributo \"Mensagem\" é obrigatório!", Action<EchoTestAction>(definition, "Empty").Message.ValidationMessages.Single().Text);
            Assert.Contains(Action<EchoTestAction>(definition, "Broken").Message.ValidationMessages, inMsg => inMsg.UniqueId == "CodeExpressionValidation:0" && inMsg.Text.Contains("CS1525"));
        }
    }
}

/*
 * Pieces of composition checked without the runner: an include path given rooted (as the file editor
 * gives it) loads the included test once, a content and a new action moved into the included test
 * while the tree initializes are initialized once, and values of type TestAction (the new action of an action
 * override) and DropDownValueCollection are read back from the form they are written in, and the steps of
 * nested includes are named once after the outer include.
 */
using System.IO;
using System.Linq;
using System.Xml;
using AnyTester.Core;
using AnyTester.Core.Actions;
using AnyTester.Core.Language.Values;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi.FieldSetters;
using Xunit;

namespace AnyTester.Tests.Composition
{
    [Collection("RunnerConfiguration")]
    public class IncludeAndValueTests
    {
        private static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "Composition")) + Path.DirectorySeparatorChar;

        /// <summary>
        /// Include paths are relative to the tests folder.
        /// </summary>
        public IncludeAndValueTests()
        {
            RunnerConfiguration.Instance.TestsFolder = Folder;
        }

        [Fact]
        public void RootedIncludePathIsMadeRelativeAndLoadedOnce()
        {
            TestDefinition definition = TestDefinition.Deserialize(Folder + "Include.xoml");
            IncludeTestAction include = definition.GetChildNodes<IncludeTestAction>(false).First();

            include.IncludedTestFilePath.Value = Folder + "Included.xoml";

            Assert.Equal("Included.xoml", include.IncludedTestFilePath.Value);
            Assert.Single(include.ChildNodes.OfType<TestAction>(), inAction => inAction.IdName == "First");
        }

        [Theory]
        [InlineData("Include.xoml", "Filled")]
        [InlineData("OverrideActions.xoml", "Added")]
        public void StepMovedIntoTheIncludedTestIsInitializedOnce(string file, string step)
        {
            TestDefinition definition = TestDefinition.Deserialize(Folder + file);
            EchoTestAction echo = definition.GetChildNodes<EchoTestAction>(true).First(inAction => inAction.IdName == step);

            Assert.Single(echo.ChildNodes, inNode => inNode == echo.Message);
        }

        // The steps of an include inside the included test take the outer include's name once; an
        // inner include whose test did not load leaves the outer test loadable.
        [Fact]
        public void NestedIncludeStepsArePrefixedOnce()
        {
            TestDefinition definition = TestDefinition.Deserialize(Folder + "Nested.xoml");

            Assert.NotNull(definition);
            string[] names = definition.GetChildNodes<TestAction>(true).Select(inAction => inAction.Name).ToArray();
            Assert.Contains("Mid_Inc_First", names);
            Assert.DoesNotContain(names, inName => inName.StartsWith("Mid_Mid_"));
        }

        [Fact]
        public void TestActionAndDropDownValuesAreReadBackAsWritten()
        {
            var action = new TestActionTestAttribute() { Mode = TestAttributeValueMode.Value };
            action.Value = new EchoTestAction() { IdName = "Greet", Name = "Greet" };
            var options = new DropDownValueCollectionTestAttribute() { Mode = TestAttributeValueMode.Value };
            options.Value = new DropDownValueCollection() { new DropDownValue() { Mode = OptionLocatorMode.ByLabel, Value = "Lisboa" } };

            var readAction = ReadBack(action, new TestActionTestAttribute());
            var readOptions = ReadBack(options, new DropDownValueCollectionTestAttribute());

            Assert.IsType<EchoTestAction>(readAction.Value);
            Assert.Equal("Greet", readAction.Value.IdName);
            Assert.Equal("Lisboa", readOptions.Value.Single().Value);
            Assert.Equal(OptionLocatorMode.ByLabel, readOptions.Value.Single().Mode);
        }

        /// <summary>
        /// Writes the attribute as a test file holds it and reads it into the other one.
        /// </summary>
        private static T ReadBack<T>(TestAttribute written, T read) where T : TestAttribute
        {
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
                written.WriteXml(writer, "Attribute");
            using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString()), new XmlReaderSettings() { IgnoreWhitespace = true }))
            {
                reader.MoveToContent();
                read.ReadXml(reader);
            }
            return read;
        }
    }
}

/*
 * The designer editors on a loaded test file, driven as the PropertyGrid drives them: the attribute
 * mode pick list, the node picker of a mirror step, the context-variable pick list, the dependencies'
 * collection editor, the information block of a step, and an include saved and reopened as the
 * designer host loads it, its attribute override pointed at another attribute.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnyTester.Core;
using AnyTester.Core.Actions;
using AnyTester.Core.Dependencies;
using AnyTester.Core.Designer;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using Xunit;

namespace AnyTester.Tests.Designer
{
    /// <summary>
    /// Each test loads its own test definition from the data folder, so no loaded tree is shared
    /// between tests. Only the include tests change process-wide settings, and
    /// AsTheHostLoadsIncludes puts those back afterwards.
    /// </summary>
    public class DesignerEditorTests
    {
        /// <summary>
        /// Reads Editors.xoml afresh on every call and marks it as shown in the designer before it
        /// searches the nodes. It returns the one action whose NodeId name equals idName; Single
        /// throws when no action or more than one action has that name.
        /// </summary>
        private static TestAction Load(string idName)
        {
            TestDefinition definition = TestDefinition.Deserialize("Data/Designer/Editors.xoml");
            definition.IsInDesigner = true;
            return definition.GetChildNodes<TestAction>(true).Single(inStep => inStep.NodeId.Name == idName);
        }

        [Fact]
        public void ModePickListListsTheModesAndWritesTheChosenOne()
        {
            // The cast to ITestAttribute lets TypeDescriptor describe the attribute object itself
            // rather than the step that holds it.
            var message = (ITestAttribute)((AnyTester.Core.Actions.EchoTestAction)Load("Echo")).Message;
            // Only browsable properties are asked for, as the PropertyGrid does; the Mode
            // descriptor of that set supplies the pick-list editor.
            PropertyDescriptor mode = TypeDescriptor.GetProperties(message, new System.Attribute[] { BrowsableAttribute.Yes })["Mode"];
            var editor = (UITypeEditor)mode.GetEditor(typeof(UITypeEditor));

            // Closing without a choice keeps the current mode.
            object kept = editor.EditValue(new EditorService(message, inControl => DialogResult.None), new EditorService(message, inControl => DialogResult.None), message.Mode);
            Assert.Equal(TestAttributeValueMode.Value, kept);

            // The callback checks that the seven modes are offered in this order, selects Code and
            // returns None, as a drop-down does. The editor is then expected to notice the
            // selection, close its drop-down and return Code.
            var svc = new EditorService(message, inControl =>
            {
                ListView list = ((ListViewSelectionForm)inControl).ListView;
                Assert.Equal(new[] { "None", "Value", "Code", "Mirror", "Context", "DataSheet", "ObjectMap" }, list.Items.Cast<ListViewItem>().Select(inItem => inItem.Text));
                list.Items.Cast<ListViewItem>().First(inItem => inItem.Text == "Code").Selected = true;
                return DialogResult.None;
            });
            object chosen = editor.EditValue(svc, svc, message.Mode);
            // EditValue only returns the choice, so it is written back through the descriptor as
            // the grid would do; without this step message.Mode would still be Value.
            mode.SetValue(message, chosen);

            // Closed is set only by CloseDropDown, so this shows that the editor closed the
            // drop-down itself once an item was selected.
            Assert.True(svc.Closed);
            Assert.Equal(TestAttributeValueMode.Code, message.Mode);
        }

        [Fact]
        public void NodePickerOfAMirrorReturnsTheChosenStepAndCancelKeepsTheOld()
        {
            var mirror = (MirrorTestAction)Load("Mirror");
            // The picker is the editor held by the ActionName attribute itself, not one found
            // through TypeDescriptor.
            var editor = (TestNodeUITypeEditor)mirror.ActionName.ValueEditor;
            TestNodeQualifiedIdentifier old = mirror.ActionName.Value;
            // The first action under the root comes before the mirror, so the picker can offer it.
            TestAction echo = mirror.Root.GetChildNodes<TestAction>().First();

            // The stored step (Later) is not among the previous steps that the picker lists.
            object cancelled = editor.EditValue(new EditorService(mirror.ActionName, inDialog => DialogResult.Cancel), new EditorService(mirror.ActionName, inDialog => DialogResult.Cancel), old);
            // Same, not Equal: a cancelled dialog must hand back the very identifier object it was
            // given.
            Assert.Same(old, cancelled);

            // The callback selects echo in the tree and answers OK; EditorService.ShowDialog
            // assigns that answer to the dialog's DialogResult once it has loaded, which closes
            // it.
            var svc = new EditorService(mirror.ActionName, inDialog =>
            {
                TestNodeSelectorControl tree = ((TestNodeUITypeEditorForm)inDialog).TestNodeSelector;
                tree.SelectedTestNode = echo;
                return DialogResult.OK;
            });
            var chosen = (TestNodeQualifiedIdentifier)editor.EditValue(svc, svc, old);

            // The returned identifier is a new object, so it is compared with echo's full name
            // through their serialized forms.
            Assert.Equal(echo.GetFullName().ToSerializationString(), chosen.ToSerializationString());
            // The identifier also resolves back to the same step instance, not merely to a step
            // with the same name.
            Assert.Same(echo, chosen.ReferencedTestNode);
        }

        [Fact]
        public void ContextPositionPicksAVariableOfTheAttributesTypeAndStoresItsIndex()
        {
            var click = (ClickWebElementTestAction)Load("Later");
            // Context mode is the one in which the element's ContextVariablePosition takes part in
            // the step.
            click.ElementDefinition.Mode = TestAttributeValueMode.Context;
            ITestAttribute position = click.ElementDefinition.ContextVariablePosition;
            // The position itself holds a plain value, so the editor of its Value property is the
            // one that lists the context variables.
            position.Mode = TestAttributeValueMode.Value;
            var editor = (UITypeEditor)TypeDescriptor.GetProperties(position, new System.Attribute[] { BrowsableAttribute.Yes })["Value"].GetEditor(typeof(UITypeEditor));

            var svc = new EditorService(position, inControl =>
            {
                ListView list = ((ListViewSelectionForm)inControl).ListView;
                // Only one context variable has the element attribute's type, so the list shows
                // exactly one item.
                Assert.Equal(1, list.Items.Count);
                list.Items[0].Selected = true;
                return DialogResult.None;
            });
            // Null is passed as the current value because no position has been chosen yet.
            position.Value = editor.EditValue(svc, svc, null);

            // The stored value is the index of the selected item, 0 here, not the variable itself.
            Assert.Equal(0, position.Value);
            // Once the index is stored, the element attribute's value is a WebTextBox, the type of
            // the chosen variable.
            Assert.IsType<AnyTester.Core.Web.Types.WebTextBox>(click.ElementDefinition.Value);
        }

        [Fact]
        public void DependenciesAddCreatesATestDefinitionDependency()
        {
            TestDefinition definition = Load("Echo").Root;
            definition.Contextualize(true, true, false, true);
            ITestAttribute dependencies = definition.Dependencies;
            // Value mode makes the collection editor edit the list held by the attribute itself.
            dependencies.Mode = TestAttributeValueMode.Value;
            PropertyDescriptor value = TypeDescriptor.GetProperties(dependencies, new System.Attribute[] { BrowsableAttribute.Yes })["Value"];
            var editor = (UITypeEditor)value.GetEditor(typeof(UITypeEditor));

            // The Add and OK buttons are found by walking every nested control of the collection
            // editor dialog. The returned DialogResult is the one that clicking OK set on the
            // form, and ShowDialog assigns it again.
            var svc = new EditorService(dependencies, inDialog =>
            {
                Controls(inDialog).OfType<Button>().Single(inButton => inButton.Text == "Add").PerformClick();
                Controls(inDialog).OfType<Button>().Single(inButton => inButton.Text == "OK").PerformClick();
                return ((Form)inDialog).DialogResult;
            });
            // The edited collection is written back through the descriptor, as the grid does after
            // EditValue.
            value.SetValue(dependencies, editor.EditValue(svc, svc, dependencies.Value));

            // Add in this editor creates a TestDefinitionDependency; the list must hold that one
            // item, with a TestFilePath already filled in.
            TestDefinitionDependency added = Assert.IsType<TestDefinitionDependency>(Assert.Single(definition.Dependencies.Value));
            Assert.NotNull(added.TestFilePath);
        }

        /// <summary>
        /// Depth first: each child comes before its own descendants, and the control passed in is
        /// not part of the result. A control with no children gives an empty sequence.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(inChild => new[] { inChild }.Concat(Controls(inChild)));
        }

        // The host sets the include's overrides to be kept before it loads the test; the included test
        // is read from the tests folder.
        [Fact]
        public void IncludeSavedAndReopenedKeepsItsOverridesAndWritesTheAddedActionOnce()
        {
            AsTheHostLoadsIncludes(() =>
            {
                // Save loads Include.xoml in the designer and writes it to the temporary file.
                string saved = Save("Data/Designer/Include.xoml");
                Assert.Contains("<AttributeOverrides", saved);
                // The saved override still points at the attribute it overrode, the First step's
                // Message.
                Assert.Contains("<Value>First.Message</Value>", saved);
                // The action added to the included test is written exactly once, not once for the
                // include and again for the test it reads.
                Assert.Single(saved.Split('\n'), inLine => inLine.Contains("idName=\"Added\""));
                // The second Save reads the temporary file completely before it overwrites that
                // same file. Equal text shows that saving, reopening and saving again changes
                // nothing.
                Assert.Equal(saved, Save(Path.Combine(Path.GetTempPath(), "anytester-include.xoml")));
            });
        }

        // An override pointed at another attribute of the same type moves there with its value, and
        // the attribute it overrode before is back in its step.
        [Fact]
        public void OverridePointedAtAnotherAttributeMovesThere()
        {
            AsTheHostLoadsIncludes(() =>
            {
                TestDefinition definition = TestDefinition.Deserialize("Data/Designer/Include.xoml");
                definition.IsInDesigner = true;
                IncludeTestAction include = definition.GetChildNodes<IncludeTestAction>(false).Single();
                // The include holds exactly one override.
                TestAttributeOverride attributeOverride = include.AttributeOverrides.Value.Single();
                EchoTestAction first = include.GetChildNodes<EchoTestAction>(true).First(inStep => inStep.IdName == "First");
                EchoTestAction last = include.GetChildNodes<EchoTestAction>(true).First(inStep => inStep.IdName == "Last");

                // Setting the identifier's value is all it takes to move the override; no other
                // call follows.
                attributeOverride.AttributeToOverrideIdentifier.Value = last.Message.GetFullName();

                // The override's attribute definition is now a child of Last, First has its own
                // Message back, and First no longer holds the override's attribute.
                Assert.Contains(attributeOverride.AttributeDefinition, last.ChildNodes);
                Assert.Contains(first.Message, first.ChildNodes);
                Assert.DoesNotContain(attributeOverride.AttributeDefinition, first.ChildNodes);
            });
        }

        /// <summary>
        /// Runs the check with the include settings of the host: overrides kept, the included test read
        /// from the tests folder.
        /// </summary>
        private static void AsTheHostLoadsIncludes(System.Action check)
        {
            // RunnerConfiguration.Instance is shared by the whole process, so the tests folder it
            // holds is saved here and restored in finally.
            RunnerConfiguration cfg = RunnerConfiguration.Instance;
            string testsFolder = cfg.TestsFolder;
            // The relative Data/Composition folder is made absolute and given a trailing directory
            // separator.
            cfg.TestsFolder = Path.GetFullPath(Path.Combine("Data", "Composition")) + Path.DirectorySeparatorChar;
            // False keeps the include's attribute overrides while the test loads.
            IncludeTestAction.ShouldClearAttributeOverridesCollection = false;
            // Both settings are reset in finally, even when the check fails: the flag goes back to
            // true and the tests folder to the saved value.
            try
            {
                check();
            }
            finally
            {
                IncludeTestAction.ShouldClearAttributeOverridesCollection = true;
                cfg.TestsFolder = testsFolder;
            }
        }

        /// <summary>
        /// Loads a test in the designer and saves it to a temporary file; returns what was saved.
        /// </summary>
        private static string Save(string path)
        {
            TestDefinition definition = TestDefinition.Deserialize(path);
            definition.IsInDesigner = true;
            // Every call writes to the same temporary path, overwriting whatever an earlier call
            // left there.
            string saved = Path.Combine(Path.GetTempPath(), "anytester-include.xoml");
            definition.Serialize(saved);
            return File.ReadAllText(saved);
        }

        [Fact]
        public void InformationBlockOfALoadedStepIsDrawn()
        {
            TestAction echo = Load("Echo");
            // The workflow designer attaches its designer to each step (IDesigner.Initialize), expanded.
            var designer = new TestActionDesigner();
            // Initialize is not public on ActivityDesigner, so it is invoked through reflection
            // with the step, as the workflow designer does when it attaches a designer.
            typeof(System.Workflow.ComponentModel.Design.ActivityDesigner).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(designer, new object[] { echo });
            designer.IsExpanded = true;
            // The size is read only after the designer has been attached and expanded.
            Size size = echo.GetSize();
            // The bitmap is 10 pixels larger than the step in each direction; drawing at (5, 5)
            // leaves a margin of 5 pixels on every side.
            using (var bitmap = new Bitmap(size.Width + 10, size.Height + 10))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // A white background means any pixel the step draws shows up as non-white.
                g.Clear(Color.White);
                echo.DrawImage(g, 5, 5);

                Assert.True(size.Width > 0 && size.Height > 0);
                // The information blocks are flattened into their pieces, and one piece must read
                // "Valor definido: Hello".
                Assert.Contains("Valor definido: Hello", echo.GetInformation().InnerInformations.SelectMany(inBlock => inBlock).Select(inPiece => inPiece.GetText()));
                // Only the row through the middle of the step is scanned: with a height of 40 that
                // is y = 5 + 20 = 25. At least one pixel on it must be other than white.
                Assert.Contains(Enumerable.Range(0, bitmap.Width), inX => bitmap.GetPixel(inX, 5 + size.Height / 2).ToArgb() != Color.White.ToArgb());
            }
        }
    }
}

/*
 * The language model (001): the C# fragments written for the test model, wrapped in the classes a
 * generator would write around them (page, element and repeater types, actions, mapper types,
 * enumerations), compile against AnyTester.Core and AnyTester.SeleniumApi.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Text;
using AnyTester.Core;
using AnyTester.Core.Language;
using Microsoft.CSharp;
using Xunit;

namespace AnyTester.Tests.Language
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so the static
    /// PrimitiveTypeReference.UseTestAttributes flag set by the fact below is never seen as true by
    /// the model tests, which share this collection.
    /// </summary>
    [Collection("Language")]
    public class LanguageFragmentsCompileTests
    {
        /// <summary>
        /// The model is loaded with validation on, so every group has AllGroups set and has been
        /// validated before any fragment is generated from it.
        /// </summary>
        private readonly TestActionGroupCollection groups = LanguageModelTests.Load(true);
        private TestActionGroup Shop { get { return groups.GetByName("Shop"); } }
        /// <summary>
        /// Holds the whole compilation unit. Every Write appends to it, and the fact compiles it
        /// once at the end.
        /// </summary>
        private readonly StringBuilder code = new StringBuilder();

        /// <summary>
        /// The format goes through AppendFormat, so literal braces in generated C# must be doubled
        /// ("{{"); a single brace makes AppendFormat throw a FormatException. The AppendLine keeps
        /// each call on its own line, which later lets compiler error lines be traced back.
        /// </summary>
        private void Write(string format, params object[] args)
        {
            code.AppendFormat(format, args).AppendLine();
        }

        /// <summary>
        /// Appends the text that a generator callback writes to a StreamWriter as is, without
        /// AppendFormat, so braces produced by the model need no doubling.
        /// </summary>
        private void Write(Action<StreamWriter> write)
        {
            code.Append(LanguageWriterTests.Write(write));
        }

        /// <summary>
        /// The attribute class of an attribute (Int32TestAttribute for an Int32 while
        /// PrimitiveTypeReference.UseTestAttributes is set).
        /// </summary>
        private string TestAttributeType(TestActionAttributeDefinition attribute)
        {
            return attribute.Type.Item.GetCSharpTestAttributeType(Shop, attribute, groups);
        }

        /// <summary>
        /// Writes "public class X : Y {", one auto-property per attribute, then whatever body
        /// writes, the closing brace, and a companion "public class XTestAttribute :
        /// TestAttribute&lt;X&gt; { }". Other generated members can then refer to XTestAttribute.
        /// </summary>
        private void WriteType(ComplexTypeDefinition type, Action body)
        {
            Write("public class {0} : {1} {{", type.FullName, type.BaseType);
            // A null attribute list is treated as an empty one.
            foreach (TestActionAttributeDefinition attribute in type.Attributes ?? Enumerable.Empty<TestActionAttributeDefinition>())
                Write("public {0} {1} {{ get; set; }}", TestAttributeType(attribute), attribute.Name);
            body();
            Write("}}");
            Write("public class {0}TestAttribute : TestAttribute<{0}> {{ }}", type.FullName);
        }

        private void WriteElement(WebPageDefinition page, WebElementDefinition element)
        {
            ComplexTypeDefinition type = element.ElementTypeDefinition;
            // The element is processed before any of its generated commands are read below.
            element.Process(page, Shop, groups);
            WriteType(type, () =>
            {
                // The generated override calls base first, then points ElementLocator.ValueMethod
                // at the CreateElementLocator method written below. The element's own commands
                // follow in the same method body.
                Write("protected override void OnStartingInitialization() {{ base.OnStartingInitialization(); ElementLocator.ValueMethod = CreateElementLocator;");
                Write(element.AddInitializationCommands);
                Write("}}");
                // The locator's commands form the body of a method taking att and returning a
                // WebElementLocator, so they must end in a return or the compilation fails.
                Write("private WebElementLocator CreateElementLocator(TestAttribute<WebElementLocator> att) {{");
                Write(element.Locator.Item.AddInitializationCommands);
                Write("}}");
            });
            // A repeated element gets a second class, with only its attribute properties and its
            // own TestAttribute class.
            if (element.RepeaterTypeDefinition != null)
                WriteType(element.RepeaterTypeDefinition, () => { });
        }

        /// <summary>
        /// Writes one class per mapper, named page name plus mapper name (page Login and mapper
        /// UserNameMapper give LoginUserNameMapper). It has one method per assertion, plus
        /// SetValueOnSUT and RetrieveValueFromSUT, each wrapping the mapper's generated commands.
        /// </summary>
        private void WriteMapper(WebPageDefinition page, MapperBase mapper)
        {
            // RetrieveValueFromSUT returns the attribute's plain C# type, while SetValueOnSUT
            // takes its test attribute class.
            string csharpType = mapper.SUTAttribute.Type.Item.GetCSharpType(Shop, mapper.SUTAttribute, groups);
            Write("public class {0}{1} : SUTScreenUserInputElement {{", page.Name, mapper.Name);
            Write("public void AssertIsEnabled() {{"); Write(sw => mapper.GenerateIsEnabled(sw, page)); Write("}}");
            Write("public void AssertIsNotEnabled() {{"); Write(sw => mapper.GenerateIsNotEnabled(sw, page)); Write("}}");
            Write("public void AssertIsRequired() {{"); Write(sw => mapper.GenerateIsRequired(sw, page)); Write("}}");
            Write("public void AssertIsNotRequired() {{"); Write(sw => mapper.GenerateIsNotRequired(sw, page)); Write("}}");
            Write("public void AssertIsVisible() {{"); Write(sw => mapper.GenerateIsVisible(sw, page)); Write("}}");
            Write("public void AssertIsNotVisible() {{"); Write(sw => mapper.GenerateIsNotVisible(sw, page)); Write("}}");
            Write("public void AssertHasNoValueOnSUT() {{"); Write(sw => mapper.GenerateAssertHasNoValueOnSUT(sw, page)); Write("}}");
            Write("public void SetValueOnSUT({0} att) {{", TestAttributeType(mapper.SUTAttribute)); Write(sw => mapper.GenerateSetValueOnSUT(sw, page, Shop, groups)); Write("}}");
            Write("public {0} RetrieveValueFromSUT() {{", csharpType); Write(sw => mapper.GenerateRetrieveValueFromSUT(groups, Shop, sw, page)); Write("}}");
            Write("}}");
        }

        /// <summary>
        /// Builds an attribute that is not in the model, owned by Shop's action and typed as the
        /// given primitive. Single throws unless Shop has exactly one action.
        /// </summary>
        private TestActionAttributeDefinition Attribute(string name, PrimitiveType type)
        {
            var attribute = new TestActionAttributeDefinition { Name = name, Owner = Shop.Actions.Single() };
            attribute.Type = new TestAttributeDefinitionTypeChoice { Item = new PrimitiveTypeReference { Type = type } };
            return attribute;
        }

        [Fact]
        public void FragmentsOfTheModelCompileAgainstTheCore()
        {
            TestActionAttributeDefinition quantity = Shop.Actions.Single().Attributes.Single(a => a.Name == "Quantity");
            TestActionAttributeDefinition status = Shop.Actions.Single().Attributes.Single(a => a.Name == "Status");
            quantity.Owner = status.Owner = Shop.Actions.Single();
            WebPageDefinition login = Shop.GetScreen("Login"), orders = Shop.GetScreen("Orders");
            // Finds an element's locator by page and element name among the page's elements.
            // Single throws if the name is missing or appears twice.
            Func<string, string, FieldLocatorChoice> locator = (page, element) => LanguageDerivationTests.AllElements(Shop.GetScreen(page)).Single(e => e.Name == element).Locator;

            // While the flag is set, primitive attribute types are written as their test attribute
            // classes. The finally clears it even when generation throws.
            PrimitiveTypeReference.UseTestAttributes = true;
            try
            {
                Write("using System; using AnyTester.Core; using AnyTester.Core.Attributes; using AnyTester.Core.Web; using AnyTester.Core.Web.Types;");
                Write("using AnyTester.SeleniumApi; using AnyTester.SeleniumApi.FieldSetters; using Ixrora.Practices.Common.Light.Reflection;");
                Write("namespace Shop.Generated {{");
                foreach (EnumerationTypeDefinition enumeration in Shop.Types.OfType<EnumerationTypeDefinition>())
                {
                    // For example, values Open = 0 and Closed = 1 give "public enum X { Open = 0,
                    // Closed = 1 }". The companion attribute wraps X?, a nullable type, unlike the
                    // attributes of complex types.
                    Write("public enum {0} {{ {1} }}", enumeration.FullName, string.Join(", ", enumeration.Values.Select(v => v.Name + " = " + v.Value)));
                    Write("public class {0}TestAttribute : TestAttribute<{0}?> {{ }}", enumeration.FullName);
                }
                foreach (WebPageDefinition page in Shop.WebPages)
                {
                    // The page name becomes both the class name prefix and the ScreenName string
                    // literal.
                    Write("public class {0}WebPage : WebPage {{ public override string ScreenName {{ get {{ return \"{0}\"; }} }} }}", page.Name);
                    foreach (WebElementDefinition element in page.Elements == null ? Enumerable.Empty<WebElementDefinition>() : LanguageDerivationTests.AllElements(page))
                        WriteElement(page, element);
                    foreach (TestActionDefinition action in page.Actions ?? Enumerable.Empty<TestActionDefinition>())
                    {
                        // Each action class gets four overrides, and each step's commands are
                        // appended in step order to each of them. DoExecuteTestCommands is the
                        // only one that does not call base. Each closing brace shares a line with
                        // the next method's header.
                        Write("public class {0} : WebTestAction {{", action.GeneratedClasseName);
                        Write("protected override void OnContextualizing() {{ base.OnContextualizing();");
                        action.Steps.ForEach(step => Write(sw => step.AddContextualizingCommands(sw, action, groups, Shop)));
                        Write("}} protected override void OnFinishedContextualization() {{ base.OnFinishedContextualization();");
                        action.Steps.ForEach(step => Write(sw => step.AddOnFinishedContextualization(sw, action, groups, Shop)));
                        Write("}} protected override void DoExecuteTestCommands() {{");
                        action.Steps.ForEach(step => Write(sw => step.AddExecutionCommands(sw, action, groups, Shop)));
                        Write("}} protected override void OnAfterTestCommandsExecution() {{ base.OnAfterTestCommandsExecution();");
                        action.Steps.ForEach(step => Write(sw => step.AddOnAfterTestCommandsExecution(sw, action, groups, Shop)));
                        Write("}} }}");
                    }
                }
                WriteMapper(login, new TextBoxMapper { Name = "UserNameMapper", FieldLocator = locator("Login", "UserName"), SUTAttribute = quantity });
                WriteMapper(login, new CheckBoxMapper { Name = "RememberMeMapper", FieldLocator = locator("Login", "RememberMe"), SUTAttribute = Attribute("Remember", PrimitiveType.Boolean) });
                // The two drop-down mappers share Orders' Status element and the Status attribute.
                // Selecting by value pairs with integer and enumeration transformations, selecting
                // by label with label and enumeration ones.
                WriteMapper(orders, new DropDownListMapper { Name = "StatusByValue", FieldLocator = locator("Orders", "Status"), SUTAttribute = status, SelectMode = DropDownListMapperSelectMode.ByValue,
                    ScreenToObjectTransformations = new ScreenToObjectSingleChoice { Item = new IntegerToEnumerationTransformation() },
                    ObjectToScreenTransformations = new ObjectToScreenSingleChoice { Item = new EnumerationToIntegerTransformation() } });
                WriteMapper(orders, new DropDownListMapper { Name = "StatusByLabel", FieldLocator = locator("Orders", "Status"), SUTAttribute = status, SelectMode = DropDownListMapperSelectMode.ByLabel,
                    ScreenToObjectTransformations = new ScreenToObjectSingleChoice { Item = new LabelToEnumerationTransformation() },
                    ObjectToScreenTransformations = new ObjectToScreenSingleChoice { Item = new EnumerationToLabelTransformation() } });
                // Closes the namespace opened for the generated types.
                Write("}}");
            }
            finally
            {
                PrimitiveTypeReference.UseTestAttributes = false;
            }

            var parameters = new CompilerParameters();
            // Framework assemblies are referenced by file name. The others are referenced through
            // the location of a type they contain, so the compiler uses the same files the test
            // process loaded.
            parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Xml.dll", "System.Drawing.dll", "System.Windows.Forms.dll" });
            foreach (Type type in new[] { typeof(TestDefinition), typeof(AnyTester.SeleniumApi.IWebTest), typeof(System.Workflow.ComponentModel.Activity), typeof(Ixrora.Practices.Common.Light.Reflection.TypeLabelAttribute), typeof(Selenium.DefaultSelenium) })
                parameters.ReferencedAssemblies.Add(type.Assembly.Location);
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, code.ToString());

            string[] lines = code.ToString().Split('\n');
            // Warnings are ignored. Each error shows its number, its text and the trimmed source
            // line; e.Line counts from 1, hence Line - 1. A line of 0 or one past the end shows
            // nothing.
            string[] errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => string.Format("{0} {1}: {2}", e.ErrorNumber, e.ErrorText, e.Line > 0 && e.Line <= lines.Length ? lines[e.Line - 1].Trim() : "")).ToArray();
            // The failure message lists every compile error, one per line.
            Assert.True(errors.Length == 0, string.Join(Environment.NewLine, errors));
        }
    }
}

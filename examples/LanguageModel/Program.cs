/*
 * Example of the language model (001): reads a model file (<Groups>) through XmlSerializer, validates
 * each group and prints its messages, then writes the C# fragments of every page: for each element
 * (and each row and cell of a table) the test type derived from it, its locator factory and its
 * default-value lines, then the steps of the page's actions.
 * Usage: mono LanguageModel.exe [model file] [output folder]. The model defaults to Model.xml beside
 * the program; without a folder the fragments go to stdout, with one each page gets its own file.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using AnyTester.Core.Language;
using AnyTester.Core.Language.Validation;

namespace AnyTester.Examples.LanguageModel
{
    /// <summary>
    /// Loads, validates and writes the fragments of one model file.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point; returns 0 once the fragments are written, also when validation reported errors.
        /// </summary>
        public static int Main(string[] args)
        {
            string modelFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Model.xml");
            string outputFolder = args.Length > 1 ? args[1] : null;

            TestActionGroupCollection groups;
            using (var stream = File.OpenRead(modelFile))
                groups = (TestActionGroupCollection)new XmlSerializer(typeof(TestActionGroupCollection)).Deserialize(stream);

            int errors = 0;
            foreach (TestActionGroup group in groups.Group)
            {
                group.AllGroups = groups;
                errors += PrintMessages(group.Validate(), group.Name);
            }
            Console.WriteLine("Validation: {0} error(s)", errors);

            var stdout = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
            if (outputFolder != null) Directory.CreateDirectory(outputFolder);
            foreach (TestActionGroup group in groups.Group)
            {
                foreach (WebPageDefinition page in group.WebPages)
                {
                    if (outputFolder == null)
                    {
                        WritePage(stdout, page, group, groups);
                        continue;
                    }
                    string file = Path.Combine(outputFolder, page.Name + "WebPage.fragments.cs");
                    using (var sw = new StreamWriter(file))
                        WritePage(sw, page, group, groups);
                    Console.WriteLine("Wrote {0}", file);
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints the messages of a list and of its inner lists, each with the path of its owner;
        /// returns the number of errors.
        /// </summary>
        private static int PrintMessages(ValidationMessageList list, string path)
        {
            int errors = 0;
            foreach (ValidationMessage message in list)
            {
                Console.WriteLine("{0}: {1} [{2}]", message.MessageType, message.Text, path);
                if (message.MessageType == ValidationMessageType.Error) errors++;
            }
            if (list.InnerMessages != null)
                foreach (ValidationMessageList inner in list.InnerMessages)
                    errors += PrintMessages(inner, string.Format("{0}/{1} \"{2}\"", path, inner.Owner.GetType().Name, inner.Owner.Name));
            return errors;
        }

        /// <summary>
        /// Writes the fragments of the page's elements, then the steps of its actions.
        /// </summary>
        private static void WritePage(StreamWriter sw, WebPageDefinition page, TestActionGroup group, TestActionGroupCollection groups)
        {
            sw.WriteLine("// ===== Page {0} ({1}): class {0}WebPage", page.Name, page.Url);
            foreach (WebElementDefinition element in page.Elements)
                WriteElement(sw, element);
            foreach (TestActionDefinition action in page.Actions)
            {
                sw.WriteLine("// --- Action {0}: class {1}", action.Name, action.GeneratedClasseName);
                foreach (ActionStep step in action.Steps)
                {
                    step.AddContextualizingCommands(sw, action, groups, group);
                    step.AddOnFinishedContextualization(sw, action, groups, group);
                    step.AddExecutionCommands(sw, action, groups, group);
                    step.AddOnAfterTestCommandsExecution(sw, action, groups, group);
                }
            }
            sw.WriteLine();
        }

        /// <summary>
        /// Writes the derived type, the locator factory and the default-value lines of one element,
        /// then those of the rows and cells of a table.
        /// </summary>
        private static void WriteElement(StreamWriter sw, WebElementDefinition element)
        {
            ComplexTypeDefinition type = element.ElementTypeDefinition;
            sw.WriteLine("// --- {0} \"{1}\": test type {2} : {3}", element.GetType().Name, element.Name, type.FullName, type.BaseType);
            if (element.Locator != null && element.Locator.Item != null)
            {
                sw.WriteLine("// locator \"{0}\"", element.Locator.Item);
                element.Locator.Item.AddInitializationCommands(sw);
            }
            element.AddInitializationCommands(sw);

            var table = element as WebTableDefinition;
            if (table == null) return;
            foreach (WebTableRowDefinition row in table.Rows)
            {
                WriteElement(sw, row);
                foreach (WebTableCellDefinition cell in row.Cells)
                    WriteElement(sw, cell);
            }
        }
    }
}

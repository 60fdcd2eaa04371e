/*
 * Example host of the designer editors: loads a test file, finds the node whose IdName is given and
 * shows it in a PropertyGrid, where its attributes open their editors (pick lists, node picker, file
 * name dialog). Each value written through the grid is printed as "path = value"; the button below
 * the grid prints the node's XML as it would be saved.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AnyTester.Core;
using AnyTester.Core.Runner;

namespace AnyTester.Examples.DesignerHost
{
    /// <summary>
    /// Starts the example.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// DesignerHost.exe test.xoml IdName
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: DesignerHost.exe test.xoml IdName");
                return 2;
            }
            // What the designer application sets up: the helper of the application under test and
            // the application list, test nodes that expand in the grid, a tree in design mode whose
            // includes keep their attribute overrides.
            IncludeTestAction.ShouldClearAttributeOverridesCollection = false;
            AnyTesterHelper.Helper = new DemoHelper();
            AnyTesterHelper.CurrentApplication = "Demo";
            RunnerConfiguration.Instance.TestApplications = new TestApplicationCollection
            {
                new TestApplication { Name = "Demo" }, new TestApplication { Name = "Backoffice" }
            };
            TypeDescriptor.AddAttributes(typeof(TestType), new TypeConverterAttribute(typeof(ExpandableObjectConverter)));

            TestDefinition definition = TestDefinition.Deserialize(args[0]);
            if (definition == null)
            {
                Console.Error.WriteLine("Cannot load " + args[0]);
                return 1;
            }
            definition.IsInDesigner = true;
            definition.Contextualize(true, true, false, true);
            ITestNode node = new ITestNode[] { definition }.Concat(definition.GetChildNodes<ITestNode>(true))
                .FirstOrDefault(inNode => inNode.NodeId != null && inNode.NodeId.Name == args[1]);
            if (node == null)
            {
                Console.Error.WriteLine("No node " + args[1]);
                return 1;
            }
            // The shown node is the one being edited (an object map's element list is of its type), and
            // it is validated once the previous steps have set the context (screen).
            definition.CurrentAction = node as TestAction;
            node.Contextualize(true, false, true, false);

            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = node };
            grid.PropertyValueChanged += (sender, e) =>
            {
                string path = e.ChangedItem.Label;
                for (GridItem item = e.ChangedItem.Parent; item != null && item.GridItemType == GridItemType.Property; item = item.Parent)
                    path = item.Label + "." + path;
                Console.WriteLine("{0} = {1}", path, e.ChangedItem.Value);
                grid.Refresh();
            };
            var form = new Form { Text = "DesignerHost: " + args[1], Width = 600, Height = 700 };
            form.Controls.Add(grid);
            var print = new Button { Text = "XML", Dock = DockStyle.Bottom };
            form.Controls.Add(print);
            print.Click += (sender, e) =>
            {
                using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, ConformanceLevel = ConformanceLevel.Fragment }))
                    node.WriteXml(writer);
                Console.WriteLine();
            };
            Application.Run(form);
            return 0;
        }
    }
}

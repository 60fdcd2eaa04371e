/*
 * Ties optional yes/no values to the generic test attribute base and gives them a typed
 * collection.
 */
using System;
using System.Drawing.Design;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.Core.Designer;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel.Design;


namespace AnyTester.Core.Attributes
{
    public class BooleanTestAttribute : TestAttribute<Boolean?>
    {
    }
    /// <summary>
    /// Holds only BooleanTestAttribute items.
    /// </summary>
    public class BooleanTestAttributeCollection : TestTypeCollection<BooleanTestAttribute>
    {
    }
}

/*
 * Ties optional yes/no values to the generic test attribute base and gives them a typed
 * collection.
 */
using System;
using System.Drawing.Design;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.Core.Description;
using AnyTester.Core.Designer;
using System.Workflow.ComponentModel.Design;
using AnyTester.Core.Workflow.Activities;
using AnyTester.Core.Compare;
using System.ComponentModel.Design;
using AnyTester.Core.Providers;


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

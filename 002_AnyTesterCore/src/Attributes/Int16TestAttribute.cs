/*
 * Ties optional short-integer values to the generic test attribute base and gives them a typed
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
    public class Int16TestAttribute : TestAttribute<Int16?>
    {
    }
    /// <summary>
    /// Holds only Int16TestAttribute items.
    /// </summary>
    public class Int16TestAttributeCollection : TestTypeCollection<Int16TestAttribute>
    {
    }
}

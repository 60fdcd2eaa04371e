/*
 * An abstract test type for repeating elements, with no members of its own.
 */
using System.Xml.Serialization;
using System.Workflow.ComponentModel;
using System.Windows;
using AnyTester.Core.Runner;
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    public abstract class SUTElementRepeater : TestType
    {
    }
}

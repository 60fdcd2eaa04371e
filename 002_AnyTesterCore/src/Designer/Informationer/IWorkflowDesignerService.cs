/*
 * Designer service that tells listeners the type information shown by the workflow designer
 * changed (implemented by WorkflowDesignerService).
 */
using System;

namespace AnyTester.Core.Designer.Informationer
{
    /// <summary>
    /// Service of the workflow designer host.
    /// </summary>
    public interface IWorkflowDesignerService
    {
        /// <summary>
        /// Raised when the type information changed.
        /// </summary>
        event EventHandler TypeInfoChanged;
    }
}

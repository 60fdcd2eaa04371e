/*
 * Raises TypeInfoChanged with empty event arguments, and only when at least one handler is
 * attached.
 */
using System;
using System.ComponentModel.Design;

namespace AnyTester.Core.Designer.Informationer
{
    public class WorkflowDesignerService : IWorkflowDesignerService
    {
        public event EventHandler TypeInfoChanged;

        public void OnTypeInfoChanged()
        {
            if (this.TypeInfoChanged != null) this.TypeInfoChanged(this, new EventArgs());
        }
    }
}

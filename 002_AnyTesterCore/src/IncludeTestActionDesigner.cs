/*
 * Composite designer with its own help text that accepts a drop only when every activity being
 * inserted is a TestActionContent.
 */
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;

namespace AnyTester.Core
{
    public class IncludeTestActionDesigner : CompositeTestActionDesigner
    {
        #region Inicializacao
        protected override string HelpText
        {
            set { base.HelpText = value; }
            get { return "Insira aqui os container de ações..."; }
        }
        #endregion

        /// <summary>
        /// Stops at the first activity that is not a TestActionContent. An empty collection returns
        /// true.
        /// </summary>
        public override bool CanInsertActivities(HitTestInfo insertLocation, ReadOnlyCollection<Activity> activitiesToInsert)
        {
            var result = true;
            var i = 0;
            while (result && i < activitiesToInsert.Count)
            {
                result = (activitiesToInsert[i] is TestActionContent);
                i = i + 1;
            }
            return result;
        }
    }
}

/*
 * Counts activities in a pre-order walk of the workflow tree, starting at the root of a given test
 * action. The walk starts at act.Root, records each activity it visits in a shared list and
 * descends only into composite activities. The result is the size of that list minus one.
 */
using System;
using System.Collections.Generic;
using AnyTester.Core.Attributes;
using AnyTester.Core.Language;
using System.Workflow.ComponentModel;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension class for TestAction.
    /// </summary>
    public static class TestActionExtensions
    {
        /// <summary>
        /// Gets the absolute position of the specified <see cref="TestAction"/> on <see cref="TestDefinition.RootTestActions"/>.
        /// </summary>
        /// <param name="act">The <see cref="TestAction"/> itself.</param>
        /// <returns></returns>
        public static int GetAbsolutePosition(this TestAction act)
        {
            // Null is rejected up front because act.Root is read on the next lines.
            if (act == null) throw new ArgumentNullException("act");

            IList<Activity> shownActs = new List<Activity>();
            Activity root = act.Root;
            // Fills shownActs in place. The root itself is recorded first, so a root target yields
            // 0.
            GetAbsolutePositionRecursive(act, root, shownActs);

            // Example: a root holding composite A (child A1) and then B, with target B, records
            // root, A, A1, B, so 4 - 1 = 3.
            return shownActs.Count - 1;
        }

        /// <summary>
        /// Gets the absolute position recursive.
        /// </summary>
        /// <param name="act">The act.</param>
        /// <param name="currentAct">The current act.</param>
        /// <param name="acts">The acts.</param>
        private static void GetAbsolutePositionRecursive(this TestAction act, Activity currentAct, IList<Activity> acts)
        {
            //Add the action.
            acts.Add(currentAct);
            //Check for the outgoing action.
            if (act == currentAct) return;

            // A non-composite activity is a leaf. The cast yields null for it and its branch ends
            // here. The target never reaches this line, because the method returns before
            // descending into the target's own children.
            CompositeActivity curAct = currentAct as CompositeActivity;

            //If the "root" is in a branch.
            if (curAct != null)
            {
                foreach (Activity action in curAct.Activities)
                {
                    GetAbsolutePositionRecursive(act, action, acts);
                    if (act == acts[acts.Count - 1]) return;
                }
            }
            
        }
    }
}

/*
 * Describes a screen under test: its names, group, modes and the Type that implements it.
 */
using System;
using System.Collections.Generic;

namespace AnyTester.Core
{
    public class SUTScreenInfo
    {
        public String Name { get; set; }

        public String Label { get; set; }

        public String Description { get; set; }

        public String GroupName { get; set; }

        public String DefaultModeName { get; set; }

        public IList<SUTScreenMode> Modes { get; set; }

        public Type ScreenType { get; set; }

        /// <summary>
        /// Joins group and name, e.g. group Sales and name Order give Sales.Order, and FullLabel
        /// gives Sales -&gt; Order.
        /// </summary>
        public string FullName { get { return string.Format("{0}.{1}", this.GroupName, this.Name); } }

        public string FullLabel { get { return string.Format("{0} -> {1}", this.GroupName, this.Label); } }
    }
}

/*
 * Holds only the two parts of a screen's qualified name, without formatting them.
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// Represents the full qualified name of a screen under test, that is compound by the Sreen Name and the Group Name.
    /// </summary>
    public class SUTScreenFullName
    {
        public String Name { get; set; }

        public String GroupName { get; set; }
    }
}

/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the statuses of a
 * Trac ticket's default workflow (nested in Ticket, as its callers name it).
 */
namespace Ixrora.Practices.IssueTrackingSystem.Trac
{
    public partial class Ticket
    {
        /// <summary>
        /// The status of a ticket; the tracker stores each as its lower-case name.
        /// </summary>
        public enum TicketStatus
        {
            /// <summary>Reported, not yet taken.</summary>
            New = 0,
            /// <summary>Given to an owner.</summary>
            Assigned = 1,
            /// <summary>Taken by its owner.</summary>
            Accepted = 2,
            /// <summary>Closed once, open again.</summary>
            Reopened = 3,
            /// <summary>Resolved.</summary>
            Closed = 4
        }
    }
}

/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the default kinds of
 * Trac ticket (nested in Ticket, as its callers name it).
 */
namespace Ixrora.Practices.IssueTrackingSystem.Trac
{
    public partial class Ticket
    {
        /// <summary>
        /// The kind of a ticket; the tracker stores each as its lower-case name.
        /// </summary>
        public enum TicketType
        {
            /// <summary>A fault.</summary>
            Defect = 0,
            /// <summary>An improvement.</summary>
            Enhancement = 1,
            /// <summary>A piece of work.</summary>
            Task = 2
        }
    }
}

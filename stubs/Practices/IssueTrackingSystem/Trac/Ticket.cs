/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): a ticket of the Trac
 * issue tracker, as the Trac client reads and writes it. The enumerations of its status and type
 * are nested in it (Ticket.TicketStatus, Ticket.TicketType), each in a file of its own.
 */
namespace Ixrora.Practices.IssueTrackingSystem.Trac
{
    /// <summary>
    /// A Trac ticket.
    /// </summary>
    public partial class Ticket
    {
        /// <summary>
        /// Initializes a new defect (not yet created: Id 0) with summary and description.
        /// </summary>
        public Ticket(string summary, string description)
        {
            Summary = summary;
            Description = description;
            Status = TicketStatus.New;
            Type = TicketType.Defect;
        }

        /// <summary>The number of the ticket; 0 until the tracker created it.</summary>
        public int Id { get; internal set; }

        /// <summary>The one-line summary.</summary>
        public string Summary { get; set; }

        /// <summary>The full description.</summary>
        public string Description { get; set; }

        /// <summary>The workflow status.</summary>
        public TicketStatus Status { get; set; }

        /// <summary>The kind of ticket.</summary>
        public TicketType Type { get; set; }

        /// <summary>The product version the ticket is about; null when the tracker has none.</summary>
        public string Version { get; set; }

        /// <summary>The user the ticket is assigned to.</summary>
        public string Owner { get; set; }

        /// <summary>The user who reported the ticket.</summary>
        public string Reporter { get; set; }

        /// <summary>"#Id: Summary".</summary>
        public override string ToString()
        {
            return string.Format("#{0}: {1}", Id, Summary);
        }
    }
}

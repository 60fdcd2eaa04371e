/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the client of a Trac
 * issue tracker. No Trac server can be had, so the client keeps the tracker in the local folder its
 * url names (a plain path or a file: URI): tickets/<id>.xml holds each ticket with its fields, its
 * changes (old and new values, with the comment of each update) and the list of its attachments,
 * and attachments/<id>/<name> holds the attached files. Ids count up from 1. The constructor takes
 * any url and credentials, null included; a url that names no local folder fails on first use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Ixrora.Practices.IssueTrackingSystem.Trac
{
    /// <summary>
    /// Creates, reads, searches and updates tickets and attaches files to them.
    /// </summary>
    public class Trac
    {
        /// <summary>Serializes the changes of all clients of this process.</summary>
        private static readonly object _sync = new object();

        private readonly string _url;
        private readonly string _user;
        private readonly string _password;

        /// <summary>
        /// Initializes a client of the tracker at url for user (null: anonymous).
        /// </summary>
        public Trac(string url, string user, string password)
        {
            _url = url;
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Creates ticket with the next free id and returns the stored ticket.
        /// </summary>
        public Ticket CreateTicket(Ticket ticket)
        {
            if (ticket == null)
                throw new ArgumentNullException("ticket");
            string folder = GetTicketsFolder();
            lock (_sync)
            {
                string now = Now();
                int id = GetIds(folder).DefaultIfEmpty(0).Max() + 1;
                while (true)
                {
                    var document = new XDocument(new XElement("Ticket", new XAttribute("id", id)));
                    WriteFields(document.Root, ticket);
                    document.Root.Add(new XElement("Created", now), new XElement("Changed", now),
                        new XElement("Changes"), new XElement("Attachments"));
                    try
                    {
                        // CreateNew: another process that took the same id makes this one try the next.
                        using (var stream = new FileStream(GetTicketPath(folder, id), FileMode.CreateNew, FileAccess.Write))
                            document.Save(stream);
                        break;
                    }
                    catch (IOException) when (File.Exists(GetTicketPath(folder, id)))
                    {
                        id++;
                    }
                }
                return GetTicket(id);
            }
        }

        /// <summary>
        /// The ticket with id; throws InvalidOperationException when there is none.
        /// </summary>
        public Ticket GetTicket(int id)
        {
            string folder = GetTicketsFolder();
            lock (_sync)
                return ReadTicket(Load(folder, id).Root);
        }

        /// <summary>
        /// The tickets that match query, by id. The query takes Trac's form: conditions joined by
        /// "&amp;", each "field=value", "field!=value" or "field~=text" (contains), where
        /// "value1|value2" accepts either value; fields are id, summary, description, status,
        /// type, version, owner and reporter. The order, max, col and page options are ignored.
        /// </summary>
        public List<Ticket> Search(string query)
        {
            string folder = GetTicketsFolder();
            var conditions = new List<Func<Ticket, bool>>();
            foreach (string part in (query ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                conditions.Add(ParseCondition(part.Trim()));
            lock (_sync)
            {
                return GetIds(folder).OrderBy(id => id)
                    .Select(id => ReadTicket(Load(folder, id).Root))
                    .Where(ticket => conditions.All(condition => condition(ticket)))
                    .ToList();
            }
        }

        /// <summary>
        /// Stores the fields of ticket, recording every changed field and comment as one change.
        /// </summary>
        public void UpdateTicket(Ticket ticket, string comment)
        {
            if (ticket == null)
                throw new ArgumentNullException("ticket");
            string folder = GetTicketsFolder();
            lock (_sync)
            {
                XDocument document = Load(folder, ticket.Id);
                Ticket stored = ReadTicket(document.Root);
                string now = Now();
                var change = new XElement("Change", new XAttribute("time", now), new XAttribute("author", Author));
                foreach (KeyValuePair<string, string[]> field in CompareFields(stored, ticket))
                    change.Add(new XElement("Field", new XAttribute("name", field.Key),
                        new XAttribute("old", field.Value[0] ?? string.Empty), new XAttribute("new", field.Value[1] ?? string.Empty)));
                change.Add(new XElement("Comment", comment ?? string.Empty));
                WriteFields(document.Root, ticket);
                document.Root.Element("Changed").Value = now;
                document.Root.Element("Changes").Add(change);
                Save(document, folder, ticket.Id);
            }
        }

        /// <summary>
        /// Attaches data to ticket as fileName (a file of the same name is replaced).
        /// </summary>
        public void AddAttachment(Ticket ticket, string fileName, string description, byte[] data)
        {
            if (ticket == null)
                throw new ArgumentNullException("ticket");
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            if (data == null)
                throw new ArgumentNullException("data");
            string folder = GetTicketsFolder();
            string name = Path.GetFileName(fileName);
            lock (_sync)
            {
                XDocument document = Load(folder, ticket.Id);
                string attachmentsFolder = Path.Combine(Path.Combine(folder, "attachments"), ticket.Id.ToString(CultureInfo.InvariantCulture));
                Directory.CreateDirectory(attachmentsFolder);
                File.WriteAllBytes(Path.Combine(attachmentsFolder, name), data);

                XElement attachments = document.Root.Element("Attachments");
                attachments.Elements("Attachment").Where(a => (string)a.Attribute("name") == name).Remove();
                attachments.Add(new XElement("Attachment", new XAttribute("name", name),
                    new XAttribute("description", description ?? string.Empty),
                    new XAttribute("size", data.Length), new XAttribute("time", Now()), new XAttribute("author", Author)));
                Save(document, folder, ticket.Id);
            }
        }

        private string Author
        {
            get { return string.IsNullOrEmpty(_user) ? "anonymous" : _user; }
        }

        /// <summary>
        /// The tracker's folder (created when missing) from the url: a plain path or a file: URI.
        /// </summary>
        private string GetTicketsFolder()
        {
            if (string.IsNullOrEmpty(_url))
                throw new InvalidOperationException("No Trac url is set (setting TracUrl): name the folder that keeps the tickets.");
            string folder = _url;
            Uri uri;
            if (Uri.TryCreate(_url, UriKind.Absolute, out uri) && _url.Contains("://"))
            {
                if (!uri.IsFile)
                    throw new NotSupportedException(string.Format("Trac url \"{0}\" is not a local folder; this client keeps its tickets in a folder (a path or a file: URI).", _url));
                folder = uri.LocalPath;
            }
            folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Path.Combine(folder, "tickets"));
            return folder;
        }

        private static string GetTicketPath(string folder, int id)
        {
            return Path.Combine(Path.Combine(folder, "tickets"), id.ToString(CultureInfo.InvariantCulture) + ".xml");
        }

        private static IEnumerable<int> GetIds(string folder)
        {
            foreach (string path in Directory.GetFiles(Path.Combine(folder, "tickets"), "*.xml"))
            {
                int id;
                if (int.TryParse(Path.GetFileNameWithoutExtension(path), NumberStyles.None, CultureInfo.InvariantCulture, out id))
                    yield return id;
            }
        }

        private static XDocument Load(string folder, int id)
        {
            string path = GetTicketPath(folder, id);
            if (id <= 0 || !File.Exists(path))
                throw new InvalidOperationException(string.Format("Ticket {0} does not exist.", id));
            return XDocument.Load(path);
        }

        /// <summary>
        /// Writes the document through a temporary file, so a reader never sees half a ticket.
        /// </summary>
        private static void Save(XDocument document, string folder, int id)
        {
            string path = GetTicketPath(folder, id);
            string temporary = path + ".tmp";
            document.Save(temporary);
            File.Copy(temporary, path, true);
            File.Delete(temporary);
        }

        private static string Now()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }

        private static string[] FieldNames
        {
            get { return new[] { "summary", "description", "status", "type", "version", "owner", "reporter" }; }
        }

        /// <summary>
        /// The value of a field of ticket as the tracker stores it (enumerations in lower case).
        /// </summary>
        private static string GetField(Ticket ticket, string name)
        {
            switch (name)
            {
                case "id": return ticket.Id.ToString(CultureInfo.InvariantCulture);
                case "summary": return ticket.Summary;
                case "description": return ticket.Description;
                case "status": return ticket.Status.ToString().ToLowerInvariant();
                case "type": return ticket.Type.ToString().ToLowerInvariant();
                case "version": return ticket.Version;
                case "owner": return ticket.Owner;
                case "reporter": return ticket.Reporter;
                default: throw new ArgumentException(string.Format("Unknown ticket field \"{0}\".", name));
            }
        }

        private static void WriteFields(XElement element, Ticket ticket)
        {
            // Backwards, each put first, so the fields come in the order of FieldNames.
            foreach (string name in FieldNames.Reverse())
            {
                element.Elements(name).Remove();
                string value = GetField(ticket, name);
                // A missing element reads back as null, an empty one as "".
                if (value != null)
                    element.AddFirst(new XElement(name, value));
            }
        }

        private static Ticket ReadTicket(XElement element)
        {
            var ticket = new Ticket((string)element.Element("summary"), (string)element.Element("description"));
            ticket.Id = (int)element.Attribute("id");
            ticket.Status = ParseEnum<Ticket.TicketStatus>((string)element.Element("status"), Ticket.TicketStatus.New);
            ticket.Type = ParseEnum<Ticket.TicketType>((string)element.Element("type"), Ticket.TicketType.Defect);
            ticket.Version = (string)element.Element("version");
            ticket.Owner = (string)element.Element("owner");
            ticket.Reporter = (string)element.Element("reporter");
            return ticket;
        }

        private static T ParseEnum<T>(string value, T fallback) where T : struct
        {
            T result;
            return value != null && Enum.TryParse(value, true, out result) ? result : fallback;
        }

        private static IEnumerable<KeyValuePair<string, string[]>> CompareFields(Ticket stored, Ticket ticket)
        {
            foreach (string name in FieldNames)
            {
                string oldValue = GetField(stored, name);
                string newValue = GetField(ticket, name);
                if ((oldValue ?? string.Empty) != (newValue ?? string.Empty))
                    yield return new KeyValuePair<string, string[]>(name, new[] { oldValue, newValue });
            }
        }

        /// <summary>
        /// Turns "field=v1|v2", "field!=v" or "field~=text" into a test of a ticket; the options
        /// order, max, col and page accept every ticket.
        /// </summary>
        private static Func<Ticket, bool> ParseCondition(string condition)
        {
            int equals = condition.IndexOf('=');
            if (equals <= 0)
                throw new ArgumentException(string.Format("Invalid query condition \"{0}\".", condition));
            string field = condition.Substring(0, equals);
            string[] values = condition.Substring(equals + 1).Split('|');
            bool negate = field.EndsWith("!");
            bool contains = field.EndsWith("~");
            if (negate || contains)
                field = field.Substring(0, field.Length - 1);
            field = field.Trim().ToLowerInvariant();
            switch (field)
            {
                case "order":
                case "max":
                case "col":
                case "page":
                case "desc":
                    return ticket => true;
            }
            GetField(new Ticket(null, null), field);
            if (contains)
                return ticket => values.Any(v => (GetField(ticket, field) ?? string.Empty).IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0);
            return ticket =>
                negate != values.Any(v => string.Equals(GetField(ticket, field) ?? string.Empty, v, StringComparison.OrdinalIgnoreCase));
        }
    }
}

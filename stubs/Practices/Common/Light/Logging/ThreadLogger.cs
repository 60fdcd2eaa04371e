/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the log of one test
 * run, shared by the threads that work on it. In Xml format every entry is an element named after its
 * level (Debug, Info, Warning, Error) with Time and Message attributes, inside a root element Log; an
 * entry written with open = true takes the following entries as children until CloseLastOpenedElement.
 * The logger writes no XML declaration of its own and starts the root element only with the first
 * entry, so a caller may first write its own prologue (declaration, stylesheet instruction) raw
 * through XmlWriter, and may write elements of its own into the open entry the same way. Dispose
 * closes what is open, so the file is well-formed. Characters that XML cannot hold are dropped from
 * messages. In Text format every entry is one line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Ixrora.Practices.Common.Light.Logging
{
    /// <summary>
    /// Writes the entries of one run into a file.
    /// </summary>
    public class ThreadLogger : IDisposable
    {
        private readonly object _sync = new object();
        private readonly LogLevel _level;
        private readonly LogFormat _format;
        private readonly StreamWriter _writer;
        private readonly XmlWriter _xml;
        /// <summary>The entries left open, last on top; false for one the level kept out.</summary>
        private readonly Stack<bool> _openEntries = new Stack<bool>();
        private bool _rootWritten;
        private bool _disposed;

        /// <summary>
        /// Opens the log file at path with the given mode.
        /// </summary>
        public ThreadLogger(string path, FileMode mode, LogLevel level, LogFormat format)
        {
            _level = level;
            _format = format;
            _writer = new StreamWriter(new FileStream(path, mode, FileAccess.Write, FileShare.Read), new UTF8Encoding(false));
            if (format == LogFormat.Xml)
            {
                _xml = XmlWriter.Create(_writer, new XmlWriterSettings
                {
                    OmitXmlDeclaration = true,
                    Indent = true,
                    ConformanceLevel = ConformanceLevel.Document
                });
            }
        }

        /// <summary>
        /// The writer of the log file in Xml format (null in Text format), for callers that write
        /// their own markup: a prologue before the first entry, or elements inside an open entry.
        /// </summary>
        public XmlWriter XmlWriter
        {
            get { return _xml; }
        }

        /// <summary>The path of the log file.</summary>
        public string Path
        {
            get { return ((FileStream)_writer.BaseStream).Name; }
        }

        /// <summary>Writes a debug entry.</summary>
        public void WriteDebug(string format, params object[] args) { Write(LogLevel.Debug, false, format, args); }

        /// <summary>Writes a debug entry, left open for children when open is true.</summary>
        public void WriteDebug(bool open, string format, params object[] args) { Write(LogLevel.Debug, open, format, args); }

        /// <summary>Writes an information entry.</summary>
        public void WriteInfo(string format, params object[] args) { Write(LogLevel.Info, false, format, args); }

        /// <summary>Writes an information entry, left open for children when open is true.</summary>
        public void WriteInfo(bool open, string format, params object[] args) { Write(LogLevel.Info, open, format, args); }

        /// <summary>Writes a warning entry.</summary>
        public void WriteWarning(string format, params object[] args) { Write(LogLevel.Warning, false, format, args); }

        /// <summary>Writes a warning entry, left open for children when open is true.</summary>
        public void WriteWarning(bool open, string format, params object[] args) { Write(LogLevel.Warning, open, format, args); }

        /// <summary>Writes an error entry.</summary>
        public void WriteError(string format, params object[] args) { Write(LogLevel.Error, false, format, args); }

        /// <summary>Writes an error entry, left open for children when open is true.</summary>
        public void WriteError(bool open, string format, params object[] args) { Write(LogLevel.Error, open, format, args); }

        /// <summary>
        /// Closes the entry opened last; nothing happens when none is open.
        /// </summary>
        public void CloseLastOpenedElement()
        {
            lock (_sync)
            {
                if (_disposed || _openEntries.Count == 0)
                    return;
                bool written = _openEntries.Pop();
                if (_xml != null && written)
                {
                    _xml.WriteEndElement();
                    _xml.Flush();
                }
            }
        }

        /// <summary>
        /// Closes every open entry and the file.
        /// </summary>
        public void Dispose()
        {
            lock (_sync)
            {
                if (_disposed)
                    return;
                _disposed = true;
                if (_xml != null)
                {
                    WriteRoot();
                    // Closes every element still open: entries, the root, and any element a
                    // caller started through XmlWriter.
                    _openEntries.Clear();
                    _xml.WriteEndDocument();
                    _xml.Close();
                }
                _writer.Close();
            }
        }

        private void Write(LogLevel level, bool open, string format, object[] args)
        {
            if (level < _level)
            {
                // An open entry that is kept out still needs its CloseLastOpenedElement.
                if (open)
                {
                    lock (_sync)
                        _openEntries.Push(false);
                }
                return;
            }
            string message = Format(format, args);
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            lock (_sync)
            {
                if (_disposed)
                    return;
                if (_xml != null)
                {
                    WriteRoot();
                    _xml.WriteStartElement(level.ToString());
                    _xml.WriteAttributeString("Time", time);
                    _xml.WriteAttributeString("Message", RemoveInvalidXmlCharacters(message));
                    if (open)
                        _openEntries.Push(true);
                    else
                        _xml.WriteEndElement();
                    _xml.Flush();
                }
                else
                {
                    _writer.WriteLine("{0} {1}{2} {3}", time, new string(' ', _openEntries.Count * 2), level, message);
                    if (open)
                        _openEntries.Push(true);
                    _writer.Flush();
                }
            }
        }

        /// <summary>
        /// Starts the root element Log, once.
        /// </summary>
        private void WriteRoot()
        {
            if (_rootWritten)
                return;
            _rootWritten = true;
            _xml.WriteStartElement("Log");
        }

        /// <summary>
        /// format filled with args; format alone when there are no args, and format followed by
        /// the args when it does not fit them.
        /// </summary>
        private static string Format(string format, object[] args)
        {
            if (args == null || args.Length == 0)
                return format ?? string.Empty;
            try
            {
                return string.Format(format ?? string.Empty, args);
            }
            catch (FormatException)
            {
                return (format ?? string.Empty) + " " + string.Join(" ", Array.ConvertAll(args, arg => Convert.ToString(arg, CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// text without the characters that XML 1.0 cannot hold (most control characters, lone
        /// surrogates).
        /// </summary>
        private static string RemoveInvalidXmlCharacters(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    result.Append(c).Append(text[++i]);
                }
                else if (!char.IsSurrogate(c) && XmlConvert.IsXmlChar(c))
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}

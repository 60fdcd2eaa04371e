/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the log of one test
 * run, shared by the threads that work on it. In Xml format every entry is an element named after its
 * level (Debug, Info, Warning, Error) with Time and Message attributes, inside a root element Log; an
 * entry written with open = true takes the following entries as children until CloseLastOpenedElement.
 * Dispose closes what is open, so the file is well-formed, with no XML declaration of its own.
 * In Text format every entry is one line.
 */
using System;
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
        private int _openElements;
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
                _xml = XmlWriter.Create(_writer, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true });
                _xml.WriteStartElement("Log");
                _xml.Flush();
            }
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
                if (_disposed || _openElements == 0)
                    return;
                _openElements--;
                if (_xml != null)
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
                    while (_openElements-- > 0)
                        _xml.WriteEndElement();
                    _xml.WriteEndElement();
                    _xml.Close();
                }
                _writer.Close();
            }
        }

        private void Write(LogLevel level, bool open, string format, object[] args)
        {
            if (level < _level)
                return;
            string message = args == null || args.Length == 0 ? format : string.Format(format ?? string.Empty, args);
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            lock (_sync)
            {
                if (_disposed)
                    return;
                if (_xml != null)
                {
                    _xml.WriteStartElement(level.ToString());
                    _xml.WriteAttributeString("Time", time);
                    _xml.WriteAttributeString("Message", message ?? string.Empty);
                    if (open)
                        _openElements++;
                    else
                        _xml.WriteEndElement();
                    _xml.Flush();
                }
                else
                {
                    _writer.WriteLine("{0} {1}{2} {3}", time, new string(' ', _openElements * 2), level, message);
                    if (open)
                        _openElements++;
                    _writer.Flush();
                }
            }
        }
    }
}

/*
 * Stand-in for the file-transfer services (namespace http://fenlalio.biz/FileTransfer), which
 * can't be had; own code written from the proxies' contracts. GetUploadKey hands out a key for
 * the UploadInfo it receives, UploadFileContent keeps each base64 chunk under its key (false for
 * a key it did not hand out or already finished), and FinishFileUpload turns the upload into a
 * stored file once the bytes received add up to the FileSize announced (a Fault otherwise).
 * GetFileDownloadList lists the stored files of an object type and reference,
 * GetInterfaceFileDownloadKey hands out a key for one of them, and DownloadFileContent returns,
 * in base64, the rest of the chunk that holds the position asked for.
 */
namespace ServiceStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers the upload and download operations from the files it received.
    /// </summary>
    public class FileTransferService
    {
        private static readonly XNamespace FileTransfer = "http://fenlalio.biz/FileTransfer";

        // Per upload key: the UploadInfo received and the chunks received, in order.
        private readonly Dictionary<string, XElement> uploads = new Dictionary<string, XElement>();
        private readonly Dictionary<string, List<byte[]>> chunks = new Dictionary<string, List<byte[]>>();
        // Upload keys of the finished uploads: the stored files, whose ids count from 1.
        private readonly List<string> files = new List<string>();
        // Per download key: the upload key of the file.
        private readonly Dictionary<string, string> downloads = new Dictionary<string, string>();

        /// <summary>
        /// Answers a file-transfer operation.
        /// </summary>
        /// <param name="operation">The operation element of the request body.</param>
        /// <param name="result">The content of the reply's result element (null: no result).</param>
        /// <returns>False when the operation is not one of these.</returns>
        public bool TryAnswer(XElement operation, out object result)
        {
            result = null;
            switch (operation.Name.LocalName)
            {
                case "GetUploadKey":
                    string key = "U" + (uploads.Count + 1);
                    uploads[key] = Parameter(operation, "UploadInfo");
                    chunks[key] = new List<byte[]>();
                    result = new XElement(FileTransfer + "key", key);
                    return true;
                case "UploadFileContent":
                    key = SoapServer.Text(Parameter(operation, "UploadKey"));
                    bool open = chunks.ContainsKey(key) && !files.Contains(key);
                    if (open)
                        chunks[key].Add(Convert.FromBase64String(SoapServer.Text(Parameter(operation, "FileContent"))));
                    result = open;
                    return true;
                case "FinishFileUpload":
                    key = SoapServer.Text(Parameter(operation, "UploadKey"));
                    if (!chunks.ContainsKey(key) || files.Contains(key))
                        throw new InvalidOperationException("No open upload with key " + key);
                    long announced = long.Parse(SoapServer.Text(Parameter(uploads[key], "FileSize")));
                    if (Size(key) != announced)
                        throw new InvalidOperationException("Received " + Size(key) + " bytes of the " + announced + " announced");
                    files.Add(key);
                    return true;
                case "GetFileDownloadList":
                    result = new XElement(FileTransfer + "File", files
                        .Where(file => Same(uploads[file], operation, "ObjectType") && Same(uploads[file], operation, "ObjectReference"))
                        .Select(file => new XElement(FileTransfer + "FileData",
                            new XElement(FileTransfer + "Id", files.IndexOf(file) + 1),
                            new XElement(FileTransfer + "Size", Size(file)),
                            new XElement(FileTransfer + "Title", SoapServer.Text(Parameter(uploads[file], "FileName"))))));
                    return true;
                case "GetInterfaceFileDownloadKey":
                    int id = int.Parse(SoapServer.Text(Parameter(operation, "FileId")));
                    if (id < 1 || id > files.Count)
                        throw new InvalidOperationException("No file with id " + id);
                    key = "D" + (downloads.Count + 1);
                    downloads[key] = files[id - 1];
                    result = new XElement(FileTransfer + "DownloadKey", key);
                    return true;
                case "DownloadFileContent":
                    key = SoapServer.Text(Parameter(operation, "DownloadKey"));
                    if (!downloads.ContainsKey(key))
                        throw new InvalidOperationException("No download with key " + key);
                    long position = long.Parse(SoapServer.Text(Parameter(operation, "Position")));
                    string content = "";
                    long start = 0;
                    foreach (byte[] chunk in chunks[downloads[key]])
                    {
                        if (position >= start && position < start + chunk.Length)
                            content = Convert.ToBase64String(chunk, (int)(position - start), (int)(start + chunk.Length - position));
                        start += chunk.Length;
                    }
                    result = content;
                    return true;
                default:
                    return false;
            }
        }

        private long Size(string key)
        {
            return chunks[key].Sum(chunk => (long)chunk.Length);
        }

        private static XElement Parameter(XElement parent, string name)
        {
            return parent == null ? null : parent.Elements().FirstOrDefault(element => element.Name.LocalName == name);
        }

        private static bool Same(XElement upload, XElement operation, string name)
        {
            return SoapServer.Text(Parameter(upload, name)) == SoapServer.Text(Parameter(operation, name));
        }
    }
}

/*
 * Runs the upload step. It reads a file, given either relative to the runner's tests folder or as
 * a rooted path. It asks the file-transfer service for an upload key using the file's metadata,
 * sends the contents as Base64 chunks of at most MaxBufferSize bytes, and then finishes the upload
 * with the same key. When a user picks a file, the FilePath change handler strips the tests folder
 * from the path so that the stored path stays relative.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using System.Windows.Forms.Design;

namespace AnyTester.Core.Web.Actions
{
    public class CallPririTiaFileTransferServiceUploadTestAction : CallPririTiaFileTransferServiceUploadTestActionGenerated
    {

        /// <summary>
        /// Add the FileNameEditor and OnFilePathValueChanged handler
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            // FileNameEditor gives FilePath a file-browse dialog in the property grid. The
            // subscription must follow base initialization, because that is where FilePath is
            // created.
            FilePath.ValueEditor = new FileNameEditor();
            FilePath.TypedValueChanged += OnFilePathValueChanged;
        }

        /// <summary>
        /// Handler for when the File Path value has changed
        /// </summary>
        /// <param name="args"></param>
        private void OnFilePathValueChanged(TestAttributeValueChangedEventArguments<string> args)
        {
            // Replace removes every occurrence of TestsFolder. For example, if TestsFolder is
            // "C:\Tests\", then "C:\Tests\a\b.txt" becomes "a\b.txt". A path outside that folder
            // stays rooted.
            if (!string.IsNullOrEmpty(this.FilePath.Value))
            {
                //Remove Root path if it was given
                if (Path.IsPathRooted(this.FilePath.Value))
                    this.FilePath.Value = this.FilePath.Value.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty);
            }
        }

        /// <summary>
        /// Sets the process-wide ServicePointManager callback on every run. It applies to all later
        /// HTTPS connections in the process, not only this proxy, and accepts a certificate only
        /// when there are no SSL policy errors.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            //Accept only valid server certificates for https communication
            ServicePointManager.ServerCertificateValidationCallback =
               new RemoteCertificateValidationCallback(
               delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; }
            );

            priritia.filetransfer.UploadEndPoint1 ws = new priritia.filetransfer.UploadEndPoint1(ServiceAddress.Value);

            // Stays null for a rooted path, and string concatenation treats null as empty, so the
            // path is then used unchanged. A relative path is joined with no separator added, so
            // "a\b.txt" becomes TestsFolder + "a\b.txt".
            string root = null;
            //Testing for rooted path
            if (!Path.IsPathRooted(FilePath.Value))
            {
                root = RunnerConfiguration.Instance.TestsFolder;
            }

            // Opened outside the try block, so a missing file throws out of the method instead of
            // being logged.
            FileStream inputStream = File.OpenRead(root + FilePath.Value);

            priritia.filetransfer.UploadInfo info = new priritia.filetransfer.UploadInfo();
            info.AuthorizationId = AuthorizationId.Value;
            // Keeps the text after the last directory separator. For example,
            // "C:\Tests\a\report.pdf" gives FileName "report.pdf" and FileTitle "report".
            info.FileName = inputStream.Name.Substring(inputStream.Name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            info.FileSize = inputStream.Length;
            info.FileTitle = Path.GetFileNameWithoutExtension(info.FileName);
            info.ObjectReference = ObjectReference.Value;
            info.ObjectType = ObjectType.Value.Value;
            info.UserId = UserId.Value;

            priritia.filetransfer.UploadKey key;

            try
            {
                // The key must be obtained before any content is sent, and every chunk and the
                // final call reuse key.key.
                key = ws.GetUploadKey(info);

                bool ok, finish;
                // One buffer is reused for every chunk. Only the first length bytes are encoded,
                // so bytes left over from an earlier chunk are never sent.
                byte[] buffer = new byte[MaxBufferSize.Value.Value];
                long pos = 0;
                
                while (pos < inputStream.Length)
                {
                    // With a 2500-byte file and MaxBufferSize 1000, the reads return 1000, 1000
                    // and 500 bytes, giving three UploadFileContent calls. Convert.ToInt32 throws
                    // OverflowException above Int32.MaxValue, and that exception is caught below.
                    int length = inputStream.Read(buffer, 0, Convert.ToInt32(MaxBufferSize.Value.Value));
                    ws.UploadFileContent(key.key, Convert.ToBase64String(buffer, 0, length), out ok, out finish);
                    // Logs an error only when the service reports finish without ok. The loop then
                    // continues with the next chunk.
                    if (finish && !ok)
                    {
                        this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia FileTransfer Service UploadFileContent.", Type = TestExecutionMessageType.Error });
                    }
                    // Advances by the bytes actually read, and the loop ends once pos reaches the
                    // file length.
                    pos += length;
                }

                inputStream.Close();
                
                // Runs after the stream is closed, with the same key used for every chunk.
                ws.FinishFileUpload(key.key);
            }
            catch (Exception ex)
            {
                // Any failure from the key request, a chunk, a conversion or the finish call ends
                // the upload and adds one error message. Chunk errors already logged remain in
                // place.
                this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia FileTransfer Service Upload methods. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CallPririTiaFileTransferServiceUploadTestAction()
        {
        }
              
        /// <summary>
        /// Constructor with parent action
        /// </summary>
        /// <param name="parentAction"></param>
        public CallPririTiaFileTransferServiceUploadTestAction(
			TestAction parentAction)
			: base(parentAction)
        {
        }
    }
}

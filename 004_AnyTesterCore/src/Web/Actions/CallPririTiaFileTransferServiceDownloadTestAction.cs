/*
 * Adds the runtime behaviour of the download action. A folder picker lets the user choose
 * FolderPath, and a picked folder is stored relative to the runner's tests folder. On execute, the
 * action asks the service for the file list of the object, then for each file gets a download key.
 * It pulls the file's content in base64 chunks until the received byte count reaches the file
 * size. Any failure is caught and logged as an error message on the root test instead of being
 * thrown.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
    using System.Drawing;
    using System.Drawing.Design;
	using System.IO;
	using AnyTester.Core;
	using AnyTester.Core.Web;
	using AnyTester.Core.Runner;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Attributes;

	using System.Windows.Forms.Design;

	using System.Net;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;
	using priritia.filetransfer;


	public class CallPririTiaFileTransferServiceDownloadTestAction : CallPririTiaFileTransferServiceDownloadTestActionGenerated
	{
		public CallPririTiaFileTransferServiceDownloadTestAction()
			: base()
		{
		}

		public CallPririTiaFileTransferServiceDownloadTestAction(TestAction parentAction)
			: base(parentAction)
		{
		}

		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();

			// FolderNameEditor gives the FolderPath cell in the property grid a folder-browse
			// dialog. Attaching it here needs the attribute that base.OnStartingInitialization has
			// just created.
			FolderPath.ValueEditor = new FolderNameEditor();

			this.FolderPath.TypedValueChanged += OnFolderPathValueChanged;
		}

		/// <summary>
		/// Replace removes every occurrence of the tests folder text. For example, "C:\Tests\Out"
		/// with a TestsFolder of "C:\Tests\" becomes "Out". A rooted path outside the tests folder
		/// is left unchanged.
		/// </summary>
		void OnFolderPathValueChanged(TestAttributeValueChangedEventArguments<string> args)
		{
			if (!string.IsNullOrEmpty(this.FolderPath.Value) && Path.IsPathRooted(this.FolderPath.Value))
			{
				this.FolderPath.Value = this.FolderPath.Value.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty);
			}
		}

        /// <summary>
        /// When FolderPath is not rooted, TestsFolder is put in front of it by plain string
        /// joining, with no separator added. When it is rooted, directory stays null and the path
        /// is used alone.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            DownloadEndPoint1 downloadService = new DownloadEndPoint1(ServiceAddress.Value);
            string directory = null;
            if (!Path.IsPathRooted(FolderPath.Value))
            {
                directory = RunnerConfiguration.Instance.TestsFolder;
            }
            try
            {
                // The argument after the object type is passed as true both here and in the key
                // call below.
                FileData[] files = downloadService.GetFileDownloadList(AuthorizationId.Value, ObjectType.Value.Value, true, this.ObjectReference.Value).File;
                foreach (FileData file in files)
                {
                    long position = 0;
                    byte[] buffer = null;
                    string data = null;

                    // Path.GetFileName keeps only the last part of the service's title, so any
                    // directory part of the title is dropped. A file already there is replaced.
                    FileStream fileStream = File.Create(directory + FolderPath.Value + Path.DirectorySeparatorChar + Path.GetFileName(file.Title));
                    var key = downloadService.GetInterfaceFileDownloadKey(file.Id, true, AuthorizationId.Value, ObjectType.Value.Value, true, this.ObjectReference.Value);
                    // position is sent as the offset of the next chunk and grows by each decoded
                    // length. If the service returns 100000 bytes per call, a 250000-byte file
                    // takes three calls, ending at 100000, 200000 and 250000.
                    do
                    {
                        data = downloadService.DownloadFileContent(key.DownloadKey, position, true);
                        buffer = Convert.FromBase64String(data);
                        position += buffer.Length;
                        fileStream.Write(buffer, 0, buffer.Length);
                    } while (position < file.Size);

                    fileStream.Close();
                }

			}
			catch (System.Exception ex)
			{
				// The error goes to Root as an execution message and is not rethrown. Files
				// already written before the failure stay on disk.
				this.Root.AddExecutionMessage
							(
								new TestExecutionMessage()
								{
									Message = "Error calling PririTia FileTransfer Service Download methods. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">",
									Type = TestExecutionMessageType.Error
								}
							);
			}
		}
	}
}

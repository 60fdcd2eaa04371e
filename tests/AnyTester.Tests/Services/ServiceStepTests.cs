/*
 * Runs the SOAP service steps from test files against the stand-in services (stubs/ServiceStandIn,
 * started in-process on port 5201), the way the runner does: the run loads the definition
 * (deserialize, contextualize, validate), then executes the definition and each step in tree
 * order. A run fails when a step records an error.
 */
using System;
using System.IO;
using System.Linq;
using AnyTester.Core;
using AnyTester.Core.Runner;
using Ixrora.Practices.Common.Light.Logging;
using ServiceStandIn;
using Xunit;

namespace AnyTester.Tests.Services
{
    [Collection("RunnerConfiguration")]
    public class ServiceStepTests : IDisposable
    {
        private static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "Services")) + Path.DirectorySeparatorChar;

        private readonly SoapServer server;

        /// <summary>
        /// Request and file paths are relative to the tests folder.
        /// </summary>
        public ServiceStepTests()
        {
            RunnerConfiguration.Instance.TestsFolder = Folder;
            server = new SoapServer(5201);
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private static TestDefinition Run(string file)
        {
            TestRun run = new TestRun(Folder + file);
            run.Logger = new ThreadLogger(Path.Combine(Path.GetTempPath(), "ServiceStepTests.log"), FileMode.Create, LogLevel.Verbose, LogFormat.Xml);
            run.ReloadTestDefinition(true);
            run.TestDefinition.ExecuteTestCommands();
            foreach (TestAction step in run.TestDefinition.GetChildNodes<TestAction>(false))
                step.ExecuteTestCommands();
            run.Logger.Dispose();
            return run.TestDefinition;
        }

        private static string Messages(TestDefinition test)
        {
            return string.Join("\n", test.ExecutionMessages.Select(message => message.Type + ": " + message.Message));
        }

        [Fact]
        public void MasterDataSetThenCheckAndLookUp()
        {
            TestDefinition test = Run("MasterData.xoml");
            Assert.False(test.HasExecutionErrors, Messages(test));
        }

        // The download replaces a longer file of the same name left by an earlier run.
        [Fact]
        public void UploadThenDownloadGivesTheSameBytes()
        {
            string downloaded = Path.Combine(Folder + "Downloaded", "Upload.txt");
            Directory.CreateDirectory(Folder + "Downloaded");
            File.WriteAllText(downloaded, File.ReadAllText(Folder + "Upload.txt") + "left by an earlier run");
            TestDefinition test = Run("UploadDownload.xoml");
            Assert.False(test.HasExecutionErrors, Messages(test));
            Assert.Equal(File.ReadAllBytes(Folder + "Upload.txt"), File.ReadAllBytes(downloaded));
        }

        [Theory]
        [InlineData("XmlCompare.xoml", false)]
        [InlineData("XmlCompareSavedReply.xoml", false)]
        [InlineData("XmlCompareFails.xoml", true)]
        public void ReplyIsComparedWithTheExpectedXml(string file, bool fails)
        {
            TestDefinition test = Run(file);
            Assert.True(test.HasExecutionErrors == fails, Messages(test));
        }

        // An OutputError for a record without its key, and no entity found by the lookup.
        [Theory]
        [InlineData("SetMissingKey.xoml")]
        [InlineData("LookUpUnknown.xoml")]
        public void ErrorReplyFailsTheRun(string file)
        {
            TestDefinition test = Run(file);
            Assert.True(test.HasExecutionErrors, Messages(test));
        }
    }
}

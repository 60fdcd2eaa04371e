/*
 * Files that the runner reads besides the tests: execution sheets merged into a test when it is
 * loaded (and saved back), and the user settings (repaired when unreadable, and saved).
 */
using System.IO;
using System.Linq;
using AnyTester.Core;
using AnyTester.Core.Actions;
using AnyTester.Core.Runner;
using Xunit;

namespace AnyTester.Tests.RunnerVariants
{
    [Collection("RunnerConfiguration")]
    public class SettingsFileTests : RunnerVariantsSettings
    {
        private static string MessageOf(string sheet)
        {
            var run = new TestRun(Path.Combine(Folder, "Echo.xoml"));
            run.ExecutionSheets.Add(sheet);
            run.Initialize();
            run.Logger.Dispose();
            return run.TestDefinition.GetChildNodes<TestAction>(false).OfType<EchoTestAction>().Single().Message.Value;
        }

        // The sheet's override sets the message of every echo step; the sheet, saved again from a
        // test it was merged into, does the same.
        [Fact]
        public void SheetIsMergedIntoTheTestAndSavedBack()
        {
            Assert.Equal("Good night", MessageOf(Path.Combine(Folder, "Night.tstexec")));

            TestExecutionSheet sheet = TestExecutionSheet.Deserialize(Path.Combine(Folder, "Night.tstexec"));
            TestDefinition test = TestDefinition.Deserialize(Path.Combine(Folder, "Echo.xoml"));
            sheet.ParentNode = test;
            test.ChildNodes.Add(sheet);
            sheet.NormalizeTree();
            sheet.SetFilePath(Work);
            sheet.Serialize();
            Assert.Equal(Path.Combine(Work, "Night.tstexec"), sheet.FilePath);
            Assert.Equal("Good night", MessageOf(sheet.FilePath));
        }

        // An unreadable file is kept as the backup (over an older one) and replaced by the
        // defaults; what is saved is read back.
        [Fact]
        public void UnreadableUserSettingsAreRepairedAndSaved()
        {
            string path = Path.Combine(Work, "UserSettings.xml");
            File.WriteAllText(path + ".backup", "older backup");
            File.WriteAllText(path, "<UserSettings broken");
            UserSettings settings = RunnerConfiguration.LoadFromXml(path);
            Assert.Equal("<UserSettings broken", File.ReadAllText(path + ".backup"));
            Assert.Equal("Example", settings.TestApplicationUserSettings.Single().ApplicationName);

            settings.ParallelTestsLimit = 3;
            UserSettings.SaveToXml(settings, path);
            Assert.Equal(3, RunnerConfiguration.LoadFromXml(path).ParallelTestsLimit);
        }
    }
}

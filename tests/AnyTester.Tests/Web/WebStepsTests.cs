/*
 * The web steps (004 Web/Actions) run from test files by the runner against the example pages, with the
 * example application (examples/ExampleApplication): each family passes on the right page, an element
 * definition taken from the context (attribute value mode Context) is the earlier step's, several steps on one
 * element each assert what they state, and the failure branches the families share (an unknown page or mode
 * among them) fail the run with their reason.
 */
using Xunit;

namespace AnyTester.Tests.Web
{
    [Collection("Web")]
    public class WebStepsTests
    {
        private readonly WebRunFixture _run;

        public WebStepsTests(WebRunFixture run)
        {
            _run = run;
        }

        [Theory]
        [InlineData("WebPages.xoml")]
        [InlineData("ScreenElements.xoml")]
        [InlineData("GenericElements.xoml")]
        [InlineData("Messages.xoml")]
        [InlineData("Windows.xoml")]
        [InlineData("Settings.xoml")]
        public void FamilyPassesOnTheRightPage(string file)
        {
            Assert.Equal("Succeded", _run.StateOf(file));
        }

        [Fact]
        public void ElementDefinitionFromTheContextIsTheEarlierStepsOne()
        {
            Assert.Equal("Succeded", _run.StateOf("ContextElement.xoml"));
        }

        [Theory]
        [InlineData("UnknownPage.xoml", "A página &quot;Profile&quot; não existe!")]
        [InlineData("UnknownMode.xoml", "Modo &quot;print.html&quot; não existe na página &quot;Account&quot;!")]
        public void UnknownPageOrModeFailsTheInitializationWithItsMessage(string file, string message)
        {
            Assert.Contains("/" + file + ": Failed InitializationError", _run.Output);
            Assert.Contains(message, _run.Logs);
        }

        [Fact]
        public void SeveralStepsOnOneElementEachAssertWhatTheyState()
        {
            Assert.Equal("Succeded", _run.StateOf("NoteTwice.xoml"));
        }

        [Fact]
        public void MissingElementFailsTheRun()
        {
            Assert.Equal("Failed", _run.StateOf("ElementMissing.xoml"));
            Assert.Contains("Element lblGreeting not found", _run.Output);
        }

        [Fact]
        public void WrongPageIsRetriedAndFailsTheRun()
        {
            Assert.Equal("Failed", _run.StateOf("WrongPage.xoml"));
            Assert.Contains("O endereço actual deveria ser \"http://localhost:5380/register.html\" mas é \"http://localhost:5380/welcome.html?user=alice\"!", _run.Output);
            Assert.Contains("AssertRegister: A tentativa número 1 desta acção falhou.", _run.Logs);
        }

        [Fact]
        public void MessageOfTheWrongTypeFailsTheRun()
        {
            Assert.Equal("Failed", _run.StateOf("WrongMessageType.xoml"));
            Assert.Contains("A mensagem \"bob is registered.\" existe, mas o seu tipo deveria ser Aviso, e não Sucesso.", _run.Output);
        }
    }
}

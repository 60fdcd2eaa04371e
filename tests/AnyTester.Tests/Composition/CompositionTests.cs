/*
 * Composition of tests run by the runner: includes with contents in their containers, iterations,
 * attribute and action overrides, dependencies, mirror and end steps and the attribute value modes, each
 * from a test file under Data/Composition, and one harmless mistake per family reported by validation.
 * The files run as one batch (CompositionBatch); the echo steps' messages are read from each run's log.
 */
using System.Linq;
using AnyTester.Core.Runner;
using Xunit;

namespace AnyTester.Tests.Composition
{
    [Collection("RunnerConfiguration")]
    public class CompositionTests : IClassFixture<CompositionBatch>
    {
        private readonly CompositionBatch runs;

        /// <summary>
        /// The batch is run once for all the tests of the class.
        /// </summary>
        public CompositionTests(CompositionBatch runs)
        {
            this.runs = runs;
        }

        /// <summary>
        /// The echo messages of a run, in order; the run must have succeeded.
        /// </summary>
        private string[] Echoes(string file, params string[] echoes)
        {
            TestRun run = runs.Test(file);
            Assert.True(run.State == TestRunState.Succeded, string.Join("\n", runs.Lines(file)));
            return runs.Lines(file).Where(inLine => echoes.Contains(inLine)).ToArray();
        }

        // The second include of Include.xoml is skipped: its IF mirrors a false value, which needs the
        // include's own attributes to stay in its tree.
        [Fact]
        public void IncludedTestRunsWithTheContentInItsContainerAndIterates()
        {
            string[] included = { "included first", "from the content", "included last" };
            Assert.Equal(new[] { "before the include" }.Concat(included).Concat(new[] { "after the include" }),
                Echoes("Include.xoml", "before the include", "included first", "from the content", "included last", "after the include"));
            Assert.Equal(included.Concat(included).Concat(new[] { "after the iterations" }),
                Echoes("Iterate.xoml", "included first", "from the content", "included last", "after the iterations"));
        }

        [Fact]
        public void IncludedAttributesAreOverriddenByIdentifierAndByQuery()
        {
            Assert.Equal(new[] { "first by identifier", "included last", "every echo by query", "every echo by query" },
                Echoes("OverrideAttributes.xoml", "first by identifier", "included first", "included last", "every echo by query"));
        }

        [Fact]
        public void IncludedActionsAreAddedChangedAndRemoved()
        {
            Assert.Equal(new[] { "changed in place of the last", "added after the last" },
                Echoes("OverrideActions.xoml", "included first", "included last", "changed in place of the last", "added after the last"));
        }

        [Fact]
        public void DependencyRunsTheOtherTestFirstOrFailsWithIt()
        {
            TestRun passing = runs.Test("Passing.xoml"), dependsOnPassing = runs.Test("DependsOnPassing.xoml");
            Assert.Equal(new[] { "the other test ran" }, Echoes("DependsOnPassing.xoml", "the other test ran"));
            Assert.Equal(TestRunState.Succeded, passing.State);
            Assert.True(passing.ExecutionNumber < dependsOnPassing.ExecutionNumber);

            Assert.Equal(TestRunState.Failed, runs.Test("Failing.xoml").State);
            Assert.Equal(TestRunState.Failed, runs.Test("DependsOnFailing.xoml").State);
            Assert.Equal(TestExecutionFailureReason.DependencyEvaluationFailed, runs.Test("DependsOnFailing.xoml").FailureReason);
        }

        [Fact]
        public void MirrorRunsAnotherStepAndEndStopsTheTestAsASuccess()
        {
            Assert.Equal(new[] { "greeting", "greeting" }, Echoes("MirrorEnd.xoml", "greeting", "must not run"));
        }

        [Fact]
        public void AttributeValuesComeFromEachMode()
        {
            Assert.Equal(new[] { "a literal", "computed 42", "computed 42", "Welcome back" },
                Echoes("ValueModes.xoml", "a literal", "computed 42", "Welcome back"));
        }

        // The code runs when the step runs, after the step before it has set the session's attribute.
        [Fact]
        public void CodeValueOnActionExecutionIsComputedWhenTheStepRuns()
        {
            Assert.Equal(new[] { "customer is mia-7" }, Echoes("ValueModes.xoml", "customer is mia-7", "no session yet"));
        }

        [Theory]
        [InlineData("MissingInclude.xoml", "Ação de inclusão de teste \"Inc\" não conseguiu carregar o ficheiro de teste referênciado! O caminho especificado foi: DoesNotExist.xoml!")]
        [InlineData("QueryMatchesNothing.xoml", "Atributo \"AnyTester.Core.Web.Actions.WaitTestAction, AnyTester.Core|WaitingPeriod\" não foi encontrado!")]
        [InlineData("CodeDoesNotCompile.xoml", "CS1525")]
        public void MistakeGivesItsValidationMessage(string file, string message)
        {
            Assert.Equal(TestRunState.Failed, runs.Test(file).State);
            Assert.Equal(TestExecutionFailureReason.InitializationError, runs.Test(file).FailureReason);
            Assert.Contains(runs.Lines(file), inLine => inLine.Contains(message));
        }
    }
}

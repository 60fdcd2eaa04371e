/*
 * A typed collection of execution sheets, and a test attribute whose value is such a collection.
 */
namespace AnyTester.Core.Runner {
    public class TestExecutionSheetCollection: TestTypeCollection<TestExecutionSheet> {

    }

    public class TestExecutionSheetCollectionTestAttribute : TestAttribute<TestExecutionSheetCollection> {
    }
}

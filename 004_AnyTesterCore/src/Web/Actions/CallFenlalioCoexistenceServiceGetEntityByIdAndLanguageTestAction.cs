/*
 * Runs the entity lookup step. It builds a service client for the configured address and asks for
 * the entity by language. It then compares the returned string with the expected entity id and
 * reports each outcome as an execution message on the root test node.
 */
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Actions
{    
    /// <summary>
    /// Call Fenlalio Coexistence Service
    /// </summary>
    public class CallFenlalioCoexistenceServiceGetEntityByIdAndLanguageTestAction : CallFenlalioCoexistenceServiceGetEntityByIdAndLanguageTestActionGenerated
    {
        protected override void DoExecuteTestCommands()
        {
            var client = new FenlalioCoexistenceService(ServiceAddress.Value);
            string result = null;

            try
            {
                // Only Language.Value is sent to the service; EntityId is used only in the
                // comparison below. Any exception is caught and reported as an Error message, and
                // result stays null.
                result = client.GetEntityByIdAndLanguage(Language.Value);
            }
            catch (System.Exception x)
            {
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "Error calling FenlalioCoexistence Service with method GetEntityByIdAndLanguage. Inner Exception is <" + x.GetAllMessagesAndStackTrace() + ">",
                    Type = TestExecutionMessageType.Error,
                });
            }       
            
            // After a failed call result is still null, so this else branch adds its Error message
            // as well; a null reply differs from EntityId, so it fails the step too. A matching
            // response adds no message at all.
            if (result != null)
            {
                // The comparison is ordinal and case-sensitive. For example, "42" against an
                // expected "042", or "ab" against "AB", counts as a mismatch, and a null
                // EntityId.Value also mismatches.
                if (!result.Equals(EntityId.Value))
                {
                    Root.AddExecutionMessage(new TestExecutionMessage()
                    {
                        Message = "Error calling FenlalioCoexistence Service with method GetEntityByIdAndLanguage. Response does not match expected value. Response received was <" + result + ">",
                        Type = TestExecutionMessageType.Error,
                    });
                    
                }
            }
            else
            {
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "EntityId was null",
                    Type = TestExecutionMessageType.Error,
                });
            }
        }
		
		public CallFenlalioCoexistenceServiceGetEntityByIdAndLanguageTestAction()
		{
		}
		
		public CallFenlalioCoexistenceServiceGetEntityByIdAndLanguageTestAction(TestAction parentAction) : base(parentAction)
		{
		}

    }
}

/*
 * Runs one material check against the master-data SOAP service and records each failure as an
 * error message on the root test node. It builds a client for the endpoint in ServiceAddress and
 * calls CheckMaterial with the company and material values. It then judges the reply: a reported
 * service error takes precedence, otherwise a non-empty output message must exactly equal
 * ExpectedResult.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using AnyTester.Core.PR_MasterData;
using AnyTester.CoreApi.SelWebsService.MaterialClient;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// given a set of atributes, call PririTia Master Service CheckMaterial method
    /// </summary>
    public class CallPririTiaMasterServiceCheckMaterialTestAction : CallPririTiaMasterServiceCheckMaterialTestActionGenerated
    {
        public CallPririTiaMasterServiceCheckMaterialTestAction()
        {
        }

        /// <summary>
        /// Passes the parent through to the base, which attaches the step in the test tree.
        /// </summary>
        public CallPririTiaMasterServiceCheckMaterialTestAction(AnyTester.Core.TestAction parentAction) : base(parentAction)
        {
        }

        /// <summary>
        /// execute action
        /// </summary> 
        protected override void DoExecuteTestCommands()
        {
            // The ServiceAddress value goes straight to the client constructor.
            PririTiaServiceMaterialEndPoint1 objPririTiaEndPoint = new PririTiaServiceMaterialEndPoint1(ServiceAddress.Value);
            MaterialKey[] objKeys= new MaterialKey[] {new MaterialKey()};
            objKeys[0].chaCompanyFK = CompanyId.Value;
            objKeys[0].chaMaterialFK = MaterialId.Value;
            objKeys[0].chaLanguageID = LanguageId.Value;
           MasterDataOutput objOutput = null;

            try
            {
                // Only the company and material values are sent with this call.
                objOutput = objPririTiaEndPoint.CheckMaterial(CompanyId.Value, MaterialId.Value);
            }
            catch (Exception _ex)
            {
                // A thrown exception is logged with its full message chain and stack trace and is
                // not rethrown. objOutput then stays null, so the else branch below logs a second
                // error.
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia Master Service with method CheckMaterial. Inner Exception is <" + _ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.ERROR });
            }

            if (objOutput != null)
            {
                // A service error counts only when ErrorMsg is non-empty. A reply with neither a
                // non-empty error message nor a non-empty output message records nothing when no
                // result is expected.
                if (objOutput.OutputError != null && !string.IsNullOrEmpty(objOutput.OutputError.ErrorMsg))
                    Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error code was <" + objOutput.OutputError.ErrorCode + "> with message <" + objOutput.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.ERROR });
                else if (!string.IsNullOrEmpty(objOutput.OutputMsg) || !string.IsNullOrEmpty(ExpectedResult.Value))
                {
                    // string.Equals is ordinal and case-sensitive: an output of "OK" against an
                    // expected "ok" logs a mismatch, as does any output when the expected value is
                    // null.
                    if (!string.Equals(objOutput.OutputMsg, ExpectedResult.Value))
                    {
                        Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Reply did not match expected result. Output message was <" + objOutput.OutputMsg + ">", Type = TestExecutionMessageType.ERROR });
                    }
                }
            }
            else
            {
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Output Message was null", Type = TestExecutionMessageType.ERROR });
            }
        }
    }
}

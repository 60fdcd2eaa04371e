/*
 * Runs the trade-term test step. It copies four data inputs into a one-element record array and
 * sends the array to the service at ServiceAddress. It adds an error to the root test's execution
 * messages when the call throws, when no reply comes back, when the service reports an error, or
 * when a non-empty reply text differs from ExpectedResult. In all other cases it adds no message.
 */
namespace AnyTester.Core.Web.Actions {
    using System;
    using AnyTester.Core.Web;
    using System.Diagnostics.CodeAnalysis;
    using AnyTester.Core.PR_MasterData;
    using WSPririTiaIncoterm;
    
    
    /// <summary>
    /// Provides an abstraction for a CallPririTiaMasterServiceSetIncotermMasterDataTestAction
    /// </summary>
    public class CallPririTiaMasterServiceSetIncotermMasterDataTestAction : CallPririTiaMasterServiceSetIncotermMasterDataTestActionGenerated {

        /// <summary>
        /// Each input's Value is read at execution time, so the inputs must be set before this
        /// runs. CompanyId maps to chaCompanyFK, IncotermDescription to chaDescription, IncotermId
        /// to chaIncotermID and LanguageId to chaLanguageID.
        /// </summary>
        protected override void DoExecuteTestCommands() {
            PririTiaServiceIncotermEndPoint1 ws = new PririTiaServiceIncotermEndPoint1(this.ServiceAddress.Value);
            // The service method takes an array, but this step always sends exactly one record.
            MasterDataIncoterm_tblVCNincotermDescription[] incotermDescription = {new MasterDataIncoterm_tblVCNincotermDescription()};
            incotermDescription[0].chaCompanyFK = this.CompanyId.Value;
            incotermDescription[0].chaDescription = this.IncotermDescription.Value;
            incotermDescription[0].chaIncotermID = this.IncotermId.Value;
            incotermDescription[0].chaLanguageID = this.LanguageId.Value;
            // Starts as null, so a call that throws leaves it null. The catch records the
            // exception, and execution then reaches the null branch below, which adds a second
            // error.
            MasterDataOutput output = null;
            try
            {
                output = ws.SetIncotermMasterData(incotermDescription);
            }
            catch (Exception ex)
            {
                this.Root.AddExecutionMessage(new TestExecutionMessage { Message = "Error calling PririTia Master Service with method SetIncotermMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error});
            }
            if (output != null)
            {
                // An error object whose ErrorMsg is empty does not count as an error; execution
                // falls through to the reply comparison.
                if (output.OutputError != null && !string.IsNullOrEmpty(output.OutputError.ErrorMsg))
                {
                    this.Root.AddExecutionMessage(new TestExecutionMessage { Message = "Error code was <" +
                                                                                       output.OutputError.ErrorCode +
                                                                                       "> with message <" +
                                                                                       output.OutputError.ErrorMsg + ">",
                                                                             Type = TestExecutionMessageType.Error });
                }
                else
                    if (!string.IsNullOrEmpty(output.OutputMsg) || !string.IsNullOrEmpty(ExpectedResult.Value))
                    {
                        // string.Equals compares ordinally and is case-sensitive, so a reply of OK
                        // against an expected ok records a mismatch. A null or empty OutputMsg
                        // skips this check only when ExpectedResult is empty too.
                        if (!string.Equals(output.OutputMsg, ExpectedResult.Value))
                        {
                            // Fail the test
                            this.Root.AddExecutionMessage(new TestExecutionMessage { Message = "Reply did not match expected result. Output message was <" + output.OutputMsg + ">", Type = TestExecutionMessageType.Error });
                        }
                    }
            }
            else
            {
                // This branch runs when the service returned null and also after a caught
                // exception.
                this.Root.AddExecutionMessage(new TestExecutionMessage { Message = "Output Message was null", Type = TestExecutionMessageType.Error });
            }
        }
        /// <summary>
        /// Both constructors only forward to the generated base class, which does all input setup.
        /// </summary>
        public CallPririTiaMasterServiceSetIncotermMasterDataTestAction() : 
                base()
        {
        }
        
        public CallPririTiaMasterServiceSetIncotermMasterDataTestAction(TestAction parentAction) : 
                base(parentAction)
        {
        }
    }
}

/*
 * Runs the unit-of-measure check against the master-data web service and records the outcome in
 * the root test run. It builds a proxy for the configured address and sends a one-element key made
 * of company, unit and language. Each reply element is then judged: a service error message wins;
 * otherwise a non-empty output message must equal the expected result exactly. A thrown call, a
 * null reply and each failing element each add an Error message, and nothing is added for a
 * matching reply.
 */
using AnyTester.Core;
using System;

namespace AnyTester.Core.Web.Actions
{
	/// <summary>
	///  Call Fenlalio.Connect Master Service with method CheckUom 
	///  Call Fenlalio.Connect Master Web Service CheckUom Method
	/// </summary>
	public class CallPririTiaMasterServiceCheckUomTestAction : CallPririTiaMasterServiceCheckUomTestActionGenerated
    {
        #region Protected Method Overrides

        /// <summary>
        /// Execute code related to this Test Action
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            global::PririTiaServiceUomEndPoint1 serviceObject = new global::PririTiaServiceUomEndPoint1(ServiceAddress.Value);
            
            // The request always carries exactly one key, built from the three input attributes'
            // current values.
            global::UoMKey[] uomKeys = { new global::UoMKey() };
            
            uomKeys[0].chaCompanyFK = CompanyId.Value;
            uomKeys[0].chaUoMID = UoMId.Value;
            uomKeys[0].chaLanguageID = LanguageId.Value;

            global::MasterDataOutput[] results = null;

            try
            {
                // Any exception from the call is caught and logged, so the test step itself does
                // not throw here.
                results = serviceObject.CheckUom(uomKeys);
            }
            catch (System.Exception ex)
            {
                // After this message results is still null, so the else branch below adds a
                // second error, "Output Message was null", for the same failed call.
                this.Root.AddExecutionMessage(new TestExecutionMessage()
                {
					Message = "Error calling PririTia Master Service with method CheckUom. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">",
                    Type = TestExecutionMessageType.Error
                });
            }

            if (results != null)
            {
                foreach (global::MasterDataOutput result in results)
                {
                    // A non-empty ErrorMsg takes precedence: that element's output message is then
                    // not compared at all.
                    if (result.OutputError != null && !String.IsNullOrEmpty(result.OutputError.ErrorMsg))
                    {
                        this.Root.AddExecutionMessage(new TestExecutionMessage()
                        {
                            Message = "Error code was <" + result.OutputError.ErrorCode + "> with message <" + result.OutputError.ErrorMsg + ">",
                            Type = TestExecutionMessageType.Error
                        });
                    }
                    else if (!String.IsNullOrEmpty(result.OutputMsg) || !String.IsNullOrEmpty(ExpectedResult.Value))
                    {
                        // The comparison is ordinal and case-sensitive. For example, output "ok"
                        // against expected "OK" logs a mismatch. An element with no error and an
                        // empty output message is skipped only when no result is expected.
                        if (!String.Equals(result.OutputMsg, ExpectedResult.Value))
                        {
                            this.Root.AddExecutionMessage(new TestExecutionMessage()
                            {
                                Message = "Reply did not match expected result. Output message was <" + result.OutputMsg + ">",
                                Type = TestExecutionMessageType.Error
                            });
                        }	
                    }
                }
            }
            else
            {
                this.Root.AddExecutionMessage(new TestExecutionMessage()
                    {
                        Message = "Output Message was null",
                        Type = TestExecutionMessageType.Error
                    });
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public CallPririTiaMasterServiceCheckUomTestAction()
        { }
        /// <summary>
        /// Constructor requiring parent action
        /// </summary>
        /// <param name="parentAction">Parent of this action</param>
        public CallPririTiaMasterServiceCheckUomTestAction(AnyTester.Core.TestAction parentAction): base(parentAction){}
        #endregion
    }
}

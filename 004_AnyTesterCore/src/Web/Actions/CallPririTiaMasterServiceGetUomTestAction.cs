/*
 * Looks up a unit of measure through the master-data web service and writes what comes back into
 * the root test run's messages. It builds a proxy for the configured address and sends one key
 * made of company, unit and language. An element with a service error message adds an Error.
 * Otherwise a present description adds an Information message listing its company, unit, language
 * and description text. A thrown call or a null reply also adds an Error.
 */
using AnyTester.Core;
using System;

namespace AnyTester.Core.Web.Actions
{
	/// <summary>
	///  Call Fenlalio.Connect Master Service GetUom
	///  Call Fenlalio.Connect Master Web Service GetUom Method
	/// </summary>
	public class CallPririTiaMasterServiceGetUomTestAction : CallPririTiaMasterServiceGetUomTestActionGenerated
    {
        #region Protected Method Overrides

        /// <summary>
        /// Execute code related to this Test Action
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            global::PririTiaServiceUomEndPoint1 serviceObject = new global::PririTiaServiceUomEndPoint1(ServiceAddress.Value);
            
            // The key array always has one element, filled from the current attribute values.
            global::UoMKey[] uomKeys = { new global::UoMKey() };
            
            uomKeys[0].chaCompanyFK = CompanyId.Value;
            uomKeys[0].chaUoMID = UoMId.Value;
            uomKeys[0].chaLanguageID = LanguageId.Value;

            global::UoMOutput[] results = null;

            try
            {
                // Exceptions from the call are caught and logged rather than allowed to escape
                // this step.
                results = serviceObject.GetUom(uomKeys);
            }
            catch (System.Exception ex)
            {
                // results stays null after a caught exception, so the null branch below also
                // logs "Output Message was null" for the same failure.
                this.Root.AddExecutionMessage(new TestExecutionMessage()
                {
					Message = "Error calling PririTia Master Service with method GetUom. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">",
                    Type = TestExecutionMessageType.Error
                });
            }

            if (results != null)
            {
                foreach (global::UoMOutput result in results)
                {
                    // A non-empty ErrorMsg takes precedence, and that element's description is not
                    // reported.
                    if (result.OutputError != null && !String.IsNullOrEmpty(result.OutputError.ErrorMsg))
                    {
                        this.Root.AddExecutionMessage(new TestExecutionMessage()
                        {
                            Message = "Error code was <" + result.OutputError.ErrorCode + "> with message <" + result.OutputError.ErrorMsg + ">",
                            Type = TestExecutionMessageType.Error
                        });
                    }
                    else
                    {
                        // When an element has neither an error message nor a description, no
                        // message is added for it at all.
                        if (result.UoMDescription != null)
                        {
                            // The message is Information, not Error, so a successful lookup leaves
                            // only this record. For example, company "C1" and unit "KG" appear as
                            // CompanyId[C1], UoMId[KG].
                            this.Root.AddExecutionMessage(new TestExecutionMessage()
                            {
                                Message = "Output Message was : UoMDescription <CompanyId[" + result.UoMDescription.chaCompanyFK + "], UoMId[" + result.UoMDescription.chaUoMFK + "], LanguageId[" + result.UoMDescription.chaLanguageID + "], UoMDescription[" + result.UoMDescription.chaUoMDescription + "]>",
                                Type = TestExecutionMessageType.Information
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
        public CallPririTiaMasterServiceGetUomTestAction()
        { }
        /// <summary>
        /// Constructor requiring parent action
        /// </summary>
        /// <param name="parentAction">Parent of this action</param>
        public CallPririTiaMasterServiceGetUomTestAction(AnyTester.Core.TestAction parentAction): base(parentAction){}
        #endregion
    }
}

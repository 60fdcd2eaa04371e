/*
 * Builds one payment-term record and one matching description record from the action's parameters
 * and sends both in a single call to the web service at ServiceAddress. It then turns the outcome
 * into Error messages on Root: a thrown call failure, an error carried in the reply, a reply
 * message that differs from ExpectedResult, or a null reply. Exceptions from the call are caught
 * and recorded rather than rethrown. The constructors only pass through to the generated base
 * class.
 */
using System;
using AnyTester.Core.Attributes;
using AnyTester.Core.PR_MasterData;
using WSPririTiaPaymentTerm;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// This action makes web service call to PririTia. This is a customized test action for the specific web service. 
    /// Calling the web service "SetPaymentTermMasterData"
    /// Input: a fenlalio connect payment term master data object.
    /// Output: confirmation of the payment term object
    /// </summary>
    public class CallPririTiaMasterServiceSetPaymentTermMasterDataTestAction : CallPririTiaMasterServiceSetPaymentTermMasterDataTestActionGenerated
    {
        /// <summary>
        /// Runs the step in three stages: fill the request, call the service, then check the reply,
        /// looking at the error part before the message part.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // The endpoint is created on every execution from ServiceAddress, so each run uses the
            // address the parameter holds at that moment.
            PririTiaServicePaymentTermEndPoint1 paymentTermService = new PririTiaServicePaymentTermEndPoint1(ServiceAddress.Value);
            
            //Fill Payment Term Master data based on the test action parameters
            MasterDataPaymentTerm_tblVCNpaymentTerm[] MasterDataPaymentTermTblVCNpaymentTerm = new MasterDataPaymentTerm_tblVCNpaymentTerm[] { new MasterDataPaymentTerm_tblVCNpaymentTerm() };
            MasterDataPaymentTerm_tblVCNpaymentTermDescription[] MasterDataPaymentTermTblVCNpaymentTermDescription = new MasterDataPaymentTerm_tblVCNpaymentTermDescription[] { new MasterDataPaymentTerm_tblVCNpaymentTermDescription() };

            
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaAccountType = AccountType.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaCompanyFK = CompanyId.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaDayLimit = LimitDay.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaDayPayment = PaymentDay.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaExtraDaysPay1 = ExtraDays1.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaExtraDaysPay2 = ExtraDays2.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaExtraMonths = ExtraMonths.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaPaymentMethod = PaymentMethod.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].chaPaymentTermID = PaymentTermId.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].floDiscountPercent1 = DiscountPercent1.Value.Value;
            // The Specified flags tell the XML serializer to write the float fields; left false,
            // the discount percentages would be left out of the request.
            MasterDataPaymentTermTblVCNpaymentTerm[0].floDiscountPercent1Specified = true;
            MasterDataPaymentTermTblVCNpaymentTerm[0].floDiscountPercent2 = DiscountPercent2.Value.Value;
            MasterDataPaymentTermTblVCNpaymentTerm[0].floDiscountPercent2Specified = true;

            // The description repeats CompanyId and uses PaymentTermId as its foreign key, so both
            // records point to the same payment term.
            MasterDataPaymentTermTblVCNpaymentTermDescription[0].chaCompanyFK = CompanyId.Value;
            MasterDataPaymentTermTblVCNpaymentTermDescription[0].chaLanguageID = LanguageId.Value;
            MasterDataPaymentTermTblVCNpaymentTermDescription[0].chaPaymentTermDescription = PaymentTermDescription.Value;
            MasterDataPaymentTermTblVCNpaymentTermDescription[0].chaPaymentTermFK = PaymentTermId.Value;
            
            // Starts as null so that after a caught exception control reaches the null branch
            // below, which adds a second Error message after the exception message.
            MasterDataOutput outputMessage = null;
            try
            {
                outputMessage = paymentTermService.SetPaymentTermMasterData(MasterDataPaymentTermTblVCNpaymentTerm, MasterDataPaymentTermTblVCNpaymentTermDescription);
            }
            catch (Exception exception)
            {
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia Master Service with method SetPaymentTermMasterData. Inner Exception is <" + exception.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
            }
            if (outputMessage != null)
            {
                // A reply error takes precedence: once ErrorMsg is non-empty, OutputMsg is not
                // compared at all.
                if (outputMessage.OutputError != null && !string.IsNullOrEmpty(outputMessage.OutputError.ErrorMsg))
                {
                    Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error code was <" + outputMessage.OutputError.ErrorCode + "> with message <" + outputMessage.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.Error });
                }
                else if (!string.IsNullOrEmpty(outputMessage.OutputMsg) || !string.IsNullOrEmpty(ExpectedResult.Value))
                {
                    // Uses exact, case-sensitive string equality, so a reply of "ok" against an
                    // expected "OK" is recorded as a mismatch.
                    if (!string.Equals(outputMessage.OutputMsg, ExpectedResult.Value))
                    {
                        Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Reply did not match expected result. Output message was <" + outputMessage.OutputMsg + ">", Type = TestExecutionMessageType.Error });
                    }
                }
            }
            else
            {
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Output Message was null", Type = TestExecutionMessageType.Error });
            }
        }

        /// <summary>
        /// Both constructors add nothing and only forward to the matching base constructor.
        /// </summary>
        public  CallPririTiaMasterServiceSetPaymentTermMasterDataTestAction()
            : base()
        {
        }

        public CallPririTiaMasterServiceSetPaymentTermMasterDataTestAction(TestAction parentAction)
            : base(parentAction)
        
        {
        }
    }
}

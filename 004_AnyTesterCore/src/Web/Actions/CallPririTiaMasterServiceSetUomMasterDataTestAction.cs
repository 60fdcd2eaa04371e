/*
 * Builds one unit-of-measure record and one matching description record from the step's attribute
 * values and sends both to the master-data service through a SetUomMasterData proxy call. It then
 * turns the reply into execution messages: a service error, a missing reply or a reply text that
 * differs from ExpectedResult each add an Error message. Nothing is thrown back to the runner
 * except what fails while the input is being built.
 */
using System;
using System.ComponentModel;

using AnyTester.Core;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Attributes;
using AnyTester.Core.PR_MasterData;

namespace AnyTester.Core.Web.Actions
{
    public class CallPririTiaMasterServiceSetUomMasterDataTestAction : CallPririTiaMasterServiceSetUomMasterDataTestActionGenerated
    {
        /// <summary>
        /// Fills the input first, then calls the service, then checks the reply. Call failures and
        /// reply mismatches are recorded through Root.AddExecutionMessage rather than thrown.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            PririTiaServiceUomEndPoint1 pririTiaService = new PririTiaServiceUomEndPoint1(ServiceAddress.Value);

            // The proxy takes arrays, so each array holds exactly one default-constructed element
            // that the assignments below fill in.
            MasterDataUom_tblVCNuom[] uomIput = new MasterDataUom_tblVCNuom[] { new MasterDataUom_tblVCNuom() };
            MasterDataUom_tblVCNuomDescription[] uomDescInput = new MasterDataUom_tblVCNuomDescription[] { new MasterDataUom_tblVCNuomDescription() };

            //Uom
            uomIput[0].bit3DigitsCode = ThreeDigitsCode.Value.Value;
            // XmlSerializer leaves out a value-type member that has a companion ...Specified flag
            // unless that flag is true, so each value below is paired with its flag. Dropping a
            // flag means the value is never sent.
            uomIput[0].bit3DigitsCodeSpecified = true;
            uomIput[0].bit6DigitsCode = SixDigitsCode.Value.Value;
            uomIput[0].bit6DigitsCodeSpecified = true;
            uomIput[0].bitCode1 = Code1.Value.Value;
            uomIput[0].bitCode1Specified = true;
            uomIput[0].bitCode2 = Code2.Value.Value;
            uomIput[0].bitCode2Specified = true;
            uomIput[0].bitComercialCode = ComercialCode.Value.Value;
            uomIput[0].bitComercialCodeSpecified = true;
            uomIput[0].bitCompromiseCode = CompromiseCode.Value.Value;
            uomIput[0].bitCompromiseCodeSpecified = true;
            uomIput[0].bitFamilyUnit = FamilyUnit.Value.Value;
            uomIput[0].bitFamilyUnitSpecified = true;
            // String members have no Specified flag and are sent as they are, including null.
            uomIput[0].chaCompanyFK = CompanyId.Value;
            uomIput[0].chaDimensionID = DimensionId.Value;
            uomIput[0].chaISOCode = ISOCode.Value;
            uomIput[0].chaUoMID = UoMId.Value;
            uomIput[0].decConversionConstant = ConversionConstant.Value.Value;
            uomIput[0].decConversionConstantSpecified = true;
            // The attribute value is cast because the target member is a double.
            uomIput[0].floPressValue = (double)PressValue.Value.Value;
            uomIput[0].floPressValueSpecified = true;
            uomIput[0].floTemperatureValue = (double)TemperatureValue.Value.Value;
            uomIput[0].floTemperatureValueSpecified = true;
            uomIput[0].numConversionDenominator = ConversionDenominator.Value.Value;
            uomIput[0].numConversionDenominatorSpecified = true;
            uomIput[0].numConversionExponential10 = ConversionExponential10.Value.Value;
            uomIput[0].numConversionExponential10Specified = true;
            uomIput[0].numConversionNumerator = ConversionNumerator.Value.Value;
            uomIput[0].numConversionNumeratorSpecified = true;
            uomIput[0].numDecimalPlaces = DecimalPlaces.Value.Value;
            uomIput[0].numDecimalPlacesSpecified = true;
            uomIput[0].numDecimalPlaces2 = DecimalPlaces2.Value.Value;
            uomIput[0].numDecimalPlaces2Specified = true;
            uomIput[0].numExponential2 = Exponential2.Value.Value;
            uomIput[0].numExponential2Specified = true;
            uomIput[0].numPressUni = PressUni.Value.Value;
            uomIput[0].numPressUniSpecified = true;
            uomIput[0].numTemperatureUnit = TemperatureUnit.Value.Value;
            uomIput[0].numTemperatureUnitSpecified = true;

            //Uom Description
            uomDescInput[0].chaCompanyFK = CompanyId.Value;
            uomDescInput[0].chaLanguageID = LanguageId.Value;
            uomDescInput[0].chaUoMDescription = UoMDescription.Value;
            uomDescInput[0].chaUoMFK = UoMId.Value;

            // Starts as null so that a failed call leaves it null. An exception therefore produces
            // two messages: the call error and "Output Message was null".
            MasterDataOutput returnOutput = null;

            try
            {
                returnOutput = pririTiaService.SetUomMasterData(uomIput, uomDescInput);
            }
            catch (Exception ex)
            {
                // Catches every exception so the validation below still runs.
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia Master Service with method SetUomMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
            }

            //Validate returnOutput
            if (returnOutput != null)
            {
                // A service error message takes precedence, and OutputMsg is not compared when one
                // is present.
                if (returnOutput.OutputError != null && !string.IsNullOrEmpty(returnOutput.OutputError.ErrorMsg))
                {
                    Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error code was <" + returnOutput.OutputError.ErrorCode + "> with message <" + returnOutput.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.Error });
                }
                else if (!string.IsNullOrEmpty(returnOutput.OutputMsg) || !string.IsNullOrEmpty(ExpectedResult.Value))
                {
                    // Reached when OutputMsg or ExpectedResult is non-empty, so an empty reply is
                    // logged as a mismatch against a non-empty ExpectedResult. Equals is ordinal
                    // and case-sensitive, so "ok" against "OK" is logged as a mismatch.
                    if (!string.Equals(returnOutput.OutputMsg, ExpectedResult.Value))
                    {
                        Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Reply did not match expected result. Output message was <" + returnOutput.OutputMsg + ">", Type = TestExecutionMessageType.Error });
                    }
                }
            }
            else
            {
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Output Message was null", Type = TestExecutionMessageType.Error });
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CallPririTiaMasterServiceSetUomMasterDataTestAction()
        {
        }
              
        /// <summary>
        /// Constructor with parent action
        /// </summary>
        /// <param name="parentAction"></param>
        public CallPririTiaMasterServiceSetUomMasterDataTestAction(
			TestAction parentAction)
			: base(parentAction)
        {
        }
    }
}

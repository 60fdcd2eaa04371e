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
            MasterDataUom_tblVCNuom[] uomInput = new MasterDataUom_tblVCNuom[] { new MasterDataUom_tblVCNuom() };
            MasterDataUom_tblVCNuomDescription[] uomDescInput = new MasterDataUom_tblVCNuomDescription[] { new MasterDataUom_tblVCNuomDescription() };

            //Uom
            uomInput[0].bit3DigitsCode = ThreeDigitsCode.Value.Value;
            // XmlSerializer leaves out a value-type member that has a companion ...Specified flag
            // unless that flag is true, so each value below is paired with its flag. Dropping a
            // flag means the value is never sent.
            uomInput[0].bit3DigitsCodeSpecified = true;
            uomInput[0].bit6DigitsCode = SixDigitsCode.Value.Value;
            uomInput[0].bit6DigitsCodeSpecified = true;
            uomInput[0].bitCode1 = Code1.Value.Value;
            uomInput[0].bitCode1Specified = true;
            uomInput[0].bitCode2 = Code2.Value.Value;
            uomInput[0].bitCode2Specified = true;
            uomInput[0].bitComercialCode = ComercialCode.Value.Value;
            uomInput[0].bitComercialCodeSpecified = true;
            uomInput[0].bitCompromiseCode = CompromiseCode.Value.Value;
            uomInput[0].bitCompromiseCodeSpecified = true;
            uomInput[0].bitFamilyUnit = FamilyUnit.Value.Value;
            uomInput[0].bitFamilyUnitSpecified = true;
            // String members have no Specified flag and are sent as they are, including null.
            uomInput[0].chaCompanyFK = CompanyId.Value;
            uomInput[0].chaDimensionID = DimensionId.Value;
            uomInput[0].chaISOCode = ISOCode.Value;
            uomInput[0].chaUoMID = UoMId.Value;
            uomInput[0].decConversionConstant = ConversionConstant.Value.Value;
            uomInput[0].decConversionConstantSpecified = true;
            // The attribute value is cast because the target member is a double.
            uomInput[0].floPressValue = (double)PressValue.Value.Value;
            uomInput[0].floPressValueSpecified = true;
            uomInput[0].floTemperatureValue = (double)TemperatureValue.Value.Value;
            uomInput[0].floTemperatureValueSpecified = true;
            uomInput[0].numConversionDenominator = ConversionDenominator.Value.Value;
            uomInput[0].numConversionDenominatorSpecified = true;
            uomInput[0].numConversionExponential10 = ConversionExponential10.Value.Value;
            uomInput[0].numConversionExponential10Specified = true;
            uomInput[0].numConversionNumerator = ConversionNumerator.Value.Value;
            uomInput[0].numConversionNumeratorSpecified = true;
            uomInput[0].numDecimalPlaces = DecimalPlaces.Value.Value;
            uomInput[0].numDecimalPlacesSpecified = true;
            uomInput[0].numDecimalPlaces2 = DecimalPlaces2.Value.Value;
            uomInput[0].numDecimalPlaces2Specified = true;
            uomInput[0].numExponential2 = Exponential2.Value.Value;
            uomInput[0].numExponential2Specified = true;
            uomInput[0].numPressUni = PressUni.Value.Value;
            uomInput[0].numPressUniSpecified = true;
            uomInput[0].numTemperatureUnit = TemperatureUnit.Value.Value;
            uomInput[0].numTemperatureUnitSpecified = true;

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
                returnOutput = pririTiaService.SetUomMasterData(uomInput, uomDescInput);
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

/*
 * Builds one supplier record from the action's parameter values and passes it to the endpoint's
 * SetSupplierMasterData call. The reply is checked in a fixed order: a thrown exception, a service
 * error, a missing reply, then a mismatch with ExpectedResult. Each failure adds an error message
 * to Root instead of throwing.
 */
using System;
using AnyTester.CoreApi.SelWebsService.UserClient;
using WSPririTiaSupplier;

namespace AnyTester.Core.Web.Actions
{
	public class CallPririTiaMasterServiceSetSupplierMasterDataTestAction : CallPririTiaMasterServiceSetSupplierMasterDataTestActionGenerated
	{
	
		protected override void DoExecuteTestCommands()
		{
			PririTiaServiceSupplierEndPoint1 pririTia = new PririTiaServiceSupplierEndPoint1(this.ServiceAddress.Value);
			
			// The service takes an array, so the single record is wrapped in a one-element array
			// and filled in place.
			MasterDataSupplier_tblVCNvendor[] input = new MasterDataSupplier_tblVCNvendor[] { new MasterDataSupplier_tblVCNvendor() };
			
			input[0].chaCompanyFK = this.CompanyId.Value;
			input[0].chaCountryID = this.CountryId.Value;
			input[0].chaVendorAddressCityLongName = this.VendorAddressCityLongName.Value;
			input[0].chaVendorAddressCityShortName = this.VendorAddressCityShortName.Value;
			input[0].chaVendorAddressPostalCode = this.VendorAddressPostalCode.Value;
			input[0].chaVendorAddressRegionID = this.VendorAddressRegionId.Value;
			input[0].chaVendorAddressStreet = this.VendorAddressStreet.Value;
			// VendorBlocked must hold a value because its inner Value is read directly. The
			// Specified flag is set with it so the field counts as given.
			input[0].chaVendorBlocked = this.VendorBlocked.Value.Value;
			input[0].chaVendorBlockedSpecified = true;
			input[0].chaVendorFaxNumber = this.VendorFaxNumber.Value;
			input[0].chaVendorID = this.VendorId.Value;
			input[0].chaVendorLongName = this.VendorLongName.Value;
			input[0].chaVendorShortName = this.VendorShortName.Value;
			input[0].chaVendorTelephoneNumber = this.VendorTelephoneNumber.Value;
			input[0].chaVendorVATNumber = this.VendorVATNumber.Value;

			MasterDataOutput output = null;
			// If the call throws, output stays null, so the null branch below logs a second error
			// for the same failure.
			try{
				output = pririTia.SetSupplierMasterData(input);
			}
			catch(Exception ex)
			{
				Root.AddExecutionMessage(new TestExecutionMessage { Message = "Error calling PririTia Master Service with method SetSupplierMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
			}
			
			if(output != null)
			{
				// A non-empty ErrorMsg takes priority over OutputMsg. An error object with an
				// empty message falls through to the reply check.
				if(output.OutputError != null && !string.IsNullOrEmpty(output.OutputError.ErrorMsg))
				{
					Root.AddExecutionMessage(new TestExecutionMessage { Message = "Error code was <" + output.OutputError.ErrorCode + "> with message <" + output.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.Error });
				}
				else if(!string.IsNullOrEmpty(output.OutputMsg) || !string.IsNullOrEmpty(this.ExpectedResult.Value))
				{
					// The comparison is exact and case-sensitive. A null or empty OutputMsg skips
					// it only when ExpectedResult is empty too.
					if(!(string.Equals(output.OutputMsg, this.ExpectedResult.Value)))
					{
						Root.AddExecutionMessage(new TestExecutionMessage { Message = "Reply did not match expected result. Output message was <" + output.OutputMsg + ">", Type = TestExecutionMessageType.Error });
					}
				}
			}
			else
			{
				Root.AddExecutionMessage(new TestExecutionMessage { Message = "Output Message was null", Type = TestExecutionMessageType.Error });
			}
		}
		
		public CallPririTiaMasterServiceSetSupplierMasterDataTestAction()
		{
			
		}
		public CallPririTiaMasterServiceSetSupplierMasterDataTestAction(TestAction parentAction) : base(parentAction)
		{
		}
		
	}
}

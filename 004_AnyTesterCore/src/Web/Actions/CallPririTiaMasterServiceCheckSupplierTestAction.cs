/*
 * Runs the CheckSupplier call for this test step and turns every kind of failure into an error
 * message on the root test. It builds a service client for the configured endpoint and sends the
 * company id and VAT id. It then checks the reply: a service error is reported first, and
 * otherwise the output message is compared with the expected result.
 */
namespace AnyTester.Core.Web.Actions {
  using System;
  using AnyTester.Core;
  using System.Xml.Serialization;
  using WSPririTiaSupplier;

  public class CallPririTiaMasterServiceCheckSupplierTestAction : CallPririTiaMasterServiceCheckSupplierTestActionGenerated {
    protected override void DoExecuteTestCommands() {
      // The endpoint value comes from the ServiceAddress attribute that the generated base class
      // creates during initialization.
      PririTiaServiceSupplierEndPoint1 service = new PririTiaServiceSupplierEndPoint1(this.ServiceAddress.Value);
      MasterDataOutput output = null;

      try 
        {
          output = service.CheckSupplier(this.CompanyId.Value, this.VendorVATId.Value);
        }
      catch (Exception e)
        { 
          // A failed call is logged with the full message chain and stack trace. Output then stays
          // null, so the null branch below records a second error as well.
          this.Root.AddExecutionMessage(new TestExecutionMessage()
                                            {
                                              Message = "Error calling PririTia Master Service with method CheckSupplier. Inner Exception is <" + e.GetAllMessagesAndStackTrace() + ">",
                                              Type = TestExecutionMessageType.Error,
                                            });
        }
      
      if (output != null)
        {
          // A non-empty ErrorMsg takes precedence: the expected result is not compared, and
          // ErrorCode is only reported alongside that message.
          if (output.OutputError != null && string.IsNullOrEmpty(output.OutputError.ErrorMsg) == false)
            {
              this.Root.AddExecutionMessage(new TestExecutionMessage()
                                                {
                                                  Message = "Error code was <" + output.OutputError.ErrorCode + "> with message <" + output.OutputError.ErrorMsg + ">",
                                                  Type = TestExecutionMessageType.Error,
                                                });
            }
          else if (!string.IsNullOrEmpty(output.OutputMsg) || !string.IsNullOrEmpty(this.ExpectedResult.Value))
            {
              // Compares the output message exactly with the expected value. A reply with no error
              // and an empty output message records nothing only when no result is expected.
              if (string.Equals(output.OutputMsg, this.ExpectedResult.Value) == false)
                {
                  this.Root.AddExecutionMessage(new TestExecutionMessage()
                                                    {
                                                      Message = "Reply did not match expected result. Output message was <" + output.OutputMsg + ">",
                                                      Type = TestExecutionMessageType.Error,
                                                    });
                }
            }
        }
      else
        {
          // Reached both when the service returned nothing and after the exception caught above.
          this.Root.AddExecutionMessage(new TestExecutionMessage()
                                            {
                                              Message = "Output Message was null",
                                              Type = TestExecutionMessageType.Error,
                                            });
        }
    }  
    
    public CallPririTiaMasterServiceCheckSupplierTestAction(TestAction parentAction) : 
        base(parentAction) {
      }
    
    public CallPririTiaMasterServiceCheckSupplierTestAction()
      {
      }
  }
}

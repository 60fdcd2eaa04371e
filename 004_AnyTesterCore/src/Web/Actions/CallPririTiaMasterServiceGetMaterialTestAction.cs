/*
 * Runs the material lookup step. It builds a client for the configured address and sends one
 * material key made from the company, material and language inputs. It then turns the returned
 * outputs into execution messages on the root test node: an Error message for each output that
 * carries an error message, and Pass messages that echo the material and UoM descriptions
 * otherwise.
 */
using AnyTester.Core.Attributes;
using AnyTester.Core.PR_MasterData;
using AnyTester.CoreApi.SelWebsService.MaterialClient;

namespace AnyTester.Core.Web.Actions
{    
    /// <summary>
    /// Call Fenlalio.Connect Master Web Service GetMaterial Method
    /// </summary>
    public class CallPririTiaMasterServiceGetMaterialTestAction : CallPririTiaMasterServiceGetMaterialTestActionGenerated
    {
        protected override void DoExecuteTestCommands()
        {
            var client = new PririTiaServiceMaterialEndPoint1(ServiceAddress.Value);

            // The request always holds exactly one key, so the service receives a single lookup
            // per execution.
            var materialKey = new MaterialKey[]  //CompanyId, MaterialId, LanguageId
            {
                new MaterialKey()
                {  
                   chaCompanyFK = CompanyId.Value, chaMaterialFK = MaterialId.Value, chaLanguageID = LanguageId.Value
                }
            };

            MaterialOutput[] result = null;

            try
            {
                // An exception is caught and reported, which leaves result null. In that case the
                // null branch below also adds its own Error message, so a failed call produces two
                // messages.
                result = client.GetMaterial(materialKey);
            }
            catch (System.Exception x)
            {
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "Error calling PririTia Master Service with method GetMaterial. Inner Exception is <" + x.GetAllMessagesAndStackTrace() + ">",
                    Type = TestExecutionMessageType.Error,
                });
            }
            
            // An empty array adds no message at all, and so does an output that has neither an
            // error message nor any description.
            if (result != null)
            {
                foreach (MaterialOutput materialOutput in result)
                {
                    // An output counts as failed only when OutputError exists and its ErrorMsg is
                    // non-empty. An OutputError with an empty message falls through to the
                    // description branch.
                    if (materialOutput.OutputError != null && !string.IsNullOrEmpty(materialOutput.OutputError.ErrorMsg))
                    {
                        Root.AddExecutionMessage(new TestExecutionMessage()
                        {
                            Message = "Error code was <" + materialOutput.OutputError.ErrorCode + "> with message <" + materialOutput.OutputError.ErrorMsg + ">",
                            Type = TestExecutionMessageType.Error,                           
                        });
                    }
                    else
                    {
                        // The material and UoM descriptions are checked independently, so one
                        // output can add zero, one or two Pass messages.
                        if(materialOutput.MaterialDescription != null)
                        {
                            Root.AddExecutionMessage(new TestExecutionMessage()
                            {
                                Message = 
                                "Output Message was : MaterialDescription <" +
                                "CompanyId[" + materialOutput.MaterialDescription.chaCompanyFK + "], "+
                                "MaterialId[" + materialOutput.MaterialDescription.chaMaterialFK + "], " +
                                "LanguageId[" + materialOutput.MaterialDescription.chaLanguageID + "], "+
                                "MaterialDescription[" + materialOutput.MaterialDescription.chaMaterialDescription  + "]>",
                                Type = TestExecutionMessageType.Pass,
                            });
                        }
                        // Reports the UoM description with its company, UoMId and language fields,
                        // each wrapped in brackets.
                        if (materialOutput.UoMDescription != null)
                        {
                            Root.AddExecutionMessage(new TestExecutionMessage()
                            {
                                Message =
                                "Output Message was : UoMDescription <" +
                                "CompanyId[" + materialOutput.UoMDescription.chaCompanyFK + "], " +
                                "UoMId[" + materialOutput.UoMDescription.chaUoMFK + "], " +
                                "LanguageId[" + materialOutput.UoMDescription.chaLanguageID + "], " +
                                "UoMDescription[" + materialOutput.UoMDescription.chaUoMDescription + "]>",
                                Type = TestExecutionMessageType.Pass,
                            });
                        }
                    }
                }
            }
            else
            {
                // Reached when the call failed or the service returned null, and recorded as an
                // Error rather than as Info.
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "Output Message was null",
                    Type = TestExecutionMessageType.Error,
                });
            }
        }
		
		public CallPririTiaMasterServiceGetMaterialTestAction()
		{
		}
		
		public CallPririTiaMasterServiceGetMaterialTestAction(TestAction parentAction) : base(parentAction)
		{
		}

    }
}

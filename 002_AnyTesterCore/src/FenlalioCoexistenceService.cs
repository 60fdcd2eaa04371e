using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IFenlalioCoexistence", Namespace="http://tempuri.org/")]
public partial class FenlalioCoexistenceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback SetOtherContactCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetOtherContactUpdateNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetOtherContactEliminationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetDataToProcessOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityAddressToDeleteByIdAndAddressIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetStatisticsOperationCompleted;
    
    private System.Threading.SendOrPostCallback InvokeGenericMethodByTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityFromInviteByContactIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetGenericMethodByTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityCategoriesByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetInsertedProspectOnlineByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetOnlineSellPaymentConfirmationOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetOnlineSellCreditsChargeOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetInsertedTransactionByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountsMergedNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRelationCancellationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesCancellationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserEliminationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRemoveOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserRoleCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserRoleCancellationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressRemoveOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressUpdateNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAddressRemoveNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetUserRoleToCreateByRoleAndUserOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetUserRoleToDeleteByRoleAndUserOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserRoleCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserRoleCancellationOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetInsertedGuestUserByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserUpdateNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRelationCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityAddressByIdAndAddressIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRemoveNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetProductCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetProductCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetOtherContactByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetOtherContactCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetOtherContactUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetOtherContactEliminationOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetOtherContactToDeleteByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountCategoryCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountCategoryCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityMainCategoryByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntitiesUsualSuppliersBuyersByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetPrescriptionsUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesCancellationOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntitiesAndUsersFromInsertedEPByEntityIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntitiesPrescriptionRegisterByContactIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetPeopleContactByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetInsertedUserByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetUserFromInsertedEPByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEditedUserByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetUserToDeleteByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetPeopleContactToDeleteByIdOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesAttributionOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetPeopleCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetPeopleUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetEntityStatisticsByIdAndLanguageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetInsertedEntityByIdFromDailyPreRegisterOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRelationCancellationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountUpdateOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountsMergedOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetUserEliminationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetPeopleEliminationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountRelationCreationOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountCreationNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetAccountUpdateNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesAttributionNewArchitectureOperationCompleted;
    
    private System.Threading.SendOrPostCallback SetServicesUpdateNewArchitectureOperationCompleted;
    
    public FenlalioCoexistenceService() {
        this.Url = "http://services.example/FenlalioCoexistence/IFenlalioCoexistence.svc";
    }

    public FenlalioCoexistenceService(string endpoint) {
        this.Url = endpoint;
    }

    public event SetOtherContactCreationNewArchitectureCompletedEventHandler SetOtherContactCreationNewArchitectureCompleted;

    public event SetOtherContactUpdateNewArchitectureCompletedEventHandler SetOtherContactUpdateNewArchitectureCompleted;

    public event SetOtherContactEliminationNewArchitectureCompletedEventHandler SetOtherContactEliminationNewArchitectureCompleted;

    public event GetDataToProcessCompletedEventHandler GetDataToProcessCompleted;

    public event GetEntityAddressToDeleteByIdAndAddressIdCompletedEventHandler GetEntityAddressToDeleteByIdAndAddressIdCompleted;

    public event GetStatisticsCompletedEventHandler GetStatisticsCompleted;

    public event InvokeGenericMethodByTaskCompletedEventHandler InvokeGenericMethodByTaskCompleted;

    public event GetEntityFromInviteByContactIdAndLanguageCompletedEventHandler GetEntityFromInviteByContactIdAndLanguageCompleted;

    public event GetGenericMethodByTaskCompletedEventHandler GetGenericMethodByTaskCompleted;

    public event GetEntityCategoriesByIdAndLanguageCompletedEventHandler GetEntityCategoriesByIdAndLanguageCompleted;

    public event GetInsertedProspectOnlineByIdCompletedEventHandler GetInsertedProspectOnlineByIdCompleted;

    public event GetOnlineSellPaymentConfirmationCompletedEventHandler GetOnlineSellPaymentConfirmationCompleted;

    public event GetOnlineSellCreditsChargeCompletedEventHandler GetOnlineSellCreditsChargeCompleted;

    public event GetInsertedTransactionByIdCompletedEventHandler GetInsertedTransactionByIdCompleted;

    public event SetAccountsMergedNewArchitectureCompletedEventHandler SetAccountsMergedNewArchitectureCompleted;

    public event SetAccountRelationCancellationNewArchitectureCompletedEventHandler SetAccountRelationCancellationNewArchitectureCompleted;

    public event SetServicesCancellationNewArchitectureCompletedEventHandler SetServicesCancellationNewArchitectureCompleted;

    public event SetUserEliminationNewArchitectureCompletedEventHandler SetUserEliminationNewArchitectureCompleted;

    public event SetAccountRemoveCompletedEventHandler SetAccountRemoveCompleted;

    public event SetUserRoleCreationNewArchitectureCompletedEventHandler SetUserRoleCreationNewArchitectureCompleted;

    public event SetUserRoleCancellationNewArchitectureCompletedEventHandler SetUserRoleCancellationNewArchitectureCompleted;

    public event SetAddressCreationCompletedEventHandler SetAddressCreationCompleted;

    public event SetAddressRemoveCompletedEventHandler SetAddressRemoveCompleted;

    public event SetAddressUpdateCompletedEventHandler SetAddressUpdateCompleted;

    public event SetAddressCreationNewArchitectureCompletedEventHandler SetAddressCreationNewArchitectureCompleted;

    public event SetAddressUpdateNewArchitectureCompletedEventHandler SetAddressUpdateNewArchitectureCompleted;

    public event SetAddressRemoveNewArchitectureCompletedEventHandler SetAddressRemoveNewArchitectureCompleted;

    public event SetUserCreationNewArchitectureCompletedEventHandler SetUserCreationNewArchitectureCompleted;

    public event GetUserRoleToCreateByRoleAndUserCompletedEventHandler GetUserRoleToCreateByRoleAndUserCompleted;

    public event GetUserRoleToDeleteByRoleAndUserCompletedEventHandler GetUserRoleToDeleteByRoleAndUserCompleted;

    public event SetUserRoleCreationCompletedEventHandler SetUserRoleCreationCompleted;

    public event SetUserRoleCancellationCompletedEventHandler SetUserRoleCancellationCompleted;

    public event GetInsertedGuestUserByIdAndLanguageCompletedEventHandler GetInsertedGuestUserByIdAndLanguageCompleted;

    public event SetUserUpdateNewArchitectureCompletedEventHandler SetUserUpdateNewArchitectureCompleted;

    public event SetAccountRelationCreationNewArchitectureCompletedEventHandler SetAccountRelationCreationNewArchitectureCompleted;

    public event GetEntityAddressByIdAndAddressIdCompletedEventHandler GetEntityAddressByIdAndAddressIdCompleted;

    public event SetAccountRemoveNewArchitectureCompletedEventHandler SetAccountRemoveNewArchitectureCompleted;

    public event SetProductCreationNewArchitectureCompletedEventHandler SetProductCreationNewArchitectureCompleted;

    public event SetProductCreationCompletedEventHandler SetProductCreationCompleted;

    public event GetOtherContactByIdCompletedEventHandler GetOtherContactByIdCompleted;

    /// <summary>
    /// Asks the service for an entity by language and returns its reply (the entity id).
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFenlalioCoexistence/GetEntityByIdAndLanguage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string GetEntityByIdAndLanguage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string language) {
        object[] results = this.Invoke("GetEntityByIdAndLanguage", new object[] {
                    language});
        return ((string)(results[0]));
    }
}

// Completion handlers of the asynchronous calls whose events the proxy declares; their result types
// are not in the code, so each receives the plain AsyncCompletedEventArgs.

/// <summary>Handles the completion of an asynchronous SetOtherContactCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetOtherContactCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetOtherContactUpdateNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetOtherContactUpdateNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetOtherContactEliminationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetOtherContactEliminationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetDataToProcess call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetDataToProcessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetEntityAddressToDeleteByIdAndAddressId call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetEntityAddressToDeleteByIdAndAddressIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetStatistics call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetStatisticsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous InvokeGenericMethodByTask call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void InvokeGenericMethodByTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetEntityFromInviteByContactIdAndLanguage call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetEntityFromInviteByContactIdAndLanguageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetGenericMethodByTask call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetGenericMethodByTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetEntityCategoriesByIdAndLanguage call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetEntityCategoriesByIdAndLanguageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetInsertedProspectOnlineById call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetInsertedProspectOnlineByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetOnlineSellPaymentConfirmation call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetOnlineSellPaymentConfirmationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetOnlineSellCreditsCharge call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetOnlineSellCreditsChargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetInsertedTransactionById call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetInsertedTransactionByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAccountsMergedNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAccountsMergedNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAccountRelationCancellationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAccountRelationCancellationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetServicesCancellationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetServicesCancellationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserEliminationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserEliminationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAccountRemove call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAccountRemoveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserRoleCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserRoleCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserRoleCancellationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserRoleCancellationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressCreation call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressCreationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressRemove call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressRemoveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressUpdate call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressUpdateNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressUpdateNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAddressRemoveNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAddressRemoveNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetUserRoleToCreateByRoleAndUser call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetUserRoleToCreateByRoleAndUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetUserRoleToDeleteByRoleAndUser call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetUserRoleToDeleteByRoleAndUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserRoleCreation call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserRoleCreationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserRoleCancellation call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserRoleCancellationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetInsertedGuestUserByIdAndLanguage call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetInsertedGuestUserByIdAndLanguageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetUserUpdateNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetUserUpdateNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAccountRelationCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAccountRelationCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetEntityAddressByIdAndAddressId call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetEntityAddressByIdAndAddressIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetAccountRemoveNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetAccountRemoveNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetProductCreationNewArchitecture call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetProductCreationNewArchitectureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous SetProductCreation call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SetProductCreationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>Handles the completion of an asynchronous GetOtherContactById call.</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetOtherContactByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

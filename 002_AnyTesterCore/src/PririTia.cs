using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

/// <summary>
/// SOAP client of the connect web service.
/// </summary>
[DebuggerStepThrough]
[WebServiceBinding(Name = "pririTiaSoap", Namespace = "http://www.connect.example/connect")]
[GeneratedCode("wsdl", "4.0.30319.1")]
[DesignerCategory("code")]
public class pririTia : SoapHttpClientProtocol
{
    private SendOrPostCallback ECAPISoapOperationCompleted;

    /// <summary>
    /// Initializes a new instance with the default service endpoint.
    /// </summary>
    public pririTia()
    {
        Url = "http://qa.connect.example/connect/connect.asmx";
    }

    /// <summary>
    /// Initializes a new instance with the given service endpoint.
    /// </summary>
    /// <param name="endpoint">The service endpoint.</param>
    public pririTia(string endpoint)
    {
        Url = endpoint;
    }

    /// <summary>
    /// Raised when an asynchronous ECAPISoap call completes.
    /// </summary>
    public event ECAPISoapCompletedEventHandler ECAPISoapCompleted;

    /// <summary>
    /// Sends the given XML to the service.
    /// </summary>
    [SoapDocumentMethod("http://www.connect.example/connect/ECAPISoap",
                        RequestNamespace = "http://www.connect.example/connect",
                        ResponseNamespace = "http://www.connect.example/connect",
                        Use = SoapBindingUse.Literal,
                        ParameterStyle = SoapParameterStyle.Wrapped)]
    public string ECAPISoap(string strXML)
    {
        object[] results = Invoke("ECAPISoap", new object[] { strXML });
        return (string)results[0];
    }

    /// <summary>
    /// Begins an asynchronous ECAPISoap call.
    /// </summary>
    public IAsyncResult BeginECAPISoap(string strXML, AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("ECAPISoap", new object[] { strXML }, callback, asyncState);
    }

    /// <summary>
    /// Ends an asynchronous ECAPISoap call.
    /// </summary>
    public string EndECAPISoap(IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        return (string)results[0];
    }

    /// <summary>
    /// Starts an asynchronous ECAPISoap call.
    /// </summary>
    public void ECAPISoapAsync(string strXML)
    {
        ECAPISoapAsync(strXML, null);
    }

    /// <summary>
    /// Starts an asynchronous ECAPISoap call.
    /// </summary>
    public void ECAPISoapAsync(string strXML, object userState)
    {
        if (ECAPISoapOperationCompleted == null)
        {
            ECAPISoapOperationCompleted = new SendOrPostCallback(OnECAPISoapOperationCompleted);
        }
        InvokeAsync("ECAPISoap", new object[] { strXML }, ECAPISoapOperationCompleted, userState);
    }

    private void OnECAPISoapOperationCompleted(object arg)
    {
        if (ECAPISoapCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            ECAPISoapCompleted(this, new ECAPISoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Cancels an asynchronous call.
    /// </summary>
    public new void CancelAsync(object userState)
    {
        base.CancelAsync(userState);
    }
}

/// <summary>
/// Handles the completion of an asynchronous ECAPISoap call.
/// </summary>
[GeneratedCode("wsdl", "4.0.30319.1")]
public delegate void ECAPISoapCompletedEventHandler(object sender, ECAPISoapCompletedEventArgs e);

/// <summary>
/// Result of an asynchronous ECAPISoap call.
/// </summary>
[DebuggerStepThrough]
[GeneratedCode("wsdl", "4.0.30319.1")]
[DesignerCategory("code")]
public class ECAPISoapCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal ECAPISoapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    /// <summary>
    /// The service response.
    /// </summary>
    public string Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (string)results[0];
        }
    }
}

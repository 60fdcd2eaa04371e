/*
 * Stand-in for the SOAP services that the service steps call (master data, file transfer, the
 * ECAPISoap connect service, the entity lookup), which can't be had; own code written from the
 * contracts of the proxies in AnyTester.Core. It serves SOAP 1.1 over HTTP on a loopback port:
 * every path answers every operation, chosen by the element in the request body. The answer of
 * the service that knows the operation is sent back as <OpResponse><OpResult>...</OpResult>
 * </OpResponse> in the operation's namespace; a request no service can answer gets a SOAP Fault.
 * Requests are answered one at a time, so the services keep their data without locks.
 */
namespace ServiceStandIn
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;

    /// <summary>
    /// Serves the stand-in services over SOAP 1.1 on http://127.0.0.1:port/.
    /// </summary>
    public class SoapServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// The XML schema instance namespace (xsi:nil).
        /// </summary>
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly HttpListener listener = new HttpListener();
        private readonly MasterDataService masterData = new MasterDataService();
        private readonly FileTransferService fileTransfer = new FileTransferService();
        private readonly ConnectService connect = new ConnectService();

        /// <summary>
        /// Creates a server for the given loopback port; <see cref="Start"/> opens it.
        /// </summary>
        /// <param name="port">The TCP port.</param>
        public SoapServer(int port)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
        }

        /// <summary>
        /// The address the server answers on; any path below it reaches every service.
        /// </summary>
        public string BaseUrl { get; private set; }

        /// <summary>
        /// The text of a request element: empty when the element is absent or nil.
        /// </summary>
        /// <param name="element">The element, or null.</param>
        public static string Text(XElement element)
        {
            return element == null || (bool?)element.Attribute(Xsi + "nil") == true ? "" : element.Value;
        }

        /// <summary>
        /// Starts listening and answering on a background thread.
        /// </summary>
        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XElement reply;
            int status = 200;
            try
            {
                XElement operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                object result;
                if (!masterData.TryAnswer(operation, out result) && !fileTransfer.TryAnswer(operation, out result) && !connect.TryAnswer(operation, out result))
                    throw new InvalidOperationException("Operation " + operation.Name + " is not served.");
                // A null result is the answer of an operation that returns nothing.
                XNamespace ns = operation.Name.Namespace;
                string name = operation.Name.LocalName;
                reply = new XElement(ns + (name + "Response"), result == null ? null : new XElement(ns + (name + "Result"), result));
            }
            catch (Exception e)
            {
                status = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", reply));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}

/*
 * Stand-in for the ECAPISoap connect service (namespace http://www.connect.example/connect),
 * which can't be had; own code written from the proxy's contract and the step that calls it.
 * ECAPISoap takes a business document as XML text and answers with its acknowledgement, built
 * from the request: the root ProcessX (any leading verb) becomes AcknowledgeX, the verb element
 * first in DataArea becomes Acknowledge, the rest is kept, and ApplicationArea gets a
 * CreationDateTime of now (the step strips it before comparing). A request that is not XML gets
 * a Fault.
 */
namespace ServiceStandIn
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    /// <summary>
    /// Answers ECAPISoap with the acknowledgement of the document it receives.
    /// </summary>
    public class ConnectService
    {
        /// <summary>
        /// Answers the ECAPISoap operation.
        /// </summary>
        /// <param name="operation">The operation element of the request body.</param>
        /// <param name="result">The content of the reply's result element: the acknowledgement as text.</param>
        /// <returns>False when the operation is not ECAPISoap.</returns>
        public bool TryAnswer(XElement operation, out object result)
        {
            result = null;
            if (operation.Name.LocalName != "ECAPISoap")
                return false;
            XElement request = XElement.Parse(SoapServer.Text(operation.Elements().FirstOrDefault()));
            XNamespace ns = request.Name.Namespace;
            XElement reply = new XElement(ns + ("Acknowledge" + Regex.Replace(request.Name.LocalName, "^[A-Z][a-z]*", "")), request.Attributes(), request.Nodes());
            XElement area = reply.Element(ns + "ApplicationArea");
            if (area != null)
            {
                if (area.Element(ns + "CreationDateTime") == null)
                    area.Add(new XElement(ns + "CreationDateTime"));
                area.Element(ns + "CreationDateTime").Value = DateTime.UtcNow.ToString("o");
            }
            XElement data = reply.Element(ns + "DataArea");
            if (data != null && data.HasElements)
                data.Elements().First().Name = ns + "Acknowledge";
            result = reply.ToString();
            return true;
        }
    }
}

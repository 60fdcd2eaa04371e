/*
 * Stand-in for the master-data services (namespace http://fenlalio.biz/PririTia) and the entity
 * lookup (http://tempuri.org/), which can't be had; own code written from the proxies' contracts.
 * Set...MasterData stores the records it receives, replacing a stored record with the same key,
 * and answers with the output message OK; a record missing a key field gets an OutputError and
 * nothing of that request is stored. Check... answers Exist when a stored record matches the
 * fields it is given, GetUom and GetMaterial answer with the stored descriptions, and the lookup
 * answers with the company of the last record stored in the language it is given. Fields match
 * by name, with a trailing ID and FK taken as one (a key's chaUoMID is a description's chaUoMFK).
 * Reply fields are in the data-access namespace that the proxies' data classes declare.
 */
namespace ServiceStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers the master-data operations and the entity lookup from the records it stored.
    /// </summary>
    public class MasterDataService
    {
        private static readonly XNamespace DataAccess = "http://schemas.datacontract.org/2004/07/Fenlalio.Connect.DataAccess";

        // The key fields of each record type that a Set operation takes.
        private static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>
        {
            { "MasterDataCurrency_tblVCNcurrency", new[] { "chaCompanyFK", "chaCurrencyID" } },
            { "MasterDataCurrency_tblVCNcurrencyDescription", new[] { "chaCompanyFK", "chaCurrencyFK", "chaLanguageID" } },
            { "MasterDataUom_tblVCNuom", new[] { "chaCompanyFK", "chaUoMID" } },
            { "MasterDataUom_tblVCNuomDescription", new[] { "chaCompanyFK", "chaUoMFK", "chaLanguageID" } },
            { "MasterDataUser_tblVCNuser", new[] { "chaCompanyFK", "chaUserID" } },
            { "MasterDataSupplier_tblVCNvendor", new[] { "chaCompanyFK", "chaVendorID" } },
            { "MasterDataIncoterm_tblVCNincotermDescription", new[] { "chaCompanyFK", "chaIncotermID", "chaLanguageID" } },
            { "MasterDataPaymentTerm_tblVCNpaymentTerm", new[] { "chaCompanyFK", "chaPaymentTermID" } },
            { "MasterDataPaymentTerm_tblVCNpaymentTermDescription", new[] { "chaCompanyFK", "chaPaymentTermFK", "chaLanguageID" } },
            { "MasterDataMaterial_tblVCNmaterial", new[] { "chaCompanyFK", "chaMaterialID" } },
            { "MasterDataMaterial_tblVCNmaterialDescription", new[] { "chaCompanyFK", "chaMaterialFK", "chaLanguageID" } },
        };

        private readonly List<XElement> records = new List<XElement>();

        /// <summary>
        /// Answers a master-data or lookup operation.
        /// </summary>
        /// <param name="operation">The operation element of the request body.</param>
        /// <param name="result">The content of the reply's result element.</param>
        /// <returns>False when the operation is not one of these.</returns>
        public bool TryAnswer(XElement operation, out object result)
        {
            string name = operation.Name.LocalName;
            if (name == "GetEntityByIdAndLanguage")
                result = Lookup(SoapServer.Text(operation.Elements().FirstOrDefault()));
            else if (name == "GetUom")
                result = operation.Elements().Elements().Select(key => GetUom(key.Elements().ToList()));
            else if (name == "GetMaterial")
                result = operation.Elements().Elements().Select(key => GetMaterial(key.Elements().ToList()));
            else if (name.StartsWith("Set") && name.EndsWith("MasterData"))
                result = Set(operation.Elements().Elements().ToList());
            else if (name.StartsWith("Check") && operation.Elements().Elements().Any())
                result = operation.Elements().Elements().Select(key => new XElement(DataAccess + "MasterDataOutput", Check(key.Elements())));
            else if (name.StartsWith("Check"))
                result = Check(operation.Elements());
            else
            {
                result = null;
                return false;
            }
            return true;
        }

        private object Set(List<XElement> received)
        {
            foreach (XElement record in received)
            {
                string[] keys;
                if (!Keys.TryGetValue(record.Name.LocalName, out keys))
                    return Error(1, "Unknown record " + record.Name.LocalName);
                string missing = keys.FirstOrDefault(key => SoapServer.Text(Field(record, key)) == "");
                if (missing != null)
                    return Error(1, "Key field " + missing + " missing in " + record.Name.LocalName);
            }
            foreach (XElement record in received)
            {
                records.RemoveAll(stored => stored.Name == record.Name &&
                    Keys[record.Name.LocalName].All(key => SoapServer.Text(Field(stored, key)) == SoapServer.Text(Field(record, key))));
                records.Add(new XElement(record));
            }
            return new XElement(DataAccess + "OutputMsg", "OK");
        }

        private XElement Check(IEnumerable<XElement> query)
        {
            return Find(null, query) != null ? new XElement(DataAccess + "OutputMsg", "Exist") : NotFound(query);
        }

        private XElement GetUom(List<XElement> key)
        {
            XElement description = Find("MasterDataUom_tblVCNuomDescription", key);
            return new XElement(DataAccess + "UoMOutput", description == null ? NotFound(key) : Copy("UoMDescription", description));
        }

        private XElement GetMaterial(List<XElement> key)
        {
            XElement description = Find("MasterDataMaterial_tblVCNmaterialDescription", key);
            if (description == null)
                return new XElement(DataAccess + "MaterialOutput", NotFound(key));
            // The material's unit of measure, described in the key's language.
            XElement material = Find("MasterDataMaterial_tblVCNmaterial", key.Where(field => Stem(field.Name.LocalName) != "chaLanguage"));
            XElement unit = material == null ? null : Find("MasterDataUom_tblVCNuomDescription",
                key.Where(field => Stem(field.Name.LocalName) != "chaMaterial").Concat(new[] { Field(material, "chaUoMFK") }));
            return new XElement(DataAccess + "MaterialOutput", Copy("MaterialDescription", description), unit == null ? null : Copy("UoMDescription", unit));
        }

        private object Lookup(string language)
        {
            XElement record = records.LastOrDefault(stored => Field(stored, "chaLanguageID") != null && SoapServer.Text(Field(stored, "chaLanguageID")) == language);
            return record == null ? (object)new XAttribute(SoapServer.Xsi + "nil", true) : SoapServer.Text(Field(record, "chaCompanyFK"));
        }

        // The last stored record of the type (any type when null) that has every queried field with its value.
        private XElement Find(string type, IEnumerable<XElement> query)
        {
            return records.LastOrDefault(stored => (type == null || stored.Name.LocalName == type) &&
                query.All(field => field != null && Field(stored, field.Name.LocalName) != null &&
                    SoapServer.Text(Field(stored, field.Name.LocalName)) == SoapServer.Text(field)));
        }

        private static XElement Field(XElement record, string name)
        {
            return record.Elements().FirstOrDefault(field => Stem(field.Name.LocalName) == Stem(name));
        }

        private static string Stem(string name)
        {
            return name.EndsWith("ID") || name.EndsWith("FK") ? name.Substring(0, name.Length - 2) : name;
        }

        private static XElement Copy(string name, XElement record)
        {
            return new XElement(DataAccess + name, record.Elements());
        }

        private static XElement NotFound(IEnumerable<XElement> query)
        {
            return Error(2, "No record with " + string.Join(", ", query.Where(field => field != null).Select(field => field.Name.LocalName + "=" + SoapServer.Text(field))));
        }

        private static XElement Error(int code, string message)
        {
            return new XElement(DataAccess + "OutputError", new XElement(DataAccess + "ErrorCode", code), new XElement(DataAccess + "ErrorMsg", message));
        }
    }
}

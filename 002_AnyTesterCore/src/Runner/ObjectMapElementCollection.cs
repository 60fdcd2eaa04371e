using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    ///<summary>
    /// Defines a generic object map element collection.
    ///</summary>
    [Serializable]
    [XmlRoot("ObjectMapElements")]
    public class ObjectMapElementCollection : List<ObjectMapElement>
    {
    }
}

/*
 * Describes one element of an object map as five strings: Name, Label, Description, Value and
 * Type. Each is serialized as an XML attribute of the same name rather than as a child element,
 * and the element shows itself by its Name.
 */
using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
  /// <summary>
  /// ObjectMapElement: Object Element
  /// </summary>
  [Serializable]
  public class ObjectMapElement
  {
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [XmlAttribute("Name")]
    public string Name
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the label.
    /// </summary>
    /// <value>The label.</value>
    [XmlAttribute("Label")]
    public string Label
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    [XmlAttribute("Description")]
    public string Description
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>The value.</value>
    [XmlAttribute("Value")]
    public string Value
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    [XmlAttribute("Type")]
    public string Type
    {
      get;
      set;
    }

    /// <summary>
    /// To string implemantation
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Returns only Name, so lists and editors that call ToString display the element by name,
      // and show nothing when Name is null.
      return Name;
    }
  }
}

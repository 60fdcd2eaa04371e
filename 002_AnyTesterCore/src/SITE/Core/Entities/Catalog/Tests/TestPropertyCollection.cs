/*
 * Holds a list of test properties that is saved to and loaded from XML files under a
 * TestProperties root element, using one shared XmlSerializer. Saved files carry a stylesheet
 * instruction that points at LastRunXmlToHtml.xslt. Clone copies the key and value of each
 * property into a new list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace SITE.Core.Entities.Catalog.Tests
{
  [XmlRoot("TestProperties")]
  public class TestPropertyCollection : List<TestProperty>
  {
    /// <summary>
    /// A single static serializer is built once for the type, which avoids rebuilding XmlSerializer
    /// on every call.
    /// </summary>
    private static XmlSerializer _xmlSerializer = new XmlSerializer(typeof(TestPropertyCollection));

    public static XmlSerializer XmlSerializer
    {
      get { return _xmlSerializer; }
    }

    public static TestPropertyCollection Deserialize(string path)
    {
      // An empty path is rejected with the same ArgumentNullException as a null path.
      if (string.IsNullOrEmpty(path))
        throw new ArgumentNullException("path");

      TestPropertyCollection tp = null;
      // FileMode.Open throws if the file does not exist, and FileShare.Read lets other readers
      // open the file at the same time.
      using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        using (var reader = XmlReader.Create(fs))
        {
          tp = (TestPropertyCollection)XmlSerializer.Deserialize(reader);
        }
      }
      return tp;
    }

    /// <summary>
    /// Serializes the collection to the given path
    /// </summary>
    /// <param name="path"></param>
    public void Serialize(string path)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      // OmitXmlDeclaration means WriteStartDocument emits no XML declaration, so the raw
      // stylesheet instruction is the first thing in the file.
      settings.OmitXmlDeclaration = true;

      // FileMode.Create overwrites an existing file at the path.
      using (FileStream fs = new FileStream(path, FileMode.Create))
      {
        using(var writer = XmlWriter.Create(fs, settings))
        {
          writer.WriteStartDocument();
          // The href is relative, so the stylesheet is looked up next to the saved file.
          writer.WriteRaw(string.Format("<?xml-stylesheet type='text/xsl' href='LastRunXmlToHtml.xslt'?>"));
          XmlSerializer.Serialize(writer, this);
        }
      }

    }

    public TestPropertyCollection Clone()
    {
      TestPropertyCollection propertyCollection = new TestPropertyCollection();
      foreach (var property in this)
      {
        // Each item is a new TestProperty, so changing an item in the clone leaves this
        // collection's items unchanged; only Key and Value are carried over.
        propertyCollection.Add(new TestProperty() { Key = property.Key, Value = property.Value });
      }

      return propertyCollection;
    }
  }
}

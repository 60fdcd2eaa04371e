/*
 * List of test-file information records that writes itself as XML under a TestFilesInformations
 * root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    [Serializable]
    [XmlRoot("TestFilesInformations")]
    public class TestFileInformationCollection : List<TestFileInformation>
    {
        #region Constructors
        public TestFileInformationCollection()
        {

        }
        #endregion
        #region Public Methods
        public void Serialize(String filePath)
        {
            System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
            // With no XML declaration, the stylesheet processing instruction written next is the
            // first thing in the file; its XSLT path is relative to the output file.
            xws.OmitXmlDeclaration = true;
            xws.Indent = true;
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(TestFileInformationCollection));
            // FileMode.Create overwrites an existing file.
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
            {
                using (System.Xml.XmlWriter tw = System.Xml.XmlWriter.Create(fs, xws))
                {
                    tw.WriteRaw("<?xml-stylesheet type='text/xsl' href='./TestsInformationToHtml.xslt'?>");
                    xs.Serialize(tw, this);
                }
            }
        }
        #endregion

    }
}

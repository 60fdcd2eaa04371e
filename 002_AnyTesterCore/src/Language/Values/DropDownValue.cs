/*
 * Holds a drop-down option choice as a test value: a search mode plus the text to look for, both
 * kept in workflow dependency properties. GetOptionLocator turns the choice into an OptionLocator
 * for the Selenium layer. WriteXml emits a Type element tagged with the concrete type's
 * assembly-qualified name, with Mode and Value children inside it. ReadXml walks that same shape
 * node by node and throws XmlException at the first node out of place. Both methods wrap their
 * work in the base Before and After hooks, which run even when nothing is written.
 */
using System.Workflow.ComponentModel;
using AnyTester.SeleniumApi.FieldSetters;
using System.Xml;
using AnyTester.SeleniumApi;
using AnyTester.Core.Designer;
using System.ComponentModel;
using System;

namespace AnyTester.Core.Language.Values {
    public class DropDownValue : TestType {
        /// <summary>
        /// Mode and Value read and write through these static registrations, while each instance
        /// keeps its own values.
        /// </summary>
        private static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(OptionLocatorMode), typeof(DropDownValue));
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(string), typeof(DropDownValue));

        [DefaultValue("")]
        [DisplayName("Modo de Procura")]
        [Category("Data")]
        [Description("Modo de procura do valor.")]
        public OptionLocatorMode Mode {
            get { return (OptionLocatorMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }

        [DefaultValue("")]
        [Category("Data")]
        [Description("Valor a procurar.")]
        [DisplayName("Valor a Procurar")]
        public virtual string Value {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public override object Clone() {
            // Mode and Value are set again on the copy from this instance, so the clone carries
            // them whatever base.Clone copies.
            DropDownValue dropDownValue = (DropDownValue)base.Clone();
            dropDownValue.Mode = Mode;
            dropDownValue.Value = Value;

            return dropDownValue;
        }

        /// <summary>
        /// A new locator is built on every call, so changing Mode or Value later does not alter a
        /// locator already handed out.
        /// </summary>
        public OptionLocator GetOptionLocator() {
            return new OptionLocator {
                Mode = Mode,
                Value = Value
            };
        }

        public override string ToString() {
            return GetOptionLocator().ToString();
        }

        public override void WriteXml(XmlWriter writer) {
            BeforeSerialize();

            if (ShouldSerialize) {
                writer.WriteStartElement("Type");
                writer.WriteAttributeString("type", this.GetType().AssemblyQualifiedName);

                writer.WriteStartElement("Mode");
                // The enum member name is written, and Enum.Parse in ReadXml turns it back into
                // the value.
                writer.WriteString(Mode.ToString());

                writer.WriteEndElement();

                writer.WriteStartElement("Value");

                // A null or empty Value leaves the element without content. It then reads back
                // through the empty-element branch, and Value keeps whatever it held before.
                if (!String.IsNullOrEmpty(Value))
                    writer.WriteString(Value);

                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            AfterSerialize();
        }

        public override void ReadXml(XmlReader reader) {
            // Expects the reader on the start of the enclosing Type element. Each Read must land
            // exactly on the next expected node, so whitespace or comment nodes reported between
            // elements fail the checks.
            BeforeDeserialize();

            reader.Read();
            if (reader.NodeType != XmlNodeType.Element)
                throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, instead found node of type {1}!", "Mode", reader.NodeType.ToString()));

            if (!String.Equals(reader.Name, "Mode"))
                throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", "Mode", reader.Name));

            reader.Read();
            if (reader.NodeType != XmlNodeType.Text)
                throw new XmlException(String.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

            // For a name that is not an OptionLocatorMode member, Enum.Parse throws
            // ArgumentException rather than XmlException, and the match is case-sensitive.
            Mode = (OptionLocatorMode)Enum.Parse(typeof(OptionLocatorMode), reader.Value);

            reader.Read();
            if (reader.NodeType != XmlNodeType.EndElement)
                throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", "Mode", reader.NodeType.ToString()));

            if (!String.Equals(reader.Name, "Mode"))
                throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", "Mode", reader.Name));

            reader.Read();
            if (reader.NodeType != XmlNodeType.Element)
                throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, instead found node of type {1}!", "Value", reader.NodeType.ToString()));

            if (!String.Equals(reader.Name, "Value"))
                throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", "Value", reader.Name));

            // An empty Value element has no text node and no end node of its own, so reading them
            // would fail; Value is left untouched.
            if (!reader.IsEmptyElement) {
                reader.Read();
                if (reader.NodeType != XmlNodeType.Text)
                    throw new XmlException(String.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

                Value = reader.Value;

                reader.Read();
                if (reader.NodeType != XmlNodeType.EndElement)
                    throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", "Value", reader.NodeType.ToString()));

                if (!String.Equals(reader.Name, "Value"))
                    throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", "Value", reader.Name));
            }

            // Steps past the Value element and leaves the reader on the following node, normally
            // the enclosing end tag, which this method does not consume.
            reader.Read();

            AfterDeserialize();
        }
    }
}

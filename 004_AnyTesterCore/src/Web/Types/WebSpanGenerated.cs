/*
 * Gives a span element a single Text test attribute on top of the generic web element.
 * Initialization creates the attribute if it is missing, adds it as a child node and sets its
 * parent, name, label and flags; cloning gives the copy its own cloned Text attribute.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

using AnyTester.Core;
using AnyTester.Core.Web.Types;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Types
{
    /// <summary>
    /// Representação de um elemento genérico do IE com o nodeName de SPAN.
    /// </summary>
    public abstract class WebSpanGenerated : WebElement
    {
        #region Text

        private StringTestAttribute _Text;

        [TestAttributeMetaData(Name = "Text", Label = "Texto", ValueType = typeof(String))]
        [Category("Data")]
        [Description("Texto apresentado.")]
        [DefaultValue(null)]
        [DisplayName("Texto")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute Text
        {
            get { return this._Text; }
            set
            {
                if (this._Text != value)
                {
                    this._Text = value;
                }
            }
        }

         /// <summary>
         /// Text is optional and visible and gets neither a default-value method nor a value
         /// factory.
         /// </summary>
         public virtual void InitializeTextAttribute(StringTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "Text";
            id.Label = "Texto";
			att.IsRequired = false;
            att.IsVisible =  true;
        }

        #endregion

        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            ITestNode node = this;

            // Base initialization has already run here; an existing Text field is kept, and it is
            // still added as a child and reconfigured.
            if (this._Text == null) this._Text = new StringTestAttribute();
            node.ChildNodes.Add(this._Text);
            this.InitializeTextAttribute(this.Text);

        }

        public override object Clone()
        {
            WebSpan obj = (WebSpan)base.Clone();

            // Gives the copy a clone of this element's Text attribute in place of whatever the
            // base clone left there.
            obj.Text = (StringTestAttribute)this.Text.Clone();;
            
            return obj;
        }
    }
}

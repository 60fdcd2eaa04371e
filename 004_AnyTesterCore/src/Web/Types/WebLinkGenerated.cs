/*
 * Gives a link element an optional, visible Text attribute, labelled "Texto" in the designer.
 * OnStartingInitialization creates the attribute if it is missing, registers it as a child and
 * initializes it. Clone replaces it on the copy with its own clone.
 */
using System;
using System.ComponentModel;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.Types;

namespace AnyTester.Core.Web.Types
{
	public abstract class WebLinkGenerated : WebElement
	{
		private StringTestAttribute _Text;
		[Category("Data")][Description("Texto do link.")]
[DisplayName("Texto")][DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[DefaultValueAttribute(null)][ReadOnly(true)][TestAttributeMetaDataAttribute(ValueType=typeof(string),Name="Text",Label="Texto")]
		public StringTestAttribute Text
		{
			get
			{
				return _Text;
			}
			set
			{
				if(_Text != value)
				{
					_Text = value;
				}
			}
		}
		public virtual void InitializeTextAttribute(StringTestAttribute att)
		{
				if(att != null) att.ParentNode = this;
				(att.NodeId as TestNodeIdentifier).Name = "Text";
				(att.NodeId as TestNodeIdentifier).Label = "Texto";
				att.IsRequired = false;
				att.IsVisible = true;
		}
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode parent = this;
			// A Text attribute that was already assigned is kept rather than recreated.
			if(_Text == null) _Text = new StringTestAttribute();
			parent.ChildNodes.Add(_Text);
			InitializeTextAttribute(Text);
		}
		public override Object Clone()
		{
			// The cast assumes the concrete object is a WebLink and throws InvalidCastException
			// otherwise.
			WebLink clone = (WebLink)base.Clone();
			clone.Text = (StringTestAttribute)Text.Clone();
			return clone;
		}
	}
}

/*
* ##############################################################
* # File Generated automatically by AnyTester Component Builder on 
* ##############################################################
*/
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using Ixrora.Practices.Common.Light;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Generated from test type model: StringElementTestType
	/// </summary>
	public abstract class StringElementTestTypeGenerated : TestType
	{			
		/// <summary>
		/// Backing store for the Element string attribute, null by default until
		/// OnStartingInitialization creates it, unless an attribute was assigned earlier through
		/// the setter.
		/// </summary>
		private StringTestAttribute _Element;
		/// <summary>
		/// Element.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "Element", Label = "Element", ValueType = typeof(string))]
		[global::System.ComponentModel.DisplayName("Element")]
		[global::System.ComponentModel.DefaultValue(null)]
		[global::System.ComponentModel.ReadOnly(true)]
		[global::System.ComponentModel.Category("Data")]
		[Description("Element.")]
		public StringTestAttribute Element 
		{
			get {return _Element;}
			set
			{
				// Assigning only changes the reference; the new attribute is not added to
				// ChildNodes and does not get the name, label or flags from
				// InitializeElementAttribute.
				if (_Element!=value)
				{
					_Element = value;								
				}
			}
		}
		
		/// <summary>
		/// Initializes the test attribute metadata for the Element property.
					/// </summary>
		public virtual void InitializeElementAttribute(StringTestAttribute att)
		{			
			if(att != null)
				att.ParentNode = this;

				((TestNodeIdentifier)att.NodeId).Name = "Element";
			((TestNodeIdentifier)att.NodeId).Label = "Element";
			// No ValueMethod is bound for Element, so this node offers no computed string; the
			// attribute is marked required and shown in the designer.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
						// The base setup runs first, then the attribute is created when missing,
						// registered as a child and finally given its metadata, in that order.
						if (_Element==null)
				_Element = new StringTestAttribute();
			((ITestNode)this).ChildNodes.Add(_Element);
			InitializeElementAttribute(Element);
		}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			StringElementTestType clone = (StringElementTestType)base.Clone();
			// Element must be non-null here, as initialization guarantees; the copy receives its
			// own cloned attribute so edits to one string never reach the other.
			clone.Element = (StringTestAttribute)this.Element.Clone();
			return clone;
		}
		#endregion
	}
}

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
	/// Generated from test type model: SelectLastTestType
	/// </summary>
	public abstract class SelectLastTestTypeGenerated : TestType
	{			
		/// <summary>
		/// Holds the NodeCount attribute (value type int?, default null); OnStartingInitialization
		/// creates it only if no attribute was assigned before that point.
		/// </summary>
		private Int32TestAttribute _NodeCount;
		/// <summary>
		/// Number of nodes to select.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "NodeCount", Label = "Número de Nós", ValueType = typeof(int?))]
		[Description("Número de nós a seleccionar.")]
		[global::System.ComponentModel.DisplayName("Número de Nós")]
		[global::System.ComponentModel.DefaultValue(null)]
		[global::System.ComponentModel.ReadOnly(true)]
		[global::System.ComponentModel.Category("Behavior")]
		public Int32TestAttribute NodeCount 
		{
			get {return _NodeCount;}
			set
			{
				// The setter just stores the new reference, so an attribute assigned here is
				// neither added to ChildNodes nor given the name, label and flags from
				// InitializeNodeCountAttribute.
				if (_NodeCount!=value)
				{
					_NodeCount = value;								
				}
			}
		}
		
		/// <summary>
		/// Initializes the test attribute metadata for the NodeCount property.
					/// </summary>
		public virtual void InitializeNodeCountAttribute(Int32TestAttribute att)
		{			
			if(att != null)
				att.ParentNode = this;

				((TestNodeIdentifier)att.NodeId).Name = "NodeCount";
			((TestNodeIdentifier)att.NodeId).Label = "Número de Nós";
			// Without a ValueMethod, this node computes no value for NodeCount; it only flags the
			// attribute as required and visible in the designer.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
						// After the base step, a missing attribute is created, then registered as
						// a child, then labelled, so registration always precedes the metadata
						// call.
						if (_NodeCount==null)
				_NodeCount = new Int32TestAttribute();
			((ITestNode)this).ChildNodes.Add(_NodeCount);
			InitializeNodeCountAttribute(NodeCount);
		}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			SelectLastTestType clone = (SelectLastTestType)base.Clone();
			// NodeCount is non-null once initialization has run; cloning it gives the copy an
			// independent attribute instead of one shared with the original.
			clone.NodeCount = (Int32TestAttribute)this.NodeCount.Clone();
			return clone;
		}
		#endregion
	}
}

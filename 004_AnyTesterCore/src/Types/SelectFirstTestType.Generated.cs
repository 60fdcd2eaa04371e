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
	/// Generated from test type model: SelectFirstTestType
	/// </summary>
	public abstract class SelectFirstTestTypeGenerated : TestType
	{			
		/// <summary>
		/// Backing store for the NodeCount attribute, whose value type is int? with a null default;
		/// it is created during OnStartingInitialization when nothing was assigned beforehand.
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
				// Only the reference is replaced; an attribute set this way skips child
				// registration and the metadata step in InitializeNodeCountAttribute.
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
			// No ValueMethod is assigned here, so this node supplies no computed value for
			// NodeCount; the attribute is only marked required and visible in the designer.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
						// Base initialization runs first, then the attribute is created if absent,
						// added to ChildNodes and given its name, label and flags, so it is
						// already a child when its metadata is set.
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
			SelectFirstTestType clone = (SelectFirstTestType)base.Clone();
			// This relies on NodeCount being non-null, which initialization ensures; the clone
			// gets a separate copy, so changing its count leaves the original's untouched.
			clone.NodeCount = (Int32TestAttribute)this.NodeCount.Clone();
			return clone;
		}
		#endregion
	}
}

/*
 * Gives the data-sheet type two required string attributes, DataType and Name, each with
 * property-grid metadata, a backing field and a virtual initializer. OnStartingInitialization
 * creates either attribute if it is still null, adds it to ChildNodes and initializes it, DataType
 * first. Clone lets the base copy the object and then gives the copy its own clones of both
 * attributes, so the copy's attributes are separate instances from this object's.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Types
{
	public abstract partial class DataSheetTestTypeGenerated : TestType
	{
		private AnyTester.Core.Attributes.StringTestAttribute _DataType;
		[DisplayName("DataType")]
		[Description("Tipo de dados.")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "DataType", Label = "DataType", ValueType = typeof(string))]
		public AnyTester.Core.Attributes.StringTestAttribute DataType
		{
			get { return _DataType; }
			set
			{
				// Assigning the instance already held does nothing; any other value replaces the
				// field without reparenting it or adding it to ChildNodes.
				if (object.ReferenceEquals(_DataType, value) == false)
				{
					_DataType = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the DataType attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeDataTypeAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "DataType";
			((TestNodeIdentifier)att.NodeId).Label = "DataType";
			// Both attributes are required and visible, and neither gets a default-value callback.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		private AnyTester.Core.Attributes.StringTestAttribute _Name;
		[Description("Nome.")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DisplayName("Name")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "Name", Label = "Name", ValueType = typeof(string))]
		public AnyTester.Core.Attributes.StringTestAttribute Name
		{
			get { return _Name; }
			set
			{
				if (object.ReferenceEquals(_Name, value) == false)
				{
					_Name = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the Name attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeNameAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "Name";
			((TestNodeIdentifier)att.NodeId).Label = "Name";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Creates the test attibures.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			// An attribute already assigned through the setter is kept; only a null field gets a
			// new instance.
			if (_DataType == null) { _DataType = new AnyTester.Core.Attributes.StringTestAttribute(); }
			ChildNodes.Add(_DataType);
			InitializeDataTypeAttribute(this.DataType);
			if (_Name == null) { _Name = new AnyTester.Core.Attributes.StringTestAttribute(); }
			ChildNodes.Add(_Name);
			InitializeNameAttribute(this.Name);
			
		}

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            DataSheetTestType clone = (DataSheetTestType)base.Clone();
            // Requires both attributes to exist, which OnStartingInitialization provides; the
            // cloned attributes go through the setters, which only swap the field and do not add
            // them to the copy's ChildNodes.
            clone.DataType = (AnyTester.Core.Attributes.StringTestAttribute)this.DataType.Clone();
			clone.Name = (AnyTester.Core.Attributes.StringTestAttribute)this.Name.Clone();
            return clone;
        }
	}
}

/*
 * Adds a required, visible string attribute named ID to a locator node and turns it into an
 * id-mode FieldLocator. OnStartingInitialization creates the attribute if it is absent, registers
 * it as a child node and then names it. Clone gives the copy its own cloned ID, and
 * CreateFieldLocator reads the ID value when the FieldLocator is first built.
 */
using System;
using System.ComponentModel;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.Types;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Types
{
	public abstract class IDWebElementLocatorGenerated : WebElementLocator
	{
		private StringTestAttribute _ID;
		[Category("Data")][Description("Element ID.")]
[DisplayName("ID")][DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[DefaultValueAttribute(null)][ReadOnly(true)][TestAttributeMetaDataAttribute(ValueType=typeof(string),Name="ID",Label="ID")]
		public StringTestAttribute ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if(_ID != value)
				{
					_ID = value;
				}
			}
		}
		public virtual void InitializeIDAttribute(StringTestAttribute att)
		{
				if(att != null) att.ParentNode = this;
				(att.NodeId as TestNodeIdentifier).Name = "ID";
				(att.NodeId as TestNodeIdentifier).Label = "ID";
				att.IsRequired = true;
				att.IsVisible = true;
		}
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode parent = this;
			if(_ID == null) _ID = new StringTestAttribute();
			// The attribute is added as a child before InitializeIDAttribute sets its parent,
			// name, label and flags.
			parent.ChildNodes.Add(_ID);
			InitializeIDAttribute(ID);
		}
		public override Object Clone()
		{
			// The copy's ID is replaced with the result of ID.Clone instead of keeping whatever
			// base.Clone left there.
			IDWebElementLocator clone = (IDWebElementLocator)base.Clone();
			clone.ID = (StringTestAttribute)ID.Clone();
			return clone;
		}
	}
	[DisplayName("IDWebElementLocator")]
	public class IDWebElementLocator : IDWebElementLocatorGenerated
	{
		#region Protected Methods.

		protected override AnyTester.SeleniumApi.FieldSetters.FieldLocator CreateFieldLocator()
		{
			FieldLocator locator = new FieldLocator();
			locator.Mode = FieldLocatorMode.ID;
			// ID.Value is read only once, because the base property caches the locator this method
			// returns.
			locator.Value = ID.Value;
			return locator;
		}

		#endregion

	}
}

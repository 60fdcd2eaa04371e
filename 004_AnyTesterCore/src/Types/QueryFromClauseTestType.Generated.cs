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
	/// Generated from test type model: QueryFromClauseTestType
	/// </summary>
	public abstract class QueryFromClauseTestTypeGenerated : FromClauseTestType
	{			
		/// <summary>
		/// Backing store for the Query child attribute; it stays null until
		/// OnStartingInitialization creates one or a setter assigns one, and Clone gives the copy
		/// its own cloned instance.
		/// </summary>
		private QueryTestAttribute _Query;
		/// <summary>
		/// Query from where to get the items.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "Query", Label = "Pesquisa", ValueType = typeof(Query))]
		[Description("Definição da pesquisa a qual a pesquisa actual ira basear-se.")]
		[global::System.ComponentModel.DisplayName("Pesquisa")]
		[global::System.ComponentModel.ReadOnly(true)]
		[global::System.ComponentModel.Category("Data")]
		public QueryTestAttribute Query 
		{
			get {return _Query;}
			set
			{
				// Assignment only swaps the reference. It neither registers the attribute as a
				// child nor applies metadata, so an attribute assigned after initialization never
				// passes through InitializeQueryAttribute.
				if (_Query!=value)
				{
					_Query = value;								
				}
			}
		}
		
		/// <summary>
		/// Initializes the test attribute metadata for the Query property.
					/// </summary>
		public virtual void InitializeQueryAttribute(QueryTestAttribute att)
		{			
			if(att != null)
				att.ParentNode = this;

				// Binding the virtual method as a delegate dispatches to any override, so a
				// subclass overriding CreateQueryAttributeValue changes the value this attribute
				// produces.
				att.ValueMethod = this.CreateQueryAttributeValue;
				((TestNodeIdentifier)att.NodeId).Name = "Query";
			((TestNodeIdentifier)att.NodeId).Label = "Pesquisa";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Creates the value for the "Query" attribute.
		/// </summary>
		public virtual Query CreateQueryAttributeValue(TestAttribute<Query> att)
		{
			// Each call builds a fresh, empty Query, so no two calls share one instance.
			return new Query();
		}
		
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
						// Creating only when null keeps an attribute assigned before
						// initialization; it is then added to ChildNodes before its metadata is
						// set.
						if (_Query==null)
				_Query = new QueryTestAttribute();
			((ITestNode)this).ChildNodes.Add(_Query);
			InitializeQueryAttribute(Query);
		}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			QueryFromClauseTestType clone = (QueryFromClauseTestType)base.Clone();
			// Query is non-null here because OnStartingInitialization created it; the copy gets
			// its own cloned attribute instead of sharing the original's.
			clone.Query = (QueryTestAttribute)this.Query.Clone();
			return clone;
		}
		#endregion
	}
}

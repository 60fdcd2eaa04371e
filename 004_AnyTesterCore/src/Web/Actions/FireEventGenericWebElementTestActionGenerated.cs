/*
 * Defines the abstract base for the fire-event action on a generic web element, with a single
 * input: the event to fire, as a nullable event-name enumeration. OnStartingInitialization creates
 * the attribute if needed, adds it as a child and initializes it. Initialization also sets
 * ValueMethod, whose default implementation returns null, so no event is selected at first.
 */
namespace AnyTester.Core.Web.Actions
{ 
    using System;
	using System.Web;
	using AnyTester.Core;
	using AnyTester.Core.Web;
	using AnyTester.Core.Runner;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Attributes;
	using Ixrora.Practices.Common.Light.Collections;
	using System.ComponentModel;
    using System.Drawing.Design;
    using AnyTester.Core.Web.Types;

	[DisplayName("Despoletar Evento Elemento Genérico")]
	[Description("Despoletar Evento em Elemento Genérico.")]
	public abstract class FireEventGenericWebElementTestActionGenerated : GenericWebElementBaseTestAction		
	{
		/// <summary>
		/// Holds the event choice; its value type is a nullable EventNameTypeTestEnumeration.
		/// </summary>
		private EventNameTypeTestEnumerationTestAttribute _EventName;

		public FireEventGenericWebElementTestActionGenerated() 
			:base()
		{
		}
		
		public FireEventGenericWebElementTestActionGenerated(TestAction parentAction) 
			:base(parentAction)
		{
		}
		
		/// <summary>
		/// No DefaultValue attribute is given, so the grid has no default to compare the property
		/// against.
		/// </summary>
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Nome do Evento.")]
		[DisplayName("Nome do Evento")]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name="EventName", Label="Nome do Evento", ValueType=typeof(EventNameTypeTestEnumeration?))]
		public  EventNameTypeTestEnumerationTestAttribute EventName
		{
			get
			{
				return this._EventName;
			}			
			set
			{
				if ((this._EventName != value))
				{
					this._EventName = value;
				}				
			}				
		}

		/// <summary>
		/// Besides the usual parent, name, label, required and visible setup, this assigns
		/// ValueMethod, so the attribute can ask this action for a value.
		/// </summary>
		public virtual void InitializeEventNameAttribute(EventNameTypeTestEnumerationTestAttribute att)
		{
			if (att != null) {  att.ParentNode = this; }
			att.ValueMethod = CreateEventNameAttributeValue;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "EventName";
			nodeId.Label = "Nome do Evento";
			att.IsRequired = true;
			att.IsVisible = true;
		}


        /// <summary>
        /// Returns null, meaning no event. A subclass can override it to supply a computed default.
        /// </summary>
        public virtual EventNameTypeTestEnumeration? CreateEventNameAttributeValue(TestAttribute<EventNameTypeTestEnumeration?> att)
        {
            return default(EventNameTypeTestEnumeration?);
        }
		

		
		/// <summary>
		/// The base initialization runs first, then the event attribute is created, added as a
		/// child and initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();

			ITestNode node = this;

			if (this._EventName == null)
				this._EventName = new EventNameTypeTestEnumerationTestAttribute();
			
			node.ChildNodes.Add(this._EventName);
			this.InitializeEventNameAttribute(this.EventName);
		}
	}
}

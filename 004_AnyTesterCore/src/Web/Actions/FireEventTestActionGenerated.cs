/*
 * Defines the abstract base for the fire-event action on a web element. It has the same event-name
 * input as the generic-element variant, but it derives from WebElementBaseTestAction.
 * OnStartingInitialization creates the attribute when missing, adds it to ChildNodes and
 * initializes it. The initialization wires ValueMethod to CreateEventNameAttributeValue, which
 * returns null by default, so no event is selected until one is set.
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

	/// <summary>
	/// Teste para despoletar evento.
	/// </summary>
	[DisplayName("Despoletar Evento")]
	[Description("Despoletar evento.")]
	public abstract class FireEventTestActionGenerated : WebElementBaseTestAction		
	{
		/// <summary>
		/// Created in OnStartingInitialization unless it was already assigned through the setter.
		/// </summary>
		private EventNameTypeTestEnumerationTestAttribute _EventName;

		public FireEventTestActionGenerated() 
			:base()
		{
		}
		
		public FireEventTestActionGenerated(TestAction parentAction) 
			:base(parentAction)
		{
		}
		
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
		/// The name "EventName" set here must match the Name in the property's
		/// TestAttributeMetaData.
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
        /// A null result leaves the attribute without a chosen event; subclasses can override it.
        /// </summary>
        public virtual EventNameTypeTestEnumeration? CreateEventNameAttributeValue(TestAttribute<EventNameTypeTestEnumeration?> att)
        {
            return default(EventNameTypeTestEnumeration?);
        }
		

		
		/// <summary>
		/// The attribute is added as a child before its Initialize method runs, after the base
		/// class has set up its own nodes.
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

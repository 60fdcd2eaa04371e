/*
 * Declares the single required Message attribute of the echo step, which prints a message during a
 * web test. OnStartingInitialization creates the attribute if it is still null, adds it to
 * ChildNodes and initializes it through the virtual InitializeMessageAttribute. That method sets
 * the attribute's parent, name, label and its required and visible flags.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.SeleniumApi;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Web;
using AnyTester.Core.Designer;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Actions
{
	///<summary>
	/// Mostra uma mensagem.
	///</summary>
	[Description("Mostra uma mensagem.")]
	[DisplayName("Echo")]
	public abstract partial class EchoTestActionGenerated : AnyTester.Core.Web.WebTestAction
	{
		private AnyTester.Core.Attributes.StringTestAttribute _Message;
		[DefaultValue(null)]
		[DisplayName("Mensagem")]
		[Description("Mensagem a ser mostrada.")]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name = "Message", Label = "Mensagem", ValueType = typeof(string))]
		public AnyTester.Core.Attributes.StringTestAttribute Message
		{
			get { return _Message; }
			set
			{
				// The field is replaced only when a different instance is assigned; the new value
				// is not reparented or added to ChildNodes here.
				if (object.ReferenceEquals(_Message, value) == false)
				{
					_Message = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the Message attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "Message";
			((TestNodeIdentifier)att.NodeId).Label = "Mensagem";
			// Required, so the step expects a message to echo.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Creates the test attibures.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			if (_Message == null) { _Message = new AnyTester.Core.Attributes.StringTestAttribute(); }
			ChildNodes.Add(_Message);
			// Initialization comes after adding to ChildNodes and goes through the property and
			// the virtual method, so subclass overrides are applied.
			InitializeMessageAttribute(this.Message);
			
		}

		public EchoTestActionGenerated() {
		}

		public EchoTestActionGenerated(TestAction parentAction)  : base(parentAction) {
		}
	}
}

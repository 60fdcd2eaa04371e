/*
 * Adds the behaviour of the set-attribute action. Root.SetTestAttribute is applied when
 * initialization ends, again whenever the name or value attribute changes, and again at execution.
 * Each time, it runs only when all three inputs have values. Execution always logs an information
 * message, even when the attribute was not set.
 */
namespace AnyTester.Core.Web.Actions
{ 
	using System;
    using System.Drawing;
    using System.Drawing.Design;
	using AnyTester.Core;
	using AnyTester.Core.Web;
	using AnyTester.Core.Runner;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Attributes;

	public class SetTestDefinitionAttributeTestAction : SetTestDefinitionAttributeTestActionGenerated
	{	
        public SetTestDefinitionAttributeTestAction()
            : base()
        {
        }

        public SetTestDefinitionAttributeTestAction(TestAction parentAction)
            : base(parentAction)
        {
        }

        /// <summary>
        /// Gives this action's node a dark olive green background wherever BackgroundBrush is used.
        /// </summary>
        public override Brush BackgroundBrush
        {
            get
            {
                return Brushes.DarkOliveGreen;
            }
        }

        /// <summary>
        /// The execution message is added whether or not the condition held, so it can report an
        /// empty name or value.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            if (this.AttributeName.HasValue && this.AttributeValue.HasValue && this.OverrideValue.HasValue)
            {
                this.Root.SetTestAttribute(this.AttributeName.Value, this.AttributeValue.Value, this.OverrideValue.Value.Value);
            }

            this.Root.AddExecutionMessage(new TestExecutionMessage
                                            {
                                                Message = string.Format("Mudar o atributo {0} do teste para {1}.", this.AttributeName.Value, this.AttributeValue.Value),
                                                Type = TestExecutionMessageType.FullInformation
                                            });
        }


        /// <summary>
        /// Applying the attribute here sets it on the root test as soon as the action is loaded,
        /// before any execution.
        /// </summary>
        protected override void OnEndingInitialization()
        {
            base.OnEndingInitialization();

            if (this.AttributeName.HasValue && this.AttributeValue.HasValue && this.OverrideValue.HasValue)
            {
                this.Root.SetTestAttribute(this.AttributeName.Value, this.AttributeValue.Value, this.OverrideValue.Value.Value);
            }
        }       

        /// <summary>
        /// Subscribing only works after base.OnStartingInitialization, because the attributes are
        /// null before it runs. Only name and value changes are watched.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            this.AttributeName.ValueChanged += OnAttributeNameValueChanged;
            this.AttributeValue.ValueChanged += OnAttributeValueValueChanged;
        }

        /// <summary>
        /// Re-applies the attribute with the current name, value and override flag whenever the
        /// value changes.
        /// </summary>
        void OnAttributeValueValueChanged(TestAttributeValueChangedEventArguments args)
        {
            if (this.AttributeName.HasValue && this.AttributeValue.HasValue && this.OverrideValue.HasValue)
            {
                this.Root.SetTestAttribute(this.AttributeName.Value, this.AttributeValue.Value, this.OverrideValue.Value.Value);
            }
        }

        void OnAttributeNameValueChanged(TestAttributeValueChangedEventArguments args)
        {
            if (this.AttributeName.HasValue && this.AttributeValue.HasValue && this.OverrideValue.HasValue)
            {
                this.Root.SetTestAttribute(this.AttributeName.Value, this.AttributeValue.Value, this.OverrideValue.Value.Value);
            }
        }
	}
}

/*
 * Models an option to pick in a select element as a TestType with two child attributes: an
 * optional string OptionValue and a SelectMode typed as the Selenium field setters'
 * OptionLocatorMode. OnStartingInitialization creates each missing attribute, adds it to
 * ChildNodes and runs its virtual Initialize method. Neither attribute gets a value factory;
 * SelectMode gets a default-value method instead. Clone copies through the base class and then
 * replaces both attributes with clones.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;
#pragma warning disable 0105

namespace AnyTester.Core.Web.Types
{
	#region  Generated Code

        public abstract partial class WebSelectOptionGenerated: TestType
        {
		
                private StringTestAttribute _OptionValue;

                /// <summary>
                /// Name is OptionValue while Label and DisplayName carry different text.
                /// InitializeOptionValueAttribute writes the same pair into the identifier.
                /// </summary>
                [TestAttributeMetaData(
                	Name = "OptionValue", 
                	Label = "Valor Opção", 
                	ValueType = typeof(System.String))]
                [Category("Data")]
                [Description("Valor da opção a seleccionar")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("Valor Opção")]
                [DefaultValue((string)null)]
                [ReadOnly(true)]
                public StringTestAttribute OptionValue 
                {
                	get {
                		return _OptionValue;
                	}
                	set{
                		// Assigns only when != reports a change. A null value is stored too, and
                		// Clone requires the attribute to be non-null.
                		if(_OptionValue != (value as StringTestAttribute))
		                	_OptionValue = (StringTestAttribute)value;

                	}
                	
                }

                /// <summary>
                /// Needs a non-null attribute whose NodeId is a TestNodeIdentifier, because only
                /// the ParentNode step checks for null. OptionValue is optional and gets no factory
                /// or default method.
                /// </summary>
                public virtual void InitializeOptionValueAttribute(StringTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "OptionValue";

                    nodeIdentifier.Label = "Valor Opção";



                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                private OptionLocatorModeTestAttribute _SelectMode;

                /// <summary>
                /// Placed in the Behavior category, apart from OptionValue in Data. Its ValueType
                /// names OptionLocatorMode by its full path.
                /// </summary>
                [TestAttributeMetaData(
                	Name = "SelectMode", 
                	Label = "Modo de Seleccção", 
                	ValueType = typeof(AnyTester.SeleniumApi.FieldSetters.OptionLocatorMode))]
                [Category("Behavior")]
                [Description("Modo de selecção da escolha")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("Modo de Seleccção")]
                [ReadOnly(true)]
                public OptionLocatorModeTestAttribute SelectMode 
                {
                	get {
                		return _SelectMode;
                	}
                	set{
                		if(_SelectMode != (value as OptionLocatorModeTestAttribute))
		                	_SelectMode = (OptionLocatorModeTestAttribute)value;

                	}
                	
                }

                public virtual void InitializeSelectModeAttribute(OptionLocatorModeTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "SelectMode";

                    nodeIdentifier.Label = "Modo de Seleccção";



                    // Registers GetSelectModeAttributeDefaultValue as the attribute's
                    // default-value method.
                    att.DefaultValueMethod = GetSelectModeAttributeDefaultValue;

                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                /// <summary>
                /// Returns object to fit DefaultValueMethod. Override it to change the default
                /// mode, which here is OptionLocatorMode.ByValue.
                /// </summary>
                public virtual object GetSelectModeAttributeDefaultValue()
                {
                    return AnyTester.SeleniumApi.FieldSetters.OptionLocatorMode.ByValue;
                }

                /// <summary>
                /// Runs the base step first, then OptionValue before SelectMode, which fixes their
                /// order in ChildNodes.
                /// </summary>
                protected override void OnStartingInitialization()
                {
                    base.OnStartingInitialization();

		            var thisNode = (ITestNode)this;
		
		            // An attribute assigned before initialization is kept; only a null field gets
		            // a new one.
		            if(_OptionValue == null)
			            _OptionValue = new StringTestAttribute();

                    thisNode.ChildNodes.Add(_OptionValue);

                    InitializeOptionValueAttribute(OptionValue);

		            if(_SelectMode == null)
			            _SelectMode = new OptionLocatorModeTestAttribute();

                    thisNode.ChildNodes.Add(_SelectMode);

                    InitializeSelectModeAttribute(SelectMode);

                }

                /// <summary>
                /// The cast requires a WebSelectOption, and both attributes must be non-null. Each
                /// attribute is cloned so the copy does not share it with the original, and
                /// ParentNode on the clones is not reassigned here.
                /// </summary>
                public override object Clone()
                {
                    var clone = (WebSelectOption)base.Clone();

                    clone.OptionValue = (StringTestAttribute)this.OptionValue.Clone();

                    clone.SelectMode = (OptionLocatorModeTestAttribute)this.SelectMode.Clone();
                    return clone;
                }


	}
#endregion


}

/*
 * Models a validation-message node as a TestType with two child attributes: a required string
 * MessageContent and an optional MessageList that holds a ValidationMessageNodeCollection.
 * OnStartingInitialization creates any missing attribute, adds it to the node's ChildNodes and
 * then runs its Initialize method. That method sets the parent, the identifier name and label and
 * the flags, and for the list also the value factory and the collection editor. Clone copies the
 * node through the base class and then gives the copy its own cloned attributes. The Initialize
 * and Create methods are virtual, so the concrete ValidationMessageNode can replace any step.
 */
using System;
using System.Collections.Generic;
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

        public abstract partial class ValidationMessageNodeGenerated: TestType
        {
		
                /// <summary>
                /// Backing field for MessageContent. It stays null until OnStartingInitialization
                /// fills it, unless a value was assigned before that.
                /// </summary>
                private StringTestAttribute _MessageContent;

                /// <summary>
                /// The metadata Name and Label repeat what InitializeMessageContentAttribute writes
                /// into the node identifier, so a rename has to change both places.
                /// </summary>
                [TestAttributeMetaData(
                	Name = "MessageContent", 
                	Label = "MessageContent", 
                	ValueType = typeof(System.String))]
                [Category("Data")]
                [Description("Validation Message Content.")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("MessageContent")]
                [DefaultValue((string)null)]
                [ReadOnly(true)]
                public StringTestAttribute MessageContent 
                {
                	get {
                		return _MessageContent;
                	}
                	// Assigns only when != reports a difference. Assigning null clears the field,
                	// and Clone then fails on this attribute, so it must be non-null by the time
                	// Clone runs.
                	set{
                		if(_MessageContent != (value as StringTestAttribute))
		                	_MessageContent = (StringTestAttribute)value;

                	}
                	
                }

                /// <summary>
                /// Needs a non-null attribute whose NodeId is a TestNodeIdentifier. The null test
                /// guards only the ParentNode step, and the lines after it dereference att and the
                /// identifier directly.
                /// </summary>
                public virtual void InitializeMessageContentAttribute(StringTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "MessageContent";

                    nodeIdentifier.Label = "MessageContent";



                    // MessageContent is the only required attribute of this node; MessageList
                    // below is optional.
                    att.IsRequired = true;

                    att.IsVisible = true;


                }

                private ValidationMessageNodeCollectionTestAttribute _MessageList;

                [TestAttributeMetaData(
                	Name = "MessageList", 
                	Label = "MessageList", 
                	ValueType = typeof(ValidationMessageNodeCollection))]
                [Category("Data")]
                [Description("Validation Message List.")]
                [DisplayName("MessageList")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [ReadOnly(true)]
                public ValidationMessageNodeCollectionTestAttribute MessageList 
                {
                	get {
                		return _MessageList;
                	}
                	set{
                		if(_MessageList != (value as ValidationMessageNodeCollectionTestAttribute))
		                	_MessageList = (ValidationMessageNodeCollectionTestAttribute)value;

                	}
                	
                }

                public virtual void InitializeMessageListAttribute(ValidationMessageNodeCollectionTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

                    // Registers CreateMessageListAttributeValue as the attribute's value factory,
                    // so an override of that method decides which collection the attribute gets.
                    att.ValueMethod = CreateMessageListAttributeValue;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "MessageList";

                    nodeIdentifier.Label = "MessageList";

                    // The editor receives the collection type, which it passes straight to
                    // TestTypeCollectionEditor.
                    att.ValueEditor = new ValidationMessageNodeCollectionEditor(typeof(ValidationMessageNodeCollection));



                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                /// <summary>
                /// Returns a new, empty collection on each call, so two attributes never share one
                /// list; the att argument is not read.
                /// </summary>
                public virtual ValidationMessageNodeCollection CreateMessageListAttributeValue(TestAttribute<ValidationMessageNodeCollection> att)
                {
                    return new ValidationMessageNodeCollection();
                }

                /// <summary>
                /// Runs the base step first, then handles the attributes in declaration order, so
                /// ChildNodes lists MessageContent before MessageList.
                /// </summary>
                protected override void OnStartingInitialization()
                {
                    base.OnStartingInitialization();

		            var thisNode = (ITestNode)this;
		
		            // An attribute assigned before initialization is kept; only a null field gets
		            // a new one.
		            if(_MessageContent == null)
			            _MessageContent = new StringTestAttribute();

                    thisNode.ChildNodes.Add(_MessageContent);

                    // Passes the property, which returns the field that was just made non-null and
                    // added as a child.
                    InitializeMessageContentAttribute(MessageContent);

		            if(_MessageList == null)
			            _MessageList = new ValidationMessageNodeCollectionTestAttribute();

                    thisNode.ChildNodes.Add(_MessageList);

                    InitializeMessageListAttribute(MessageList);

                }

                /// <summary>
                /// The cast requires the instance to be a ValidationMessageNode or a subclass of
                /// it. Both attributes must also be non-null, which OnStartingInitialization
                /// ensures.
                /// </summary>
                public override object Clone()
                {
                    var clone = (ValidationMessageNode)base.Clone();

                    // Each attribute is replaced with its own clone so the copy does not share
                    // attribute objects with the original. ParentNode on the clones is not
                    // reassigned here.
                    clone.MessageContent = (StringTestAttribute)this.MessageContent.Clone();

                    clone.MessageList = (ValidationMessageNodeCollectionTestAttribute)this.MessageList.Clone();
                    return clone;
                }


	}
#endregion


}

/*
 * Models one row of a flat tree as a TestType built from four child attributes: a checkbox, a
 * required string Index, a span, and a table cell named TdExpand with the label Expand.
 * OnStartingInitialization creates each attribute that is still null, adds it to ChildNodes and
 * calls its virtual Initialize method. That method sets the parent node, the identifier name and
 * label and the required and visible flags. For the three element attributes it also sets a
 * factory method that builds a new element value. Clone copies the row through the base class and
 * then swaps in a clone of every attribute.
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

        public abstract partial class WebFlatTreeLineGenerated: TestType
        {
		
                /// <summary>
                /// Backing field for CheckBox. It stays null until OnStartingInitialization creates
                /// it, unless a value was assigned first.
                /// </summary>
                private WebCheckBoxTestAttribute _CheckBox;

                /// <summary>
                /// The metadata Name and Label repeat the values that InitializeCheckBoxAttribute
                /// writes into the node identifier, so a rename has to touch both.
                /// </summary>
                [TestAttributeMetaData(
                	Name = "CheckBox", 
                	Label = "CheckBox", 
                	ValueType = typeof(WebCheckBox))]
                [Category("Data")]
                [Description("Check Box da linha da Flat Tree")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("CheckBox")]
                [ReadOnly(true)]
                public WebCheckBoxTestAttribute CheckBox 
                {
                	get {
                		return _CheckBox;
                	}
                	set{
                		// Stores the value only when != finds it different. A null value is stored
                		// as well, and Clone requires this attribute to be non-null.
                		if(_CheckBox != (value as WebCheckBoxTestAttribute))
		                	_CheckBox = (WebCheckBoxTestAttribute)value;

                	}
                	
                }

                /// <summary>
                /// Expects a non-null attribute whose NodeId is a TestNodeIdentifier. The null test
                /// covers only ParentNode, and the identifier writes dereference both without
                /// checking.
                /// </summary>
                public virtual void InitializeCheckBoxAttribute(WebCheckBoxTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

                    // Registers CreateCheckBoxAttributeValue as the factory for the attribute's
                    // WebCheckBox value.
                    att.ValueMethod = CreateCheckBoxAttributeValue;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "CheckBox";

                    nodeIdentifier.Label = "CheckBox";



                    // CheckBox is optional; Index is the only required attribute of the row.
                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                /// <summary>
                /// Returns a fresh WebCheckBox on each call and ignores att. Override it to supply
                /// a prepared checkbox.
                /// </summary>
                public virtual WebCheckBox CreateCheckBoxAttributeValue(TestAttribute<WebCheckBox> att)
                {
                    return new WebCheckBox();
                }

                /// <summary>
                /// Index is held as a string attribute, not a number, and its DefaultValue is a
                /// null string.
                /// </summary>
                private StringTestAttribute _Index;

                [TestAttributeMetaData(
                	Name = "Index", 
                	Label = "Index", 
                	ValueType = typeof(System.String))]
                [Category("Data")]
                [Description("Índice da linha na Flat Tree.")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("Index")]
                [DefaultValue((string)null)]
                [ReadOnly(true)]
                public StringTestAttribute Index 
                {
                	get {
                		return _Index;
                	}
                	set{
                		if(_Index != (value as StringTestAttribute))
		                	_Index = (StringTestAttribute)value;

                	}
                	
                }

                /// <summary>
                /// Unlike the three element attributes, Index gets no value factory, only a parent,
                /// an identifier and flags.
                /// </summary>
                public virtual void InitializeIndexAttribute(StringTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "Index";

                    nodeIdentifier.Label = "Index";



                    // Required, so Index is the one field of the row marked as mandatory.
                    att.IsRequired = true;

                    att.IsVisible = true;


                }

                private WebSpanTestAttribute _Span;

                [TestAttributeMetaData(
                	Name = "Span", 
                	Label = "Span", 
                	ValueType = typeof(WebSpan))]
                [Category("Data")]
                [Description("Span da linha da Flat Tree")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("Span")]
                [ReadOnly(true)]
                public WebSpanTestAttribute Span 
                {
                	get {
                		return _Span;
                	}
                	set{
                		if(_Span != (value as WebSpanTestAttribute))
		                	_Span = (WebSpanTestAttribute)value;

                	}
                	
                }

                /// <summary>
                /// Follows the same sequence as InitializeCheckBoxAttribute, with
                /// CreateSpanAttributeValue as the factory.
                /// </summary>
                public virtual void InitializeSpanAttribute(WebSpanTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

                    att.ValueMethod = CreateSpanAttributeValue;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "Span";

                    nodeIdentifier.Label = "Span";



                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                /// <summary>
                /// Returns a new WebSpan on each call; att is not read.
                /// </summary>
                public virtual WebSpan CreateSpanAttributeValue(TestAttribute<WebSpan> att)
                {
                    return new WebSpan();
                }

                private WebTdTestAttribute _TdExpand;

                /// <summary>
                /// Name stays TdExpand while Label and DisplayName read Expand. The identifier
                /// therefore carries TdExpand and the grid shows Expand.
                /// </summary>
                [TestAttributeMetaData(
                	Name = "TdExpand", 
                	Label = "Expand", 
                	ValueType = typeof(WebTd))]
                [Category("Data")]
                [Description("Expand da linha da Flat Tree")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
                [DisplayName("Expand")]
                [ReadOnly(true)]
                public WebTdTestAttribute TdExpand 
                {
                	get {
                		return _TdExpand;
                	}
                	set{
                		if(_TdExpand != (value as WebTdTestAttribute))
		                	_TdExpand = (WebTdTestAttribute)value;

                	}
                	
                }

                public virtual void InitializeTdExpandAttribute(WebTdTestAttribute att)
                {

                    if(att != null)
                    	att.ParentNode = this;

                    att.ValueMethod = CreateTdExpandAttributeValue;

		            TestNodeIdentifier nodeIdentifier = att.NodeId as TestNodeIdentifier;

                    nodeIdentifier.Name = "TdExpand";

                    // This label differs from the identifier name set just above it, matching the
                    // metadata.
                    nodeIdentifier.Label = "Expand";



                    att.IsRequired = false;

                    att.IsVisible = true;


                }

                /// <summary>
                /// Returns a new WebTd on each call; override it to supply a prepared cell.
                /// </summary>
                public virtual WebTd CreateTdExpandAttributeValue(TestAttribute<WebTd> att)
                {
                    return new WebTd();
                }

                /// <summary>
                /// After the base step, each attribute goes through create-if-null, add-child,
                /// initialize. The order CheckBox, Index, Span, TdExpand is also their order in
                /// ChildNodes.
                /// </summary>
                protected override void OnStartingInitialization()
                {
                    base.OnStartingInitialization();

		            var thisNode = (ITestNode)this;
		
		            // Keeps an attribute assigned before initialization instead of replacing it.
		            if(_CheckBox == null)
			            _CheckBox = new WebCheckBoxTestAttribute();

                    thisNode.ChildNodes.Add(_CheckBox);

                    // Passes the property, which returns the same field that was just made
                    // non-null.
                    InitializeCheckBoxAttribute(CheckBox);

		            if(_Index == null)
			            _Index = new StringTestAttribute();

                    thisNode.ChildNodes.Add(_Index);

                    InitializeIndexAttribute(Index);

		            if(_Span == null)
			            _Span = new WebSpanTestAttribute();

                    thisNode.ChildNodes.Add(_Span);

                    InitializeSpanAttribute(Span);

		            if(_TdExpand == null)
			            _TdExpand = new WebTdTestAttribute();

                    thisNode.ChildNodes.Add(_TdExpand);

                    InitializeTdExpandAttribute(TdExpand);

                }

                /// <summary>
                /// The cast requires a WebFlatTreeLine, and all four attributes must be non-null.
                /// Each attribute is cloned so the copy holds its own attribute objects; ParentNode
                /// on the clones is not reassigned here.
                /// </summary>
                public override object Clone()
                {
                    var clone = (WebFlatTreeLine)base.Clone();

                    clone.CheckBox = (WebCheckBoxTestAttribute)this.CheckBox.Clone();

                    clone.Index = (StringTestAttribute)this.Index.Clone();

                    clone.Span = (WebSpanTestAttribute)this.Span.Clone();

                    clone.TdExpand = (WebTdTestAttribute)this.TdExpand.Clone();
                    return clone;
                }


	}
#endregion


}

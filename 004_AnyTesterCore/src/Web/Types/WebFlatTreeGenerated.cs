/*
 * Declares the two data attributes of a flat tree element: an optional, hidden
 * CurrentFlatTreeIndex string and a visible WebFlatTreeLines collection with its own editor.
 * OnStartingInitialization creates each attribute if it is missing, adds it to the node's children
 * and then initializes it, in that order. Clone gives the copy clones of both attributes.
 */
using System;
using System.ComponentModel;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.Types;

namespace AnyTester.Core.Web.Types
{
	public abstract class WebFlatTreeGenerated : WebElement
	{
		/// <summary>
		/// String-valued, and formatted directly into the row XPath locators built by WebFlatTree.
		/// </summary>
		private StringTestAttribute _CurrentFlatTreeIndex;
    private WebFlatTreeLineCollectionTestAttribute _WebFlatTreeLines;
    [Category("Data")][Description("Current Flat Tree Line Index.")]
[DisplayName("CurrentFlatTreeIndex")][DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[DefaultValueAttribute(null)][ReadOnly(true)][TestAttributeMetaDataAttribute(ValueType=typeof(string),Name="CurrentFlatTreeIndex",Label="CurrentFlatTreeIndex")]
		public StringTestAttribute CurrentFlatTreeIndex
		{
			get
			{
				return _CurrentFlatTreeIndex;
			}
			set
			{
				if(_CurrentFlatTreeIndex != value)
				{
					_CurrentFlatTreeIndex = value;
				}
			}
		}
    [Category("Data")][Description("Linhas da Flat Tree")]
[DisplayName("WebFlatTreeLines")][DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[ReadOnly(true)][TestAttributeMetaDataAttribute(ValueType=typeof(WebFlatTreeLineCollection),Name="WebFlatTreeLines",Label="WebFlatTreeLines")]
		public WebFlatTreeLineCollectionTestAttribute WebFlatTreeLines
		{
			get
			{
				return _WebFlatTreeLines;
			}
			set
			{
				if(_WebFlatTreeLines != value)
				{
					_WebFlatTreeLines = value;
				}
			}
		}
		public virtual void InitializeCurrentFlatTreeIndexAttribute(StringTestAttribute att)
		{
				if(att != null) att.ParentNode = this;
				(att.NodeId as TestNodeIdentifier).Name = "CurrentFlatTreeIndex";
				(att.NodeId as TestNodeIdentifier).Label = "CurrentFlatTreeIndex";
				// Optional and hidden, because WebFlatTree sets it itself while asserting rows.
				att.IsRequired = false;
				att.IsVisible = false;
		}
    public virtual void InitializeWebFlatTreeLinesAttribute(WebFlatTreeLineCollectionTestAttribute att)
		{
				if(att != null) att.ParentNode = this;
        // ValueMethod supplies a new, empty WebFlatTreeLineCollection through
        // CreateWebFlatTreeLinesAttributeValue, which subclasses may override.
        att.ValueMethod = new Func<TestAttribute<WebFlatTreeLineCollection>, WebFlatTreeLineCollection>(CreateWebFlatTreeLinesAttributeValue);
				(att.NodeId as TestNodeIdentifier).Name = "WebFlatTreeLines";
				(att.NodeId as TestNodeIdentifier).Label = "WebFlatTreeLines";
        // Lines are edited in the designer with a collection editor built for
        // WebFlatTreeLineCollection.
        att.ValueEditor = new WebFlatTreeLineCollectionEditor(typeof(WebFlatTreeLineCollection));
				att.IsRequired = false;
				att.IsVisible = true;
		}
    public virtual WebFlatTreeLineCollection CreateWebFlatTreeLinesAttributeValue(TestAttribute<WebFlatTreeLineCollection> att)
    {
      return new WebFlatTreeLineCollection();
    }
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode parent = this;
			// An attribute that was already assigned before initialization is kept, and is only
			// registered and initialized.
			if(_CurrentFlatTreeIndex == null) _CurrentFlatTreeIndex = new StringTestAttribute();
			parent.ChildNodes.Add(_CurrentFlatTreeIndex);
			InitializeCurrentFlatTreeIndexAttribute(CurrentFlatTreeIndex);
      // Uses the same create, register, initialize order as the index attribute.
      if(_WebFlatTreeLines == null) _WebFlatTreeLines = new WebFlatTreeLineCollectionTestAttribute();
			parent.ChildNodes.Add(_WebFlatTreeLines);
      InitializeWebFlatTreeLinesAttribute(WebFlatTreeLines);
		}
		public override Object Clone()
		{
			// The cast requires the instance to be a WebFlatTree. A subclass of
			// WebFlatTreeGenerated that is not one would throw InvalidCastException here.
			WebFlatTree clone = (WebFlatTree)base.Clone();
			clone.CurrentFlatTreeIndex = (StringTestAttribute)CurrentFlatTreeIndex.Clone();
        clone.WebFlatTreeLines = (WebFlatTreeLineCollectionTestAttribute)WebFlatTreeLines.Clone();
			return clone;
		}
	}
}

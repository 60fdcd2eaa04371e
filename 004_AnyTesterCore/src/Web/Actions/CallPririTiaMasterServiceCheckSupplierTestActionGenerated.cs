/*
 * Declares the four configurable inputs of the CheckSupplier test step as string test attributes
 * and wires them into the test node tree. Each attribute is held in a private field and exposed
 * through a property that is marked read-only in the property grid. When initialization starts,
 * the step creates any attribute that is not already set and adds it as a child node. Its matching
 * Initialize method then gives it a parent, a name, a label and the required and visible flags.
 * The concrete subclass reads the attribute values when the step runs.
 */
namespace AnyTester.Core.Web.Actions {
  using System;
  using AnyTester.Core;
  using System.ComponentModel;
  
  [Description("Call Fenlalio.Connect Master Web Service CheckSupplier Method")]
  [DisplayName("Call Fenlalio.Connect Master Service CheckSupplier")]
  public abstract class CallPririTiaMasterServiceCheckSupplierTestActionGenerated : TestAction {
    
    /// <summary>
    /// Backing fields stay null until they are set through the property or filled in by
    /// OnStartingInitialization.
    /// </summary>
    private AnyTester.Core.Attributes.StringTestAttribute _CompanyId;
    
    private AnyTester.Core.Attributes.StringTestAttribute _ExpectedResult;
    
    private AnyTester.Core.Attributes.StringTestAttribute _ServiceAddress;
    
    private AnyTester.Core.Attributes.StringTestAttribute _VendorVATId;
    
    /// <summary>
    /// This parameterless constructor creates no attributes; they are created later, during
    /// initialization.
    /// </summary>
    public CallPririTiaMasterServiceCheckSupplierTestActionGenerated() {
      }
    
    /// <summary>
    /// Constrcutor que recibe la accion padre
    /// </summary>
    /// <param name="parentAction"> Accion padre</param>
    public CallPririTiaMasterServiceCheckSupplierTestActionGenerated(TestAction parentAction) : 
        base(parentAction) {
      }
    
    /// <summary>
    /// The metadata Name matches the node name set later in InitializeCompanyIdAttribute, so the
    /// two must change together.
    /// </summary>
    [AnyTester.Core.TestAttributeMetaDataAttribute(Name="CompanyId", Label="Company Id", ValueType=typeof(string))]
    [Description("Company Id")]
    [DisplayName("Company Id")]
    [Category("Data")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ReadOnly(true)]
    public AnyTester.Core.Attributes.StringTestAttribute CompanyId {
      get {
        return this._CompanyId;
      }
      set {
        // Assigns only when the new value differs. The setter has no other side effect, so it
        // neither adds the attribute to the child nodes nor initializes it.
        if ((this._CompanyId != value)) {
          this._CompanyId = value;
          }
        }
      }
    
    [AnyTester.Core.TestAttributeMetaDataAttribute(Name="ExpectedResult", Label="Expected Result", ValueType=typeof(string))]
    [Description("Expected Result")]
    [DisplayName("Expected Result")]
    [Category("Data")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ReadOnly(true)]
    public AnyTester.Core.Attributes.StringTestAttribute ExpectedResult {
      get {
        return this._ExpectedResult;
      }
      set {
        if ((this._ExpectedResult != value)) {
          this._ExpectedResult = value;
          }
        }
      }
    
    [AnyTester.Core.TestAttributeMetaDataAttribute(Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(string))]
    [Description("IP Address of the Service Endpoint")]
    [DisplayName("Service Endpoint IP Address")]
    [Category("Data")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ReadOnly(true)]
    public AnyTester.Core.Attributes.StringTestAttribute ServiceAddress {
      get {
        return this._ServiceAddress;
      }
      set {
        if ((this._ServiceAddress != value)) {
          this._ServiceAddress = value;
          }
        }
      }
    
    [AnyTester.Core.TestAttributeMetaDataAttribute(Name="VendorVATId", Label="Vendor VAT Id", ValueType=typeof(string))]
    [Description("Vendor VAT Id")]
    [DisplayName("Vendor VAT Id")]
    [Category("Data")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ReadOnly(true)]
    public AnyTester.Core.Attributes.StringTestAttribute VendorVATId {
      get {
        return this._VendorVATId;
      }
      set {
        if ((this._VendorVATId != value)) {
          this._VendorVATId = value;
          }
        }
      }
    
    /// <summary>
    /// Virtual, so a subclass can change how this attribute is set up. OnStartingInitialization
    /// calls it after the attribute has been created and added as a child node.
    /// </summary>
    public virtual void InitializeCompanyIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
      // OnStartingInitialization always passes a non-null attribute here, because it first creates
      // one when the field is null.
      if ((att != null)) {
        att.ParentNode = this;
        }
      // The node identifier is used as a TestNodeIdentifier, and the Name and Label set on it
      // match the metadata attribute on the CompanyId property.
      AnyTester.Core.TestNodeIdentifier nodeId = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
      nodeId.Name = "CompanyId";
      nodeId.Label = "Company Id";
      // All four inputs are flagged as required and visible in the same way.
      att.IsRequired = true;
      att.IsVisible = true;
      }
    
    public virtual void InitializeExpectedResultAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
      if ((att != null)) {
        att.ParentNode = this;
        }
      AnyTester.Core.TestNodeIdentifier nodeId = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
      nodeId.Name = "ExpectedResult";
      nodeId.Label = "Expected Result";
      att.IsRequired = true;
      att.IsVisible = true;
      }
    
    public virtual void InitializeServiceAddressAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
      if ((att != null)) {
        att.ParentNode = this;
        }
      AnyTester.Core.TestNodeIdentifier nodeId = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
      nodeId.Name = "ServiceAddress";
      nodeId.Label = "Service Endpoint IP Address";
      att.IsRequired = true;
      att.IsVisible = true;
      }
    
    public virtual void InitializeVendorVATIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
      if ((att != null)) {
        att.ParentNode = this;
        }
      AnyTester.Core.TestNodeIdentifier nodeId = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
      nodeId.Name = "VendorVATId";
      nodeId.Label = "Vendor VAT Id";
      att.IsRequired = true;
      att.IsVisible = true;
      }
    
    /// <summary>
    /// Runs the base initialization first. Then, for each input in a fixed order, it creates the
    /// attribute if none was assigned, adds it to ChildNodes and initializes it. A value already
    /// assigned, for example through the property setter, is kept rather than replaced.
    /// </summary>
    protected override void OnStartingInitialization() {
      base.OnStartingInitialization();
      AnyTester.Core.ITestNode node = (this as AnyTester.Core.ITestNode);
      // Reusing an existing instance keeps any value it already holds; only a missing attribute
      // gets a fresh, empty one.
      if ((this._CompanyId == null)) {
        this._CompanyId = new AnyTester.Core.Attributes.StringTestAttribute();
        }
      // The attribute joins the child nodes before its initializer sets ParentNode and the node
      // name.
      node.ChildNodes.Add(this._CompanyId);
      this.InitializeCompanyIdAttribute(this.CompanyId);
      if ((this._ExpectedResult == null)) {
        this._ExpectedResult = new AnyTester.Core.Attributes.StringTestAttribute();
        }
      node.ChildNodes.Add(this._ExpectedResult);
      this.InitializeExpectedResultAttribute(this.ExpectedResult);
      if ((this._ServiceAddress == null)) {
        this._ServiceAddress = new AnyTester.Core.Attributes.StringTestAttribute();
        }
      node.ChildNodes.Add(this._ServiceAddress);
      this.InitializeServiceAddressAttribute(this.ServiceAddress);
      if ((this._VendorVATId == null)) {
        this._VendorVATId = new AnyTester.Core.Attributes.StringTestAttribute();
        }
      node.ChildNodes.Add(this._VendorVATId);
      this.InitializeVendorVATIdAttribute(this.VendorVATId);
      }
    }
  }

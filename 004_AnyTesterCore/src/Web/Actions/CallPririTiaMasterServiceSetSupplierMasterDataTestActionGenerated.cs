/*
 * Declares the sixteen required inputs of a test step that sends supplier master data to a
 * master-data web service. The inputs are company, country, vendor id and names, street address
 * parts, phone, fax, VAT number, blocked flag, endpoint address and expected result. Each input is
 * held in a private test-attribute field and exposed through a property whose metadata drives the
 * property grid and designer serialization. When initialization starts, OnStartingInitialization
 * creates any missing attribute object, adds it to ChildNodes and passes it to its virtual
 * Initialize method, which sets the parent, name, label, required and visible flags. The class is
 * abstract, so a derived class supplies the step's behaviour and may override any Initialize
 * method.
 */
namespace AnyTester.Core.Web.Actions
{
    using System;
    using System.ComponentModel;
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    
    
    /// <summary>
    ///  Call Fenlalio.Connect Master Web Service SetSupplierMasterData Method
    /// </summary>
    [DisplayName("Call Fenlalio.Connect Master Service SetSupplierMasterData")]
    [Description("Call Fenlalio.Connect Master Web Service SetSupplierMasterData Method")]
    public abstract class CallPririTiaMasterServiceSetSupplierMasterDataTestActionGenerated : AnyTester.Core.TestAction
    {
        
        #region Attributes
        
        /// <summary>
        ///  Company Id
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _CompanyId;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _CountryId;
        
        /// <summary>
        ///  Expected Result
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _ExpectedResult;
        
        /// <summary>
        ///  IP Address of the Service Endpoint
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _ServiceAddress;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorAddressCityLongName;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorAddressCityShortName;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorAddressPostalCode;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorAddressRegionId;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorAddressStreet;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.BooleanTestAttribute _VendorBlocked;
        
        /// <summary>
        ///  Vendor Fax Number
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorFaxNumber;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorId;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorLongName;
        
        /// <summary>
        ///  
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorShortName;
        
        /// <summary>
        ///  Vendor Telephone Number
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorTelephoneNumber;
        
        /// <summary>
        ///  Vendor VAT Number
        ///  Default value: 
        ///  Required:      True
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _VendorVATNumber;
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CallPririTiaMasterServiceSetSupplierMasterDataTestActionGenerated()
        {
        }
        
        /// <summary>
        /// Constructor with parent node
        /// </summary>
        /// <param name="parentAction">The parent node of this action</param>
        public CallPririTiaMasterServiceSetSupplierMasterDataTestActionGenerated(AnyTester.Core.TestAction parentAction) : 
                base(parentAction)
        {
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///  Company Id
        /// </summary>
        [TestAttributeMetaData(Name="CompanyId", Label="Company Id", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Company Id")]
        [Description("Company Id")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute CompanyId
        {
            // Returns the attribute object itself, not its text, so callers read and change the
            // input through that object. It is null until either a set or OnStartingInitialization
            // stores an instance.
            get
            {
                return _CompanyId;
            }
            // The setter only stores the reference. It neither adds the object to ChildNodes nor
            // sets its ParentNode, because both happen only inside OnStartingInitialization and
            // the Initialize methods.
            set
            {
                // The != test uses whatever inequality StringTestAttribute defines, so a value
                // equal to the current one leaves the field untouched. An object set before
                // initialization survives it, since OnStartingInitialization creates a new one
                // only when the field is null.
                if ((_CompanyId != value))
                {
                    _CompanyId = value;
                }
            }
        }
        
        /// <summary>
        /// CountryId has no summary of its own. Its Name matches the name later written in
        /// InitializeCountryIdAttribute, and unlike the other inputs its Label and DisplayName keep
        /// the unspaced form "CountryId". ReadOnly(true) stops a property grid from swapping the
        /// object, while Content serialization writes the object's contents rather than a new
        /// reference.
        /// </summary>
        [TestAttributeMetaData(Name="CountryId", Label="CountryId", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("CountryId")]
        [Description("Country Id")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute CountryId
        {
            // Like every getter here, it hands out the field directly, so OnStartingInitialization
            // can pass the property to the Initialize method and still configure the same instance
            // it added to ChildNodes.
            get
            {
                return _CountryId;
            }
            set
            {
                // Assigning a new object after initialization replaces only this field; the
                // earlier instance stays in ChildNodes because nothing here removes it.
                if ((_CountryId != value))
                {
                    _CountryId = value;
                }
            }
        }
        
        /// <summary>
        ///  ExpectedValue
        /// </summary>
        [TestAttributeMetaData(Name="ExpectedResult", Label="Expected Result", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Expected Result")]
        [Description("Expected Result")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute ExpectedResult
        {
            // Returns the attribute holding the expected outcome of the call. No comparison
            // against it happens in this class, so using it is left to the derived class.
            get
            {
                return _ExpectedResult;
            }
            set
            {
                // The same guard as the other setters applies, so only a different object replaces
                // the stored one.
                if ((_ExpectedResult != value))
                {
                    _ExpectedResult = value;
                }
            }
        }
        
        /// <summary>
        ///  IP Address of the Service Endpoint
        /// </summary>
        [TestAttributeMetaData(Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Service Endpoint IP Address")]
        [Description("IP Address of the Service Endpoint")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute ServiceAddress
        {
            // The endpoint address is plain text. Nothing in this class parses it or checks it as
            // an IP address, so any string the attribute holds is kept as entered.
            get
            {
                return _ServiceAddress;
            }
            set
            {
                if ((_ServiceAddress != value))
                {
                    _ServiceAddress = value;
                }
            }
        }
        
        /// <summary>
        /// The address inputs (city long and short name, postal code, region id, street) are
        /// separate string attributes. No member here combines them, so each one is set and
        /// registered on its own.
        /// </summary>
        [TestAttributeMetaData(Name="VendorAddressCityLongName", Label="Vendor Address City Long Name", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Address City Long Name")]
        [Description("Vendor Address City Long Name")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorAddressCityLongName
        {
            get
            {
                // Returns the city long name attribute. The code shown ties no value to the city
                // short name, so the two may hold unrelated text.
                return _VendorAddressCityLongName;
            }
            set
            {
                if ((_VendorAddressCityLongName != value))
                {
                    _VendorAddressCityLongName = value;
                }
            }
        }
        
        /// <summary>
        /// City short name is an independent input. Like the long name it is required, yet no
        /// length limit or relation to the long name is checked here.
        /// </summary>
        [TestAttributeMetaData(Name="VendorAddressCityShortName", Label="Vendor Address City Short Name", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Address City Short Name")]
        [Description("Vendor Address City Short Name")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorAddressCityShortName
        {
            get
            {
                return _VendorAddressCityShortName;
            }
            set
            {
                if ((_VendorAddressCityShortName != value))
                {
                    _VendorAddressCityShortName = value;
                }
            }
        }
        
        /// <summary>
        /// The postal code is held as a string, so leading zeros, spaces and letters are preserved
        /// exactly. No format check is made in this class.
        /// </summary>
        [TestAttributeMetaData(Name="VendorAddressPostalCode", Label="Vendor Address Postal Code", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Address Postal Code")]
        [Description("Vendor Address Postal Code")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorAddressPostalCode
        {
            get
            {
                return _VendorAddressPostalCode;
            }
            set
            {
                if ((_VendorAddressPostalCode != value))
                {
                    _VendorAddressPostalCode = value;
                }
            }
        }
        
        /// <summary>
        /// The region id is a free text identifier. No lookup against known regions happens here,
        /// so any value is accepted at this level.
        /// </summary>
        [TestAttributeMetaData(Name="VendorAddressRegionId", Label="Vendor Address Region Id", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Address Region Id")]
        [Description("Vendor Address Region Id")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorAddressRegionId
        {
            get
            {
                return _VendorAddressRegionId;
            }
            set
            {
                if ((_VendorAddressRegionId != value))
                {
                    _VendorAddressRegionId = value;
                }
            }
        }
        
        /// <summary>
        /// Street is a single string input, so house number and street name travel together in one
        /// value. No splitting or validation is done here.
        /// </summary>
        [TestAttributeMetaData(Name="VendorAddressStreet", Label="Vendor Address Street", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Address Street")]
        [Description("Vendor Address Street")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorAddressStreet
        {
            get
            {
                return _VendorAddressStreet;
            }
            set
            {
                if ((_VendorAddressStreet != value))
                {
                    _VendorAddressStreet = value;
                }
            }
        }
        
        /// <summary>
        /// VendorBlocked is the only non-string input. Its field is a BooleanTestAttribute and the
        /// metadata declares Nullable&lt;bool&gt; as its value type, so the declared type admits no
        /// value as well as true and false. InitializeVendorBlockedAttribute still marks it
        /// required.
        /// </summary>
        [TestAttributeMetaData(Name="VendorBlocked", Label="Vendor Blocked", ValueType=typeof(System.Nullable<bool>))]
        [Category("Data")]
        [DisplayName("Vendor Blocked")]
        [Description("Vendor Blocked")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.BooleanTestAttribute VendorBlocked
        {
            get
            {
                return _VendorBlocked;
            }
            set
            {
                // The same reference-level guard as the string setters, applied to the Boolean
                // attribute.
                if ((_VendorBlocked != value))
                {
                    _VendorBlocked = value;
                }
            }
        }
        
        /// <summary>
        ///  Vendor Fax Number
        /// </summary>
        [TestAttributeMetaData(Name="VendorFaxNumber", Label="Vendor Fax Number", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Fax Number")]
        [Description("Vendor Fax Number")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorFaxNumber
        {
            get
            {
                // Returns the fax number attribute. Fax, telephone and VAT number are all kept as
                // text, so no numeric conversion or format rule applies to them here.
                return _VendorFaxNumber;
            }
            set
            {
                if ((_VendorFaxNumber != value))
                {
                    _VendorFaxNumber = value;
                }
            }
        }

        /// <summary>
        /// VendorId's Name and Label here are the same strings written to its node identifier in
        /// InitializeVendorIdAttribute. Renaming one without the other would give the property and
        /// its node different names.
        /// </summary>
        [TestAttributeMetaData(Name="VendorId", Label="Vendor Id", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Id")]
        [Description("Vendor Id")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorId
        {
            get
            {
                return _VendorId;
            }
            set
            {
                if ((_VendorId != value))
                {
                    _VendorId = value;
                }
            }
        }
        
        /// <summary>
        /// The vendor long name and short name are separate required inputs. No check here relates
        /// one to the other.
        /// </summary>
        [TestAttributeMetaData(Name="VendorLongName", Label="Vendor Long Name", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Long Name")]
        [Description("Vendor Long Name")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorLongName
        {
            get
            {
                return _VendorLongName;
            }
            set
            {
                if ((_VendorLongName != value))
                {
                    _VendorLongName = value;
                }
            }
        }
        
        /// <summary>
        /// Short name metadata follows the same pattern: Name without spaces, Label and DisplayName
        /// with spaces.
        /// </summary>
        [TestAttributeMetaData(Name="VendorShortName", Label="Vendor Short Name", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Short Name")]
        [Description("Vendor Short Name")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorShortName
        {
            get
            {
                return _VendorShortName;
            }
            set
            {
                if ((_VendorShortName != value))
                {
                    _VendorShortName = value;
                }
            }
        }
        
        /// <summary>
        ///  Vendor Telephone Number
        /// </summary>
        [TestAttributeMetaData(Name="VendorTelephoneNumber", Label="Vendor Telephone Number", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor Telephone Number")]
        [Description("Vendor Telephone Number")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorTelephoneNumber
        {
            get
            {
                // Returns the telephone number attribute, configured as required and visible in
                // InitializeVendorTelephoneNumberAttribute.
                return _VendorTelephoneNumber;
            }
            set
            {
                if ((_VendorTelephoneNumber != value))
                {
                    _VendorTelephoneNumber = value;
                }
            }
        }
        
        /// <summary>
        ///  VAT Number of the Supplier
        /// </summary>
        [TestAttributeMetaData(Name="VendorVATNumber", Label="Vendor VAT Number", ValueType=typeof(string))]
        [Category("Data")]
        [DisplayName("Vendor VAT Number")]
        [Description("Vendor VAT Number")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public AnyTester.Core.Attributes.StringTestAttribute VendorVATNumber
        {
            get
            {
                // Returns the VAT number attribute. It is the last input registered during
                // initialization.
                return _VendorVATNumber;
            }
            set
            {
                if ((_VendorVATNumber != value))
                {
                    _VendorVATNumber = value;
                }
            }
        }
        #endregion
        
        #region Attribute Initialization
        
        /// <summary>
        ///  Company Id
        /// </summary>
        public virtual void InitializeCompanyIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            // Setting ParentNode links the attribute back to this step. OnStartingInitialization
            // has already added it to ChildNodes, so after this call the link exists in both
            // directions.
            if ((att != null))
            {
                att.ParentNode = this;
            }

            // NodeId is read through an as cast to TestNodeIdentifier, and the name and label are
            // then written to that identifier. The name equals the Name in the property's
            // TestAttributeMetaData, and the label equals its DisplayName.
            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "CompanyId";
            nodeId.Label = "Company Id";
            // Every input of this step is required and visible by default. Because the method is
            // virtual, a derived class can override it to make an input optional or hidden without
            // editing this class.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the country input. Its label is "CountryId" without a space, matching the
        /// property's DisplayName rather than the spaced style used by the other inputs.
        /// </summary>
        public virtual void InitializeCountryIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "CountryId";
            nodeId.Label = "CountryId";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the expected result input. Its name "ExpectedResult" and label "Expected
        /// Result" match the property metadata.
        /// </summary>
        public virtual void InitializeExpectedResultAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "ExpectedResult";
            nodeId.Label = "Expected Result";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the endpoint input. The label "Service Endpoint IP Address" differs from the
        /// node name "ServiceAddress", and both match the property's metadata and DisplayName.
        /// </summary>
        public virtual void InitializeServiceAddressAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "ServiceAddress";
            nodeId.Label = "Service Endpoint IP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the city long name. This method and the four address initializers that follow
        /// differ only in the name and label strings they write.
        /// </summary>
        public virtual void InitializeVendorAddressCityLongNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorAddressCityLongName";
            nodeId.Label = "Vendor Address City Long Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the city short name with the same required and visible flags as every other
        /// input.
        /// </summary>
        public virtual void InitializeVendorAddressCityShortNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorAddressCityShortName";
            nodeId.Label = "Vendor Address City Short Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the postal code. A derived override could set IsRequired to false here for
        /// addresses that have no postal code, since the caller runs the override through virtual
        /// dispatch.
        /// </summary>
        public virtual void InitializeVendorAddressPostalCodeAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorAddressPostalCode";
            nodeId.Label = "Vendor Address Postal Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the region id input.
        /// </summary>
        public virtual void InitializeVendorAddressRegionIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorAddressRegionId";
            nodeId.Label = "Vendor Address Region Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the street input.
        /// </summary>
        public virtual void InitializeVendorAddressStreetAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorAddressStreet";
            nodeId.Label = "Vendor Address Street";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Takes a BooleanTestAttribute rather than a StringTestAttribute. Otherwise the steps
        /// match the string inputs: set the parent, then name, label, required and visible.
        /// </summary>
        public virtual void InitializeVendorBlockedAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            // The Boolean attribute's NodeId goes through the same TestNodeIdentifier cast, so its
            // name and label are stored exactly as for the string inputs.
            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorBlocked";
            nodeId.Label = "Vendor Blocked";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        ///  Vendor Fax Number
        /// </summary>
        public virtual void InitializeVendorFaxNumberAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorFaxNumber";
            nodeId.Label = "Vendor Fax Number";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the vendor id input, which names the supplier whose master data the step
        /// sends.
        /// </summary>
        public virtual void InitializeVendorIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorId";
            nodeId.Label = "Vendor Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the vendor long name input.
        /// </summary>
        public virtual void InitializeVendorLongNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorLongName";
            nodeId.Label = "Vendor Long Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Configures the vendor short name input.
        /// </summary>
        public virtual void InitializeVendorShortNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorShortName";
            nodeId.Label = "Vendor Short Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        ///  Vendor Telephone Number
        /// </summary>
        public virtual void InitializeVendorTelephoneNumberAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorTelephoneNumber";
            nodeId.Label = "Vendor Telephone Number";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        ///  VAT Number of the Supplier
        /// </summary>
        public virtual void InitializeVendorVATNumberAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
            }

            // The name "VendorVATNumber" is written with VAT in capitals, matching the property
            // and field spelling.
            var nodeId = att.NodeId as TestNodeIdentifier;
            nodeId.Name = "VendorVATNumber";
            nodeId.Label = "Vendor VAT Number";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        #endregion
        
        #region Base Method Overrides
        
        /// <summary>
        /// Initialize the Test Action's Attributes
        /// </summary>
        protected override void OnStartingInitialization()
        {
            // The base runs first, so whatever it prepares is in place before these attributes are
            // added to ChildNodes.
            base.OnStartingInitialization();

            // CompanyId
            if ((_CompanyId == null))
            {
                // A new attribute is created only when none exists. An instance stored earlier
                // through the property, for example by the designer, is kept and registered
                // instead of being replaced.
                _CompanyId = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The attribute is added to ChildNodes before its Initialize method runs, so an
            // override of that method already finds it among this step's children.
            this.ChildNodes.Add(_CompanyId);
            // Passing the property rather than the field hands over the same object, because the
            // getter returns the field unchanged. The call is virtual, so a derived override
            // replaces this default set-up.
            InitializeCompanyIdAttribute(CompanyId);

            // CountryId
            if ((_CountryId == null))
            {
                _CountryId = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // Inputs are registered in a fixed order, CompanyId first and VendorVATNumber last,
            // and that is the order in which they appear in ChildNodes.
            this.ChildNodes.Add(_CountryId);
            InitializeCountryIdAttribute(CountryId);

            // ExpectedResult
            if ((_ExpectedResult == null))
            {
                _ExpectedResult = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The expected result is registered among the data inputs, as just another child node
            // with no special position or flag.
            this.ChildNodes.Add(_ExpectedResult);
            InitializeExpectedResultAttribute(ExpectedResult);

            // ServiceAddress
            if ((_ServiceAddress == null))
            {
                _ServiceAddress = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The endpoint address is registered the same way as the supplier data, so it is also
            // required and visible.
            this.ChildNodes.Add(_ServiceAddress);
            InitializeServiceAddressAttribute(ServiceAddress);

            // VendorAddressCityLongName
            if ((_VendorAddressCityLongName == null))
            {
                _VendorAddressCityLongName = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The five address inputs are registered one after another, from city long name to
            // street.
            this.ChildNodes.Add(_VendorAddressCityLongName);
            InitializeVendorAddressCityLongNameAttribute(VendorAddressCityLongName);

            // VendorAddressCityShortName
            if ((_VendorAddressCityShortName == null))
            {
                _VendorAddressCityShortName = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorAddressCityShortName);
            InitializeVendorAddressCityShortNameAttribute(VendorAddressCityShortName);

            // VendorAddressPostalCode
            if ((_VendorAddressPostalCode == null))
            {
                _VendorAddressPostalCode = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorAddressPostalCode);
            InitializeVendorAddressPostalCodeAttribute(VendorAddressPostalCode);

            // VendorAddressRegionId
            if ((_VendorAddressRegionId == null))
            {
                _VendorAddressRegionId = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorAddressRegionId);
            InitializeVendorAddressRegionIdAttribute(VendorAddressRegionId);

            // VendorAddressStreet
            if ((_VendorAddressStreet == null))
            {
                _VendorAddressStreet = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorAddressStreet);
            InitializeVendorAddressStreetAttribute(VendorAddressStreet);

            // VendorBlocked
            if ((_VendorBlocked == null))
            {
                // VendorBlocked is the one field that is created as a BooleanTestAttribute. The
                // other fifteen inputs are StringTestAttribute instances.
                _VendorBlocked = new AnyTester.Core.Attributes.BooleanTestAttribute();
            }
            this.ChildNodes.Add(_VendorBlocked);
            // Runs InitializeVendorBlockedAttribute, which takes the Boolean attribute type, so an
            // override must keep that parameter type.
            InitializeVendorBlockedAttribute(VendorBlocked);

            // VendorFaxNumber
            if ((_VendorFaxNumber == null))
            {
                _VendorFaxNumber = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorFaxNumber);
            InitializeVendorFaxNumberAttribute(VendorFaxNumber);

            // VendorId
            if ((_VendorId == null))
            {
                _VendorId = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The vendor id is registered after the fax number and before the long and short
            // names, following the alphabetical order of the fields.
            this.ChildNodes.Add(_VendorId);
            InitializeVendorIdAttribute(VendorId);

            // VendorLongName
            if ((_VendorLongName == null))
            {
                _VendorLongName = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorLongName);
            InitializeVendorLongNameAttribute(VendorLongName);

            // VendorShortName
            if ((_VendorShortName == null))
            {
                _VendorShortName = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            this.ChildNodes.Add(_VendorShortName);
            InitializeVendorShortNameAttribute(VendorShortName);

            // VendorTelephoneNumber
            if ((_VendorTelephoneNumber == null))
            {
                _VendorTelephoneNumber = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // The telephone number follows the same create-if-null, add, then initialize sequence
            // as every input above.
            this.ChildNodes.Add(_VendorTelephoneNumber);
            InitializeVendorTelephoneNumberAttribute(VendorTelephoneNumber);

            // VendorVATNumber
            if ((_VendorVATNumber == null))
            {
                _VendorVATNumber = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            // VendorVATNumber is the last child added. After the next call, all sixteen inputs are
            // children of this step, each with this step as ParentNode and IsRequired and
            // IsVisible set to true unless an override changed them.
            this.ChildNodes.Add(_VendorVATNumber);
            InitializeVendorVATNumberAttribute(VendorVATNumber);
        }
        #endregion
    }
}

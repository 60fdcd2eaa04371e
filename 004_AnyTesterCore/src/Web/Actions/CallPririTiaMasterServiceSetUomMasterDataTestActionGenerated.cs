/*
 * Declares the twenty-six configurable inputs of a unit-of-measure test step as typed attribute
 * objects. Each input is held in a private field and exposed through a designer-visible property.
 * When the step begins initializing, OnStartingInitialization fills any field that is still null
 * with a new attribute, appends it to the step's ChildNodes, and passes it to the matching virtual
 * Initialize...Attribute method. Each of those methods links the attribute back to this step as
 * its parent and sets its node name, display label, required flag and visible flag. The class is
 * abstract, so only a subclass can be created, and a subclass can override any single initializer
 * to change how one input is set up.
 */
using System;
using System.ComponentModel;
using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// <para>Call Fenlalio.Connect Master Service SetUomMasterData</para>
    /// <para>Call Fenlalio.Connect Master Web Service SetUomMasterData Method</para>
    /// </summary>
    [DisplayName("Call Fenlalio.Connect Master Service SetUomMasterData")]
    [Description("Call Fenlalio.Connect Master Web Service SetUomMasterData Method")]
    public abstract class  CallPririTiaMasterServiceSetUomMasterDataTestActionGenerated : AnyTester.Core.TestAction
    {
		#region Class Data Members

				/// <summary>
				/// Each field holds the attribute object for one step input. The property and the
				/// initialization code both read and write this field. It stays null until a value
				/// is assigned through the property or OnStartingInitialization creates one.
				/// </summary>
				private BooleanTestAttribute _Code1;
				private BooleanTestAttribute _Code2;
				private BooleanTestAttribute _ComercialCode;
				/// <summary>
				/// String inputs like this one use StringTestAttribute. Numeric inputs use
				/// Int32TestAttribute or Int64TestAttribute, and flags use BooleanTestAttribute,
				/// matching the ValueType declared on each property.
				/// </summary>
				private StringTestAttribute _CompanyId;
				private BooleanTestAttribute _CompromiseCode;
				private Int32TestAttribute _ConversionConstant;
				private Int32TestAttribute _ConversionDenominator;
				private Int32TestAttribute _ConversionExponential10;
				private Int32TestAttribute _ConversionNumerator;
				private Int32TestAttribute _DecimalPlaces;
				private Int32TestAttribute _DecimalPlaces2;
				private StringTestAttribute _DimensionId;
				/// <summary>
				/// The expected result is stored like any other input, as a string attribute, and
				/// its initializer marks it required just as it does the data fields.
				/// </summary>
				private StringTestAttribute _ExpectedResult;
				private Int32TestAttribute _Exponential2;
				private BooleanTestAttribute _FamilyUnit;
				private StringTestAttribute _ISOCode;
				private StringTestAttribute _LanguageId;
				private Int32TestAttribute _PressUni;
				/// <summary>
				/// PressValue and TemperatureValue are the only Int64 inputs; their unit inputs,
				/// PressUni and TemperatureUnit, are Int32.
				/// </summary>
				private Int64TestAttribute _PressValue;
				/// <summary>
				/// ServiceAddress is shown under the label "Service Endpoint IP Address", not under
				/// its field name.
				/// </summary>
				private StringTestAttribute _ServiceAddress;
				private BooleanTestAttribute _SixDigitsCode;
				private Int32TestAttribute _TemperatureUnit;
				private Int64TestAttribute _TemperatureValue;
				private BooleanTestAttribute _ThreeDigitsCode;
				private StringTestAttribute _UoMDescription;
				private StringTestAttribute _UoMId;
						
		#endregion
		
		
		#region Constructors

		public CallPririTiaMasterServiceSetUomMasterDataTestActionGenerated() : base()
		{
		}		
		
		public CallPririTiaMasterServiceSetUomMasterDataTestActionGenerated(TestAction parentAction) : base(parentAction)
		{
		}
		
		#endregion	
		
		
		#region Properties	
		
				/// <summary>
				/// Content visibility tells the designer serializer to write the members of the
				/// attribute object rather than assign a new reference, and ReadOnly(true) keeps
				/// the property grid from swapping the object itself. The metadata declares a
				/// nullable Boolean value type for Code1.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="Code1", Label="Code 1", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Code 1")]
				[Description("Code 1")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute Code1 
				{
					get
					{
						// Returns the stored instance directly, so before OnStartingInitialization
						// runs this can be null.
						return this._Code1;
					}			
					set
					{ 
						// ReferenceEquals checks identity only. Assigning the same instance writes
						// nothing, while a different instance with equal contents, or null,
						// replaces the field.
						if (ReferenceEquals(this._Code1, value) == false )
						{
							this._Code1 = value;
						}
					}
				}
				
				/// <summary>
				/// Follows the same pattern as Code1: a nullable Boolean input in the Data
				/// category, serialized by content and read-only in the grid.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="Code2", Label="Code 2", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Code 2")]
				[Description("Code 2")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute Code2 
				{
					get
					{
						return this._Code2;
					}			
					set
					{ 
						if (ReferenceEquals(this._Code2, value) == false )
						{
							this._Code2 = value;
						}
					}
				}
				
				/// <summary>
				/// The metadata Name, the DisplayName and the label set in
				/// InitializeComercialCodeAttribute all use the spelling "Comercial", so the three
				/// strings agree with one another.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ComercialCode", Label="Comercial Code", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Comercial Code")]
				[Description("Comercial Code")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute ComercialCode 
				{
					get
					{
						return this._ComercialCode;
					}			
					set
					{ 
						if (ReferenceEquals(this._ComercialCode, value) == false )
						{
							this._ComercialCode = value;
						}
					}
				}
				
				/// <summary>
				/// A string input. Unlike the Boolean and numeric inputs, its metadata ValueType is
				/// System.String itself, since a string reference already admits null.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="CompanyId", Label="Company Id", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("Company Id")]
				[Description("Company Id")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute CompanyId 
				{
					get
					{
						return this._CompanyId;
					}			
					set
					{ 
						if (ReferenceEquals(this._CompanyId, value) == false )
						{
							this._CompanyId = value;
						}
					}
				}
				
				/// <summary>
				/// Nullable Boolean input; the setter replaces the field only when it is handed a
				/// different instance.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="CompromiseCode", Label="Compromise Code", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Compromise Code")]
				[Description("Compromise Code")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute CompromiseCode 
				{
					get
					{
						return this._CompromiseCode;
					}			
					set
					{ 
						if (ReferenceEquals(this._CompromiseCode, value) == false )
						{
							this._CompromiseCode = value;
						}
					}
				}
				
				/// <summary>
				/// First of four Int32 conversion inputs. All four declare Nullable&lt;Int32&gt; as
				/// their metadata value type, and their initializers mark them required.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ConversionConstant", Label="Conversion Constant", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Conversion Constant")]
				[Description("Conversion Constant")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute ConversionConstant 
				{
					get
					{
						return this._ConversionConstant;
					}			
					set
					{ 
						if (ReferenceEquals(this._ConversionConstant, value) == false )
						{
							this._ConversionConstant = value;
						}
					}
				}
				
				/// <summary>
				/// Conversion denominator input. This class only stores the attribute object and
				/// never reads the number it carries.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ConversionDenominator", Label="Conversion Denominator", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Conversion Denominator")]
				[Description("Conversion Denominator")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute ConversionDenominator 
				{
					get
					{
						return this._ConversionDenominator;
					}			
					set
					{ 
						if (ReferenceEquals(this._ConversionDenominator, value) == false )
						{
							this._ConversionDenominator = value;
						}
					}
				}
				
				/// <summary>
				/// Exponent input in the conversion group, declared as Nullable&lt;Int32&gt; like
				/// the other conversion inputs.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ConversionExponential10", Label="Conversion Exponential 10", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Conversion Exponential 10")]
				[Description("Conversion Exponential 10")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute ConversionExponential10 
				{
					get
					{
						return this._ConversionExponential10;
					}			
					set
					{ 
						if (ReferenceEquals(this._ConversionExponential10, value) == false )
						{
							this._ConversionExponential10 = value;
						}
					}
				}
				
				/// <summary>
				/// Conversion numerator input, named as the pair of ConversionDenominator. The
				/// getter returns the field, and the setter assigns only when the instance changes.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ConversionNumerator", Label="Conversion Numerator", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Conversion Numerator")]
				[Description("Conversion Numerator")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute ConversionNumerator 
				{
					get
					{
						return this._ConversionNumerator;
					}			
					set
					{ 
						if (ReferenceEquals(this._ConversionNumerator, value) == false )
						{
							this._ConversionNumerator = value;
						}
					}
				}
				
				/// <summary>
				/// Decimal places input, an Int32 attribute in the Data category.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="DecimalPlaces", Label="Decimal Places", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Decimal Places")]
				[Description("Decimal Places")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute DecimalPlaces 
				{
					get
					{
						return this._DecimalPlaces;
					}			
					set
					{ 
						if (ReferenceEquals(this._DecimalPlaces, value) == false )
						{
							this._DecimalPlaces = value;
						}
					}
				}
				
				/// <summary>
				/// Second decimal-places input. It has its own field, its node name is
				/// "DecimalPlaces2" and its label is "Decimal Places 2", so it stays separate from
				/// DecimalPlaces.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="DecimalPlaces2", Label="Decimal Places 2", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Decimal Places 2")]
				[Description("Decimal Places 2")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute DecimalPlaces2 
				{
					get
					{
						return this._DecimalPlaces2;
					}			
					set
					{ 
						if (ReferenceEquals(this._DecimalPlaces2, value) == false )
						{
							this._DecimalPlaces2 = value;
						}
					}
				}
				
				/// <summary>
				/// Dimension identifier input, a string attribute. DefaultValue(null) tells the
				/// designer to treat null as this property's default value.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="DimensionId", Label="Dimension Id", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("Dimension Id")]
				[Description("Dimension Id")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute DimensionId 
				{
					get
					{
						return this._DimensionId;
					}			
					set
					{ 
						if (ReferenceEquals(this._DimensionId, value) == false )
						{
							this._DimensionId = value;
						}
					}
				}
				
				/// <summary>
				/// Expected result input, stored alongside the request data as a string attribute
				/// that is required.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ExpectedResult", Label="Expected Result", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("Expected Result")]
				[Description("Expected Result")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute ExpectedResult 
				{
					get
					{
						return this._ExpectedResult;
					}			
					set
					{ 
						if (ReferenceEquals(this._ExpectedResult, value) == false )
						{
							this._ExpectedResult = value;
						}
					}
				}
				
				/// <summary>
				/// Exponent input outside the conversion group. Its metadata Name "Exponential2" is
				/// the same string that InitializeExponential2Attribute writes as the node name.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="Exponential2", Label="Exponential 2", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Exponential 2")]
				[Description("Exponential 2")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute Exponential2 
				{
					get
					{
						return this._Exponential2;
					}			
					set
					{ 
						if (ReferenceEquals(this._Exponential2, value) == false )
						{
							this._Exponential2 = value;
						}
					}
				}
				
				/// <summary>
				/// Nullable Boolean flag input, set up the same way as the code flags.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="FamilyUnit", Label="Family Unit", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Family Unit")]
				[Description("Family Unit")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute FamilyUnit 
				{
					get
					{
						return this._FamilyUnit;
					}			
					set
					{ 
						if (ReferenceEquals(this._FamilyUnit, value) == false )
						{
							this._FamilyUnit = value;
						}
					}
				}
				
				/// <summary>
				/// String input for the ISO code. The all-caps prefix appears the same way in the
				/// metadata Name, the field and the node name "ISOCode".
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ISOCode", Label="ISO Code", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("ISO Code")]
				[Description("ISO Code")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute ISOCode 
				{
					get
					{
						return this._ISOCode;
					}			
					set
					{ 
						if (ReferenceEquals(this._ISOCode, value) == false )
						{
							this._ISOCode = value;
						}
					}
				}
				
				/// <summary>
				/// Language identifier input, a string attribute that its initializer marks
				/// required.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="LanguageId", Label="Language Id", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("Language Id")]
				[Description("Language Id")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute LanguageId 
				{
					get
					{
						return this._LanguageId;
					}			
					set
					{ 
						if (ReferenceEquals(this._LanguageId, value) == false )
						{
							this._LanguageId = value;
						}
					}
				}
				
				/// <summary>
				/// Pressure unit input, Int32. Its name is "PressUni" and its label is "Press Uni",
				/// exactly as the names stand.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="PressUni", Label="Press Uni", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Press Uni")]
				[Description("Press Uni")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute PressUni 
				{
					get
					{
						return this._PressUni;
					}			
					set
					{ 
						if (ReferenceEquals(this._PressUni, value) == false )
						{
							this._PressUni = value;
						}
					}
				}
				
				/// <summary>
				/// Pressure value input with metadata value type Nullable&lt;Int64&gt;. It can hold
				/// values up to 9,223,372,036,854,775,807, compared with 2,147,483,647 for the
				/// Int32 inputs.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="PressValue", Label="Press Value", ValueType=typeof(Nullable<System.Int64>))]
				[Category ("Data")]
				[DisplayName("Press Value")]
				[Description("Press Value")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int64TestAttribute PressValue 
				{
					get
					{
						return this._PressValue;
					}			
					set
					{ 
						if (ReferenceEquals(this._PressValue, value) == false )
						{
							this._PressValue = value;
						}
					}
				}
				
				/// <summary>
				/// Endpoint address input. Its DisplayName, Label and Description differ from the
				/// property name, so the grid shows "Service Endpoint IP Address" while the node
				/// name stays "ServiceAddress".
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("Service Endpoint IP Address")]
				[Description("IP Address of the Service Endpoint")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute ServiceAddress 
				{
					get
					{
						return this._ServiceAddress;
					}			
					set
					{ 
						if (ReferenceEquals(this._ServiceAddress, value) == false )
						{
							this._ServiceAddress = value;
						}
					}
				}
				
				/// <summary>
				/// Nullable Boolean input for the six-digit code flag, paired with ThreeDigitsCode
				/// further down.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="SixDigitsCode", Label="Six Digits Code", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Six Digits Code")]
				[Description("Six Digits Code")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute SixDigitsCode 
				{
					get
					{
						return this._SixDigitsCode;
					}			
					set
					{ 
						if (ReferenceEquals(this._SixDigitsCode, value) == false )
						{
							this._SixDigitsCode = value;
						}
					}
				}
				
				/// <summary>
				/// Temperature unit input, Int32; it is the temperature counterpart of PressUni.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="TemperatureUnit", Label="Temperature Unit", ValueType=typeof(Nullable<System.Int32>))]
				[Category ("Data")]
				[DisplayName("Temperature Unit")]
				[Description("Temperature Unit")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int32TestAttribute TemperatureUnit 
				{
					get
					{
						return this._TemperatureUnit;
					}			
					set
					{ 
						if (ReferenceEquals(this._TemperatureUnit, value) == false )
						{
							this._TemperatureUnit = value;
						}
					}
				}
				
				/// <summary>
				/// Temperature value input, Nullable&lt;Int64&gt; like PressValue.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="TemperatureValue", Label="Temperature Value", ValueType=typeof(Nullable<System.Int64>))]
				[Category ("Data")]
				[DisplayName("Temperature Value")]
				[Description("Temperature Value")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public Int64TestAttribute TemperatureValue 
				{
					get
					{
						return this._TemperatureValue;
					}			
					set
					{ 
						if (ReferenceEquals(this._TemperatureValue, value) == false )
						{
							this._TemperatureValue = value;
						}
					}
				}
				
				/// <summary>
				/// Nullable Boolean input for the three-digit code flag.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="ThreeDigitsCode", Label="Three Digits Code", ValueType=typeof(Nullable<System.Boolean>))]
				[Category ("Data")]
				[DisplayName("Three Digits Code")]
				[Description("Three Digits Code")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public BooleanTestAttribute ThreeDigitsCode 
				{
					get
					{
						return this._ThreeDigitsCode;
					}			
					set
					{ 
						if (ReferenceEquals(this._ThreeDigitsCode, value) == false )
						{
							this._ThreeDigitsCode = value;
						}
					}
				}
				
				/// <summary>
				/// Description text input, a string attribute.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="UoMDescription", Label="UoM Description", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("UoM Description")]
				[Description("UoM Description")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute UoMDescription 
				{
					get
					{
						return this._UoMDescription;
					}			
					set
					{ 
						if (ReferenceEquals(this._UoMDescription, value) == false )
						{
							this._UoMDescription = value;
						}
					}
				}
				
				/// <summary>
				/// Identifier input for the unit of measure. It is the last property and becomes
				/// the last of these child nodes added during initialization.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				[TestAttributeMetaDataAttribute (Name="UoMId", Label="UoM Id", ValueType=typeof(System.String))]
				[Category ("Data")]
				[DisplayName("UoM Id")]
				[Description("UoM Id")]
				[DefaultValue(null)]
				[ReadOnly(true)]
				public StringTestAttribute UoMId 
				{
					get
					{
						return this._UoMId;
					}			
					set
					{ 
						if (ReferenceEquals(this._UoMId, value) == false )
						{
							this._UoMId = value;
						}
					}
				}
						
		#endregion
		
		
		#region Methods
				
		/// <summary>
		/// Sets up the Code1 attribute: it makes this step the attribute's parent node and writes
		/// the name, label, required flag and visible flag onto it. OnStartingInitialization calls
		/// this with the attribute it has just added, and a subclass can override it to change
		/// those settings.
		/// </summary>
		public virtual void InitializeCode1Attribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            // The parent link is written only for a non-null att.
            if (att != null) att.ParentNode = this;

			// The node identifier is read as a TestNodeIdentifier, and the name and label writes
			// that follow act on that object.
			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            // The name string is identical to the property name and to the metadata Name, so the
            // node can be matched to its property by this string.
            ident.Name = "Code1";
            // The label equals the property's DisplayName, so the node and the grid show the same
            // text.
            ident.Label = "Code 1";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Performs the same steps for Code2: parent link, name "Code2", label "Code 2", and
		/// required and visible both set to true.
		/// </summary>
		public virtual void InitializeCode2Attribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "Code2";
            ident.Label = "Code 2";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ComercialCode; the label "Comercial Code" matches the DisplayName on the
		/// property.
		/// </summary>
		public virtual void InitializeComercialCodeAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ComercialCode";
            ident.Label = "Comercial Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up CompanyId as a required, visible string input whose parent is this step.
		/// </summary>
		public virtual void InitializeCompanyIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "CompanyId";
            ident.Label = "Company Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up CompromiseCode with the same four settings as the other Boolean flags.
		/// </summary>
		public virtual void InitializeCompromiseCodeAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "CompromiseCode";
            ident.Label = "Compromise Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ConversionConstant. Because the method is virtual, a subclass override that
		/// calls this version and then sets IsRequired to false would leave this one input
		/// optional.
		/// </summary>
		public virtual void InitializeConversionConstantAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ConversionConstant";
            ident.Label = "Conversion Constant";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ConversionDenominator as a required, visible Int32 input.
		/// </summary>
		public virtual void InitializeConversionDenominatorAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ConversionDenominator";
            ident.Label = "Conversion Denominator";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ConversionExponential10; the label adds spaces, giving "Conversion Exponential
		/// 10".
		/// </summary>
		public virtual void InitializeConversionExponential10Attribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ConversionExponential10";
            ident.Label = "Conversion Exponential 10";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ConversionNumerator with the same settings as the other conversion inputs.
		/// </summary>
		public virtual void InitializeConversionNumeratorAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ConversionNumerator";
            ident.Label = "Conversion Numerator";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up DecimalPlaces.
		/// </summary>
		public virtual void InitializeDecimalPlacesAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "DecimalPlaces";
            ident.Label = "Decimal Places";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up DecimalPlaces2, keeping its name and label distinct from those of DecimalPlaces.
		/// </summary>
		public virtual void InitializeDecimalPlaces2Attribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "DecimalPlaces2";
            ident.Label = "Decimal Places 2";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up DimensionId as a required, visible string input.
		/// </summary>
		public virtual void InitializeDimensionIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "DimensionId";
            ident.Label = "Dimension Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ExpectedResult with IsRequired set to true, just as for the data inputs.
		/// </summary>
		public virtual void InitializeExpectedResultAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ExpectedResult";
            ident.Label = "Expected Result";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up Exponential2.
		/// </summary>
		public virtual void InitializeExponential2Attribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "Exponential2";
            ident.Label = "Exponential 2";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up FamilyUnit with the same Boolean settings as the code flags.
		/// </summary>
		public virtual void InitializeFamilyUnitAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "FamilyUnit";
            ident.Label = "Family Unit";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ISOCode.
		/// </summary>
		public virtual void InitializeISOCodeAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ISOCode";
            ident.Label = "ISO Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up LanguageId.
		/// </summary>
		public virtual void InitializeLanguageIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "LanguageId";
            ident.Label = "Language Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up PressUni.
		/// </summary>
		public virtual void InitializePressUniAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "PressUni";
            ident.Label = "Press Uni";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up PressValue; the casts in this method are to Int64TestAttribute, matching the
		/// field type.
		/// </summary>
		public virtual void InitializePressValueAttribute(AnyTester.Core.Attributes.Int64TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "PressValue";
            ident.Label = "Press Value";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ServiceAddress. Its label "Service Endpoint IP Address" is the only label here
		/// that does more than add spaces to the name.
		/// </summary>
		public virtual void InitializeServiceAddressAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ServiceAddress";
            ident.Label = "Service Endpoint IP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up SixDigitsCode.
		/// </summary>
		public virtual void InitializeSixDigitsCodeAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "SixDigitsCode";
            ident.Label = "Six Digits Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up TemperatureUnit.
		/// </summary>
		public virtual void InitializeTemperatureUnitAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "TemperatureUnit";
            ident.Label = "Temperature Unit";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up TemperatureValue, casting to Int64TestAttribute as PressValue does.
		/// </summary>
		public virtual void InitializeTemperatureValueAttribute(AnyTester.Core.Attributes.Int64TestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "TemperatureValue";
            ident.Label = "Temperature Value";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up ThreeDigitsCode.
		/// </summary>
		public virtual void InitializeThreeDigitsCodeAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "ThreeDigitsCode";
            ident.Label = "Three Digits Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up UoMDescription.
		/// </summary>
		public virtual void InitializeUoMDescriptionAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "UoMDescription";
            ident.Label = "UoM Description";
            att.IsRequired = true;
            att.IsVisible = true;
        }
		/// <summary>
		/// Sets up UoMId, the last input that OnStartingInitialization handles.
		/// </summary>
		public virtual void InitializeUoMIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;

			TestNodeIdentifier ident = att.NodeId as TestNodeIdentifier;
            ident.Name = "UoMId";
            ident.Label = "UoM Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }

        /// <summary>
        /// Builds the step's input tree. After base initialization it goes through the 26 inputs in
        /// alphabetical order, creating any missing attribute, appending it to ChildNodes and
        /// configuring it through its Initialize...Attribute method. The order within each block
        /// matters: the node is added to the list before its initializer runs, so the parent link
        /// and identifiers are written to an attribute that is already a child.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            // Base initialization runs before any input is appended, so any children the base adds
            // come ahead of these 26.
            base.OnStartingInitialization();
            // ChildNodes is read through the ITestNode interface. Each Add below casts it to
            // CustomList<ITestNode>, which throws InvalidCastException if the list is of any other
            // type.
            ITestNode node = this;
            
			// An attribute already in the field is kept along with its contents, for example one
			// assigned through the Code1 property before initialization. Only a null field gets a
			// new BooleanTestAttribute.
			if (this._Code1 == null) this._Code1 = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._Code1);
            // The property getter returns the instance that was just added, so the initializer
            // configures the child node itself.
            this.InitializeCode1Attribute(this.Code1);
            
			// This is the second input appended; counting only these blocks, Code1 is at position
			// 0 and Code2 at position 1.
			if (this._Code2 == null) this._Code2 = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._Code2);
            this.InitializeCode2Attribute(this.Code2);
            
			// Third input appended; a null field gets a new BooleanTestAttribute, just as for the
			// two flags before it.
			if (this._ComercialCode == null) this._ComercialCode = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ComercialCode);
            this.InitializeComercialCodeAttribute(this.ComercialCode);
            
			// First string input; a missing one is created as a StringTestAttribute, so the
			// created type always matches the field's declared type.
			if (this._CompanyId == null) this._CompanyId = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._CompanyId);
            this.InitializeCompanyIdAttribute(this.CompanyId);
            
			// Fifth input appended, another Boolean flag.
			if (this._CompromiseCode == null) this._CompromiseCode = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._CompromiseCode);
            this.InitializeCompromiseCodeAttribute(this.CompromiseCode);
            
			// The four conversion inputs follow one another in the list because their names sort
			// together alphabetically.
			if (this._ConversionConstant == null) this._ConversionConstant = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ConversionConstant);
            this.InitializeConversionConstantAttribute(this.ConversionConstant);
            
			// Conversion denominator, appended right after ConversionConstant.
			if (this._ConversionDenominator == null) this._ConversionDenominator = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ConversionDenominator);
            this.InitializeConversionDenominatorAttribute(this.ConversionDenominator);
            
			// Conversion exponent, added as a new Int32TestAttribute when the field is null.
			if (this._ConversionExponential10 == null) this._ConversionExponential10 = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ConversionExponential10);
            this.InitializeConversionExponential10Attribute(this.ConversionExponential10);
            
			// Conversion numerator; after this block nine of the 26 inputs have been appended.
			if (this._ConversionNumerator == null) this._ConversionNumerator = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ConversionNumerator);
            this.InitializeConversionNumeratorAttribute(this.ConversionNumerator);
            
			// DecimalPlaces comes before DecimalPlaces2, so the two decimal-place inputs are
			// adjacent children.
			if (this._DecimalPlaces == null) this._DecimalPlaces = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._DecimalPlaces);
            this.InitializeDecimalPlacesAttribute(this.DecimalPlaces);
            
			// Second decimal-places input, with its own attribute instance.
			if (this._DecimalPlaces2 == null) this._DecimalPlaces2 = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._DecimalPlaces2);
            this.InitializeDecimalPlaces2Attribute(this.DecimalPlaces2);
            
			// DimensionId, created as a string attribute if missing.
			if (this._DimensionId == null) this._DimensionId = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._DimensionId);
            this.InitializeDimensionIdAttribute(this.DimensionId);
            
			// ExpectedResult is appended in alphabetical position among the data inputs, not at
			// the end of the list.
			if (this._ExpectedResult == null) this._ExpectedResult = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ExpectedResult);
            this.InitializeExpectedResultAttribute(this.ExpectedResult);
            
			// Exponential2 is created as an Int32TestAttribute when the field is null.
			if (this._Exponential2 == null) this._Exponential2 = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._Exponential2);
            this.InitializeExponential2Attribute(this.Exponential2);
            
			// FamilyUnit, a Boolean flag; fifteen inputs are in the list after this block.
			if (this._FamilyUnit == null) this._FamilyUnit = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._FamilyUnit);
            this.InitializeFamilyUnitAttribute(this.FamilyUnit);
            
			// ISOCode, created as a string attribute if missing.
			if (this._ISOCode == null) this._ISOCode = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ISOCode);
            this.InitializeISOCodeAttribute(this.ISOCode);
            
			// LanguageId, created as a string attribute if missing.
			if (this._LanguageId == null) this._LanguageId = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._LanguageId);
            this.InitializeLanguageIdAttribute(this.LanguageId);
            
			// Pressure unit, Int32, appended just before its Int64 value input.
			if (this._PressUni == null) this._PressUni = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._PressUni);
            this.InitializePressUniAttribute(this.PressUni);
            
			// Pressure value; a missing one is created as an Int64TestAttribute, not an
			// Int32TestAttribute.
			if (this._PressValue == null) this._PressValue = new Int64TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._PressValue);
            this.InitializePressValueAttribute(this.PressValue);
            
			// ServiceAddress goes through the same steps as the data inputs and is also marked
			// required.
			if (this._ServiceAddress == null) this._ServiceAddress = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ServiceAddress);
            this.InitializeServiceAddressAttribute(this.ServiceAddress);
            
			// SixDigitsCode, a Boolean flag; twenty inputs are in the list after this block.
			if (this._SixDigitsCode == null) this._SixDigitsCode = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._SixDigitsCode);
            this.InitializeSixDigitsCodeAttribute(this.SixDigitsCode);
            
			// Temperature unit, Int32, appended just before its Int64 value input.
			if (this._TemperatureUnit == null) this._TemperatureUnit = new Int32TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._TemperatureUnit);
            this.InitializeTemperatureUnitAttribute(this.TemperatureUnit);
            
			// Temperature value, created as an Int64TestAttribute when the field is null.
			if (this._TemperatureValue == null) this._TemperatureValue = new Int64TestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._TemperatureValue);
            this.InitializeTemperatureValueAttribute(this.TemperatureValue);
            
			// ThreeDigitsCode, a Boolean flag.
			if (this._ThreeDigitsCode == null) this._ThreeDigitsCode = new BooleanTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._ThreeDigitsCode);
            this.InitializeThreeDigitsCodeAttribute(this.ThreeDigitsCode);
            
			// UoMDescription, created as a string attribute if missing.
			if (this._UoMDescription == null) this._UoMDescription = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._UoMDescription);
            this.InitializeUoMDescriptionAttribute(this.UoMDescription);
            
			// Final block. After it, 26 attributes have been appended, with Code1 first and UoMId
			// last among them, and every field is non-null.
			if (this._UoMId == null) this._UoMId = new StringTestAttribute();
            ((CustomList<ITestNode>)node.ChildNodes).Add(this._UoMId);
            // Once this call returns, each input has its parent, name, label, and required and
            // visible flags set.
            this.InitializeUoMIdAttribute(this.UoMId);
            
        }
        #endregion		
    }
}

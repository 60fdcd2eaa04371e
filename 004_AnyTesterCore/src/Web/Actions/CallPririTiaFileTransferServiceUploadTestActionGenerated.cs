/*
 * Declares the seven input attributes of the file-upload step: authorization id, file path, buffer
 * size, object reference, object type, endpoint address and user id. Each carries metadata that
 * the property grid and the test tool read. During OnStartingInitialization each missing attribute
 * object is created, added to the step's child nodes and named, labelled and marked required and
 * visible by its Initialize method. The deriving class supplies the execution logic and uses these
 * attributes as its inputs.
 */
using System;
using System.Net;
using System.Net.Security;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Drawing.Design;

using AnyTester.Core;
using  AnyTester.Core.Web.Actions;
using  AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// The test tool shows these as the step's description and display name.
    /// </summary>
    [Description(@"Call Fenlalio.Connect File Transfer Web Service Upload Method")]
    [DisplayName(@"Call Fenlalio.Connect File Transfer Service Upload")]
    public abstract class CallPririTiaFileTransferServiceUploadTestActionGenerated : TestAction
    {
        /// <summary>
        /// Each field holds an attribute object that stays null until it is assigned through its
        /// property or created in OnStartingInitialization.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _AuthorizationId;
        private AnyTester.Core.Attributes.StringTestAttribute _FilePath;
        private AnyTester.Core.Attributes.Int64TestAttribute _MaxBufferSize;
        private AnyTester.Core.Attributes.StringTestAttribute _ObjectReference;
        private AnyTester.Core.Web.Attributes.ObjectTypesTestAttribute _ObjectType;
        private AnyTester.Core.Attributes.StringTestAttribute _ServiceAddress;
        private AnyTester.Core.Attributes.StringTestAttribute _UserId;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CallPririTiaFileTransferServiceUploadTestActionGenerated()
        {
        }

        /// <summary>
        /// Constructor with parent action
        /// </summary>
        /// <param name="parentAction"></param>
        public CallPririTiaFileTransferServiceUploadTestActionGenerated(
			TestAction parentAction)
			: base(parentAction)
        {
        }

        /// <summary>
        /// ReadOnly stops the property grid from replacing the attribute object itself.
        /// DesignerSerializationVisibility.Content makes serialization write the object's contents
        /// rather than the property. TestAttributeMetaData repeats the name and label that
        /// InitializeAuthorizationIdAttribute sets at runtime.
        /// </summary>
        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"Authorization Id")]
        [DisplayName(@"Authorization Id")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"AuthorizationId", Label=@"Authorization Id", ValueType=typeof(String))]
        public AnyTester.Core.Attributes.StringTestAttribute AuthorizationId
        {
            get {
                return _AuthorizationId;
            }
            set {
                // Assigns only when a different object is given. No change notification is raised
                // either way.
                if (_AuthorizationId != value) { _AuthorizationId = value; }
            }
        }

        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"File Path")]
        [DisplayName(@"File Path")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"FilePath", Label=@"File Path", ValueType=typeof(String))]
        public AnyTester.Core.Attributes.StringTestAttribute FilePath
        {
            get {
                return _FilePath;
            }
            set {
                if (_FilePath != value) { _FilePath = value; }
            }
        }

        /// <summary>
        /// Declared as a nullable Int64. The upload step uses it as the size in bytes of each chunk
        /// sent.
        /// </summary>
        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"Max Buffer Size")]
        [DisplayName(@"Max Buffer Size")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"MaxBufferSize", Label=@"Max Buffer Size", ValueType=typeof(Nullable<Int64>))]
        public AnyTester.Core.Attributes.Int64TestAttribute MaxBufferSize
        {
            get {
                return _MaxBufferSize;
            }
            set {
                if (_MaxBufferSize != value) { _MaxBufferSize = value; }
            }
        }

        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"Object Reference")]
        [DisplayName(@"Object Reference")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"ObjectReference", Label=@"Object Reference", ValueType=typeof(String))]
        public AnyTester.Core.Attributes.StringTestAttribute ObjectReference
        {
            get {
                return _ObjectReference;
            }
            set {
                if (_ObjectReference != value) { _ObjectReference = value; }
            }
        }

        /// <summary>
        /// Unlike the other properties it has no DefaultValue attribute. Its value type is the
        /// object-type enumeration of the file-transfer proxy.
        /// </summary>
        [Category(@"Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"Object Type")]
        [DisplayName(@"Object Type")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"ObjectType", Label=@"Object Type", ValueType=typeof(priritia.filetransfer.ObjectTypes))]
        public AnyTester.Core.Web.Attributes.ObjectTypesTestAttribute ObjectType
        {
            get {
                return _ObjectType;
            }
            set {
                if (_ObjectType != value) { _ObjectType = value; }
            }
        }

        /// <summary>
        /// Despite the "IP Address" wording, the upload step passes this value directly to the
        /// proxy constructor as the endpoint address.
        /// </summary>
        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"IP Address of the Service Endpoint")]
        [DisplayName(@"Service Endpoint IP Address")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"ServiceAddress", Label=@"Service Endpoint IP Address", ValueType=typeof(String))]
        public AnyTester.Core.Attributes.StringTestAttribute ServiceAddress
        {
            get {
                return _ServiceAddress;
            }
            set {
                if (_ServiceAddress != value) { _ServiceAddress = value; }
            }
        }

        [Category(@"Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description(@"User Id")]
        [DisplayName(@"User Id")]
        [ReadOnly(true)]
        [TestAttributeMetaData(Name=@"UserId", Label=@"User Id", ValueType=typeof(String))]
        public AnyTester.Core.Attributes.StringTestAttribute UserId
        {
            get {
                return _UserId;
            }
            set {
                if (_UserId != value) { _UserId = value; }
            }
        }

        /// <summary>
        /// Virtual, so a deriving class can change how one attribute is set up. Callers must pass a
        /// non-null attribute: only the ParentNode assignment checks for null, and the following
        /// statements dereference att unconditionally.
        /// </summary>
        public virtual void InitializeAuthorizationIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"AuthorizationId";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"Authorization Id";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        public virtual void InitializeFilePathAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"FilePath";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"File Path";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        /// <summary>
        /// Marked required like the others. The upload step unwraps its value without a null check.
        /// </summary>
        public virtual void InitializeMaxBufferSizeAttribute(AnyTester.Core.Attributes.Int64TestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"MaxBufferSize";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"Max Buffer Size";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        public virtual void InitializeObjectReferenceAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"ObjectReference";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"Object Reference";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        public virtual void InitializeObjectTypeAttribute(AnyTester.Core.Web.Attributes.ObjectTypesTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"ObjectType";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"Object Type";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        /// <summary>
        /// The label given here matches the DisplayName on the ServiceAddress property.
        /// </summary>
        public virtual void InitializeServiceAddressAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"ServiceAddress";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"Service Endpoint IP Address";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        public virtual void InitializeUserIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((TestType)att).ParentNode = this;
            (((TestType)att).NodeId as TestNodeIdentifier).Name = @"UserId";
            (((TestType)att).NodeId as TestNodeIdentifier).Label = @"User Id";
            ((TestAttribute)att).IsRequired = true;
            ((TestType)att).IsVisible = true;
        }

        /// <summary>
        /// Calls the base first, then handles each attribute in the same order: create it if
        /// missing, add it to ChildNodes, then initialize it. The order of the Add calls sets the
        /// order of the child nodes.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            // ChildNodes is reached through the ITestNode interface.
            ITestNode @this = ((ITestNode)(this));
            // An attribute assigned before initialization keeps its object and value. Only a
            // missing one is replaced by a new, empty attribute.
            if (_AuthorizationId == null) { _AuthorizationId = new AnyTester.Core.Attributes.StringTestAttribute(); }
            @this.ChildNodes.Add(_AuthorizationId);
            // Passes the property, which returns the same object that was just added as a child.
            this.InitializeAuthorizationIdAttribute(this.AuthorizationId);
            if (_FilePath == null) { _FilePath = new AnyTester.Core.Attributes.StringTestAttribute(); }
            @this.ChildNodes.Add(_FilePath);
            this.InitializeFilePathAttribute(this.FilePath);
            if (_MaxBufferSize == null) { _MaxBufferSize = new AnyTester.Core.Attributes.Int64TestAttribute(); }
            @this.ChildNodes.Add(_MaxBufferSize);
            this.InitializeMaxBufferSizeAttribute(this.MaxBufferSize);
            if (_ObjectReference == null) { _ObjectReference = new AnyTester.Core.Attributes.StringTestAttribute(); }
            @this.ChildNodes.Add(_ObjectReference);
            this.InitializeObjectReferenceAttribute(this.ObjectReference);
            if (_ObjectType == null) { _ObjectType = new AnyTester.Core.Web.Attributes.ObjectTypesTestAttribute(); }
            @this.ChildNodes.Add(_ObjectType);
            this.InitializeObjectTypeAttribute(this.ObjectType);
            if (_ServiceAddress == null) { _ServiceAddress = new AnyTester.Core.Attributes.StringTestAttribute(); }
            @this.ChildNodes.Add(_ServiceAddress);
            this.InitializeServiceAddressAttribute(this.ServiceAddress);
            if (_UserId == null) { _UserId = new AnyTester.Core.Attributes.StringTestAttribute(); }
            @this.ChildNodes.Add(_UserId);
            this.InitializeUserIdAttribute(this.UserId);
        }
    }
}

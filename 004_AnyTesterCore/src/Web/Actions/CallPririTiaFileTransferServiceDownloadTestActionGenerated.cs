/*
 * Defines the abstract base for the download action: it holds the five inputs the action needs
 * (authorization id, folder path, object reference, object type and service address), each as a
 * test attribute that is a child node of the action. OnStartingInitialization creates any
 * attribute that is still null, adds it to the action's ChildNodes and then runs the matching
 * Initialize method. Those methods link the attribute to this action, give it the name and label
 * used in the metadata, and mark it required and visible. The subclass reads these attributes when
 * the action executes.
 */
namespace AnyTester.Core.Web.Actions
{
    using System;
    using System.Web;
    using AnyTester.Core;
    using AnyTester.Core.Web;
    using AnyTester.Core.Runner;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Attributes;
    using Ixrora.Practices.Common.Light.Collections;
    using System.ComponentModel;
    using System.Drawing.Design;

    [DisplayName("Call Fenlalio.Connect File Transfer Service Download")]
    [Description("Call Fenlalio.Connect File Transfer Web Service Download Method")]
    public abstract class CallPririTiaFileTransferServiceDownloadTestActionGenerated : TestAction        
    {
        /// <summary>
        /// Backing fields stay null until OnStartingInitialization creates them, unless a value was
        /// already assigned through the property setter; that assigned object is then kept.
        /// </summary>
        private StringTestAttribute _AuthorizationId;
        private StringTestAttribute _FolderPath;
        private StringTestAttribute _ObjectReference;
        private ObjectTypesTestAttribute _ObjectType;
        private StringTestAttribute _ServiceAddress;

        public CallPririTiaFileTransferServiceDownloadTestActionGenerated()
            : base()
        {
        }

        public CallPririTiaFileTransferServiceDownloadTestActionGenerated(TestAction parentAction)
            : base(parentAction)
        {
        }

        /// <summary>
        /// DesignerSerializationVisibility.Content makes the designer serializer save the attribute
        /// object's contents rather than a reference to it. ReadOnly(true) keeps the property grid
        /// from replacing the object, while its contents can still be edited.
        /// </summary>
        [Category("Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Authorization Id")]
        [DisplayName("Authorization Id")]
        [ReadOnly(true)]
		[TestAttributeMetaData(Name="AuthorizationId", Label="Authorization Id", ValueType=typeof(string))]
        public  StringTestAttribute AuthorizationId
        {
            get
            {
                return this._AuthorizationId;
            }
            // The setter only swaps the reference and raises no event. An attribute set after
            // initialization is not added to ChildNodes and has not been initialized.
            set
            {
                if ((this._AuthorizationId != value))
                {
                    this._AuthorizationId = value;
                }
            }
        }

        [Category("Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Folder Path")]
        [DisplayName("Folder Path")]
        [ReadOnly(true)]
		[TestAttributeMetaData(Name="FolderPath", Label="Folder Path", ValueType=typeof(string))]
        public  StringTestAttribute FolderPath
        {
            get
            {
                return this._FolderPath;
            }
            set
            {
                if ((this._FolderPath != value))
                {
                    this._FolderPath = value;
                }
            }
        }

        [Category("Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Object Reference")]
        [DisplayName("Object Reference")]
        [ReadOnly(true)]
		[TestAttributeMetaData(Name="ObjectReference", Label="Object Reference", ValueType=typeof(string))]
        public  StringTestAttribute ObjectReference
        {
            get
            {
                return this._ObjectReference;
            }
            set
            {
                if ((this._ObjectReference != value))
                {
                    this._ObjectReference = value;
                }
            }
        }

        /// <summary>
        /// ObjectType has no DefaultValue, unlike the string inputs. Its value type is an enum from
        /// the file-transfer service proxy.
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Object Type")]
        [DisplayName("Object Type")]
        [ReadOnly(true)]
		[TestAttributeMetaData(Name="ObjectType", Label="Object Type", ValueType=typeof(priritia.filetransfer.ObjectTypes))]
        public  ObjectTypesTestAttribute ObjectType
        {
            get
            {
                return this._ObjectType;
            }
            set
            {
                if ((this._ObjectType != value))
                {
                    this._ObjectType = value;
                }
            }
        }

        /// <summary>
        /// The subclass passes this value straight to the download endpoint's constructor.
        /// </summary>
        [Category("Data")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("IP Address of the Service Endpoint")]
        [DisplayName("Service Endpoint IP Address")]
        [ReadOnly(true)]
		[TestAttributeMetaData(Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(string))]
        public  StringTestAttribute ServiceAddress
        {
            get
            {
                return this._ServiceAddress;
            }
            set
            {
                if ((this._ServiceAddress != value))
                {
                    this._ServiceAddress = value;
                }
            }
        }

		/// <summary>
		/// Each Initialize method is virtual so a subclass can change the setup. It must run after
		/// the attribute has been added to ChildNodes, and it expects NodeId to be a
		/// TestNodeIdentifier. The name given here matches the Name in the property's
		/// TestAttributeMetaData.
		/// </summary>
		public virtual void InitializeAuthorizationIdAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AuthorizationId";
			nodeId.Label = "Authorization Id";
			att.IsRequired = true;
			att.IsVisible = true;
		}		

		public virtual void InitializeFolderPathAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "FolderPath";
			nodeId.Label = "Folder Path";
			att.IsRequired = true;
			att.IsVisible = true;
		}		

		public virtual void InitializeObjectReferenceAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ObjectReference";
			nodeId.Label = "Object Reference";
			att.IsRequired = true;
			att.IsVisible = true;
		}		

		public virtual void InitializeObjectTypeAttribute(ObjectTypesTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ObjectType";
			nodeId.Label = "Object Type";
			att.IsRequired = true;
			att.IsVisible = true;
		}		

		public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ServiceAddress";
			nodeId.Label = "Service Endpoint IP Address";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <summary>
		/// Base initialization runs first. Each attribute is then created if missing, added as a
		/// child and initialized, in a fixed order that sets the order of the children.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode node = this;

			if (this._AuthorizationId == null)
				this._AuthorizationId = new StringTestAttribute();

			// The private field is added rather than the property, which returns the same object.
			node.ChildNodes.Add(this._AuthorizationId);
			this.InitializeAuthorizationIdAttribute(this.AuthorizationId);

			if (this._FolderPath == null)
				this._FolderPath = new StringTestAttribute();

			node.ChildNodes.Add(this._FolderPath);
			this.InitializeFolderPathAttribute(this.FolderPath);

			if (this._ObjectReference == null)
				this._ObjectReference = new StringTestAttribute();

			node.ChildNodes.Add(this._ObjectReference);
			this.InitializeObjectReferenceAttribute(this.ObjectReference);

			if (this._ObjectType == null)
				this._ObjectType = new ObjectTypesTestAttribute();

			node.ChildNodes.Add(this._ObjectType);
			this.InitializeObjectTypeAttribute(this.ObjectType);

			if (this._ServiceAddress == null)
				this._ServiceAddress = new StringTestAttribute();

			node.ChildNodes.Add(this._ServiceAddress);
			this.InitializeServiceAddressAttribute(this.ServiceAddress);
		}
	}
}

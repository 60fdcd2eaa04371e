/*
 * Declares the abstract base for steps that act on a browser window chosen by name. The WindowName
 * setting is created and registered as a child node in OnStartingInitialization. Its initializer
 * sets the node name and label and marks it required and visible.
 */
namespace AnyTester.Core.Web.Actions {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    
    
    [DescriptionAttribute("Ação base para janelas do browser.")]
    [DisplayName("Ação Base Janela Browser")]
    public abstract class BrowserWindowBaseTestActionGenerated : WebTestAction {
        
        /// <summary>
        /// Name of the target window; built and registered during OnStartingInitialization.
        /// </summary>
        private StringTestAttribute _WindowName;
        
        public BrowserWindowBaseTestActionGenerated() {
        }
        
        public BrowserWindowBaseTestActionGenerated(TestAction parentAction) : 
                base(parentAction) {
        }
        
        /// <summary>
        /// Nome da janela a navegar.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="WindowName", Label="Nome da Janela", ValueType=typeof(string))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Nome da janela a navegar.")]
        [DisplayName("Nome da Janela")]
        [DefaultValue(null)]
        public StringTestAttribute WindowName {
            get {
                return _WindowName;
            }
            set {
                if ((_WindowName != value)) {
                    _WindowName = value;
                }
            }
        }
        
        /// <summary>
        /// Virtual so subclasses can add to the setup after this base work, as
        /// BrowserWindowBaseTestAction does.
        /// </summary>
        public virtual void InitializeWindowNameAttribute(StringTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((TestNodeIdentifier)(att.NodeId)).Name = "WindowName";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Nome da Janela";
            // Required: a window step has no target without it.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Base initialization runs first, then the window-name attribute is created if missing,
        /// added to ChildNodes and configured.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            if ((this._WindowName == null)) {
                this._WindowName = new StringTestAttribute();
            }
            this.ChildNodes.Add(this._WindowName);
            this.InitializeWindowNameAttribute(this.WindowName);
        }
    }
}

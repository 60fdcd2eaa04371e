/*
 * Adds a window picker to the window-name setting while staying abstract, so concrete window steps
 * receive it through inheritance.
 */
namespace AnyTester.Core.Web.Actions
{
    using AnyTester.Core;
    using AnyTester.Core.Attributes;

    /// <summary>
    /// Ação base para janelas do browser.
    /// </summary>
    public abstract class BrowserWindowBaseTestAction : BrowserWindowBaseTestActionGenerated
    {
        /// <summary>
        /// Define que uma janela deve ser seleccionada de acordo com o seu título
        /// </summary>
        /// <param name="att">Atributo onde a seleccção deve ocorrer</param>
        public override void InitializeWindowNameAttribute(StringTestAttribute att)
        {
            // The base call must come first, since it attaches the attribute and sets its name,
            // label and flags before the editor is added.
            base.InitializeWindowNameAttribute(att);
            // Passes this step to the editor so it can work with the step that owns the attribute.
            att.ValueEditor =  new SUTWindowValueEditor(this);
        }

        public BrowserWindowBaseTestAction() : 
                base() 
        {
        }

        public BrowserWindowBaseTestAction(TestAction parentAction) : 
                base(parentAction) 
        {
        }
    }
}

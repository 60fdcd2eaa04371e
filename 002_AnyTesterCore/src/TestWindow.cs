/*
 * Holds the description of one screen of the system under test: a name, label and description,
 * plus the SUTScreen currently associated with it. Each property reads and writes its own field
 * with no checks, so any of them may be null.
 */
namespace AnyTester.Core
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;

    public class TestWindow
    {
        #region Atributos
        private String _name;
        private string _label;
        private string _description;
        private SUTScreen _currentScreen;
        #endregion

        #region Propriedades
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public String Description
        {
            get { return _description; }
            set {_description = value;}
        }

        public SUTScreen CurrentScreen
        {
            get { return _currentScreen; }
            set { _currentScreen = value; }
        }
        #endregion
    }
}

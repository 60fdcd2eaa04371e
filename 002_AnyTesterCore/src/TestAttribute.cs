/*
 * Defines the abstract base for test attributes: value modes, mirroring of other attributes, code
 * expressions with their execution moment, object maps and context variable positions, which
 * concrete subclasses implement. It keeps lists of imports and referenced assemblies shared by
 * every attribute's code expression. It raises value-changed notifications only after
 * initialization has started and finished, and it holds an optional delegate that supplies the
 * default value. The untyped value and default value members of the interface always throw, so
 * values must be read through subclasses.
 */
using System;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Forms;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.Core.Runner;
using System.Media;
using System.Runtime;
using AnyTester.Core.Attributes;

namespace AnyTester.Core { 
    /// <summary>
    /// Concrete attributes implement the abstract members; IncludeTestAction, for example, creates
    /// string, boolean, integer and override collection attributes and attaches them as child
    /// nodes.
    /// </summary>
    public abstract class TestAttribute : TestType, ITestAttribute
    {
        /// <summary>
        /// Enumerado com os possiveis modos execução da expressão de código
        /// em modo code.
        /// </summary>
        [Description("Possiveis modos execução da expressão de código em modo code.")]
        public enum CodeExecutionModeEnum
        {
            /// <summary>
            /// Inicialização do teste
            /// </summary>
            [Description("Inicialização do teste")]
            OnTestInitialization = 0,
            /// <summary>
            /// Execução da acção
            /// </summary>
            [Description("Execução da acção")]
            OnActionExecution = 1,
        }

        /// <summary>
        /// Colecção dos imports para as classes da expressão, por declarar por omissão
        /// </summary>
        private static IList<string> _codeExpressionImports = new List<string>();

        /// <summary>
        /// Colecção dos assembiles referênciados pelos tipos da rexpressão por omissão
        /// </summary>
        private static IList<string> _codeExpressionReferencedAssemblies = new List<string>();

        /// <summary>
        /// Colecção dos imports para as classes da expressão, por declarar por omissão
        /// </summary>
        public static IList<string> CodeExpressionImports
        {
            // Static, so a change made through any attribute affects the code expressions of every
            // attribute.
            get { return TestAttribute._codeExpressionImports; }
        }

        /// <summary>
        /// Colecção dos assembiles referênciados pelos tipos da rexpressão por omissão
        /// </summary>
        public static IList<string> CodeExpressionReferencedAssemblies
        {
            get { return TestAttribute._codeExpressionReferencedAssemblies; }
        }

        /// <summary>
        /// Propriedade que indica se deve criar aquando do SetAttributeValue
        /// um nó em dinamica com o nome do atributo e a subscrição para os eventos
        /// do mesmo.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CreateDynamicNodeIdentifierOnValue
        {
            // True by default; subclasses can override it to stop a dynamic identifier node from
            // being created when a value is set.
            get { return true; }
        }

        /// <summary>
        /// Evento invocado quando o valor do atributo é alterado.
        /// </summary>
        public event TestAttributeValueChangedEventHandler ValueChanged;

        /// <summary>
        /// Método responsável por invocar o ValueChanged.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="oldValue"></param>
        protected virtual void OnValueChanged(object value, object oldValue)
        {
            // Notifications are suppressed until the start of initialization has finished, so
            // values loaded during deserialization never reach handlers such as the reload of an
            // included test.
            if (FinishedStartOfInitialization)
            {
                // Caso exista alguém à escuta dos eventos de valor alterado, plublica-se a notificação
                if (ValueChanged != null)
                    ValueChanged(new TestAttributeValueChangedEventArguments()
                    {
                        Attribute = this,
                        NewValue = value,
                        OldValue = oldValue
                    });
            }
        }

        #region ITestAttribute

        /// <summary>
        /// Modo de funcionamento do atributo
        /// </summary>
        public abstract TestAttributeValueMode Mode
        {
            // IncludeTestAction relies on the mode: Value enables reading a collection value, None
            // clears overrides, and Mirror marks attributes whose identifiers it reroots.
            get;
            set;
        }

        /// <summary>
        /// Identificador do atributo (NodeIdentifier) do atributo 
        /// actual (this)
        /// </summary>
        public abstract TestNodeQualifiedIdentifier MirroredAttributeIdentifier
        {
            // A qualified path of ids to the mirrored attribute; IncludeTestAction rewrites its
            // first ids to point under the including step.
            get;
            set;
        }

        /// <summary>
        /// Identificador do atributo (NodeQualifiedIdentifier) do atributo 
        /// actual (this) em forma de string que é definido por uma forma 
        /// especifica e depois pode ser obtida a colecção de Ids apartir desta.
        /// </summary>
        public abstract string MirroredAttributeIdentifierString
        {
            get;
            set;
        }

		/// <summary>
		/// Obtem o valor codificado utilizado nos atributos que podem vir a
		/// ser definidos por códigos
		/// </summary>
        public abstract string CodeExpression
        {
            get;
            set;
        }

		/// <summary>
		/// Obtem o modod de execução do código no caso dos atributos de ser declarados por código
		/// </summary>
        public abstract TestAttribute.CodeExecutionModeEnum CodeExecutionMode
        {
            get;
            set;
        }

        /// <summary>
		/// Obtém o mapa de objectos utilizado para mascarar os valores do atributo
		/// </summary>
        public abstract string ValueObjectMap
        {
            get;
            set;
        }

        /// <summary>
		/// Obtém o mapa de objectos utilizado para mascarar os valores do atributo, obtido a partir de ficheiro XML
		/// </summary>
        public abstract string ObjectMapFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Atributo que contêm a posição das variaveis de contexto para a colecção
        /// 1 - String
        /// 2 - DateTime
        /// 3 - Bool
        /// 4 - Inteiro
        /// </summary>
        public abstract Int32TestAttribute ContextVariablePosition
        {
            // Holds a number from 1 to 4 selecting the variable type: string, date-time, boolean
            // or integer.
            get;
            set;
        }

        /// <summary>
        /// Indica se o valor já foi definido.
        /// </summary>
        public abstract bool HasValue
        {
            // IncludeTestAction reads this before using a value, for example to decide whether to
            // create a dependency or whether to clear the overrides.
            get;
        }

        /// <summary>
        /// Indica se o valor foi definido (por path, contexto, runtime). 
        /// Mesmo que a variavel de contexto retorne nula, HasValueDefined passa a ser true.
        /// </summary>
        public abstract bool HasValueDefined
        {
            get;
        }

		/// <summary>
		/// Obtém um valor que indica se o atributo tem presença obrigatória
		/// </summary>
        public abstract bool IsRequired
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Artifício para o TestTypeEditor criar os atributos.
        /// </summary>
        /// <returns></returns>
        public abstract TestAttribute CreateOverridingAttribute();

        /// <summary>
        /// Copies extra information from this attribute onto an overriding attribute built by
        /// CreateOverridingAttribute.
        /// </summary>
        public abstract void ApplyAditionalInfoToOverridingAttribute(TestAttribute overridingAtt);

        #region Default Values

        /// <returns>O valor por omissão</returns>
        object ITestAttribute.DefaultValue
        {
            // Untyped reads through the interface are not supported, so callers must use a typed
            // subclass.
            get { throw new NotSupportedException(); }
        }

        /// <returns>O valor actual</returns>
        object ITestAttribute.Value
        {
            get
            {
                // Both untyped accessors always throw NotSupportedException.
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        private Func<object> _defaultValueMethod;
        /// <summary>
        /// Método responsável por obter o valor por omissão para o atributo.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object> DefaultValueMethod
        {
            // Null unless assigned; IncludeTestAction sets it on its dependency attribute to a
            // method returning false.
            get { return _defaultValueMethod; }
            set { _defaultValueMethod = value; }
        }

        #endregion

        /// <summary>
        /// Each subclass writes its own XML under the element name it is given.
        /// </summary>
        public abstract void WriteXml(XmlWriter writer, string elementName);
    }
}

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;
using Ixrora.Practices.Common.Light.Collections;
namespace AnyTester.Core.Web.Actions
{
	[DisplayName("Verificar Elemento Genérico")]
	[Description("Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.")]
	public abstract class AssertGenericWebElementTestActionGenerated : AnyTester.Core.Web.Actions.GenericWebElementBaseTestAction
		, AnyTester.Core.IPositiveAssertTestAction
		, AnyTester.Core.IAssertTestAction
	{
#region Fields
		private AnyTester.Core.Attributes.StringTestAttribute _AssertMessage;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry;
#endregion

#region Constructors
		public AssertGenericWebElementTestActionGenerated() : base()
		{
		}
		public AssertGenericWebElementTestActionGenerated(AnyTester.Core.TestAction parentAction) : base(parentAction)
		{
		}
#endregion


#region Properties

		[Category("Verificação")]
		[DisplayName("Mensagem verificação")]
		[Description("Mensagem que descreve a verificação sendo feita.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "AssertMessage"
			, Label = "Mensagem verificação"
			, ValueType = typeof(string))]
		public AnyTester.Core.Attributes.StringTestAttribute AssertMessage
		{
			get { return _AssertMessage; }
			set
			{
				if (_AssertMessage != value)
				{
					_AssertMessage = value;
				}
			}
		}
		[Category("Verificação")]
		[DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
		[Description("Tempo de espera até voltar a tentar a verificação.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "HowLongToWaitToTryAgain"
			, Label = "Quanto tempo para voltar a tentar a verificação (ms)"
			, ValueType = typeof(int?))]
		public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain
		{
			get { return _HowLongToWaitToTryAgain; }
			set
			{
				if (_HowLongToWaitToTryAgain != value)
				{
					_HowLongToWaitToTryAgain = value;
				}
			}
		}
		[Category("Verificação")]
		[DisplayName("Tentar a verificação quantas vezes")]
		[Description("Número de vezes que se deve voltar a tentar a verificação.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "HowManyTimesToRetry"
			, Label = "Tentar a verificação quantas vezes"
			, ValueType = typeof(int?))]
		public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry
		{
			get { return _HowManyTimesToRetry; }
			set
			{
				if (_HowManyTimesToRetry != value)
				{
					_HowManyTimesToRetry = value;
				}
			}
		}
#endregion

#region Methods

		public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "AssertMessage";
			identifier.Label = "Mensagem verificação";
			att.IsRequired = true;
			att.IsVisible = true;

		}
		public virtual void InitializeHowLongToWaitToTryAgainAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "HowLongToWaitToTryAgain";
			identifier.Label = "Quanto tempo para voltar a tentar a verificação (ms)";
			att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;

		}
		public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue()
		{ 
			return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowLongToWaitToTryAgain;

		}
		public virtual void InitializeHowManyTimesToRetryAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "HowManyTimesToRetry";
			identifier.Label = "Tentar a verificação quantas vezes";
			att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;

		}
		public virtual object GetHowManyTimesToRetryAttributeDefaultValue()
		{ 
			return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowManyTimesToRetry;

		}

		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			var node = (this as AnyTester.Core.ITestNode);
			if(this._AssertMessage == null) _AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
			node.ChildNodes.Add(_AssertMessage);
			InitializeAssertMessageAttribute(this.AssertMessage);
			if(this._HowLongToWaitToTryAgain == null) _HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute();
			node.ChildNodes.Add(_HowLongToWaitToTryAgain);
			InitializeHowLongToWaitToTryAgainAttribute(this.HowLongToWaitToTryAgain);
			if(this._HowManyTimesToRetry == null) _HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute();
			node.ChildNodes.Add(_HowManyTimesToRetry);
			InitializeHowManyTimesToRetryAttribute(this.HowManyTimesToRetry);
		}
#endregion
	}

	/// <summary>
	/// Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.
	/// </summary>
	public class AssertGenericWebElementTestAction : AnyTester.Core.Web.Actions.AssertGenericWebElementTestActionGenerated
	{
		protected override void DoExecuteTestCommands()
		{
			this.ElementDefinition.Value.Assert();
		}
		public AssertGenericWebElementTestAction() : base()
		{
		}
		public AssertGenericWebElementTestAction(AnyTester.Core.TestAction parentAction) : base(parentAction)
		{
		}
#region Properties


#endregion
	}
}

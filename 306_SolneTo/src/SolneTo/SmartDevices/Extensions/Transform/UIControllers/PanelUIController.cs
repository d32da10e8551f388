/*
 * JSON models for panel UI controllers and the actions that run after a selection.
 * PanelUIController holds what every controller carries: its control and controller names, its
 * generator type, condition parameters, data, UI model and controller expressions, and a list of
 * after-selection actions. The select and hidecode subclasses add an options data provider.
 * Hidecode also adds a second provider with its own conditions and output expression. Each
 * subclass sets its discriminator in the constructor to the same value its InstanceFactoryRule
 * tests, and AfterActionLoad does the same for AfterActionType. Nested objects and lists start as
 * empty instances, not null.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.UIControllers
{
	[JsonObject]
	public class PanelUIController 
	{
		[JsonProperty(PropertyName = "ControllerType")]
		public virtual string ControllerType { get; set; }

		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "ControllerName")]
		public virtual string ControllerName { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "ConditionsParameters")]
		public virtual ParametersDeclaration ConditionsParameters { get; set; } = new ParametersDeclaration();

		[JsonProperty(PropertyName = "DataExpression")]
		public virtual Expression DataExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "UIModelExpression")]
		public virtual Expression UIModelExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "ControllerExpression")]
		public virtual Expression ControllerExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "AfterSelectionActions")]
		public virtual List<AfterAction> AfterSelectionActions { get; set; } = new List<AfterAction>();
	}

	[JsonObject]
	public class AfterAction
	{
		[JsonProperty(PropertyName = "AfterActionType")]
		public virtual string AfterActionType { get; set; }

		[JsonProperty(PropertyName = "ActionName")]
		public virtual string ActionName { get; set; }
	}

	[JsonObject]
	[InstanceFactoryRule("AfterActionType='load'")]
	public class AfterActionLoad : AfterAction
	{
		/// <summary>
		/// The constructor body runs after the base constructor, so a new instance reads 'load',
		/// the value the rule above tests.
		/// </summary>
		public AfterActionLoad() : base()
		{
			AfterActionType = "load";
		}

		/// <summary>
		/// Overridden with the same JSON property name that the base class uses.
		/// </summary>
		[JsonProperty(PropertyName = "AfterActionType")]
		public override string AfterActionType { get; set; }

		[JsonProperty(PropertyName = "ControllerExpression")]
		public virtual Expression ControllerExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "ConditionsParameters")]
		public virtual ParametersDeclaration ConditionsParameters { get; set; } = new ParametersDeclaration();
	}

	[JsonObject]
	[InstanceFactoryRule("ControllerType='select'")]
	public class PanelUISelectController : PanelUIController
	{
		/// <summary>
		/// Runs after the base constructor, leaving ControllerType as 'select' on a new instance,
		/// the string its rule tests.
		/// </summary>
		public PanelUISelectController() : base()
		{
			ControllerType = "select";
		}

		[JsonProperty(PropertyName = "ControllerType")]
		public override string ControllerType { get; set; }

		[JsonProperty(PropertyName = "OptionsDataProvider")]
		public virtual string OptionsDataProvider { get; set; }
	}

	[JsonObject]
	[InstanceFactoryRule("ControllerType='hidecode'")]
	public class PanelUIHidecodeController : PanelUIController
	{
		/// <summary>
		/// 'hidecode' is the same string the rule above tests.
		/// </summary>
		public PanelUIHidecodeController() : base()
		{
			ControllerType = "hidecode";
		}

		[JsonProperty(PropertyName = "ControllerType")]
		public override string ControllerType { get; set; }

		[JsonProperty(PropertyName = "OptionsDataProvider")]
		public virtual string OptionsDataProvider { get; set; }

		/// <summary>
		/// Names a second data provider, used alongside OptionsDataProvider, with its own
		/// conditions and output expression below.
		/// </summary>
		[JsonProperty(PropertyName = "HidecodeDataprovider")]
		public virtual string HidecodeDataprovider { get; set; }

		[JsonProperty(PropertyName = "HidecodeConditionsParameters")]
		public virtual ParametersDeclaration HidecodeConditionsParameters { get; set; } = new ParametersDeclaration();

		[JsonProperty(PropertyName = "HidecodeOutputExpression")]
		public virtual Expression HidecodeOutputExpression { get; set; } = new Expression();
	}
}

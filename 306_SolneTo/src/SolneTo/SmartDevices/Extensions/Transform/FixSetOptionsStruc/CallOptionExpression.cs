/*
 * Expression node tagged 'calloption' that carries three sub-expressions: the option's target, its
 * name and its value. The constructor body runs after the base constructor, so a new instance
 * carries the 'calloption' tag that its factory rule tests. Each sub-expression starts as an empty
 * Expression.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.FixSetOptionsStruc
{
	[JsonObject]
	[InstanceFactoryRule("@exprType='calloption'")]
	public class CallOptionExpression : Expression
	{
		public CallOptionExpression() : base()
		{
			ExprType = "calloption";
		}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType { get; set; }

		[JsonProperty(PropertyName = "OptionTargetExpression")]
		public virtual Expression OptionTargetExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "OptionNameExpression")]
		public virtual Expression OptionNameExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "OptionValueExpression")]
		public virtual Expression OptionValueExpression { get; set; } = new Expression();
	}
}

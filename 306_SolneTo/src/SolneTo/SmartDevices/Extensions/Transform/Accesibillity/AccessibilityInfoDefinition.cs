/*
 * Serializable link between a control, given by name, and the expression that yields its
 * accessible name; the expression starts as an empty Expression, not null.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Accesibillity
{
	[JsonObject]
	public class AccessibilityInfoDefinition
	{
		[JsonProperty(PropertyName = "ReferenceControlName")]
		public virtual string ReferenceControlName { get; set; }

		/// <summary>
		/// A new instance holds an empty Expression here until a caller assigns one.
		/// </summary>
		[JsonProperty(PropertyName = "AccessibleNameExpression")]
		public virtual Expression AccessibleNameExpression { get; set; } = new Expression();
	}
}

/*
 * JSON-serialised readonly result for a cell; IsReadonlyExpression starts as an empty Expression
 * instead of null.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	[JsonObject]
	public class ReadonlyInfoDefinition
	{
		[JsonProperty(PropertyName = "IsReadonly")]
		public virtual bool IsReadonly { get; set; }

		[JsonProperty(PropertyName = "IsReadonlyExpression")]
		public virtual Expression IsReadonlyExpression { get; set; } = new Expression();
	}
}

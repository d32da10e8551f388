namespace SolneTo.SmartDevices.Extensions.Transform.ProcessActionStateUpdateStruc
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using Newtonsoft.Json;

	/// <summary>
	/// One target and the expression assigned to it in an action state update.
	/// </summary>
	[JsonObject]
	public class ActionStateUpdatesItem
	{
		/// <summary>
		/// Gets or sets Target
		/// </summary>
		[JsonProperty(PropertyName = "Target")]
		public virtual string Target { get; set; }

		/// <summary>
		/// Gets or sets Value
		/// </summary>
		[JsonProperty(PropertyName = "Value")]
		public virtual Expression Value { get; set; } = new Expression();
	}
}

namespace SolneTo.SmartDevices.Extensions.Transform.PanelCalls
{
	using Newtonsoft.Json;

	/// <summary>
	/// Describes the type a named parameter is converted to and whether it is a collection.
	/// </summary>
	[JsonObject]
	public class ParameterTypeConversion
	{
		/// <summary>
		/// Gets or sets Name
		/// </summary>
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		/// <summary>
		/// Gets or sets GeneratorType
		/// </summary>
		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		/// <summary>
		/// Gets or sets IsCollection
		/// </summary>
		[JsonProperty(PropertyName = "IsCollection")]
		public virtual bool IsCollection { get; set; }
	}
}

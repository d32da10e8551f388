namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
	using Newtonsoft.Json;

	/// <summary>
	/// Flags for a grid: several layouts, selection support and whether items start selected.
	/// </summary>
	[JsonObject]
    public class LayoutsAndSelectionDefinition
    {
		/// <summary>
		/// Gets or sets MultipleLayouts
		/// </summary>
		[JsonProperty(PropertyName = "MultipleLayouts")]
		public virtual bool MultipleLayouts { get; set; }

		/// <summary>
		/// Gets or sets HasSelection
		/// </summary>
		[JsonProperty(PropertyName = "HasSelection")]
		public virtual bool HasSelection { get; set; }

		/// <summary>
		/// Gets or sets DefaultSelection
		/// </summary>
		[JsonProperty(PropertyName = "DefaultSelection")]
		public virtual bool DefaultSelection { get; set; }
	}
}

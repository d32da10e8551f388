namespace SolneTo.SmartDevices.Extensions.Transform.TabularGrid
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using Newtonsoft.Json;

	/// <summary>
	/// The "@" prefixes in the JSON names mark title and class as attributes of the column.
	/// </summary>
	[JsonObject]
    public class TabularGridColumnDefinition
    {
		/// <summary>
		/// Gets or sets Title
		/// </summary>
		[JsonProperty(PropertyName = "@title")]
		public virtual string Title { get; set; }

		/// <summary>
		/// Gets or sets Class
		/// </summary>
		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		/// <summary>
		/// Gets or sets Cell
		/// </summary>
		[JsonProperty(PropertyName = "cell")]
		public virtual WWCellLayout_Data Cell { get; set; } = new WWCellLayout_Data();
	}
}

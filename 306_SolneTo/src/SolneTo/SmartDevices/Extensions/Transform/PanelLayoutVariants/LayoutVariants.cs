namespace SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants
{
	using Newtonsoft.Json;

	/// <summary>
	/// Navigation style of a layout variant and the event raised when it starts.
	/// </summary>
	[JsonObject]
	public class NavigationStyleDefinition
	{
		/// <summary>
		/// Gets or sets Style
		/// </summary>
		[JsonProperty(PropertyName = "Style")]
		public virtual string Style { get; set; }

		/// <summary>
		/// Gets or sets StartEvent
		/// </summary>
		[JsonProperty(PropertyName = "StartEvent")]
		public virtual string StartEvent { get; set; }
	}

	/// <summary>
	/// A layout variant selected by platform, OS, device and screen bounds; the bounds give ranges
	/// for the shortest and longest screen side.
	/// </summary>
	[JsonObject]
	public class LayoutVariant
	{
		/// <summary>
		/// Gets or sets Id
		/// </summary>
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id { get; set; }

		/// <summary>
		/// Gets or sets Type
		/// </summary>
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }

		/// <summary>
		/// Gets or sets Platform
		/// </summary>
		[JsonProperty(PropertyName = "Platform")]
		public virtual string Platform { get; set; }

		/// <summary>
		/// Gets or sets OS
		/// </summary>
		[JsonProperty(PropertyName = "OS")]
		public virtual string OS { get; set; }

		/// <summary>
		/// Gets or sets Device
		/// </summary>
		[JsonProperty(PropertyName = "Device")]
		public virtual string Device { get; set; }

		/// <summary>
		/// Gets or sets MinShortestBound
		/// </summary>
		[JsonProperty(PropertyName = "MinShortestBound")]
		public virtual int MinShortestBound { get; set; }

		/// <summary>
		/// Gets or sets MaxShortestBound
		/// </summary>
		[JsonProperty(PropertyName = "MaxShortestBound")]
		public virtual int MaxShortestBound { get; set; }

		/// <summary>
		/// Gets or sets MinLongestBound
		/// </summary>
		[JsonProperty(PropertyName = "MinLongestBound")]
		public virtual int MinLongestBound { get; set; }

		/// <summary>
		/// Gets or sets MaxLongestBound
		/// </summary>
		[JsonProperty(PropertyName = "MaxLongestBound")]
		public virtual int MaxLongestBound { get; set; }

		/// <summary>
		/// Gets or sets NavigationStyle
		/// </summary>
		[JsonProperty(PropertyName = "NavigationStyle")]
		public virtual string NavigationStyle { get; set; }
	}
}

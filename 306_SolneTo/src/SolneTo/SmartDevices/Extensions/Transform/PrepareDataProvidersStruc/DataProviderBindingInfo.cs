namespace SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using Newtonsoft.Json;

	/// <summary>
	/// Adds to the base binding info the item name and the expressions for the data collection, its
	/// item, and the collection and current item on the UI side.
	/// </summary>
	[JsonObject]
    public class DataProviderBindingInfo : SolneTo.SmartDevices.Extensions.Transform.Bindings._DataProviderBindingInfo 
    {

        
		/// <summary>
		/// Gets or sets EntityItemName
		/// </summary>
		[JsonProperty(PropertyName = "EntityItemName")]
		public virtual string EntityItemName { get; set; }

		/// <summary>
		/// Gets or sets EntityCollectionExpression
		/// </summary>
		[JsonProperty(PropertyName = "EntityCollectionExpression")]
		public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

		/// <summary>
		/// Gets or sets EntityItemExpression
		/// </summary>
		[JsonProperty(PropertyName = "EntityItemExpression")]
		public virtual Expression EntityItemExpression { get; set; } = new Expression();

		/// <summary>
		/// Gets or sets UIEntityCollectionExpression
		/// </summary>
		[JsonProperty(PropertyName = "UIEntityCollectionExpression")]
		public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();

		/// <summary>
		/// Gets or sets UIEntityCurrentExpression
		/// </summary>
		[JsonProperty(PropertyName = "UIEntityCurrentExpression")]
		public virtual Expression UIEntityCurrentExpression { get; set; } = new Expression();
	}
}

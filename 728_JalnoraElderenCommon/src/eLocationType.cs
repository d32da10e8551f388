namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's programmatic resolvers compare the AttType int property with it). AttType holds eDBType values, so Html is joined to eDBType.HTML; DynamicText is made for this build.
	/// <summary>
	/// Types of a web form text block's content.
	/// </summary>
	public enum eLocationType
	{
		Html = eDBType.HTML,
		DynamicText = 60,
	}
}

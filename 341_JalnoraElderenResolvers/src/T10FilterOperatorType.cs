namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT filter operator resolver lists and compares FilterOperator with it. The numbers are made for this build).
	/// <summary>
	/// How a suggest list filters its values.
	/// </summary>
	internal enum T10FilterOperatorType
	{
		BeginsWith = 0,
		Contains = 1,
	}
}

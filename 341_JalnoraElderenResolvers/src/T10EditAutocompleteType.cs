namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare EditAutocomplete with it. No is 728's eAutocomplete.No; StartsWith and Contains are made for this build).
	/// <summary>
	/// How an edit control suggests values.
	/// </summary>
	internal enum T10EditAutocompleteType
	{
		No = Jalnora.Elderen.Common.eAutocomplete.No,
		StartsWith = 2,
		Contains = 3,
	}
}

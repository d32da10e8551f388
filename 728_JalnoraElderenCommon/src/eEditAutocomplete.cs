namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's SDT item resolvers compare the EditAutocomplete int property
	// with None). The number is the "No" of 341's ATTEditAutocompleteResolver values (0), which
	// FORMSFCDataSourceFromEditResolver compares by literal for the same test.
	/// <summary>
	/// Whether an edit control suggests values as the user types: not at all.
	/// </summary>
	public enum eEditAutocomplete
	{
		None = 0,
	}
}

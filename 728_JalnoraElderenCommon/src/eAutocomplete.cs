namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's web form control resolvers compare the EditAutocomplete int
	// property with No). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// Whether an edit control suggests values as the user types.
	/// </summary>
	public enum eAutocomplete
	{
		No = 0,
		Yes = 1,
	}
}

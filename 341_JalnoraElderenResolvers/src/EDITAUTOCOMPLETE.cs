namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare the EditAutocomplete int property
	// with it). AUTOCOMPLETE_NO is 728's eAutocomplete.No; the other numbers are made for this build.
	/// <summary>
	/// Whether and when an edit control suggests values.
	/// </summary>
	internal static class EDITAUTOCOMPLETE
	{
		public const int AUTOCOMPLETE_NO = (int)Jalnora.Elderen.Common.eAutocomplete.No;
		public const int AUTOCOMPLETE_ONREQUEST = 2;
		public const int AUTOCOMPLETE_INCREMENTAL = 3;
	}
}

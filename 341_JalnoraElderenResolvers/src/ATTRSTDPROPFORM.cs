namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare the context's "FormType" with it).
	// The value is the one the FORMSFC resolvers compare FormType with for the text form ("Text").
	/// <summary>
	/// Form types as the member resolvers name them.
	/// </summary>
	internal static class ATTRSTDPROPFORM
	{
		public const string NAME_FORM_TEXT = "Text";
	}
}

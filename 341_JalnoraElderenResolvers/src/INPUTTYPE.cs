namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare the InputType int property with it
	// where the ATT and FORMSFC resolvers compare it with 0, 728's InputType_Values.Values).
	/// <summary>
	/// Input types of an edit control.
	/// </summary>
	internal static class INPUTTYPE
	{
		public const int TEXT = 0;
	}
}

namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare the InputType with it where the ATT resolvers compare it with 0, 728's InputType_Values.Values).
	/// <summary>
	/// Edit kinds of a form attribute.
	/// </summary>
	internal enum T10EditType
	{
		SimpleEdit = 0,
	}
}

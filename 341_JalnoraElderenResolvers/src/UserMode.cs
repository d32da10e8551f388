namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's SDTITEM type and FORMTEXT resolvers compare the context's
	// "UserMode" int with it). Developer is joined to 728's eUserMode.Developer; Custom and
	// AutoGenerate are made for this build (nothing in the tree gives them).
	/// <summary>
	/// The modes a structure item or form text is edited in.
	/// </summary>
	internal enum UserMode
	{
		Developer = Jalnora.Elderen.Common.eUserMode.Developer,
		Custom = 10,
		AutoGenerate = 11,
	}
}

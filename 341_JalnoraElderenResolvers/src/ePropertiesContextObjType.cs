namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare the context's GxObjClass int with it. The numbers are made for this build).
	/// <summary>
	/// The kind of object a form attribute's properties are shown for.
	/// </summary>
	internal enum ePropertiesContextObjType
	{
		Undefined = 0,
		Table = 1,
	}
}

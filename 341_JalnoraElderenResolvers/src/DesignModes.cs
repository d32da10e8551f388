namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's HTMLEMBPAGE resolvers compare the context's "UserMode" with it). Design is 1 as 728's DesignTimeOnlyApplyResolver takes UserMode 1 as design time; Home 0 is made for this build.
	/// <summary>
	/// The modes an embedded page is edited in.
	/// </summary>
	internal enum DesignModes
	{
		Home = 0,
		Design = 1,
	}
}

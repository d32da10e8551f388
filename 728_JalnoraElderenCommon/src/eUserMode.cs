namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's web form and SDT item resolvers compare the context's "UserMode" int with it). Runtime is 0 and Editor 1 as 728's DesignTimeOnlyApplyResolver takes UserMode 1 as design time; the other numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// The modes an object is used in: at run time, in the editor, and the others the resolvers tell apart.
	/// </summary>
	public enum eUserMode
	{
		Runtime = 0,
		Editor = 1,
		Developer = 2,
		IO = 3,
		NotInEdition = 4,
		InEdition = 5,
	}
}

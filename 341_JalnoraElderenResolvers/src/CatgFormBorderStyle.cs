namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT border resolvers compare BorderStyle with it. The numbers are made for this build).
	/// <summary>
	/// Border styles of a form attribute.
	/// </summary>
	internal enum CatgFormBorderStyle
	{
		FORMBORDERSTYLE_NONE = 0,
		FORMBORDERSTYLE_SINGLE = 1,
		FORMBORDERSTYLE_3D = 2,
	}
}

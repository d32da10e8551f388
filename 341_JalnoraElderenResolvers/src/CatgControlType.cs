namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare the ControlType int property with it. COMBO, EDIT and CHECK are the ControlType_Values codes of 728's property sets, SDT 728's eControlType.SDT; RECTANGLE and LAYOUT are made for this build).
	/// <summary>
	/// Control types of a form attribute.
	/// </summary>
	internal enum CatgControlType
	{
		COMBO = 0,
		EDIT = 2,
		CHECK = 3,
		SDT = Jalnora.Elderen.Common.eControlType.SDT,
		RECTANGLE = 61,
		LAYOUT = 62,
	}
}

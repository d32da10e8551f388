namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's FORMTBL resolvers compare the context's "ControlType" with it). The number is made for this build, apart from the ControlType_Values codes (0 to 20) of 728's property sets.
	/// <summary>
	/// Control types of a visual part that its table resolvers tell apart.
	/// </summary>
	public enum KBObjectVisualPartControlType
	{
		Template = 50,
	}
}

namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's FORMTABCTRL resolvers compare the context's "ControlType" with it). Joined to eControlType's member of the same name.
	/// <summary>
	/// Control types of a form's user interface controls.
	/// </summary>
	public enum GxUIControlType
	{
		SDT = eControlType.SDT,
	}
}

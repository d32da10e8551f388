namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's FORMTABCTRL resolvers compare the context's "UserMode" with it). Design is 1 as 728's DesignTimeOnlyApplyResolver takes UserMode 1 as design time; Default 0 is made for this build.
	/// <summary>
	/// The mode a form is edited in.
	/// </summary>
	public enum UserModeType
	{
		Default = 0,
		Design = 1,
	}
}

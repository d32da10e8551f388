namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's HTMLTBL resolvers compare the context's "UserMode" int with it). Design is 1 as 728's DesignTimeOnlyApplyResolver takes UserMode 1 as design time; Runtime 0 is made for this build.
	/// <summary>
	/// Design time or run time.
	/// </summary>
	public enum UserModeEnum
	{
		Runtime = 0,
		Design = 1,
	}
}

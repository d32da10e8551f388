namespace Jalnora.Architecture.Common.Helpers
{
	// Written from its callers (341's FORMSFC resolvers compare the context's "UserMode" int with it).
	// The numbers are made for this build: 728's DesignTimeOnlyApplyResolver takes UserMode 1 as
	// design time, so Default (the design-time form) is 1 and Run is 0.
	/// <summary>
	/// The mode a form is used in: at run time, or the design-time default.
	/// </summary>
	public enum GeneratorUsageMode
	{
		Run = 0,
		Default = 1,
	}
}

namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare the context's UserMode int with it. DESIGN is 1 as 728's DesignTimeOnlyApplyResolver takes UserMode 1 as design time; RUNTIME 0 is made for this build).
	/// <summary>
	/// Design time or run time.
	/// </summary>
	internal enum CatgUserMode
	{
		RUNTIME = 0,
		DESIGN = 1,
	}
}

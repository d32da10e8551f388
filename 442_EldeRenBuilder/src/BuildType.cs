namespace EldeRen.Builder
{
	/// <summary>
	/// The kind of assembly build (AssemblyBuilder starts from Normal; "prototype" and "forcetree" choose the others).
	/// </summary>
	public enum BuildType
	{
		Normal,
		Prototype,
		ForceTreeInclusion,
		DeveloperMenu
	}
}

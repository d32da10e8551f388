internal class AssemblyPackageInfo
{
	/// <summary>
	/// Kept as a string constant, so it is fixed at build time wherever it is used.
	/// </summary>
	public const string START_YEAR = "2010";
}

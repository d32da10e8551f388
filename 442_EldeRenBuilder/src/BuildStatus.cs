namespace EldeRen.Builder
{
	/// <summary>
	/// What AssemblyBuilder.NeedBuild finds for an object.
	/// </summary>
	public enum BuildStatus
	{
		UpToDate,
		Required,
		ReferenceRequired,
		SourceUnavailable
	}
}

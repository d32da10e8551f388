namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// How far dependencies are followed, from None up to All.
	/// </summary>
	public enum DependenciesTypes
	{
		None,
		Minimal,
		Hard,
		All
	}

	/// <summary>
	/// Direction of a dependency: objects that reference this one, or objects this one references.
	/// </summary>
	public enum DependencyType
	{
		ReferencedBy,
		ReferencesTo
	}
}

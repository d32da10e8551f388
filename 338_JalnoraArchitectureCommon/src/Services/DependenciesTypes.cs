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
		ReferencesTo,
		/// <summary>
		/// The link type of a web component's references, as 728's WebPanelReferencesHelper asks
		/// KBObject.GetReferences for it: a value made for this build; nothing writes such links
		/// yet, so the lookup finds none.
		/// </summary>
		WebComponent = 100
	}
}

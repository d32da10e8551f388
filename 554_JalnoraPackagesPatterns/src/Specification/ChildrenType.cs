namespace Jalnora.Packages.Patterns.Specification
{
	/// <summary>
	/// Says how child elements are arranged: default, choice, sequence or mixed.
	/// </summary>
	public enum ChildrenType
	{
		Default,
		Choice,
		Sequence,
		Mixed
	}
}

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
		Mixed,
		// Written from its callers: no children type given (the default); children in a set
		// sequence, each one by its name (the sequence above); children listed explicitly.
		Unspecified = Default,
		Singleton = Sequence,
		Explicit = 4
	}
}

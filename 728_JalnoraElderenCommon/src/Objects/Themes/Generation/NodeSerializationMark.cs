namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
	/// <summary>
	/// Whether a style graph node is written to the CSS: Serialization writes its own rule,
	/// IndirectSerialization only the rules reached through it (a parent or a referenced node of a
	/// written one), and None nothing. Coverage clears a node with NoSerialization, which is None:
	/// no field sets None by that name, and GetCssRule skips exactly the cleared nodes.
	/// </summary>
	public enum NodeSerializationMark
	{
		None = 0,
		NoSerialization = None,
		Serialization,
		IndirectSerialization
	}
}

namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// Link kinds of relations between entities, plain int constants like LinkType.
	/// </summary>
	public sealed class RelationType
	{
		/// <summary>A value made for this build (nothing in the tree gives it), after LinkType's.</summary>
		public const int Referenced = 6;
	}
}

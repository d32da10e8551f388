namespace Jalnora.Architecture.Common.Comparer
{
	/// <summary>
	/// Represents the node type resulting of comparation of two similar objects with same guids not same version.
	/// </summary>
	public enum NodeType
	{
		/// <summary>
		/// Equal part.
		/// </summary>
		Equal = 0,

		/// <summary>
		/// New part: Added.
		/// </summary>
		Added,
		
		/// <summary>
		/// Removed part: Deleted.
		/// </summary>
		Deleted,
		
		/// <summary>
		/// A modification in the part.
		/// </summary>
		Modified,

		/// <summary>
		/// Not compared yet.
		/// </summary>
		None,

		/// <summary>
		/// Equal part, as the text differs name it.
		/// </summary>
		Unchanged = Equal,

		/// <summary>
		/// New part, as the text differs name it.
		/// </summary>
		Inserted = Added,

		/// <summary>
		/// Deleted part, as the structure differs name it.
		/// </summary>
		Removed = Deleted,

		/// <summary>
		/// Modified part, as the detail pane names it.
		/// </summary>
		Changed = Modified,

		/// <summary>
		/// Added lines, as the source merge (501's SourceMergeHelper) names them.
		/// </summary>
		ADDL = Added,

		/// <summary>
		/// Deleted lines, as the source merge names them.
		/// </summary>
		DEL = Deleted,

		/// <summary>
		/// Modified lines, as the source merge names them.
		/// </summary>
		MOD = Modified,

		/// <summary>
		/// A difference, a created and a deleted component, as the comparer's edit script (501's
		/// ComparerDiffBuilder) names them.
		/// </summary>
		Difference = Modified, Creation = Added, Deletion = Deleted
	}
}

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
		/// Equal part, as the text differs name it.
		/// </summary>
		Unchanged = Equal,

		/// <summary>
		/// New part, as the text differs name it.
		/// </summary>
		Inserted = Added
	}
}

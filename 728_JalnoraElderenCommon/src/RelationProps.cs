/*
 * Enums for relations between objects: direction, subordination kind and cardinality.
 */
namespace Jalnora.Elderen.Common
{
	public enum RelationType
	{
		Subordination = 1,
		Superordination = 2,
		/// <summary>
		/// Both combines the two directions: 1 | 2 gives 3.
		/// </summary>
		Both = Subordination | Superordination
	}
	
	public enum SubordinationKind
	{
		SubordinatedTo = 1,
		SuperordinatedOf = 2,
	}
	
	public enum RelationCardinality
	{
		OneToMany = 1,
		ManyToOne = 2,
		OneToOne = 3,
		ManyToMany = 4
	}
}

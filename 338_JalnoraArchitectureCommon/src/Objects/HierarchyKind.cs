/*
 * Three modes for walking a hierarchy: the whole of it, or stopping at an item of the same kind
 * with that item left out or kept.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public enum HierarchyKind
	{
		Complete,
		UntilSameKindExempt,
		UntilSameKindIncluded
	}
}

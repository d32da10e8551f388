/*
 * Selects the hierarchy mode passed to IUdmCommandEngine.GetAllChildren. Complete is zero, so it
 * is the enum's default value.
 */
namespace Jalnora.Udm.Architecture.Common
{
	public enum HierarchyKind
	{
		Complete,
		UntilSameKindExempt,
		UntilSameKindIncluded,
	}
}

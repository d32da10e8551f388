/*
 * Declares the same read-write role pair as _TableDefinition1.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Accesibillity
{
	public interface _WWCellLayout
	{
		string AccessibleRole { get; set; }
		bool HasAccessibleRole { get; set; }
	}
}

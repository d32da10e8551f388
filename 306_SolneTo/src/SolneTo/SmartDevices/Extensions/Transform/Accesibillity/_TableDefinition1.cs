/*
 * Exposes a read-write AccessibleRole string with a HasAccessibleRole flag that is set separately.
 */
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Accesibillity
{
	public interface _TableDefinition1
	{
		string AccessibleRole { get; set; }
		bool HasAccessibleRole { get; set; }
	}
}

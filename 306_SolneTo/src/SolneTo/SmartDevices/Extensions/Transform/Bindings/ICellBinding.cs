/*
 * Gives implementers one read-write CellBindingInfo property for binding data.
 */
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	public interface ICellBinding
	{
		CellBindingInfo BindingInfo { get; set; }
	}
}

/*
 * Describes a structure item that belongs to an SDT.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	public interface ISDTStructureItem : IStructureItem
	{
		/// <summary>
		/// The name is fully qualified because inside this namespace SDT names the namespace
		/// itself.
		/// </summary>
		Jalnora.Elderen.Common.Objects.SDT SDT { get; }
		SDTStructurePart SDTStructure { get; }
		SDTEntity ItemEntity { get; }
	}
}

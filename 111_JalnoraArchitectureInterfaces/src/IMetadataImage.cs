/*
 * An IMetadataKBObject that adds a sequence of IMetadataImageItem entries.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
	public interface IMetadataImage :IMetadataKBObject
	{
		IEnumerable<IMetadataImageItem> Items { get; }
	}
}

/*
 * An extension source, identified by Guid and name, that lists its ExtensionDescriptors and also
 * returns its extensions feed as a string.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IExtensionManager
	{
		Guid Id { get; }
		string Name { get; }
		IEnumerable<ExtensionDescriptor> GetExtensions();
		string GetExtensionsFeed();
	}
}

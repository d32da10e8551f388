/*
 * Returns a sequence of ExtensionLibrary objects through a single call.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Extensions;

namespace Jalnora.Elderen.Common.Services
{
	public interface IExtensionLibraryManagerService
	{
		IEnumerable<ExtensionLibrary> GetLibraries();
	}
}

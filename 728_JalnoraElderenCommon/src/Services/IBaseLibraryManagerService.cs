/*
 * Defines a service that lists a model's base libraries or fetches one by name.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Services
{
	public interface IBaseLibraryManagerService
	{
		IEnumerable<BaseLibrary> GetBaseLibraries(KBModel model);
		BaseLibrary GetBaseLibrary(KBModel model, string name);
	}
}

/*
 * Specifies the given EntityKeys against a target KBModel and returns a bool.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Services
{
	public interface IRestServiceDLSpecifierService : IGxService
	{
		bool Specify(KBModel targetModel, IEnumerable<EntityKey> objsToSpecify);
	}
}

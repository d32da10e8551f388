/*
 * Specifies a collection of EntityKeys using the given BuildArgs and a SpecificationListHelper,
 * and returns a bool.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
	public interface INemoSpecifierService : IGxService
	{
		bool Specify(BuildArgs buildArgs, ICollection<EntityKey> objsToSpecify, SpecificationListHelper specHelper);
	}
}

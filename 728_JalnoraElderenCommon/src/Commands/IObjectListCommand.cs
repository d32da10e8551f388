/*
 * A command that carries a build's object key sets: objects to build, main objects, all objects,
 * those to specify and those to process. It also carries flags for calling the specifier and
 * generator, and a specification list helper.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
    public interface IObjectListCommand : IGxCommand
	{
		ICollection<EntityKey> BuildObjects { get;}
        ICollection<EntityKey> MainObjects { get; }
		ICollection<EntityKey> AllList { get; }
        ICollection<EntityKey> ObjectsToSpecify { get; }
        IEnumerable<EntityKey> ObjectsToProcess { get; }
        bool CallSpecifier { get; }
        bool CallGenerator{ get; }
		SpecificationListHelper SpecHelper{get;}
    }
}

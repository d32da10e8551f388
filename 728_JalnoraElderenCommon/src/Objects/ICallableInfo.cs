/*
 * Reports the call signatures an object offers and the entity keys those signatures depend on.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
    public interface ICallableInfo
    {
        IEnumerable<Signature> GetSignatures();
        IEnumerable<EntityKey> GetSignatureDependencies();
    }
}

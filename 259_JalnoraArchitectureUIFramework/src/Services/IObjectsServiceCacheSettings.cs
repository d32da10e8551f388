/*
 * Exposes the cache settings as a list of IKBObjectCacheExtension entries.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Cache;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IObjectsServiceCacheSettings
    {
        IList<IKBObjectCacheExtension> Extensions { get; }
    }
}

/*
 * Holds the list of cache extensions that ObjectsServiceCache.Initialize passes to the background
 * cache. Callers add to Extensions before initialization.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Services
{
	internal class ObjectsServiceCacheSettings : IObjectsServiceCacheSettings
	{
		readonly List<IKBObjectCacheExtension> m_Extensions = new List<IKBObjectCacheExtension>();

		public IList<IKBObjectCacheExtension> Extensions
		{
			get { return m_Extensions; }
		}
	}
}

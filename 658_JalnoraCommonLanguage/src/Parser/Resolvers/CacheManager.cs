/*
 * Each CreateCache call returns a new TypeInfoFactory as the disposable cache scope.
 */
using Jalnora.Architecture.Common.Objects;
using System;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	public class CacheManager : ICacheManager
	{
		public IDisposable CreateCache()
		{
			return new TypeInfoFactory();
		}
	}
}

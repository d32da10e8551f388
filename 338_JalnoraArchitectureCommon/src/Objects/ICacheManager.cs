/*
 * Creates a cache and hands it back as an IDisposable, so the caller owns it and disposes it, for
 * example with a using block.
 */
using System;

namespace Jalnora.Architecture.Common.Objects
{
	public interface ICacheManager
	{
		IDisposable CreateCache();
	}
}

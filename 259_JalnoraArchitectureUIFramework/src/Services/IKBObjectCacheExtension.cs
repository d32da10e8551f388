using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Extends the objects cache with data of its own.
	/// </summary>
	public interface IKBObjectCacheExtension
	{
	}
}

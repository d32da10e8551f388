/*
 * Base contract of a service: a Guid id, Initialize and UnloadService calls, and an Unload event.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	public interface IGxService
	{
		Guid Id { get;}
		void UnloadService();
		void Initialize();
		event EventHandler Unload;
	}
}

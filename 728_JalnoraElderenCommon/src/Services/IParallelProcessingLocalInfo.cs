/*
 * Disposable holder whose only other member returns its IParallelProcessingEvents.
 */
using System;

namespace Jalnora.Elderen.Common.Services
{
	public interface IParallelProcessingLocalInfo : IDisposable
	{
		IParallelProcessingEvents GetParallelProcessingEvents();
	}
}

/*
 * Accepts IExternalGenerator instances through RegisterGenerator and exposes a Generators
 * sequence.
 */
using Jalnora.Architecture.Common.Services;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Services
{
	public interface IGeneratorsService2
	{
		void RegisterGenerator(IExternalGenerator generator);
		IEnumerable<IExternalGenerator> Generators { get; }
	}
}

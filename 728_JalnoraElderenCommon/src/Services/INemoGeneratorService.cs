/*
 * Runs generation from a NemoGenerationData bundle, returns a bool, and has a Cancel call.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;

namespace Jalnora.Elderen.Common.Services
{
	public interface INemoGeneratorService : IGxService
	{
		bool Generate(NemoGenerationData data);
		void Cancel();
	}
}

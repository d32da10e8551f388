/*
 * Generates from a KBModel and a KBVersion and returns a bool; the second overload adds an output
 * file path.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Services
{
	public interface IProtocolBufferServiceDLGeneratorService : IGxService
	{
		bool Generate(KBModel model, KBVersion version);
		bool Generate(KBModel model, KBVersion version, string outputFile);
	}
}

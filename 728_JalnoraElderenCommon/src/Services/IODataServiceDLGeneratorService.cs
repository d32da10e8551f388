/*
 * Generates from a KBModel and a KBVersion and returns a bool; the second overload adds an output
 * file path.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IODataServiceDLGeneratorService : IGxService
	{
		bool Generate(KBModel model, KBVersion version);
		bool Generate(KBModel model, KBVersion version, string outputFile);
	}
}

/*
 * Generates from a KBModel and a KBVersion for the named objects with a list of config flags, and
 * returns a bool. The second overload adds an output file path.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Services
{
	public interface IRestServiceDLGeneratorService : IGxService
	{
		bool Generate(KBModel model, KBVersion version, IEnumerable<string> objects, List<string> configFlags);
		bool Generate(KBModel model, KBVersion version, IEnumerable<string> objects, List<string> configFlags, string ouptutFile);
	}
}

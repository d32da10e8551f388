/*
 * Custom build hooks that write metadata for an instance to a location through an output
 * dictionary, and that report the objects a given object's metadata depends on.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomBuildProcess
	{
		bool WriteMetadata(PatternInstance instance, string location, IDictionary<string, object> outputData);
		IEnumerable<KBObject> GetMetadataDependencies(KBObject obj);
	}
}

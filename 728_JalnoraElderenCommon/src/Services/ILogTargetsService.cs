/*
 * Exposes log target ServiceDefinitions for a generator code, found by name or by friendly name,
 * and adds their properties to a PropertiesDefinition. For a KBModel it writes log configuration
 * with a bool result and copies resources.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Cloud;

namespace Jalnora.Elderen.Common.Services
{
	public interface ILogTargetsService
	{
		void Initialize();
		IEnumerable<ServiceDefinition> GetTargets(int generator);
		ServiceDefinition GetTargetByFriendlyName(int generator, string friendlyName);
		ServiceDefinition GetTargetByName(int generator, string name);

		void AddServicesProperties(int generator, PropertiesDefinition baseProperties);

		bool GenerateLogConfig(KBModel model);

		void CopyResources(KBModel model);
	}
}

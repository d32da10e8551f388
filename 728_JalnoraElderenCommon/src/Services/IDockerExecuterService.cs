/*
 * Service that returns the executer for a given environment and is told through UseDockerChanged
 * of a model's property changes.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
	public interface IDockerExecuterService : IGxService
	{
		IDockerExecuter GetExecuter(GxEnvironment environment);

		void UseDockerChanged(KBModel model, PropertyValueChangedArgs e);
	}
}

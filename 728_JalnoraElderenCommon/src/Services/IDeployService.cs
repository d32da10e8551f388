/*
 * Takes part providers, host configurations, a command factory and a KBModel through separate
 * calls. It offers Deploy either with no arguments or between two BeldeLia values.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands.Deploy;

namespace Jalnora.Elderen.Common.Services
{
	public interface IDeployService
	{
		void AddPartProvider(IDeployPartProvider deployPartProvider);
		void AddHostConfiguration(IHostConfiguration hostConfiguration);
		void SetCommandFactory(IDeployCommandFactory factory);
		void SetModel(KBModel model);
		void Deploy();
		void Deploy(BeldeLia from, BeldeLia to);
	}
}

/*
 * Passes changes of the Docker-usage setting, together with the model and the change details, to
 * the Docker executor. Nothing happens when no executor is available, and resets are not passed
 * on.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class UseDockerAfterSetHandler : IAfterSetValueHandler
	{
		#region IAfterResetValueHandler Members
		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}
		#endregion

		#region IAfterSetValueHandler Members
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			if (CalroRaServices.IsDockerExecutorAvailable)
				CalroRaServices.DockerExecutor.UseDockerChanged(ResolverHelper.GetModel(properties), e);
		}
		#endregion
	}
}

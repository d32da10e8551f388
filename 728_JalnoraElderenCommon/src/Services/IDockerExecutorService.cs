using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The Docker executor service (CalroRaServices.DockerExecutor, registered under
	/// CalroRaServicesGuid.SDockerExecutorService): gives the executor that runs builds in
	/// containers and reacts when a model's container setting changes.
	/// </summary>
	public interface IDockerExecutorService
	{
		void UseDockerChanged(KBModel model, PropertyValueChangedArgs e);
	}
}

using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Service that allows publish and add remote module packages sources
	/// </summary>
	public interface IModuleManagerService : IGxService
	{

		/// <summary>
		/// Register a packaged module as built-in module.
		/// </summary>
		/// <param name="packageModuleFile">Package module file.</param>
		/// <returns>True if successfully registered.</returns>
		bool RegisterBuiltIn(string packageModuleFile);

		/// <summary>
		/// Register a built-in module.
		/// </summary>
		/// <param name="name">Module name.</param>
		/// <param name="version">Module version.</param>
		/// <returns>True if successfully registered.</returns>
		bool RegisterBuiltIn(string name, string version);

		/// <summary>
		/// Return if the given module is a builtIn module.
		/// </summary>
		bool IsBuiltInModule(string name);
		bool InstallBuiltIn(Jalnora.Architecture.Common.Objects.KBModel model, string name);
		bool InstallByName(Jalnora.Architecture.Common.Objects.KBModel model, string name, string version = null);
		bool Update(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.Module module, string version = null);

		/// <summary>
		/// Whether the module has an implementation for the generator, and its properties for it
		/// (117's service implements both; 604's ModuleSpec reads them).
		/// </summary>
		bool HasImplementationFor(Jalnora.Architecture.Common.Objects.Module module, int generator);
		IEnumerable<KeyValuePair<string, string>> GetProperties(Jalnora.Architecture.Common.Objects.Module module, int generator);

		/// <summary>
		/// Returns the given builtin module version. Null if the module isn't builtin.
		/// </summary>
		string GetBuiltinModuleVersion(string name);

		/// <summary>
		/// Publish the specified built module to the target server.
		/// </summary>
		/// <param name="opcFile"></param>
		/// <param name="serverId"></param>
		/// <returns></returns>
		bool Publish(string opcFile, string serverId);

		/// <summary>
		/// Publish the specified built module to the target server.
		/// </summary>
		/// <param name="opcFile"></param>
		/// <param name="serverId"></param>
		/// <param name="user"></param>
		/// <param name="password"></param>
		/// <returns></returns>
		bool Publish(string opcFile, string serverId, string user, string password);

		/// <summary>
		/// Return the list of registered servers.
		/// </summary>
		IEnumerable<IModuleManagerServer> ListServers();

		/// <summary>
		/// Register a server.
		/// </summary>
		/// <param name="type">Target server type.</param>
		/// <param name="serverId">Server unique identifier.</param>
		/// <param name="serverSource">Server uri source.</param>
		/// <returns>The registered server.</returns>
		IModuleManagerServer AddServer(ServerType type, string serverId, string serverSource);

		/// <summary>
		/// Register a server.
		/// </summary>
		/// <param name="type">Target server type.</param>
		/// <param name="serverId">Server unique identifier.</param>
		/// <param name="serverSource">Server uri source.</param>
		/// <param name="preserve">True to preserve server setting once the server is running.</param>
		/// <returns>The registered server.</returns>
		IModuleManagerServer AddServer(ServerType type, string serverId, string serverSource, bool preserve);

		/// <summary>
		/// Register a web server.
		/// </summary>
		/// <param name="type">Target server type.</param>
		/// <param name="serverId">Server unique identifier.</param>
		/// <param name="serverSource">Server uri source.</param>
		/// <param name="user">Server user.</param>
		/// <param name="password">Server user password.</param>
		/// <returns>The registered server.</returns>
		IModuleManagerServer AddServer(ServerType type, string serverId, string serverSource, string user, string password);

		/// <summary>
		/// Register an existing server.
		/// </summary>
		/// <param name="server"></param>
		/// <returns></returns>
		bool AddServer(IModuleManagerConfigurableServer server);

		/// <summary>
		/// Removes a configured server.
		/// </summary>
		/// <param name="server"></param>
		void RemoveServer(IModuleManagerServer server);

		/// <summary>
		/// Returns the module manager settings.
		/// </summary>
		IModuleManagerServiceSettings GetSettings();

		/// <summary>
		/// Clears module manager cache.
		/// </summary>
		bool ClearCache();

		/// <summary>
		/// Makes sure the deployments of the modules the target model uses are in place; force
		/// deploys them again.
		/// </summary>
		void EnsureDeployments(Jalnora.Architecture.Common.Objects.KBModel targetModel, bool force);

		// As 117's ModuleManagerService does; 565's InstallModule, RestoreModule, UpdateModule and PublishModule tasks call them.
		bool InstallByNameAndServer(Jalnora.Architecture.Common.Objects.KBModel model, string name, IModuleManagerServer srv, string version = null);
		bool Restore(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.Module module = null);
		bool Update(Jalnora.Architecture.Common.Objects.KBModel model, string moduleName, string version = null);
		bool Publish(Jalnora.Architecture.Common.Objects.Module module, string sourceId);
	}
}

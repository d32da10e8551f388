/*
 * Installs libraries into a KBEnvironment and reorganizes and deploys them against a KBModel. It
 * also answers queries on versions, platforms, schema, properties, paths and module names.
 * Libraries are named by a string id or, in two overloads, by an ILibraryInfo. Many calls take
 * generator and dbms as int codes along with a DeployConfig. Most members return a bool, and text
 * results come back through out parameters.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.LibraryDeployer;

namespace Jalnora.Elderen.Common.Services
{
	public interface ILibraryService
	{
		/// <summary>
		/// This is the shortest Install overload, with no generator or dbms codes and no
		/// LibraryInstallationOptions. The overloads below add those inputs, and the last one swaps
		/// the id for an ILibraryInfo.
		/// </summary>
		void Install(KBEnvironment kbEnv, string libraryId, bool forceImport, IOutputTarget output);
		void Install(KBEnvironment kbEnv, string libraryId, int generator, int dbms, bool forceImport, IOutputTarget output);
		void Install(KBEnvironment kbEnv, string libraryId, int generator, int dbms, bool forceImport, IOutputTarget output, LibraryInstallationOptions options);
		void Install(KBEnvironment kbEnv, ILibraryInfo libraryInfo, int generator, int dbms, bool forceImport, IOutputTarget output, LibraryInstallationOptions options);

		void InstallExportFiles(KBEnvironment kbEnv, string libraryId, bool forceImport, IOutputTarget output);
		void InstallExportFiles(KBEnvironment kbEnv, ILibraryInfo libraryInfo, bool forceImport, IOutputTarget output);

		event System.EventHandler<VersionEventArgs> BeforeReorganization;
		/// <summary>
		/// C# requires version to be assigned before any normal return, so callers receive a value
		/// even when the result is false. What that value means then is up to the implementer.
		/// </summary>
		bool Reorganize(KBModel targetModel, string libraryId, IOutputTarget output, out string version);
		bool Reorganize(KBModel targetModel, string libraryId, IOutputTarget output, DeployConfig configuration, out string version);
		bool Reorganize(KBModel model, string libraryId, int generator, int dbms, IOutputTarget output, DeployConfig configuration, out string version);
		bool DeployLibrary(KBModel model, string libraryId, IOutputTarget output);
		bool DeployLibrary(KBModel model, string libraryId, int generator, int dbms, IOutputTarget output);
		bool DeployLibrary(KBModel model, string libraryId, int generator, int dbms, bool forceDeploy, IOutputTarget output);
		/// <summary>
		/// GetDBVersion and GetLibraryVersion have identical parameter lists, so only the method
		/// name decides which version is read.
		/// </summary>
		bool GetDBVersion(KBModel target, string libraryId, int generator, int dbms, DeployConfig configuration, out string version);
		bool GetLibraryVersion(KBModel target, string libraryId, int generator, int dbms, DeployConfig configuration, out string version);
		bool IsCompatiblePlatform(KBModel target, string libraryId, int generator, int dbms);
		bool LoadPlatforms(string libraryId);
		bool LoadPlatforms(string libraryId, bool force);
		bool GetLibrarySchema(string libraryId, out string librarySchema);
		bool GetLibraryProperty(string libraryId, string propertyName, out string propertyValue);
		string GetLibraryPath(string libraryId);
		IEnumerable<string> GetLibraryModulesNames(string libraryId);
		string GetPlatformPath(KBModel target, string libraryId, int generator, int dbms);
		/// <summary>
		/// params lets callers pass utility arguments as separate strings. The overload below takes
		/// one args string instead, plus OutputHandler callbacks for standard output and standard
		/// error.
		/// </summary>
		bool ExecutePlatformUtility(int generator, int dbms, DeployConfig config, string platformDir, string workingDir, string utilityName, params string[] args);
		bool ExecutePlatformUtility(int generator, int dbms, DeployConfig config, string platformDir, string workingDir, string utilityName, OutputHandler standardOutput, OutputHandler standardError, string args);
		bool GenerateConfigFile(int generator, int dbms, DeployConfig config);
	}
}

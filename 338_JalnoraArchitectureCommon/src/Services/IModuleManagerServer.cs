using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Generic module manager server
	/// </summary>
	public interface IModuleManagerServer
	{
		/// <summary>
		/// Friendly name
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// True if profiles need to be fetched before listing modules on server
		/// </summary>
		bool NeedsProfile { get; }

		/// <summary>
		/// Retrieve profiles list from server
		/// </summary>
		Task<IEnumerable<Profile>> GetProfiles(
			IDictionary<string, object> context = null,
			IProgress<int> progress = null,
			CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// CanDelete and CanUpdate report which operations this server supports.
		/// </summary>
		bool CanDelete { get; }
		bool CanUpdate { get; }
		IEnumerable<ModulePackage> List();
		/// <summary>
		/// List filtered by name
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		IEnumerable<ModulePackage> List(string filter);

		/// <summary>
		/// Return the local module file path
		/// </summary>
		/// <param name="modulePackage"></param>
		/// <param name="context"></param>
		/// <param name="progress"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		/// <exception cref="DownloadException"></exception>
		Task<string> DownloadModuleAsync(
			ModulePackage modulePackage,
			IDictionary<string, object> context = null,
			IProgress<int> progress = null,
			CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// Publish an opc file to server
		/// </summary>
		/// <param name="opcFile"></param>
		/// <param name="context"></param>
		/// <param name="progress"></param>
		/// <param name="cancellationToken"></param>
		Task<bool> UploadModuleAsync(
			string opcFile,
			IDictionary<string, object> context = null,
			IProgress<int> progress = null,
			CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// Publish an opc file to server
		/// </summary>
		/// <param name="opcFile"></param>
		/// <param name="context"></param>
		Task<bool> UploadModuleAsync(
			string opcFile,
			string user, 
			string password,
			IDictionary<string, object> context = null);
		
		/// <summary>
		/// Lower-case member name is part of the public contract, so renaming it breaks
		/// implementers and callers.
		/// </summary>
		bool delete();
	}
}

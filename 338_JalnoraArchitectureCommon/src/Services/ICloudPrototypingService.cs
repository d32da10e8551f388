namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Registers cloud servers with the given server manager, and fills a model's connection data
	/// from the named cloud server.
	/// </summary>
	public interface ICloudPrototypingService
	{
		bool RegisterServers(ICloudServerManager serverManager);

		/// <summary>
		/// False when no server of that name is known; force asks the server again even when the
		/// data is already filled.
		/// </summary>
		bool GetConnectionString(Jalnora.Architecture.Common.Objects.KBModel model, string serverName, ref CloudConnectionData connection, bool force);
	}
}

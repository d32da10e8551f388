namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Registers cloud servers with the given server manager.
	/// </summary>
	public interface ICloudPrototypingService
	{
		bool RegisterServers(ICloudServerManager serverManager);
	}
}

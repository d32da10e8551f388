namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Module manager server that allows to save parameters and be serialized
	/// </summary>
	public interface IModuleManagerConfigurableServer : IModuleManagerServer
	{
		/// <summary>
		/// Type server
		/// </summary>
		ServerType ServerType { get; }

		/// <summary>
		/// Source data
		/// </summary>
		string Source { get; set; }

		/// <summary>
		/// True if packages try to be stored.
		/// </summary>
		bool PreserveConfiguration { get; }

	}
}

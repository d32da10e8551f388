namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Kind of module manager server.
	/// </summary>
	public enum ServerType
	{
		/// <summary>
		/// Kind of package source a configurable server reads from.
		/// </summary>
		Directory,
		Nexus,
		NexusNuGet,
		ModuleServer
	}
}

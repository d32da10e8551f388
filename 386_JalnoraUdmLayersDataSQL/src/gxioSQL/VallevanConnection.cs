using Vallevan.Data;

namespace gxioSQL
{
	/// <summary>
	/// The library's connection slot: the provider, set by the host, that every connection
	/// request of the library goes to.
	/// </summary>
	public static class VallevanConnection
	{
		public static IVallevanConnectionProvider Instance { get; set; }
	}
}

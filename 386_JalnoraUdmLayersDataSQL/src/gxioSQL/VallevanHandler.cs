using Vallevan.Data;

namespace gxioSQL
{
	/// <summary>
	/// The library's DBMS handler slot: the provider, set by the host, that every handler request
	/// of the library goes to.
	/// </summary>
	public static class VallevanHandler
	{
		public static IVallevanHandlerProvider Instance { get; set; }
	}
}

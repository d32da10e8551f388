namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Extended output service restricted to EldeRen.
	/// </summary>
	public interface IOutputService2 : IOutputService
	{
		/// <summary>
		/// Returns the default output id. May be null/void.
		/// </summary>
		string DefaultOutputId { get; }
	}
}

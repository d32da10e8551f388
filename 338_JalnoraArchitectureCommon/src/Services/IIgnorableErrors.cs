namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// The service asked for by its id to collect errors that may be ignored.
	/// </summary>
	public interface IIgnorableErrors : IGxService
	{
	}
}

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// A new one is handed out by Services.GetService for each request of IIgnorableErrors.
	/// </summary>
	public class IgnorableErrors : AbstractService, IIgnorableErrors
	{
	}
}

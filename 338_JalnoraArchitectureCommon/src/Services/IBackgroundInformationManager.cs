namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Service that tells what the environment works on in the background, such as the model that
	/// new properties default to.
	/// </summary>
	public interface IBackgroundInformationManager : IGxService
	{
		/// <summary>
		/// Gets the name of the current model.
		/// </summary>
		string ModelName { get; }
	}
}

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Module manager service settings
	/// </summary>
	public interface IModuleManagerServiceSettings
	{
		/// <summary>
		/// Returns module manager cache path
		/// </summary>
		string CachePath { get; }
	}
}

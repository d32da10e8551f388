namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Add this interface if you want to write the elapsed time on each message.
	/// </summary>
	public interface IOutputTargetTimeable
	{
		/// <summary>
		/// True if write the elapsed time, false otherwise
		/// </summary>
		bool WriteElapsedTime { get; set; }
	}
}

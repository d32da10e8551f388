namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Status of a processed knowledge base object.
	/// </summary>
	public enum KBObjectStatus
	{
		/// <summary>
		/// Values are powers of two, so they can be combined as flags; Unknown is zero.
		/// </summary>
		Unknown = 0,
		Successful = 1,
		Error = 2,
		Warning = 4
	}
}

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Response given to an interactive question.
	/// </summary>
	public enum InteractiveResponse
	{
		/// <summary>
		/// Possible answers to an interactive prompt.
		/// </summary>
		Cancel,
		Retry,
		Accept
	}
}

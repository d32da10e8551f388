namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// State of a knowledge base conversion task.
	/// </summary>
	public enum KBConversionTaskState
	{
		/// <summary>
		/// Success, Failed, Warning and Canceled are final states; Running and Paused are not.
		/// </summary>
		Running,
		Paused,
		Success,
		Failed,
		Warning,
		Canceled
	}
}

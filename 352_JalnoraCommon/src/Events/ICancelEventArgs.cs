namespace Jalnora.Common.Events
{
	/// <summary>
	/// Event arguments a handler can set to stop the action that raised the event.
	/// </summary>
	public interface ICancelEventArgs
	{
		bool Cancel { get; set; }
	}
}

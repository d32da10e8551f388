namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Notification interface.
	/// </summary>
	public interface IProgressListener
	{
		/// <summary>
		/// Notify a new stage.
		/// </summary>
		/// <param name="data"></param>
		void NotifyStage(string data);

		/// <summary>
		/// Notifies a plain message; NotifyMessageEx adds a code, such as a MessageCodeType value.
		/// </summary>
		void NotifyMessage(string data);

		void NotifyMessageEx(int code, string data);

		/// <summary>
		/// Set the total uses of the progress bar.
		/// </summary>
		/// <param name="range"></param>
		void ProgressRange(int range);

		/// <summary>
		/// Increase one use of the progress bar.
		/// </summary>
		void IncrementProgress();

		/// <summary>
		/// File-level progress has its own range and increment, separate from the overall progress
		/// bar.
		/// </summary>
		void SetFileProgressRange(int range);
		void IncrementProgressFile();

		/// <summary>
		/// Notifies that processing of the named object of the given type has started.
		/// </summary>
		void OnObjectStarted(string name, string type, string desc);
	}

	/// <summary>
	/// Enumeration to track import/export events. Each IKnowledgeManagerServiceListener implementation
	/// could be notify about this events.
	/// </summary>
	public enum MessageCodeType
	{
		/// <summary>
		/// Codes start at 100 and their values are part of the contract, so existing values must
		/// not be renumbered.
		/// </summary>
		EndObject = 100,
		Warning = 101,
		Error = 102,
		Information = 103
	}
}

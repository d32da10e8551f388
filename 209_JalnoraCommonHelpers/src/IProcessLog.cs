using Jalnora.Common.Diagnostics;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Process log interface to abstract all the UI and File operations, basically the needed operations
	/// to communicate the progress of long running operations.
	/// </summary>
	/// <example>
	/// The Genexus.Build.GeneratorImpl.GeneratorProcess class provides a full
	/// implementation of the <see cref="IProcessLog"/> interface.
	/// </example>
	public interface IProcessLog
	{
		/// <summary>
		/// Appends an error information.
		/// </summary>
		/// <param name="value"> Value of the operation generating the error. </param>
		void AddErrorLine(string value);

		/// <summary>
		/// Appends information of a specific task.
		/// </summary>
		/// <param name="value"> Information of the task. </param>
		void AddLine(string value);

		/// <summary>
		/// Appends a warning information.
		/// </summary>
		/// <param name="value"> Value of the task giving the warning. </param>
		void AddWarningLine(string value);
	}
}

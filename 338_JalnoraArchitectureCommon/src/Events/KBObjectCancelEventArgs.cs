using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when load, save, open or execute as main program an object, always checking if the <see cref="ICancelEventArgs.Cancel"/> is false
	/// </summary>
	public class KBObjectCancelEventArgs : KBObjectEventArgs, ICancelEventArgs
	{
		/// <summary>
		/// Listeners set this to true to stop the object operation. Callers check that it is false
		/// before going on.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// Text to be displayed when Cancel == true.
		/// </summary>
		public string CancelMessage { get; set; }
	}
}

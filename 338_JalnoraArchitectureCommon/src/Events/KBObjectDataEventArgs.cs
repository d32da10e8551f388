using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event that informs you about changes in historic part and names of an object.
	/// </summary>
	public class KBObjectDataEventArgs : KBObjectEventArgs
	{
		/// <summary>
		/// The information about the change.
		/// </summary>
		public object Data { get; }
	}
}

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Defines the event arguments used when copying objects.
	/// </summary>
	/// <example>
	/// Whenever an object is successfully copied.
	/// </example>
	public class KBObjectCopyEventArgs : KBEventArgs
	{
		/// <summary>
		/// Represents the source objects used when copying objects to new designations.
		/// </summary>
		public KBObject Source { get; }

		/// <summary>
		/// Represents the copied objects.
		/// </summary>
		public KBObject Destination { get; }
	}
}

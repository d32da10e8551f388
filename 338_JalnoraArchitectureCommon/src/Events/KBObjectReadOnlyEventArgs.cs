using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when load and IsReadOnly must be calculated.
	/// </summary>
	public class KBObjectReadOnlyEventArgs : KBObjectEventArgs
	{
		/// <summary>
		/// Indicate that the KBObject will be readonly
		/// </summary>
		public bool IsReadOnly { get; set; }
	}
}

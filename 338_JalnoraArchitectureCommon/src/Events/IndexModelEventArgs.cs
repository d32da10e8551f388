using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when the KBModel.Index() is executed
	/// </summary>
	/// <example>
	/// When a .gxw or a .wizard is opened for the first time.
	/// </example>
	public class IndexModelEventArgs : KBEventArgs
	{
		/// <summary>
		/// KBModel to be indexed.
		/// </summary>
		public KBModel Model { get; private set; }

		/// <summary>
		/// Indicates whether the model needs to be Indexed.
		/// </summary>
		public bool ShouldIndexModel { get; set; }
	}
}

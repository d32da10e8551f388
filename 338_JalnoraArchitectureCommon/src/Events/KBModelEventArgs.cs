using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed  after load/save/open a model
	/// </summary>
	public class KBModelEventArgs : KBEventArgs
	{
		/// <summary>
		/// Key of the model the event reports. KBModel holds the model instance itself.
		/// </summary>
		public EntityKey Key { get; }
		public KBModel KBModel { get; }
	}
}

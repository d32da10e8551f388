using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when get, load, save, open, delete, execute as main program or process operation to an object
	/// </summary>
	/// <example>
	/// You can use this events args when you what to know when is acced to KB in order to know state of the object (for example IsDeleted or IsReadOnly) or to modify the object (Open()/Save()).
	/// </example>
	public class KBObjectEventArgs : KBEventArgs
	{
		/// <summary>
		/// Unique identifier of the object
		/// </summary>
		public EntityKey Key { get; }
		/// <summary>
		/// KBModel the object belongs to.
		/// </summary>
		public KBModel Model { get; }
		/// <summary>
		/// KBObject container of the informational changes
		/// </summary>
		public KBObject KBObject { get; }
		/// <summary>
		/// Store the value of the KBObject.Guid or the KBObject.Key.Id in order to be able to identify the object when the <see cref="Key"/> or <see cref="Model"/> is null or the Object <see cref="KBObject"/> does not exist.
		/// </summary>
		public Guid Guid { get; }
	}
}

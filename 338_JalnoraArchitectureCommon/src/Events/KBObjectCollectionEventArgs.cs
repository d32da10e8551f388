using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Events;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when specify, generate, get, load or delete a collection of objects
	/// </summary>
	public class KBObjectCollectionEventArgs : KBEventArgs
	{
		/// <summary>
		/// Model that owns the objects in the collection.
		/// </summary>
		public KBModel Model { get; }

		/// <summary>
		/// Objects affected by the operation. Keys lists their entity keys.
		/// </summary>
		public KBObjectCollection Objects { get; }
		
		public IEnumerable<EntityKey> Keys { get; }
	}
	
	/// <summary>
	/// Collection event that also reports whether the operation succeeded.
	/// </summary>
	public class KBObjectCollectionStatusEventArgs : KBObjectCollectionEventArgs
	{
		/// <summary>
		/// Event with an additional argument that always come from after, to caputre if there is errors 
		/// </summary>
		public bool Status { get; }
	}

	/// <summary>
	/// Event performed when specify, generate or load a collection of objects, always checking if the Cancel is false
	/// </summary>
	public class KBObjectCollectionCancelEventArgs : KBObjectCollectionEventArgs, ICancelEventArgs
	{
		/// <summary>
		/// Set to true to stop the specify, generate or load of the whole collection. CancelMessage
		/// explains why.
		/// </summary>
		public bool Cancel { get; set; }
		
		/// <summary>
		/// Text to be displayed when Cancel == true.
		/// </summary>
		public string CancelMessage { get; set; }
	}
}

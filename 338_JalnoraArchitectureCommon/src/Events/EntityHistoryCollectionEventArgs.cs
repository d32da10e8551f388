using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// This event args are used to notify the end of a search in the model history.
	/// </summary>
	/// <example>
	/// If you need to know when a search in the history of a model is concluded.
	/// </example>
	public class EntityHistoryCollectionEventArgs : KBEventArgs
	{
		/// <summary>
		/// The model that was searched.
		/// </summary>
		public KBModel Model { get; }

		/// <summary>
		/// History entries produced by the search over Model.
		/// </summary>
		public List<EntityHistory> EntitiesHistory { get; }
	}
}

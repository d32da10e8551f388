using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The drag and drop manager the languages build on; its options are the ways a drop can go.
	/// </summary>
	public class BaseDragDropManager
	{
		public abstract class DragDropOptions
		{
			// Made for this build; nothing in the tree gives this option's id.
			protected static DragDropOption m_ObjectName = new DragDropOption(new Guid("fae87bfc-6e73-4507-ab13-ccfb27854021"), "Object name");

			/// <summary>
			/// Drops the names of the dragged objects.
			/// </summary>
			public static DragDropOption ObjectName
			{
				get { return m_ObjectName; }
			}
		}
	}
}

using System;
using System.Collections.Generic;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// An operation the editor runs on each selected item that passes ItemCheck, as one undo step.
	/// </summary>
	public class EditorOperation
	{
		ItemOperation m_Operation;
		ItemOperationInContext m_OperationInContext;

		public EditorOperation(string description, Predicate<StructItem> itemCheck, ItemOperation operation)
		{
			Description = description;
			ItemCheck = itemCheck;
			m_Operation = operation;
		}

		public EditorOperation(string description, Predicate<StructItem> itemCheck, ItemOperationInContext operation)
		{
			Description = description;
			ItemCheck = itemCheck;
			m_OperationInContext = operation;
		}

		public string Description { get; set; }

		public Predicate<StructItem> ItemCheck { get; set; }

		/// <summary>
		/// Items below another item of the operation are left out (they go with it).
		/// </summary>
		public bool RemoveDescendants { get; set; } = true;

		public bool ReverseOrder { get; set; }

		public bool SelectAtEnd { get; set; } = true;

		public List<StructItem> Items { get; set; }

		public bool ExecuteOn(StructItem item)
		{
			return m_Operation != null ? m_Operation(item) : m_OperationInContext(item, this);
		}
	}
}

using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Editors;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A grid control of a form, with the columns the grid columns dialog edits.
	/// </summary>
	public interface IGridControl : IControl
	{
		IList<IGridColumn> Columns { get; }

		/// <summary>The editor of the form that holds the grid; it keeps the selection.</summary>
		IGxEditor Editor { get; }

		event EventHandler GridColumnsChanged;

		event EventHandler GridNameChanged;

		void SetControlName(string controlName);

		/// <summary>Asks for the columns to add and inserts them at the index; -1 appends.</summary>
		void ShowInsertColumnDialog(int index);

		/// <summary>Moves the column one place up and gives back the column at its new place.</summary>
		IGridColumn MoveUp(IGridColumn column);

		IGridColumn MoveDown(IGridColumn column);
	}
}

/*
 * Tree row for one calendar. Its "Name" column gets a cell that reads and writes
 * CalendarObject.Name, and every other column falls back to the base cell.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.UI.Editor.Calendars
{
	internal class CalendarItem : StructItem
	{
		public CalendarItem(CalendarsControl editor, CalendarObject calendar) :
			base(editor, ItemKind.Calendar, calendar)
		{
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			// Matches the column key "Name" that CalendarsControl.DefineColumns registers.
			if (column.Name.Equals("Name") == true)
				return new CalendarNameCell(this, column);

			return base.CreateCell(column);
		}
	}

	internal class CalendarNameCell : StructCellDefault
	{
		public CalendarNameCell(StructItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override Type ValueType
		{
			get { return typeof(string); }
		}

		public override object Value
		{
			get
			{
				CalendarObject calendar = Item.Data as CalendarObject;
				// Shows an empty string when the cell may not be read or the row has no calendar
				// yet, for example a row built with null data.
				if (!CanRead() || calendar == null)
					return string.Empty;

                return calendar.Name;
			}
			set
			{
				CalendarObject calendar = Item.Data as CalendarObject;
				if (calendar != null)
				{
					// Runs before the assignment, so an override that throws leaves the name
					// unchanged.
					ValidateName(value.ToString());
					calendar.Name = value.ToString();
				}
			}
		}

		protected virtual void ValidateName(string name)
		{
		}
	}
}

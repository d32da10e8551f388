/*
 * Defines the two row kinds of the calendar tree: Root, whose one allowed child kind is Calendar.
 * The controls compare kinds by reference, so these single static instances must be used.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Aldanix.UI.Editor.Calendars
{
	public static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Calendar;

		static ItemKind()
		{
			s_Root = new StructItemKind("Root");
			s_Calendar = new StructItemKind("Calendar");

			// Lets Calendar rows be created under the root.
			s_Root.Children.Add(s_Calendar);
		}

		public static StructItemKind Root
		{
			get
			{
				return s_Root;
			}
		}

		public static StructItemKind Calendar
		{
			get
			{
				return s_Calendar;
			}
		}
	}
}

/*
 * Hosts an EventsEditor on the /instance/level/detail element. A layout event position jumps
 * straight to that event by name, and every other position goes through the base conversion.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Location;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualEventsEditor : PatternFragmentEditor
	{
		public VirtualEventsEditor()
			: base("/instance/level/detail")    //NOHARDCODE
		{
		}

		public override IPatternFragmentLoader CreateEditor()
		{
			return new EventsEditor(this);
		}

		public override IPosition CurrentPosition
		{
			set
			{
				// Returning here skips the base navigation.
				LayoutEventPosition converted = value as LayoutEventPosition;
				if (converted != null)
				{
					(ActiveEditor as IEventsEditor).GoToEvent(converted.EventName);
					return;
				}

				base.CurrentPosition = value;
			}
		}

	}
}

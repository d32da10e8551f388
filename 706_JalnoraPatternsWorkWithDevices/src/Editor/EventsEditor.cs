/*
 * Edits the "events" source text of a pattern element through SourceEditor, showing the header and
 * parsing with the SDPrograms grammar.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class EventsEditor : SourceEditor, IEventsEditor, IPositionable
	{
		public EventsEditor(BaseEditor site) : base(site, true)
		{
		}

		protected override string SourcePropertyName
		{
			get { return "events"; }
		}

		protected override ICodeDocument CreateCodeDocument(PatternInstanceElement panelElement)
		{
			return new SourceSDCodeDocument(panelElement, Packages.Patterns.Parser.PatternParser.SDPrograms, false);
		}
		public void GoToEvent(string eventName)
		{
			this.m_Editor.GoToEvent(eventName);
		}

		public IPosition CurrentPosition
		{
			get { return this.m_Editor.CurrentPosition; }
			// An event position jumps straight to the named event. Any other position is applied
			// as a caret location, and the editor is then focused so the user lands on it.
			set
			{
				LayoutEventPosition eventPos = value as LayoutEventPosition;
				if (eventPos != null)
				{
					this.m_Editor.GoToEvent(eventPos.EventName);
				}
				else
				{
					this.m_Editor.CurrentPosition = value;
					this.m_Editor.FocusEditor();
				}
			}
		}
	}
}

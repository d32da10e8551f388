/*
 * Identifies an event by name inside an object part; EventName aliases the inherited Name and
 * ToString formats it through a resource message.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Location
{
	public class EventPosition : KBPartPositionByName
	{
		public EventPosition(KBObjectPart part, string eventName) : base(part, eventName)
		{
		}
 
		public string EventName
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}
 
		public override string ToString()
		{
			return Elderen.Common.Resources.Messages.FormatPositionEvent(EventName);
		}
	}
}

/*
 * Event arguments that add a kind to the name and position inherited from TextDefinitionArgs. The
 * kind is fixed at construction, and SubscriberTokenizer picks System, User for quoted names, or
 * Control.
 */
using System;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Language.ComponentModel
{
	public enum EventDefinitionType
	{
		System = 0,
		User = 1,
		Control = 2,
	}

	public class EventDefinitionArgs : TextDefinitionArgs
	{
		private EventDefinitionType m_Type;

		public EventDefinitionArgs(EventDefinitionType type, string name, int linePos, int charPos)
			: base(name, linePos, charPos)
		{
			this.Type = type;
		}

		public EventDefinitionType Type
		{
			get { return this.m_Type; }
			private set { this.m_Type = value; }
		}
	}//EventDefinitionArgs
}

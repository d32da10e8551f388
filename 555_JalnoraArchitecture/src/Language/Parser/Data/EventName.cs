/*
 * Serializable ReservedWord data for an event name; each constructor calls the empty initialize
 * hook.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
	/// <summary>
	/// 描述事件名称的保留字。
	/// </summary>
	[Serializable]
	public class EventName: ReservedWord
	{
		private void initialize()
		{ } 
		public EventName()
		{
			initialize();
		}
		public EventName(EventName eventname):base(eventname)
		{
			initialize();
		}
	}
}

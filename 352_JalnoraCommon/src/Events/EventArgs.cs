/*
 * Event arguments carrying one value of any type, fixed at construction.
 */
using System;

namespace Jalnora.Common.Events
{
	public class EventArgs<TData> : EventArgs
	{
		private readonly TData m_Data;
		public EventArgs(TData data)
		{
			m_Data = data;
		}

		public TData Data
		{
			get { return m_Data; }
		}
	}
}

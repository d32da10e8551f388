/*
 * For one source line of an ObjectDataSlot, accumulates total duration and hits, the span of a
 * traced range, and the columns hit when columns are recorded.
 */
using System;
using System.Collections.Generic;
 
namespace Jalnora.Debugx.Common.Performance
{
	public class LineDataSlot
	{
		TimeSpan m_duration;
		int m_hits;

		internal LineDataSlot(TimeSpan duration, int hits)
		{
			m_duration = duration;
			m_hits = hits;
		}

		public int Hits
		{
			get { return m_hits; }
			set { m_hits = value; }
		}

		public TimeSpan Duration
		{
			get { return m_duration; }
			set { m_duration = value; }
		}

		public Int16 LineSpan
		{
			get;
			set;
		}
		public HashSet<int> Cols
		{
			get;
			set;
		}
	}
}

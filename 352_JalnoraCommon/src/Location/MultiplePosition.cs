/*
 * Groups several positions into one position; List gets or replaces the backing list, and
 * Positions enumerates that same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Location
{
	[Serializable]
	public class MultiplePosition : IMultiplePosition, IPosition
	{
		List<IPosition> m_Positions;

		public MultiplePosition()
		{
			m_Positions = new List<IPosition>();
		}
		public List<IPosition> List
		{
			get { return m_Positions; }
			set { m_Positions = value; }
		}
		public IEnumerable<IPosition> Positions
		{
			get { return m_Positions; }
		}

		/// <summary>
		/// An empty list yields an empty string; items are joined with a comma and a space.
		/// </summary>
		public override string ToString()
		{
			return string.Join(", ", this.m_Positions);
		}
	}
}

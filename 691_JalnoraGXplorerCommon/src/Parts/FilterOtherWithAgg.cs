/*
 * Holds an unchanging pair of a Guid and a string, both set once by the constructor and exposed
 * through read-only properties.
 */
using System;

namespace Jalnora.GXplorer.Common.Parts
{
	public class FilterOtherWithAgg
	{
		private Guid m_Id;
		private string m_iAgg;
		
		public FilterOtherWithAgg(Guid id, string iAgg)
		{
			this.m_Id = id;
			this.m_iAgg = iAgg;
		}

		public Guid Id
		{
			get { return this.m_Id; }
		}

		public string IAgg
		{
			get { return this.m_iAgg; }
		}
	}
}

/*
 * Holds an entity's values keyed by name in one dictionary, which starts empty and can be replaced
 * whole.
 */
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Architecture.Common.Statistics
{
	public class EntityValue
	{
		private Dictionary<string, object> m_Rows = new Dictionary<string, object>();
		public Dictionary<string, object> Properties
		{
			get { return m_Rows; }
			set { m_Rows = value; }
		}
	}
}

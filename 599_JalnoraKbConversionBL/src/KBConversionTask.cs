/*
 * Pairs a conversion task's numeric id with its description; both are set once by the internal
 * constructor and exposed read-only.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.KbConversion.BL
{
	public class KBConversionTask : IKBConversionTask
	{
		private int m_id;
		private string m_description;

		internal KBConversionTask(int id, string description)
		{
			m_id = id;
			m_description = description;
		}

		public int ID { get { return m_id; } }
		public string Description { get { return m_description; } }

	}
}

/*
 * Event data for creating a knowledge base. It exposes conversion flags and text that are read
 * from the connection info on each access rather than copied at construction.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Architecture.Common.Events
{
	public class KBCreateEventArgs : KBEventArgs
	{
		readonly KBConnectionInfo m_ConnectionInfo;

		public KBCreateEventArgs(KnowledgeBase kb, KBConnectionInfo connectionInfo) : 
			base(kb)
		{
			m_ConnectionInfo = connectionInfo;
		}

		public bool UpdateConversionData
		{
			// The constructor never dereferences the connection info, so a null connection info or
			// a null DorveLiaData fails here, on first access.
			get
			{
				return m_ConnectionInfo.DorveLiaData.UpdateConversionData;
			}
		}

		public bool FromBCP
		{
			get
			{
				return m_ConnectionInfo.DorveLiaData.FromBcp;
			}
		}

		public string ConversionData
		{
			get
			{
				return m_ConnectionInfo.KbConversions;
			}
		}
	}
}

/*
 * Wraps a KBConnectionInfo for an event; KBInfo has no setter, so the value is fixed at
 * construction.
 */
using Jalnora.Udm.Layers.Common;
using System;

namespace EldeRen.Server.Common
{
	public class ServerKBInfoEventArgs : EventArgs
	{
		private KBConnectionInfo m_info;

		public KBConnectionInfo KBInfo
		{
			get { return m_info; }
		}

		public ServerKBInfoEventArgs(KBConnectionInfo info)
		{
			m_info = info;
		}

	}
}

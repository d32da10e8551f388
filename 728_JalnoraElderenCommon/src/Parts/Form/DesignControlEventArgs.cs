/*
 * Event data carrying one IDesignControl, fixed at construction and exposed read-only through
 * Control.
 */
using System;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class DesignControlEventArgs : EventArgs
	{
		readonly IDesignControl m_Control;

		public DesignControlEventArgs(IDesignControl control)
		{
			m_Control = control;
		}

		public IDesignControl Control
		{
			get { return m_Control; }
		}
	}
}

/*
 * Event data that carries the name of a language configuration, fixed at construction.
 */
using System;

namespace Jalnora.FrameworkDE.Text
{
	public class LanguageConfigEventArgs : EventArgs
	{
		string m_ConfigName;

		public LanguageConfigEventArgs(string configName)
		{
			m_ConfigName = configName;
		}

		public string ConfigName { get { return m_ConfigName; } }
	}
}

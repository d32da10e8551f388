/*
 * Carries the settings and results of one pattern application to event handlers, exposing both as
 * read-only properties fixed at construction.
 */
using System;
using Jalnora.Packages.Patterns.Engine;

namespace Jalnora.Packages.Patterns
{
	public class ApplyPatternEventArgs : EventArgs
	{
		private readonly ApplySettings m_Settings;
		private readonly ApplyResults m_Results;

		public ApplyPatternEventArgs(ApplySettings settings, ApplyResults results)
		{
			m_Settings = settings;
			m_Results = results;
		}

		public ApplySettings Settings
		{
			get
			{
				return m_Settings;
			}
		}

		public ApplyResults Results
		{
			get
			{
				return m_Results;
			}
		}
	}
}

/*
 * Sends diagnostic warnings to the exception log and, if the static ShowInOutput switch is on,
 * also echoes them to the shared output window.
 */
using System;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.Patterns
{
	public static class DebugOutput
	{
		private static bool m_ShowInOutput = false;

		public static bool ShowInOutput
		{
			get { return m_ShowInOutput; }
			set { m_ShowInOutput = value; }
		}

		internal static void Log(string message, Exception ex)
		{
			ExceptionManager.LogException(message, ex, MessageLevel.Warning);
			// The log call above runs every time. The echo to output is opt-in and starts off. An
			// empty message and a null exception are each skipped on their own.
			if (ShowInOutput)
			{
				if (!String.IsNullOrEmpty(message))
				{
					CommonServices.Output.AddWarningLine(message);
				}

				if (ex != null)
				{
					CommonServices.Output.AddErrorLine(ex);
				}
			}
		}
	}
}

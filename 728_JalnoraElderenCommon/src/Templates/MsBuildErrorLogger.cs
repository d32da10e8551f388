using Microsoft.Build.Utilities;
using Jalnora.Common.Tracing;

namespace Jalnora.Elderen.Common.Templates
{
	internal class MSBuildErrorLogger : IErrorLogger
	{
		private TaskLoggingHelper m_logger;

		/// <summary>
		/// Builds a MSERRORLOGGER setting TaskLoggingHelper
		/// </summary>
		/// <param name="logger">TaskLoggingHelper to use.</param>
		public MSBuildErrorLogger(TaskLoggingHelper logger)
		{
			this.m_logger = logger;
		}
		
		/// <summary>
		/// Write error to MSbuilder Log
		/// </summary>
		/// <param name="errorMessage">error message</param>
		public void WriteError(string errorMessage)
		{
			// A null task logger falls back to the trace, so errors are never dropped.
			if (this.m_logger != null)
			{
				this.m_logger.LogError(errorMessage);
			}
			else
			{
				TraceManager.Error(errorMessage, null);
			}
		}
	}
}

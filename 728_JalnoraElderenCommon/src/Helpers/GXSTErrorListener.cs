/*
 * Receives StringTemplate errors and sends them to a single sink. Compile-time, I/O and internal
 * errors are formatted through Messages and go to LogError, which sets HasErrors and writes to the
 * first sink available: the MSBuild task logger, then the generators' output, then
 * CommonServices.Output, then the trace. The constructor used decides which sink is found first.
 * Runtime errors go only to the trace and leave HasErrors unchanged.
 */
using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;

using Microsoft.Build.Utilities;

using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Helpers
{
	public class GXSTErrorListener : ITemplateErrorListener
	{
		private TaskLoggingHelper m_logger;

		public bool HasErrors { get; private set; }

		public GXSTErrorListener()
		{ }

		public GXSTErrorListener(TaskLoggingHelper logger)
		{
			this.m_logger = logger;
		}

		private Jalnora.Generators.IOutputTemplate m_output; // (the generators' output, 366: its template runners and instructions give it)

		public GXSTErrorListener(Jalnora.Generators.IOutputTemplate output)
		{
			this.m_output = output;
		}

		#region ITemplateErrorListener Members

		public void CompiletimeError(TemplateMessage msg)
		{
			this.LogError(Messages.FormatTemplateCompiletimeError(msg));
		}

		public void IOError(TemplateMessage msg)
		{
			this.LogError(Messages.FormatTemplateIOError(msg));
		}

		public void InternalError(TemplateMessage msg)
		{
			this.LogError(Messages.FormatTemplateInternalError(msg));
		}

		public void RuntimeError(TemplateMessage msg)
		{
			TraceManager.Error(msg.ToString(), null);
		}

		private void LogError(string message)
		{
			this.HasErrors = true;
			if (this.m_logger != null)
			{
				this.m_logger.LogError(message);
			}
			else if (this.m_output != null)
			{
				this.m_output.AddErrorLine(message);
			}
			else if (CommonServices.Output != null)
			{
				CommonServices.Output.AddErrorLine(message);
			}
			else
			{
				TraceManager.Error(message, null);
			}
		}

		#endregion
	}
}

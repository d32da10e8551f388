/*
 * Receives StringTemplate error callbacks and passes them to an IErrorLogger chosen by the
 * constructor: the output logger by default, or the MSBuild task logger. Compile-time, IO and
 * internal errors are formatted with resource strings, logged, and set HasErrors, which callers
 * can check after rendering. Runtime errors go only to the trace log and leave HasErrors as it
 * was.
 */
using Jalnora.Generators;
using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;
using Jalnora.Common.Tracing;
using Microsoft.Build.Utilities;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Templates
{	
	public class TemplateErrorListener : ITemplateErrorListener
	{
		private IErrorLogger m_logger;

		/// <summary>
		/// Gets a value indicating whether exists errors in templates or not
		/// </summary>
		public bool HasErrors { get; private set; }		
		
		/// <summary>
		/// Builds a TemplateErrorListener with a default loger 
		/// </summary>
		public TemplateErrorListener()
		{
			this.m_logger = new OutputErrorLogger();
		}
		
		public TemplateErrorListener(TaskLoggingHelper logger)
		{
			this.m_logger = new MSBuildErrorLogger(logger);
		}		

		#region ITemplateErrorListener Members

		public void CompiletimeError(TemplateMessage msg)
		{
			LogError(Jalnora.Generators.Resources.Strings.FormatTemplateCompiletimeError(msg));
		}

		public void IOError(TemplateMessage msg)
		{
			LogError(Jalnora.Generators.Resources.Strings.FormatTemplateIOError(msg));
		}

		public void InternalError(TemplateMessage msg)
		{
			LogError(Jalnora.Generators.Resources.Strings.FormatTemplateInternalError(msg));
		}

		public void RuntimeError(TemplateMessage msg)
		{			
			TraceManager.Error(msg.ToString(), null);
		}

		#endregion
		
		private void LogError(string message)
		{
			// Set before logging and never cleared, so once any counted error occurs it stays true
			// for this listener.
			this.HasErrors = true;
			if(this.m_logger!=null)
			{
				this.m_logger.WriteError(message);
				return;
			}
			TraceManager.Error(message, null);
		}
	}
}

/*
 * Base for screen specs that are fed to Prolog one line at a time: subclasses supply the lines
 * through GetLines and may override Validate. Callers run IsValidForSpec, then InitSpec to create
 * the enumerator, then NextLine until it returns null, which marks both the end and a failure.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Location;

namespace Jalnora.Specifier.Helper.ToProlog
{
	public abstract class BaseScreenSpec : IScreenSpec
	{
		private IEnumerator<string> m_lines;

		protected abstract IEnumerator<string> GetLines();

		protected virtual bool Validate(OutputMessages msgs)
		{
			return true;
		}

		public bool IsValidForSpec()
		{
			// This starts false, so an exception inside Validate makes the method return false; an
			// exception raised after Validate has returned keeps its result.
			bool isValidOk = false;
			try
			{
				OutputMessages msgs = new OutputMessages();
				isValidOk = Validate(msgs);
				// Warnings are reported and asserted only when at least one error exists.
				if (msgs.HasErrors)
				{					
					CommonServices.Output.AddAll(msgs, false);
					foreach(OutputError warning in msgs.OnlyWarnings)
					{
						Global.Prolog.Assert(AssertLines.warn_gen_i(warning));	
					}
					foreach(OutputError error in msgs.OnlyErrors)
					{
						Global.Prolog.Assert(AssertLines.error_gen_i(error));
					}
				}
			}
			catch(Exception ex)
			{
				ExceptionManager.LogException(ex);
			}

			return isValidOk;
		}

		public void InitSpec()
		{
			m_lines = GetLines();
		}

		public string NextLine()
		{
			try
			{
				// Before InitSpec the enumerator is null; the resulting exception is caught below
				// and reported like any other.
				if (m_lines.MoveNext())
				{
					return m_lines.Current;
				}
			}
			catch (Exception ex)
			{
				IOutputMessages msgs = ex as IExceptionWithOutput != null ? ((IExceptionWithOutput)ex).Output : null;
				if (msgs != null)
				{
					foreach(BaseMessage msg in msgs)
					{
						OutputError errorMsg = msg as OutputError;
						if (errorMsg != null)
						{
							SourceCodePosition position = errorMsg.Position as SourceCodePosition;
							if (position != null && position.Part == Guid.Empty)
							{
								position.Line = 0;
								position.Char = 0;
							}
						}
					}
				}
				// The error text comes from the exception's messages when it carries them, and
				// from its Message otherwise.
				Global.Prolog.SetError(msgs != null ? msgs.ErrorText : ex.Message);
			}
			return null;
		}
	}
}

/*
 * Only sets CloseXmlOutputOnCompletion on this task while holding the lock shared through
 * JalnoraTask, with output subscribed around the change. Any exception is logged, written as an
 * error line and makes the task return false.
 */
using System;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace Elderen.MsBuild.Tasks
{
	public class CloseXmlOutputFile : JalnoraTask
	{
		public CloseXmlOutputFile()
			: base()
		{

		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public override bool Execute()
		{
			bool ret = true;
			try
			{
				// Locks the static object shared through JalnoraTask, so this change is serialized
				// with other code that takes the same lock.
				lock (JalnoraTask.m_lockObject)
				{
					this.OutputSubscribe();

					this.CloseXmlOutputOnCompletion = true;
				}
			}
			catch (System.Exception  e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				ret = false;
			}
			finally
			{
				this.OutputUnsubscribe();
			}

			return ret;
		}
	}
} // namespace Genexus.MsBuild.Tasks

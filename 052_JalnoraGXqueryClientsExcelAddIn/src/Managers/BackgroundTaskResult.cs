using System;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// How a background task ended, with the exception it threw when it failed.
	/// </summary>
	internal class BackgroundTaskResult
	{
		public BackgroundTaskResult(BackgroundTaskResultType type, Exception exception)
		{
			Type = type;
			Exception = exception;
		}

		public BackgroundTaskResultType Type { get; private set; }

		public Exception Exception { get; private set; }
	}
}

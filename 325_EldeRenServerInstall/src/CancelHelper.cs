/*
 * Ties a cancellation token to Ctrl+C. A key press prints a notice, sets e.Cancel so the process
 * keeps running, and cancels the token.
 */
using System;
using System.Threading;

namespace EldeRen.Server.Install
{
	class CancelHelper : CancellationTokenSource
	{
		public CancelHelper()
		{
			Console.CancelKeyPress += Console_CancelKeyPress;
		}

		void Console_CancelKeyPress(object sender, ConsoleCancelEventArgs e)
		{
			Console.WriteLine();
			Console.WriteLine(Resources.CancellingOperation);
			e.Cancel = true;
			Cancel();
		}

		/// <summary>
		/// Unhooks the static console handler on Dispose, so a later Ctrl+C can no longer reach a
		/// disposed source.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Console.CancelKeyPress -= Console_CancelKeyPress;
			base.Dispose(disposing);
		}
	}

}

/*
 * Reorganize command that takes its user confirmation from standard input. A background thread
 * reads lines until it sees the execute or cancel token. The calling thread waits up to four
 * minutes for that answer.
 */
using System;
using System.Text;
using System.Threading;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Commands;

namespace Elderen.MsBuild.Tasks
{
	internal class WebReorganizeCommand : ReorganizeCommand, IGxCommandWithContinue, IContinueHandler, ICancelableCommand
	{
		private bool? m_response;
		private const string EXECUTE_REORG = "->EXEC_R";
		private const string CANCEL_REORG = "->CANCEL_R";

		internal WebReorganizeCommand(DevelopmentWorkingSet modelSet, BuildOptions options)
			: base(modelSet, options)
		{

		}

		public IContinueHandler ContinueHandle
		{
			// The command serves as its own continue handler.
			get { return this; }
		}

		/// <summary>
		/// A timeout, or input that ends before a token arrives, leaves m_response empty, and
		/// either case is treated as a cancel.
		/// </summary>
		protected override bool WaitUserConfirmation()
		{
			Thread th = new Thread(this.WaitConfirmation);
			th.Name = "WebReorganizeCommand";
			th.IsBackground = true;
			try
			{
				th.Start();
				th.Join(new TimeSpan(0, 4, 0));
			}
			catch { }

			if (!m_response.HasValue)
			{
				CommonServices.Output.AddErrorLine("Operation canceled by timeout.");
				m_response = false;
			}
			return m_response.Value;
		}

		private void WaitConfirmation()
		{
			while (true)
			{
				try
				{
					System.Console.InputEncoding = Encoding.UTF8;
					System.Console.OutputEncoding = Encoding.UTF8;
					var response = System.Console.ReadLine();
					if (response == null)
						break;
					if (response == EXECUTE_REORG)
					{
						m_response = true;
						break;
					}
					if (response == CANCEL_REORG)
					{
						m_response = false;
						break;
					}
					// Any other line is reported, and the loop keeps reading.
					CommonServices.Output.AddErrorLine(string.Format("Invalid ReorganizeCommand Response '{0}'", response));
				}
				catch { }
			}
		}

		public void Continue()
		{
			//no-op
		}
	}
}

using System;
using System.Diagnostics;

namespace Jalnora.Common.IPC
{
	/// <summary>
	/// A instance of this class is thrown when a queue tries to receive a message 
	/// but all processes are finished. Note that a Process instance must be associated with a queue.
	/// See <see cref="Jalnora.Common.IPC.SHMQueue.SetWaitingProcess SHMQueue.SetWaitingProcess"/>
	/// </summary>
	public class ProcessExitedException:Exception
	{
		/// <summary>
		/// The watched process that exited. It is the current process when a watched thread died or
		/// no exited process was identified.
		/// </summary>
		Process p;

		/// <summary>
		/// Gets or sets the process.
		/// </summary>
		/// <value>Type: <see cref="System.Diagnostics.Process"/>
		/// the <see cref="System.Diagnostics.Process"/> that has exited.</value>
		public Process Proc
		{
			get { return p; }
			set { p = value; }
		}

		/// <summary>
		/// Initializes a new instance o the <see cref="ProcessExitedException"/> class
		/// </summary>
		/// <param name="p">
		/// A <see cref="System.Diagnostics.Process"/> that represents the proccess that closed.
		/// </param>
		public ProcessExitedException(Process p)
		{
			this.Proc = p;
		}
	}
}

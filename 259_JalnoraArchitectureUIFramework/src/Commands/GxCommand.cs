using System;
using System.ComponentModel;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Commands
{
    /// <summary>
    /// Base command identified by a package and a command name.
    /// </summary>
    public class GxCommand : IGxCommand
    {
        /// <summary>
        /// This key is assigned once, in the constructor, and afterwards is only read through Key.
        /// </summary>
        private readonly CommandKey m_Key;

        /// <summary>
        /// Initializes a new instance of the <see cref="GxCommand"/> class.
        /// </summary>
        /// <param name="packageId">The package id.</param>
        /// <param name="commandId">The command id.</param>
        public GxCommand(Guid packageId, string commandId)
        {
            // The package and the name together make up the command's identity.
            m_Key.Package = packageId;
            m_Key.Name = commandId;
        }

        /// <summary>
        /// Executes the command in the background.
        /// </summary>
        /// <param name="command">The command.</param>
        public static void DoInBackground(IGxCommand command)
        {
            // Fire-and-forget form. No completion handler is attached, so the result of Do and any
            // exception it throws are never observed.
            DoInBackground(command, null);
        }

        /// <summary>
        /// Executes the command in the background.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="onCompleted">Called when the command finished.</param>
        public static void DoInBackground(IGxCommand command, RunWorkerCompletedEventHandler onCompleted)
        {
            // A new worker is created for every call, so several background commands can run at
            // the same time. DoWork runs on a thread-pool thread. RunWorkerCompleted is raised on
            // the synchronization context current when RunWorkerAsync is called, which is the UI
            // thread when the call comes from a WinForms thread.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(WorkerDoWork);
            // The handler is attached only when one is supplied. Without it, nothing reads
            // e.Result or e.Error.
            if (onCompleted != null)
                worker.RunWorkerCompleted += onCompleted;
            worker.RunWorkerAsync(command);
        }

        private static void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is always the command passed to RunWorkerAsync. The boolean returned by
            // Do becomes e.Result. If Do throws, BackgroundWorker captures the exception into
            // e.Error instead of crashing the worker thread.
            e.Result = ((IGxCommand)e.Argument).Do();
        }

        /// <summary>
        /// Gets the command key.
        /// </summary>
        public CommandKey Key
        {
            // Returns the key built from the constructor's arguments.
            get { return m_Key; }
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        public virtual bool Do()
        {
            // The base implementation does nothing and reports false. Subclasses override this to
            // perform the actual work and report success.
            return false;
        }

        /// <summary>
        /// Undoes the command.
        /// </summary>
        public virtual bool Undo()
        {
            // The base implementation cannot undo, so it reports false.
            return false;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Specifier.Helper.Processing
{
	/// <summary>
	/// Implements a prolog files processor thread
	/// </summary>
    static class BackgroundProcessor
    {
        /// <summary>
        /// Guards the queue and is also the monitor the worker waits on.
        /// </summary>
        static readonly object sync = new object();
        static Queue<ReferenceProcessor> Processors;

        /// <summary>
        /// Signal for the thread to stop working
        /// </summary>
        static public bool Cancelled = false;

        /// <summary>
        /// Indicates if the thread is processing or it is idle
        /// </summary>
        static public bool Working = false;

        /// <summary>
        /// Adds a process to the processing queue
        /// </summary>
        /// <param name="processor">Processor to be enqueued</param>
        static public void Enqueue(ReferenceProcessor processor)
        {
            // The first enqueue after start or Cancel creates a queue and a worker bound to it.
            lock (sync)
            {
                if (Processors == null)
                {
                    Processors = new Queue<ReferenceProcessor>();
                    Cancelled = false;
                    ThreadPool.QueueUserWorkItem(BackgroundLoop, Processors);
                }

                // Only one processor per model and mask is kept in the queue at a time.
                if (!Processors.Any(item => item.m_Model == processor.m_Model && item.fileMask == processor.fileMask)) //Ignore repeated items (MultiModel Environments)
                {
                    Processors.Enqueue(processor);
                    Monitor.Pulse(sync);
                }
            }
        }

        static public void Clear()
        {
            lock (sync)
            {
                if (Processors != null)
                    Processors.Clear();
            }
        }

		/// <summary>
		/// Prolog files processor loop
		/// </summary>
		private static void BackgroundLoop(object param)
        {
            Queue<ReferenceProcessor> queue = (Queue<ReferenceProcessor>)param;
            while (!Cancelled)
            {
                ReferenceProcessor item;
                lock (sync)
                {
                    // Checking that Processors still equals this queue lets a worker from before
                    // Cancel exit instead of taking work from a new queue.
                    if ((Processors == queue) && (!queue.Any()))
                        Monitor.Wait(sync);

                    if ((Processors == queue) && (queue.Any()))
                        item = queue.Dequeue();
                    else
                        break;
                }

                // Cancel polls Working to wait until the running processor has finished.
                Working = true;
                item.Run();
                Working = false;
            }
        }

        /// <summary>
        /// Cancels the processing thread
        /// </summary>
        static public void Cancel()
        {
            // Set before locking, so the loop also stops between items, not only while it waits.
            Cancelled = true;
            lock (sync)
            {
                Processors = null; //Signal to clear the queue
                Monitor.Pulse(sync);
            }

            // Busy-waits in 250 ms steps until the current item has finished.
            while (Working)
            { //Wait for the loop to end, so the processors will not access the model when they are released (Release should be called from the Main thread)...
                try { Thread.Sleep(250); }
                catch { }
            }
        }
    }
}

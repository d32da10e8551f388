using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace Elderen.Packages.BotGenerator
{
    /// <summary>
    /// Queues generation tasks and runs at most one at a time through a single-slot semaphore.
    /// </summary>
    public class ChatbotsGeneratorTaskManager
    {
        static CancellationTokenSource m_CancellationTokenSource;

        private static ChatbotsGeneratorTaskManager m_Instance;
        private static ChatbotsGeneratorTask m_Current;
        private static SemaphoreSlim m_Semaphore;

        /// <summary>
        /// Sets current task in execution
        /// </summary>
        public static void SetCurrent(ChatbotsGeneratorTask task)
        {
            m_Current = task;
        }

        Queue<ChatbotsGeneratorTask> m_GenerationTasks = new Queue<ChatbotsGeneratorTask>();

        /// <summary>
        /// Prevents a default instance of the <see cref="ChatbotsGeneratorTaskManager"/> class from being created.
        /// </summary>
        private ChatbotsGeneratorTaskManager()
        {
            SuccessGenerationQueue = true;
        }

        /// <summary>
        /// Gets the CancellationTokenSource instance.
        /// </summary>
        public static CancellationTokenSource ChatbotCancellationTokenSource
        {
            get { return m_CancellationTokenSource; }
            set { m_CancellationTokenSource = value; }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static ChatbotsGeneratorTaskManager GetInstance()
        {
            // Not thread-safe: concurrent first calls can create two instances and two semaphores.
            if (m_Instance == null)
            {
                //To emulate singleton pattern
                m_Semaphore = new SemaphoreSlim(1);
                m_Instance = new ChatbotsGeneratorTaskManager();
                m_CancellationTokenSource = new CancellationTokenSource();
            }

            return m_Instance;
        }

        /// <summary>
        /// Adds the task.
        /// </summary>
        /// <param name="task">The task.</param>
        public async Task AddTask(ChatbotsGeneratorTask task)
        {
            // A task for the same object and mode already waiting is dropped, not queued twice.
            if (!IsPending(task))
            {
                m_GenerationTasks.Enqueue(task);
                //Validate only one task is executed at the same time
                await m_Semaphore.WaitAsync();
                try
                {
                    // Start only launches the task; the semaphore is released without waiting for
                    // it to finish.
                    await TaskExecuter();
                }
                finally
                {
                    m_Semaphore.Release();   //Release semaphore
                }
            }
        }

        /// <summary>
        /// Starts the next queued task.
        /// </summary>
        internal ChatbotsGeneratorTask TaskExecuter()
        {
            // With an empty queue the previous current task is returned unchanged.
            if (m_GenerationTasks.Count > 0)
            {
                m_Current = m_GenerationTasks.Dequeue();
                m_Current.Start();
            }
            return m_Current;
        }

        /// <summary>
        /// Determines whether a generation task for the specified task is pending.
        /// </summary>
        /// <param name="task">The task.</param>
        internal bool IsPending(ChatbotsGeneratorTask task)
        {
            foreach (ChatbotsGeneratorTask item in m_GenerationTasks)
            {
                if (item.GetEntity().Equals(task.GetEntity()) && item.IsUpload == task.IsUpload)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the current task.
        /// </summary>
        /// <value>
        /// The current task.
        /// </value>
        public ChatbotsGeneratorTask CurrentTask
        {
            get { return m_Current; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is generating.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is generating; otherwise, <c>false</c>.
        /// </value>
        public bool IsGenerating
        {
            // Stays true after a task completes, since m_Current is never cleared here.
            get { return m_Current != null; }
        }


        /// <summary>
        /// Gets the object the current task is generating for.
        /// </summary>
        public KBObject IsGeneratingFor
        {
            get
            {
                if (!IsGenerating) return null;
                return m_Current.KBObject;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [success generation queue].
        /// </summary>
        /// <value>
        /// <c>true</c> if [success generation queue]; otherwise, <c>false</c>.
        /// </value>
        public bool SuccessGenerationQueue { get; set; }

        /// <summary>
        /// Determines whether the specified object is executing.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        ///   <c>true</c> if the specified object is executing; otherwise, <c>false</c>.
        /// </returns>
        public bool IsExecuting(KBObject obj, bool upload)
        {
            // Uses CustomCompleted, not IsGenerating, to tell whether the current task is still
            // running.
            return m_Current != null && (
                m_Current.KBObject.Key.Equals(obj.Key)
                && m_Current.IsUpload == upload
                && !m_Current.CustomCompleted);
        }

        /// <summary>
        /// Cancels the task.
        /// </summary>
        public static void CancelTask()
        {
            // Throws if no token source has been set yet.
            m_CancellationTokenSource.Cancel(true);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is cancellation requested.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is cancellation requested; otherwise, <c>false</c>.
        /// </value>
        public static bool IsCancellationRequested
        {
            get { return m_CancellationTokenSource.IsCancellationRequested; }
        }
    }
}

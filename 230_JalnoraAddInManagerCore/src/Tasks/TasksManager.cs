using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Logger = Jalnora.AddInManager.Helpers.Logger;

namespace Jalnora.AddInManager.Core.Tasks
{
    public delegate void TaskCompletedEventHandler(object sender, TaskCompletedEventArgs args);
    public delegate void TaskProgressChangedEventHandler(object sender, TaskProgressChangedEventArgs args);

    /// <summary>
    /// Fired when someone requests to show the UI interface (Open the dialog)
    /// </summary>
    /// <param name="page"></param>
    public delegate void ShowManagerEventHandler(GUI.Menu page);

    public class TaskCompletedEventArgs
    {
        public RunWorkerCompletedEventArgs WorkerArgs;
        public TasksTypes CompletedTaskType;
    }

    public class TaskProgressChangedEventArgs
    {
        public ProgressChangedEventArgs ProgressArgs;
        public TasksTypes ChangedTaskType;
    }

    /// <summary>
    /// This class manages all the work that isn't a direct user request
    /// The main idea is to centralize the work items that will be executed
    /// on background, allowing the clients to subscribe to the progress
    /// changed and task completed events.
    /// </summary>
    public class TasksManager
    {
        #region Fields
        /// <summary>
        /// Not read in this class.
        /// </summary>
        public static int WaitTime = 60000;
        private static TasksManager _Manager = null;

        //Each work will be stored into a background worker to execute it
        private BackgroundWorker _UpdatesLoader;
        private BackgroundWorker _InstalledLoader;
        private BackgroundWorker _OnlineLoader;
        private BackgroundWorker _CacheUpdater;

        /// <summary>
        /// Written by the cache worker and read in its completion handler to decide whether to
        /// retry.
        /// </summary>
        private ActionsResults _CacheUpdateResult;
        /// <summary>
        /// Retry delay in ms: 0 before the first failure, then 1000, 2000, 4000 and so on. It is
        /// never reset on success.
        /// </summary>
        private int _CacheUpdateWait;

        /// <summary>
        /// This member manages the cancel situation and resume all tasks in the list.
        /// I know that the bool value int this dictionary is redundant.
        /// </summary>        
        private Dictionary<TasksTypes, bool> _StoppedWorks;

        #endregion
        #region Events
        public event TaskCompletedEventHandler TaskCompleted;
        public event TaskProgressChangedEventHandler TaskProgressChanged;
        public event ShowManagerEventHandler ShowManager; //Triggered when the user wants to show the main dialog 
        #endregion
        #region Properties
        /// <summary>
        /// By ingterceding in this property accessing and avoiding the 
        /// normal navigation to _Manager we can implement, easily, a 
        /// singleton pattern. 
        /// </summary>
        public static TasksManager Manager
        {
            get
            {
                // The instance is created lazily with no lock, so two threads reaching this check
                // at once could each build one.
                if (_Manager != null)
                    return _Manager;
                return _Manager = new TasksManager();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Set a new task to save it into the list and start accordingly work.
        /// </summary>
        /// <param name="type">The task type that will be created</param>
        /// <param name="ignoreError">Optionally ignore the error created by an existing task of this type running already</param>
        public void InitTask(TasksTypes type, bool ignoreError)
        {
            bool _busyTaskLoader = false;
            BackgroundWorker _taskToRun = null;
            switch (type)
            {
                case TasksTypes.InstalledSync:
                    _busyTaskLoader = this._InstalledLoader.IsBusy;
                    _taskToRun = _InstalledLoader;
                    break;
                case TasksTypes.OnlineSync:
                    _busyTaskLoader = this._OnlineLoader.IsBusy;
                    _taskToRun = _OnlineLoader;
                    break;
                case TasksTypes.UpdatesSync:
                    _busyTaskLoader = this._UpdatesLoader.IsBusy;
                    _taskToRun = _UpdatesLoader;
                    break;
                case TasksTypes.CacheUpdate:
                    _busyTaskLoader = this._CacheUpdater.IsBusy;
                    _taskToRun = _CacheUpdater;
                    break;
                // An unknown type counts as busy and leaves no worker, so with ignoreError set the
                // call below throws a null reference.
                default:
                    _busyTaskLoader = true;
                    break;
            }

            if (_busyTaskLoader && !ignoreError)
                throw new AddinManagerException(string.Format("Already exists a busy worker doing this task {0}", type));
            // With ignoreError true and a busy worker, RunWorkerAsync itself throws
            // InvalidOperationException.
            _taskToRun.RunWorkerAsync();
        }

        /// <summary>
        /// Cancel a running task
        /// </summary>
        /// <param name="type">Type of task we want to cancel</param>
        public void CancelTask(TasksTypes type)
        {
            BackgroundWorker taskToCancel = null;
            // CacheUpdate has no case here, so cancelling it leaves taskToCancel null and the
            // IsBusy check throws.
            switch (type)
            {
                case TasksTypes.InstalledSync:
                    taskToCancel = _InstalledLoader;
                    break;
                case TasksTypes.OnlineSync:
                    taskToCancel = _OnlineLoader;
                    break;
                case TasksTypes.UpdatesSync:
                    taskToCancel = _UpdatesLoader;
                    break;
            }

            if (taskToCancel.IsBusy)
            {
                try
                {
                    taskToCancel.CancelAsync();
                }
                catch (System.InvalidOperationException e)
                {
                    Logger.LoggerInstance.LogException(e, "AddInManager.Core.Tasks.LoadManager.CancelTask");
                }
            }
        }

        /// <summary>
        /// Try to create new tasks for the canceled ones.
        /// </summary>
        public void ResumeWorks()
        {
            foreach (var work in this._StoppedWorks)
                if(work.Value)
                    InitTask(work.Key, true);
        }

        /// <summary>
        /// Allows the check of parameterized works before showing
        /// the dialog.
        /// </summary>
        public void FireShowManagerEvent(GUI.Menu page)
        {
            if (ShowManager != null)
                ShowManager(page);
        }
        #endregion
        #region Auxiliars
        /// <summary>
        /// Constructor by defect
        /// </summary>
        private TasksManager()
        {
            //All tasks are going to be created when the dialog exists
            this._StoppedWorks = new Dictionary<TasksTypes, bool>();
            this._StoppedWorks.Add(TasksTypes.InstalledSync, false);
            this._StoppedWorks.Add(TasksTypes.OnlineSync, false);
            this._StoppedWorks.Add(TasksTypes.UpdatesSync, false);
            
            //Create the works
            this._UpdatesLoader = new BackgroundWorker();
            this._InstalledLoader = new BackgroundWorker();
            this._OnlineLoader = new BackgroundWorker();
            this._CacheUpdater = new BackgroundWorker();

            //Set the "On DoWork" event
            this._UpdatesLoader.DoWork += UpdatesLoader_DoWork;
            this._InstalledLoader.DoWork += InstalledLoader_DoWork;
            this._OnlineLoader.DoWork += OnlineLoader_DoWork;
            this._CacheUpdater.DoWork += CacheUpdater_DoWork;
            
            //Set TasksCompleted event
            this._UpdatesLoader.RunWorkerCompleted += UpdatesLoader_RunWorkerCompleted;
            this._InstalledLoader.RunWorkerCompleted += InstalledLoader_RunWorkerCompleted;
            this._OnlineLoader.RunWorkerCompleted += OnlineLoader_RunWorkerCompleted;
            this._CacheUpdater.RunWorkerCompleted += CacheUpdater_RunWorkerCompleted;

            //Set the ask to update the progressbar progress event
            this._UpdatesLoader.ProgressChanged += UpdatesLoader_ProgressChanged;
            this._InstalledLoader.ProgressChanged += InstalledLoader_ProgressChanged;
            this._OnlineLoader.ProgressChanged += OnlineLoader_ProgressChanged;
            this._CacheUpdater.ProgressChanged += CacheUpdater_ProgressChanged;

            _CacheUpdateResult = ActionsResults.NotExecuted;
            _CacheUpdateWait = 0;

            bool clean;
            // A missing or unparsable setting leaves clean false, so the cache is kept.
            bool.TryParse(ConfigManager.Manager[ConfigManager.CLEAN_CACHE, false], out clean);
            if (clean)
            {
                try
                {
                    // Only IOException is caught; other failures, such as denied access, escape
                    // the constructor and the singleton is not created.
                    new Jalnora.AddInManager.Core.Tasks.Tasks().CleanCache();
                }
                catch (IOException ex)
                {
                    Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Tasks.TasksManager.ctor()");
                }
                // The flag is cleared even after a failed clean, so the wipe is tried only once
                // per request.
                ConfigManager.Manager.ChangeParameterValue(ConfigManager.CLEAN_CACHE, false.ToString());
            }
        }

        #region Event Handlers
        /// <summary>
        /// On work-doing code for cache updating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CacheUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            _CacheUpdateResult = AddinsManager.Manager.UpdateCache();
        }

        /// <summary>
        /// On work-doing code for updates searching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdatesLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            new Tasks().UpdatesSync((BackgroundWorker)sender, e);
        }

        /// <summary>
        /// On work-doing code for installed searching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InstalledLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            new Tasks().InstalledSync((BackgroundWorker)sender, e);
        }

        /// <summary>
        /// On work-doing code for online searching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnlineLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            new Tasks().OnlineSync((BackgroundWorker)sender, e);
        }

        /// <summary>
        /// Finish cache update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CacheUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_CacheUpdateResult == ActionsResults.NotSuccessfully)
            {
                // The wait grows each failure: 1000, 2000, 4000 ms, with no upper limit and no
                // retry limit.
                _CacheUpdateWait = (_CacheUpdateWait == 0) ? 1000 : 2 * _CacheUpdateWait;
                // This handler runs on the thread that started the worker, often the UI thread,
                // which this sleep blocks.
                Thread.Sleep(_CacheUpdateWait);
                _CacheUpdater.RunWorkerAsync();
                return;
            }

            // Completion is reported only when the cache update did not report NotSuccessfully, so
            // retries stay invisible to subscribers.
            this.NotifyTaskCompleted(TasksTypes.CacheUpdate, e);
        }

        /// <summary>
        /// Finish update search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdatesLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.NotifyTaskCompleted(TasksTypes.UpdatesSync, e);
        }

        private void InstalledLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.NotifyTaskCompleted(TasksTypes.InstalledSync, e);
        }

        private void OnlineLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.NotifyTaskCompleted(TasksTypes.OnlineSync, e);
        }

        /// <summary>
        /// Update progress-changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdatesLoader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.NotifyProgressChanged(TasksTypes.UpdatesSync, e);
        }

        private void InstalledLoader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.NotifyProgressChanged(TasksTypes.InstalledSync, e);
        }

        private void OnlineLoader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.NotifyProgressChanged(TasksTypes.OnlineSync, e);
        }

        private void CacheUpdater_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.NotifyProgressChanged(TasksTypes.CacheUpdate, e);
        }
        #endregion
        #region Event Notifications
        /// <summary>
        /// Let all the listening elements know the current task percentage
        /// </summary>
        /// <param name="type"></param>
        /// <param name="e"></param>
        private void NotifyProgressChanged(TasksTypes type, ProgressChangedEventArgs e)
        {
            TaskProgressChangedEventArgs args = new TaskProgressChangedEventArgs();
            args.ChangedTaskType = type;
            args.ProgressArgs = e;
            // There is no null check here, unlike NotifyTaskCompleted, so progress with no
            // subscriber throws.
            this.TaskProgressChanged(this, args); 
        }

        /// <summary>
        /// Let all the listening elements know that the task thas changed to complete
        /// </summary>
        /// <param name="type"></param>
        /// <param name="e"></param>
        private void NotifyTaskCompleted(TasksTypes type, RunWorkerCompletedEventArgs e)
        {
            if (this.TaskCompleted != null)
            {
                TaskCompletedEventArgs args = new TaskCompletedEventArgs();
                args.CompletedTaskType = type;
                args.WorkerArgs = e;
                this.TaskCompleted(this, args);
            }
        }
        #endregion
        #region Frontend Requires
        /// <summary>
        /// This method allows the call of the event that notifies that the frontend
        /// wants to show to the user the UI for the Manager
        /// </summary>
        /// <param name="page">Indicates the "named tab" to be selected after dialog showing</param>
        internal void ShowDialogManager(GUI.Menu page)
        {
            if (this.ShowManager != null)
                this.ShowManager(page);
        }
        #endregion
        #endregion
    }
}

using System.Threading;
using System.ComponentModel;

namespace Jalnora.AddInManager.Core.Helpers
{
    /// <summary>
    /// Manages the status of the notification bar.
    /// Take into account that this class's methods are not thread safe.
    /// </summary>
    public class NotificationBarStatus : INotifyPropertyChanged
    {
        #region Enums

        public enum NotificationClass
        {
            Standard = 1,
            Success = 2,
            Warning = 3
        };

        public enum NotificationAction
        {
            RestartIDE = 1,
            UpdateAddins = 2
        };

        #endregion

        #region Overrides

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #endregion

        #region Private fields

        /// <summary>
        /// Default display time in milliseconds, so the bar stays up for 3 seconds unless ShowTime
        /// is changed.
        /// </summary>
        private const int DEFAULT_SHOW_TIME = 3000;
        /// <summary>
        /// Single shared instance, created lazily by Status; the lazy check is not synchronized, so
        /// first access should come from one thread.
        /// </summary>
        private static NotificationBarStatus _Status;
        private int _ShowTime;
        private bool _IsVisible;
        private string _ActionDescription;
        private string _ActionTitle;
        private NotificationAction _BarAction;
        private NotificationClass _BarClass;
        private BackgroundWorker _Timeout;

        #endregion

        #region Constructors

        /// <summary>
        /// Private so that callers go through Status and all bindings observe the same bar state.
        /// </summary>
        private NotificationBarStatus()
        {
            this._Timeout = new BackgroundWorker();
            this._Timeout.WorkerSupportsCancellation = true;
            // DoWork runs on a worker thread and sleeps for the show time; completion then hides
            // the bar.
            this._Timeout.DoWork += new DoWorkEventHandler(Timeout_DoWork);
            this._Timeout.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Timeout_RunWorkerCompleted);

            this._ShowTime = DEFAULT_SHOW_TIME;
        }

        #endregion

        #region Public properties

        public static NotificationBarStatus Status
        {
            get
            {
                if (_Status != null)
                {
                    return _Status;
                }

                return (_Status = new NotificationBarStatus());
            }
        }

        /// <summary>
        /// Use this method to set data for the notification in the statusbar
        /// </summary>
        /// <param name="nClass"></param>
        /// <param name="title"></param>
        /// <param name="description"></param>
        public void SetStatus(NotificationClass nClass, NotificationAction nAction, string title, string description)
        {
            this.BarClass = nClass;
            this.BarAction = nAction;
            this.ActionTitle = title;
            this.ActionDescription = description;
        }

        /// <summary>
        /// If ShowTime is a value less or equal to zero, it is not updated
        /// </summary>
        public int ShowTime
        {
            get { return this._ShowTime; }
            set
            {
                // Zero or negative values are ignored, so the previous show time stays in effect.
                if (value <= 0)
                {
                    return;
                }

                this._ShowTime = value;

                // Cancelling only sets a flag: DoWork never checks it, so the running sleep still
                // finishes using the show time read when it started.
                if (this._Timeout.IsBusy)
                {
                    this._Timeout.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Setting updates the IsVisible it self after the show time is passed
        /// </summary>
        public bool IsVisible
        {
            get { return this._IsVisible; }
            set
            {
                // Setting the same value does nothing, so repeated hides or shows raise no extra
                // notifications.
                if (this._IsVisible == value)
                {
                    return;
                }

                this._IsVisible = value;

                // Showing starts the timer only when it is idle; a show while a timer runs does
                // not restart the countdown.
                if (this._IsVisible && !this._Timeout.IsBusy)
                {
                    this._Timeout.RunWorkerAsync();
                }

                // Notification comes after the timer starts, so handlers see IsVisible already
                // true with the countdown running.
                this.Notify("IsVisible");
            }
        }

        /// <summary>
        /// This string is shown in the download button next to the download image.
        /// </summary>
        public string ActionTitle
        {
            get { return this._ActionTitle; }
            set
            {
                if (this._ActionTitle == value)
                {
                    return;
                }

                this._ActionTitle = value;
                this.Notify("ActionTitle");
            }
        }

        /// <summary>
        /// This string is show in the rigth side of the notification bar
        /// </summary>
        public string ActionDescription
        {
            get { return this._ActionDescription; }
            set
            {
                if (this._ActionDescription == value)
                {
                    return;
                }

                this._ActionDescription = value;
                this.Notify("ActionDescription");
            }
        }

        /// <summary>
        /// This is the image show in the progress bar
        /// </summary>
        public NotificationClass BarClass
        {
            get { return this._BarClass; }
            set
            {
                if (this._BarClass == value)
                {
                    return;
                }

                this._BarClass = value;
                this.Notify("BarClass");
            }
        }

        /// <summary>
        /// This is the image in the center of the action button
        /// </summary>
        public NotificationAction BarAction
        {
            get { return this._BarAction; }
            set
            {
                if (this._BarAction == value)
                {
                    return;
                }

                this._BarAction = value;
                this.Notify("BarAction");
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// This event is responsible to restore the status to not visible
        /// at the end of the show time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timeout_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After finishing the thread, we change the visibility
            this.IsVisible = false;
        }

        /// <summary>
        /// Makes the timeout of the notification bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timeout_DoWork(object sender, DoWorkEventArgs e)
        {
            // Assigning true here is a no-op once the setter has already made the bar visible,
            // since the setter returns early on an unchanged value.
            this.IsVisible = true;
            Thread.Sleep(this._ShowTime);
        }

        #endregion
    }
}

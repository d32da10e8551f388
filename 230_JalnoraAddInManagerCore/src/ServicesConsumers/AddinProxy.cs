/*
 * Wraps an Addin as a bindable record of marketplace details that fills itself on demand. Every
 * property getter calls LoadContent, which takes a one-slot semaphore and starts the
 * BackgroundWorker when nothing has been loaded yet or the last run failed. The worker runs
 * LoadContentAux. That method asks AddinsManager.Manager.FindNewVersion for fresh data and copies
 * it through the public setters, so each changed value raises PropertyChanged from the worker
 * thread. A setter that changes a value also marks the proxy as manually loaded, so assigning
 * values by hand stops later getters from starting a fetch. The flags _WorkerHasFinished,
 * _ManuallyLoaded, IsLoaded and WorkFailed are shared between caller and worker threads;
 * NeedRunWorker reads them, and ResetProxy and Load clear them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.Common.Helpers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.ServicesConsumers
{
    /// <summary>
    /// This class was created to simplify the content load of gxmkp services.
    /// The main idea is to use it like a simple Addin information container, that
    /// loads its content when we ask to it, once we have initialized its id and
    /// its update date.
    /// </summary>
    internal class AddinProxy: INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Default max time we wait to access thread safely
        /// </summary>
        public static readonly int WAIT_MAX_TIME = 5000;

        /// <summary>
        /// Placeholder text held by the text fields until a load replaces it.
        /// </summary>
        public static readonly string LOADING_MESSAGE = ".: Loading :.";

        /// <summary>
        /// Value written into the text fields by LoadContentAux when the lookup fails and
        /// NotFoundInGXMKP is true.
        /// </summary>
        public static readonly string NOT_FOUND_MESSAGE = "";

        /// <summary>
        /// Source addin; the constructor reads its local values, and every load passes it to
        /// FindNewVersion.
        /// </summary>
        private Addin _Addin; 

        /// <summary>
        /// We cannot use the lock statement on this object so we created
        /// a semaphore object to serialize the access
        /// </summary>
        private Semaphore _WorkSerializer = new Semaphore(1, 1);

        /// <summary>
        /// Avoid acceding to context methods
        /// </summary>
        private BackgroundWorker _Worker;

        #region Content
        #region Strings
        /// <summary>
        /// Backing fields returned directly by the getters, so until a load finishes they hold
        /// constructor defaults or hand-assigned values.
        /// </summary>
        private string _Author;
        private string _CoverURL;
        private string _Description;
        private string _LastVersion;
        private string _License;
        private string _OwnerId;
        private string _ReleaseNotes;
        private string _ViewProductVersionURL;
        private string _ViewDeveloperURL;
        private string _MainItemName;
        private string _DocumentationURL;
        private string _ExampleURL;
        #endregion
        #region Bools
        private bool _IsOwnerUser;
        private bool _IsUpdated;
        /// <summary>
        /// Set by every setter that changes a value, including the calls made from LoadContentAux;
        /// while true, NeedRunWorker does not start a load.
        /// </summary>
        private bool _ManuallyLoaded;
        /// <summary>
        /// Set only by the completed handler after a run that was not cancelled; ResetProxy and
        /// Load clear it so the next getter can start a new run.
        /// </summary>
        private bool _WorkerHasFinished;
        #endregion
        #region NonCaptions
        /// <summary>
        /// These stay at 0 or default(DateTime) until a load or a setter fills them.
        /// </summary>
        private float _Price;
        private float _Rating;
        private int _DownloadQty;
        private int _ReviewsQty;
        private int _MainItemSize;
        private int _LikesQty;
        private DateTime _Date;
        #endregion
        #region Objects
        /// <summary>
        /// Each list is created once in the constructor and never replaced, and setters and the
        /// loader change its contents in place, so a reference taken from a getter keeps seeing
        /// current data.
        /// </summary>
        private List<Review> _Reviews;
        private List<string> _Tags;
        private List<string> _ImagesUrls;
        private List<string> _ProductsNames;
        #endregion
        #endregion

        #endregion
        #region Constructors
        /// <summary>
        /// By defect the proxy has not ready the content to be accessed.
        /// Use UpdateProxy method to load content.
        /// </summary>
        public AddinProxy(Addin addin)
        {
            // Only values already known locally are filled here; everything else waits for the
            // first getter to start a load.
            _Addin = addin;
            _WorkerHasFinished = false;

            _Author = _Addin.Company;

            string locDesc = _Addin.LocalDescription;
            _Tags = new List<string>();
            // A local description, when present, is shown at once instead of the loading
            // placeholder.
            _Description = (locDesc == null) ? LOADING_MESSAGE : locDesc;
            _ProductsNames = new List<string>();
            _ImagesUrls = new List<string>();
            _Reviews = new List<Review>();

            _ReleaseNotes = LOADING_MESSAGE;
            _LastVersion = _Addin.Version;
            _License = LOADING_MESSAGE;
            _Price = 0;
            _CoverURL = "";
            _OwnerId = "";

            _WorkSerializer = new Semaphore(1, 1);

            // A single worker is reused for every load, with its handlers wired once here.
            _Worker = new BackgroundWorker();
            _Worker.WorkerSupportsCancellation = true;
            _Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            _Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

            // Until a caller sets this flag, a lookup that returns nothing counts as a failed run.
            NotFoundInGXMKP = false;
        }
        #endregion
        #region Properties
        #region Load-on-demand properties
        #region string

        /// <summary>
        /// Pattern shared by the load-on-demand properties. The getter may start a background load
        /// but returns the backing value without waiting, so the first read usually gives the
        /// placeholder and the real value arrives later through PropertyChanged. The setter does
        /// nothing for an equal value; otherwise it stores the value, sets _ManuallyLoaded and
        /// IsLoaded, and notifies.
        /// </summary>
        public string Author
        {
            get
            {
                LoadContent();
                return _Author;
            }
            set
            {
                if (_Author == value)
                    return;
                _Author = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("Author");
            }
        }

        public string License
        {
            get
            {
                LoadContent();
                return _License;
            }
            set
            {
                if (_License == value)
                    return;
                _License = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("License");
            }
        }

        public float Price
        {
            get
            {
                LoadContent();
                return _Price;
            }
            set
            {
                if (_Price == value)
                    return;
                _Price = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("Price");
            }
        }

        public string Description
        {
            get
            {
                LoadContent();
                return _Description;
            }
            set
            {
                if (_Description == value)
                    return;
                _Description = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("Description");
            }
        }

        public string DocumentationURL
        {
            get
            {
                LoadContent();
                return _DocumentationURL;
            }
            set
            {
                if (_DocumentationURL == value)
                    return;
                _DocumentationURL = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("DocumentationURL");
            }
        }

        public string ExampleURL
        {
            get
            {
                LoadContent();
                return _ExampleURL;
            }
            set
            {
                if (_ExampleURL == value)
                    return;
                _ExampleURL = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("ExampleURL");
            }
        }

        public int LikesQty
        {
            get
            {
                LoadContent();
                return _LikesQty;
            }
            set
            {
                if (_LikesQty == value)
                    return;
                _LikesQty = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("LikesQty");
            }
        }

        public string ViewProductVersionURL
        {
            get
            {
                LoadContent();
                return _ViewProductVersionURL;
            }
            set
            {
                if (_ViewProductVersionURL == value)
                    return;
                _ViewProductVersionURL = value;
                // This setter sets _ManuallyLoaded but leaves IsLoaded as it was; ViewDeveloperURL
                // does the same.
                _ManuallyLoaded = true;
                Notify("ViewProductVersionURL");
            }
        }

        public string ViewDeveloperURL
        {
            get
            {
                LoadContent();
                return _ViewDeveloperURL;
            }
            set
            {
                if (_ViewDeveloperURL == value)
                    return;
                _ViewDeveloperURL = value;
                _ManuallyLoaded = true;
                Notify("ViewDeveloperURL");
            }
        }

        public string LastVersion
        {
            get
            {
                LoadContent();
                return _LastVersion;
            }
            set
            {
                if (_LastVersion == value)
                    return;
                _LastVersion = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("LastVersion");
            }
        }
        #endregion

        #region List
        public List<string> Tags
        {
            get
            {
                LoadContent();
                return _Tags;
            }
            set
            {
                // Contents are replaced in place with no equality check, so every assignment
                // notifies, here under the name "Categories". A null value makes AddRange throw
                // ArgumentNullException after the list has already been cleared.
                _Tags.Clear();
                _Tags.AddRange(value);
                _ManuallyLoaded = IsLoaded = true;
                Notify("Categories");
            }
        }

        public List<string> ImagesUrls
        {
            get
            {
                LoadContent();
                return _ImagesUrls;
            }
            set
            {
                _ImagesUrls.Clear();
                _ImagesUrls.AddRange(value);
                _ManuallyLoaded = IsLoaded = true;
                Notify("ImagesURLs");
            }
        }

        public List<string> ProductsNames
        {
            get
            {
                LoadContent();
                return _ProductsNames;
            }
            set
            {
                _ProductsNames.Clear();
                _ProductsNames.AddRange(value);
                _ManuallyLoaded = IsLoaded = true;
                Notify("ProductsNames");
            }
        }

        public List<Review> Reviews
        {
            get
            {
                LoadContent();
                return _Reviews;
            }
            set
            {
                _Reviews.Clear();
                _Reviews.AddRange(value);
                _ManuallyLoaded = IsLoaded = true;
                Notify("Reviews");
            }
        }
        #endregion

        #region Others
        public string ReleaseNotes
        {
            get
            {
                LoadContent();
                return _ReleaseNotes;
            }
            set
            {
                if (_ReleaseNotes == value)
                    return;
                _ReleaseNotes = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("ReleaseNotes");
            }
        }

        public DateTime Date
        {
            get
            {
                LoadContent();
                return _Date;
            }
            set
            {
                // Equals compares the DateTime values, so an identical date raises no
                // notification.
                if (_Date.Equals(value))
                    return;
                _Date = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("Date");
            }
        }

        public int DownloadQty
        {
            get
            {
                LoadContent();
                return _DownloadQty;
            }
            set
            {
                if (_DownloadQty == value)
                    return;
                _DownloadQty = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("DownloadQty");
            }
        }

        public float Rating
        {
            get
            {
                LoadContent();
                return _Rating;
            }
            set
            {
                if (_Rating == value)
                    return;
                _Rating = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("Rating");
            }
        }

        public bool IsUpdated
        {
            get
            {
                LoadContent();
                return _IsUpdated;
            }
            set
            {
                if (_IsUpdated == value)
                    return;
                _IsUpdated = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("IsUpdated");
            }
        }

        public string OwnerId
        {
            get
            {
                LoadContent();
                return _OwnerId;
            }
            set
            {
                // A null value is ignored, and so is any value while the field is null. The
                // constructor sets the field non-null, so it never becomes null through this
                // setter.
                if (_OwnerId == null || value == null)
                    return;
                if (_OwnerId.Equals(value))
                    return;
                _OwnerId = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("OwnerId");
            }
        }

        public bool IsOwnerUser
        {
            get
            {
                LoadContent();
                return _IsOwnerUser;
            }
            set
            {
                if (_IsOwnerUser == value)
                    return;
                _IsOwnerUser = value;
                _ManuallyLoaded = IsLoaded = true;
                Notify("IsOwnerUser");
            }
        }

        /// <summary>
        /// True after a run in which FindNewVersion returned null and NotFoundInGXMKP was false.
        /// While it is true, NeedRunWorker lets any getter start another attempt once the worker is
        /// idle.
        /// </summary>
        public bool WorkFailed { get; private set; }

        /// <summary>
        /// When true, a lookup that returns nothing fills the text fields with the not-found value
        /// and leaves WorkFailed unchanged.
        /// </summary>
        public bool NotFoundInGXMKP { get; set; }

        #endregion
        #endregion

        #region Manually-Loaded Properties 

        #region string
        /// <summary>
        /// Unlike the properties above, the setters in this group store the value unconditionally
        /// and raise no PropertyChanged, so bound views see the new value only when they read it
        /// again.
        /// </summary>
        public string CoverURL 
        { 
            get 
            { 
                LoadContent(); 
                return _CoverURL;
            }
            set
            {
                _CoverURL = value;
                _ManuallyLoaded = IsLoaded = true;
            }
        }
        #endregion

        #region int
        public int MainItemSize
        {
            get
            {
                LoadContent();
                return _MainItemSize;
            }
            set
            {
                _MainItemSize = value;
                _ManuallyLoaded = IsLoaded = true;
            }
        }
        #endregion

        #region string
        public string MainItemName
        {
            get
            {
                LoadContent();
                return _MainItemName;
            }
            set
            {
                _MainItemName = value;
                _ManuallyLoaded = IsLoaded = true;
            }
        }
        #endregion

        #endregion

        #region Own initialized properties
        /// <summary>
        /// We are showing the Reviews.Lenght property for managing messages
        /// -> We need to update the Reviews.Lenght notification
        /// </summary>
        public int ReviewsQty
        {
            get
            {
                LoadContent();
                return _ReviewsQty;
            }
            set
            {
                if (_ReviewsQty == value)
                    return;
                _ManuallyLoaded = IsLoaded = true;
                _ReviewsQty = value;
                Notify("ReviewsQty");
            }
        }

        /// <summary>
        /// This is an special property. Allows accessing to know if the property has being loaded before.
        /// Preventing for actions failing when false.
        /// This property has to be implicitly initialized in each property.
        /// </summary>
        public bool IsLoaded { get; private set; }
        #endregion

        #endregion
        #region Methods
        /// <summary>
        /// Set this object to default values to force reload.
        /// </summary>
        public void ResetProxy()
        {
            // WorkFailed is not cleared here, so a proxy whose last run failed still qualifies for
            // a rerun.
            _WorkerHasFinished = false;
            _ManuallyLoaded = false;
            IsLoaded = false;
        }

        /// <summary>
        /// Attemp to run the background worker that load the data.
        /// (Start loading)
        /// </summary>
        public void Load()
        {
            // Clearing the flags first means NeedRunWorker returns true for the next getter once
            // the worker is idle.
            _WorkerHasFinished = _ManuallyLoaded = IsLoaded = false;

            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a running load
            // is asked to cancel instead. Worker_RunWorkerCompleted starts a fresh run when the
            // finished run reports cancellation.
            if (_Worker.IsBusy)
            {
                // Cancellation is requested only when none is pending yet.
                if (!_Worker.CancellationPending && _Worker.WorkerSupportsCancellation)
                    _Worker.CancelAsync();
            }
            else
                _Worker.RunWorkerAsync();
        }

        /// <summary>
        /// Add a review to the list and updates the rating column.
        /// </summary>
        /// <param name="review"></param>
        public void AddReview(Review review)
        {
            // Reading Reviews goes through LoadContent and may start a load. The new rating is the
            // mean of the old rating and the new review: 4 and a review of 2 give 3, then a review
            // of 5 gives 4. ReviewsQty and Rating are written to their fields directly, so they
            // raise no PropertyChanged.
            Reviews.Add(review);
            _ReviewsQty++;
            _Rating = (review.Rating + _Rating) / 2;
        }
        #endregion

        #region Event Handlers
        #region Notify
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run on the calling thread. For values copied by LoadContentAux, that is the
        /// worker's thread-pool thread, not the UI thread.
        /// </summary>
        private void Notify(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion

        /// <summary>
        /// Runs after DoWork returns. A cancelled run is restarted at once; otherwise the work is
        /// marked finished, which stops NeedRunWorker from starting more loads unless WorkFailed is
        /// set.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _Worker.RunWorkerAsync();
                return;
            }

            _WorkerHasFinished = true;
        }
        #endregion

        #region Workers
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadContentAux();
        }
        #endregion

        #region Content Loading

        /// <summary>
        /// Checks the need of running the worker.
        /// Including the GXMKP unexisting addins.
        /// </summary>
        /// <returns>Return true when is needed to run the worker</returns>
        private bool NeedRunWorker()
        {
            // Example: a fresh proxy has an idle worker and all three flags false, so this returns
            // true. After a successful run, IsLoaded and _WorkerHasFinished are true, so it
            // returns false. After a run that set WorkFailed, it returns true again on the next
            // read.
            return !_Worker.IsBusy && ((!_WorkerHasFinished && !_ManuallyLoaded && !IsLoaded) || WorkFailed);            
        }

        /// <summary>
        /// Make sure that we don't run another worker that we are running already.
        /// Controls the need of running it.
        /// </summary>
        private void LoadContent()
        {
            //We are loading the image from GXMKP so we need serialize the access at this point
            if (_WorkSerializer.WaitOne(WAIT_MAX_TIME))
            {
                // The semaphore lets only one thread at a time check and start the worker, so two
                // racing getters cannot both call RunWorkerAsync. If the semaphore is not free
                // within WAIT_MAX_TIME milliseconds, the check is skipped and the caller just gets
                // the current value.
                try
                {
                    if (NeedRunWorker())
                    {
                        // The flags are cleared so the run starts from the unloaded state;
                        // WorkFailed keeps its value until LoadContentAux sets it.
                        ResetProxy();
                        _Worker.RunWorkerAsync();
                    }
                }
                finally
                {
                    // Releasing in finally keeps the single slot available even if starting the
                    // worker throws.
                    _WorkSerializer.Release();
                }
            }
        }

        /// <summary>
        /// Contains the main load logic, which is accessed while the 
        /// controller resets its properties to the new values.
        /// Loads a new version and updates the info from this proxy 
        /// then before calling it.
        /// </summary>
        private void LoadContentAux()
        {            
            // This runs on the worker thread. Fields are copied only when the result is non-null.
            Addin newAddin = AddinsManager.Manager.FindNewVersion(_Addin);
            // _ManuallyLoaded is cleared here, but each changing setter below sets it back to
            // true.
            _ManuallyLoaded = false;
            IsLoaded = true;

            if (newAddin != null)
            {
                Author = newAddin.Author;
                Description = newAddin.Description;
                // The lists are refilled through their getters. Those getters call LoadContent,
                // which starts nothing here because the worker is busy.
                ImagesUrls.Clear();
                ImagesUrls.AddRange(newAddin.ImagesUrls);
                LastVersion = newAddin.Version;
                ReleaseNotes = newAddin.ReleaseNotes;
                // CoverURL, MainItemSize and MainItemName are assigned without notification.
                CoverURL = newAddin.CoverURL;
                ProductsNames.Clear();
                ProductsNames.AddRange(newAddin.ProductsNames);
                Reviews.Clear();
                Reviews.AddRange(newAddin.Reviews);
                DownloadQty = newAddin.DownloadQty;
                ReviewsQty = newAddin.ReviewsQty;
                Rating = newAddin.Rating;
                IsUpdated = newAddin.IsUpdated;
                License = newAddin.License;
                Price = newAddin.Price;
                MainItemSize = newAddin.MainItemSize;
                MainItemName = newAddin.MainItemName;
                ViewProductVersionURL = newAddin.ViewProductVersionURL;
                ViewDeveloperURL = newAddin.ViewDeveloperURL;
                // If the new OwnerId is null, the setter keeps the previous one.
                OwnerId = newAddin.OwnerId;
                IsOwnerUser = newAddin.IsOwnerUser;
                Tags.Clear();
                Tags.AddRange(newAddin.Tags);
                DocumentationURL = newAddin.DocumentationURL;
                ExampleURL = newAddin.ExampleURL;
                LikesQty = newAddin.LikesQty;
            }
            else if (NotFoundInGXMKP)
            {
                // Text fields receive the not-found value and the lists are emptied. Of the
                // numeric fields, only LikesQty is reset; the others, and Date and IsUpdated, keep
                // their values.
                Author = NOT_FOUND_MESSAGE;
                Description = NOT_FOUND_MESSAGE;
                LastVersion = NOT_FOUND_MESSAGE;
                ReleaseNotes = NOT_FOUND_MESSAGE;
                License = NOT_FOUND_MESSAGE;
                ViewProductVersionURL = NOT_FOUND_MESSAGE;
                ViewDeveloperURL = NOT_FOUND_MESSAGE;
                ProductsNames.Clear();
                ImagesUrls.Clear();
                Reviews.Clear();
                Tags.Clear();
                DocumentationURL = NOT_FOUND_MESSAGE;
                ExampleURL = NOT_FOUND_MESSAGE;
                LikesQty = 0;
            }

            // A not-found addin returns here, so WorkFailed keeps its previous value. Otherwise
            // WorkFailed records whether this lookup returned nothing, which lets the next getter
            // retry.
            if (NotFoundInGXMKP)
                return;

            WorkFailed = (newAddin == null);
        }
        #endregion

        #region Helpers
        private string TMP_MESSAGE
        {
            get
            {
                return WorkFailed ? NOT_FOUND_MESSAGE : LOADING_MESSAGE;
            }
        }
        #endregion
    }
}

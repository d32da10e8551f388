/*
 * View model for the dialog that sends a review of one Addin. BeginSendReview packs the text,
 * rating and current language id, disables the controls and starts a BackgroundWorker.
 * Worker_DoWork runs MakeReviewJob on the worker thread. That job calls
 * MKPServicesProxy.MakeReview, retries up to MAX_REFRESH_LOGIN times when the session has expired,
 * and returns an object[] of review and result. Worker_RunWorkerCompleted maps that result to a
 * localized message and a brush, and after a success it records the review on the Addin and saves
 * the change. SendReviewIsEnabled is tied to ControlIsEnabled, so sending stays off while the
 * controls are disabled.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.ServicesConsumers;
using Jalnora.AddInManager.Helpers;

using MakeReviewResult = Jalnora.AddInManager.Core.ServicesConsumers.MKPServicesProxy.MakeReviewResult;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    internal class ModelDialogMakeReview : INotifyPropertyChanged
    {
        /// <summary>
        /// Limit on retries after SessionExpired. With 3, a send makes at most four MakeReview
        /// calls: the first attempt plus three retries.
        /// </summary>
        private const int MAX_REFRESH_LOGIN = 3;

        public string Title { get; set; }
        public string TxtRating { get; set; }
        public string TxtComment { get; set; }

        private bool _SendReviewIsEnabled;
        public bool SendReviewIsEnabled
        {
            get
            {
                return _SendReviewIsEnabled;
            }
            set
            {
                // The stored value is always value && _ControlIsEnabled, and the guard compares
                // against that combined value. For example, while the controls are disabled,
                // assigning true still stores false.
                if (value == (_SendReviewIsEnabled && _ControlIsEnabled))
                    return;
                _SendReviewIsEnabled = value && _ControlIsEnabled;
                Notify("SendReviewIsEnabled");
            }
        }

        private bool _ControlIsEnabled;
        public bool ControlIsEnabled
        {
            get
            {
                return _ControlIsEnabled;
            }
            set
            {
                if (_ControlIsEnabled == value)
                    return;
                _ControlIsEnabled = value;
                // Disabling the controls forces SendReviewIsEnabled to false. Enabling them again
                // does not turn it back on; the getter still returns false until something assigns
                // true.
                SendReviewIsEnabled = SendReviewIsEnabled && _ControlIsEnabled;
                Notify("ControlIsEnabled");
            }
        }

        /// <summary>
        /// Counts consecutive SessionExpired retries within MakeReviewJob's recursion. It is reset
        /// to 0 on success and when the limit is reached.
        /// </summary>
        private int _RefreshLoginCount;

        private string _TxtResult;
        public string TxtResult
        {
            get
            {
                return _TxtResult;
            }
            set
            {
                if (_TxtResult == value)
                    return;
                _TxtResult = value;
                Notify("TxtResult");
            }
        }

        private string _BtnSendContent;
        public string BtnSendContent
        {
            get
            {
                return _BtnSendContent;
            }
            set
            {
                if (_BtnSendContent == value)
                    return;
                _BtnSendContent = value;
                Notify("BtnSendContent");
            }
        }

        private Brush _TxtResultForeground;
        public Brush TxtResultForeground
        {
            get
            {
                return _TxtResultForeground;
            }
            set
            {
                if (_TxtResultForeground == value)
                    return;

                _TxtResultForeground = value;
                Notify("TxtResultForeground");
            }
        }

        private Visibility _TxtResultVisibility;
        public Visibility TxtResultVisibility
        {
            get
            {
                return _TxtResultVisibility;
            }
            set
            {
                if (_TxtResultVisibility == value)
                    return;

                _TxtResultVisibility = value;
                Notify("TxtResultVisibility");
            }
        }

        public ModelDialogMakeReview(Addin addin)
        {
            Addin = addin;
            TxtRating = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_02"];
            TxtComment = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_03"];
            Title = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_04"];
            BtnSendContent = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_05"];

            // Controls start enabled, while SendReviewIsEnabled keeps its default of false until
            // it is assigned.
            ControlIsEnabled = true;

            // A single worker is created and wired here, and every later send reuses it.
            _Worker = new BackgroundWorker();
            _Worker.WorkerSupportsCancellation = true;
            _Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            _Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        }

        public Addin Addin { get; private set; }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Background review sending
        private BackgroundWorker _Worker;

        public void BeginSendReview(string msg, double rating)
        {

            // The language id is read on the calling thread, and it travels in the argument array
            // in the order msg, rating, languageId, which Worker_DoWork unpacks by index.
            int languageId = TranslationManager.Manager.ConfiguratedLanguage.Id;
            object[] parameters = new object[] { msg, rating, languageId };
            ControlIsEnabled = false;
            TxtResult = string.Empty;
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // still busy, so a second send must wait for the first one to complete.
            _Worker.RunWorkerAsync(parameters);
        }

        public void CancelSendReview()
        {
            // CancelAsync is requested only while a send is running.
            if (_Worker.IsBusy)
            {
                _Worker.CancelAsync();
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only when the work was not cancelled: the controls are re-enabled and the result
            // array is unpacked in the order MakeReviewJob built it (review at 0, result at 1).
            if(!e.Cancelled)
            {

                ControlIsEnabled = true;
                Review review = (Review)(((object[])e.Result)[0]);
                MakeReviewResult result = (MakeReviewResult)(((object[])e.Result)[1]);

                // Every message except success is shown with the ARGB (255,180,50,0) brush;
                // success replaces it with (255,22,87,126).
                Brush brush = new SolidColorBrush(Color.FromArgb(255, 180, 50, 0));
                switch (result)
                {
                    // InternalError and NetError show the same text, DIALOG_MAKE_REVIEW_STR_06.
                    case MakeReviewResult.InternalError:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_06"];
                        break;
                    case MakeReviewResult.ExistingReview:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_07"];
                        break;
                    case MakeReviewResult.Successfully:
                        brush = new SolidColorBrush(Color.FromArgb(255, 22, 87, 126));
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_08"];
                        // After a success the controls are disabled again, so this dialog cannot
                        // send a second review.
                        ControlIsEnabled = false;
                        // The review is added to this dialog's Addin and saved through
                        // AddinsManager.
                        Addin.AddReview(review);
                        AddinsManager.Manager.SaveOnlineAddinsChanges();

                        // If AddinsManager has an MKP-source addin with the same name, the review
                        // is also added to that addin's Reviews list.
                        Addin addinUpdated = AddinsManager.Manager.GetAddin(Addin.Name, AddinsSource.MKP);
                        if (addinUpdated != null)
                        {
                            addinUpdated.Reviews.Add(review);
                        }

                        break;
                    case MakeReviewResult.NetError:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_06"];
                        break;
                    case MakeReviewResult.NoDownload:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_09"];
                        break;
                    case MakeReviewResult.AddinNotFound:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_11"];
                        break;
                    case MakeReviewResult.VersionNotFound:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_12"];
                        break;
                    // This covers every other value, including SessionExpired once the retries are
                    // used up, because SessionExpired has no case of its own.
                    default:
                        TxtResult = TranslationManager.Manager["DIALOG_MAKE_REVIEW_STR_10"];
                        break;
                }

                TxtResultForeground = brush;
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] paramenters = ((object[])e.Argument);
            // The casts assume the layout built by BeginSendReview: string, double, then int.
            e.Result = MakeReviewJob(Addin, (string)paramenters[0], (double)paramenters[1], (int)paramenters[2]);
        }

        /// <summary>
        /// Returns object[] { review, result }, where review stays null unless the service reports
        /// Successfully.
        /// </summary>
        private object MakeReviewJob(Addin addin, string text, double rating, int languageId)
        {

            Review review = null;

            MKPServicesProxy proxy = new MKPServicesProxy();

            MakeReviewResult result = proxy.MakeReview(addin, text, rating, languageId);

            if (result == MakeReviewResult.Successfully)
            {
                // The review is built locally rather than read back from the service: the current
                // time, the logged user from LoggedUserManager, and the version taken from the
                // Addin property.
                review = new Review()
                {
                    Date = DateTime.Now,
                    LanguageId = languageId,
                    Messaje = text,
                    Rating = (float)rating,
                    UserId = LoggedUserManager.Manager.LoggedLoginName,
                    UserName = LoggedUserManager.Manager.LoggedUserName,
                    Version = Addin.Version,
                };
                _RefreshLoginCount = 0;
            }
            else if (result == MakeReviewResult.SessionExpired)
            {
                // Trace: the first SessionExpired raises the count from 0 to 1 and repeats the
                // same call. Once the count has reached 3, the next SessionExpired resets it to 0
                // and returns SessionExpired with a null review.
                if (_RefreshLoginCount < MAX_REFRESH_LOGIN)
                {
                    _RefreshLoginCount++;
                    return MakeReviewJob(addin, text, rating, languageId);
                }
                else
                {
                    _RefreshLoginCount = 0;
                }
            }
            return new object[] { review, result };
        }
        #endregion
    }
}

/*
 * View model for the login dialog. The constructor loads every label from TranslationManager and
 * fills UserList from LoggedUserManager's IngresedUser entries. ChangeErrorMsg turns one of the
 * ERR_ codes into a localized tooltip message. Only ErrorToolTipMsg and BtnLoginContent raise
 * PropertyChanged, so they are the only values a bound view sees change after construction.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    public class ModelDialogLogin : INotifyPropertyChanged
    {
        /// <summary>
        /// Codes accepted by ChangeErrorMsg; any other integer matches no case and leaves the
        /// current tooltip message as it is.
        /// </summary>
        public const int ERR_NO_ERROR = 0;
        public const int ERR_LOG_ERROR = 1;
        public const int ERR_NET_ERROR = 2;
        public const int ERR_INTERNAL = 3;
        public const int ERR_NO_DATA = 4;

        public string TxtLogin { get; set; }
        public string TxtCancel { get; set; }
        public string LoginHelp { get; set; }

        public ModelDialogLogin()
        {
            Title = TranslationManager.Manager["DIALOG_LOGIN_STR_01"];
            User = TranslationManager.Manager["DIALOG_LOGIN_STR_02"];
            Password = TranslationManager.Manager["DIALOG_LOGIN_STR_03"];
            ErrorToolTipTitle = TranslationManager.Manager["DIALOG_LOGIN_STR_04"];
            RememberUser = TranslationManager.Manager["DIALOG_LOGIN_STR_07"];
            RememberPass = TranslationManager.Manager["DIALOG_LOGIN_STR_08"];
            AutoLogin = TranslationManager.Manager["DIALOG_LOGIN_STR_09"];
            ErrorMsg = TranslationManager.Manager["DIALOG_LOGIN_STR_10"];
            TxtLogin = TranslationManager.Manager["DIALOG_LOGIN_STR_11"];
            // TxtLogin keeps the same login text, so the button label can be set back to it after
            // BtnLoginContent has been changed.
            BtnLoginContent = TxtLogin;
            TxtCancel = TranslationManager.Manager["DIALOG_LOGIN_STR_12"];
            LoginHelp = TranslationManager.Manager["DIALOG_LOGIN_STR_15"];

            // AddRange puts the manager's entries into a new list, so adding to or removing from
            // UserList does not change the manager's collection.
            UserList = new List<string>();
            UserList.AddRange(LoggedUserManager.Manager.IngresedUser);
        }

        /// <summary>
        /// These plain auto-properties raise no notification, so values assigned after the view has
        /// bound to them are not shown.
        /// </summary>
        public string Title { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string RememberUser { get; set; }
        public string RememberPass { get; set; }
        public string AutoLogin { get; set; }
        public string ErrorMsg { get; set; }
        public List<string> UserList { get; set; }
        public string ErrorToolTipTitle { get; set; }

        private string _ErrorToolTipMsg;
        public string ErrorToolTipMsg
        {
            get
            {
                return _ErrorToolTipMsg;
            }
            set
            {
                // The equality guard skips PropertyChanged when the same text is assigned again.
                if (_ErrorToolTipMsg == value)
                    return;

                _ErrorToolTipMsg = value;
                Notify("ErrorToolTipMsg");
            }
        }

        private string _BtnLoginContent;
        public string BtnLoginContent
        {
            get
            {
                return _BtnLoginContent;
            }
            set
            {
                if (_BtnLoginContent == value)
                    return;

                _BtnLoginContent = value;
                Notify("BtnLoginContent");
            }
        }

        /// <summary>
        /// For example, ERR_NET_ERROR (2) sets the tooltip to DIALOG_LOGIN_STR_06, and ERR_NO_ERROR
        /// (0) clears it to an empty string. A code outside 0 to 4 matches no case and changes
        /// nothing.
        /// </summary>
        public void ChangeErrorMsg(int errCode)
        {
            switch (errCode)
            {
                case ERR_NO_ERROR:
                    ErrorToolTipMsg = "";
                    break;
                case ERR_LOG_ERROR:
                    ErrorToolTipMsg = TranslationManager.Manager["DIALOG_LOGIN_STR_05"];
                    break;
                case ERR_NET_ERROR:
                    ErrorToolTipMsg = TranslationManager.Manager["DIALOG_LOGIN_STR_06"];
                    break;
                case ERR_INTERNAL:
                    ErrorToolTipMsg = TranslationManager.Manager["DIALOG_LOGIN_STR_13"];
                    break;
                case ERR_NO_DATA:
                    ErrorToolTipMsg = TranslationManager.Manager["DIALOG_LOGIN_STR_14"];
                    break;
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; with no subscribers
        /// the call does nothing.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}

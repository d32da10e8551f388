/*
 * Holds the localized texts for a WPF header, plus a notification label's text and action tag; the
 * changeable ones raise PropertyChanged. The constructor fills the fixed titles and a two-entry
 * SearchPlaces list. GetMenuFromSearchPlace turns an entry back into a Menu value by comparing it
 * with the same translations.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    class ModelControlHeader : INotifyPropertyChanged
    {

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Private Propeties
        private string _LblExeNotActionContent;

        private string _TxtActionDesc;

        /// <summary>
        /// The ControlHeader.NotificationAction value exposed next to LblExeNotActionContent.
        /// </summary>
        private ControlHeader.NotificationAction _LblExeNotActionTag;
        #endregion Private Propeties

        #region Public Propeties

        /// <summary>
        /// Fixed titles and subtitles, set once in the constructor, so they raise no notification.
        /// </summary>
        public string TxtGxTitle { get; set; }

        public string TxtGxSubtitle { get; set; }

        public string TxtMkpTitle { get; set; }

        public string TxtMkpSubtitle { get; set; }

        public string TxtInsTitle { get; set; }

        public string TxtInsSubitle { get; set; }

        public string TxtActionDesc
        {
            get { return _TxtActionDesc; }
            set
            {
                if (_TxtActionDesc == value)
                    return;

                _TxtActionDesc = value;
                Notify("TxtActionDesc");
            }
        }

        public string LblExeNotActionContent
        {
            get { return _LblExeNotActionContent; }
            set
            {
                if (_LblExeNotActionContent == value)
                    return;

                _LblExeNotActionContent = value;
                Notify("LblExeNotActionContent");
            }
        }

        public ControlHeader.NotificationAction LblExeNotActionTag
        {
            get { return _LblExeNotActionTag; }
            set
            {
                if (_LblExeNotActionTag == value)
                    return;

                _LblExeNotActionTag = value;
                Notify("LblExeNotActionTag");
            }
        }

        /// <summary>
        /// Search targets in display order: first the STR_12 text, which maps to Menu.MKP, then the
        /// STR_11 text for Menu.Installed.
        /// </summary>
        public List<string> SearchPlaces { get; private set; }

        #endregion Public Propeties

        #region Communal Methods
        public ModelControlHeader()
        {
            this.TxtGxTitle = TranslationManager.Manager["CONTROL_HEADER_STR_03"];
            this.TxtGxSubtitle = TranslationManager.Manager["CONTROL_HEADER_STR_04"];
            this.TxtMkpTitle = TranslationManager.Manager["CONTROL_HEADER_STR_05"];
            this.TxtMkpSubtitle = TranslationManager.Manager["CONTROL_HEADER_STR_06"];
            this.TxtInsTitle = TranslationManager.Manager["CONTROL_HEADER_STR_07"];
            this.TxtInsSubitle = TranslationManager.Manager["CONTROL_HEADER_STR_08"];

            this.SearchPlaces = new List<string>();
            this.SearchPlaces.Add(TranslationManager.Manager["CONTROL_HEADER_STR_12"]);
            this.SearchPlaces.Add(TranslationManager.Manager["CONTROL_HEADER_STR_11"]);
        }
        #endregion Communal Methods

        #region Public Methods

        /// <summary>
        /// Matches by translated text, so the place passed in must come from the same translations
        /// as SearchPlaces. Anything unmatched, including null, yields Menu.Installed. If both keys
        /// translate to the same text, the Installed branch wins.
        /// </summary>
        public Menu GetMenuFromSearchPlace(string place)
        {
            Menu menu = Menu.Installed;

            if (place == TranslationManager.Manager["CONTROL_HEADER_STR_11"])
                menu = Menu.Installed;

            else if (place == TranslationManager.Manager["CONTROL_HEADER_STR_12"])
                menu = Menu.MKP;

            return menu;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Checks for subscribers first, so raising with none attached doesn't throw.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Private Methods
    }
}

/*
 * View model for the home view. The constructor loads localized labels and builds the filter
 * headers, which map each translated type name to an icon pack URI, and it selects the "all"
 * filter. The CurrentFilter setter maps the translated name back to an AddinTypes value by
 * comparing it with the same translation keys. That selected type then limits GetNewAddins and
 * GetAvailableUpdates. The other data methods hand off to AddinsManager or GUIManager.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using System.ComponentModel;

namespace Jalnora.AddInManager.Core.GUI.MainViews.Models
{
    internal class ModelHome : INotifyPropertyChanged
    {
        /// <summary>
        /// Maximum displayed length, counting the "...". For example, a 200-character description
        /// becomes its first 177 characters plus "...", which is 180 in total.
        /// </summary>
        private const int ADDIN_DESCRIPTION_LENGTH = 180;

        public ModelHome()
        {
            TxtAddFile = TranslationManager.Manager["VIEW_HOME_STR_01"];
            TxtAvailableUpdates = TranslationManager.Manager["VIEW_HOME_STR_02"];
            TxtInstallFromFile = TranslationManager.Manager["VIEW_HOME_STR_03"];
            TxtLastInstalledTitle = TranslationManager.Manager["VIEW_HOME_STR_04"];
            TxtNewProducts = TranslationManager.Manager["VIEW_HOME_STR_05"];
            TxtReview = TranslationManager.Manager["VIEW_HOME_STR_06"];
            TxtSeeAll = TranslationManager.Manager["VIEW_HOME_STR_07"];


            BtnInstallFromFileContent = TranslationManager.Manager["VIEW_HOME_STR_08"];

            // The keys are translated names, and Dictionary.Add throws ArgumentException if two of
            // these translations are the same string.
            _Headers = new Dictionary<string, string>();
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_09"], ALL_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_10"], USC_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_11"], EXT_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_12"], PAT_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_13"], ETO_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["VIEW_HOME_STR_14"], EOB_ICO_SRC);
            // Assigning through the setter also sets _SelectedType to AddinTypes.All.
            CurrentFilter = TranslationManager.Manager["VIEW_HOME_STR_09"];

            ContainerAddinDescPopUpMargin = new Thickness(0.0);
            ContainerAddinDescPopUpVisibility = Visibility.Hidden;

        }

        #region Inicialization Properties
        public string TxtReview { get; set; }
        public string TxtSeeAll { get; set; }
        public string TxtAvailableUpdates { get; set; }
        public string TxtNewProducts { get; set; }
        public string TxtInstallFromFile { get; set; }
        public string TxtAddFile { get; set; }
        public string BtnInstallFromFileContent { get; set; }
        public string TxtLastInstalledTitle { get; set; }
        #endregion

        private Dictionary<string, string> _Headers;

        private string _CurrentFilter;
        public string CurrentFilter
        {
            get
            {
                return _CurrentFilter;
            }
            set
            {
                // Each assignment looks up the translations again. Any string that matches none of
                // STR_10 to STR_14, including the STR_09 "all" label, selects AddinTypes.All. This
                // setter raises no PropertyChanged.
                if (value == TranslationManager.Manager["VIEW_HOME_STR_10"])
                {
                    _SelectedType = AddinTypes.UserControls;
                }
                else if (value == TranslationManager.Manager["VIEW_HOME_STR_11"])
                {
                    _SelectedType = AddinTypes.Extension;
                }
                else if (value == TranslationManager.Manager["VIEW_HOME_STR_12"])
                {
                    _SelectedType = AddinTypes.Patterns;
                }
                else if (value == TranslationManager.Manager["VIEW_HOME_STR_13"])
                {
                    _SelectedType = AddinTypes.ExternalTools;
                }
                else if (value == TranslationManager.Manager["VIEW_HOME_STR_14"])
                {
                    _SelectedType = AddinTypes.ExternalObjects;
                }
                else
                {
                    _SelectedType = AddinTypes.All;
                }
                _CurrentFilter = value;
            }
        }

        private AddinTypes _SelectedType;

        #region AddinDescriptionPopUpVisibility
        private Thickness _ContainerAddinDescPopUpMargin;
        public Thickness ContainerAddinDescPopUpMargin
        {
            get
            {
                return _ContainerAddinDescPopUpMargin;
            }
            set
            {
                // Thickness is a struct, so Equals compares the four side values.
                if (_ContainerAddinDescPopUpMargin.Equals(value))
                    return;
                _ContainerAddinDescPopUpMargin = value;
                Notify("ContainerAddinDescPopUpMargin");
            }
        }

        private Visibility _ContainerAddinDescPopUpVisibility;
        public Visibility ContainerAddinDescPopUpVisibility
        {
            get
            {
                return _ContainerAddinDescPopUpVisibility;
            }
            set
            {
                if (_ContainerAddinDescPopUpVisibility == value)
                    return;
                _ContainerAddinDescPopUpVisibility = value;
                Notify("ContainerAddinDescPopUpVisibility");
            }
        }
        #endregion

        private string _TxtAddinDescription;
        public string TxtAddinDescription
        {
            get
            {
                return _TxtAddinDescription;
            }
            set
            {
                if (_TxtAddinDescription == value)
                    return;
                // Whitespace is removed with DelWhiteSpaces before the length check, so the limit
                // applies to the cleaned text.
                string msg = value.DelWhiteSpaces();
                _TxtAddinDescription = msg.Length > ADDIN_DESCRIPTION_LENGTH ? msg.Substring(0, ADDIN_DESCRIPTION_LENGTH - 3) + "..." : msg;
                Notify("TxtAddinDescription");
            }
        }

        #region Acceso al negocio
        internal List<Addin> GetNewAddins(int max_cant)
        {
            // Sorting happens on a new list built from the manager's result, so the manager's own
            // collection keeps its order.
            List<Addin> addins = new List<Addin>(AddinsManager.Manager.GetAddins(_SelectedType, AddinsSource.MKP));
            addins.Sort(new AddinDateComparer(false));
            List<Addin> retVal = new List<Addin>();
            int count = 0;
            foreach (Addin addin in addins)
            {
                // This returns at most max_cant addins in sorted order; zero or a negative value
                // gives an empty list.
                if (count >= max_cant)
                    break;
                retVal.Add(addin);
                count++;
            }
            return retVal;
        }

        internal List<Addin> GetLastInstalledAddins(int max_cant)
        {
            // Unlike the other two queries, this one ignores the selected type filter.
            return AddinsManager.Manager.GetAddinsByInstallationDate(max_cant);
        }

        internal List<Addin> GetAvailableUpdates(int max_cant)
        {
            List<Addin> addins = new List<Addin>();
            int count = 0;
            // The first max_cant addins from FindNewVersions for the selected type are taken, in
            // the order they are enumerated.
            foreach (Addin addin in AddinsManager.Manager.FindNewVersions(_SelectedType))
            {
                if (count >= max_cant)
                    break;
                addins.Add(addin);
                count++;
            }
            return addins;
        }

        internal Dictionary<string, string> GetHeaders()
        {
            // Returns a copy, so callers cannot change the headers kept in _Headers.
            return new Dictionary<string, string>(_Headers);
        }

        internal void InstallLocalAddin()
        {
            GUIManager.Manager.InstallLocalAddin();
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region LInks to image resources
        /// <summary>
        /// Pack URIs to images embedded in the Jalnora.AddInManager.Core assembly; the fields are
        /// static and not read-only.
        /// </summary>
        public static string ALL_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/all.png";
        /// <summary>
        /// Each constant is the icon value paired with one header in the constructor.
        /// </summary>
        public static string EXT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/extension.png";
        public static string USC_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/user_control.png";
        public static string PAT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/pattern.png";
        public static string EOB_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_object.png";
        public static string ETO_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_tool.png";
        #endregion
    }
}

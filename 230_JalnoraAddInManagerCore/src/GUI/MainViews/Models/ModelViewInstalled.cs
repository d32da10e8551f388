/*
 * Backs the installed-products view, which can show either all IDE add-ins or those with a newer
 * version. The active filter is the translated header label itself. The constructor sets it from
 * the Menu it is given, and Search and GetAddinsControls compare it with fresh translation lookups
 * to choose the source list. GetAddinsControls sorts that list by name, cuts one page and wraps
 * each add-in in a ControlAddinMiniviewList. CanExecuteInstall mirrors AddinsManagerStatus through
 * a PropertyChanged subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.MainViews.Models
{
    internal class ModelViewInstalled : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public static readonly string ALL_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/all.png";
        public static readonly string UPD_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/updates.png";

        /// <summary>
        /// Maps each translated filter label (STR_09 for all, STR_10 for updates) to its icon path;
        /// Add throws ArgumentException if both translations come out equal.
        /// </summary>
        private Dictionary<string, String> _Headers;
        private string _CurrentFilter;
        private String _TxtLatestInstalledProducts;
        private String _TxtNoItemsToDisplay;
        private bool _CanExecuteInstall;

        public ModelViewInstalled(Menu menu)
        {
            this.TxtAllProducts = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_01"];
            this.TxtUpdates = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_02"];
            this.TxtLatestInstalledProducts = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_03"];
            this.TxtNewProducts = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_04"];
            this.TxtInstallAddin = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_05"];
            this.TxtAddFile = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_06"];
            this.BtnInstallAddinContent = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_07"];
            this.MoreInfo = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_08"];
            this.TxtNoItemsToDisplay = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_12"];

            _Headers = new Dictionary<String, String>();
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"], ALL_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_10"], UPD_ICO_SRC);

            // Menu.Updates starts on the updates filter; Menu.Installed and any other value fall
            // back to the all-products filter.
            switch (menu)
            {
                case Menu.Installed:
                    this.CurrentFilter = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"];
                    break;
                case Menu.Updates:
                    this.CurrentFilter = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_10"];
                    break;
                default:
                    this.CurrentFilter = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"];
                    break;
            }
            // Initial copy only; AMStatus_PropertyChanged keeps it current afterwards.
            this.CanExecuteInstall = AddinsManagerStatus.Status.CanExecuteInstall;

            AddinsManagerStatus.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AMStatus_PropertyChanged);
        }

        /// <summary>
        /// These labels are set once in the constructor and raise no change notification.
        /// </summary>
        public string TxtAllProducts { get; set; }
        public string TxtUpdates { get; set; }
        public string TxtNewProducts { get; set; }
        public string TxtInstallAddin { get; set; }
        public string TxtAddFile { get; set; }
        public string BtnInstallAddinContent { get; set; }
        public string MoreInfo { get; set; }
        /// <summary>
        /// Setter returns early on an equal value, so PropertyChanged fires only on a real change;
        /// the next two properties follow the same pattern.
        /// </summary>
        public string TxtNoItemsToDisplay { 
            get 
            {
                return _TxtNoItemsToDisplay;
            }
            set
            {
                if (_TxtNoItemsToDisplay == value)
                    return;

                this._TxtNoItemsToDisplay = value;
                this.Notify("TxtNoItemsToDisplay");
            }
        }
        public string TxtLatestInstalledProducts
        {
            get
            {
                return _TxtLatestInstalledProducts;
            }
            set
            {
                if (_TxtLatestInstalledProducts == value)
                    return;

                this._TxtLatestInstalledProducts = value;
                this.Notify("TxtLatestInstalledProducts");
            }
        }
        public bool CanExecuteInstall { 
            get
            {
                return _CanExecuteInstall;
            }
            set
            {
                if (_CanExecuteInstall == value)
                    return;

                this._CanExecuteInstall = value;
                this.Notify("CanExecuteInstall");
            }
        }

        /// <summary>
        /// Setting the filter also switches the heading text: STR_03 for all products, STR_11 for
        /// updates. Any other value leaves the heading as it was. No notification is raised for
        /// CurrentFilter itself, only through the heading setter.
        /// </summary>
        public string CurrentFilter { get { return _CurrentFilter; } 
            set 
            {
                _CurrentFilter = value;
                if (value == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"])
                    this.TxtLatestInstalledProducts = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_03"];
                else if (value == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_10"])
                    this.TxtLatestInstalledProducts = TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_11"];
            } 
        }

        /// <summary>
        /// Source list follows the filter, with an unknown filter giving an empty list. A null or
        /// empty key returns a copy of the whole list. Otherwise only add-ins whose Match(key) is
        /// true are returned, in their original order.
        /// </summary>
        public List<Addin> Search(string key)
        {
            List<Addin> addins;
            if (this.CurrentFilter == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"])
                addins = AddinsManager.Manager.GetAddins(AddinTypes.All, AddinsSource.IDE);
            else if (this.CurrentFilter == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_10"])
                addins = AddinsManager.Manager.FindNewVersions(AddinTypes.All);
            else
                addins = new List<Addin>();

            if (!string.IsNullOrEmpty(key))
            {
                List<Addin> addinsFound = new List<Addin>();
                addins.ForEach((Addin addin) =>
                {
                    if (addin.Match(key))
                    {
                        addinsFound.Add(addin);
                    }
                });
                return addinsFound;
            }
            else
                return new List<Addin>(addins);
        }

        /// <summary>
        /// Takes marketplace add-ins, sorts them with AddinDateComparer(false) and keeps the first
        /// LIST_NEW_ADDINS_SIZE. It returns fewer if fewer exist, and none for zero or a negative
        /// size.
        /// </summary>
        public List<Addin> GetNewProducts(int LIST_NEW_ADDINS_SIZE)
        {
            List<Addin> addins = AddinsManager.Manager.GetAddins(AddinTypes.All, AddinsSource.MKP);
            addins.Sort(new AddinDateComparer(false));

            return new List<Addin>(addins.Take(LIST_NEW_ADDINS_SIZE));
        }

        /// <summary>
        /// Chooses the list the same way Search does, then pages it through the overload below.
        /// </summary>
        public List<UserControl> GetAddinsControls(int pageNum, int pageSize, out int pagesQty)
        {
            List<Addin> addins;
            if (this.CurrentFilter == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_09"])
                addins = AddinsManager.Manager.GetAddins(AddinTypes.All, AddinsSource.IDE);
            else if (this.CurrentFilter == TranslationManager.Manager["CONTROL_VIEW_INSTALLED_STR_10"])
                addins = AddinsManager.Manager.FindNewVersions(AddinTypes.All);
            else
                addins = new List<Addin>();

            return GetAddinsControls(pageNum, pageSize, addins, out pagesQty);
        }

        /// <summary>
        /// pageNum counts from 1. Example: 23 add-ins, pageSize 10 gives pagesQty 3; page 3 gives
        /// firstIndex 20 and lastIndex 30, but the loop stops at 23, so 3 controls are made. A page
        /// past the end yields an empty list. The sort reorders the caller's list in place.
        /// </summary>
        public List<UserControl> GetAddinsControls(int pageNum, int pageSize, List<Addin> addins, out int pagesQty)
        {
            List<UserControl> controls = new List<UserControl>();
            {
                pagesQty = CalculatePagesQty(pageSize, addins.Count);
                // With no add-ins pagesQty is 0, and sorting and control creation are skipped.
                if (pagesQty > 0)
                {
                    addins.Sort(new AddinNameComparer(true));

                    int firstIndex = (pageNum - 1) * pageSize;
                    int lastIndex = firstIndex + pageSize;
                    for (int i = firstIndex; i < lastIndex && i < addins.Count; i++)
                    {
                        controls.Add(this.CreateAddinControl(addins[i]));
                    }
                }
            }
            return controls;
        }

        /// <summary>
        /// Ceiling division: 23 items at size 10 give 2 plus 1 for the remainder, so 3. 20 items
        /// give exactly 2, and 0 items give 0. A pageSize of 0 throws DivideByZeroException.
        /// </summary>
        public int CalculatePagesQty(int pageSize, int elementsQty)
        {
            int pagesQty = 0;
            {
                pagesQty = elementsQty / pageSize;
                if (elementsQty % pageSize != 0)
                {
                    pagesQty++;
                }
            }
            return pagesQty;
        }

        /// <summary>
        /// Returns a copy so callers cannot alter the stored header map.
        /// </summary>
        public Dictionary<String, String> GetHeaders()
        {
            return new Dictionary<String, String>(this._Headers);
        }

        public void InstallLocalAddin()
        {
            GUIManager.Manager.InstallLocalAddin();
        }

        /// <summary>
        /// Installed returns a copy of InstalledAddins. Updates calls FindNewVersions with an extra
        /// false argument, unlike the one-argument calls above. Other menus get an empty list.
        /// </summary>
        public List<Addin> GetAddins(Menu menu)
        {
            switch (menu)
            {
                case Menu.Installed:
                    return new List<Addin>(AddinsManager.Manager.InstalledAddins);
                case Menu.Updates:
                    return AddinsManager.Manager.FindNewVersions(AddinTypes.All, false);
                default:
                    return new List<Addin>();
            }
        }

        private void Notify(String propertyName)
        {
            if (this.PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each add-in gets its own list-style miniview control, initialized before it is returned.
        /// </summary>
        private UserControl CreateAddinControl(Addin addin)
        {
            ControlAddinMiniviewList AddinCtrl = new ControlAddinMiniviewList();
            {
                AddinCtrl.Initialize(addin);
            }

            return AddinCtrl;
        }

        /// <summary>
        /// Reacts only to CanExecuteInstall changes on the shared status and ignores other
        /// properties; the setter suppresses repeats of the same value.
        /// </summary>
        private void AMStatus_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CanExecuteInstall")
            {
                this.CanExecuteInstall = AddinsManagerStatus.Status.CanExecuteInstall;
            }

        }
    }
}

/*
 * Hosts the application header and a content area whose child can be swapped, with ModelStartPage
 * supplying the translated texts and the list of option actions. StartPage creates a ControlHeader
 * and connects its menu and search events to GUIManager, then shows a ViewHome after calling its
 * Initialize. The last search is kept in static fields, so a new StartPage fills its header with
 * the previous search key and target view.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.MainViews;
using Jalnora.AddInManager.Core.GUI.Logic;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.MainViews.Models;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI
{
    /// <summary>
    /// Holds translated strings for the start page and runs an option chosen by its text.
    /// </summary>
    internal class ModelStartPage
    {
        //
        // Constructors

        public ModelStartPage()
        {
            RestartMsgBoxText = TranslationManager.Manager["START_PAGE_STR_01"];
            RestartMsgBoxTitle = TranslationManager.Manager["START_PAGE_STR_02"];

            OptionsActions = new List<string>();

            // Option texts are stored already translated; ExecuteOptionAction compares against the
            // same translation key.
            OptionsActions.Add(TranslationManager.Manager["START_PAGE_STR_03"]); // Install local addin
        }

        //
        // Properties

        public string RestartMsgBoxText { get; set; }
        public string RestartMsgBoxTitle { get; set; }

        public List<string> OptionsActions { get; private set; }

        //
        // Methods

        public void ExecuteOptionAction(string action)
        {
            // Matching is done on translated text, so an action only runs if its string equals the
            // current translation; any other text does nothing.
            if(action.Equals(TranslationManager.Manager["START_PAGE_STR_03"]))
            {
                GUIManager.Manager.InstallLocalAddin();
            }
        }

    }

    /// <summary>
    /// Interaction logic for StartPage.xaml
    /// </summary>
    public partial class StartPage : UserControl
    {
        //
        // Fields

        private ControlHeader _CtrlHeader;
        private UserControl _CtrlPage;

        /// <summary>
        /// These fields are static, so they are shared by all StartPage instances and outlive any
        /// single page.
        /// </summary>
        private static string _SearchKey;
        private static Menu _SearchTargetView;
        private static bool _PreviusSearch;
        
        //
        // Constructors

        public StartPage()
        {
            LoadStyles();
            InitializeComponent();
            MyInitializeComponent();
        }

        //
        // Properties

        internal ControlHeader Header
        {
            get { return _CtrlHeader; }
        }

        internal ModelStartPage Model
        {
            get { return (ModelStartPage)this.DataContext; }
            private set { this.DataContext = value; }
        }

        //
        // Methods

        internal void ChangeContentPage(UserControl page, Menu menu)
        {
            // Swaps the content, then marks the matching menu in the header.
            ChangeContentPage(page);
            _CtrlHeader.SelectMenu(menu, false);
        }

        internal void ChangeContentPage(UserControl page)
        {
            // Only replaces the displayed child; the new page is not initialized here.
            _CtrlPage = page;
            this.ContainerPage.Child = _CtrlPage;
        }

        internal void Init()
        {
        }
        
        internal void ShowPopUp(UserControl control)
        {
        }
        
        #region Events

        //
        // Header_DoSearch

        private void Header_DoSearch(object sender, DoSearchEventArgs e)
        {
            // Store Previus search
            
            _PreviusSearch = true;
            // The key and target view are kept so that a later StartPage can restore them in its
            // header.
            _SearchKey = e.SearchKey;
            _SearchTargetView = e.TargetView;

            _CtrlHeader.SelectMenu(e.TargetView, false);

            // The target view is switched to before the search key is passed on.
            GUIManager.Manager.ChangeMainView(e.TargetView);
            GUIManager.Manager.BeginSearch(e.SearchKey);
        }

        //
        // Header_MenuSelected

        private void Header_MenuSelected(object sender, MenuSelectedEventArgs e)
        {
            // The menu index is cast straight to Menu, so the header's indices must match the enum
            // values.
            GUIManager.Manager.ChangeMainView((Menu)e.MenuIndex);
        }

        #endregion

        //
        // LoadStyles

        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        //
        // MyInitializeComponent

        private void MyInitializeComponent()
        {
            // iniciar control header

            _CtrlHeader = new ControlHeader();
            _CtrlHeader.MenuSelected += new MenuSelectedEventHandler(this.Header_MenuSelected);
            _CtrlHeader.DoSearch += new DoSearchEventHandler(this.Header_DoSearch);

            if (_PreviusSearch)
            {
                _CtrlHeader.SetSearchParams(_SearchKey, _SearchTargetView);
            }

            this.ContainerHeader.Child = _CtrlHeader;

            // Iniciar pagina ViewHome y establecerla a page content. 

            _CtrlPage = new ViewHome();

            ((IMainView)_CtrlPage).Initialize();

            this.ContainerPage.Child = _CtrlPage;
        }
    }
}

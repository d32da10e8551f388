using System;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    using Services = Jalnora.Architecture.Common.Services.Services;

    /// <summary>
	/// Some of the standard UI service providers of the Jalnora.Architecture.UI.Framework package.
	/// </summary>
	public static class UIServices
	{
        /// <summary>Gets the KB service provider (IKBService), or null if it is not available.</summary>
		public static IKBService KB
		{
            // Lookup happens on every access, so the result follows whatever service is registered
            // at that moment. The cast yields null when the registered object does not implement
            // the interface.
            get { return Services.GetService(UIServicesGuid.SKBService) as IKBService; }
		}

        /// <summary>Determines whether the KB service is available.</summary>
		public static bool IsKBAvailable
		{ 
            // Uses TryGetService, so it reports availability without the failure handling
            // GetService may apply; a true result does not ensure the service also implements
            // IKBService.
            get { return Services.TryGetService(UIServicesGuid.SKBService) != null; }
		}
		
        /// <summary>Gets the command dispatcher service provider (ICommandDispatcherService), or null if it is not available.</summary>
        public static ICommandDispatcherService CommandDispatcher
		{
            // The same pattern as the KB service: a fresh lookup on each access, with null if the
            // registration has the wrong type.
            get { return Services.GetService(UIServicesGuid.SCommandDispatcherService) as ICommandDispatcherService; }
		}

        /// <summary>Determines whether the command dispatcher service is available.</summary>
        public static bool IsCommandDispatcherAvailable
		{
            // Availability checks only registration under the identifier, not the interface type.
            get { return Services.TryGetService(UIServicesGuid.SCommandDispatcherService) != null; }
		}

        /// <summary>Gets the list view service provider (IListViewService), or null if it is not available.</summary>
        public static IListViewService ListView
		{
            get { return Services.GetService(UIServicesGuid.SListViewService) as IListViewService; }
		}

        /// <summary>Determines whether the list view service is available.</summary>
        public static bool IsListViewAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SListViewService) != null; }
		}
		
        /// <summary>Gets the report view service provider (IReportViewService), or null if it is not available.</summary>
		public static IReportViewService ReportView
		{
            get { return Services.GetService(UIServicesGuid.SReportViewService) as IReportViewService; }
		}

        /// <summary>Determines whether the report view service is available.</summary>
		public static bool IsReportViewAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SReportViewService) != null; }
		}
		
        /// <summary>Gets the start page service provider (IStartPageService), or null if it is not available.</summary>
		public static IStartPageService StartPage
		{
            get { return Services.GetService(UIServicesGuid.SStartPageService) as IStartPageService; }
		}

        /// <summary>Determines whether the start page service is available.</summary>
		public static bool IsStartPageAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SStartPageService) != null; }
		}
		
        /// <summary>Gets the status bar service provider (IStatusBarService), or null if it is not available.</summary>
		public static IStatusBarService StatusBar
		{
            get { return Services.GetService(UIServicesGuid.SStatusBarService) as IStatusBarService; }
		}

        /// <summary>Determines whether the status bar service is available.</summary>
		public static bool IsStatusBarAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SStatusBarService) != null; }
		}
		
        /// <summary>Gets the document manager service provider (IDocumentManagerService), or null if it is not available.</summary>
		public static IDocumentManagerService DocumentManager
		{
            get { return Services.GetService(UIServicesGuid.SDocumentManagerService) as IDocumentManagerService; }
		}

        /// <summary>Determines whether the document manager service is available.</summary>
		public static bool IsDocumentManagerAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SDocumentManagerService) != null; }
		}
		
        /// <summary>Gets the editor manager service provider (IEditorManagerService), or null if it is not available.</summary>
		public static IEditorManagerService EditorManager
		{
            get { return Services.GetService(UIServicesGuid.SEditorManagerService) as IEditorManagerService; }
		}

        /// <summary>Determines whether the editor manager service is available.</summary>
		public static bool IsEditorManagerAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SEditorManagerService) != null; }
		}
		
        /// <summary>Gets the new object dialog service provider (INewObjectDialogService), or null if it is not available.</summary>
		public static INewObjectDialogService NewObjectDialog
		{
            get { return Services.GetService(UIServicesGuid.SNewObjectDialogService) as INewObjectDialogService; }
		}

        /// <summary>Determines whether the new object dialog service is available.</summary>
		public static bool IsNewObjectDialogAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SNewObjectDialogService) != null; }
		}

        /// <summary>Gets the menu service provider (IMenuService), or null if it is not available.</summary>
		public static IMenuService Menu
		{
            // Used by report items to show context menus; callers that may run before the menu
            // service is registered should check IsMenuAvailable first.
            get { return Services.GetService(UIServicesGuid.SMenuService) as IMenuService; }
		}

        /// <summary>Determines whether the menu service is available.</summary>
        public static bool IsMenuAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SMenuService) != null; }
		}
		
        /// <summary>Gets the property service provider (IPropertyService), or null if it is not available.</summary>
		public static IPropertyService Property
		{
			get { return Services.GetService(UIServicesGuid.SPropertyService) as IPropertyService; }
		}

        /// <summary>Determines whether the property service is available.</summary>
		public static bool IsPropertyAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SPropertyService) != null; }
		}
		
        /// <summary>Gets the navigator service provider (INavigatorService), or null if it is not available.</summary>
		public static INavigatorService Navigator
		{
            get { return Services.GetService(UIServicesGuid.SNavigatorService) as INavigatorService; }
		}

        /// <summary>Determines whether the navigator service is available.</summary>
		public static bool IsNavigatorAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SNavigatorService) != null; }
		}
		
        /// <summary>Gets the tool windows service provider (IToolWindowsService), or null if it is not available.</summary>
		public static IToolWindowsService ToolWindows
		{
            get { return Services.GetService(UIServicesGuid.SToolWindowsService) as IToolWindowsService; }
		}

        /// <summary>Determines whether the tool windows service is available.</summary>
		public static bool IsToolWindowsAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SToolWindowsService) != null; }
		}

        /// <summary>Gets the tracking selection service provider (ITrackSelectionService), or null if it is not available.</summary>
		public static ITrackSelectionService TrackSelection
		{
            get { return Services.GetService(UIServicesGuid.STrackSelectionService) as ITrackSelectionService; }
		}

        /// <summary>Determines whether the track selection service is available.</summary>
		public static bool IsTrackSelectionAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.STrackSelectionService) != null; }
		}
		
        /// <summary>Gets the toolbox service provider (IToolboxService), or null if it is not available.</summary>
		public static IToolboxService Toolbox
		{
            get { return Services.GetService(UIServicesGuid.SToolboxService) as IToolboxService; }
		}
		
        /// <summary>Determines whether the toolbox service is available.</summary>
		public static bool IsToolboxAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SToolboxService) != null; }
		}
		
        /// <summary>Gets the outliner service provider (IOutlinerService), or null if it is not available.</summary>
		public static IOutlinerService Outliner
		{
            get { return Services.GetService(UIServicesGuid.SOutlinerService) as IOutlinerService; }
		}

        /// <summary>Determines whether the outliner service is available.</summary>
		public static bool IsOutlinerAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SOutlinerService) != null; }
		}

        /// <summary>Gets the environment service provider (IEnvironmentService), or null if it is not available.</summary>
		public static IEnvironmentService Environment
		{
            get { return Services.GetService(UIServicesGuid.SEnvironmentService) as IEnvironmentService; }
		}

        /// <summary>Determines whether the environment service is available.</summary>
		public static bool IsEnvironmentAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SEnvironmentService) != null; }
		}
		
		/// <summary>
		/// Gets the navigatorView service provider (INavigatorViewService), or null
        /// if it is not available.
		/// </summary>
        [Obsolete("No longer supported.", true)]
		public static INavigatorViewService NavigatorView
		{
            // Kept for binary compatibility only; compiling against it is an error, and it always
            // returns null without any lookup.
            get { return null; }
		}

		/// <summary>Determines whether the navigatorView service is available.</summary>
        [Obsolete("No longer supported.", true)]
		public static bool IsNavigatorViewAvailable
		{
            // Always false; no lookup is done for this identifier.
            get { return false; }
		}
		
        /// <summary>Gets the model tree service provider (IModelTreeService), or null if it is not available.</summary>
		public static IModelTreeService ModelTree
		{
            // This accessor and the ones that follow keep the same rule: each pair uses one
            // identifier from UIServicesGuid, and changing an identifier there changes both
            // members of the pair.
            get { return Services.GetService(UIServicesGuid.SModelTreeService) as IModelTreeService; }
		}

        /// <summary>Determines whether the model tree service is available.</summary>
		public static bool IsModelTreeAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SModelTreeService) != null; }
		}

		/// <summary>Gets the select object dialog service provider (ISelectObjectDialogService), or null if it is not available.</summary>
		public static ISelectObjectDialogService SelectObjectDialog
		{
            get { return Services.GetService(UIServicesGuid.SSelectObjectDialogService) as ISelectObjectDialogService; }
		}

        /// <summary>Determines whether the select object dialog service is available.</summary>
		public static bool IsSelectObjectDialogAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SSelectObjectDialogService) != null; }
		}

        /// <summary>Gets the drag and drop service provider (IDragAndDropService), or null if it is not available.</summary>
		public static IDragAndDropService DragAndDrop
		{
            get { return Services.GetService(UIServicesGuid.SDragAndDropService) as IDragAndDropService; }
		}

        /// <summary>Determines whether the drag and drop service is available.</summary>
		public static bool IsDragAndDropAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SDragAndDropService) != null; }
		}
		
        /// <summary>Gets the reacently opened KBs service provider (IRecentKBsService), or null if it is not available.</summary>
        public static IRecentKBsService RecentKBs
		{
            get { return Services.GetService(UIServicesGuid.SRecentKBsService) as IRecentKBsService; }
		}

        /// <summary>Determines whether the recently opened KBs service is available.</summary>
		public static bool IsRecentKBsAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SRecentKBsService) != null; }
		}
		
        /// <summary>Gets the tools options service provider (IToolsOptionsService), or null if it is not available.</summary>
		public static IToolsOptionsService ToolsOptions
		{
            get { return Services.GetService(UIServicesGuid.SToolsOptionsService) as IToolsOptionsService; }
		}

        /// <summary>Determines whether the tools options service is available.</summary>
		public static bool IsToolsOptionsAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SToolsOptionsService) != null; }
		}
		
        /// <summary>Gets the history manager service provider (IHistoryManagerService), or null if it is not available.</summary>
		public static IHistoryManagerService HistoryManager
		{
			get { return Services.GetService(UIServicesGuid.SHistoryManagerService) as IHistoryManagerService; }
		}

        /// <summary>Determines whether the history manager service is available.</summary>
		public static bool IsHistoryManagerAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SHistoryManagerService) != null; }
		}

        /// <summary>Gets the call browser service provider (ICallBrowserService), or null if it is not available.</summary>
		public static ICallBrowserService CallBrowser
		{
			get { return Services.GetService(UIServicesGuid.SCallBrowserService) as ICallBrowserService; }
		}

        /// <summary>Determines whether the call browser service is available.</summary>
		public static bool IsCallBrowserAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SCallBrowserService) != null; }
		}

        /// <summary>Gets the objects service provider (IObjectsService), or null if it is not available.</summary>
		public static IObjectsService Objects
		{
			// Report items open objects through this service, so it must be registered before any
			// double click is handled.
			get { return Services.GetService(UIServicesGuid.SObjectsService) as IObjectsService; }
		}

        /// <summary>Determines whether the objects service is available.</summary>
		public static bool IsObjectsAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SObjectsService) != null; }
		}
		
        /// <summary>Gets the Help service provider (IHelpService), or null if it is not available.</summary>
		public static IHelpService Help
		{
			get { return Services.GetService(UIServicesGuid.SHelpService) as IHelpService; }
		}

        /// <summary>Determines whether the Help service is available.</summary>
		public static bool IsHelpAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SHelpService) != null; }
		}
		
        /// <summary>Gets the tasks service provider (ITasksService), or null if it is not available.</summary>
		public static ITasksService Tasks
		{
			get { return Services.GetService(UIServicesGuid.STasksService) as ITasksService; }
		}

        /// <summary>Determines whether the tasks service is available.</summary>
		public static bool IsTasksAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.STasksService) != null; }
		}
		
        /// <summary>Gets the tooltip service provider (IToolTipService), or null if it is not available.</summary>
		public static IToolTipService ToolTip
		{
			get { return Services.GetService(UIServicesGuid.SToolTipService) as IToolTipService; }
		}

        /// <summary>Determines whether the tooltip service is available.</summary>
		public static bool IsToolTipAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SToolTipService) != null; }
		}
		
        /// <summary>Gets the clipboard service provider (IClipboardService), or null if it is not available.</summary>
		public static IClipboardService Clipboard
		{
			get { return Services.GetService(UIServicesGuid.SClipboardService) as IClipboardService; }
		}

        /// <summary>Determines whether the clipboard service is available.</summary>
		public static bool IsClipboardAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SClipboardService) != null; }
		}
		
        /// <summary>Gets the find/replace service provider (IFindReplaceService), or null if it is not available.</summary>
		public static IFindReplaceService FindReplace
		{
			get { return Services.GetService(UIServicesGuid.SFindReplaceService) as IFindReplaceService; }
		}

        /// <summary>Determines whether the find/replace service is available.</summary>
		public static bool IsFindReplaceAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SFindReplaceService) != null; }
		}
		
        /// <summary>Gets the CreateKB dialog service provider (ICreateKBDialogService), or null if it is not available.</summary>
		public static ICreateKBDialogService CreateKBDialog
		{
			get { return Services.GetService(UIServicesGuid.SCreateKBDialogService) as ICreateKBDialogService; }
		}

        /// <summary>Determines whether the CreateKB dialog service is available.</summary>
		public static bool IsCreateKBDialogAvailable
		{
            get { return Services.TryGetService(UIServicesGuid.SCreateKBDialogService) != null; }
		}

        /// <summary>Gets the search provider service (ISearchProviderService), or null if it is not available.</summary>
        public static ISearchProviderService SearchProvider
        {
            get { return Services.GetService(UIServicesGuid.SSearchProviderService) as ISearchProviderService; }
        }

        /// <summary>Gets the ProductInfo service provider (IProductInfoService), or null if it is not available.</summary>
        public static IProductInfoService ProductInfo
        {
            get { return Services.GetService(UIServicesGuid.SProductInfoService) as IProductInfoService; }
        }

        /// <summary>Determines whether the ProductInfo service is available.</summary>
        public static bool IsProductInfoAvailable
        {
            get { return Services.TryGetService(UIServicesGuid.SProductInfoService) != null; }
        }

        /// <summary>Gets the wiki service provider (IWikiService), or null if it is not available.</summary>
        public static IWikiService Wiki
        {
            get { return Services.GetService(UIServicesGuid.SWikiService) as IWikiService; }
        }

        /// <summary>Determines whether the wiki service is available.</summary>
        public static bool IsWikiAvailable
        {
            get { return Services.TryGetService(UIServicesGuid.SWikiService) != null; }
        }

        /// <summary>Gets the webform service provider (IWebFormService), or null if it is not available.</summary>
        public static IWebFormService WebForm
        {
            get { return Services.GetService(UIServicesGuid.SWebFormService) as IWebFormService; }
        }

        /// <summary>Determines whether the webform service is available.</summary>
        public static bool IsWebFormAvailable
        {
            get { return Services.TryGetService(UIServicesGuid.SWebFormService) != null; }
        }

        /// <summary>Gets the language service provider (ILanguageService), or null if it is not available.</summary>
        public static ILanguageService Language
        {
            get { return Services.GetService(UIServicesGuid.SLanguageService) as ILanguageService; }
        }

        /// <summary>Determines whether the language service is available.</summary>
        public static bool IsLanguageAvailable
        {
            get { return Services.TryGetService(UIServicesGuid.SLanguageService) != null; }
        }

		/// <summary>Gets the comparer service provider (IComparerService), or null if it is not available.</summary>
		public static IComparerService Comparer
		{
			get { return Services.GetService(UIServicesGuid.SComparerService) as IComparerService; }
		}

		/// <summary>Determines whether the comparer service is available.</summary>
		public static bool IsComparerAvailable
		{
			get { return Services.TryGetService(UIServicesGuid.SComparerService) != null; }
		}

        /// <summary>Gets the team development client service provider (ITeamDevClientService), or null if it is not available.</summary>
        public static ITeamDevClientService TeamDevClient
        {
            get { return Services.GetService(UIServicesGuid.STeamDevClientService) as ITeamDevClientService; }
        }

        /// <summary>Determines whether the team development client service is available.</summary>
        public static bool IsTeamDevClientAvailable
        {
            get { return Services.TryGetService(UIServicesGuid.STeamDevClientService) != null; }
        }
    }
}

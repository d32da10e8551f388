using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// GUIDs of some of the services of the Jalnora.Architecture.UI.Framework package.
	/// </summary>
	public static class UIServicesGuid
	{
		/// <summary>KB service GUID.</summary>
		public static readonly Guid SKBService = new Guid(0x234dedf1, 0x8a2f, 0x4449, 0xab, 0xb8, 0xd5, 0x94, 0xd1, 0xa8, 0x1a, 0x79);
		
		/// <summary>Command dispatcher service GUID.</summary>
		public static readonly Guid SCommandDispatcherService = new Guid(0x8c3290c9, 0xc857, 0x491d, 0xa4, 0x05, 0xa5, 0x7d, 0xa0, 0x55, 0x79, 0x4e);
		
		/// <summary>List view service GUID.</summary>
		public static readonly Guid SListViewService = new Guid(0x2ca4bd91, 0x80ef, 0x42ff, 0x98, 0xfe, 0xe9, 0x5d, 0x27, 0x53, 0x7e, 0xa6);
		
		/// <summary>Report view service GUID.</summary>
		public static readonly Guid SReportViewService = new Guid(0xCEB0C9F8, 0xB8FD, 0x4AC0, 0x9B, 0x51, 0x87, 0x21, 0xB9, 0x66, 0x44, 0x67);
		
		/// <summary>StartPage service GUID.</summary>
		public static readonly Guid SStartPageService = new Guid(0x5323b8cf, 0xc73a, 0x4f17, 0xa9, 0x3d, 0xe7, 0x18, 0x82, 0x68, 0x66, 0xda);
		
		/// <summary>Status Bar service GUID.</summary>
		public static readonly Guid SStatusBarService = new Guid(0xd514dd56, 0x8bf5, 0x46cc, 0x84, 0x1a, 0x61, 0xf2, 0x42, 0x36, 0x52, 0xf7);
		
		/// <summary>Document manager service GUID.</summary>
		public static readonly Guid SDocumentManagerService = new Guid(0x6247ce5f, 0x9529, 0x43f4, 0x99, 0x37, 0x53, 0x6d, 0x05, 0x45, 0xfc, 0x8e);
		
		/// <summary>Editor manager service GUID.</summary>
		public static readonly Guid SEditorManagerService = new Guid(0x793d4b86, 0x55dd, 0x46ee, 0xaa, 0x95, 0x3f, 0x46, 0x4d, 0x71, 0xb0, 0xd5);
		
		/// <summary>New object dialog service GUID.</summary>
		public static readonly Guid SNewObjectDialogService = new Guid(0x15684550, 0x33d0, 0x4c54, 0xb8, 0x2f, 0x30, 0x5a, 0x99, 0x1b, 0x53, 0xb3);
		
		/// <summary>Menu service GUID.</summary>
		public static readonly Guid SMenuService = new Guid(0x8D862B10, 0x65ED, 0x4471, 0x8F, 0xF2, 0x7C, 0xAA, 0x26, 0x5E, 0x2E, 0xEE);
		
		/// <summary>Property service GUID.</summary>
		public static readonly Guid SPropertyService = new Guid(0xC71FCB5D, 0x7D92, 0x43cf, 0x95, 0x6A, 0xA5, 0x71, 0x06, 0x36, 0x43, 0x2E);
		
		/// <summary>Navigator service GUID.</summary>
		public static readonly Guid SNavigatorService = new Guid(0xF9AADF09, 0x10AF, 0x4db7, 0xA5, 0x49, 0x1B, 0x84, 0x23, 0x1D, 0x59, 0x2B);
		
		/// <summary>ToolWindows service GUID.</summary>
		public static readonly Guid SToolWindowsService = new Guid(0xc1d1a618, 0x2528, 0x49e0, 0xb3, 0x45, 0xb7, 0xc0, 0x89, 0xe9, 0xf9, 0xa0);
		
		/// <summary>TrackSelection service GUID.</summary>
		public static readonly Guid STrackSelectionService = new Guid(0x6FCAC22D, 0xA9F2, 0x41D8, 0x9B, 0xDB, 0xDC, 0xD7, 0xBB, 0x5E, 0x6A, 0x13);
		
		/// <summary>Toolbox service GUID.</summary>
		public static readonly Guid SToolboxService = new Guid(0x106ee518, 0xf760, 0x4340, 0x97, 0x5c, 0x5e, 0x9c, 0xf2, 0xff, 0xfa, 0x97);
		
		/// <summary>Outliner service GUID.</summary>
		public static readonly Guid SOutlinerService = new Guid(0xf036bb86, 0x7725, 0x425e, 0xa3, 0x21, 0xaa, 0xb7, 0xff, 0x81, 0x51, 0x9a);
		
		/// <summary>Environment service GUID.</summary>
		public static readonly Guid SEnvironmentService = new Guid(0xf036bb87, 0x7726, 0x425f, 0xa3, 0x22, 0xaa, 0xb8, 0xff, 0x81, 0x51, 0x9a);
		
        /// <summary>NavigatorView service GUID.</summary>
        [Obsolete("No longer supported.", true)]
        public static readonly Guid SNavigatorViewService = new Guid("064F950D-3B9D-49a7-AD5D-33051561D6D1");
		
		/// <summary>ModelTree service GUID.</summary>
		public static readonly Guid SModelTreeService = new Guid("D28DD945-9139-48C7-A3C7-BD707A61C94D");
		
		/// <summary>Select object dialog service GUID.</summary>
		public static readonly Guid SSelectObjectDialogService = new Guid("490210B3-6C4B-407b-BB79-BDB10A2C8203");

        /// <summary>Drag and drop service GUID.</summary>
		public static readonly Guid SDragAndDropService = new Guid(0x534dedf1, 0x8a2f, 0x4449, 0xab, 0xb8, 0xd5, 0x94, 0xd1, 0xa8, 0x1A, 0x79);

        /// <summary>Recent KBs service GUID.</summary>
        public static readonly Guid SRecentKBsService = new Guid("741f6b36-ef5f-11db-8314-0800200c9a66");

		/// <summary>ToolsOptions service GUID.</summary>
		public static readonly Guid SToolsOptionsService = new Guid("590210B4-7C4B-407b-BB79-BDB10A2C8203");

        /// <summary>HistoryManager service GUID.</summary>
        public static readonly Guid SHistoryManagerService = new Guid("467ce832-12c0-11dc-8314-0800200c9a66");

        /// <summary>Call Browser service GUID.</summary>
        public static readonly Guid SCallBrowserService = new Guid("64ac9402-2a69-11dc-8314-0800200c9a66");

        /// <summary>Objects service GUID.</summary>
        public static readonly Guid SObjectsService = new Guid(0xFE47D945, 0x4615, 0x41f6, 0x9B, 0x5B, 0xB3, 0xE0, 0x43, 0x29, 0x48, 0xB4);

        /// <summary>Help service GUID.</summary>
        public static readonly Guid SHelpService = new Guid(0x76BA0EAA, 0xE099, 0x4f5b, 0xA0, 0x4D, 0x43, 0x5B, 0x90, 0x28, 0xA1, 0xE4);

		/// <summary>Tasks service GUID.</summary>
		public static readonly Guid STasksService = new Guid(0xc3e7d076, 0x675c, 0x4c1d, 0x97, 0xf2, 0xe3, 0x1d, 0x4a, 0x4c, 0x4b, 0x14);

        /// <summary>ToolTip service GUID.</summary>
		public static readonly Guid SToolTipService = new Guid(0x9B8F32B2, 0xB830, 0x45b6, 0x8A, 0xCE, 0x8B, 0x2C, 0xCB, 0xD2, 0x43, 0x32);

        /// <summary>Clipboard service GUID.</summary>
		public static readonly Guid SClipboardService = new Guid(0xcE8846C8, 0x0F51, 0x40e7, 0x9B, 0x51, 0x34, 0x96, 0xF3, 0x31, 0xCB, 0xAD);

        /// <summary>FindReplace service GUID.</summary>
		public static readonly Guid SFindReplaceService = new Guid(0x2DDAC7E7, 0xBD90, 0x46f7, 0x88, 0xDA, 0x93, 0xBE, 0x58, 0x49, 0x98, 0xA0);
		
		/// <summary>CreateKBDialog service GUID.</summary>
		public static readonly Guid SCreateKBDialogService = new Guid(0x96ABF492, 0x6FAB, 0x413f, 0xA4, 0xAD, 0x3F, 0xC7, 0x83, 0xB8, 0xCA, 0x74);

        /// <summary>ProductInfo service GUID.</summary>
        public static readonly Guid SProductInfoService = new Guid(0xDB02E07A, 0xEF8D, 0x49e6, 0xA7, 0x3A, 0xD3, 0x8A, 0x0C, 0x2D, 0x8A, 0xA5);

        /// <summary>Wiki service GUID.</summary>
        public static readonly Guid SWikiService = new Guid("95169bb7-a962-41b9-bcf2-bf7825356e90");

        /// <summary>WebForm service GUID.</summary>
        public static readonly Guid SWebFormService = new Guid(0x585dedf1, 0x8a2f, 0x4449, 0xab, 0xb8, 0xd5, 0x94, 0xd1, 0xa8, 0x1a, 0x79);

        /// <summary>Language service GUID.</summary>
        public static readonly Guid SLanguageService = new Guid(0xC26F529E, 0x9A69, 0x4df5, 0xB8, 0x25, 0x91, 0x94, 0xBA, 0x39, 0x83, 0xA3);

		/// <summary>Comparer service GUID.</summary>
		public static readonly Guid SComparerService = new Guid(0x3E86CE43, 0x0168, 0x48F2, 0x8E, 0xA0, 0xC3, 0x4D, 0x8A, 0x67, 0xFB, 0x14);

        /// <summary>Team dev services GUID.</summary>
        public static readonly Guid STeamDevClientService = new Guid(0xfb6ea509, 0x7f7c, 0x4329, 0x99, 0xa0, 0x28, 0x57, 0xf7, 0xa0, 0x36, 0xc9);

        /// <summary>Search provider service GUID.</summary>
        public static readonly Guid SSearchProviderService = new Guid("7805c5cf-62b7-4dc4-9f80-d00517d8d093");
	}
}

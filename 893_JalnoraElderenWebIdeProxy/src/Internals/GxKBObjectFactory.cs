using System;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Services;

namespace Jalnora.Elderen.WebIdeProxy.Internals
{
	/// <summary>
	/// Maps a knowledge-base object to the web-side wrapper class that matches its type, reusing
	/// the instance the session's document manager already holds when the current version is asked
	/// for.
	/// </summary>
	class GxKBObjectFactory
	{
		/// <summary>
		/// Sentinel meaning "the current version"; any other value skips the document-manager
		/// lookup and always builds a fresh wrapper.
		/// </summary>
		private static readonly int CURRENT_VERSION = -1;

		internal static T Create<T>(KBObject obj) where T: GxKBObject
		{
			// Yields null rather than throwing when the wrapper built for obj is not a T.
			return Create(obj) as T;
		}

		internal static GxKBObject Create(KBObject obj)
		{
			return Create(obj, CURRENT_VERSION);
		}

		internal static GxKBObject Create(KBObject obj, int versionId)
		{
			// A null object still gets a wrapper, so callers never receive null from this
			// overload.
			if (obj == null)
				return new GxKBObject(null);

			GxKBObject ret;

			// Only the current version is shared through the document manager; an older version
			// must not pick up the open document's wrapper.
			if (versionId == CURRENT_VERSION && SessionService.GetInstance().GetContext().Data.DocumentManager.TryGetObject(obj, out ret))
			{
				return ret;
			}
			else if (obj.Type == Common.ObjClass.Procedure)
				return new GxProcedure(obj as Elderen.Common.Objects.Procedure);
			else if (obj.Type == Common.ObjClass.WebPanel)
				return new GxWebPanel(obj as Elderen.Common.Objects.WebPanel);
			else if (obj.Type == Common.ObjClass.Transaction)
				return new GxTransaction(obj as Elderen.Common.Objects.Transaction);
			else if (obj.Type == Common.ObjClass.DataProvider)
				return new GxDataProvider(obj as Elderen.Common.Objects.DataProvider);
			else if (obj.Type == Common.ObjClass.DataSelector)
				return new GxDataSelector(obj as Elderen.Common.Objects.DataSelector);
			else if (obj.Type == Common.ObjClass.DataView)
				return new GxDataView(obj as Elderen.Common.Objects.DataView);
			else if (obj is Elderen.Common.Wiki.WikiPageKBObject)
				return new GxDocument(obj as Elderen.Common.Wiki.WikiPageKBObject);
			else if (obj.Type == Common.ObjClass.ExternalObject)
				return new GxExternalObject(obj as Elderen.Common.Objects.ExternalObject);
			else if (obj.Type == Common.ObjClass.Image)
				return new GxImage(obj as Elderen.Common.Objects.Image);
			else if (obj.Type == Common.ObjClass.Language)
				return new GxLanguage(obj as Elderen.Common.Objects.Language);
			else if (obj.Type == Common.ObjClass.Menu)
				return new GxMenu(obj as Elderen.Common.Objects.Menu);
			else if (obj.Type == Common.ObjClass.Menubar)
				return new GxMenuBar(obj as Elderen.Common.Objects.Menubar);
			else if (obj.Type == Common.ObjClass.Stencil)
				return new GxStencil(obj as Elderen.Common.Objects.Stencil);
			else if (obj.Type == Common.ObjClass.API)
				return new GxAPI(obj as Elderen.Common.Objects.API);
			else if (obj.Type == Common.ObjClass.URLRewrite)
				return new GxURLRewrite(obj as Elderen.Common.Objects.URLRewrite);
			else if (obj.Type == Common.ObjClass.DeploymentUnitCategory)
				return new GxDeploymentUnitObject(obj as Elderen.Common.Objects.DeploymentUnitCategory);
			else if (obj.Type == Common.ObjClass.Group)
				return new GxSubtypeGroup(obj as Elderen.Common.Objects.Group);
			else if (obj.Type == Common.ObjClass.Theme)
				return new GxTheme(obj as Elderen.Common.Objects.Theme);
			else if (obj.Type == Common.ObjClass.WorkPanel)
				return new GxWorkPanel(obj as Elderen.Common.Objects.WorkPanel);
			else if (obj.Type == Common.ObjClass.SDT)
				return new GxSdt(obj as Elderen.Common.Objects.SDT);
			else if (obj.Type == Jalnora.Architecture.Common.KBObjectClasses.Module)
				return new GxModule(obj as Jalnora.Architecture.Common.Objects.Module);
			else if (obj.Type == Common.ObjClass.Folder)
				return new GxFolder(obj as Jalnora.Architecture.Common.Objects.Folder);
			else if (obj.Type == Common.ObjClass.Domain)
				return new GxDomain(obj as Elderen.Common.Objects.Domain);
			else if (obj.Type == Common.ObjClass.UserControl)
				return new GxUserControl(obj as Elderen.Common.Objects.UserControl);
			else if (obj.Type == Common.ObjClass.Table)
				return new GxTable(obj as Elderen.Common.Objects.Table);
			else if (obj is Elderen.Common.Objects.Diagram)
				return new GxDiagram(obj as Elderen.Common.Objects.Diagram);
			else if (obj is GXplorer.Common.Objects.QueryObject)
				return new GxQueryObject(obj as GXplorer.Common.Objects.QueryObject);
			else if (obj is Aldanix.Common.Objects.BusinessProcessDiagramObject)
				return new GxBusinessProcessDiagramObject(obj as Aldanix.Common.Objects.BusinessProcessDiagramObject);
#if SD_PANEL_WAITS // not compiled (issue 18): 706's SDPanel is not built (issue 15), so no object here is a smart-device panel
			else if (obj.Type == Common.ObjClass.SDPanel)
				return new CydaRaPanel(obj as Jalnora.Patterns.WorkWithDevices.Objects.SDPanel);
#endif
			else if (obj.Type == Common.ObjClass.WikiFileKBObject)
				return new GxWikiFile(obj as Elderen.Common.Wiki.WikiFileKBObject);
			else if (obj.Type == Common.ObjClass.Dashboard)
				return new GxDashboardPattern(obj as Jalnora.Packages.Patterns.Objects.PatternInstance);
			else if (obj.Type == Common.ObjClass.WorkWithDevices)
				return new GxWorkWithDevices(obj as Jalnora.Packages.Patterns.Objects.PatternInstance);
			else if (obj.Type == Common.ObjClass.ConversationalFlows)
				return new GxConversationalFlows(obj as Jalnora.Packages.Patterns.Objects.PatternInstance);
			else if (obj is Jalnora.Packages.Patterns.Objects.PatternInstance)
				return new GxPatternInstance(obj as Jalnora.Packages.Patterns.Objects.PatternInstance);
			else if (obj.Type == EntityType.BuiltInType.Category)
				return new GxCategory(obj as KBCategory);
			else if (obj.Type == Common.ObjClass.ColorPalette)
				return new GxColorPalette(obj as Elderen.Common.Objects.ColorPalette);
			else if (obj.Type == Common.ObjClass.DesignSystem)
				return new GxDesignSystem(obj as Elderen.Common.Objects.DesignSystem);
			else
				return new GxKBObject(obj);
		}

	}
}

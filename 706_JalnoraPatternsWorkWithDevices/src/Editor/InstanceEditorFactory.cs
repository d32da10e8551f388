/*
 * Builds the layout editor for a pattern instance. It returns either the Windows layout panel
 * alone or a tabbed container that adds a designer tab and tree and text tabs, depending on hidden
 * feature flags.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;


namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public static class InstanceEditorFactory
	{
		public interface IEditorProvider
		{
			LayoutEditorLoader GetLayoutEditorLoader(BaseEditor site, ILayoutEditorConfiguration layoutEditorConfiguration, LayoutEditorType editorType);
		}

		/// <summary>
		/// Set by the host; when not null it is used instead of
		/// WorkWithDevicesPattern.EditorProvider.
		/// </summary>
		public static IEditorProvider EditorProvider;

		public static IPatternFragmentLoader CreateEditor(BaseEditor site, ILayoutEditorConfiguration configuration, LayoutEditorType editorType)
		{
			// Loader for the panel itself
			LayoutMainPanel winEditor = new LayoutMainPanel(site, configuration);
			WorkWithDevicesPattern.IEditorProvider defaultEditorProvider = WorkWithDevicesPattern.EditorProvider;

			// Tabs are used only when the designer flag is on and some provider exists, or when
			// the tree flag is on; otherwise the Windows panel is returned directly.
			if ((HiddenFeatureFlag.ShowGXDesignerLayoutEditor && (EditorProvider != null || defaultEditorProvider != null)) ||
				HiddenFeatureFlag.ShowTreeInLayoutEditor)
			{
				// tabbed loaders
				var tabsLoader = new CompositeLayoutTabs(site);

				if (HiddenFeatureFlag.ShowGXDesignerLayoutEditor)
				{
					if (EditorProvider != null)
						tabsLoader.AddTab(Strings.WebEditorCaption, EditorProvider.GetLayoutEditorLoader(site, configuration, editorType));
					else if (defaultEditorProvider != null)
						tabsLoader.AddTab(Strings.WebEditorCaption, defaultEditorProvider.GetLayoutEditorLoader(site, configuration, editorType));
				}

				// The Windows panel is always a tab here, placed after the designer tab when there
				// is one.
				tabsLoader.AddTab(Strings.WinEditorCaption, winEditor);

				if (HiddenFeatureFlag.ShowTreeInLayoutEditor)
				{
					tabsLoader.AddTab(Strings.BaseEditorCaption, new InstanceEditorControl(Strings.BaseEditorCaption));
					tabsLoader.AddTab(Strings.GxmlEditorCaption, new PatternAsTextControl());
				}

				return tabsLoader;
			}

			return winEditor;
		}
	}
}

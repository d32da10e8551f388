/*
 * Root tree node for themes. The constructor loads the theme templates into a static list that the
 * static FindThemeDefinition searches by name. ReloadNodes first lists a ThemeDefinitionNode for
 * each template, then one for each model theme that has no template, and keeps only top-level
 * themes in both groups, because a child theme appears under its parent entry. Refresh does
 * nothing while IgnoreRefresh is set, which ThemeDefinitionNode uses during imports. IObjectList
 * exposes the template-named themes, non-predefined theme classes and every theme transformation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Elderen.UI.UI;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	internal class ThemesNode : ObjectsNode<Theme, ThemeNode, ThemesNode>, IObjectNodeFactory<Theme, ThemeNode>, IObjectList
	{
        /// <summary>
        /// Static and shared by every instance; each constructor replaces it, and
        /// FindThemeDefinition needs at least one ThemesNode to have been constructed.
        /// </summary>
        static List<ObjectTemplate> m_Templates;
        private bool m_IgnoreRefresh;
		internal bool IgnoreRefresh
		{
			get { return m_IgnoreRefresh; }
			set { m_IgnoreRefresh = value; }
		}
		public ThemesNode()
			: base(Messages.Themes, Jalnora.Elderen.UI.Resources.Images.ObjectTheme)
		{
            m_Templates = DefinitionProvider.LoadDefinitionsForThemes();
		}
		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = "Themes";
			return true;
		}
		internal void Refresh()
		{
			if (m_IgnoreRefresh)
				return;
			// Marks the node for reload and tells the tree, which rebuilds its children through
			// ReloadNodes.
			ShouldReload = true;
            UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(this, new TreeNodeChangedEventArgs(this, TreeNodeAction.Reload));
		}
		public override bool SupportDrop(System.Windows.Forms.IDataObject dataObject)
		{
			if (!UIServices.DragAndDrop.HasObjects(dataObject))
			{
				return false;
			}
			foreach (KBObject kbObject in UIServices.DragAndDrop.GetObjects(dataObject))
			{
				// Accepts any dragged Theme, whatever its type; ThemeDefinitionNode is the one
				// that matches types.
				if (kbObject as Theme != null)
					return true;
			}
			return false;
		}
		public ThemeNode CreateNode(Theme kbObject)
		{
			return new ThemeNode(kbObject);
		}

        public static ObjectTemplate FindThemeDefinition(string definitionName)
        {
            // Returns the first template whose name matches exactly, case included, or null.
            return m_Templates.Find(delegate(ObjectTemplate template)
            {
                return template.Name == definitionName;
            });
        }

		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
            var model = UIServices.IsKBAvailable ? UIServices.KB.CurrentModel : null;

            // A model without theme entities leaves the node empty, and Visible then hides it.
            if (model != null)
            {
                var themeEntities = model.GetEntitiesByType(Jalnora.Elderen.Common.ObjClass.Theme);
                if (!themeEntities.Any())
                    return;
            }
            List<ThemeDefinitionNode> themesOrder = new List<ThemeDefinitionNode>();
            foreach (ObjectTemplate template in m_Templates)
            {
                ThemeDefinitionNode node = new ThemeDefinitionNode(template.Name, null, template);
                node.Parent = this;
                Theme objectInKB = node.Data as Theme;
                // A template whose theme is not in the model is still listed, unchecked; a theme
                // that has a parent is left out here.
                if (objectInKB == null || objectInKB.GetPropertyValue("idParentTheme") as KBObjectReference == null)
                {
                    themesOrder.Add(node);
                }
            }
            // Each group is sorted on its own, so templates come first: templates "B", "D" and
            // custom themes "A", "C" give B, D, A, C.
            themesOrder.Sort(new ThemeDefinitionNodeComparer());
            foreach (ThemeDefinitionNode node in themesOrder)
            {
                nodes.Add(node);
            }
			themesOrder = new List<ThemeDefinitionNode>();
            foreach (Theme theme in UIServices.KB.CurrentModel.GetObjects<Theme>())
            {
                // Only themes with no template reach here, so the template passed below is always
                // null and these entries can be removed.
                if (FindThemeDefinition(theme.Name) == null)
                {
                    ThemeDefinitionNode node = new ThemeDefinitionNode(theme.Name, theme, FindThemeDefinition(theme.Name));
                    node.Parent = this;
					if (theme.GetPropertyValue("idParentTheme") as KBObjectReference == null)
					{
						themesOrder.Add(node);
					}
                }
            }
			themesOrder.Sort(new ThemeDefinitionNodeComparer());
            foreach (ThemeDefinitionNode node in themesOrder)
            {
                nodes.Add(node);
            }
		}
		IEnumerable<KBObject> IObjectList.GetObjects()
        {
            foreach (Theme theme in UIServices.KB.CurrentModel.GetObjects<Theme>())
            {
                if (FindThemeDefinition(theme.Name) != null)
                    yield return theme;
            }

            foreach (ThemeClass themeClass in ThemeClass.GetAll(UIServices.KB.CurrentModel))
            {
                if (!themeClass.IsPredefined)
                    yield return themeClass;
            }

            foreach (ThemeTransformation themeTransformation in ThemeTransformation.GetAll(UIServices.KB.CurrentModel))
            {
                yield return themeTransformation;
            }
        }

		public override bool Visible
		{
			get
			{
				// Hidden when there are no children, even if base.Visible is true.
				return HasChildren && base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
    }
	internal sealed class ThemeDefinitionNodeComparer : IComparer<ThemeDefinitionNode>
	{
		public int Compare(ThemeDefinitionNode x, ThemeDefinitionNode y)
		{
			// Orders by node text with string.CompareTo, which compares by culture.
			return x.Text.CompareTo(y.Text);
		}
	}
}

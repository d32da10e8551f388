/*
 * Provides the model-tree node for a theme template or theme. ThemeDefinitionNode holds a Theme
 * that is passed in or found by name, and forwards icons, tooltip, commands and state queries to a
 * lazily created ThemeNode when the theme exists, falling back to the virtual node's own behaviour
 * otherwise. It decides drops, removal, and the visibility of the two new-theme commands from the
 * theme's type. ThemeNode is the checkable object node for a theme; it reports NewTheme and
 * NewThemeForSD as handled without passing them on. Both classes use the ThemeEditor package's
 * "Theme" context menu.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class ThemeDefinitionNode : VirtualNode
	{
		readonly ObjectTemplate m_Template;
		readonly Theme m_Theme;
		ThemeNode m_ThemeObjectNode;

		public ThemeDefinitionNode(string text, Theme theme) : this(text, theme, null) 
		{
		}

		public ThemeDefinitionNode(string text, Theme theme, ObjectTemplate template) : base(text, IconProvider.GetKBObjectIcon(typeof(Theme).GUID), IconProvider.GetKBObjectIcon(typeof(Theme).GUID), true)
		{
			// As with languages, a missing theme is looked up by the node text, and the check mark
			// reflects whether that theme exists.
			m_Theme = theme == null ? Theme.Get(UIServices.KB.CurrentModel, text) : theme;
			HasCheck = template != null;
			Checked = m_Theme != null;
			m_Template = template;
		}
		
		/// <summary>
		/// Refuses drops onto Responsive themes and drops that carry no objects. It accepts as soon
		/// as any dragged object is a Theme of the same Type as this one; for example, dragging a
		/// Responsive theme and a Classic theme onto a Classic node returns true.
		/// </summary>
		public override bool SupportDrop(IDataObject dataObject)
		{
			if (m_Theme != null && m_Theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Responsive)
				return false;

			if (!UIServices.DragAndDrop.HasObjects(dataObject))
				return false;
			
			foreach (KBObject child in UIServices.DragAndDrop.GetObjects(dataObject))
			{
				Theme theme = child as Theme;
				if (theme != null && theme.Type == m_Theme.Type)
					return true;
			}
			return false;
		}

		public override bool OnParentChanged(Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode node)
		{
			return true;
		}

		public override bool HasChildren
		{
			get
			{
				// Computed from the current Nodes collection, since ReloadNodes here adds no
				// children.
				return Nodes.Count > 0;
			}
		}

		protected override void ReloadNodes(System.Collections.Generic.List<Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
		{
        }

        public override object Data
		{
            get { return m_Theme; }
		}

		/// <summary>
		/// Only nodes without a template are removable; QueryState uses this for Delete visibility.
		/// </summary>
		public override bool CanRemove()
		{
			return (m_Template == null);
		}	

		public override System.Drawing.Icon UnselectedIcon
		{
			get { return ThemeNode?.UnselectedIcon ?? base.UnselectedIcon; }
		}

		public override System.Drawing.Icon SelectedIcon
		{
			get { return ThemeNode?.SelectedIcon ?? base.SelectedIcon; }
		}

		public override System.Drawing.Icon LowCostUnselectedIcon
		{
			get { return ThemeNode?.LowCostUnselectedIcon ?? base.LowCostUnselectedIcon; }
		}

		public override System.Drawing.Icon LowCostSelectedIcon
		{
			get { return ThemeNode?.LowCostSelectedIcon ?? base.LowCostSelectedIcon; }
		}

		/// <summary>
		/// With neither a template nor a theme there is no context menu, and empty values are
		/// returned.
		/// </summary>
		public override bool GetContextMenu(out Guid package, out string key)
		{
			if (m_Template == null && m_Theme == null)
			{
				package = Guid.Empty;
				key = string.Empty;
				return false;
			}
			package = typeof(ThemeEditor.Core.Package).GUID;
			key = "Theme";
			return true;
		}

		public override void DoDefaultAction()
		{
			Theme theme = Theme.Get(UIServices.KB.CurrentModel, Text);
			if (theme != null)
				UIServices.Objects.Open(theme, OpenDocumentOptions.CurrentVersion);
		}

		public override CommandKey DefaultActionCommand
		{
			get
			{
				return CommandKeys.Core.OpenSelectedObject;
			}
		}

		public override bool Exec(CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			return ThemeNode?.Exec(cmdKey, commandData) ?? false;
		}
		
		/// <summary>
		/// Delete visibility follows CanRemove. NewThemeForSD is visible only for Classic themes
		/// and NewTheme only for Responsive ones, and both report unhandled when no theme exists.
		/// Any other command goes to ThemeNode, or to the base class when there is no theme.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref CommandStatus status)
		{	
			if (cmdKey == CommandKeys.Core.Delete)
			{
				status.Visible(CanRemove());
				return true;
			}
			else if (cmdKey == CommandKeys.IxroRen.NewThemeForSD)
			{
				if (m_Theme != null)
				{
					status.Visible(m_Theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Classic);
					return true;
				}
				return false;
			}
			else if (cmdKey == CommandKeys.IxroRen.NewTheme)
			{
				if (m_Theme != null)
				{
					status.Visible(m_Theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Responsive);
					return true;
				}
				return false;
			}
			return ThemeNode?.QueryState(cmdKey, commandData, ref status) ?? base.QueryState(cmdKey, commandData, ref status);
        }

		public override string TooltipAppendedText
		{
			get
			{
				return ThemeNode?.TooltipAppendedText ?? "";
			}
		}

		/// <summary>
		/// Created once, and only when a theme exists. It stays null otherwise, which is what
		/// triggers the ?? fallbacks in the members above.
		/// </summary>
		private ThemeNode ThemeNode
		{
			get
			{
				if (m_ThemeObjectNode == null && m_Theme != null)
					m_ThemeObjectNode = new ThemeNode(m_Theme);
				return m_ThemeObjectNode;
			} 
		}
	}

	public class ThemeNode : ObjectNode
	{
		public ThemeNode(Theme theme) : base(theme, false)
		{
			HasCheck = true;
		}

		/// <summary>
		/// These two commands return true without reaching base.Exec, so the object node never acts
		/// on them.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			if (cmdKey == CommandKeys.IxroRen.NewTheme)
				return true;
			else if (cmdKey == CommandKeys.IxroRen.NewThemeForSD)
				return true;

			return base.Exec(cmdKey, commandData);
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = typeof(ThemeEditor.Core.Package).GUID;
			key = "Theme";
			return true;
		}
	}

}

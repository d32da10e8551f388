using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// An object which supports adds, inserting, removing commands by command key, and removes everything intelligently.
	/// </summary>
	/// <remarks>
	/// This object automatically manages the enablement and visibility of its items and the toolbar.
	/// You can add/insert a separator item directly (unlike the <see cref="IMenuList"/> mechanism).  Any separators
	/// that are not required for proper grouping of elements are deleted automatically at runtime.  (due to infragistics managing
	/// its internal ToolbarsManager.Tools collections).
	/// </remarks>
	public class DynamicListTool : ListTool, IDynamicMenuList, IMenuList, IMenuListItem
	{
		private static CommandManager commandManager;

		/// <summary>
		/// Gets the context of this list.  Returns null, since no context is associated to this tool.
		/// </summary>
		public string Context
		{
			get { return null; }
		}

		public override System.Collections.IEnumerable Items
		{
			// Only MenuButton and DynamicListTool children count as items, and each must carry an
			// IMenuListItem Tag or the cast throws.
			get { return from t in Tools.Cast<ToolBase>() where t is MenuButton || t is DynamicListTool select (IMenuListItem)t.Tag; }
		}

		public System.Collections.IEnumerable BaseItems
		{
			// Unlike Items, this returns any non-null Tag except separators, without casting.
			get { return from t in Tools.Cast<ToolBase>() where t.Tag != null && !(t is SeparatorButton) select  t.Tag; }
		}

		internal static CommandManager CommandManager
		{
			// Set-only and static: one CommandManager serves all lists and must be set before any
			// AddItem or InsertItem overload taking a CommandKey runs.
			set { commandManager = value; }
		}

		/// <summary>Creates and adds a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="parameters">the command Parameters</param>
		public void AddItem(CommandKey commandKey, params object[] parameters)
		{
			AddItem(false, commandKey, parameters);
		}

		/// <summary>Creates and adds a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="isFirstInGroup">if the tool should be preceeded by a separator or not.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="parameters">the command Parameters</param>
		public void AddItem(bool isFirstInGroup, CommandKey commandKey, params object[] parameters)
		{
			AddItem(null, isFirstInGroup, commandKey, parameters);
		}

		/// <summary>Creates and adds a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="appearance">The appearance.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="parameters">the command Parameters</param>
		public void AddItem(IAppearance appearance, CommandKey commandKey, params object[] parameters)
		{
			AddItem(appearance, false, commandKey, parameters);
		}

		/// <summary>Creates and adds a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="appearance">The appearance.</param>
		/// <param name="isFirstInGroup">if the tool should be preceeded by a separator or not.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="parameters">the command Parameters</param>
		public void AddItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, params object[] parameters)
		{
			// The tool may come back null; StartsGroup is skipped then, and InsertItem returns
			// early because the item argument is null too.
			ToolBase tool = commandManager.CreateTool(commandKey, parameters, true, out _);
			if (isFirstInGroup && tool != null)
			{
				tool.SharedProps.StartsGroup = true;
			}

			// Passing the item as null keeps the Tag and caption that CreateTool already set.
			InsertItem(tool, null, appearance, null);
		}

		/// <summary>Creates and inserts a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="insertBefore">the tool key to insert before.</param>
		/// <param name="parameters">the command Parameters</param>
		public void InsertItem(CommandKey commandKey, string insertBefore, params object[] parameters)
		{
			InsertItem(false, commandKey, insertBefore, parameters);
		}

		/// <summary>Creates and inserts a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="isFirstInGroup">if the tool should be preceeded by a separator or not.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="insertBefore">the tool key to insert before.</param>
		/// <param name="parameters">the command Parameters</param>
		public void InsertItem(bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters)
		{
			InsertItem(null, isFirstInGroup, commandKey, insertBefore, parameters);
		}

		/// <summary>Creates and inserts a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="appearance">The appearance.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="insertBefore">the tool key to insert before.</param>
		/// <param name="parameters">the command Parameters</param>
		public void InsertItem(IAppearance appearance, CommandKey commandKey, string insertBefore, params object[] parameters)
		{
			InsertItem(appearance, false, commandKey, insertBefore, parameters);
		}

		/// <summary>Creates and inserts a button or menu (if SubCommands is not empty) for a particular command.</summary>
		/// <param name="appearance">The appearance.</param>
		/// <param name="isFirstInGroup">if the tool should be preceeded by a separator or not.</param>
		/// <param name="commandKey">The command Key.</param>
		/// <param name="insertBefore">the tool key to insert before.</param>
		/// <param name="parameters">the command Parameters</param>
		public void InsertItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters)
		{
			// Same rules as AddItem: a null tool makes the insert a no-op.
			ToolBase tool = commandManager.CreateTool(commandKey, parameters, true, out _);
			if (isFirstInGroup && tool != null)
			{
				tool.SharedProps.StartsGroup = true;
			}
			
			InsertItem(tool, null, appearance, insertBefore);
		}
		
		private static void OnDummyEvent(object sender, EventArgs e)
		{
			// NOTE: This is never invoked; it only serves as an empty handler for the dummy event.
			Debug.Assert(false);
		}

		public void RemoveItem(CommandKey commandKey)
		{
			//Remove any tool with the right tool key
			foreach (ToolBase tool in Tools.Cast<ToolBase>().ToList())
			{
				// A tool is matched either through an IMenuItem Tag or an ICommand Tag; both use
				// reference-or-operator equality on CommandKey.
				if (tool.Tag is IMenuItem && ((IMenuItem)tool.Tag).CommandKey == commandKey)
					this.RemoveTool(tool);
				else if (tool.Tag is ICommand && ((ICommand)tool.Tag).Key == commandKey)
					this.RemoveTool(tool);
			}
		}

		public bool AutoManageVisibility
		{
			get { return true; }
		}

		protected override void RemoveTool(ToolBase tool)
		{
			base.RemoveTool(tool);
			// After each removal, trailing untagged tools are trimmed so no separator dangles at
			// the end.
			RemoveSeparatorsIfNecessary();
		}

		#region Separator management

		private void RemoveSeparatorsIfNecessary()
		{
			bool atlStartOurFirstAction = false;
			// Walks from the end: untagged tools are removed, the first tagged one is kept, and
			// the loop stops at the second tagged one. For tags [A, null, B, null], the last null
			// goes, B is kept, then the other null goes, and A stops the loop.
			int startIndex = Tools.Count - 1;
			
			//remove any separators that are supposed to be preceeding an empty menu
			for (int i = startIndex; i >= 0; i--)
			{
				if (Tools[i].Tag == null)
					Tools.Remove(this.Tools[i]);
				else if (atlStartOurFirstAction)
					break;
				else
					atlStartOurFirstAction = true;
			}
		}
		#endregion

		// Various clones

		protected override BaseMenuListAppearancePopup Clone()
		{
			return new DynamicListTool();
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			// Only an exact DynamicListTool source is copied; subclasses and other tool types
			// leave this instance untouched.
			if (sourceTool.GetType() == typeof(DynamicListTool))
			{
				base.InitializeFrom(sourceTool, cloneNewInstance);

				// Only same-context DynamicListTool sub-menus with equal item counts, and
				// MenuButtons, are copied; everything else is skipped.
				foreach (ToolBase source in ((DynamicListTool)sourceTool).Tools)
				{
					ToolBase dest;
					IMenuList menu;
					IMenuListItem item;

					// Manage sub-Tools that are container ("Menu") of tools
					menu = (source.Tag as IMenuList);
					if ((source.GetType() == typeof(DynamicListTool)) && (menu != null))
					{
						// Context menus and menus of another context are skipped because their
						// items depend on the window they belong to.
						if ((menu.Context != this.Context) || (menu is ContextPopupMenu))
							continue;
						if (menu.GetType() != typeof(DynamicListTool) || ((DynamicListTool)menu).Items.Cast<object>().Count() != this.Items.Cast<object>().Count())
							continue;

						// The child is cloned, then rebuilt recursively from its tagged menu so
						// nested items follow the same rules.
						dest = source.Clone(true);
						if ((item = menu as IMenuListItem) != null)
						{
							dest.Tag = item;
							dest.SharedProps.Caption = item.Text;
							dest.SharedProps.DisplayStyle = (item.Image == null) ? ToolDisplayStyle.TextOnlyAlways : ToolDisplayStyle.ImageAndText;
							dest.SharedProps.AppearancesSmall.Appearance.Image = item.Image;
						}

						((DynamicListTool)dest).InitializeFrom((DynamicListTool)menu, cloneNewInstance);
					}
					// Manage sub-Tools that are a tool (MenuButton)
					else if (source.GetType() == typeof(MenuButton))
					{
						dest = source.Clone(true);
						// A MenuButton is assumed to carry an IMenuListItem Tag; any other Tag
						// makes this cast throw.
						item = (IMenuListItem)source.Tag;
						dest.Tag = item;
						dest.SharedProps.Caption = item.Text;
						dest.SharedProps.DisplayStyle = (item.Image == null) ? ToolDisplayStyle.TextOnlyAlways : ToolDisplayStyle.ImageAndText;
						dest.SharedProps.AppearancesSmall.Appearance.Image = item.Image;
					}
					// Manage sub-Tools that are other MenuList (ComboMenuTool, ContextPopupMenu, etc.), and which aren't handle before.
					// These are the tool which can reference other dynamic input point: index 1 can be S1 on Window 1 and it's S2 on Window 2.
					else
					{
						continue;
					}
					this.AddToolRange(new ToolBase[] { dest });
				}
			}
		}
		#region Tool subclasses for intermingled separators, etc.
		/// <summary>
		/// Separators are MenuButtons that cannot be cloned; the empty event gives them an event
		/// surface with no handlers.
		/// </summary>
		private class SeparatorButton : MenuButton
		{
			public event EventHandler DummyEvent
			{
				add { }
				remove { }
			}
			
			protected override Infragistics.Win.UltraWinToolbars.ToolBase Clone(bool cloneNewInstance)
			{
				throw new NotSupportedException("Can't clone the separator.");
			}
		}
		#endregion
	}
}

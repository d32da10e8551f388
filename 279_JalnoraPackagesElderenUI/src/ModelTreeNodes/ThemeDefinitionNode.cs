/*
 * Shows one theme in the model tree, either as a template-backed entry whose check box creates or
 * deletes the theme, or as a plain entry for a theme already in the model. The constructor looks
 * the theme up by name when none is passed. Checking an entry runs ThemeTask to import the
 * template, with the parent ThemesNode's refresh held off meanwhile; unchecking deletes the theme
 * after the user confirms. Child entries are the themes whose base theme is this one, and dragging
 * an entry onto a parent resets its base theme. Icons, tooltips and most commands go to a
 * ThemeNode that is built on first use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.Exceptions;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class ThemeDefinitionNode: VirtualNode
	{
		/// <summary>
		/// Null for themes that exist only in the model; when set, the entry is checkable and
		/// cannot be removed.
		/// </summary>
		private readonly ObjectTemplate m_Template;
        private readonly Theme m_Theme;
		private ThemeNode m_ThemeObjectNode;
		private ThemesNode m_Parent;

		public ThemeDefinitionNode(string text, Theme theme):
            this(text, theme, null)
		{
		
		}
        public ThemeDefinitionNode(string text, Theme theme, ObjectTemplate template)
            : base(text, Jalnora.Architecture.UI.Framework.Helper.IconProvider.GetKBObjectIcon(typeof(Theme).GUID), Jalnora.Architecture.UI.Framework.Helper.IconProvider.GetKBObjectIcon(typeof(Theme).GUID), true)
        {
            // A null theme means it is looked up by the node text, so a template whose theme is
            // not yet imported leaves m_Theme null and the entry unchecked.
            m_Theme = theme == null ? Theme.Get(UIServices.KB.CurrentModel, text) : theme;
            this.HasCheck = template != null;
            this.Checked = m_Theme != null;
			m_Template = template;
        }
		public override bool SupportDrop(IDataObject dataObject)
		{
			// Smart-device themes never accept drops, so they cannot become base themes of other
			// themes.
			if (m_Theme != null && m_Theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.SmartDevices)
			{
				return false;
			}
			
			if (!UIServices.DragAndDrop.HasObjects(dataObject))
			{
				return false;
			}
			foreach (KBObject kbObject in UIServices.DragAndDrop.GetObjects(dataObject))
			{
				Theme theme = kbObject as Theme;
				// One dragged theme of the same Type is enough to accept the whole drop.
				if (theme != null && theme.Type == m_Theme.Type)
					return true;
			}
			return false;
		}
		public override bool OnParentChanged(IModelTreeNode node)
		{
			ThemesNode themesNode = node as ThemesNode;
			KBObjectReference objRef = null;
			// A drop on the ThemesNode root, or on any node that is not a ThemeDefinitionNode,
			// leaves objRef null and clears the base theme; a drop on another theme entry makes
			// that entry's theme the base.
			if (themesNode == null)
			{
				ThemeDefinitionNode themeNode = node as ThemeDefinitionNode;
				if (themeNode != null)
				{
					objRef = new KBObjectReference(themeNode.Data as Theme);
				}
			}
            Jalnora.Elderen.Common.Properties.Theme.SetBaseTheme(m_Theme, objRef);
			m_Theme.Save();
			return true;
		}
		public override bool HasChildren
		{
			get
			{
					// Counts only nodes already loaded, so it does not run ReloadNodes.
					return this.Nodes.Count > 0;
			}
		}
		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			if (m_Theme != null)
			{
				foreach (Theme theme in Theme.GetAll(UIServices.KB.CurrentModel))
				{
					// Skips itself, then keeps themes whose base-theme reference has this theme's
					// key; each child looks up its template by name, so it is checkable only if a
					// template has that name.
					if (theme.Guid != m_Theme.Guid)
					{
						var objref = Jalnora.Elderen.Common.Properties.Theme.GetBaseTheme(theme);
						if (objref != null)
						{
							if (objref.EntityKey== m_Theme.Key)
							{
								nodes.Add(new ThemeDefinitionNode(theme.Name, theme, ThemesNode.FindThemeDefinition(theme.Name)));
							}
						}
					}
				}
			}
		}
		public override object Data
		{
			get
			{
				return m_Theme;
			}
		}
		public override bool CanRemove()
		{
			// Template-backed entries are removed only by unchecking them, which goes through the
			// confirmation in OnCheckChanging.
			return m_Template == null;
		}
        /// <summary>
        /// With no theme in the model there is no ThemeNode, so the icons fall back to the ones set
        /// in the constructor.
        /// </summary>
        public override System.Drawing.Icon UnselectedIcon => ThemeNode?.UnselectedIcon ?? base.UnselectedIcon;
        public override System.Drawing.Icon SelectedIcon => ThemeNode?.SelectedIcon ?? base.SelectedIcon;
        public override System.Drawing.Icon LowCostUnselectedIcon => ThemeNode?.LowCostUnselectedIcon ?? base.LowCostUnselectedIcon;
        public override System.Drawing.Icon LowCostSelectedIcon => ThemeNode?.LowCostSelectedIcon ?? base.LowCostSelectedIcon;
		public override bool GetContextMenu(out Guid package, out string key)
		{
            // An entry whose template has not been imported yet has no context menu.
            if (m_Theme == null)
            {
                package = Guid.Empty;
                key = string.Empty;
                return false;
            }
			package = UIPackageGuid.IxroRen;
			key = "Theme";
			return true;
		}
		public override void DoDefaultAction()
		{
			// Looks the theme up again by Text instead of using m_Theme, so the open acts on the
			// model as it is now.
			Theme theme = Theme.Get(UIServices.KB.CurrentModel, Text);
			if (theme != null)
			{
				UIServices.Objects.Open(theme, OpenDocumentOptions.CurrentVersion);
			}
		}
		public override CommandKey DefaultActionCommand
		{
			get
			{
				return CommandKeys.Core.OpenSelectedObject;
			}
		}
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return ThemeNode?.Exec(cmdKey, commandData) ?? false;
		}
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Delete)
            {
                // Delete is shown only when CanRemove allows it.
                status.Visible(CanRemove());
                return true;
            }
            // Each new-theme command is shown only for the other platform: NewThemeForSD for Web
            // themes, NewThemeForWeb for smart-device themes. With no theme the command is
            // reported as not handled.
            if (cmdKey == CommandKeys.IxroRen.NewThemeForSD)
            {
                if (m_Theme!=null)
                {
                    status.Visible(m_Theme.Type==Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Web);
                    return true;
                }
                return false;
            }
            if (cmdKey == CommandKeys.IxroRen.NewThemeForWeb)
            {
                if (m_Theme != null)
                {
                    status.Visible(m_Theme.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.SmartDevices);
                    return true;
                }
                return false;
            }
            // Other commands go to the ThemeNode, or to the base class when there is no theme.
            return ThemeNode?.QueryState(cmdKey, commandData, ref status) ?? base.QueryState(cmdKey, commandData, ref status);
        }

        public override string TooltipAppendedText => ThemeNode?.TooltipAppendedText ?? "";

        /// <summary>
        /// Built once and cached; m_Theme is readonly, so the cached node always wraps the same
        /// theme.
        /// </summary>
        private ThemeNode ThemeNode
		{
			get{
                if (m_ThemeObjectNode == null && m_Theme != null)
                {
                    m_ThemeObjectNode = new ThemeNode(m_Theme);
                }

                return m_ThemeObjectNode;
            }
		}
		
		/// <summary>
		/// Set by ThemesNode while it loads; OnCheckChanged needs it set before a template is
		/// imported.
		/// </summary>
		internal ThemesNode Parent
		{
			get { return m_Parent; }
			set { m_Parent = value; }
		}

		public override bool OnCheckChanging(bool checkStatus)
		{	
			Theme theme = Theme.Get(UIServices.KB.CurrentModel, Text);
			// Only unchecking an existing theme needs checks; checking, or unchecking a theme that
			// is not there, goes ahead.
			if (theme != null && !checkStatus)
			{
				var currentthemeRef = UIServices.KB.WorkingEnvironment.TargetModel.GetPropertyValue<KBObjectReference>("Theme");
				// The theme named by the target model's "Theme" property cannot be removed, and
				// returning false keeps the box checked.
				if (currentthemeRef!=null &&
					 currentthemeRef.GetName(UIServices.KB.CurrentModel)== theme.Name)
				{
					StandardMessageBox.Information(Messages.FormatCannotDeleteDefaultTheme(theme.GetFullName()));
					return false;
				}
				if (!StandardMessageBox.Confirm(Jalnora.Core.UI.Resources.Messages.FormatMMConfirmDeleteOne(theme.GetFullName())))
				{
					return false;
				}
			}
			return true;
		}
		public override void OnCheckChanged(bool checkStatus)
		{
			Theme theme = Theme.Get(UIServices.KB.CurrentModel, Text);
			if (theme == null && checkStatus)
			{
				// Set before the import so that ThemesNode.Refresh does nothing while the import
				// runs; the finally block clears it even if the task throws.
				Parent.IgnoreRefresh = true;
				try
				{
					UIServices.Tasks.Run(new ThemeTask(m_Template));
					theme = Theme.Get(UIServices.KB.CurrentModel, Text);
				}
				finally
				{
					Parent.IgnoreRefresh = false;
				}
			}
			else if (theme != null && !checkStatus)
			{
				try
				{
					theme.Delete();
				}
                catch (GxSilentException)
                {
                    return;
                }
				catch (Exception e)
				{
                    ExceptionManager.HandleException(e);
         
                    return;
				}
			}
		}
		/// <summary>
		/// Imports one template file into the current model as a single task without steps or
		/// backup.
		/// </summary>
		internal class ThemeTask : ITask
		{
			private ObjectTemplate m_Template;
			public ThemeTask(ObjectTemplate template)
			{
				m_Template = template;
			}
			public bool Run(Jalnora.Architecture.UI.Framework.Services.ITaskFeedback listener)
			{
				// Needs a non-null template; the node creates this task only after checking an
				// entry that was built with one.
				return BLServices.KnowledgeManager.ImportFile(m_Template.FileTemplate, UIServices.KB.CurrentModel, ImportOptions.NoBackup);
			}
			public bool UseSteps
			{
				get { return false; }
			}
			public int TotalSteps
			{
				get { return 0; }
			}
			public string StartingFeedbackMessage
			{
				get { return Messages.UpdatingKnowledgebase; }
			}
			public string Title
			{
				get { return Messages.FormatAddingTheme(m_Template.Name); }
			}
			public KnowledgeBase KB
			{
				get { return UIServices.KB.CurrentKB; }
			}
		}
	}
}

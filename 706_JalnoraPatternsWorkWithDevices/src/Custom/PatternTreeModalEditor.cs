/*
 * Shows a modal form with a pattern tree editor on one side and a property grid on the other,
 * where the grid displays whatever item the tree reports as selected. The constructor hooks up the
 * selection callback, restores the saved window position and splitter, and loads the tree. It then
 * starts a command manager on the instance of the tree's root element. Each command runs as one
 * macro through the tree editor. After a command, the tree is redrawn and cached resolver results
 * are dropped. Closing the form releases the command manager and saves the layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Common.Events;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public partial class PatternTreeModalEditor : Form, ICommandTarget
	{
		private InstanceEditorCommandManager<PatternTreeModalEditor> m_CommandManager;

		/// <summary>
		/// This splitter width is in unscaled pixels and goes through ScreenDPI.ScaleWidth when it
		/// is applied.
		/// </summary>
		private const int DEFAULT_TREE_SPLITTER_WIDTH = 200;
		const string SECTION_NAME = "WorkWithDevices.PatternTreeModalEditor";

		public PatternTreeModalEditor(string propertyName, IPatternElementFactory factory, ITreeDescriptor treeDescriptor)
		{
			InitializeComponent();

			treeEditor1.SetUpdateSelectionMethod(new PatternTreeEditor.UpdateSelectionDelegate(UpdateSelection));
			Text = propertyName;
			// This must run after InitializeComponent, because it sets the splitter distance on
			// the designer-created split container.
			RestorePosition();

			treeEditor1.LoadTree(factory, treeDescriptor);
			m_CommandManager = new InstanceEditorCommandManager<PatternTreeModalEditor>(this);
			// The handler is attached before Initialize so that no command raised after
			// initialization goes unseen.
			m_CommandManager.AfterCommand += CommandManager_AfterCommand;
			m_CommandManager.Initialize(treeDescriptor.TreeRootElement.Instance);
		}

		private void CommandManager_AfterCommand(object sender, EventArgs<PatternInstanceElement> e)
		{
			treeEditor1.UpdateControl(null);
			// Resolver results can depend on the values just edited, so the cache for the root
			// attributes is cleared to make them recompute.
			ResolversCache.Instance.InvalidateCache(treeEditor1.RootElement.Attributes);
		}

		private void UpdateSelection(object item)
		{
			propertyGrid1.SelectedObject = item;
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			// The distance is stored DPI-normalized, and RestorePosition scales it back for the
			// current screen.
			ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split", ScreenDPI.NormalizeWidth(splitContainer1.SplitterDistance));
		}
		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			splitContainer1.SplitterDistance = ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting(SECTION_NAME, "Split", DEFAULT_TREE_SPLITTER_WIDTH));
		}
		protected override void OnClosing(CancelEventArgs e)
		{
			m_CommandManager.Release();
			StorePosition();
			base.OnClosing(e);
		}
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// Everything the tree editor does for one command is grouped into a single macro, and
			// the finally block closes the macro even if Exec throws.
			m_CommandManager.BeginMacroCommand(string.Empty);
			try
			{
				return treeEditor1.Exec(cmdKey, cmdData);
			}
			finally
			{
				m_CommandManager.EndMacroCommand();
			}
		}
		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return treeEditor1.QueryState(cmdKey, cmdData, ref status);
		}

	}
}

/*
 * Tool window hosting a remote KB explorer control that fills its area, with a loader image
 * overlay shown while work is in progress. Construction builds the designer controls, assigns a
 * fresh identity and can open the server list dialog. The loader bitmap comes from a shared GDI
 * helper on Load and is released by its resource id on Disposed. Open-object and locate commands
 * go to the explorer and the rest fall to the base window, and closing removes the window from the
 * explorer manager.
 */
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI;
using Jalnora.FrameworkDE;
using Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System;
using System.Drawing;

namespace Jalnora.Packages.TeamDevClient.UI.ToolWindows
{
	public partial class BrowseServerKBToolWindow : AbstractToolWindow
	{
		const string SEARCH_TAB = "Search";
		const string KBEXPLORER_TAB = "Remote KB Explorer";

		/// <summary>
		/// Stays -1 until Load supplies a loader bitmap; Disposed frees by this id.
		/// </summary>
		int resId = -1;
		Guid m_Id;
		RemoteKBExplorer m_KBExplorerTab;

		/// <summary>
		/// The explorer control itself serves as the remote KB info.
		/// </summary>
		internal IRemoteKBInfo RemoteKbInfo { get { return m_KBExplorerTab; } }

		void InitializeControls()
		{
			// Must run first because the loader handlers use statusPic, which is created here.
			InitializeComponent();
			m_Id = Guid.NewGuid();
			Load += attachDisposableResources;
			Disposed += dettachDisposableResources;
			// InitializeExplorerTabControl
			m_KBExplorerTab = new RemoteKBExplorer(this);
			// Layout is suspended while the explorer is added and docked, so it is computed once
			// on resume.
			SuspendLayout();
			m_KBExplorerTab.SuspendLayout();
			Controls.Add(m_KBExplorerTab);
			m_KBExplorerTab.Dock = System.Windows.Forms.DockStyle.Fill;
			m_KBExplorerTab.Location = System.Drawing.Point.Empty;
			m_KBExplorerTab.ResumeLayout(true);
			ResumeLayout(true);
		}

		void attachDisposableResources(object sender, System.EventArgs e)
		{
			Tuple<Bitmap, int> loader = GdiHelper.getLoaderBitmap();
			statusPic.Image = loader.Item1;
			resId = loader.Item2;
		}
		void dettachDisposableResources(object sender, System.EventArgs e)
		{
			GdiHelper.freeLoaderBitmap(resId);
		}

		public BrowseServerKBToolWindow(bool showServerListDialog = true)
		{
			InitializeControls();
			if (showServerListDialog)
				m_KBExplorerTab.ShowServerListDialog();
		}

		/// <summary>
		/// Being async void, this returns to the caller at the first incomplete await, and the
		/// caller cannot await it.
		/// </summary>
		public async void LocateInKBExplorer(IRemoteObjectData data)
		{
			await m_KBExplorerTab.LocateInKBExplorer(data);
		}

		public override string ToolName
		{
			get { return Name; }
			set
			{
				string oldName = Name;
				string newName = Messages.BrowseServerExploreKB;
				// A null value gives the plain title; a change of name updates Name and raises
				// OnToolNameChanged only when the text actually differs.
				if (value != null)
				{
					newName = Messages.FormatBrowseServerExploreKBValue(value);
				}

				if (oldName != newName)
				{
					Name = newName;
					OnToolNameChanged(Name);
				}
			}
		}

		public override Guid Id => m_Id;

		public override Icon Icon => Images.Clouds;

		public override void OnClose()
		{
			RemoteKBExplorerManager.Instance.RemoveToolWindow(this);
			base.OnClose();
		}

		public override bool RemoveOnClose => true;

		public void ChangeWorkingStatus(bool working)
		{
			Action action = () =>
			{
				statusPic.BringToFront();
				statusPic.Visible = working;
			};
			// The overlay change goes through the UI thread, while the explorer's own status
			// update is called directly.
			ExecuteAction(action);
			m_KBExplorerTab.ChangeWorkingStatus(working);
		}

		public void ExecuteAction(Action action)
		{
			// When called off the UI thread, it re-invokes itself through the environment and
			// returns, so the action runs exactly once on that thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => ExecuteAction(action)));
				return;
			}
			action();
		}

		public void LocateSearchedObject()
		{
			ChangeWorkingStatus(true);
			ChangeWorkingStatus(false);
		}

		public override bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				m_KBExplorerTab.ModelTreeOpenObject();
				// Returning true marks the command as handled, so the base window never sees it.
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.LocateInRemoteKBExplorer)
			{
				LocateSearchedObject();
				return true;
			}

			return base.Exec(cmdKey, cmdData);
		}

		public override bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				// The command is enabled only while the explorer reports an object that can be
				// opened.
				status.State = m_KBExplorerTab.QueryModelTreeOpenObject() ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}

			return base.QueryState(cmdKey, cmdData, ref status);
		}
	}
}

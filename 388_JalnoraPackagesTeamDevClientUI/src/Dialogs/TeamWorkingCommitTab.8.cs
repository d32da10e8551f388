/*
 * Declares private helper types for the commit tab: argument bundles for loading, reverting,
 * exporting and sending objects, a pair holding a commit outcome with its keys, an observer for an
 * editable comparison, and a two-value commit button mode. Most bundles take their values in a
 * constructor and keep private setters, so they are filled once and then only read.
 * PreviousCommitGridItems, SendKBProps and all the export fields stay publicly settable. The
 * observer links edits made in a comparison to the parent tab's partial-commit bookkeeping.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Dialogs;
using Jalnora.Architecture.Common.Environment;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.CustomTypes;
using Jalnora.Architecture.Common.Resources.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Utilities;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Architecture.UI.Framework.Menu;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Windows;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers.Helpers;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Providers;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.ProgressIndicator;
using Jalnora.Elderen.UI.Resources.Commands;
using Jalnora.Elderen.UI.Resources.Images.Resource.Common.TeamDev;
using Jalnora.Elderen.UI.Resources.Images.Resource.Tools.Common;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.BL.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Objects;
using Jalnora.Packages.TeamDevClient.UI.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Extension;
using GeneXus.Server.Contracts.GX;
using GeneXus.TeamDevClient.Architecture.UI;
using GeneXus.TeamDevClient.Architecture.UI.Dialogs;
using GeneXus.TeamDevClient.Architecture.UI.Packages;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MagicLocalLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		private class LoadObjectsArgs
		{
			/// <summary>
			/// Publicly settable and not assigned by the constructor, so it stays null until a
			/// caller fills it.
			/// </summary>
			public Dictionary<EntityKey, TeamDevCommitHelper> PreviousCommitGridItems { get; set; }
			public KBModel Model { get; private set; }
			public bool ShowMessages { get; private set; }
			public HashSet<EntityKey> SelectedKeys { get; private set; }
			public bool PreservePreviousSelection { get; private set; }

			public LoadObjectsArgs(KBModel model, bool showMessages, IEnumerable<EntityKey> selectedKeys, bool preserveSelection)
			{
				Model = model;
				ShowMessages = showMessages;
				PreservePreviousSelection = preserveSelection;
				// Copies the given keys into a new set, so later changes to the caller's sequence
				// have no effect here and duplicate keys collapse to one. A null sequence makes
				// the HashSet constructor throw ArgumentNullException.
				SelectedKeys = new HashSet<EntityKey>(selectedKeys);
			}
		}
		
		private class RevertObjectsArgs
		{
            public List<Entity> ObjectsToRevert { get; private set; }
			public GridData SelectedData { get; private set; }
            public int ScrollIndex { get; private set; }
            public GxUltraGrid SelectedGrid { get; private set; }

            public RevertObjectsArgs(List<Entity> objectstorevert, GridData selectedData, int scrollindex, GxUltraGrid selectedgrid)
            {
                ObjectsToRevert = objectstorevert;
                SelectedData = selectedData;
                ScrollIndex = scrollindex;
                SelectedGrid = selectedgrid;          
            }
		}
		

		/// <summary>
		/// Has no constructor, so every field stays at its default (null, or false for DeleteFile)
		/// until set.
		/// </summary>
		private class ExportObjectArgs
		{
			public List<KBObjectHistory> ObjectList { get; set; }
			public string Path { get; set; }
			public bool DeleteFile { get; set; }
		}

		/// <summary>
		/// Connects a comparison between two objects to the parent tab. Confirming edits marks the
		/// right-hand object for partial commit. Cancelling removes that object's key from the
		/// parent's partial-commit dictionary.
		/// </summary>
		private class PartialCommitObserver : IEditableComparerObserver
		{
			TeamWorkingCommitTab m_Parent;
			KBObject m_LeftObj;
			KBObject m_RightObj;
			bool m_IsSwapped;

			public PartialCommitObserver(TeamWorkingCommitTab parent, KBObject leftObj, KBObject rightObj)
			{
				m_LeftObj = leftObj;
				m_RightObj = rightObj;
				m_IsSwapped = false;
				m_Parent = parent;
			}

			public void ConfirmChanges()
			{
				// Delegates to the parent, passing the right-hand object through the Object
				// property.
				m_Parent.MarkObjectForPartialCommit(Object);
			}

			public void EditionCanceled()
			{
				// Checks for the key first, so cancelling an object with no pending entry leaves
				// the dictionary unchanged.
				if (m_Parent.m_PartiallyCommitted.ContainsKey(Object.Key))
				{
					m_Parent.m_PartiallyCommitted.Remove(Object.Key);
				}
			}


			public void SwapSides()
			{
				// Flips the swap flag on each call, so two calls restore the starting value.
				m_IsSwapped = !m_IsSwapped;
			}

			private KBObject Object
			{
				// Returns the right-hand object whatever the swap flag holds.
				get { return m_RightObj; }
			}
		}

		/// <summary>
		/// Pairs a boolean outcome with the affected entity keys; both are fixed at construction.
		/// </summary>
		private class CommitWorkerCompletedResult
		{
			internal bool Result { get; private set; }
			internal List<EntityKey> Keys { get; private set; }

			public CommitWorkerCompletedResult(bool result, List<EntityKey> keys)
			{
				Result = result;
				Keys = keys;
			}
		}

		private class SendChangesArgs
		{
			public KBModel Model { get; private set; }
			public string Comments { get; private set; }
			public List<KBObjectHistory> List { get; private set; }
			public DateTime Date { get; private set; }
			/// <summary>
			/// Unlike the other members this one is publicly settable and is not given to the
			/// constructor, so it stays false unless set afterwards.
			/// </summary>
			public bool SendKBProps { get; set; }

			public SendChangesArgs(KBModel model, string comments, List<KBObjectHistory> objects, DateTime date)
			{
				Model = model;
				Comments = comments;
				List = objects;
				Date = date;
			}
		}

		private enum CommitButtonMode
		{
			Commit,
			Cancel
		}
	}
}

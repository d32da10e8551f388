/*
 * Drives the history view of a single KB object. Its revisions come from the current model's
 * version list, and selected grid rows map back to objects. It answers state queries and executes
 * three commands: open the selected revision, read-only unless it is current; set it as the active
 * revision through HistoryManager; and compare it with the current revision through the comparer
 * package.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.Managers;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;

namespace Jalnora.Core.UI
{
	internal class KBObjectHistoryController : HistoryController
	{
		/// <summary>
		/// Objects of this type are never offered Set As Active; QueryState disables that command
		/// for them.
		/// </summary>
		private static readonly Guid s_TableGuid = new Guid("857CA50E-7905-0000-0007-C5D9FF2975EC");

		public KBObjectHistoryController(EntityKey key)
		{
			base.m_Key = key;
		}

		public override IEnumerable<Entity> GetRevisions()
		{
			// Only versions known to the currently open model are returned.
			return UIServices.KB.CurrentModel.Objects.GetVersions(base.m_Key);
		}

		public override ICollection GetSelection(UltraGrid grid)
		{
			LinkedArrayList<KBObject> linkedArrayList = new LinkedArrayList<KBObject>(4);
			foreach (UltraGridRow row in grid.Selected.Rows)
			{
				KBObject @object = GetObject(row);
				if (@object != null)
				{
					linkedArrayList.Add(@object);
				}
			}
			return linkedArrayList;
		}

		public override void HideColumns(UltraGrid grid)
		{
		}

		public static KBObject GetObject(UltraGridRow row)
		{
			// A null row or a row with no bound item gives null; otherwise the item is treated as
			// a HistoryListItem.
			if (row != null && row.ListObject != null)
			{
				return ((HistoryListItem)row.ListObject).RevisionObject;
			}
			return null;
		}

		public override Entity GetEntity(UltraGridRow row)
		{
			return GetObject(row);
		}

		public override int CurrentVersion
		{
			get
			{
				KBObject kBObject = UIServices.KB.CurrentModel.Objects.Get(base.m_Key);
				if (kBObject == null)
				{
					return -1;
				}
				return kBObject.VersionId;
			}
		}

		/// <summary>
		/// Both the model and the version must match. A revision with the same VersionId but from
		/// another model counts as not current.
		/// </summary>
		private bool IsCurrentVersion(KBObject obj)
		{
			return obj.Model == UIServices.KB.CurrentModel && obj.VersionId == CurrentVersion;
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				// Shown only when the context resolves to exactly one object.
				status.Visible(KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context) != null);
				return true;
			}
			if (cmdKey == CommandKeys.Core.SetAsActive)
			{
				// The command starts invisible and becomes visible only for a single object that
				// is either not an interface or a root interface module.
				status.State = CommandState.Invisible;
				KBObject kBObject = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
				if (kBObject != null && (!kBObject.IsInterface || ObjectModuleHelper.IsRootInterfaceModule(kBObject)))
				{
					// Visible but disabled when the object has unsaved changes, the current model
					// is read-only, the type is the excluded one, or it already is the current
					// version.
					if (kBObject.Dirty || UIServices.KB.CurrentModel.IsReadOnly || kBObject.Type == s_TableGuid || IsCurrentVersion(kBObject))
					{
						status.State = CommandState.Disabled;
					}
					else
					{
						status.State = CommandState.Enabled;
					}
				}
				return true;
			}
			if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				KBObject kBObject2 = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
				status.Enable(kBObject2 != null && !IsCurrentVersion(kBObject2));
				return true;
			}
			return false;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData, UltraGrid grid)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				// Acts on the first selected row, the single row for which QueryState makes this
				// command visible.
				HistoryListItem historyListItem = (HistoryListItem)grid.Selected.Rows[0].ListObject;
				OpenObject(historyListItem.RevisionObject);
				return true;
			}
			if (cmdKey == CommandKeys.Core.SetAsActive)
			{
				KBObject kBObject = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
				if (kBObject != null)
				{
					// The revision change itself is done by the HistoryManager singleton; nothing
					// happens when no single object is selected.
					HistoryManager.Instance.SetAsActive(kBObject);
				}
				return true;
			}
			if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				ICommandTarget commandTarget = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetPackage(UIPackageGuid.ComparerUI) as ICommandTarget;
				UIServices.CommandDispatcher.Dispatch(commandTarget, CommandKeys.ComparerUI.CompareWithCurrentRevision, commandData);
				return true;
			}
			return false;
		}

		private void OpenObject(KBObject obj)
		{
			// Starts from the ObjectVersion preset. Past revisions are opened read-only with their
			// version shown, while the current revision opens with the preset unchanged.
			OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
			if (!IsCurrentVersion(obj))
			{
				options.ReadOnly = true;
				options.ShowVersion = true;
			}
			UIServices.Objects.Open(obj, options);
		}
	}
}

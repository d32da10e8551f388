/*
 * Drives the history view of a KB model. It lists every stored version of the model as read-only
 * copies, with the active model last, and maps selected grid rows back to models.
 * Open-selected-object and set-as-active are always hidden. Compare-with-current is enabled for a
 * selected model that is not the active version and is forwarded to the comparer package.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;

namespace Jalnora.Core.UI
{
	internal class KBModelHistoryController : HistoryController
	{
		public KBModelHistoryController(EntityKey key)
		{
			base.m_Key = key;
		}

		/// <summary>
		/// Runs lazily as an iterator, so no KB lookups happen until enumeration starts. If the key
		/// no longer resolves to a model, the sequence is empty. Versions equal to the active one
		/// are skipped in the loop so the active model, which stays editable, is yielded once at
		/// the end.
		/// </summary>
		public override IEnumerable<Entity> GetRevisions()
		{
			KBModel activeModel = UIServices.KB.CurrentKB.Models.Get(base.m_Key);
			if (activeModel != null)
			{
				foreach (Entity entity in UIServices.KB.CurrentKB.GetEntitiesByTypeId(base.m_Key.Type, base.m_Key.Id))
				{
					if (entity.VersionId != activeModel.VersionId)
					{
						// Each old version is loaded relative to the current model and flagged
						// read-only before it is yielded, so grid consumers cannot edit a past
						// revision.
						KBModel modelVersion = UIServices.KB.CurrentKB.Models.GetVersion(UIServices.KB.CurrentModel, base.m_Key, entity.VersionId);
						modelVersion.IsReadOnly = true;
						yield return modelVersion;
					}
				}
				yield return activeModel;
			}
		}

		public override ICollection GetSelection(UltraGrid grid)
		{
			LinkedArrayList<KBModel> linkedArrayList = new LinkedArrayList<KBModel>(4);
			// Rows without a HistoryListItem, or whose item holds no model, are dropped, so the
			// result can be shorter than the selection.
			foreach (UltraGridRow row in grid.Selected.Rows)
			{
				KBModel model = GetModel(row);
				if (model != null)
				{
					linkedArrayList.Add(model);
				}
			}
			return linkedArrayList;
		}

		public override void HideColumns(UltraGrid grid)
		{
			// The columns are looked up by HistoryListItem property name in the first band. The
			// creation model, modification date and current-in list are not shown for model
			// revisions.
			grid.DisplayLayout.Bands[0].Columns["CreatedIn"].Hidden = true;
			grid.DisplayLayout.Bands[0].Columns["Modified"].Hidden = true;
			grid.DisplayLayout.Bands[0].Columns["CurrentIn"].Hidden = true;
		}

		public static KBModel GetModel(UltraGridRow row)
		{
			// A null row, or a row bound to something other than a HistoryListItem, gives null.
			if (!(row?.ListObject is HistoryListItem historyListItem))
			{
				return null;
			}
			return historyListItem.RevisionModel;
		}

		public override Entity GetEntity(UltraGridRow row)
		{
			return GetModel(row);
		}

		/// <summary>
		/// Read from the KB on every call. It returns -1 when the key no longer resolves to a
		/// model, so IsCurrentVersion then compares against -1.
		/// </summary>
		public override int CurrentVersion
		{
			get
			{
				KBModel kBModel = UIServices.KB.CurrentKB.Models.Get(base.m_Key);
				if (kBModel == null)
				{
					return -1;
				}
				return kBModel.VersionId;
			}
		}

		private bool IsCurrentVersion(KBModel model)
		{
			return model.VersionId == CurrentVersion;
		}

		/// <summary>
		/// Returns true once the key is one this controller handles and status has been set; any
		/// other key returns false with status untouched.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				status.State = CommandState.Invisible;
				return true;
			}
			if (cmdKey == CommandKeys.Core.SetAsActive)
			{
				status.State = CommandState.Invisible;
				return true;
			}
			if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				KBModel kBModel = KBObjectSelectionHelper.TryGetOneKBModelFrom(commandData.Context);
				// Enabled only when the context yields a model whose VersionId differs from the
				// live model's.
				status.Enable(kBModel != null && !IsCurrentVersion(kBModel));
				return true;
			}
			return false;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData, UltraGrid grid)
		{
			if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				// The command data is passed on unchanged to the comparer package's command
				// target, which does the comparison.
				ICommandTarget commandTarget = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetPackage(UIPackageGuid.ComparerUI) as ICommandTarget;
				UIServices.CommandDispatcher.Dispatch(commandTarget, CommandKeys.ComparerUI.CompareWithCurrentRevision, commandData);
				return true;
			}
			return false;
		}
	}
}

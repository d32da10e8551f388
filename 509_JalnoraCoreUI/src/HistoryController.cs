/*
 * Resolves which entity a history view is about and supplies the per-entity-kind behaviour for
 * that view. GetHistoryEntity pulls the entity out of a command's context, and
 * GetHistoryController picks a KBModelHistoryController or KBObjectHistoryController for it. The
 * virtual members return null, 0 or false, or do nothing, so a subclass only overrides what it
 * supports.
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
	internal abstract class HistoryController
	{
		/// <summary>
		/// Set by each subclass constructor. It identifies the entity whose revisions are listed
		/// and is re-resolved against the current KB on every lookup.
		/// </summary>
		protected EntityKey m_Key;

		public virtual IEnumerable<Entity> GetRevisions()
		{
			return null;
		}

		public virtual ICollection GetSelection(UltraGrid grid)
		{
			return null;
		}

		public virtual void HideColumns(UltraGrid grid)
		{
		}

		public static Entity GetHistoryEntity(CommandData commandData)
		{
			Entity entity = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
			// A selected KB object wins; only when the context holds none is a model tried, and
			// null comes back if neither is found.
			if (entity == null)
			{
				entity = KBObjectSelectionHelper.TryGetKBModelFrom(commandData.Context);
			}
			return entity;
		}

		public static HistoryController GetHistoryController(Entity entity)
		{
			// KBModel is tested first. A null entity, or any other entity type, fails both `is`
			// tests and yields null.
			if (entity is KBModel)
			{
				return new KBModelHistoryController(entity.Key);
			}
			if (entity is KBObject)
			{
				return new KBObjectHistoryController(entity.Key);
			}
			return null;
		}

		public virtual Entity GetEntity(UltraGridRow grid)
		{
			return null;
		}

		/// <summary>
		/// The base returns 0; both subclasses instead return -1 when the key no longer resolves to
		/// a live entity.
		/// </summary>
		public virtual int CurrentVersion => 0;

		public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return false;
		}

		public virtual bool Exec(CommandKey cmdKey, CommandData commandData, UltraGrid grid)
		{
			return false;
		}
	}
}

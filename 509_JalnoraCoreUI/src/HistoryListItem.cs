/*
 * Wraps one revision entity as a row for the history grid, with each public property feeding one
 * column. Most values are read from the entity on every access; only CurrentIn is computed once,
 * in the constructor, by querying the current KB for the models that hold this exact version. The
 * two Browsable(false) properties expose the wrapped entity typed as an object or as a model, with
 * null for the other kind.
 */
using System;
using System.ComponentModel;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI
{
	internal class HistoryListItem
	{
		/// <summary>
		/// Filled once at construction, so it does not change if models later start or stop holding
		/// this version.
		/// </summary>
		private readonly string m_CurrentIn;

		private readonly Entity m_RevisionEntity;

		public int Revision => m_RevisionEntity.VersionId;

		/// <summary>
		/// Casts the entity to IDescriptive unchecked; every revision wrapped here is expected to
		/// implement it.
		/// </summary>
		public string Name => ((IDescriptive)(object)m_RevisionEntity).Description;

		public DateTime Modified => LastUpdate(m_RevisionEntity);

		public string User => m_RevisionEntity.UserName;

		public string CreatedIn => CreatedByModel(m_RevisionEntity);

		public string CurrentIn => m_CurrentIn;

		public DateTime RevisionDate => m_RevisionEntity.Timestamp.ToLocalTime();

		[Browsable(false)]
		public KBObject RevisionObject => m_RevisionEntity as KBObject;

		[Browsable(false)]
		public KBModel RevisionModel => m_RevisionEntity as KBModel;

		public HistoryListItem(KBObject revision)
		{
			m_RevisionEntity = revision;
			m_CurrentIn = GetCurrenInVersionNames(m_RevisionEntity);
		}

		public HistoryListItem(Entity revision)
		{
			m_RevisionEntity = revision;
			m_CurrentIn = GetCurrenInVersionNames(m_RevisionEntity);
		}

		/// <summary>
		/// Joins the KB version names of the Root and Public models that hold this type, id and
		/// version, skipping models with no KBVersion. For example, matching models in versions
		/// "Dev" and "Main" give "Dev, Main", and one match gives just "Dev".
		/// </summary>
		private static string GetCurrenInVersionNames(Entity obj)
		{
			string text = "{0}";
			StringBuilder stringBuilder = new StringBuilder();
			foreach (KBModel modelsByEntityVersion in UIServices.KB.CurrentKB.GetModelsByEntityVersion(obj.Type, obj.Id, obj.VersionId))
			{
				if (modelsByEntityVersion.Type == ModelType.Root || modelsByEntityVersion.Type == ModelType.Public)
				{
					KBVersion kBVersion = modelsByEntityVersion.KBVersion;
					if (kBVersion != null)
					{
						stringBuilder.AppendFormat(text, ((Entity)kBVersion).Name);
						// The first name is written bare; from then on each name is prefixed with
						// ", ", so no separator leads or trails.
						text = ", {0}";
					}
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// KB objects report their LastUpdate, while other entities (models) fall back to
		/// Timestamp; both are converted to local time.
		/// </summary>
		private static DateTime LastUpdate(Entity ent)
		{
			KBObject kBObject = ent as KBObject;
			if (kBObject != null)
			{
				return kBObject.LastUpdate.ToLocalTime();
			}
			return ent.Timestamp.ToLocalTime();
		}

		/// <summary>
		/// An object reports the KB version of the model it belongs to; any other entity reports
		/// the version of the currently open model instead.
		/// </summary>
		private static string CreatedByModel(Entity ent)
		{
			KBObject kBObject = ent as KBObject;
			if (kBObject != null)
			{
				return ((Entity)kBObject.Model.KBVersion).Name;
			}
			return ((Entity)UIServices.KB.CurrentModel.KBVersion).Name;
		}
	}
}

/*
 * Wraps one revision of a knowledge base object for display in a history list, exposing its
 * revision number, name, user, local-time timestamps and version names. The current-in version
 * list is computed once in the constructor by querying the open knowledge base, while CreatedIn is
 * looked up again on each read.
 */
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;

namespace Jalnora.Core.UI.ToolWindows
{
    internal class HistoryListItem
	{
		readonly string m_CurrentIn;
		readonly KBObject m_RevisionObject;

		public HistoryListItem(KBObject revision)
		{
			m_RevisionObject = revision;
			m_CurrentIn = GetCurrenInVersionNames(m_RevisionObject);
		}

		public int Revision { get { return m_RevisionObject.VersionId; } }
		public string Name { get { return m_RevisionObject.Name; } }
		public System.DateTime Modified { get { return m_RevisionObject.LastUpdate.ToLocalTime(); } }
        public string User { get { return m_RevisionObject.UserName; } }
		public string CreatedIn
		{
			get
			{	
				// Looks the model up again by its knowledge base and key before reading its
				// version name.
				return CurrentModel(m_RevisionObject.Model).KBVersion.Name;
			}
		}

        static Jalnora.Architecture.Common.Objects.KBModel CurrentModel(Jalnora.Architecture.Common.Objects.KBModel Model)
        {
            return Jalnora.Architecture.Common.Objects.KBModel.Get(Model.KB, Model.Key);
        }
		public string CurrentIn { get { return m_CurrentIn; } }

		public System.DateTime RevisionDate { get { return m_RevisionObject.Timestamp.ToLocalTime(); } }

        /// <summary>
        /// Hidden from property grids, which show only the display properties.
        /// </summary>
        [Browsable(false)]
        public KBObject RevisionObject
        {
            get { return m_RevisionObject; }
        }

        /// <summary>
        /// Joins the names of versions whose design model holds this exact entity version, skipping
        /// null versions; two matches in "A" and "B" give "A, B", and none gives an empty string.
        /// </summary>
        static string GetCurrenInVersionNames(Jalnora.Udm.Framework.Entity obj)
        {
			string FormatModelsName = "{0}";
			System.Text.StringBuilder strModelNames = new System.Text.StringBuilder();
			KBVersion version;

            foreach (KBModel model in Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentKB.GetModelsByEntityVersion(obj.Type, obj.Id, obj.VersionId))
			{
				if (model == model.GetDesignModel())
				{
					version = model.KBVersion;
					if (version != null)
					{
						strModelNames.AppendFormat(FormatModelsName, version.Name);
						// The first name is written bare; later ones get a comma prefix.
						FormatModelsName = ", {0}";
					}
				}
			}

			return strModelNames.ToString();
        }
	}
}

/*
 * Exposes a query part's SQL sentence and data store as read-only strings. Each value is loaded
 * from the wrapped part on its first read and kept for later reads. Separate helpers compute a
 * sentence through the per-model SQL sentence cache, render a sentence as HTML for the query
 * object, and clear that cache for a model.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxQuerySQLSentencePart: GxKBObjectPart
	{
		QuerySQLSentencePart m_part;
		string m_sqlSentence;
		string m_dataStore;

		internal GxQuerySQLSentencePart(QuerySQLSentencePart part) : base(part)
		{
			m_part = part;
		}

		public GxQuerySQLSentencePart() : base(null) {}

		/// <summary>
		/// Source and SQLSentence share one lazily filled field, so both return the same value.
		/// </summary>
		public string Source
		{
			get 
			{
				OnBeforeReadSQLSentence();
				return m_sqlSentence; 
			}
		}

		public string SQLSentence
		{
			get 
			{
				OnBeforeReadSQLSentence();
				return m_sqlSentence; 
			}
		}
		
		public string DataStore
		{
			get 
			{
				OnBeforeReadDataStore();
				return m_dataStore; 
			}
		}

        public string FormattedSQLSentence
        {
            get { return GXplorer.Common.Helpers.SQLHelper.SQLSentenceToHtml(m_part.KBObject as GXplorer.Common.Objects.QueryObject, this.SQLSentence); }
        }

		/// <summary>
		/// Any exception is reported through error with its message, and the outputs fall back to
		/// an empty sentence and datastore id 0.
		/// </summary>
		public void CalculateSQLSentenceIgnoreQueryCache(out string sqlSentence, out int datastoreId, out string error)
		{
			try
			{
				GXplorer.Common.Objects.SQLSentencesCache.GetCache(m_part.Model.Environment.TargetModel).GetSQLSentence(m_part.KBObject as GXplorer.Common.Objects.QueryObject, out sqlSentence, out datastoreId, out error);
			}
			catch (Exception ex)
			{
				error = ex.Message;
				sqlSentence = "";
				datastoreId = 0;
			}
		}


		/// <summary>
		/// Unlike FormattedSQLSentence, this swallows any failure and returns an empty string.
		/// </summary>
		public string FormatSQLSentence(string sqlSentence)
		{
			try
			{
				return GXplorer.Common.Helpers.SQLHelper.SQLSentenceToHtml(m_part.KBObject as GXplorer.Common.Objects.QueryObject, sqlSentence);
			}
			catch
			{
				return "";
			}
		}


		public static void ClearSQLSentencesCache(GxKBModel model)
		{
			GXplorer.Common.Objects.SQLSentencesCache.GetCache(model.InnerModel).ClearCache();
		}

		void OnBeforeReadSQLSentence()
		{
			// Only null counts as not loaded, so a null from the part is fetched again on every
			// read, while an empty string is kept.
			if(m_sqlSentence == null)
			{
				m_sqlSentence = m_part.GetSQLSentence;
			}
		}

		void OnBeforeReadDataStore()
		{
            if (m_dataStore == null)
            {
                m_dataStore = m_part.DataStore.Category.Name;
            }
		}


		public override GxEntityKey OwnerKey
		{
			get {return base.OwnerKey;}
		}
	}
}

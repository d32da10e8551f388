/*
 * Supplies the SQL Server cursors for a document-listing procedure: eight cursor definitions, five
 * of whose command texts are assembled at run time from the caller's filters, plus the copying of
 * each fetched row into typed buffers. The runtime gets the cursors from getCursors, which builds
 * the shared static definition table once. For dynamic entries it calls getDynamicStatement, which
 * returns the SQL together with a short array marking declared parameters whose clauses were left
 * out. After each fetch, getResults unpacks the current row by cursor index. Table names take an
 * optional schema prefix read once from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs {
	/// <summary>
	/// Cursor indexes 0 to 7 are shared by getCursors, getDynamicStatement, getResults and the def
	/// array, so an entry added or moved in one place must be matched in the other three; the index
	/// a caller passes is the position in def.
	/// </summary>
	public class pwflistdocuments__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// These configuration caches are static, so every instance shares them; null means not
		/// read yet, and once set a value is never re-read, so a configuration change only shows up
		/// in a new process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Built on first use by cursorDefinitions and then reused by every instance; the fixed SQL
		/// of P001U3, P001U4 and P001U9 captures the schema prefix at that moment.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore {
			get {
				// Reads the GXflowDataStore key on first access; when the key is absent the name
				// falls back to Default, which getDataStoreName hands to the data layer.
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema {
			get {
				// An absent GXflowDBSchema key yields an empty string, which GXflowDBSchemaPrefix
				// turns into no prefix at all.
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI {
			get {
				// Same load-once pattern with an empty fallback; the configuration key is spelled
				// GXflowDeclareRI, differing in case from the property name.
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Goes in front of every bracketed table name: a schema of wf gives wf. so [CACon] becomes
		/// wf.[CACon], while an empty schema leaves names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Tells the data layer which configured data store these cursors run against, Default
		/// unless the GXflowDataStore key says otherwise.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds cursor 0, a search of CAConMd metadata rows joined to their CACon record, keeping
		/// rows with CAMtAppId 1 whose CAMtId equals the bound attribute name and whose CACmtVal
		/// matches the bound LIKE value. Of the many arguments, only AV55WFInsDocVer, AV27i,
		/// AV14CASearchConParms_gxTpr_Query and AV51CAConIds_aux change the SQL text.
		/// </summary>
		protected Object[] conditional_P001U2(GeneXus.Application.IGxContext context, long A328CAConId, GeneXus.Utils.GxSimpleCollection<long> AV51CAConIds_aux, int AV55WFInsDocVer, long AV27i, String AV14CASearchConParms_gxTpr_Query, short A448CAConLstVer, string A593CACmtVal, string AV52CACmtVal, String AV48attribute_gxTpr_Name, long A6CAMtAppId, String A4CAMtId)
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sFromString;
			// WITH (NOLOCK) is the SQL Server hint that reads without taking shared locks, so rows
			// can reflect uncommitted changes; the join on id, language and version pairs each
			// metadata row only with the CACon row of that same version.
			sFromString = " FROM ("+GXflowDBSchemaPrefix+"[CAConMd] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[CAConId] AND T2.[CAConLng] = T1.[CAConLng] AND T2.[CAConVers] = T1.[CAConVers])";
			// One slot per ParDef of P001U2; a 1 marks a parameter whose clause was not appended,
			// so it is not bound. Slots 0 and 1 stay 0 because the name and value clauses are
			// always present.
			short[] GXv_int10 = new short[3];
			Object[] GXv_Object11 = new Object[2];
			scmdbuf.Append("SELECT T1.[CAConLng], T1.[CAConVers], T1.[CAConId], T1.[CACmtVal], T1.[CAMtId], T2.[CAConLstVer], T1.[CAMtAppId]");
			scmdbuf.Append(sFromString);
			scmdbuf.Append(" WHERE (T1.[CAMtAppId] = 1 and T1.[CAMtId] = @AV48attribute__Name)");
			scmdbuf.Append(" AND (T1.[CACmtVal] like @lV52CACmtVal)");
			// With version 0 only content whose CAConLstVer is 1 is searched and slot 2 is flagged
			// so @AV55WFInsDocVer goes unbound; a nonzero version is instead bound and compared
			// against CAConLstVer.
			if ( 0 == AV55WFInsDocVer )
			{
				scmdbuf.Append(" AND (T2.[CAConLstVer] = 1)");
			}
			if ( ! ( 0 == AV55WFInsDocVer ) )
			{
				scmdbuf.Append(" AND (T2.[CAConLstVer] = @AV55WFInsDocVer)");
			}
			else
			{
				GXv_int10[2] = 1;
			}
			// The id restriction applies when AV27i is above 1 or the search query is non-blank
			// after trimming trailing spaces: AV27i = 1 with a blank query searches all content,
			// while AV27i = 2 narrows to the ids in AV51CAConIds_aux.
			if ( (AV27i > 1) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) ) )
			{
				// ValueList writes the collection's ids into the SQL text between the given prefix
				// and suffix, so they are literals rather than parameters and need neither a
				// ParDef nor a flag slot; the statement text therefore changes with the id set.
				scmdbuf.Append(" AND (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV51CAConIds_aux, "T1.[CAConId] IN (", ")") + ")");
			}
			scmdbuf.Append(" ORDER BY T1.[CAMtAppId], T1.[CAMtId]");
			// Element 0 holds the SQL and element 1 the flag array, the same two-element shape
			// every conditional builder returns.
			GXv_Object11[0] = scmdbuf.ToString();
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		protected Object[] conditional_P001U5(GeneXus.Application.IGxContext context, long A327WFInsDocId, GeneXus.Utils.GxSimpleCollection<long> AV10CAConIds, long AV37WFDocId, int AV55WFInsDocVer, DateTime AV24fromcrt, DateTime AV35tocrt, DateTime AV25fromupd, DateTime AV36toupd, String AV40WFInsDocName, String AV11CAConResp, String AV23filter_gxTpr_Query, String AV14CASearchConParms_gxTpr_Query, int AV23filter_gxTpr_Attributes_Count, long A427CACtypAppId, long A421CACtypId, int A329WFInsDocVer, DateTime A589CAConFchCre, DateTime A590CAConFchLstMod, String A585WFInsDocName, String A587CAConResp, String AV32query, String AV31order, short A325CAConDel, long AV42WFItemId, long A81WFItemId)
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sFromString;
			string sOrderString;
			// The inner join drops item links whose content row is missing; the two LEFT JOINs
			// keep documents without a CACtyp or CATypes row, leaving the T3 and T4 columns null.
			sFromString = " FROM ((("+GXflowDBSchemaPrefix+"[WFItemDoc] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
			sOrderString = "";
			// Eleven slots, one per ParDef of P001U5; slot 0, @AV42WFItemId, is never flagged
			// because the item filter is always present.
			short[] GXv_int12 = new short[11];
			Object[] GXv_Object13 = new Object[2];
			// getResults case 3 reads these columns by position, so adding or reordering one means
			// changing that case and the caller's buffers as well.
			scmdbuf.Append("SELECT T1.[WFInsDocLng] AS WFInsDocLng, T3.[CATypAppId], T1.[WFInsDocId] AS WFInsDocId, T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T1.[WFItemId], T2.[CAConLstVer], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc]");
			scmdbuf.Append(sFromString);
			scmdbuf.Append(" WHERE (T1.[WFItemId] = @AV42WFItemId)");
			scmdbuf.Append(" AND (T2.[CAConDel] = 0)");
			// A nonzero AV37WFDocId adds two clauses, but only the second uses a parameter, so
			// only that branch touches the flag array; the literal CACtypAppId = 1 needs no
			// binding.
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypAppId] = 1)");
			}
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypId] = @AV37WFDocId)");
			}
			else
			{
				GXv_int12[1] = 1;
			}
			// Version 0 means any version here; unlike cursors 4 to 6, this builder adds no
			// CAConLstVer restriction in that case.
			if ( ! ( 0 == AV55WFInsDocVer ) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocVer] = @AV55WFInsDocVer)");
			}
			else
			{
				GXv_int12[2] = 1;
			}
			// DateTime.MinValue stands for an unset bound. Lower bounds use >= and upper bounds <,
			// so fromcrt = D1 and tocrt = D2 keep rows with D1 <= CAConFchCre < D2, and equal
			// bounds return nothing.
			if ( ! ( (DateTime.MinValue==AV24fromcrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] >= @AV24fromcrt)");
			}
			else
			{
				GXv_int12[3] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV35tocrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] < @AV35tocrt)");
			}
			else
			{
				GXv_int12[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV25fromupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] >= @AV25fromupd)");
			}
			else
			{
				GXv_int12[5] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV36toupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] < @AV36toupd)");
			}
			else
			{
				GXv_int12[6] = 1;
			}
			// RTrim runs first, so a name made only of trailing spaces counts as empty and leaves
			// both the clause and its parameter out; a non-blank value is compared to the title
			// with LIKE.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV40WFInsDocName)");
			}
			else
			{
				GXv_int12[7] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConResp] like @lV11CAConResp)");
			}
			else
			{
				GXv_int12[8] = 1;
			}
			// A free-text query matches the title or author through @lV32query, or any id in
			// AV10CAConIds. The placeholder occurs twice, which is why P001U5 declares @lV32query
			// twice and slots 9 and 10 are flagged together.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			else
			{
				GXv_int12[9] = 1;
				GXv_int12[10] = 1;
			}
			// A search-parameter query or any filter attributes narrow the result to AV10CAConIds
			// outright; together with the clause above, the same id list can appear twice in the
			// SQL.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) ) ||  (AV23filter_gxTpr_Attributes_Count > 0) )
			{
				scmdbuf.Append(" AND (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			// CREATED_ASC, ID_ASC or a blank value sort ascending by document id, and CREATED_DESC
			// or ID_DESC descending. A keyword matching no branch leaves sOrderString empty, so
			// rows come back in no defined order.
			if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 || StringUtil.StrCmp(AV31order, "ID_ASC") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
			{
				sOrderString = " ORDER BY T1.[WFInsDocId]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 || StringUtil.StrCmp(AV31order, "ID_DESC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocId] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTit]";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTit] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_ASC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocVer]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_DESC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocVer] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_ASC") == 0 )
			{
				sOrderString = " ORDER BY T3.[CACtypDsc]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_DESC") == 0 )
			{
				sOrderString = " ORDER BY T3.[CACtypDsc] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConResp]";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConResp] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_ASC") == 0 )
			{
				sOrderString = " ORDER BY T4.[CATypIcon]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_DESC") == 0 )
			{
				sOrderString = " ORDER BY T4.[CATypIcon] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchCre]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchCre] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchLstMod]";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchLstMod] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConRspChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConRspChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTmeChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTmeChkOut] DESC";
			}
			scmdbuf.Append(sOrderString);
			GXv_Object13[0] = scmdbuf.ToString();
			GXv_Object13[1] = GXv_int12;
			return GXv_Object13 ;
		}

		protected Object[] conditional_P001U6(GeneXus.Application.IGxContext context, long A327WFInsDocId, GeneXus.Utils.GxSimpleCollection<long> AV10CAConIds, long AV37WFDocId, int AV55WFInsDocVer, DateTime AV24fromcrt, DateTime AV35tocrt, DateTime AV25fromupd, DateTime AV36toupd, String AV40WFInsDocName, String AV11CAConResp, String AV23filter_gxTpr_Query, String AV14CASearchConParms_gxTpr_Query, int AV23filter_gxTpr_Attributes_Count, long A427CACtypAppId, long A421CACtypId, int A329WFInsDocVer, DateTime A589CAConFchCre, DateTime A590CAConFchLstMod, short A448CAConLstVer, String A585WFInsDocName, String A587CAConResp, String AV32query, String AV31order, short A325CAConDel, long AV41WFInsPrcId, long A242WFInsPrcId)
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sFromString;
			string sOrderString;
			sFromString = " FROM ((("+GXflowDBSchemaPrefix+"[WFDocInst] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
			sOrderString = "";
			short[] GXv_int14 = new short[11];
			Object[] GXv_Object15 = new Object[2];
			scmdbuf.Append("SELECT T1.[WFInsDocLng] AS WFInsDocLng, T3.[CATypAppId], T1.[WFInsDocId] AS WFInsDocId, T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T2.[CAConLstVer], T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T1.[WFInsPrcId], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc]");
			scmdbuf.Append(sFromString);
			// The process and deletion filters are always present, so slot 0 of the flag array,
			// @AV41WFInsPrcId, is never set.
			scmdbuf.Append(" WHERE (T1.[WFInsPrcId] = @AV41WFInsPrcId)");
			scmdbuf.Append(" AND (T2.[CAConDel] = 0)");
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypAppId] = 1)");
			}
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypId] = @AV37WFDocId)");
			}
			else
			{
				GXv_int14[1] = 1;
			}
			if ( ! ( 0 == AV55WFInsDocVer ) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocVer] = @AV55WFInsDocVer)");
			}
			else
			{
				GXv_int14[2] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV24fromcrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] >= @AV24fromcrt)");
			}
			else
			{
				GXv_int14[3] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV35tocrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] < @AV35tocrt)");
			}
			else
			{
				GXv_int14[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV25fromupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] >= @AV25fromupd)");
			}
			else
			{
				GXv_int14[5] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV36toupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] < @AV36toupd)");
			}
			else
			{
				GXv_int14[6] = 1;
			}
			// With no version requested, only content whose CAConLstVer is 1 is listed; a specific
			// version skips this and relies on the WFInsDocVer clause above.
			if ( 0 == AV55WFInsDocVer )
			{
				scmdbuf.Append(" AND (T2.[CAConLstVer] = 1)");
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV40WFInsDocName)");
			}
			else
			{
				GXv_int14[7] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConResp] like @lV11CAConResp)");
			}
			else
			{
				GXv_int14[8] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			else
			{
				GXv_int14[9] = 1;
				GXv_int14[10] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) ) ||  (AV23filter_gxTpr_Attributes_Count > 0) )
			{
				scmdbuf.Append(" AND (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			// Here a blank order sorts descending by document id, unlike cursor 3; ID_ASC and
			// ID_DESC have no branch in this builder and leave the ORDER BY off.
			if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocId]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
			{
				sOrderString = " ORDER BY T1.[WFInsDocId] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTit]";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTit] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_ASC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocVer]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_DESC") == 0 )
			{
				sOrderString = " ORDER BY T1.[WFInsDocVer] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_ASC") == 0 )
			{
				sOrderString = " ORDER BY T3.[CACtypDsc]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_DESC") == 0 )
			{
				sOrderString = " ORDER BY T3.[CACtypDsc] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConResp]";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConResp] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_ASC") == 0 )
			{
				sOrderString = " ORDER BY T4.[CATypIcon]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_DESC") == 0 )
			{
				sOrderString = " ORDER BY T4.[CATypIcon] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchCre]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchCre] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchLstMod]";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConFchLstMod] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConRspChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConRspChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_ASC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTmeChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_DESC") == 0 )
			{
				sOrderString = " ORDER BY T2.[CAConTmeChkOut] DESC";
			}
			scmdbuf.Append(sOrderString);
			GXv_Object15[0] = scmdbuf.ToString();
			GXv_Object15[1] = GXv_int14;
			return GXv_Object15 ;
		}

		protected Object[] conditional_P001U7(GeneXus.Application.IGxContext context, long A327WFInsDocId, GeneXus.Utils.GxSimpleCollection<long> AV10CAConIds, long AV37WFDocId, int AV55WFInsDocVer, DateTime AV24fromcrt, DateTime AV35tocrt, DateTime AV25fromupd, DateTime AV36toupd, long AV39WFInsDocId, String AV40WFInsDocName, String AV11CAConResp, String AV23filter_gxTpr_Query, int AV23filter_gxTpr_Attributes_Count, String AV14CASearchConParms_gxTpr_Query, long A427CACtypAppId, long A421CACtypId, int A329WFInsDocVer, DateTime A589CAConFchCre, DateTime A590CAConFchLstMod, short A448CAConLstVer, String A585WFInsDocName, String A587CAConResp, String AV32query)
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sFromString;
			sFromString = " FROM ("+GXflowDBSchemaPrefix+"[WFDocInst] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer])";
			short[] GXv_int16 = new short[11];
			Object[] GXv_Object17 = new Object[2];
			scmdbuf.Append("SELECT COUNT(*)");
			scmdbuf.Append(sFromString);
			// Unlike cursors 3 and 4 there is no process or work item filter, so the count spans
			// every instance row; the only fixed condition is the deletion check.
			scmdbuf.Append(" WHERE (T2.[CAConDel] = 0)");
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypAppId] = 1)");
			}
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypId] = @AV37WFDocId)");
			}
			else
			{
				GXv_int16[0] = 1;
			}
			if ( ! ( 0 == AV55WFInsDocVer ) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocVer] = @AV55WFInsDocVer)");
			}
			else
			{
				GXv_int16[1] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV24fromcrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] >= @AV24fromcrt)");
			}
			else
			{
				GXv_int16[2] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV35tocrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] < @AV35tocrt)");
			}
			else
			{
				GXv_int16[3] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV25fromupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] >= @AV25fromupd)");
			}
			else
			{
				GXv_int16[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV36toupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] < @AV36toupd)");
			}
			else
			{
				GXv_int16[5] = 1;
			}
			// CAConLstVer = 1 applies only when neither a document id nor a version is given:
			// document 7 with version 0 counts every version of it, while id 0 and version 0
			// counts only rows whose CAConLstVer is 1.
			if ( (0==AV39WFInsDocId) && (0 == AV55WFInsDocVer) )
			{
				scmdbuf.Append(" AND (T2.[CAConLstVer] = 1)");
			}
			if ( ! (0==AV39WFInsDocId) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocId] = @AV39WFInsDocId)");
			}
			else
			{
				GXv_int16[6] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV40WFInsDocName)");
			}
			else
			{
				GXv_int16[7] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConResp] like @lV11CAConResp)");
			}
			else
			{
				GXv_int16[8] = 1;
			}
			// Here filter attributes also trigger the title/author/id clause, and only the
			// search-parameter query triggers the plain id restriction below; cursor 6 uses the
			// same split, so the count and the paged list apply identical conditions.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) ) || ((AV23filter_gxTpr_Attributes_Count) > 0) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			else
			{
				GXv_int16[9] = 1;
				GXv_int16[10] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) ) )
			{
				scmdbuf.Append(" AND (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			GXv_Object17[0] = scmdbuf.ToString();
			GXv_Object17[1] = GXv_int16;
			return GXv_Object17 ;
		}

		/// <summary>
		/// Builds cursor 6, the paged counterpart of cursor 5: the same filters plus the type
		/// joins, returning display columns for one page. WHERE text goes into scmdbuf first, and
		/// the statement is assembled at the end as SELECT, columns, FROM, WHERE, ORDER BY and the
		/// OFFSET/FETCH clause.
		/// </summary>
		protected Object[] conditional_P001U8(GeneXus.Application.IGxContext context, long A327WFInsDocId, GeneXus.Utils.GxSimpleCollection<long> AV10CAConIds, long AV37WFDocId, int AV55WFInsDocVer, DateTime AV24fromcrt, DateTime AV35tocrt, DateTime AV25fromupd, DateTime AV36toupd, long AV39WFInsDocId, String AV40WFInsDocName, String AV11CAConResp, String AV23filter_gxTpr_Query, int AV23filter_gxTpr_Attributes_Count, String AV14CASearchConParms_gxTpr_Query, long A427CACtypAppId, long A421CACtypId, int A329WFInsDocVer, DateTime A589CAConFchCre, DateTime A590CAConFchLstMod, short A448CAConLstVer, String A585WFInsDocName, String A587CAConResp, String AV32query, String AV31order, short A325CAConDel)
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			string sFromString;
			string sOrderString;
			sFromString = " FROM ((("+GXflowDBSchemaPrefix+"[WFDocInst] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
			// Fourteen slots for the fourteen ParDefs of P001U8; slots 11 to 13 belong to the
			// paging parameters and are never flagged, so paging values are always bound.
			short[] GXv_int18 = new short[14];
			Object[] GXv_Object19 = new Object[2];
			// Kept apart from scmdbuf because the column list is only prepended when the final
			// string is built; getResults case 6 reads these columns in this order.
			sSelectString = " T3.[CATypAppId], T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T1.[WFInsDocId] AS WFInsDocId, T2.[CAConLstVer], T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc], T1.[WFInsPrcId], T1.[WFInsDocLng] AS WFInsDocLng";
			sOrderString = "";
			// Starts with WHERE because SELECT and FROM are placed in front of it only at the end.
			scmdbuf.Append(" WHERE (T2.[CAConDel] = 0)");
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypAppId] = 1)");
			}
			if ( ! (0==AV37WFDocId) )
			{
				scmdbuf.Append(" AND (T2.[CACtypId] = @AV37WFDocId)");
			}
			else
			{
				GXv_int18[0] = 1;
			}
			if ( ! ( 0 == AV55WFInsDocVer ) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocVer] = @AV55WFInsDocVer)");
			}
			else
			{
				GXv_int18[1] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV24fromcrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] >= @AV24fromcrt)");
			}
			else
			{
				GXv_int18[2] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV35tocrt) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchCre] < @AV35tocrt)");
			}
			else
			{
				GXv_int18[3] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV25fromupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] >= @AV25fromupd)");
			}
			else
			{
				GXv_int18[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV36toupd) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConFchLstMod] < @AV36toupd)");
			}
			else
			{
				GXv_int18[5] = 1;
			}
			if ( (0==AV39WFInsDocId) && (0 == AV55WFInsDocVer) )
			{
				scmdbuf.Append(" AND (T2.[CAConLstVer] = 1)");
			}
			if ( ! (0==AV39WFInsDocId) )
			{
				scmdbuf.Append(" AND (T1.[WFInsDocId] = @AV39WFInsDocId)");
			}
			else
			{
				GXv_int18[6] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV40WFInsDocName)");
			}
			else
			{
				GXv_int18[7] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) ) )
			{
				scmdbuf.Append(" AND (T2.[CAConResp] like @lV11CAConResp)");
			}
			else
			{
				GXv_int18[8] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) ) || ((AV23filter_gxTpr_Attributes_Count) > 0) )
			{
				scmdbuf.Append(" AND (T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			else
			{
				GXv_int18[9] = 1;
				GXv_int18[10] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) ) )
			{
				scmdbuf.Append(" AND (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((System.Collections.IList)AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
			}
			// A blank order sorts newest id first. A keyword matching no branch falls to the key
			// ordering below, so an ORDER BY is always present, which SQL Server requires before
			// OFFSET and FETCH.
			if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 || StringUtil.StrCmp(AV31order, "ID_ASC") == 0 )
			{
				sOrderString += " ORDER BY T1.[WFInsDocId]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 || StringUtil.StrCmp(AV31order, "ID_DESC") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
			{
				sOrderString += " ORDER BY T1.[WFInsDocId] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConTit]";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConTit] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_ASC") == 0 )
			{
				sOrderString += " ORDER BY T1.[WFInsDocVer]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VERSION_DESC") == 0 )
			{
				sOrderString += " ORDER BY T1.[WFInsDocVer] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_ASC") == 0 )
			{
				sOrderString += " ORDER BY T3.[CACtypDsc]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TYPE_DESC") == 0 )
			{
				sOrderString += " ORDER BY T3.[CACtypDsc] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConResp]";
			}
			else if ( StringUtil.StrCmp(AV31order, "AUTHOR_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConResp] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_ASC") == 0 )
			{
				sOrderString += " ORDER BY T4.[CATypIcon]";
			}
			else if ( StringUtil.StrCmp(AV31order, "VIEWER_DESC") == 0 )
			{
				sOrderString += " ORDER BY T4.[CATypIcon] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConFchLstMod]";
			}
			else if ( StringUtil.StrCmp(AV31order, "UPDATED_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConFchLstMod] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConRspChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "USER_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConRspChkOut] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConTmeChkOut]";
			}
			else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.[CAConTmeChkOut] DESC";
			}
			else
			{
				// This fallback orders by the full WFDocInst key, so consecutive pages follow the
				// same key order.
				sOrderString += " ORDER BY T1.[WFInsPrcId], T1.[WFInsDocId], T1.[WFInsDocLng], T1.[WFInsDocVer]";
			}
			// FETCH NEXT takes @GXPagingTo8 as a row count, not an end position: from 20 and to 10
			// skip 20 rows and return rows 21 to 30, while to 0 or less switches to 1e9 rows, in
			// effect the rest of the result. The parameter occurs twice in the CASE, hence its two
			// ParDefs.
			GXv_Object19[0] = "SELECT " + sSelectString + sFromString + scmdbuf.ToString() + sOrderString + " OFFSET @GXPagingFrom8 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo8 > 0 THEN @GXPagingTo8 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object19[1] = GXv_int18;
			return GXv_Object19 ;
		}

		/// <summary>
		/// Sends each dynamic cursor index to its builder, unpacking dynConstraints by position
		/// with casts. The caller's array must carry values in exactly this order and type, since
		/// unboxing an int where a long is expected throws InvalidCastException. Indexes 1, 2 and 7
		/// have fixed SQL and go to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,  GeneXus.Application.IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
			case 0 :
				return conditional_P001U2(context, (long)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (String)dynConstraints[8] , (long)dynConstraints[9] , (String)dynConstraints[10] );
			case 3 :
				return conditional_P001U5(context, (long)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (int)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (String)dynConstraints[18] , (String)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (short)dynConstraints[22] , (long)dynConstraints[23] , (long)dynConstraints[24] );
			case 4 :
				return conditional_P001U6(context, (long)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (int)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (short)dynConstraints[18] , (String)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (short)dynConstraints[23] , (long)dynConstraints[24] , (long)dynConstraints[25] );
			case 5 :
				return conditional_P001U7(context, (long)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (String)dynConstraints[13] , (long)dynConstraints[14] , (long)dynConstraints[15] , (int)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (short)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] );
			case 6 :
				return conditional_P001U8(context, (long)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (String)dynConstraints[13] , (long)dynConstraints[14] , (long)dynConstraints[15] , (int)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (short)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (short)dynConstraints[24] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Makes sure the static definitions exist, then wraps each of the eight in a fresh
		/// ForEachCursor on every call; the array positions are the cursor indexes used everywhere
		/// else in the class.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// After the first call def is non-null and the method does nothing. Each ParDef list is
		/// ordered to match the flag array of its builder, so a parameter added to a builder's SQL
		/// needs a ParDef at the same position and a larger flag array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The five entries whose text is the literal scmdbuf are exactly the indexes
				 // getDynamicStatement builds. The fixed lookups read a work item by WFItemId, a
				 // process instance by WFInsPrcId and a user by WFUsrCod. P001U9 alone sets
				 // caching to something other than OFF, and the doubled @lV32query and
				 // @GXPagingTo8 entries mirror placeholders that occur twice in the built SQL.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P001U2", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV48attribute__Name",GXType.NChar,30,0) ,
				new ParDef("@lV52CACmtVal",GXType.NVarChar,254,0) ,
				new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0)
				}, 100, GxCacheFrequency.OFF ,false,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV42WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV42WFItemId",GXType.Int64,10,0)
				}, 1, GxCacheFrequency.OFF ,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U4", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV41WFInsPrcId ORDER BY [WFInsPrcId] ", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV41WFInsPrcId",GXType.Int64,10,0)
				}, 1, GxCacheFrequency.OFF ,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U5", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV42WFItemId",GXType.Int64,10,0) ,
				new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
				new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
				new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
				new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
				new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
				new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
				new ParDef("@lV40WFInsDocName",GXType.NVarChar,254,0) ,
				new ParDef("@lV11CAConResp",GXType.NVarChar,254,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0)
				}, 100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U6", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV41WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
				new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
				new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
				new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
				new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
				new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
				new ParDef("@lV40WFInsDocName",GXType.NVarChar,254,0) ,
				new ParDef("@lV11CAConResp",GXType.NVarChar,254,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0)
				}, 100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U7", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
				new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
				new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
				new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
				new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
				new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
				new ParDef("@AV39WFInsDocId",GXType.Int64,10,0) ,
				new ParDef("@lV40WFInsDocName",GXType.NVarChar,254,0) ,
				new ParDef("@lV11CAConResp",GXType.NVarChar,254,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0)
				}, 1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U8", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
				new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
				new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
				new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
				new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
				new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
				new ParDef("@AV39WFInsDocId",GXType.Int64,10,0) ,
				new ParDef("@lV40WFInsDocName",GXType.NVarChar,254,0) ,
				new ParDef("@lV11CAConResp",GXType.NVarChar,254,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0) ,
				new ParDef("@lV32query",GXType.NVarChar,255,0) ,
				new ParDef("@GXPagingFrom8",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo8",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo8",GXType.Int32,9,0)
				}, 100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P001U9", "SELECT [WFUsrCod], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV19document__Author ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new ParDef("@AV19document__Author",GXType.Char,100,40)
				}, 1, GxCacheFrequency.TIME_TO_TIME ,false,true )
				};
			}
		}
		/// <summary>
		/// Copies the current row into single-element typed arrays in buf, reading columns by their
		/// 1-based position in that cursor's SELECT list. A nullable column is followed by a bool
		/// slot filled from wasNull, so buf indexes run ahead of column numbers. The caller must
		/// supply arrays of exactly these types in this order, or the casts throw.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Mirrors the P001U2 SELECT: language as a 3-character string, version, content
				// id, comment value, attribute id up to 50 characters, CAConLstVer and application
				// id, with no null flags.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((String[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 50);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					return;
				// Returns the work item id, its process id and its task code from P001U3.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// Returns the process instance id and its process id from P001U4.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Follows the P001U5 column order: column 4, the author, lands in buf[3] with its
				// null flag in buf[4]. By column 21 the buffer index has reached 33, because
				// thirteen earlier columns each carry a flag.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((String[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getString(5, 254);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((int[]) buf[12])[0] = rslt.getInt(9);
					((long[]) buf[13])[0] = rslt.getLong(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((long[]) buf[15])[0] = rslt.getLong(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((long[]) buf[17])[0] = rslt.getLong(12);
					((short[]) buf[18])[0] = rslt.getShort(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((short[]) buf[20])[0] = rslt.getShort(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((long[]) buf[22])[0] = rslt.getLong(15);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((int[]) buf[24])[0] = rslt.getInt(16);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((String[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((short[]) buf[29])[0] = rslt.getShort(19);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((String[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((String[]) buf[33])[0] = rslt.getString(21, 254);
					return;
				// Follows the P001U6 order, so columns 6 and 7, CAConLstVer then CAConDel, are
				// both shorts where case 3 reads CAConDel and then a date; each case only fits the
				// select list of its own builder.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((String[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getString(5, 254);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10);
					((long[]) buf[15])[0] = rslt.getLong(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((long[]) buf[17])[0] = rslt.getLong(12);
					((bool[]) buf[18])[0] = rslt.wasNull(12);
					((long[]) buf[19])[0] = rslt.getLong(13);
					((short[]) buf[20])[0] = rslt.getShort(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((long[]) buf[22])[0] = rslt.getLong(15);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((int[]) buf[24])[0] = rslt.getInt(16);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((String[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((short[]) buf[29])[0] = rslt.getShort(19);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((String[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((String[]) buf[33])[0] = rslt.getString(21, 254);
					return;
				// Reads the single COUNT(*) column of P001U7.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Follows P001U8, whose select list starts with CATypAppId and ends with
				// WFInsPrcId and the 3-character language, unlike cursors 3 and 4, which start
				// with the language.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 254);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 254);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((int[]) buf[13])[0] = rslt.getInt(9);
					((long[]) buf[14])[0] = rslt.getLong(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((long[]) buf[16])[0] = rslt.getLong(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((short[]) buf[18])[0] = rslt.getShort(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((long[]) buf[20])[0] = rslt.getLong(13);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((int[]) buf[22])[0] = rslt.getInt(14);
					((DateTime[]) buf[23])[0] = rslt.getGXDateTime(15);
					((bool[]) buf[24])[0] = rslt.wasNull(15);
					((String[]) buf[25])[0] = rslt.getString(16, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(16);
					((short[]) buf[27])[0] = rslt.getShort(17);
					((bool[]) buf[28])[0] = rslt.wasNull(17);
					((String[]) buf[29])[0] = rslt.getString(18, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(18);
					((String[]) buf[31])[0] = rslt.getString(19, 254);
					((long[]) buf[32])[0] = rslt.getLong(20);
					((string[]) buf[33])[0] = rslt.getString(21, 3);
					return;
				// Returns the user code and name from P001U9 as variable-length strings.
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
}
}

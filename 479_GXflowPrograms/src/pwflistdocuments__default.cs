/*
 * Builds and describes the SQL Server statements behind a document listing. Cursors 1, 2 and 7
 * read single rows of WFWrkItems, WFInstPrc and WFUsers by key. Cursor 0 searches content metadata
 * values. Cursors 3 to 6 list, count and page documents joined to their CACon rows. For cursors 0,
 * 3, 4, 5 and 6 the conditional_ methods assemble the text on each call and return it with a
 * per-parameter flag array, and getDynamicStatement routes to them. cursorDefinitions fills the
 * shared definitions before getCursors hands out cursors, and getResults copies each fetched row
 * into the caller's buffers by cursor number.
 */
namespace GXflow.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// def and the cached configuration strings are static, so every instance shares them and they
   /// are computed once per process. The cursor number used by getDynamicStatement, getCursors and
   /// getResults is the position in def.
   /// </summary>
   public class pwflistdocuments__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Stays null until cursorDefinitions runs for the first time. Entry n is cursor n in every
      /// other member of the class.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Cache for the data store name; null means the configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the GXflowDataStore setting on first access and keeps it in the static field,
      /// falling back to Default when the key is absent. Nothing in this class resets the field, so
      /// the value stays fixed for the life of the process.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               // When GetValueOf reports the key as missing, the default below is stored, so the
               // null check above does not repeat the lookup on later calls.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name cache. After the first read, an empty string means no schema and therefore no
      /// prefix.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // An empty schema makes GXflowDBSchemaPrefix return an empty string.
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting. It is read the same lazy way as the other settings and
      /// defaults to an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Text placed in front of every bracketed table name. A schema of wf gives wf. so the query
      /// reads wf.[CACon]. The empty default leaves a bare [CACon], which SQL Server resolves
      /// against the connection's default schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
            {  return GXflowDBSchema + "." ;
            }        else
            {  return String.Empty ;
            }        
         }
      }

      /// <summary>
      /// Returns the cached GXflowDataStore value, which is Default when the setting is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds cursor 0. It selects metadata rows from CAConMd joined to the CACon row with the
      /// same id, language and version, keeps those whose CAMtId equals the given attribute name
      /// and whose CACmtVal matches a LIKE pattern, and returns a two-element array. Element 0 is
      /// the SQL text. Element 1 is a short[3] in which entry i is 1 when the placeholder for
      /// parameter i of prmP001U2 was left out of the text.
      /// </summary>
      protected Object[] conditional_P001U2( IGxContext context ,
                                             long A328CAConId ,
                                             GxSimpleCollection<long> AV51CAConIds_aux ,
                                             int AV55WFInsDocVer ,
                                             long AV27i ,
                                             string AV14CASearchConParms_gxTpr_Query ,
                                             short A448CAConLstVer ,
                                             string A593CACmtVal ,
                                             string AV52CACmtVal ,
                                             string AV48attribute_gxTpr_Name ,
                                             long A6CAMtAppId ,
                                             string A4CAMtId )
      {
         // AddWhere adds each condition to sWhereString, which is concatenated straight after the
         // closing parenthesis of the FROM clause.
         StringBuilder sWhereString = new StringBuilder();
         // One flag per entry of prmP001U2. A 0 means the placeholder is present in the text; a 1
         // means it was left out.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // WITH (NOLOCK) reads without taking shared locks, so rows from uncommitted transactions
         // can appear. The INNER JOIN drops any metadata row that has no CACon row with the same
         // id, language and version.
         String scmdbuf = "SELECT T1.[CAConLng], T1.[CAConVers], T1.[CAConId], T1.[CACmtVal], T1.[CAMtId], T2.[CAConLstVer], T1.[CAMtAppId] FROM (" + GXflowDBSchemaPrefix + "[CAConMd] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[CAConId] AND T2.[CAConLng] = T1.[CAConLng] AND T2.[CAConVers] = T1.[CAConVers])";
         // The application id 1 and the attribute-name placeholder are added on every call, so
         // flags 0 and 1 are never set.
         AddWhere( sWhereString, "(T1.[CAMtAppId] = 1 and T1.[CAMtId] = @AV48attribute__Name)");
         // The pattern, wildcards included, is whatever the caller binds to @lV52CACmtVal. This
         // method adds no % signs.
         AddWhere( sWhereString, "(T1.[CACmtVal] like @lV52CACmtVal)");
         // A version of 0 means no version was requested. The search is then limited to rows whose
         // CAConLstVer is 1, and no version placeholder is written.
         if ( (0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T2.[CAConLstVer] = 1)");
         }
         // With version 3, for example, the condition compares CAConLstVer with @AV55WFInsDocVer
         // bound to 3 and flag 2 stays 0. With 0, flag 2 is set because the third ParDef has no
         // placeholder in the text.
         if ( !(0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T2.[CAConLstVer] = @AV55WFInsDocVer)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The id list is applied only when AV27i exceeds 1 or the search query is non-blank after
         // RTrim. With AV27i = 1 and a query of spaces, no IN clause is added and every matching
         // content id is accepted.
         if ( ( AV27i > 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) )
         {
            // ValueList writes the collection's values into the text as an IN list wrapped in the
            // given prefix and suffix, so these ids need no parameters and no flag entries.
            AddWhere( sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV51CAConIds_aux, "T1.[CAConId] IN (", ")") + ")");
         }
         // The sort by application id and then attribute id returns the rows grouped by attribute.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CAMtAppId], T1.[CAMtId]";
         // The caller of getDynamicStatement receives both elements: the text and the flag array.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds cursor 3: the WFItemDoc rows of one work item joined to their CACon version, with
      /// the type description and icon taken from CACtyp and CATypes through left joins. Documents
      /// without a type therefore still appear, with null type columns. Each optional filter is
      /// skipped when its input holds the empty value for its type: 0 for ids and versions,
      /// DateTime.MinValue for dates, blank after RTrim for strings. The method returns the SQL
      /// text and a short[11] aligned with prmP001U5.
      /// </summary>
      protected Object[] conditional_P001U5( IGxContext context ,
                                             long A327WFInsDocId ,
                                             GxSimpleCollection<long> AV10CAConIds ,
                                             long AV37WFDocId ,
                                             int AV55WFInsDocVer ,
                                             DateTime AV24fromcrt ,
                                             DateTime AV35tocrt ,
                                             DateTime AV25fromupd ,
                                             DateTime AV36toupd ,
                                             string AV40WFInsDocName ,
                                             string AV11CAConResp ,
                                             string AV23filter_gxTpr_Query ,
                                             string AV14CASearchConParms_gxTpr_Query ,
                                             int AV23filter_gxTpr_Attributes_Count ,
                                             long A427CACtypAppId ,
                                             long A421CACtypId ,
                                             int A329WFInsDocVer ,
                                             DateTime A589CAConFchCre ,
                                             DateTime A590CAConFchLstMod ,
                                             string A585WFInsDocName ,
                                             string A587CAConResp ,
                                             string AV32query ,
                                             string AV31order ,
                                             short A325CAConDel ,
                                             long AV42WFItemId ,
                                             long A81WFItemId )
      {
         // The WHERE text grows one condition at a time. Each optional filter that is skipped sets
         // its flag in GXv_int1 instead.
         StringBuilder sWhereString = new StringBuilder();
         // Entry i mirrors parameter i of prmP001U5. Entry 0, the work item id, is never set
         // because its condition is always added.
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         // getResults case 3 reads the columns by their position in this SELECT list, so adding or
         // moving a column here means renumbering that case as well.
         String scmdbuf = "SELECT T1.[WFInsDocLng] AS WFInsDocLng, T3.[CATypAppId], T1.[WFInsDocId] AS WFInsDocId, T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T1.[WFItemId], T2.[CAConLstVer], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc] FROM (((" + GXflowDBSchemaPrefix + "[WFItemDoc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
         AddWhere( sWhereString, "(T1.[WFItemId] = @AV42WFItemId)");
         // Contents with a non-zero CAConDel are always excluded.
         AddWhere( sWhereString, "(T2.[CAConDel] = 0)");
         // A type filter adds two conditions, application 1 and the type id. Only the second is a
         // parameter, so only flag 1 responds when AV37WFDocId is 0.
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypAppId] = 1)");
         }
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypId] = @AV37WFDocId)");
         }
         else
         {
            // Flag 1 is set when AV37WFDocId is 0, because no @AV37WFDocId placeholder is written.
            GXv_int1[1] = 1;
         }
         // Filters on the exact document version. With 0, no version condition is added here, so
         // every linked version is listed.
         if ( !(0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocVer] = @AV55WFInsDocVer)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Both date ranges are half-open: the from bound is inclusive and the to bound is
         // exclusive, so a to bound at a day's midnight excludes rows stamped at that midnight or
         // later. Each unset bound (DateTime.MinValue) sets its own flag, entries 3 to 6.
         if ( ! (DateTime.MinValue==AV24fromcrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] >= @AV24fromcrt)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV35tocrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] < @AV35tocrt)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV25fromupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] >= @AV25fromupd)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (DateTime.MinValue==AV36toupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] < @AV36toupd)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The title and author filters write LIKE placeholders whose patterns are bound by the
         // caller.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV40WFInsDocName)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) )
         {
            AddWhere( sWhereString, "(T2.[CAConResp] like @lV11CAConResp)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // The quick query matches the title or the author against one pattern, or accepts any id
         // in AV10CAConIds. @lV32query occurs twice, so prmP001U5 declares it twice, and flags 9
         // and 10 are set together when the query is blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         else
         {
            // Both occurrences of @lV32query are absent, so both of their flags are set.
            GXv_int1[9] = 1;
            GXv_int1[10] = 1;
         }
         // An advanced search string or any attribute filter limits the result to AV10CAConIds.
         // When the quick-query clause is also present, this condition already requires membership
         // in the list, so the title and author alternatives no longer widen the result.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) || ( AV23filter_gxTpr_Attributes_Count > 0 ) )
         {
            AddWhere( sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         scmdbuf += sWhereString;
         // A blank order, CREATED_ASC and ID_ASC all sort by document id ascending. CREATED_DESC
         // and ID_DESC sort by document id descending. Any value not named in this chain appends
         // no ORDER BY, which leaves the row order to the server.
         if ( ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 ) || ( StringUtil.StrCmp(AV31order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocId]";
         }
         else if ( ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 ) || ( StringUtil.StrCmp(AV31order, "ID_DESC") == 0 ) )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocId] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTit]";
         }
         else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTit] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "VERSION_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocVer]";
         }
         else if ( StringUtil.StrCmp(AV31order, "VERSION_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocVer] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "TYPE_ASC") == 0 )
         {
            // TYPE and VIEWER sort on left-joined columns. Untyped documents carry nulls in those
            // columns, and SQL Server places nulls first in ascending order.
            scmdbuf += " ORDER BY T3.[CACtypDsc]";
         }
         else if ( StringUtil.StrCmp(AV31order, "TYPE_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T3.[CACtypDsc] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "AUTHOR_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConResp]";
         }
         else if ( StringUtil.StrCmp(AV31order, "AUTHOR_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConResp] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "VIEWER_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[CATypIcon]";
         }
         else if ( StringUtil.StrCmp(AV31order, "VIEWER_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[CATypIcon] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchCre]";
         }
         else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchCre] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "UPDATED_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchLstMod]";
         }
         else if ( StringUtil.StrCmp(AV31order, "UPDATED_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchLstMod] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConChkOut] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "USER_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConRspChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "USER_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConRspChkOut] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTmeChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTmeChkOut] DESC";
         }
         // Returns the finished text together with its flag array.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_P001U6( IGxContext context ,
                                             long A327WFInsDocId ,
                                             GxSimpleCollection<long> AV10CAConIds ,
                                             long AV37WFDocId ,
                                             int AV55WFInsDocVer ,
                                             DateTime AV24fromcrt ,
                                             DateTime AV35tocrt ,
                                             DateTime AV25fromupd ,
                                             DateTime AV36toupd ,
                                             string AV40WFInsDocName ,
                                             string AV11CAConResp ,
                                             string AV23filter_gxTpr_Query ,
                                             string AV14CASearchConParms_gxTpr_Query ,
                                             int AV23filter_gxTpr_Attributes_Count ,
                                             long A427CACtypAppId ,
                                             long A421CACtypId ,
                                             int A329WFInsDocVer ,
                                             DateTime A589CAConFchCre ,
                                             DateTime A590CAConFchLstMod ,
                                             short A448CAConLstVer ,
                                             string A585WFInsDocName ,
                                             string A587CAConResp ,
                                             string AV32query ,
                                             string AV31order ,
                                             short A325CAConDel ,
                                             long AV41WFInsPrcId ,
                                             long A242WFInsPrcId )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         // This column order differs from cursor 3: CAConLstVer moves to position 6. That is why
         // getResults case 4 reads different types at the same column numbers.
         String scmdbuf = "SELECT T1.[WFInsDocLng] AS WFInsDocLng, T3.[CATypAppId], T1.[WFInsDocId] AS WFInsDocId, T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T2.[CAConLstVer], T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T1.[WFInsPrcId], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc] FROM (((" + GXflowDBSchemaPrefix + "[WFDocInst] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
         // The process instance condition is always present, so flag 0 is never set.
         AddWhere( sWhereString, "(T1.[WFInsPrcId] = @AV41WFInsPrcId)");
         AddWhere( sWhereString, "(T2.[CAConDel] = 0)");
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypAppId] = 1)");
         }
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypId] = @AV37WFDocId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( !(0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocVer] = @AV55WFInsDocVer)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV24fromcrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] >= @AV24fromcrt)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV35tocrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] < @AV35tocrt)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV25fromupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] >= @AV25fromupd)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (DateTime.MinValue==AV36toupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] < @AV36toupd)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // This condition has no placeholder and so no flag. With version 0, the listing keeps
         // only rows whose CAConLstVer is 1 instead of every linked version.
         if ( (0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T2.[CAConLstVer] = 1)");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV40WFInsDocName)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) )
         {
            AddWhere( sWhereString, "(T2.[CAConResp] like @lV11CAConResp)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         else
         {
            GXv_int1[9] = 1;
            GXv_int1[10] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) || ( AV23filter_gxTpr_Attributes_Count > 0 ) )
         {
            AddWhere( sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         scmdbuf += sWhereString;
         // Unlike cursor 3, only CREATED_ASC maps to ascending id here. A blank order falls into
         // the descending branch that follows.
         if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocId]";
         }
         else if ( ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
         {
            // This branch is the default for a blank order.
            scmdbuf += " ORDER BY T1.[WFInsDocId] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTit]";
         }
         else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTit] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "VERSION_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocVer]";
         }
         else if ( StringUtil.StrCmp(AV31order, "VERSION_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFInsDocVer] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "TYPE_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T3.[CACtypDsc]";
         }
         else if ( StringUtil.StrCmp(AV31order, "TYPE_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T3.[CACtypDsc] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "AUTHOR_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConResp]";
         }
         else if ( StringUtil.StrCmp(AV31order, "AUTHOR_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConResp] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "VIEWER_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[CATypIcon]";
         }
         else if ( StringUtil.StrCmp(AV31order, "VIEWER_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[CATypIcon] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchCre]";
         }
         else if ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchCre] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "UPDATED_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchLstMod]";
         }
         else if ( StringUtil.StrCmp(AV31order, "UPDATED_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConFchLstMod] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "CHECKEDOUT_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConChkOut] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "USER_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConRspChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "USER_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConRspChkOut] DESC";
         }
         else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTmeChkOut]";
         }
         else if ( StringUtil.StrCmp(AV31order, "TIMESTAMP_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T2.[CAConTmeChkOut] DESC";
         }
         // Element 0 is the text and element 1 the flags, the same shape the other conditional_
         // methods return.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds cursor 5, a COUNT(*) over WFDocInst joined to CACon. Its WHERE clause follows
      /// exactly the same rules as the one in cursor 6, so for equal inputs the count equals the
      /// number of rows cursor 6 can page through. No work item or process instance limits the
      /// rows, and a single document id can be requested. The method returns the SQL text and a
      /// short[11] aligned with prmP001U7.
      /// </summary>
      protected Object[] conditional_P001U7( IGxContext context ,
                                             long A327WFInsDocId ,
                                             GxSimpleCollection<long> AV10CAConIds ,
                                             long AV37WFDocId ,
                                             int AV55WFInsDocVer ,
                                             DateTime AV24fromcrt ,
                                             DateTime AV35tocrt ,
                                             DateTime AV25fromupd ,
                                             DateTime AV36toupd ,
                                             long AV39WFInsDocId ,
                                             string AV40WFInsDocName ,
                                             string AV11CAConResp ,
                                             string AV23filter_gxTpr_Query ,
                                             int AV23filter_gxTpr_Attributes_Count ,
                                             string AV14CASearchConParms_gxTpr_Query ,
                                             long A427CACtypAppId ,
                                             long A421CACtypId ,
                                             int A329WFInsDocVer ,
                                             DateTime A589CAConFchCre ,
                                             DateTime A590CAConFchLstMod ,
                                             short A448CAConLstVer ,
                                             string A585WFInsDocName ,
                                             string A587CAConResp ,
                                             string AV32query )
      {
         StringBuilder sWhereString = new StringBuilder();
         // Entries 0 to 5 are the type, version and four date parameters. Entry 6 is the document
         // id, 7 and 8 are the name and author patterns, and 9 and 10 are the two query
         // occurrences.
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         // A count needs no type columns, so only WFDocInst and CACon are read.
         String scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFDocInst] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer])";
         AddWhere( sWhereString, "(T2.[CAConDel] = 0)");
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypAppId] = 1)");
         }
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypId] = @AV37WFDocId)");
         }
         else
         {
            // This query has no item or process parameter in front, so the type-id flag is entry
            // 0.
            GXv_int1[0] = 1;
         }
         if ( !(0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocVer] = @AV55WFInsDocVer)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV24fromcrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] >= @AV24fromcrt)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV35tocrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] < @AV35tocrt)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV25fromupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] >= @AV25fromupd)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV36toupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] < @AV36toupd)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The latest-version rule applies only when neither a document id nor a version is given.
         // Asking for document 42 with version 0 therefore counts every non-deleted version of
         // that document.
         if ( (0==AV39WFInsDocId) && (0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T2.[CAConLstVer] = 1)");
         }
         // The document-id filter adds a placeholder; flag 6 is set when AV39WFInsDocId is 0.
         if ( !(0==AV39WFInsDocId) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocId] = @AV39WFInsDocId)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV40WFInsDocName)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) )
         {
            AddWhere( sWhereString, "(T2.[CAConResp] like @lV11CAConResp)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Here an attribute filter alone also adds the quick-query clause with its two @lV32query
         // placeholders. Flags 9 and 10 then stay 0, and both pattern parameters remain in the
         // text even when the query is blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) || ( AV23filter_gxTpr_Attributes_Count > 0 ) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         else
         {
            GXv_int1[9] = 1;
            GXv_int1[10] = 1;
         }
         // In this query only the advanced search string adds the plain IN restriction. In cursors
         // 3 and 4, attribute filters also add it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) )
         {
            AddWhere( sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         // No ORDER BY is added, because the count returns a single row.
         scmdbuf += sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds cursor 6: one page of the listing that is not tied to a process instance. It has
      /// the same WHERE clause as cursor 5 plus the type joins and sort keys of cursors 3 and 4.
      /// The SELECT, FROM, WHERE and ORDER BY parts are built separately and joined at the end,
      /// with the OFFSET/FETCH paging clause after them. The method returns the SQL text and a
      /// short[14] aligned with prmP001U8.
      /// </summary>
      protected Object[] conditional_P001U8( IGxContext context ,
                                             long A327WFInsDocId ,
                                             GxSimpleCollection<long> AV10CAConIds ,
                                             long AV37WFDocId ,
                                             int AV55WFInsDocVer ,
                                             DateTime AV24fromcrt ,
                                             DateTime AV35tocrt ,
                                             DateTime AV25fromupd ,
                                             DateTime AV36toupd ,
                                             long AV39WFInsDocId ,
                                             string AV40WFInsDocName ,
                                             string AV11CAConResp ,
                                             string AV23filter_gxTpr_Query ,
                                             int AV23filter_gxTpr_Attributes_Count ,
                                             string AV14CASearchConParms_gxTpr_Query ,
                                             long A427CACtypAppId ,
                                             long A421CACtypId ,
                                             int A329WFInsDocVer ,
                                             DateTime A589CAConFchCre ,
                                             DateTime A590CAConFchLstMod ,
                                             short A448CAConLstVer ,
                                             string A585WFInsDocName ,
                                             string A587CAConResp ,
                                             string AV32query ,
                                             string AV31order ,
                                             short A325CAConDel )
      {
         StringBuilder sWhereString = new StringBuilder();
         // Entries 11 to 13 belong to the paging parameters. They are never set, so the page
         // bounds are always in the text.
         short[] GXv_int1 = new short[14];
         Object[] GXv_Object2 = new Object[2];
         String scmdbuf;
         // getResults case 6 reads these columns by position. WFInsDocLng comes last here, while
         // in cursors 3 and 4 it is first.
         String sSelectString = " T3.[CATypAppId], T2.[CAConResp], T2.[CAConTit] AS WFInsDocName, T1.[WFInsDocId] AS WFInsDocId, T2.[CAConLstVer], T2.[CAConDel], T2.[CAConFchLstMod], T2.[CAConFchCre], T1.[WFInsDocVer] AS WFInsDocVer, T2.[CACtypId], T2.[CACtypAppId], T2.[CAConSigned], T2.[CAEstId], T3.[CATypId], T2.[CAConTmeChkOut], T2.[CAConRspChkOut], T2.[CAConChkOut], T4.[CATypIcon], T3.[CACtypDsc], T1.[WFInsPrcId], T1.[WFInsDocLng] AS WFInsDocLng";
         String sFromString = " FROM (((" + GXflowDBSchemaPrefix + "[WFDocInst] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[WFInsDocId] AND T2.[CAConLng] = T1.[WFInsDocLng] AND T2.[CAConVers] = T1.[WFInsDocVer]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T3 WITH (NOLOCK) ON T3.[CACtypAppId] = T2.[CACtypAppId] AND T3.[CACtypId] = T2.[CACtypId]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CATypes] T4 WITH (NOLOCK) ON T4.[CATypAppId] = T3.[CATypAppId] AND T4.[CATypId] = T3.[CATypId])";
         // Starts empty; each path through the chain below appends exactly one ORDER BY.
         String sOrderString = "";
         AddWhere( sWhereString, "(T2.[CAConDel] = 0)");
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypAppId] = 1)");
         }
         if ( !(0==AV37WFDocId) )
         {
            AddWhere( sWhereString, "(T2.[CACtypId] = @AV37WFDocId)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( !(0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocVer] = @AV55WFInsDocVer)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV24fromcrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] >= @AV24fromcrt)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV35tocrt) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchCre] < @AV35tocrt)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV25fromupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] >= @AV25fromupd)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV36toupd) )
         {
            AddWhere( sWhereString, "(T2.[CAConFchLstMod] < @AV36toupd)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // This uses the same latest-version rule as the count, so the page rows and the total
         // agree.
         if ( (0==AV39WFInsDocId) && (0==AV55WFInsDocVer) )
         {
            AddWhere( sWhereString, "(T2.[CAConLstVer] = 1)");
         }
         if ( !(0==AV39WFInsDocId) )
         {
            AddWhere( sWhereString, "(T1.[WFInsDocId] = @AV39WFInsDocId)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WFInsDocName)) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV40WFInsDocName)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CAConResp)) )
         {
            AddWhere( sWhereString, "(T2.[CAConResp] like @lV11CAConResp)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23filter_gxTpr_Query)) || ( AV23filter_gxTpr_Attributes_Count > 0 ) )
         {
            AddWhere( sWhereString, "(T2.[CAConTit] like @lV32query or T2.[CAConResp] like @lV32query or " + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         else
         {
            GXv_int1[9] = 1;
            GXv_int1[10] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CASearchConParms_gxTpr_Query)) )
         {
            AddWhere( sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)new GeneXus.Data.GxSqlServer()).ValueList(AV10CAConIds, "T1.[WFInsDocId] IN (", ")") + ")");
         }
         // ID_ASC and ID_DESC are recognised as in cursor 3, and a blank order sorts by id
         // descending as in cursor 4. CREATED_ASC and CREATED_DESC map to the id here, not to
         // CAConFchCre.
         if ( ( StringUtil.StrCmp(AV31order, "CREATED_ASC") == 0 ) || ( StringUtil.StrCmp(AV31order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY T1.[WFInsDocId]";
         }
         else if ( ( StringUtil.StrCmp(AV31order, "CREATED_DESC") == 0 ) || ( StringUtil.StrCmp(AV31order, "ID_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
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
            // This is the fallback for any unrecognised order value. SQL Server rejects OFFSET ...
            // FETCH without an ORDER BY, so the paged statement always needs one.
            sOrderString += " ORDER BY T1.[WFInsPrcId], T1.[WFInsDocId], T1.[WFInsDocLng], T1.[WFInsDocVer]";
         }
         // Paging example: GXPagingFrom8 = 20 and GXPagingTo8 = 10 skip 20 rows and return rows 21
         // to 30. A GXPagingTo8 of 0 or less becomes 1e9, so every remaining row up to that count
         // is returned. @GXPagingTo8 appears twice in the CASE, so prmP001U8 declares it twice.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom8 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo8 > 0 THEN @GXPagingTo8 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Supplies the SQL for cursors 0, 3, 4, 5 and 6. dynConstraints is unpacked strictly by
      /// position and unboxed to exact types, so the caller must pass the values in this order with
      /// these boxed types. A boxed int where a long is expected, for example, throws
      /// InvalidCastException. Any other cursor number goes to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Cursor 0 expects eleven values, with the id collection at position 1 and
                     // the version at position 2.
                     return conditional_P001U2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (long)dynConstraints[9] , (string)dynConstraints[10] );
               case 3 :
                     // Cursor 3 takes 25 values and cursor 4 takes 26, because cursor 4 also
                     // carries the short CAConLstVer at position 18 and every later entry shifts
                     // by one.
                     return conditional_P001U5(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (int)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (short)dynConstraints[22] , (long)dynConstraints[23] , (long)dynConstraints[24] );
               case 4 :
                     return conditional_P001U6(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (int)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (long)dynConstraints[24] , (long)dynConstraints[25] );
               case 5 :
                     // Cursors 5 and 6 take the document id at position 8. Unlike cursors 3 and 4,
                     // they put the attribute count before the advanced search string, at
                     // positions 12 and 13.
                     return conditional_P001U7(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (long)dynConstraints[14] , (long)dynConstraints[15] , (int)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] );
               case 6 :
                     return conditional_P001U8(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (long)dynConstraints[14] , (long)dynConstraints[15] , (int)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (short)dynConstraints[24] );
         }
         // Cursors 1, 2 and 7 have fixed text and reach this call.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Creates one ForEachCursor per definition, eight in all. The position in the array is the
      /// cursor number used by the other members.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first: def is null until cursorDefinitions fills it, and indexing it before
         // that would throw.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[8];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         // The returned array is new on each call, but the definitions it wraps are the shared
         // static ones.
         return cursors;
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers. Each buf entry is a
      /// one-element typed array that receives one column. For a nullable column, the next entry
      /// receives its wasNull flag, so buffer indices run ahead of column numbers. A change to a
      /// SELECT list must be matched in the corresponding case and in the caller's buffer layout.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 reads seven columns in SELECT order. getString's second argument is the
               // length read: 3 for CAConLng, 254 for CACmtVal and 50 for CAMtId.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 254);
                     ((string[]) buf[4])[0] = rslt.getString(5, 50);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((long[]) buf[6])[0] = rslt.getLong(7);
                     break;
               // Cursor 1 reads WFWrkItems: the item id, WFPrcId and WFTaskCod.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     break;
               // Cursor 2 reads WFInstPrc: the instance id and WFPrcId.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     break;
               // Cursor 3 follows the SELECT list of cursor 3. For example, column 4 (CAConResp)
               // fills buf[3], its null flag fills buf[4], and column 5, the title, fills buf[5].
               // Columns such as the document id, the version, WFItemId and CACtypDsc have no flag
               // entry.
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 254);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 254);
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
                     ((string[]) buf[27])[0] = rslt.getString(18, 254);
                     ((bool[]) buf[28])[0] = rslt.wasNull(18);
                     ((short[]) buf[29])[0] = rslt.getShort(19);
                     ((bool[]) buf[30])[0] = rslt.wasNull(19);
                     ((string[]) buf[31])[0] = rslt.getString(20, 254);
                     ((bool[]) buf[32])[0] = rslt.wasNull(20);
                     ((string[]) buf[33])[0] = rslt.getString(21, 254);
                     break;
               // In cursor 4, columns 6 and 7 are CAConLstVer and CAConDel, both shorts with
               // flags. Both this case and case 3 fill 34 entries, but the two buffer layouts are
               // not interchangeable.
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 254);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 254);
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
                     ((string[]) buf[27])[0] = rslt.getString(18, 254);
                     ((bool[]) buf[28])[0] = rslt.wasNull(18);
                     ((short[]) buf[29])[0] = rslt.getShort(19);
                     ((bool[]) buf[30])[0] = rslt.wasNull(19);
                     ((string[]) buf[31])[0] = rslt.getString(20, 254);
                     ((bool[]) buf[32])[0] = rslt.wasNull(20);
                     ((string[]) buf[33])[0] = rslt.getString(21, 254);
                     break;
               // Cursor 5 returns its single COUNT(*) value as a long.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     break;
               // Cursor 6 starts with CATypAppId and ends with WFInsPrcId and WFInsDocLng; the
               // last is read with length 3.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 254);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 254);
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
                     ((string[]) buf[25])[0] = rslt.getString(16, 254);
                     ((bool[]) buf[26])[0] = rslt.wasNull(16);
                     ((short[]) buf[27])[0] = rslt.getShort(17);
                     ((bool[]) buf[28])[0] = rslt.wasNull(17);
                     ((string[]) buf[29])[0] = rslt.getString(18, 254);
                     ((bool[]) buf[30])[0] = rslt.wasNull(18);
                     ((string[]) buf[31])[0] = rslt.getString(19, 254);
                     ((long[]) buf[32])[0] = rslt.getLong(20);
                     ((string[]) buf[33])[0] = rslt.getString(21, 3);
                     break;
               // Cursor 7 reads WFUsrCod and WFUsrName as varchar values.
               case 7 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     break;
         }
      }

      /// <summary>
      /// Explicit interface implementation that passes parameter binding to the base class
      /// unchanged. The ParDef arrays in cursorDefinitions list each cursor's parameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

      #region Cursor Definitions

      /// <summary>
      /// Fills the static def once. Each parameter array lists one ParDef per placeholder
      /// occurrence, in the order the placeholders appear in the text, so a placeholder used twice
      /// is declared twice.
      /// </summary>
      protected void cursorDefinitions( )
      {
         // This check keeps repeated getCursors calls from rebuilding the definitions. As a
         // result, the schema prefix inside the fixed SQL of cursors 1, 2 and 7 is set once, at
         // the first build.
         if ( def == null )
         {
            Object[] prmP001U2;
            // Three entries for cursor 0: the attribute name as NChar(30), the CACmtVal pattern,
            // and the version. Flag 2 marks the version as absent when no version is requested.
            prmP001U2 = new Object[] {
            new ParDef("@AV48attribute__Name",GXType.NChar,30,0) ,
            new ParDef("@lV52CACmtVal",GXType.VarChar,254,0) ,
            new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0)
            };
            // Cursors 1 and 2 each take a single Int64 key.
            Object[] prmP001U3;
            prmP001U3 = new Object[] {
            new ParDef("@AV42WFItemId",GXType.Int64,10,0)
            };
            Object[] prmP001U4;
            prmP001U4 = new Object[] {
            new ParDef("@AV41WFInsPrcId",GXType.Int64,10,0)
            };
            Object[] prmP001U5;
            // Eleven entries for cursor 3, in the same order as its flag array. The two @lV32query
            // entries are VarChar(255), one longer than the other patterns.
            prmP001U5 = new Object[] {
            new ParDef("@AV42WFItemId",GXType.Int64,10,0) ,
            new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
            new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
            new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
            new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
            new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
            new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
            new ParDef("@lV40WFInsDocName",GXType.VarChar,254,0) ,
            new ParDef("@lV11CAConResp",GXType.VarChar,254,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0)
            };
            Object[] prmP001U6;
            prmP001U6 = new Object[] {
            new ParDef("@AV41WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
            new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
            new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
            new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
            new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
            new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
            new ParDef("@lV40WFInsDocName",GXType.VarChar,254,0) ,
            new ParDef("@lV11CAConResp",GXType.VarChar,254,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0)
            };
            Object[] prmP001U7;
            prmP001U7 = new Object[] {
            new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
            new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
            new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
            new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
            new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
            new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
            new ParDef("@AV39WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("@lV40WFInsDocName",GXType.VarChar,254,0) ,
            new ParDef("@lV11CAConResp",GXType.VarChar,254,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0)
            };
            Object[] prmP001U8;
            // Fourteen entries for cursor 6: the eleven filter parameters of cursor 5, then the
            // page start, then the page size twice to match the two @GXPagingTo8 occurrences.
            prmP001U8 = new Object[] {
            new ParDef("@AV37WFDocId",GXType.Int64,10,0) ,
            new ParDef("@AV55WFInsDocVer",GXType.Int32,6,0) ,
            new ParDef("@AV24fromcrt",GXType.DateTime,8,5) ,
            new ParDef("@AV35tocrt",GXType.DateTime,8,5) ,
            new ParDef("@AV25fromupd",GXType.DateTime,8,5) ,
            new ParDef("@AV36toupd",GXType.DateTime,8,5) ,
            new ParDef("@AV39WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("@lV40WFInsDocName",GXType.VarChar,254,0) ,
            new ParDef("@lV11CAConResp",GXType.VarChar,254,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0) ,
            new ParDef("@lV32query",GXType.VarChar,255,0) ,
            new ParDef("@GXPagingFrom8",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo8",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo8",GXType.Int32,9,0)
            };
            Object[] prmP001U9;
            // Cursor 7 looks up a user by code, passed as NVarChar(100).
            prmP001U9 = new Object[] {
            new ParDef("@AV19document__Author",GXType.NVarChar,100,40)
            };
            // Cursors 0, 3, 4, 5 and 6 carry the literal scmdbuf in place of SQL; their text comes
            // from getDynamicStatement. Cursors 1, 2 and 7 are fixed single-key queries. Only the
            // user lookup uses the TIME_TO_TIME cache frequency; the others use OFF.
            def= new CursorDef[] {
                new CursorDef("P001U2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U2, 100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P001U3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV42WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U3,1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P001U4", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV41WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U4,1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P001U5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U5, 100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P001U6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U6, 100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P001U7", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U7, 1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P001U8", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U8, 100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P001U9", "SELECT [WFUsrCod], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV19document__Author ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U9,1,GxCacheFrequency.TIME_TO_TIME,false,true )
            };
         }
      }

      #endregion
   }

}

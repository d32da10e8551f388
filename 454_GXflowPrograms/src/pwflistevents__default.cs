/*
 * Builds the SQL Server statements for a workflow event listing: a row count and a filtered,
 * sorted, paged page of event rows that join events with users, event types and event targets.
 * getCursors calls cursorDefinitions, which builds the static parameter definitions once, for
 * cursor 0 (count) and cursor 1 (rows). At run time getDynamicStatement sends each cursor to a
 * builder that returns the statement text and a flag array. The flag array has a 1 at the position
 * of each parameter whose condition was left out of the WHERE clause. getResults then copies each
 * fetched row's columns into the caller's buffers. Configuration values for data store and schema
 * are read once and kept in static fields shared by all instances.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwflistevents__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static caches for configuration values: null means the key has not been read yet, so each
      /// lookup reaches Config at most once per key unless it keeps coming back null.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               // If the key is absent, the data store name falls back to "Default".
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // An empty schema means tables are used without a schema prefix.
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// With schema "wf" this yields "wf.", so tables become wf.[WFEvents]; with an empty schema
      /// the table names stay bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT(*) statement for cursor 0. Only the six filter arguments after context
      /// shape the text. An unset value (DateTime.MinValue, 0, or a blank string) drops its
      /// condition instead of filtering on it.
      /// </summary>
      protected Object[] conditional_P006V2(IGxContext context, DateTime AV18from ,
                                            DateTime AV39to ,
                                            short AV16eventType ,
                                            short AV15eventTarget ,
                                            string AV17filter_gxTpr_Username ,
                                            string AV17filter_gxTpr_Query ,
                                            DateTime A307WFEvnTime ,
                                            short A315WFEvnType ,
                                            short A306WFEvnTarType ,
                                            string A564WFEvnUserName ,
                                            string AV47userName ,
                                            string AV44query ,
                                            string A700WFEvnTypeDsc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // The seven flags match the seven entries of prmP006V2 by position; index 5 and 6 both
         // belong to the query filter because its condition uses @lV44query twice.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 ;
         // Inner joins mean an event whose user or type has no matching row is not counted.
         scmdbuf = "SELECT COUNT(*) FROM ((" + GXflowDBSchemaPrefix + "[WFEvents] T1 WITH (NOLOCK) INNER JOIN" + " " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFEvnUser]) INNER JOIN" + " " + GXflowDBSchemaPrefix + "[WFEvnTypes] T3 WITH (NOLOCK) ON T3.[WFEvnType] = T1.[WFEvnType])";
         // DateTime.MinValue is the "no lower bound" value; the bound is inclusive.
         if ( ! (DateTime.MinValue==AV18from) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTime] >= @AV18from)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV39to) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTime] <= @AV39to)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV16eventType) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnType] = @AV16eventType)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV15eventTarget) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTarType] = @AV15eventTarget)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // RTrim makes a username made only of spaces count as empty, so no user condition is
         // added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Username)) )
         {
            AddWhere(sWhereString, "(T2.[WFUsrName] like @lV47userName)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Query)) )
         {
            // One search text is matched against either the user name or the event type
            // description, so the same parameter appears twice.
            AddWhere(sWhereString, "(T2.[WFUsrName] like @lV44query or T3.[WFEvnTypeDsc] like @lV44query)");
         }
         else
         {
            // Both flags are set because both occurrences of @lV44query are dropped together.
            GXv_int1[5] = 1;
            GXv_int1[6] = 1;
         }
         // The conditions gathered by AddWhere are appended after the FROM clause; with no filters
         // set, every joined row is counted.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2 = new Object[2];
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the row statement for cursor 1 with the same filters as cursor 0, plus sorting and
      /// paging. AV25order picks the ORDER BY clause.
      /// </summary>
      protected Object[] conditional_P006V3(IGxContext context, DateTime AV18from ,
                                            DateTime AV39to ,
                                            short AV16eventType ,
                                            short AV15eventTarget ,
                                            string AV17filter_gxTpr_Username ,
                                            string AV17filter_gxTpr_Query ,
                                            DateTime A307WFEvnTime ,
                                            short A315WFEvnType ,
                                            short A306WFEvnTarType ,
                                            string A564WFEvnUserName ,
                                            string AV47userName ,
                                            string AV44query ,
                                            string A700WFEvnTypeDsc ,
                                            string AV25order )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Ten flags: seven for the filter parameters, matching cursor 0, plus three for the
         // paging parameters, which are never flagged and so are always bound.
         short[] GXv_int3 = new short[10];
         Object[] GXv_Object4 ;
         scmdbuf = "SELECT ";
         scmdbuf = scmdbuf + " T3.[WFEvnTypeDsc], T4.[WFUsrName] AS WFEvnUserName, T1.[WFEvnTarType], T1.[WFEvnType], T1.[WFEvnTime], T2.[WFEvnTarDsc], T1.[WFEvnArg], T1.[WFEvnUser] AS WFEvnUser, T1.[WFEvnSource], T1.[WFEvnId]";
         // This also inner-joins WFEvnTargets, which cursor 0 does not, so an event whose target
         // type has no WFEvnTargets row is counted by cursor 0 but never returned here.
         scmdbuf = scmdbuf + " FROM (((" + GXflowDBSchemaPrefix + "[WFEvents] T1 WITH (NOLOCK) INNER JOIN" + " " + GXflowDBSchemaPrefix + "[WFEvnTargets] T2 WITH (NOLOCK) ON T2.[WFEvnTarType] = T1.[WFEvnTarType]) INNER JOIN" + " " + GXflowDBSchemaPrefix + "[WFEvnTypes] T3 WITH (NOLOCK) ON T3.[WFEvnType] = T1.[WFEvnType]) INNER JOIN" + " " + GXflowDBSchemaPrefix + "[WFUsers] T4 WITH (NOLOCK) ON T4.[WFUsrCod] = T1.[WFEvnUser])";
         if ( ! (DateTime.MinValue==AV18from) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTime] >= @AV18from)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV39to) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTime] <= @AV39to)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (0==AV16eventType) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnType] = @AV16eventType)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! (0==AV15eventTarget) )
         {
            AddWhere(sWhereString, "(T1.[WFEvnTarType] = @AV15eventTarget)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Username)) )
         {
            AddWhere(sWhereString, "(T4.[WFUsrName] like @lV47userName)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T4.[WFUsrName] like @lV44query or T3.[WFEvnTypeDsc] like @lV44query)");
         }
         else
         {
            GXv_int3[5] = 1;
            GXv_int3[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Timestamp orders sort by WFEvnId, the same as the ID orders. For example,
         // "TIMESTAMP_ASC" yields ORDER BY T1.[WFEvnId].
         if ( ( StringUtil.StrCmp(AV25order, "TIMESTAMP_ASC") == 0 ) || ( StringUtil.StrCmp(AV25order, "ID_ASC") == 0 ) )
         {
            scmdbuf += " ORDER BY T1.[WFEvnId]";
         }
         else if ( ( StringUtil.StrCmp(AV25order, "TIMESTAMP_DESC") == 0 ) || ( StringUtil.StrCmp(AV25order, "ID_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV25order)) )
         {
            scmdbuf += " ORDER BY T1.[WFEvnId] DESC";
         }
         else if ( StringUtil.StrCmp(AV25order, "USER_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[WFUsrName]";
         }
         else if ( StringUtil.StrCmp(AV25order, "USER_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T4.[WFUsrName] DESC";
         }
         else if ( StringUtil.StrCmp(AV25order, "TYPE_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnType]";
         }
         else if ( StringUtil.StrCmp(AV25order, "TYPE_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnType] DESC";
         }
         else if ( StringUtil.StrCmp(AV25order, "SOURCE_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnSource]";
         }
         else if ( StringUtil.StrCmp(AV25order, "SOURCE_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnSource] DESC";
         }
         else if ( StringUtil.StrCmp(AV25order, "TARGET_ASC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnTarType]";
         }
         else if ( StringUtil.StrCmp(AV25order, "TARGET_DESC") == 0 )
         {
            scmdbuf += " ORDER BY T1.[WFEvnTarType] DESC";
         }
         else
         {
            scmdbuf += " ORDER BY T1.[WFEvnId]";
         }
         // OFFSET skips @GXPagingFrom3 rows and FETCH takes @GXPagingTo3 rows. With From 20 and To
         // 10 the page holds rows 21–30. A To of 0 or less fetches up to 1e9 rows, which in
         // practice means all remaining rows. @GXPagingTo3 is written twice, hence its two ParDef
         // entries.
         scmdbuf += " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object4 = new Object[2];
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints is read by position, in the order of the builder parameters; cursor 1 also
      /// takes the order string at index 13. Any other cursor number goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P006V2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
               case 1 :
                     return conditional_P006V3(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array order must match the cursor numbers used by getDynamicStatement and getResults:
      /// index 0 is the count, index 1 the rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and filled on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006V2;
          // Parameter order must match the flag array built by conditional_P006V2, since a flag at
          // index i refers to entry i here.
          prmP006V2 = new Object[] {
          new ParDef("@AV18from",GXType.DateTime,8,5) ,
          new ParDef("@AV39to",GXType.DateTime,8,5) ,
          new ParDef("@AV16eventType",GXType.Int16,2,0) ,
          new ParDef("@AV15eventTarget",GXType.Int16,2,0) ,
          new ParDef("@lV47userName",GXType.NVarChar,100,0) ,
          new ParDef("@lV44query",GXType.NVarChar,200,0) ,
          new ParDef("@lV44query",GXType.NVarChar,200,0)
          };
          Object[] prmP006V3;
          // Same seven filter parameters as cursor 0, followed by the paging parameters in the
          // order they appear in the OFFSET/FETCH clause.
          prmP006V3 = new Object[] {
          new ParDef("@AV18from",GXType.DateTime,8,5) ,
          new ParDef("@AV39to",GXType.DateTime,8,5) ,
          new ParDef("@AV16eventType",GXType.Int16,2,0) ,
          new ParDef("@AV15eventTarget",GXType.Int16,2,0) ,
          new ParDef("@lV47userName",GXType.NVarChar,100,0) ,
          new ParDef("@lV44query",GXType.NVarChar,200,0) ,
          new ParDef("@lV44query",GXType.NVarChar,200,0) ,
          new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0)
          };
          // The names "P006V2" and "P006V3" correspond to the two conditional builders returned
          // for cursors 0 and 1.
          def= new CursorDef[] {
              new CursorDef("P006V2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP006V2, 1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P006V3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP006V3, 100,GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into single-element arrays in buf, one array per value, chosen by
    /// cursor number.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The count statement returns one column, read as a long into buf[0].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Columns follow the SELECT list of conditional_P006V3. Column 1 (type description)
             // goes to buf[0] and its null flag to buf[1], so from column 2 on, column n lands in
             // buf[n]. For example, WFEvnId, column 10, is read as a long into buf[10].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 40);
                ((string[]) buf[7])[0] = rslt.getString(7, 30);
                ((string[]) buf[8])[0] = rslt.getVarchar(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 40);
                ((long[]) buf[10])[0] = rslt.getLong(10);
                return;
       }
    }

	}

}

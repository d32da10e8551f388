/*
 * Supplies SQL Server statements, parameter definitions and row readers for three cursors that
 * find process instances by an application data attribute and its value. Cursor 0 joins attribute
 * values to process instances, keeps only status 1, and may add a subject pattern. Cursor 1 reads
 * attribute values alone, and cursor 2 joins the tables and always filters on subject.
 * getDynamicStatement builds each statement at run time, pages it with OFFSET/FETCH and can
 * restrict it to a list of instance ids from an earlier search. getCursors exposes the cursors in
 * index order, and getResults copies each fetched row into the caller's buffers in select-list
 * order.
 */
using System;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwflistprocessinstancesbyapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The data store name is cached statically on first read and defaults to "Default" when
      /// configuration has no value.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies both table names, for example "wf.[WFInstPrc]" for schema "wf", or plain
      /// "[WFInstPrc]" with no schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            return String.Empty;
         }
      }
      /// <summary>
      /// All three cursors run against the store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the text and a flag array for cursor 0 and returns the statement at [0] and the
      /// flags at [1]; the A-prefixed arguments and context are not read here.
      /// </summary>
      protected Object[] conditional_P004D2(IGxContext context, long A242WFInsPrcId ,
                                            GxSimpleCollection<long> AV21processInstances ,
                                            string AV27subject ,
                                            bool AV25firstData ,
                                            string A278WFInsPrcSubject ,
                                            short A261WFInsPrcOSta ,
                                            string A300WFAttSId ,
                                            string AV19WFAttSId ,
                                            string A299WFAttSVal ,
                                            string AV20WFAttSVal )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sDynamicStmt;
         // There is one flag for each of the five entries in prmP004D2; a 1 at a position drops
         // that parameter because the statement has no placeholder for it.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         string scmdbuf = " T1.[WFInsPrcId], T1.[WFAttSVal], T1.[WFAttSId], T2.[WFInsPrcSubject], T2.[WFInsPrcOSta]";
         // Both tables are read WITH (NOLOCK), so rows from uncommitted transactions can appear in
         // the result.
         string sFromString = " FROM ("+GXflowDBSchemaPrefix+"[WFAttSValues] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId])";
         string sOrderString = "";
         // The status value 1 is written into the text itself rather than bound as a parameter.
         AddWhere(sWhereString, "(T2.[WFInsPrcOSta] = 1)");
         AddWhere(sWhereString, "(T1.[WFAttSId] = @AV19WFAttSId)");
         AddWhere(sWhereString, "(T1.[WFAttSVal] = @AV20WFAttSVal)");
         // A subject made only of trailing blanks trims to empty and counts as no subject filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27subject)) )
         {
            AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV27subject)");
         }
         else
         {
            // Position 2 is @lV27subject in prmP004D2; flagging it keeps the bound parameters
            // aligned with the placeholders once the LIKE clause is left out.
            GXv_int1[2] = 1;
         }
         // On the first search nothing is narrowed; on later searches the ids in
         // AV21processInstances are written into the text as an IN list, not bound as parameters.
         if ( ! AV25firstData )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV21processInstances, "T1.[WFInsPrcId] IN (", ")")+")");
         }
         // SQL Server requires an ORDER BY before OFFSET/FETCH, and sorting by instance and then
         // attribute keeps each instance's rows adjacent.
         sOrderString += " ORDER BY T1.[WFInsPrcId], T1.[WFAttSId]";
         // @GXPagingTo2 appears twice, hence two ParDefs with that name; a positive value such as
         // 20 caps the result at 20 rows, while 0 or less allows up to 1e9 rows.
         sDynamicStmt = "SELECT " + scmdbuf + sFromString + sWhereString + sOrderString + " OFFSET 0 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = sDynamicStmt;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 1 uses the same attribute filters on WFAttSValues alone, with no join and no status
      /// or subject filter; its four flags stay 0 because every parameter is always present.
      /// </summary>
      protected Object[] conditional_P004D3(IGxContext context, long A242WFInsPrcId ,
                                            GxSimpleCollection<long> AV21processInstances ,
                                            bool AV25firstData ,
                                            string A300WFAttSId ,
                                            string AV19WFAttSId ,
                                            string A299WFAttSVal ,
                                            string AV20WFAttSVal )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sDynamicStmt;
         short[] GXv_int3 = new short[4];
         Object[] GXv_Object4 = new Object[2];
         string scmdbuf = " [WFInsPrcId], [WFAttSVal], [WFAttSId]";
         // There is only one table, so column names need no alias.
         string sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK)";
         string sOrderString = "";
         AddWhere(sWhereString, "([WFAttSId] = @AV19WFAttSId)");
         AddWhere(sWhereString, "([WFAttSVal] = @AV20WFAttSVal)");
         if ( ! AV25firstData )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV21processInstances, "[WFInsPrcId] IN (", ")")+")");
         }
         sOrderString += " ORDER BY [WFInsPrcId], [WFAttSId]";
         sDynamicStmt = "SELECT " + scmdbuf + sFromString + sWhereString + sOrderString + " OFFSET 0 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object4[0] = sDynamicStmt;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor 2 is like cursor 0, but its subject LIKE is unconditional and it has no status
      /// filter, so no flag is ever set.
      /// </summary>
      protected Object[] conditional_P004D4(IGxContext context, long A242WFInsPrcId ,
                                            GxSimpleCollection<long> AV21processInstances ,
                                            bool AV25firstData ,
                                            string A278WFInsPrcSubject ,
                                            string AV27subject ,
                                            string A300WFAttSId ,
                                            string AV19WFAttSId ,
                                            string A299WFAttSVal ,
                                            string AV20WFAttSVal )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sDynamicStmt;
         short[] GXv_int5 = new short[5];
         Object[] GXv_Object6 = new Object[2];
         string scmdbuf = " T1.[WFInsPrcId], T2.[WFInsPrcSubject], T1.[WFAttSVal], T1.[WFAttSId]";
         string sFromString = " FROM ("+GXflowDBSchemaPrefix+"[WFAttSValues] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId])";
         string sOrderString = "";
         // The placeholder order in this text is subject, attribute id, value, which matches the
         // order of prmP004D4.
         AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV27subject)");
         AddWhere(sWhereString, "(T1.[WFAttSId] = @AV19WFAttSId)");
         AddWhere(sWhereString, "(T1.[WFAttSVal] = @AV20WFAttSVal)");
         if ( ! AV25firstData )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV21processInstances, "T1.[WFInsPrcId] IN (", ")")+")");
         }
         sOrderString += " ORDER BY T1.[WFInsPrcId], T1.[WFAttSId]";
         sDynamicStmt = "SELECT " + scmdbuf + sFromString + sWhereString + sOrderString + " OFFSET 0 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo4 > 0 THEN @GXPagingTo4 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object6[0] = sDynamicStmt;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// dynConstraints is positional, and cursor numbers 0, 1 and 2 match the order of def; any
      /// other number falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor,
                                                   IGxContext context,
                                                   Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // For cursor 0, index 2 must hold the subject string and index 3 the
                     // firstData bool; any other order makes these casts throw
                     // InvalidCastException.
                     return conditional_P004D2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
               case 1 :
                     return conditional_P004D3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
               case 2 :
                     return conditional_P004D4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // The definitions are built first, and each ForEachCursor takes the def entry at its own
         // index, so cursor numbers line up with getDynamicStatement and getResults.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// The static array is shared by every instance and filled only on the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004D2;
            // Names and order must follow the placeholders in cursor 0's text: NChar(50) for
            // attribute id and value, NVarChar(250) for the subject pattern.
            prmP004D2 = new Object[] {
            new ParDef("@AV19WFAttSId",GXType.NChar,50,0) ,
            new ParDef("@AV20WFAttSVal",GXType.NChar,50,0) ,
            new ParDef("@lV27subject",GXType.NVarChar,250,120) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmP004D3;
            prmP004D3 = new Object[] {
            new ParDef("@AV19WFAttSId",GXType.NChar,50,0) ,
            new ParDef("@AV20WFAttSVal",GXType.NChar,50,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            Object[] prmP004D4;
            prmP004D4 = new Object[] {
            new ParDef("@lV27subject",GXType.NVarChar,250,120) ,
            new ParDef("@AV19WFAttSId",GXType.NChar,50,0) ,
            new ParDef("@AV20WFAttSVal",GXType.NChar,50,0) ,
            new ParDef("@GXPagingTo4",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo4",GXType.Int32,9,0)
            };
            // The statement argument is the literal "scmdbuf" rather than SQL; each cursor's text
            // comes from getDynamicStatement for its index.
            def= new CursorDef[] {
                new CursorDef("P004D2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004D2, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004D3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004D3, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004D4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004D4, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer array; the column numbers are 1-based
      /// positions in the select list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 reads id, value, attribute id, subject and status; value and attribute
               // id come back as fixed-length strings of 50, and the subject as varchar.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  break;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  break;
               // Cursor 2's select list puts the subject second, so buf[1] holds the subject here,
               // while in cursor 0 it is buf[3].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  break;
         }
      }

   }

}

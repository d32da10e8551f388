/*
 * Supplies the SQL behind a calendar listing. Cursor 0 counts the matching rows, and cursor 1
 * returns one page of description, name and id. Both statements are built at run time from the
 * same filter rules: rows with an id not above zero are always excluded, and each non-blank filter
 * adds a LIKE condition. Each builder returns the SQL text together with a flag array that marks
 * which declared parameters are skipped. getCursors sets up the static definitions once,
 * getDynamicStatement routes a cursor number to its builder, and getResults copies columns into
 * the caller's buffers in select-list order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwflistcalendars__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override object[] getDynamicStatement( int cursor ,  IGxContext context ,  Object[] dynConstraints )
      {
         // dynConstraints must follow the builders' parameter order: the three filter strings,
         // then the column and variable pairs, and for cursor 1 the order key at index 8.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004H2(context, ((string)dynConstraints[0]) , ((string)dynConstraints[1]) , ((string)dynConstraints[2]) , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
               case 1 :
                     return conditional_P004H3(context, ((string)dynConstraints[0]) , ((string)dynConstraints[1]) , ((string)dynConstraints[2]) , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
               default :
                     return base.getDynamicStatement(cursor, context, dynConstraints);
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
      };
      }

      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         // def is static, so it is built on the first call and then reused by every instance.
         if ( def == null )
         {
            Object[] prmP004H2 ;
            // The parameter order matches placeholder order. @lV26query is listed twice because
            // the query filter tests both the name and the description.
            prmP004H2 = new Object[] {
            new ParDef("@lV15name",GXType.NVarChar,254,0) ,
            new ParDef("@lV25description",GXType.NVarChar,254,0) ,
            new ParDef("@lV26query",GXType.NChar,200,0) ,
            new ParDef("@lV26query",GXType.NChar,200,0)
            };
            Object[] prmP004H3 ;
            // Index 4 is the offset. @GXPagingTo3 appears twice because the FETCH clause reads it
            // twice.
            prmP004H3 = new Object[] {
            new ParDef("@lV15name",GXType.NVarChar,254,0) ,
            new ParDef("@lV25description",GXType.NVarChar,254,0) ,
            new ParDef("@lV26query",GXType.NChar,200,0) ,
            new ParDef("@lV26query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P004H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H2, 1,GxCacheFrequency.TIME_TO_TIME ,true, false )
               ,new CursorDef("P004H3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H3, 100,GxCacheFrequency.TIME_TO_TIME ,false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 yields the single COUNT value. Cursor 1 yields columns 1..3 (WFCalDsc,
         // WFCalName, WFCalId), with null flags for the two text columns.
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     break;
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((short[]) buf[4])[0] = rslt.getShort(3);
                     break;
         }
      }

      protected  Object[] conditional_P004H2( IGxContext context ,
                                              string AV11filter_gxTpr_Name ,
                                              string AV11filter_gxTpr_Description ,
                                              string AV11filter_gxTpr_Query ,
                                              string A466WFCalName ,
                                              string AV15name ,
                                              string A467WFCalDsc ,
                                              string AV25description ,
                                              string AV26query )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int8 = new short[4];
         Object[] GXv_Object9 = new Object[2];
         // The table name gets the configured schema prefix. WITH (NOLOCK) reads without taking
         // shared locks, so uncommitted rows can be counted.
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK)";
         // This condition is always added, so the statement never runs without a filter on the id.
         AddWhere(sWhereString, "([WFCalId] > 0)");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Name))) )
         {
            AddWhere(sWhereString, "([WFCalName] like @lV15name)");
         }
         else
         {
            // A flag of 1 marks the parameter at the same index in prmP004H2 as skipped. Example:
            // with only a name filter given, the flags are {0,1,1,1}, so only @lV15name is bound.
            GXv_int8[0] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Description))) )
         {
            AddWhere(sWhereString, "([WFCalDsc] like @lV25description)");
         }
         else
         {
            GXv_int8[1] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([WFCalName] like @lV26query or [WFCalDsc] like @lV26query)");
         }
         else
         {
            // Both @lV26query entries are skipped together, because the query condition uses the
            // parameter twice.
            GXv_int8[2] = 1;
            GXv_int8[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object9[0] = scmdbuf;
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9 ;
      }

      protected  Object[] conditional_P004H3( IGxContext context ,
                                              string AV11filter_gxTpr_Name ,
                                              string AV11filter_gxTpr_Description ,
                                              string AV11filter_gxTpr_Query ,
                                              string A466WFCalName ,
                                              string AV15name ,
                                              string A467WFCalDsc ,
                                              string AV25description ,
                                              string AV26query ,
                                              string AV16order )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There are seven flags. The paging flags at 4..6 are never set, so the paging parameters
         // are always bound.
         short[] GXv_int10 = new short[7];
         Object[] GXv_Object11 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [WFCalDsc], [WFCalName], [WFCalId]";
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK)";
         sOrderString = "";
         AddWhere(sWhereString, "([WFCalId] > 0)");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Name))) )
         {
            AddWhere(sWhereString, "([WFCalName] like @lV15name)");
         }
         else
         {
            GXv_int10[0] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Description))) )
         {
            AddWhere(sWhereString, "([WFCalDsc] like @lV25description)");
         }
         else
         {
            GXv_int10[1] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([WFCalName] like @lV26query or [WFCalDsc] like @lV26query)");
         }
         else
         {
            GXv_int10[2] = 1;
            GXv_int10[3] = 1;
         }
         // A blank key or NAME_ASC sorts by name, and any unrecognised key sorts by id. Every
         // branch adds an ORDER BY, which OFFSET/FETCH requires.
         if ( ( StringUtil.StrCmp(AV16order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [WFCalId]";
         }
         else if ( ( StringUtil.StrCmp(AV16order, "ID_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [WFCalId] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV16order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16order)) )
         {
            sOrderString += " ORDER BY [WFCalName]";
         }
         else if ( ( StringUtil.StrCmp(AV16order, "NAME_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [WFCalName] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV16order, "DESCRIPTION_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [WFCalDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV16order, "DESCRIPTION_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [WFCalDsc] DESC";
         }
         else
         {
            sOrderString += " ORDER BY [WFCalId]";
         }
         // Example: an offset of 20 with @GXPagingTo3 of 10 returns rows 21–30. A page size of
         // zero or less fetches up to 1e9 rows, which amounts to all remaining rows.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object11[0] = scmdbuf;
         GXv_Object11[1] = GXv_int10;
         return GXv_Object11 ;
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            if (_GXflowDataStore==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            // With schema "wf" the table becomes wf.[WFCalendars]; a blank schema leaves it
            // unqualified.
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

      public override string getDataStoreName( )
      {
         // The data store name comes from configuration and falls back to "Default".
         return GXflowDataStore;
      }

   }

}

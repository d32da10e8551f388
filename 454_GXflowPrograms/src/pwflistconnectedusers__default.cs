/*
 * Supplies the SQL for two dynamic cursors over sessions joined to users. Cursor 0 counts matching
 * sessions, and cursor 1 returns one page of session and user columns in a chosen order.
 * getCursors builds the shared cursor definitions once, getDynamicStatement routes a cursor number
 * to the matching conditional_ builder, and getResults copies a fetched row into the caller's
 * buffers. Both builders apply the same fixed filters and add each optional LIKE filter only when
 * its filter string is not blank. Each returns the SQL text together with a flag array that lines
 * up with the parameter list declared for that cursor.
 */
using System;
using System.Text;
using System.Web;
using System.Net.Mime;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Cache;

namespace GXflow.Programs {
   public class pwflistconnectedusers__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by every instance of this helper; filled once by
      /// cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached from configuration in a static field on first read; "Default" is used when the
      /// GXflowDataStore key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prepended to both table names in the statements. Example: schema "wf" yields
      /// "wf.[WFSessions]", while an empty schema leaves the names bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Returns the configured data store name, or "Default" when the key is missing.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the count statement for cursor 0. Arguments arrive positionally from
      /// dynConstraints, and of these only the three filter strings change the text; the others are
      /// bound through placeholders.
      /// </summary>
      protected Object[] conditional_P004P2(IGxContext context, string AV13filter_gxTpr_Userid ,
                                            string AV13filter_gxTpr_Name ,
                                            string AV13filter_gxTpr_Query ,
                                            string A80WFUsrCod ,
                                            string AV17id ,
                                            string A240WFUsrName ,
                                            string AV22name ,
                                            string AV26query ,
                                            string A536WFUsrEmail ,
                                            DateTime AV42windowTime )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Six slots, one per entry of prmP004P2 in order: window time, id, name and the three
         // query placeholders. A 1 marks a parameter whose clause was left out; slot 0 stays 0
         // because the window clause is always added.
         short[] GXv_int14 = new short[6];
         Object[] GXv_Object15 = new Object[2];
         // WITH (NOLOCK) lets SQL Server read without taking shared locks, so the count can
         // include rows from uncommitted transactions.
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFSessions] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod])";
         // These three clauses are always present: sessions connected after the window time, users
         // with WFUsrInternal equal to 0, and sessions with WFSHVal equal to 1.
         AddWhere(sWhereString, "(T1.[WFSHConTime] > @AV42windowTime)");
         AddWhere(sWhereString, "(T2.[WFUsrInternal] = 0)");
         AddWhere(sWhereString, "(T1.[WFSHVal] = 1)");
         // RTrim makes a filter of only spaces count as blank. Example: Userid "ab%" with Name and
         // Query blank gives four clauses and flags 0,0,1,1,1,1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13filter_gxTpr_Userid)) )
         {
            AddWhere(sWhereString, "(T1.[WFUsrCod] like @lV17id)");
         }
         else
         {
            GXv_int14[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.[WFUsrName] like @lV22name)");
         }
         else
         {
            GXv_int14[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13filter_gxTpr_Query)) )
         {
            // The same placeholder appears three times here, matching the three separate
            // @lV26query entries declared for this cursor.
            AddWhere(sWhereString, "(T1.[WFUsrCod] like @lV26query or T2.[WFUsrName] like @lV26query or T2.[WFUsrEmail] like @lV26query)");
         }
         else
         {
            GXv_int14[3] = 1;
            GXv_int14[4] = 1;
            GXv_int14[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Element 0 carries the SQL text and element 1 the flag array, the shape returned through
         // getDynamicStatement.
         GXv_Object15[0] = scmdbuf;
         GXv_Object15[1] = GXv_int14;
         return GXv_Object15 ;
      }

      /// <summary>
      /// Builds the paged list statement for cursor 1. Unlike the count, it has no user-id clause,
      /// so its flags begin at the name parameter.
      /// </summary>
      protected Object[] conditional_P004P3(IGxContext context, string AV13filter_gxTpr_Name ,
                                            string AV13filter_gxTpr_Query ,
                                            string A240WFUsrName ,
                                            string AV22name ,
                                            string A80WFUsrCod ,
                                            string AV26query ,
                                            string A536WFUsrEmail ,
                                            string AV23order ,
                                            DateTime A598WFSHConTime ,
                                            DateTime AV42windowTime ,
                                            short A479WFUsrInternal ,
                                            short A678WFSHVal )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Eight slots for prmP004P3: window time, name, three query placeholders and three paging
         // parameters; the paging slots are never set to 1.
         short[] GXv_int17 = new short[8];
         Object[] GXv_Object18 = new Object[2];
         String sSelectString;
         String sFromString;
         String sOrderString;
         sSelectString = " T2.[WFUsrEmail], T1.[WFUsrCod], T2.[WFUsrName], T1.[WFSHConTime], T1.[WFSHVal], T2.[WFUsrInternal], T2.[WFUsrBloc], T2.[WFUsrOut], T2.[WFUsrOutStart], T2.[WFUsrOutReturn], T2.[WFUsrOutMsg], T2.[WFUsrSubAct], T2.[WFUsrUSub], T1.[WFSH]";
         sFromString = " FROM (" + GXflowDBSchemaPrefix + "[WFSessions] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod])";
         sOrderString = "";
         AddWhere(sWhereString, "(T1.[WFSHConTime] > @AV42windowTime)");
         AddWhere(sWhereString, "(T2.[WFUsrInternal] = 0)");
         AddWhere(sWhereString, "(T1.[WFSHVal] = 1)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.[WFUsrName] like @lV22name)");
         }
         else
         {
            GXv_int17[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T1.[WFUsrCod] like @lV26query or T2.[WFUsrName] like @lV26query or T2.[WFUsrEmail] like @lV26query)");
         }
         else
         {
            GXv_int17[2] = 1;
            GXv_int17[3] = 1;
            GXv_int17[4] = 1;
         }
         // "USER_ASC" or a blank order sorts by user code, "USER_DESC", "NAME_ASC" and "NAME_DESC"
         // map to their columns, and any other value sorts by T1.[WFSH]. Every branch emits an
         // ORDER BY, which SQL Server requires before OFFSET and FETCH.
         if ( ( StringUtil.StrCmp(AV23order, "USER_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV23order)) )
         {
            sOrderString += " ORDER BY T1.[WFUsrCod]";
         }
         else if ( StringUtil.StrCmp(AV23order, "USER_DESC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFUsrCod] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV23order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV23order)) )
         {
            sOrderString += " ORDER BY T2.[WFUsrName]";
         }
         else if ( StringUtil.StrCmp(AV23order, "NAME_DESC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFUsrName] DESC";
         }
         else
         {
            sOrderString += " ORDER BY T1.[WFSH]";
         }
         // OFFSET skips @GXPagingFrom3 rows, and FETCH returns @GXPagingTo3 rows, or up to 1e9
         // when that value is 0 or less. Example: from 20 and to 10 returns rows 21 to 30 of the
         // ordered set, while to 0 returns every row after the first 20.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object18[0] = scmdbuf;
         GXv_Object18[1] = GXv_int17;
         return GXv_Object18 ;
      }

      /// <summary>
      /// Maps a cursor number to its builder. The casts fix the order and types the caller must use
      /// in dynConstraints, and any other cursor number goes to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004P2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] );
               case 1 :
                     return conditional_P004P3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Positions in this array are the cursor numbers used by getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Built only while def is null, so the static definitions are created once and then reused
       // by every later call.
       if ( def == null )
       {
          Object[] prmP004P2;
          // Declared in the order the placeholders appear in the text; the flag array from
          // conditional_P004P2 is indexed against this list.
          prmP004P2 = new Object[] {
          new ParDef("@AV42windowTime",GXType.DateTime,8,5) ,
          new ParDef("@lV17id",GXType.NVarChar,100,40) ,
          new ParDef("@lV22name",GXType.NVarChar,254,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0)
          };
          Object[] prmP004P3;
          prmP004P3 = new Object[] {
          new ParDef("@AV42windowTime",GXType.DateTime,8,5) ,
          new ParDef("@lV22name",GXType.NVarChar,254,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0) ,
          new ParDef("@lV26query",GXType.NChar,200,0) ,
          new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0)
          };
          // The statement text given to both definitions is "scmdbuf", the same name the
          // conditional_ builders use for the SQL they return.
          def = new CursorDef[] {
              new CursorDef("P004P2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004P2, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004P3, 100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public  void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
    {
       // Column numbers are 1-based and follow the SELECT list of the statement for each cursor.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Fills buf[0] to buf[13] from the 14 columns of sSelectString in order, starting
             // with the email, so any column added there needs a matching read here. The two
             // out-of-office dates use getGXDate while the connection time uses getGXDateTime.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                ((short[]) buf[11])[0] = rslt.getShort(12);
                ((string[]) buf[12])[0] = rslt.getVarchar(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                return;
       }
    }

}

}

/*
 * Builds the SQL cursors for a GAM cleanup of OAuth user-app grants, session logs, session
 * attributes and sessions in the "GAM" data store, filtered optionally by repository and by a
 * cleanup-to date. Each index in getCursors matches the same index in the static def table, so
 * every switch on a cursor number here depends on that shared numbering. Cursor 0 is the only
 * statement built per call, by conditional_P00IR2 through getDynamicStatement. The other
 * statements form groups: unfiltered deletes, deletes by repository, and select-then-delete loops
 * over log rows joined to sessions older than the date. getResults copies each fetched row into
 * the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Security;
using System;
namespace GeneXus.Security.API {
   /// <summary>
   /// Cursor provider for the cleanup procedure: it supplies SQL text, parameter shapes and row
   /// readers, but runs no statement itself.
   /// </summary>
   public class gamcleansessionlog__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built lazily, so the cursor definitions are shared by every instance and
      /// created only once.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns a two-element array: the SQL text for cursor 0 and a flag array with one entry per
      /// parameter in prmP00IR2, in the same order.
      /// </summary>
      protected Object [] conditional_P00IR2( IGxContext context ,
                                              int AV13ProcessGAMSessionLogFilter_gxTpr_Repositoryid ,
                                              DateTime AV13ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate ,
                                              int A1RepId ,
                                              DateTime A933OGUserAppGrantDate )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2 = new short[2];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT OGUserAppGrantDate, RepId, OGUserAppCode FROM OauthGrantUserApp";
         // A repository id of 0 means no repository filter, so the clause is left out and flag 0
         // is set to 1, marking the first parameter as one not to bind.
         if ( ! (0==AV13ProcessGAMSessionLogFilter_gxTpr_Repositoryid) )
         {
            AddWhere(sWhereString, "(RepId = :AV13Proc_1Repositoryid)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         // DateTime.MinValue means no date bound. With id 0 and MinValue there is no WHERE at all,
         // flags are {1,1}, and every grant row is selected and locked.
         if ( ! (DateTime.MinValue==AV13ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate) )
         {
            AddWhere(sWhereString, "(OGUserAppGrantDate <= :AV13Proc_2Cleanuptodate)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY RepId, OGUserAppCode";
         // NOWAIT makes the query fail at once if another transaction already holds a lock on a
         // matched row, instead of waiting for it.
         scmdbuf = scmdbuf + " FOR UPDATE OF OGUserAppGrantDate NOWAIT";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// The casts fix the order of dynConstraints: repository id (int), cleanup date, RepId (int),
      /// grant date. A wrong order or type throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00IR2(context, (int)dynConstraints[0] , (DateTime)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] );
         }
         // Every cursor other than 0 uses fixed SQL, so the base class handles it.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Index and type must match def: ForEachCursor wraps the five SELECTs (0, 8, 10, 13, 15),
      /// and UpdateCursor wraps the thirteen DELETEs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because the cursors read def.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[18];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new UpdateCursor(def[11]);
         cursors[12] = new UpdateCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new UpdateCursor(def[14]);
         cursors[15] = new ForEachCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new UpdateCursor(def[17]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The null check makes the table build once. It does not guard against two threads
         // building it at the same time, but each thread builds the same contents.
         if ( def == null )
         {
            Object[] prmP00IR2;
            // The ParDef names match the :name markers in the SQL text that follows. prmP00IR2
            // lists both filters even when conditional_P00IR2 drops one of them.
            prmP00IR2 = new Object[] {
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0)
            };
            Object[] prmP00IR3;
            prmP00IR3 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true}
            };
            // These three empty arrays belong to the unfiltered DELETEs (cursors 2 to 4), which
            // take no parameters.
            Object[] prmP00IR4;
            prmP00IR4 = new Object[] {
            };
            Object[] prmP00IR5;
            prmP00IR5 = new Object[] {
            };
            Object[] prmP00IR6;
            prmP00IR6 = new Object[] {
            };
            Object[] prmP00IR7;
            prmP00IR7 = new Object[] {
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0)
            };
            Object[] prmP00IR8;
            prmP00IR8 = new Object[] {
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0)
            };
            Object[] prmP00IR9;
            prmP00IR9 = new Object[] {
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0)
            };
            Object[] prmP00IR10;
            prmP00IR10 = new Object[] {
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0)
            };
            Object[] prmP00IR11;
            prmP00IR11 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("SesToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("SesLogGuid",GXType.VarChar,40,0){ChkEmpty=true}
            };
            Object[] prmP00IR12;
            prmP00IR12 = new Object[] {
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0)
            };
            Object[] prmP00IR13;
            prmP00IR13 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("SesToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("SesAttUserLog",GXType.LongVarChar,250,60){ChkEmpty=true}
            };
            Object[] prmP00IR14;
            prmP00IR14 = new Object[] {
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0)
            };
            Object[] prmP00IR15;
            prmP00IR15 = new Object[] {
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0) ,
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0)
            };
            Object[] prmP00IR16;
            prmP00IR16 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("SesToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("SesLogGuid",GXType.VarChar,40,0){ChkEmpty=true}
            };
            Object[] prmP00IR17;
            prmP00IR17 = new Object[] {
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0) ,
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0)
            };
            Object[] prmP00IR18;
            prmP00IR18 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("SesToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("SesAttUserLog",GXType.LongVarChar,250,60){ChkEmpty=true}
            };
            Object[] prmP00IR19;
            prmP00IR19 = new Object[] {
            new ParDef("AV13Proc_1Repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV13Proc_2Cleanuptodate",GXType.DateTime,8,0)
            };
            // Cursor 0 gets its SQL from conditional_P00IR2 per call. In every group, rows in
            // SessionLog and SessionLogAtt are selected through an INNER JOIN to "Session" for
            // SesDate. The matching "Session" deletes (cursors 12 and 17) therefore have to run
            // after those loops: once the sessions are gone, the joins find no log rows to remove.
            def= new CursorDef[] {
                new CursorDef("P00IR2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IR2, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IR3", "DELETE FROM OauthGrantUserApp  WHERE RepId = :RepId AND OGUserAppCode = :OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR3)
               ,new CursorDef("P00IR4", "DELETE FROM SessionLog ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR4)
               ,new CursorDef("P00IR5", "DELETE FROM SessionLogAtt ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR5)
               ,new CursorDef("P00IR6", "DELETE FROM \"Session\" ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR6)
               ,new CursorDef("P00IR7", "DELETE FROM SessionLog  WHERE RepId = :AV13Proc_1Repositoryid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR7)
               ,new CursorDef("P00IR8", "DELETE FROM SessionLogAtt  WHERE RepId = :AV13Proc_1Repositoryid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR8)
               ,new CursorDef("P00IR9", "DELETE FROM \"Session\"  WHERE RepId = :AV13Proc_1Repositoryid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR9)
               ,new CursorDef("P00IR10", "SELECT T1.RepId, T1.SesToken, T2.SesDate, T1.SesLogGuid FROM (SessionLog T1 INNER JOIN \"Session\" T2 ON T2.RepId = T1.RepId AND T2.SesToken = T1.SesToken) WHERE T2.SesDate <= :AV13Proc_2Cleanuptodate  FOR UPDATE OF T1.RepId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IR10, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IR11", "DELETE FROM SessionLog  WHERE RepId = :RepId AND SesToken = :SesToken AND SesLogGuid = :SesLogGuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR11)
               ,new CursorDef("P00IR12", "SELECT T1.RepId, T1.SesToken, T2.SesDate, T1.SesAttUserLog FROM (SessionLogAtt T1 INNER JOIN \"Session\" T2 ON T2.RepId = T1.RepId AND T2.SesToken = T1.SesToken) WHERE T2.SesDate <= :AV13Proc_2Cleanuptodate  FOR UPDATE OF T1.RepId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IR12, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IR13", "DELETE FROM SessionLogAtt  WHERE RepId = :RepId AND SesToken = :SesToken AND SesAttUserLog = :SesAttUserLog", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR13)
               ,new CursorDef("P00IR14", "DELETE FROM \"Session\"  WHERE SesDate <= :AV13Proc_2Cleanuptodate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR14)
               ,new CursorDef("P00IR15", "SELECT T1.SesToken, T1.RepId, T2.SesDate, T1.SesLogGuid FROM (SessionLog T1 INNER JOIN \"Session\" T2 ON T2.RepId = T1.RepId AND T2.SesToken = T1.SesToken) WHERE (T2.SesDate <= :AV13Proc_2Cleanuptodate) AND (T1.RepId = :AV13Proc_1Repositoryid)  FOR UPDATE OF T1.SesToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IR15, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IR16", "DELETE FROM SessionLog  WHERE RepId = :RepId AND SesToken = :SesToken AND SesLogGuid = :SesLogGuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR16)
               ,new CursorDef("P00IR17", "SELECT T1.SesToken, T1.RepId, T2.SesDate, T1.SesAttUserLog FROM (SessionLogAtt T1 INNER JOIN \"Session\" T2 ON T2.RepId = T1.RepId AND T2.SesToken = T1.SesToken) WHERE (T2.SesDate <= :AV13Proc_2Cleanuptodate) AND (T1.RepId = :AV13Proc_1Repositoryid)  FOR UPDATE OF T1.SesToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IR17, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IR18", "DELETE FROM SessionLogAtt  WHERE RepId = :RepId AND SesToken = :SesToken AND SesAttUserLog = :SesAttUserLog", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR18)
               ,new CursorDef("P00IR19", "DELETE FROM \"Session\"  WHERE (RepId = :AV13Proc_1Repositoryid) AND (SesDate <= :AV13Proc_2Cleanuptodate)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IR19)
             };
         }
      }

      /// <summary>
      /// Fills single-element arrays in buf, in the column order of each SELECT. Cursors 13 and 15
      /// read SesToken before RepId, as their SQL does, so the buffer order differs from that of
      /// cursors 8 and 10.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 also records in buf[1] whether OGUserAppGrantDate was NULL.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 120);
                  break;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               // Column 4 here is the long SesAttUserLog text, so it is read with getVarchar and
               // no 120-character width.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               // Cursors 9 and 14 are DELETEs and return no rows, so there is nothing to copy.
               case 9 :
                  break;
               case 14 :
                  break;
         }
      }

      /// <summary>
      /// Names the data store these cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }
      /// <summary>
      /// The explicit interface implementation only forwards to the base, which binds parms using
      /// the ParDef lists in def.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}

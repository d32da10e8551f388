/*
 * Describes the SQL cursors for the AppPrmMemPrm table, whose rows link a parent and a child
 * permission identifier within one repository and application, and copies fetched columns into
 * caller buffers. One static array of cursor definitions is built on first use by
 * cursorDefinitions, and each cursor's position in that array is the cursor number that getResults
 * switches on. Each parameter list is matched to its SQL placeholders by position, so reordering
 * either side breaks binding. The reads come in full-row, key-only and existence-check forms, the
 * checks running against AppPermission, alongside insert, update and delete statements keyed by
 * the four key columns.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
   public class appprmmemprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of the helper shares it and, once filled, it is reused rather
      /// than rebuilt; any change to the definitions must keep the array order and the getResults
      /// cases in step.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Fills def with twelve cursor definitions, each paired with the parameter list built just
      /// above it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find def non-null and return at once.
         if ( def == null )
         {
            // Full-key lookup: RepId (int, 9 digits), AppId (number, 12 digits) and the two
            // 40-character fixed-width identifiers, in the same order as the WHERE placeholders.
            Object[] prmBC001E2 ;
            prmBC001E2 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // The unlocked full-row read binds the same four keys in the same order.
            Object[] prmBC001E3 ;
            prmBC001E3 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Three parameters only: the parent identifier is bound against AppPrmGUID to check
            // that the parent exists in AppPermission for the same repository and application.
            Object[] prmBC001E4 ;
            prmBC001E4 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Same existence check as the previous list, but for the child identifier.
            Object[] prmBC001E5 ;
            prmBC001E5 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmBC001E6 ;
            prmBC001E6 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmBC001E7 ;
            prmBC001E7 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Insert parameters start with the four audit columns, marked Nullable so they may be
            // stored as NULL, followed by the four key columns; the order matches the INSERT
            // column list exactly.
            Object[] prmBC001E8 ;
            prmBC001E8 = new Object[] {
            new ParDef("AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Update parameters follow the SET clause first and the WHERE keys last, mirroring the
            // statement text so that positional binding lines up.
            Object[] prmBC001E9 ;
            prmBC001E9 = new Object[] {
            new ParDef("AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // The delete removes one row, picked out by the full four-part key.
            Object[] prmBC001E10 ;
            prmBC001E10 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmBC001E11 ;
            prmBC001E11 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // These two lists repeat the parent and child existence checks for cursors BC001E12
            // and BC001E13.
            Object[] prmBC001E12 ;
            prmBC001E12 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmBC001E13 ;
            prmBC001E13 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Array position is the cursor number: BC001E2 is 0, BC001E3 is 1 and so on up to
            // BC001E13 at 11, which puts insert, update and delete at 6, 7 and 8. Cursor 0 differs
            // from cursor 1 only by FOR UPDATE ... NOWAIT, which locks the audit columns of the
            // row and makes the database fail at once instead of waiting when another session
            // holds the lock. Cursors 4 and 9 share identical SQL with a FIRST_ROWS(100) hint and
            // pass 100 where the other reads pass 1.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC001E2", "SELECT AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser, RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild  FOR UPDATE OF AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E2,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E3", "SELECT AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser, RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E3,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E4", "SELECT RepId FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E4,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E5", "SELECT RepId FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E5,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E6", "SELECT /*+ FIRST_ROWS(100) */ TM1.AppPrmMemPrmCreDate, TM1.AppPrmMemPrmCreUser, TM1.AppPrmMemPrmUpdDate, TM1.AppPrmMemPrmUpdUser, TM1.RepId, TM1.AppId, TM1.AppPrmMemPrmParent AS AppPrmMemPrmParent, TM1.AppPrmMemPrmChild AS AppPrmMemPrmChild FROM AppPrmMemPrm TM1 WHERE TM1.RepId = :RepId and TM1.AppId = :AppId and TM1.AppPrmMemPrmParent = :AppPrmMemPrmParent and TM1.AppPrmMemPrmChild = :AppPrmMemPrmChild ORDER BY TM1.RepId, TM1.AppId, TM1.AppPrmMemPrmParent, TM1.AppPrmMemPrmChild ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E6,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E7", "SELECT /*+ FIRST_ROWS(1) */ RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E7,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E8", "INSERT INTO AppPrmMemPrm(AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser, RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) VALUES(:AppPrmMemPrmCreDate, :AppPrmMemPrmCreUser, :AppPrmMemPrmUpdDate, :AppPrmMemPrmUpdUser, :RepId, :AppId, :AppPrmMemPrmParent, :AppPrmMemPrmChild)", GxErrorMask.GX_NOMASK,prmBC001E8)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E9", "UPDATE AppPrmMemPrm SET AppPrmMemPrmCreDate=:AppPrmMemPrmCreDate, AppPrmMemPrmCreUser=:AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate=:AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser=:AppPrmMemPrmUpdUser  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E9)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E10", "DELETE FROM AppPrmMemPrm  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E10)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E11", "SELECT /*+ FIRST_ROWS(100) */ TM1.AppPrmMemPrmCreDate, TM1.AppPrmMemPrmCreUser, TM1.AppPrmMemPrmUpdDate, TM1.AppPrmMemPrmUpdUser, TM1.RepId, TM1.AppId, TM1.AppPrmMemPrmParent AS AppPrmMemPrmParent, TM1.AppPrmMemPrmChild AS AppPrmMemPrmChild FROM AppPrmMemPrm TM1 WHERE TM1.RepId = :RepId and TM1.AppId = :AppId and TM1.AppPrmMemPrmParent = :AppPrmMemPrmParent and TM1.AppPrmMemPrmChild = :AppPrmMemPrmChild ORDER BY TM1.RepId, TM1.AppId, TM1.AppPrmMemPrmParent, TM1.AppPrmMemPrmChild ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E11,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E12", "SELECT RepId FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E12,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001E13", "SELECT RepId FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E13,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each slot is a one-element
      /// typed array owned by the caller, which reads it back after the call. The cursor number
      /// selects the layout; 6, 7 and 8 are the insert, update and delete statements, which have no
      /// case here, so buf is left untouched for them.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Full-row layout shared by cursors 0, 1, 4 and 9: each nullable audit column fills
               // a value slot followed by its wasNull flag (slots 0 to 7), then RepId, AppId,
               // parent and child fill slots 8 to 11. Column ordinals are 1-based and follow the
               // SELECT list, and the identifiers are read with width 40 to match NChar(40).
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5) ;
                  ((long[]) buf[9])[0] = rslt.getLong(6) ;
                  ((string[]) buf[10])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[11])[0] = rslt.getString(8, 40) ;
                  break;
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5) ;
                  ((long[]) buf[9])[0] = rslt.getLong(6) ;
                  ((string[]) buf[10])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[11])[0] = rslt.getString(8, 40) ;
                  break;
               // Existence checks against AppPermission read only RepId into slot 0; whether a row
               // came back is what matters, not the value.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 4 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5) ;
                  ((long[]) buf[9])[0] = rslt.getLong(6) ;
                  ((string[]) buf[10])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[11])[0] = rslt.getString(8, 40) ;
                  break;
               // Key-only read into four slots: RepId, AppId and the two fixed-width identifiers,
               // with no audit columns or null flags.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                  break;
               // Same 12-slot layout as case 0, for the second unlocked full-row read.
               case 9 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5) ;
                  ((long[]) buf[9])[0] = rslt.getLong(6) ;
                  ((string[]) buf[10])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[11])[0] = rslt.getString(8, 40) ;
                  break;
               // Cursors 10 and 11 are the second pair of parent and child existence checks, laid
               // out like cases 2 and 3.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
         }
      }

      /// <summary>
      /// Reports "GAM" as the data store name for these cursors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public appprmmemprm_bc__default( )
      {
      }

      /// <summary>
      /// Hands parameter binding straight to the base class, which works from the ParDef lists
      /// above; nothing cursor-specific is bound here.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter rslt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

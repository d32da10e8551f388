/*
 * Defines the database statements for saving a role within a repository, and unpacks the rows they
 * return. Cursor 0 reads and locks one Role row and cursor 1 updates it. Three read/insert pairs
 * follow: cursors 2 and 3 for RoleMemRole, 4 and 5 for RoleAppPrm, and 6 and 7 for RoleAppPrmProp,
 * each read filtered by repository and a role id. getCursors wraps a lazily built static
 * definition array, so a cursor's position in that array is also the index getResults receives.
 * getDataStoreName names the store that all these statements run against.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   /// <summary>
   /// Serves as the data store helper that the framework queries for cursors and row decoding,
   /// through the DataStoreHelperBase and IDataStoreHelper contracts.
   /// </summary>
   public class rolesaveas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Returns one cursor object per definition, in the same order as def. SELECT definitions are
      /// wrapped as ForEachCursor and UPDATE/INSERT definitions as UpdateCursor, so the even
      /// indexes fetch rows and the odd indexes write.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and reading def[0]
         // would throw.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         , new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
         , new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
         , new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Shared by every instance of the class; stays null until the first getCursors call fills it,
    /// and is then reused as is.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the definitions build only once; every later getCursors call reuses
       // the same CursorDef objects.
       if ( def == null )
       {
          // Each parameter array lists its ParDef entries in the order the placeholders appear in
          // the matching SQL text; each entry gives a name, a GXType and two size figures.
          Object[] prmP00F72 ;
          prmP00F72 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV10NewRoleId",GeneXus.Data.GXType.Number,12,0)
          };
          Object[] prmP00F73 ;
          // The three text columns are flagged Nullable and ChkEmpty, while the key parameters
          // RepId and RoleId carry neither flag; the last two entries fill the UPDATE's WHERE
          // clause.
          prmP00F73 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RoleExtId",GeneXus.Data.GXType.NVarChar,100,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleName",GeneXus.Data.GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleDsc",GeneXus.Data.GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleId",GeneXus.Data.GXType.Number,12,0)
          };
          Object[] prmP00F74 ;
          prmP00F74 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
          };
          Object[] prmP00F75 ;
          // Seven parameters in the INSERT column order: the key triple of RepId, parent and
          // child, then creation and update stamps that may be null.
          prmP00F75 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleParent",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleChild",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
          };
          Object[] prmP00F76 ;
          prmP00F76 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
          };
          Object[] prmP00F77 ;
          // Twelve parameters in INSERT column order. RoleAppPrmInh is declared as Byte here,
          // while getResults reads the same column back with getBool.
          prmP00F77 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmType",GeneXus.Data.GXType.NChar,1,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmInh",GeneXus.Data.GXType.Byte,4,0) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("AppPrmName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true}
          };
          Object[] prmP00F78 ;
          prmP00F78 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
          };
          Object[] prmP00F79 ;
          // Unlike the other inserts, the date parameters here carry no Nullable flag, and all
          // text parameters are ChkEmpty.
          prmP00F79 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropId",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropToken",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropValue",GeneXus.Data.GXType.NVarChar,2000,100){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropCreDate",GeneXus.Data.GXType.DateTime,10,5) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropCreUser",GeneXus.Data.GXType.NVarChar,250,60){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropUpdDate",GeneXus.Data.GXType.DateTime,10,5) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropUpdUser",GeneXus.Data.GXType.NVarChar,250,60){ChkEmpty=true}
          };
          // Array positions 0 to 7 are the cursor indexes used everywhere else. The first SELECT
          // uses FOR UPDATE ... NOWAIT, so it locks the Role row for the following UPDATE and does
          // not wait if another session already holds that lock. The three INSERTs use GX_NOMASK
          // alone, whereas the SELECTs and the UPDATE also include GX_MASKLOOPLOCK. The Role and
          // RoleMemRole reads use TIME_TO_TIME cache frequency, while the RoleAppPrm and
          // RoleAppPrmProp reads use OFF.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P00F72", "SELECT RoleId, RepId, RoleExtId, RoleName, RoleDsc FROM Role WHERE RepId = :AV13CacheRepository__Id and RoleId = :AV10NewRoleId ORDER BY RepId, RoleId  FOR UPDATE OF RoleExtId, RoleName, RoleDsc NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F72,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F73", "UPDATE Role SET RoleExtId=:RoleExtId, RoleName=:RoleName, RoleDsc=:RoleDsc  WHERE RepId = :RepId AND RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F73)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F74", "SELECT RoleMemRoleUpdUser, RoleMemRoleUpdDate, RoleMemRoleCreUser, RoleMemRoleCreDate, RoleMemRoleParent, RoleMemRoleChild, RepId FROM RoleMemRole WHERE RepId = :AV13CacheRepository__Id and RoleMemRoleParent = :AV17RoleId ORDER BY RepId, RoleMemRoleParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F74,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F75", "INSERT INTO RoleMemRole(RepId, RoleMemRoleParent, RoleMemRoleChild, RoleMemRoleCreDate, RoleMemRoleCreUser, RoleMemRoleUpdDate, RoleMemRoleUpdUser) VALUES(:RepId, :RoleMemRoleParent, :RoleMemRoleChild, :RoleMemRoleCreDate, :RoleMemRoleCreUser, :RoleMemRoleUpdDate, :RoleMemRoleUpdUser)", GxErrorMask.GX_NOMASK,prmP00F75)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F76", "SELECT RoleAppPrmUpdUser, RoleAppPrmUpdDate, RoleAppPrmCreUser, RoleAppPrmCreDate, RoleId, AppPrmName, RoleAppPrmInh, RoleAppPrmType, RoleAppPrmToken, AppPrmGUID, AppId, RepId FROM RoleAppPrm WHERE RepId = :AV13CacheRepository__Id and RoleId = :AV17RoleId ORDER BY RepId, RoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F76,100, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F77", "INSERT INTO RoleAppPrm(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, AppPrmName) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmType, :RoleAppPrmInh, :RoleAppPrmCreDate, :RoleAppPrmCreUser, :RoleAppPrmUpdDate, :RoleAppPrmUpdUser, :AppPrmName)", GxErrorMask.GX_NOMASK,prmP00F77)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F78", "SELECT RoleAppPrmPropUpdUser, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleId, RoleAppPrmPropValue, RoleAppPrmPropToken, RoleAppPrmPropId, RoleAppPrmToken, AppPrmGUID, AppId, RepId FROM RoleAppPrmProp WHERE RepId = :AV13CacheRepository__Id and RoleId = :AV17RoleId ORDER BY RepId, RoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F78,100, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00F79", "INSERT INTO RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmPropId, :RoleAppPrmPropToken, :RoleAppPrmPropValue, :RoleAppPrmPropCreDate, :RoleAppPrmPropCreUser, :RoleAppPrmPropUpdDate, :RoleAppPrmPropUpdUser)", GxErrorMask.GX_NOMASK,prmP00F79)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into caller buffers. Each buf entry is a
    /// one-element typed array whose [0] is overwritten, and result columns are numbered from 1 in
    /// SELECT-list order. A nullable column is followed by a bool slot from wasNull for that same
    /// column. The odd indexes (UPDATE/INSERT) match no case, so nothing is written for them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
                   // Role row, eight slots. RoleId goes to a long and RepId to an int. Each of
                   // RoleExtId, RoleName and RoleDsc takes two slots: the value, then its null
                   // flag. For example, RoleName is column 4, read as fixed length 254 into
                   // buf[4], and its flag goes to buf[5].
                   case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((string[]) buf[2])[0] = rslt.getVarchar(3);
                   ((bool[]) buf[3])[0] = rslt.wasNull(3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 254);
                   ((bool[]) buf[5])[0] = rslt.wasNull(4);
                   ((string[]) buf[6])[0] = rslt.getString(5, 254);
                   ((bool[]) buf[7])[0] = rslt.wasNull(5);
                   return;
             // RoleMemRole row, eleven slots. The four audit columns (update user and date, create
             // user and date) each add a null flag, filling buf[0] to buf[7]. Parent, child and
             // RepId follow in buf[8] to buf[10] without flags.
             case 2 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   ((string[]) buf[4])[0] = rslt.getVarchar(3);
                   ((bool[]) buf[5])[0] = rslt.wasNull(3);
                   ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                   ((bool[]) buf[7])[0] = rslt.wasNull(4);
                   ((long[]) buf[8])[0] = rslt.getLong(5);
                   ((long[]) buf[9])[0] = rslt.getLong(6);
                   ((int[]) buf[10])[0] = rslt.getInt(7);
                   return;
             // RoleAppPrm row, sixteen slots. Only the four audit columns get null flags. The
             // lengths passed to getString (254, 1, 254, 40) match the widths declared for
             // AppPrmName, RoleAppPrmType, RoleAppPrmToken and AppPrmGUID. Column 7,
             // RoleAppPrmInh, is read as a bool.
             case 4 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   ((string[]) buf[4])[0] = rslt.getVarchar(3);
                   ((bool[]) buf[5])[0] = rslt.wasNull(3);
                   ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                   ((bool[]) buf[7])[0] = rslt.wasNull(4);
                   ((long[]) buf[8])[0] = rslt.getLong(5);
                   ((string[]) buf[9])[0] = rslt.getString(6, 254);
                   ((bool[]) buf[10])[0] = rslt.getBool(7);
                   ((string[]) buf[11])[0] = rslt.getString(8, 1);
                   ((string[]) buf[12])[0] = rslt.getString(9, 254);
                   ((string[]) buf[13])[0] = rslt.getString(10, 40);
                   ((long[]) buf[14])[0] = rslt.getLong(11);
                   ((int[]) buf[15])[0] = rslt.getInt(12);
                   return;
             // RoleAppPrmProp row, twelve slots with exactly one per column and no wasNull flags,
             // so a null audit column yields whatever the getter returns. RoleAppPrmPropValue,
             // column 6, is read as varchar, and the fixed-width columns use their declared
             // lengths 40, 60, 254 and 40.
             case 6 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                   ((string[]) buf[2])[0] = rslt.getVarchar(3);
                   ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                   ((long[]) buf[4])[0] = rslt.getLong(5);
                   ((string[]) buf[5])[0] = rslt.getVarchar(6);
                   ((string[]) buf[6])[0] = rslt.getString(7, 40);
                   ((string[]) buf[7])[0] = rslt.getString(8, 60);
                   ((string[]) buf[8])[0] = rslt.getString(9, 254);
                   ((string[]) buf[9])[0] = rslt.getString(10, 40);
                   ((long[]) buf[10])[0] = rslt.getLong(11);
                   ((int[]) buf[11])[0] = rslt.getInt(12);
                   return;
       }
    }

    /// <summary>
    /// Returns a constant store name, the same for every cursor in the class.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}

/*
 * Keeps the AppPrmName copied into gam.RoleAppPrm in line with the name held in gam.AppPermission,
 * through four SQL cursors. One cursor walks every RoleAppPrm key. One reads the current
 * permission name for a row's repository, application and GUID. One re-reads that RoleAppPrm row
 * under a FOR UPDATE lock, and one writes the name back. getResults copies fetched columns into
 * caller-supplied single-element arrays, chosen by cursor number.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public class roleappprmloadredundancy__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Static, so every instance shares one array. Each cursor's position in it is the cursor
      /// number that getResults switches on.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      private void cursorDefinitions( ) {
         // Built only on the first call. Later calls reuse the array already assigned.
         if ( def == null )
         {
             Object[] prmROLEAPPPRM2 ;
             // Entries bind to the ? placeholders by position, so this order must match the WHERE
             // clause: RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken.
             prmROLEAPPPRM2 = new Object[] {
             new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
             new GeneXus.Data.ADO.ParDef("RoleId",GeneXus.Data.GXType.Int64,12,0) ,
             new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
             new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.NVarChar,40,0) ,
             new GeneXus.Data.ADO.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NVarChar,254,0)
             } ;
             Object[] prmROLEAPPPRM3 ;
             // Empty because the full-table scan has no placeholders.
             prmROLEAPPPRM3 = new Object[] {
             } ;
             Object[] prmROLEAPPPRM4 ;
             prmROLEAPPPRM4 = new Object[] {
             new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
             new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
             new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.NVarChar,40,0)
             } ;
             Object[] prmROLEAPPPRM5 ;
             // AppPrmName comes first because the SET placeholder precedes the five key
             // placeholders in the UPDATE text.
             prmROLEAPPPRM5 = new Object[] {
             new GeneXus.Data.ADO.ParDef("AppPrmName",GeneXus.Data.GXType.NVarChar,254,0) ,
             new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
             new GeneXus.Data.ADO.ParDef("RoleId",GeneXus.Data.GXType.Int64,12,0) ,
             new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
             new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.NVarChar,40,0) ,
             new GeneXus.Data.ADO.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NVarChar,254,0)
             } ;
             // Index 0 re-reads and locks one row by its full key, 1 scans all keys in key order,
             // 2 reads the permission name, and 3 updates the stored name.
             def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                 new GeneXus.Data.NTier.ADO.CursorDef("ROLEAPPPRM2", "SELECT AppPrmName, AppPrmGUID, AppId, RoleId, RepId, RoleAppPrmToken FROM gam.RoleAppPrm WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?  FOR UPDATE OF AppPrmName",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmROLEAPPPRM2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("ROLEAPPPRM3", "SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken FROM gam.RoleAppPrm ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmROLEAPPPRM3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("ROLEAPPPRM4", "SELECT AppPrmName FROM gam.AppPermission WHERE RepId = ? AND AppId = ? AND AppPrmGUID = ?  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmROLEAPPPRM4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("ROLEAPPPRM5", "UPDATE gam.RoleAppPrm SET AppPrmName=?  WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmROLEAPPPRM5)
             } ;
          }
       }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors 0 to 2 return rows. Cursor 3 is the UPDATE, so it has no case here.
         switch ( cursor )
         {
               // Column n of the SELECT goes to buf[n-1]. The string lengths 254 and 40 match the
               // NVarChar sizes declared for the name, token and GUID.
               case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 254) ;
               ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((long[]) buf[3])[0] = rslt.getLong(4) ;
               ((int[]) buf[4])[0] = rslt.getInt(5) ;
               ((String[]) buf[5])[0] = rslt.getString(6, 254) ;
               break;
               case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((String[]) buf[3])[0] = rslt.getString(4, 40) ;
               ((String[]) buf[4])[0] = rslt.getString(5, 254) ;
               break;
               case 2 :
               ((String[]) buf[0])[0] = rslt.getString(1, 254) ;
               break;
         }
      }

      public roleappprmloadredundancy__default( )
      {
      }
   }
}

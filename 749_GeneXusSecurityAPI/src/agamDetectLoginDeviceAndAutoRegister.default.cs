/*
 * Defines the one query cursor used to check whether a user GUID belongs to a device user in the
 * "GAM" data store. The definition is built once into a shared static array. getResults copies
 * each fetched row into buffers the caller supplies, and parameter binding is passed to the base
 * helper.
 */
namespace GeneXus.Security.API {
    using System;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    public class gamdetectlogindeviceandautoregister__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        private void cursorDefinitions() {
            // The definitions are built only on the first call; later calls reuse the static
            // array.
            if (def == null) {
                Object[] prmP00M32;
                prmP00M32 = new Object[] {
                new GeneXus.Data.ADO.ParDef("AV9Session__User__Guid",GeneXus.Data.GXType.Char,40,0){ChkEmpty = true}
                };
                // The WHERE clause keeps only rows with UserIsDevice = 1, so any row returned
                // means the GUID is a device user.
                def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                    new GeneXus.Data.NTier.ADO.CursorDef("P00M32", "SELECT UserIsDevice, UserGUID FROM \"User\" WHERE (UserGUID = :AV9Session__User__Guid) AND (UserIsDevice = 1) ORDER BY UserGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M32,1, GxCacheFrequency.OFF ,false,true)
                };
             }
         }

         public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
         {
            switch ( cursor )
            {
                  // Index 0 is P00M32. Column 1 fills buf[0][0] and column 2, the GUID read at up
                  // to 40 characters, fills buf[1][0]. Any other index leaves the buffers
                  // untouched.
                  case 0 :
                     ((bool[]) buf[0])[0] = rslt.getBool(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 40);
                     return;
            }
         }
 
         public override string getDataStoreName()
         {
             return "GAM";
         }

        public gamdetectlogindeviceandautoregister__default() : base()
        {
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter rslt ,  Object[] parms )
        {
            base.setParameters(cursor, rslt, parms);
        }
    }

}

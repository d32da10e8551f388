/*
 * Defines the two SQL statements the lookup procedure runs against the Default store. Cursor 0
 * selects SeldeLix rows whose four key columns equal the inputs, and cursor 1 inserts one row.
 * getCursors wraps them as a for-each cursor and an update cursor, in the same index order that
 * pr_default.execute uses. getResults copies a fetched row of cursor 0 into the procedure's
 * buffers.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs.wwpbaseobjects {
   public class ptraeseldelix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the table is built once on first use and shared by every instance of the
      /// helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
         Object[] prmP00EF2;
         // Lengths here match the string reads in getResults: 3 for tbCountry and 20 for
         // VELRANEXGrupoID. The integer keys hold up to 6 digits.
         prmP00EF2 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV8tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
         new GeneXus.Data.NTier.ParDef("@AV9VELRANEXGrupoID",GeneXus.Data.GXType.NChar,20,0) ,
         new GeneXus.Data.NTier.ParDef("@AV10VELRANEX_Empresa",GeneXus.Data.GXType.Int32,6,0) ,
         new GeneXus.Data.NTier.ParDef("@AV11VELRANEX_Sucursal",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmP00EF3;
         // Only the two name columns and the two code columns are nullable, which is why the
         // procedure passes an n flag before each of them.
         prmP00EF3 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
         new GeneXus.Data.NTier.ParDef("@VELRANEXGrupoID",GeneXus.Data.GXType.NChar,20,0) ,
         new GeneXus.Data.NTier.ParDef("@VELRANEX_Empresa",GeneXus.Data.GXType.Int32,6,0) ,
         new GeneXus.Data.NTier.ParDef("@VELRANEX_Sucursal",GeneXus.Data.GXType.Int32,6,0) ,
         new GeneXus.Data.NTier.ParDef("@VELRANEX_EmpresaNombre",GeneXus.Data.GXType.NVarChar,60,0){Nullable=true} ,
         new GeneXus.Data.NTier.ParDef("@VELRANEX_SucursalNombre",GeneXus.Data.GXType.NVarChar,60,0){Nullable=true} ,
         new GeneXus.Data.NTier.ParDef("@VELRANEXCodigo",GeneXus.Data.GXType.Int32,6,0){Nullable=true} ,
         new GeneXus.Data.NTier.ParDef("@VELRANEXSucursal",GeneXus.Data.GXType.Int32,6,0){Nullable=true}
         };
         // The insert fills its last three columns with fixed constants rather than parameters.
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00EF2", "SELECT [VELRANEX_Sucursal], [VELRANEX_Empresa], [VELRANEXGrupoID], [tbCountry], [VELRANEXCodigo], [VELRANEXSucursal] FROM [SeldeLix] WHERE [tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID and [VELRANEX_Empresa] = @AV10VELRANEX_Empresa and [VELRANEX_Sucursal] = @AV11VELRANEX_Sucursal ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEX_Empresa], [VELRANEX_Sucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00EF2,1, GeneXus.Data.GxCacheFrequency.OFF ,false,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00EF3", "INSERT INTO [SeldeLix]([tbCountry], [VELRANEXGrupoID], [VELRANEX_Empresa], [VELRANEX_Sucursal], [VELRANEX_EmpresaNombre], [VELRANEX_SucursalNombre], [VELRANEXCodigo], [VELRANEXSucursal], [VELRANEXHomoFecha], [VELRANEXHomoHora], [VELRANEXHomoUsuario]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEX_Empresa, @VELRANEX_Sucursal, @VELRANEX_EmpresaNombre, @VELRANEX_SucursalNombre, @VELRANEXCodigo, @VELRANEXSucursal, convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK, prmP00EF3)
         };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 1 needs no case because the insert returns no rows.
         switch ( cursor )
               {
                     // Columns 1 to 6 map to buf 0 to 7. Each nullable integer is followed by its
                     // wasNull flag, which must be read right after that column's getInt.
                     case 0 :
                        ((int[]) buf[0])[0] = rslt.getInt(1);
                        ((int[]) buf[1])[0] = rslt.getInt(2);
                        ((string[]) buf[2])[0] = rslt.getString(3, 20);
                        ((string[]) buf[3])[0] = rslt.getString(4, 3);
                        ((int[]) buf[4])[0] = rslt.getInt(5);
                        ((bool[]) buf[5])[0] = rslt.wasNull(5);
                        ((int[]) buf[6])[0] = rslt.getInt(6);
                        ((bool[]) buf[7])[0] = rslt.wasNull(6);
                        break;
               }
      }

      public ptraeseldelix__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters( cursor,stmt,parms);
      }

   }

}

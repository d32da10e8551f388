// Written for this build from its caller (marcas_bc, the Marcas business component): no part holds
// this data-store helper. Its cursors are the ones marcas_bc runs, in the order it numbers them (lock,
// read, load, exists, insert, update, delete, and the load by key that its scan starts with); their
// statements and parameters are those of the Marcas transaction's own helper (881's marcas__default).
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class marcas_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] { new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC00192 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC00193 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC00194 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC00195 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC00196 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombre",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombreCorto",GeneXus.Data.GXType.NVarChar,15,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaEstado",GeneXus.Data.GXType.Boolean,1,0){Nullable=true}
            };
            Object[] prmBC00197 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaNombre",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombreCorto",GeneXus.Data.GXType.NVarChar,15,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaEstado",GeneXus.Data.GXType.Boolean,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC00198 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmBC001910 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC00192", "SELECT [MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado] FROM [Marcas] WITH (UPDLOCK) WHERE [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00192,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00193", "SELECT [MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00193,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00194", "SELECT TM1.[MarcaCodigo], TM1.[MarcaNombre], TM1.[MarcaNombreCorto], TM1.[MarcaEstado] FROM [Marcas] TM1 WHERE TM1.[MarcaCodigo] = @MarcaCodigo ORDER BY TM1.[MarcaCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00194,100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00195", "SELECT [MarcaCodigo] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00195,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00196", "INSERT INTO [Marcas]([MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado]) VALUES(@MarcaCodigo, @MarcaNombre, @MarcaNombreCorto, @MarcaEstado)", GxErrorMask.GX_NOMASK, prmBC00196) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00197", "UPDATE [Marcas] SET [MarcaNombre]=@MarcaNombre, [MarcaNombreCorto]=@MarcaNombreCorto, [MarcaEstado]=@MarcaEstado  WHERE [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK, prmBC00197) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC00198", "DELETE FROM [Marcas]  WHERE [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK, prmBC00198) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001910", "SELECT TM1.[MarcaCodigo], TM1.[MarcaNombre], TM1.[MarcaNombreCorto], TM1.[MarcaEstado] FROM [Marcas] TM1 WHERE TM1.[MarcaCodigo] = @MarcaCodigo ORDER BY TM1.[MarcaCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001910,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
               case 2 :
               case 7 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }
   }
}

// Written for this build from its caller (vinscare_bc, the VINSCARE business component): no part holds
// this data-store helper. Its cursors are the ones vinscare_bc runs, in the order it numbers them (lock,
// read, load, exists, insert, update, delete, and the load by key that its scan starts with), over the
// table VINSCARE with the columns, types and lengths of the tree's own statements on it (957's
// pcargarensazo__default); as 882's marcas_bc__default does for Marcas.
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class vinscare_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
            Object[] prmBC001T2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T3 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T4 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T5 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T6 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0) ,
            new GeneXus.Data.NTier.ParDef("@VinsRut",GeneXus.Data.GXType.Char,12,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsNombres",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsApellidos",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsDireccion",GeneXus.Data.GXType.Char,100,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCiudad",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsComuna",GeneXus.Data.GXType.Char,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCelular",GeneXus.Data.GXType.Char,20,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCorreo",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsUsadoFecha",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinUsadoHora",GeneXus.Data.GXType.Char,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsEstado",GeneXus.Data.GXType.Byte,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsGiro",GeneXus.Data.GXType.Char,60,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsTratamiento",GeneXus.Data.GXType.Char,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsNombreEmpresa",GeneXus.Data.GXType.Char,100,0){Nullable=true}
            };
            Object[] prmBC001T7 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsRut",GeneXus.Data.GXType.Char,12,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsNombres",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsApellidos",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsDireccion",GeneXus.Data.GXType.Char,100,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCiudad",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsComuna",GeneXus.Data.GXType.Char,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCelular",GeneXus.Data.GXType.Char,20,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsCorreo",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsUsadoFecha",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinUsadoHora",GeneXus.Data.GXType.Char,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsEstado",GeneXus.Data.GXType.Byte,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsGiro",GeneXus.Data.GXType.Char,60,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsTratamiento",GeneXus.Data.GXType.Char,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsNombreEmpresa",GeneXus.Data.GXType.Char,100,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T8 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            Object[] prmBC001T9 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@VinsFGNR",GeneXus.Data.GXType.Char,17,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T2", "SELECT [VinsFGNR], [VinsRut], [VinsNombres], [VinsApellidos], [VinsDireccion], [VinsCiudad], [VinsComuna], [VinsCelular], [VinsCorreo], [VinsUsadoFecha], [VinUsadoHora], [VinsEstado], [VinsGiro], [VinsTratamiento], [VinsNombreEmpresa] FROM [VINSCARE] WITH (UPDLOCK) WHERE [VinsFGNR] = @VinsFGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001T2,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T3", "SELECT [VinsFGNR], [VinsRut], [VinsNombres], [VinsApellidos], [VinsDireccion], [VinsCiudad], [VinsComuna], [VinsCelular], [VinsCorreo], [VinsUsadoFecha], [VinUsadoHora], [VinsEstado], [VinsGiro], [VinsTratamiento], [VinsNombreEmpresa] FROM [VINSCARE] WHERE [VinsFGNR] = @VinsFGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001T3,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T4", "SELECT TM1.[VinsFGNR], TM1.[VinsRut], TM1.[VinsNombres], TM1.[VinsApellidos], TM1.[VinsDireccion], TM1.[VinsCiudad], TM1.[VinsComuna], TM1.[VinsCelular], TM1.[VinsCorreo], TM1.[VinsUsadoFecha], TM1.[VinUsadoHora], TM1.[VinsEstado], TM1.[VinsGiro], TM1.[VinsTratamiento], TM1.[VinsNombreEmpresa] FROM [VINSCARE] TM1 WHERE TM1.[VinsFGNR] = @VinsFGNR ORDER BY TM1.[VinsFGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001T4,100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T5", "SELECT [VinsFGNR] FROM [VINSCARE] WHERE [VinsFGNR] = @VinsFGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001T5,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T6", "INSERT INTO [VINSCARE]([VinsFGNR], [VinsRut], [VinsNombres], [VinsApellidos], [VinsDireccion], [VinsCiudad], [VinsComuna], [VinsCelular], [VinsCorreo], [VinsUsadoFecha], [VinUsadoHora], [VinsEstado], [VinsGiro], [VinsTratamiento], [VinsNombreEmpresa]) VALUES(@VinsFGNR, @VinsRut, @VinsNombres, @VinsApellidos, @VinsDireccion, @VinsCiudad, @VinsComuna, @VinsCelular, @VinsCorreo, @VinsUsadoFecha, @VinUsadoHora, @VinsEstado, @VinsGiro, @VinsTratamiento, @VinsNombreEmpresa)", GxErrorMask.GX_NOMASK, prmBC001T6) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T7", "UPDATE [VINSCARE] SET [VinsRut]=@VinsRut, [VinsNombres]=@VinsNombres, [VinsApellidos]=@VinsApellidos, [VinsDireccion]=@VinsDireccion, [VinsCiudad]=@VinsCiudad, [VinsComuna]=@VinsComuna, [VinsCelular]=@VinsCelular, [VinsCorreo]=@VinsCorreo, [VinsUsadoFecha]=@VinsUsadoFecha, [VinUsadoHora]=@VinUsadoHora, [VinsEstado]=@VinsEstado, [VinsGiro]=@VinsGiro, [VinsTratamiento]=@VinsTratamiento, [VinsNombreEmpresa]=@VinsNombreEmpresa  WHERE [VinsFGNR] = @VinsFGNR", GxErrorMask.GX_NOMASK, prmBC001T7) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T8", "DELETE FROM [VINSCARE]  WHERE [VinsFGNR] = @VinsFGNR", GxErrorMask.GX_NOMASK, prmBC001T8) ,
                new GeneXus.Data.NTier.ADO.CursorDef("BC001T9", "SELECT TM1.[VinsFGNR], TM1.[VinsRut], TM1.[VinsNombres], TM1.[VinsApellidos], TM1.[VinsDireccion], TM1.[VinsCiudad], TM1.[VinsComuna], TM1.[VinsCelular], TM1.[VinsCorreo], TM1.[VinsUsadoFecha], TM1.[VinUsadoHora], TM1.[VinsEstado], TM1.[VinsGiro], TM1.[VinsTratamiento], TM1.[VinsNombreEmpresa] FROM [VINSCARE] TM1 WHERE TM1.[VinsFGNR] = @VinsFGNR ORDER BY TM1.[VinsFGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001T9,100, GxCacheFrequency.OFF ,true,false )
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
                  ((String[]) buf[0])[0] = rslt.getString(1, 17);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((String[]) buf[7])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((String[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((String[]) buf[11])[0] = rslt.getString(7, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((String[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((String[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((String[]) buf[19])[0] = rslt.getString(11, 8);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((short[]) buf[21])[0] = rslt.getShort(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((String[]) buf[23])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((String[]) buf[25])[0] = rslt.getString(14, 1);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((String[]) buf[27])[0] = rslt.getString(15, 100);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  return;
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 17);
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

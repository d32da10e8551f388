// Written for this build from its caller, int_creaevento (the tree holds no copy): the helper of its
// four cursors on the "Default" data store: 0 reads the review entry (GARNERENCleaning) of one order
// line and field, joined to its workshop order (GARNEREN) for the customer columns, in the order
// int_creaevento reads them; 1 writes the corrected customer columns back to the order; 2 stamps the
// review entry with its verdict, user, date and time; 3 inserts a new review entry.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class int_creaevento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C22;
            prmP00C22 = new Object[] {
            new ParDef("@AV18tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV17VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@AV16VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@AV15INT_Agente",GXType.Int32,6,0) ,
            new ParDef("@AV14INT_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@AV13INT_Numero",GXType.NChar,10,0) ,
            new ParDef("@AV23pINT_RUT",GXType.NChar,10,0) ,
            new ParDef("@AV21pINT_EventoLinea",GXType.Int16,4,0) ,
            new ParDef("@AV20pINT_EventoCampo",GXType.NVarChar,40,0)
            };
            Object[] prmP00C23;
            prmP00C23 = new Object[] {
            new ParDef("@INT_VELRANEXNombre",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@INT_VELRANEXEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@INT_Correo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@INT_TelefonoFijo",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@INT_TelefonoCelular",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@INT_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@INT_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@INT_Comuna",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@INT_OT_NombreAsesor",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@INT_FechaCreacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@INT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@INT_Agente",GXType.Int32,6,0) ,
            new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@INT_Numero",GXType.NChar,10,0) ,
            new ParDef("@INT_Rut",GXType.NChar,10,0)
            };
            Object[] prmP00C24;
            prmP00C24 = new Object[] {
            new ParDef("@INT_EventoOriginal",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@INT_EventoCorregido",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@INT_EventoOK",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@INT_EventoUsuario",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@INT_EventoFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@INT_EventoHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@INT_Agente",GXType.Int32,6,0) ,
            new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@INT_Numero",GXType.NChar,10,0) ,
            new ParDef("@INT_Rut",GXType.NChar,10,0) ,
            new ParDef("@INT_EventoLinea",GXType.Int16,4,0)
            };
            Object[] prmP00C25;
            prmP00C25 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@INT_Agente",GXType.Int32,6,0) ,
            new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@INT_Numero",GXType.NChar,10,0) ,
            new ParDef("@INT_Rut",GXType.NChar,10,0) ,
            new ParDef("@INT_EventoLinea",GXType.Int16,4,0) ,
            new ParDef("@INT_EventoCampo",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@INT_EventoOriginal",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@INT_EventoCorregido",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@INT_EventoUsuario",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@INT_EventoFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@INT_EventoHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@INT_EventoOK",GXType.NChar,1,0){Nullable=true}
            };
            def = new CursorDef[] {
                new CursorDef("P00C22", "SELECT T1.[INT_Rut], T1.[INT_EventoCampo], T1.[INT_EventoLinea], T1.[INT_Numero], T1.[INT_TipoDocto], T1.[INT_Agente], T1.[VELRANEXCodigo], T1.[VELRANEXGrupoID], T1.[tbCountry], T1.[INT_EventoOriginal], T1.[INT_EventoCorregido], T1.[INT_EventoOK], T1.[INT_EventoUsuario], T1.[INT_EventoFecha], T1.[INT_EventoHora], T2.[INT_VELRANEXNombre], T2.[INT_VELRANEXEmpresa], T2.[INT_Correo], T2.[INT_TelefonoFijo], T2.[INT_TelefonoCelular], T2.[INT_DireccionCompleta], T2.[INT_Tratamiento], T2.[INT_Comuna], T2.[INT_OT_NombreAsesor], T2.[INT_FechaCreacion], T2.[INT_TGT_AaK] FROM ([GARNERENCleaning] T1 INNER JOIN [GARNEREN] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[VELRANEXCodigo] = T1.[VELRANEXCodigo] AND T2.[INT_Agente] = T1.[INT_Agente] AND T2.[INT_TipoDocto] = T1.[INT_TipoDocto] AND T2.[INT_Numero] = T1.[INT_Numero] AND T2.[INT_Rut] = T1.[INT_Rut]) WHERE T1.[tbCountry] = @AV18tbCountry and T1.[VELRANEXGrupoID] = @AV17VELRANEXGrupoID and T1.[VELRANEXCodigo] = @AV16VELRANEXCodigo and T1.[INT_Agente] = @AV15INT_Agente and T1.[INT_TipoDocto] = @AV14INT_TipoDocto and T1.[INT_Numero] = @AV13INT_Numero and T1.[INT_Rut] = @AV23pINT_RUT and T1.[INT_EventoLinea] = @AV21pINT_EventoLinea and T1.[INT_EventoCampo] = @AV20pINT_EventoCampo ORDER BY T1.[tbCountry], T1.[VELRANEXGrupoID], T1.[VELRANEXCodigo], T1.[INT_Agente], T1.[INT_TipoDocto], T1.[INT_Numero], T1.[INT_Rut], T1.[INT_EventoLinea]", true, GxErrorMask.GX_NOMASK, false, this,prmP00C22,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00C23", "UPDATE [GARNEREN] SET [INT_VELRANEXNombre]=@INT_VELRANEXNombre, [INT_VELRANEXEmpresa]=@INT_VELRANEXEmpresa, [INT_Correo]=@INT_Correo, [INT_TelefonoFijo]=@INT_TelefonoFijo, [INT_TelefonoCelular]=@INT_TelefonoCelular, [INT_DireccionCompleta]=@INT_DireccionCompleta, [INT_Tratamiento]=@INT_Tratamiento, [INT_Comuna]=@INT_Comuna, [INT_OT_NombreAsesor]=@INT_OT_NombreAsesor, [INT_FechaCreacion]=@INT_FechaCreacion, [INT_TGT_AaK]=@INT_TGT_AaK  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut", GxErrorMask.GX_NOMASK,prmP00C23)
               ,new CursorDef("P00C24", "UPDATE [GARNERENCleaning] SET [INT_EventoOriginal]=@INT_EventoOriginal, [INT_EventoCorregido]=@INT_EventoCorregido, [INT_EventoOK]=@INT_EventoOK, [INT_EventoUsuario]=@INT_EventoUsuario, [INT_EventoFecha]=@INT_EventoFecha, [INT_EventoHora]=@INT_EventoHora  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_EventoLinea] = @INT_EventoLinea", GxErrorMask.GX_NOMASK,prmP00C24)
               ,new CursorDef("P00C25", "INSERT INTO [GARNERENCleaning]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_EventoLinea], [INT_EventoCampo], [INT_EventoOriginal], [INT_EventoCorregido], [INT_EventoUsuario], [INT_EventoFecha], [INT_EventoHora], [INT_EventoOK]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_EventoLinea, @INT_EventoCampo, @INT_EventoOriginal, @INT_EventoCorregido, @INT_EventoUsuario, @INT_EventoFecha, @INT_EventoHora, @INT_EventoOK)", GxErrorMask.GX_NOMASK,prmP00C25)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 20);
                  ((string[]) buf[9])[0] = rslt.getString(9, 3);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((string[]) buf[14])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((string[]) buf[16])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((string[]) buf[20])[0] = rslt.getString(15, 8);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((string[]) buf[22])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((string[]) buf[24])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((string[]) buf[28])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[29])[0] = rslt.wasNull(19);
                  ((string[]) buf[30])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[31])[0] = rslt.wasNull(20);
                  ((string[]) buf[32])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[33])[0] = rslt.wasNull(21);
                  ((string[]) buf[34])[0] = rslt.getString(22, 1);
                  ((bool[]) buf[35])[0] = rslt.wasNull(22);
                  ((string[]) buf[36])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[37])[0] = rslt.wasNull(23);
                  ((string[]) buf[38])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[39])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDate(25);
                  ((bool[]) buf[41])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[42])[0] = rslt.getGXDate(26);
                  ((bool[]) buf[43])[0] = rslt.wasNull(26);
                  return;
         }
      }

   }

}

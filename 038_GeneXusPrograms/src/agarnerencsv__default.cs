// Written for this build from its caller, agarnerencsv (the tree holds no copy): the helper of its
// one cursor on the "Default" data store, the workshop orders (GARNEREN) closed between the two dates
// it is given, their columns in the order agarnerencsv reads them.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class agarnerencsv__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009M2;
            prmP009M2 = new Object[] {
            new ParDef("@AV144INT_OT_FechaCierre",GXType.Date,8,0) ,
            new ParDef("@AV146Fecha",GXType.Date,8,0)
            };
            def = new CursorDef[] {
                new CursorDef("P009M2", "SELECT [INT_TotalBruto], [INT_OT_FechaCierre], [VELRANEXGrupoID], [INT_OT_Tipo], [tbCountry], [VELRANEXCodigo], [INT_TipoDocto], [INT_Numero], [INT_VELRANEXNombre], [INT_Agente], [INT_VELRANEXEmpresa], [INT_ClienteNORA], [INT_Tratamiento], [INT_Comuna], [INT_Ciudad], [INT_VIN], [INT_Patente], [INT_Kilometraje], [INT_CodigoMarca], [INT_AnoAaK], [INT_CodigoModelo], [INT_Version], [INT_TGT_Comision], [INT_TGT_Marca], [INT_TGT_Modelo], [INT_TGT_ModeloDesc], [INT_TGT_Grupo], [INT_TGT_ColorExt], [INT_TGT_AaK], [INT_TGT_VFABFAB], [INT_FechaCreacion], [INT_SIICodigo], [INT_SIIFolio], [INT_SIIFecha], [INT_OT_TipoHomologado], [INT_OT_NombreAsesor], [INT_OT_NombreTecnico], [INT_POSTCarAdvisor], [INT_SeccionBase], [INT_TipoFacturacion], [INT_Rut] FROM [GARNEREN] WHERE ([INT_OT_FechaCierre] >= @AV144INT_OT_FechaCierre) AND ([INT_OT_FechaCierre] <= @AV146Fecha) ORDER BY [INT_OT_FechaCierre]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009M2,100, GxCacheFrequency.OFF ,false,false )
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
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((int[]) buf[13])[0] = rslt.getInt(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((int[]) buf[28])[0] = rslt.getInt(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((string[]) buf[30])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((short[]) buf[32])[0] = rslt.getShort(20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((string[]) buf[34])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((string[]) buf[36])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((string[]) buf[38])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[39])[0] = rslt.wasNull(23);
                  ((string[]) buf[40])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[41])[0] = rslt.wasNull(24);
                  ((string[]) buf[42])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[43])[0] = rslt.wasNull(25);
                  ((string[]) buf[44])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[45])[0] = rslt.wasNull(26);
                  ((string[]) buf[46])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[47])[0] = rslt.wasNull(27);
                  ((string[]) buf[48])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[49])[0] = rslt.wasNull(28);
                  ((DateTime[]) buf[50])[0] = rslt.getGXDate(29);
                  ((bool[]) buf[51])[0] = rslt.wasNull(29);
                  ((string[]) buf[52])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[53])[0] = rslt.wasNull(30);
                  ((DateTime[]) buf[54])[0] = rslt.getGXDate(31);
                  ((bool[]) buf[55])[0] = rslt.wasNull(31);
                  ((short[]) buf[56])[0] = rslt.getShort(32);
                  ((bool[]) buf[57])[0] = rslt.wasNull(32);
                  ((long[]) buf[58])[0] = rslt.getLong(33);
                  ((bool[]) buf[59])[0] = rslt.wasNull(33);
                  ((DateTime[]) buf[60])[0] = rslt.getGXDate(34);
                  ((bool[]) buf[61])[0] = rslt.wasNull(34);
                  ((string[]) buf[62])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[63])[0] = rslt.wasNull(35);
                  ((string[]) buf[64])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[65])[0] = rslt.wasNull(36);
                  ((string[]) buf[66])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[67])[0] = rslt.wasNull(37);
                  ((short[]) buf[68])[0] = rslt.getShort(38);
                  ((bool[]) buf[69])[0] = rslt.wasNull(38);
                  ((string[]) buf[70])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[71])[0] = rslt.wasNull(39);
                  ((string[]) buf[72])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[73])[0] = rslt.wasNull(40);
                  ((string[]) buf[74])[0] = rslt.getVarchar(41);
                  return;
         }
      }

   }

}

// Written for this build from its caller, aecaradvisorcsv (the tree holds no copy): the helper of its
// one cursor on the "Default" data store, the workshop orders (GARNEREN) closed between the two dates
// it is given, their columns in the order aecaradvisorcsv reads them.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
    public class aecaradvisorcsv__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[] {
                new ForEachCursor(def[0])
            };
        }

        private static CursorDef[] def;

        private void cursorDefinitions()
        {
            if (def == null)
            {
                Object[] prmP00C62 = new Object[] {
                    new ParDef("@AV15INT_OT_FechaCierre", GXType.Date, 8, 0),
                    new ParDef("@AV13Fecha", GXType.Date, 8, 0)
                };
                def = new CursorDef[] {
                    new CursorDef("P00C62", "SELECT [INT_POSTCarAdvisor], [INT_OT_FechaCierre], [VELRANEXGrupoID], [INT_OT_Tipo], [tbCountry], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_VELRANEXNombre], [INT_VELRANEXEmpresa], [INT_Nombres], [INT_ClienteNORA], [INT_Apellidos], [INT_NombreEmpresa], [INT_Giro], [INT_Correo], [INT_TelefonoFijo], [INT_TelefonoCelular], [INT_DireccionCompleta], [INT_Tratamiento], [INT_Comuna], [INT_Ciudad], [INT_VIN], [INT_TGT_Marca], [INT_TGT_Modelo], [INT_TGT_AaK], [INT_TGT_Version], [INT_TGT_Color], [INT_TGT_Motor], [INT_TGT_VFABFAB], [INT_TGT_Comision], [INT_TGT_ModeloDesc], [INT_TGT_Grupo], [INT_TGT_ColorExt], [INT_Patente], [INT_Kilometraje], [INT_CodigoMarca], [INT_AnoAaK], [INT_CodigoModelo], [INT_Version], [INT_FechaCreacion], [INT_SIICodigo], [INT_SIIFolio], [INT_SIIFecha], [INT_OT_TipoHomologado], [INT_OT_NombreAsesor], [INT_OT_NombreTecnico], [INT_UploadFecha], [INT_UploadHora], [INT_SeccionBase], [INT_TipoFacturacion] FROM [GARNEREN] WHERE ([INT_OT_FechaCierre] >= @AV15INT_OT_FechaCierre) AND ([INT_OT_FechaCierre] <= @AV13Fecha) ORDER BY [INT_OT_FechaCierre]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00C62, 100, GxCacheFrequency.OFF, false, false)
                };
            }
        }

        public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
        {
            switch (cursor)
            {
                case 0:
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((bool[]) buf[1])[0] = rslt.wasNull(1);
                    ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                    ((bool[]) buf[3])[0] = rslt.wasNull(2);
                    ((string[]) buf[4])[0] = rslt.getVarchar(3);
                    ((string[]) buf[5])[0] = rslt.getVarchar(4);
                    ((bool[]) buf[6])[0] = rslt.wasNull(4);
                    ((string[]) buf[7])[0] = rslt.getVarchar(5);
                    ((int[]) buf[8])[0] = rslt.getInt(6);
                    ((int[]) buf[9])[0] = rslt.getInt(7);
                    ((string[]) buf[10])[0] = rslt.getVarchar(8);
                    ((string[]) buf[11])[0] = rslt.getVarchar(9);
                    ((string[]) buf[12])[0] = rslt.getVarchar(10);
                    ((string[]) buf[13])[0] = rslt.getVarchar(11);
                    ((bool[]) buf[14])[0] = rslt.wasNull(11);
                    ((string[]) buf[15])[0] = rslt.getVarchar(12);
                    ((bool[]) buf[16])[0] = rslt.wasNull(12);
                    ((string[]) buf[17])[0] = rslt.getVarchar(13);
                    ((bool[]) buf[18])[0] = rslt.wasNull(13);
                    ((string[]) buf[19])[0] = rslt.getVarchar(14);
                    ((bool[]) buf[20])[0] = rslt.wasNull(14);
                    ((string[]) buf[21])[0] = rslt.getVarchar(15);
                    ((bool[]) buf[22])[0] = rslt.wasNull(15);
                    ((string[]) buf[23])[0] = rslt.getVarchar(16);
                    ((bool[]) buf[24])[0] = rslt.wasNull(16);
                    ((string[]) buf[25])[0] = rslt.getVarchar(17);
                    ((bool[]) buf[26])[0] = rslt.wasNull(17);
                    ((string[]) buf[27])[0] = rslt.getVarchar(18);
                    ((bool[]) buf[28])[0] = rslt.wasNull(18);
                    ((string[]) buf[29])[0] = rslt.getVarchar(19);
                    ((bool[]) buf[30])[0] = rslt.wasNull(19);
                    ((string[]) buf[31])[0] = rslt.getVarchar(20);
                    ((bool[]) buf[32])[0] = rslt.wasNull(20);
                    ((string[]) buf[33])[0] = rslt.getVarchar(21);
                    ((bool[]) buf[34])[0] = rslt.wasNull(21);
                    ((string[]) buf[35])[0] = rslt.getVarchar(22);
                    ((bool[]) buf[36])[0] = rslt.wasNull(22);
                    ((string[]) buf[37])[0] = rslt.getVarchar(23);
                    ((bool[]) buf[38])[0] = rslt.wasNull(23);
                    ((string[]) buf[39])[0] = rslt.getVarchar(24);
                    ((bool[]) buf[40])[0] = rslt.wasNull(24);
                    ((string[]) buf[41])[0] = rslt.getVarchar(25);
                    ((bool[]) buf[42])[0] = rslt.wasNull(25);
                    ((string[]) buf[43])[0] = rslt.getVarchar(26);
                    ((bool[]) buf[44])[0] = rslt.wasNull(26);
                    ((string[]) buf[45])[0] = rslt.getVarchar(27);
                    ((bool[]) buf[46])[0] = rslt.wasNull(27);
                    ((DateTime[]) buf[47])[0] = rslt.getGXDate(28);
                    ((bool[]) buf[48])[0] = rslt.wasNull(28);
                    ((string[]) buf[49])[0] = rslt.getVarchar(29);
                    ((bool[]) buf[50])[0] = rslt.wasNull(29);
                    ((string[]) buf[51])[0] = rslt.getVarchar(30);
                    ((bool[]) buf[52])[0] = rslt.wasNull(30);
                    ((string[]) buf[53])[0] = rslt.getVarchar(31);
                    ((bool[]) buf[54])[0] = rslt.wasNull(31);
                    ((string[]) buf[55])[0] = rslt.getVarchar(32);
                    ((bool[]) buf[56])[0] = rslt.wasNull(32);
                    ((string[]) buf[57])[0] = rslt.getVarchar(33);
                    ((bool[]) buf[58])[0] = rslt.wasNull(33);
                    ((string[]) buf[59])[0] = rslt.getVarchar(34);
                    ((bool[]) buf[60])[0] = rslt.wasNull(34);
                    ((string[]) buf[61])[0] = rslt.getVarchar(35);
                    ((bool[]) buf[62])[0] = rslt.wasNull(35);
                    ((string[]) buf[63])[0] = rslt.getVarchar(36);
                    ((bool[]) buf[64])[0] = rslt.wasNull(36);
                    ((string[]) buf[65])[0] = rslt.getVarchar(37);
                    ((bool[]) buf[66])[0] = rslt.wasNull(37);
                    ((int[]) buf[67])[0] = rslt.getInt(38);
                    ((bool[]) buf[68])[0] = rslt.wasNull(38);
                    ((string[]) buf[69])[0] = rslt.getVarchar(39);
                    ((bool[]) buf[70])[0] = rslt.wasNull(39);
                    ((short[]) buf[71])[0] = rslt.getShort(40);
                    ((bool[]) buf[72])[0] = rslt.wasNull(40);
                    ((string[]) buf[73])[0] = rslt.getVarchar(41);
                    ((bool[]) buf[74])[0] = rslt.wasNull(41);
                    ((string[]) buf[75])[0] = rslt.getVarchar(42);
                    ((bool[]) buf[76])[0] = rslt.wasNull(42);
                    ((DateTime[]) buf[77])[0] = rslt.getGXDate(43);
                    ((bool[]) buf[78])[0] = rslt.wasNull(43);
                    ((short[]) buf[79])[0] = rslt.getShort(44);
                    ((bool[]) buf[80])[0] = rslt.wasNull(44);
                    ((long[]) buf[81])[0] = rslt.getLong(45);
                    ((bool[]) buf[82])[0] = rslt.wasNull(45);
                    ((DateTime[]) buf[83])[0] = rslt.getGXDate(46);
                    ((bool[]) buf[84])[0] = rslt.wasNull(46);
                    ((string[]) buf[85])[0] = rslt.getVarchar(47);
                    ((bool[]) buf[86])[0] = rslt.wasNull(47);
                    ((string[]) buf[87])[0] = rslt.getVarchar(48);
                    ((bool[]) buf[88])[0] = rslt.wasNull(48);
                    ((string[]) buf[89])[0] = rslt.getVarchar(49);
                    ((bool[]) buf[90])[0] = rslt.wasNull(49);
                    ((DateTime[]) buf[91])[0] = rslt.getGXDate(50);
                    ((bool[]) buf[92])[0] = rslt.wasNull(50);
                    ((string[]) buf[93])[0] = rslt.getVarchar(51);
                    ((bool[]) buf[94])[0] = rslt.wasNull(51);
                    ((string[]) buf[95])[0] = rslt.getVarchar(52);
                    ((bool[]) buf[96])[0] = rslt.wasNull(52);
                    ((string[]) buf[97])[0] = rslt.getVarchar(53);
                    ((bool[]) buf[98])[0] = rslt.wasNull(53);
                    return;
            }
        }
    }
}

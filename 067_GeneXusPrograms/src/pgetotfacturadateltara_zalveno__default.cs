// Written for this build from its caller (pgetotfacturadateltara_zalveno): no part holds this
// data-store helper. Its one cursor inserts a closed work order of the Zalveno feed into OTCerradas
// with the values the caller passes, in the caller's order; the columns and their types are those
// of the tree's other OTCerradas inserts (psjmcerradas__default, pwin_export_ots_cerradas__default).
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pgetotfacturadateltara_zalveno__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmInsert;
            prmInsert = new Object[] {
            new ParDef("@OTC_VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@OTC_Agente",GXType.Int32,6,0) ,
            new ParDef("@OTC_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@OTC_NumeroBoleta",GXType.NChar,10,0) ,
            new ParDef("@OTC_RutCliente",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@OTC_VELRANEXNombre",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OTC_VELRANEXEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@OTC_Nombres",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OTC_ClienteNORA",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OTC_Apellidos",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OTC_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OTC_GiroEmpresa",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@OTC_CorreoCliente",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@OTC_TelefonoFijoCliente",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OTC_TelefonoCelularCliente",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OTC_DireccionCompletaCliente",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@OTC_TratamientoCliente",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@OTC_ComunaCliente",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@OTC_CiudadCliente",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@OTC_VIN",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@OTC_Patente",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@OTC_Kilometraje",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@OTC_CodigoMarca",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@OTC_AnoAaK",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@OTC_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@OTC_Version",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OTC_FechaCreacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTC_TotalInsumosPanol",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_SIICodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@OTC_SIIFolio",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@OTC_SIIFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTC_OT_Tipo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@OTC_OTDestinosID",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@OTC_OT_NombreAsesor",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OTC_OT_NombreTecnico",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OTC_OT_FechaCierre",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTC_TotalManoObra",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalRepuesto",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalLubricante",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalAdicional",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalDescuento",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalNeto",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_TotalBruto",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@OTC_UploadFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTC_UploadHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@OTC_SeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@OTC_TipoFacturacion",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@OTC_Homologado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("pgetotfacturadateltara_zalveno_0", "INSERT INTO [OTCerradas]([OTC_VELRANEXCodigo], [OTC_Agente], [OTC_TipoDocto], [OTC_NumeroBoleta], [OTC_RutCliente], [OTC_VELRANEXNombre], [OTC_VELRANEXEmpresa], [OTC_Nombres], [OTC_ClienteNORA], [OTC_Apellidos], [OTC_NombreEmpresa], [OTC_GiroEmpresa], [OTC_CorreoCliente], [OTC_TelefonoFijoCliente], [OTC_TelefonoCelularCliente], [OTC_DireccionCompletaCliente], [OTC_TratamientoCliente], [OTC_ComunaCliente], [OTC_CiudadCliente], [OTC_VIN], [OTC_Patente], [OTC_Kilometraje], [OTC_CodigoMarca], [OTC_AnoAaK], [OTC_CodigoModelo], [OTC_Version], [OTC_FechaCreacion], [OTC_TotalInsumosPanol], [OTC_SIICodigo], [OTC_SIIFolio], [OTC_SIIFecha], [OTC_OT_Tipo], [OTC_OTDestinosID], [OTC_OT_NombreAsesor], [OTC_OT_NombreTecnico], [OTC_OT_FechaCierre], [OTC_TotalManoObra], [OTC_TotalRepuesto], [OTC_TotalLubricante], [OTC_TotalAdicional], [OTC_TotalDescuento], [OTC_TotalNeto], [OTC_TotalBruto], [OTC_UploadFecha], [OTC_UploadHora], [OTC_SeccionBase], [OTC_TipoFacturacion], [OTC_Homologado], [VELRANEXGrupoID]) VALUES(@OTC_VELRANEXCodigo, @OTC_Agente, @OTC_TipoDocto, @OTC_NumeroBoleta, @OTC_RutCliente, @OTC_VELRANEXNombre, @OTC_VELRANEXEmpresa, @OTC_Nombres, @OTC_ClienteNORA, @OTC_Apellidos, @OTC_NombreEmpresa, @OTC_GiroEmpresa, @OTC_CorreoCliente, @OTC_TelefonoFijoCliente, @OTC_TelefonoCelularCliente, @OTC_DireccionCompletaCliente, @OTC_TratamientoCliente, @OTC_ComunaCliente, @OTC_CiudadCliente, @OTC_VIN, @OTC_Patente, @OTC_Kilometraje, @OTC_CodigoMarca, @OTC_AnoAaK, @OTC_CodigoModelo, @OTC_Version, @OTC_FechaCreacion, @OTC_TotalInsumosPanol, @OTC_SIICodigo, @OTC_SIIFolio, @OTC_SIIFecha, @OTC_OT_Tipo, @OTC_OTDestinosID, @OTC_OT_NombreAsesor, @OTC_OT_NombreTecnico, @OTC_OT_FechaCierre, @OTC_TotalManoObra, @OTC_TotalRepuesto, @OTC_TotalLubricante, @OTC_TotalAdicional, @OTC_TotalDescuento, @OTC_TotalNeto, @OTC_TotalBruto, @OTC_UploadFecha, @OTC_UploadHora, @OTC_SeccionBase, @OTC_TipoFacturacion, @OTC_Homologado, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK,prmInsert)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }
}

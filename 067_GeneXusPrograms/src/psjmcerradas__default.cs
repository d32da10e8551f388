/*
 * Supplies the SQL for a single insert into the OTCerradas table as cursor 0 of a data-store
 * helper. getCursors builds the static definition on its first call and wraps it in an
 * UpdateCursor, since the statement reads nothing back. The 48 parameter definitions bind, in
 * order, to the first 48 columns. The 49th column, OTC_NombreEmpresa, is given a literal in the
 * SQL text, so it needs no parameter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class psjmcerradas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static: the definition is built once, then shared by all instances.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns a new cursor array on each call, but every array wraps the same shared def[0].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The first call builds def; later calls reuse it unchanged.
         if ( def == null )
         {
            Object[] prmP00E52;
            // This is the binding order, so values must be supplied in exactly this sequence. The
            // first four, OTC_VELRANEXCodigo through OTC_NumeroBoleta, are not nullable, and the
            // other 44 accept NULL. The Decimal(12,2) totals keep two decimals, so 1234.5 is sent
            // as 1234.50, while OTC_SIIFolio is Decimal(12,0) and takes whole numbers only.
            prmP00E52 = new Object[] {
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
            // The VALUES list names 48 parameters plus a literal for OTC_NombreEmpresa. Adding a
            // column means changing this column list, the VALUES list and prmP00E52 together, in
            // the same order.
            def= new CursorDef[] {
                new CursorDef("P00E52", " INSERT INTO [OTCerradas]([OTC_VELRANEXCodigo], [OTC_Agente], [OTC_TipoDocto], [OTC_NumeroBoleta], [OTC_RutCliente], [OTC_VELRANEXNombre], [OTC_VELRANEXEmpresa], [OTC_Nombres], [OTC_ClienteNORA], [OTC_Apellidos], [OTC_GiroEmpresa], [OTC_CorreoCliente], [OTC_TelefonoFijoCliente], [OTC_TelefonoCelularCliente], [OTC_DireccionCompletaCliente], [OTC_TratamientoCliente], [OTC_ComunaCliente], [OTC_CiudadCliente], [OTC_VIN], [OTC_Patente], [OTC_Kilometraje], [OTC_CodigoMarca], [OTC_AnoAaK], [OTC_CodigoModelo], [OTC_Version], [OTC_FechaCreacion], [OTC_TotalInsumosPanol], [OTC_SIICodigo], [OTC_SIIFolio], [OTC_SIIFecha], [OTC_OT_Tipo], [OTC_OTDestinosID], [OTC_OT_NombreAsesor], [OTC_OT_NombreTecnico], [OTC_OT_FechaCierre], [OTC_TotalManoObra], [OTC_TotalRepuesto], [OTC_TotalLubricante], [OTC_TotalAdicional], [OTC_TotalDescuento], [OTC_TotalNeto], [OTC_TotalBruto], [OTC_UploadFecha], [OTC_UploadHora], [OTC_SeccionBase], [OTC_TipoFacturacion], [OTC_Homologado], [VELRANEXGrupoID], [OTC_NombreEmpresa]) VALUES(@OTC_VELRANEXCodigo, @OTC_Agente, @OTC_TipoDocto, @OTC_NumeroBoleta, @OTC_RutCliente, @OTC_VELRANEXNombre, @OTC_VELRANEXEmpresa, @OTC_Nombres, @OTC_ClienteNORA, @OTC_Apellidos, @OTC_GiroEmpresa, @OTC_CorreoCliente, @OTC_TelefonoFijoCliente, @OTC_TelefonoCelularCliente, @OTC_DireccionCompletaCliente, @OTC_TratamientoCliente, @OTC_ComunaCliente, @OTC_CiudadCliente, @OTC_VIN, @OTC_Patente, @OTC_Kilometraje, @OTC_CodigoMarca, @OTC_AnoAaK, @OTC_CodigoModelo, @OTC_Version, @OTC_FechaCreacion, @OTC_TotalInsumosPanol, @OTC_SIICodigo, @OTC_SIIFolio, @OTC_SIIFecha, @OTC_OT_Tipo, @OTC_OTDestinosID, @OTC_OT_NombreAsesor, @OTC_OT_NombreTecnico, @OTC_OT_FechaCierre, @OTC_TotalManoObra, @OTC_TotalRepuesto, @OTC_TotalLubricante, @OTC_TotalAdicional, @OTC_TotalDescuento, @OTC_TotalNeto, @OTC_TotalBruto, @OTC_UploadFecha, @OTC_UploadHora,  @OTC_SeccionBase, @OTC_TipoFacturacion, @OTC_Homologado, @VELRANEXGrupoID, '')", GxErrorMask.GX_NOMASK,prmP00E52)
             };
         }
      }

      /// <summary>
      /// Left empty: the only cursor is an INSERT, so there are no results to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
}
}

/*
 * Builds and hands out the single database cursor that writes one vehicle-sale row into the
 * JsonVehicleSales table. A caller asks for the cursors through getCursors, which first makes sure
 * the shared cursor definitions exist and then wraps the one INSERT definition in an update
 * cursor. Parameter values are bound through setParameters, which passes everything to the base
 * helper. No rows are read back, so getResults does nothing. The definitions live in a static
 * array, so they are built once and then reused by every instance.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper whose only cursor, at index 0, is the INSERT named P006M2; callers refer to
   /// it by that index.
   /// </summary>
   public class pintegration_vehicle_salessg__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of cursor definitions is shared by all instances; it stays null until
      /// the first call to cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a new cursor array on each call, but each array points at the same shared
      /// definition in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, or def[0] would fail on the first call because
         // def is still null.
         cursorDefinitions();
         // UpdateCursor fits here because the statement only writes and returns no result set.
         return new Cursor[] {
          new UpdateCursor(def[0])    };
      }

      /// <summary>
      /// Fills def on first use with the parameter list and the SQL text for the insert.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block and keep the definitions built the first time.
         if ( def == null )
         {
            Object[] prmP006M2;
            // Fifty-nine parameters, listed in the same order as the placeholders in the VALUES
            // clause. The first four (country, group, branch id and record id) are not nullable,
            // and every later one is marked Nullable. Lengths cap text at 3, 20, 30, 40 or 100
            // characters, and numbers are declared with a length of 10 and no decimals.
            prmP006M2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.Char,20,0) ,
            new ParDef("@VSvtaSucursalId",GXType.Number,10,0) ,
            new ParDef("@VSRecordId",GXType.Char,30,0) ,
            new ParDef("@VSvtaEmpresaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaEmpresa",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaSucursal",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaSucursalComuna",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaVendedorId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaVendedorPaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaVendedorMaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaVendedorNombres",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaNuevoUsado",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaPatente",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaVin",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaMarca",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaModelo",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaVersion",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaColor",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaBonos",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaPrecioVenta",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaGastos",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VSvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VSvtaVentaCreditoSw",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaSeguroSw",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaPartePagoMarca",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@VSvtaPartePagoModelo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@VSvtaPartePagoAgno",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaPartePagoPatente",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@VSvtaPartePagoValorToma",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaCodigoUnidad",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteRut",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaClienteRutDigVer",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteRazonSocial",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClientePaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteMaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteNombres",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteSexo",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteGiro",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteMail",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VSvtaClienteComunaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaClienteCiudad",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteDireccion",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteFonoComercial",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteFonoParticular",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaClienteFonoCelular",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaContactoPaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaContactoMaterno",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaContactoNombres",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaContactoFono",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaNotaVenta",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VSvtaReservaTipoDocumento",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VSvtaReservaNumeroDocumento",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VSvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VSvtaCargaHora",GXType.Char,8,0){Nullable=true} ,
            new ParDef("@VSvtaHomologado",GXType.Boolean,1,0){Nullable=true}
            } ;
            // The INSERT names 64 columns but only 59 placeholders. The last five columns
            // (VSvtaMarcaId, VSvtaClienteCodigo_Extranjero, VSvtaClienteComuna,
            // VSvtaClienteCiudadId, VSvtaReversaFechaDocumento) always get fixed literals: two
            // empty strings, a third empty string, an integer 0, and a date converted from a
            // yyyymmdd string with SQL Server style 112. Adding a parameter for any of these means
            // replacing its literal in VALUES and adding a matching ParDef at the same position.
            def= new CursorDef[] {
                new CursorDef("P006M2", " INSERT INTO [JsonVehicleSales]([tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId], [VSRecordId], [VSvtaEmpresaId], [VSvtaEmpresa], [VSvtaSucursal], [VSvtaSucursalComuna], [VSvtaVendedorId], [VSvtaVendedorPaterno], [VSvtaVendedorMaterno], [VSvtaVendedorNombres], [VSvtaNuevoUsado], [VSvtaPatente], [VSvtaVin], [VSvtaMarca], [VSvtaModelo], [VSvtaVersion], [VSvtaColor], [VSvtaBonos], [VSvtaPrecioVenta], [VSvtaGastos], [VSvtaFechaEntrega], [VSvtaFechaDocumento], [VSvtaVentaCreditoSw], [VSvtaSeguroSw], [VSvtaPartePagoMarca], [VSvtaPartePagoModelo], [VSvtaPartePagoAgno], [VSvtaPartePagoPatente], [VSvtaPartePagoValorToma], [VSvtaCodigoUnidad], [VSvtaClienteRut], [VSvtaClienteRutDigVer], [VSvtaClienteRazonSocial], [VSvtaClientePaterno], [VSvtaClienteMaterno], [VSvtaClienteNombres], [VSvtaClienteSexo], [VSvtaClienteGiro], [VSvtaClienteMail], [VSvtaClienteFechaNacimiento], [VSvtaClienteComunaId], [VSvtaClienteCiudad], [VSvtaClienteDireccion], [VSvtaClienteFonoComercial], [VSvtaClienteFonoParticular], [VSvtaClienteFonoCelular], [VSvtaContactoPaterno], [VSvtaContactoMaterno], [VSvtaContactoNombres], [VSvtaContactoFono], [VSvtaNotaVenta], [VSvtaProcesoFechaEnvio], [VSvtaReservaTipoDocumento], [VSvtaReservaNumeroDocumento], [VSvtaCargaFecha], [VSvtaCargaHora], [VSvtaHomologado], [VSvtaMarcaId], [VSvtaClienteCodigo_Extranjero], [VSvtaClienteComuna], [VSvtaClienteCiudadId], [VSvtaReversaFechaDocumento]) VALUES(@tbCountry, @VELRANEXGrupoID, @VSvtaSucursalId, @VSRecordId, @VSvtaEmpresaId, @VSvtaEmpresa, @VSvtaSucursal, @VSvtaSucursalComuna, @VSvtaVendedorId, @VSvtaVendedorPaterno, @VSvtaVendedorMaterno, @VSvtaVendedorNombres, @VSvtaNuevoUsado, @VSvtaPatente, @VSvtaVin, @VSvtaMarca, @VSvtaModelo, @VSvtaVersion, @VSvtaColor, @VSvtaBonos, @VSvtaPrecioVenta, @VSvtaGastos, @VSvtaFechaEntrega, @VSvtaFechaDocumento,  @VSvtaVentaCreditoSw, @VSvtaSeguroSw, @VSvtaPartePagoMarca, @VSvtaPartePagoModelo, @VSvtaPartePagoAgno, @VSvtaPartePagoPatente, @VSvtaPartePagoValorToma, @VSvtaCodigoUnidad, @VSvtaClienteRut, @VSvtaClienteRutDigVer, @VSvtaClienteRazonSocial, @VSvtaClientePaterno, @VSvtaClienteMaterno, @VSvtaClienteNombres, @VSvtaClienteSexo, @VSvtaClienteGiro, @VSvtaClienteMail, @VSvtaClienteFechaNacimiento, @VSvtaClienteComunaId, @VSvtaClienteCiudad, @VSvtaClienteDireccion, @VSvtaClienteFonoComercial, @VSvtaClienteFonoParticular, @VSvtaClienteFonoCelular, @VSvtaContactoPaterno, @VSvtaContactoMaterno, @VSvtaContactoNombres, @VSvtaContactoFono, @VSvtaNotaVenta, @VSvtaProcesoFechaEnvio, @VSvtaReservaTipoDocumento, @VSvtaReservaNumeroDocumento, @VSvtaCargaFecha, @VSvtaCargaHora, @VSvtaHomologado, '', '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP006M2)
               };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an insert with no result set; buf is left unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Explicit interface implementation that passes the cursor number n, the setter o and the
      /// values p straight to DataStoreHelperBase.setParameters, which does all the binding.
      /// </summary>
      void IDataStoreHelper.setParameters(int n, IFieldSetter o, object[] p) {
          base.setParameters(n, o, p);
      }

   }

}

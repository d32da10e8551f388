/*
 * Defines the one SQL statement that writes a service-sales record into the JsonServiceSales table
 * and hands it to the GeneXus data layer as a cursor. The statement and its parameter definitions
 * are built lazily into a static array on the first getCursors call and reused after that.
 * getCursors wraps that definition in an update cursor, which callers run to insert one row per
 * execution with the values they bind. Because the statement is an INSERT, it returns no rows, and
 * the result-reading hook is empty.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pintegration_service_sales_ap__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Holds the statement definitions, shared by every instance of this helper; it stays null
      /// until cursorDefinitions first runs, and slot 0 holds the single insert.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Makes sure the definitions exist, then returns a new cursor array on each call; the
      /// cursor's position in the array is the index callers use to reach it, so the insert is
      /// cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def is null until the first build and def[0]
         // would otherwise throw.
         cursorDefinitions( );
         // An UpdateCursor fits here because the statement changes data and returns no result set.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the parameter list, the SQL text and the CursorDef together, so all three stay in
      /// step; the null check means this work happens only once and later calls keep the existing
      /// array.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; every later call leaves def as it is.
         if ( def == null )
         {
            Object[] prmP00732;
            // Gives one entry per placeholder, with its SQL type, length and decimals, in the same
            // order as the VALUES list. Only the first four (country, group id, branch id and
            // record id) lack Nullable=true, so they are the parameters that cannot be sent as SQL
            // NULL. The Nullable entries can be bound as NULL when a source value is missing.
            // NChar entries are fixed-length, so shorter strings are padded to the given width.
            // For example, @tbCountry always takes three characters and @SSotCargaHora takes
            // eight. The money, count and id fields are Int64, and the dates use the Date type.
            prmP00732 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@SSotSucursalId",GXType.Int64,10,0) ,
            new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
            new ParDef("@SSotNumero",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@SSotEmpresaId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotSucursal",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotMarca",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotModelo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotVersion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotColor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotAG3o",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotFechaIngresoTaller",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotRecepcionista",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotNumero_Vin",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotNumero_Motor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotVehiculoPatente",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@SSotVehiculoKilometrajeActual",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotTipoCargo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotMontoManoObra",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoManoObraDyp",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoRepuestos",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoLubricantes",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoTrabajosTerceros",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoMateriales",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoDescuentos",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoOtros",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoTotal",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotHorasVendidas",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotClienteRut",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteCodigo_Extranjero",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteGiro",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotClienteComunaId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteCiudadId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSSeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@SSTipoFacturacion",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@SSotMontoDeducible",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoInsumos",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSotMontoSeguro",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@SSot_Homologado",GXType.Boolean,1,0){Nullable=true} ,
            new ParDef("@SSotCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotCargaHora",GXType.NChar,8,0){Nullable=true}
            };
            // Holds the SQL text passed to the CursorDef below.
            string cmdBufferP00732;
            // Lists one more column than there are parameters. The last column,
            // SSotProcesoFechaEnvio, gets no placeholder. Instead SQL Server fills it with a fixed
            // literal, converted with style 112 (the yyyymmdd form), so every row inserted through
            // this statement starts with the same value there. Adding or removing a column means
            // changing the column list, the VALUES list and the parameter array together.
            cmdBufferP00732=" INSERT INTO [JsonServiceSales]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSotNumero], [SSotEmpresaId], [SSotEmpresa], [SSotSucursal], [SSotSucursalComuna], [SSotMarca], [SSotModelo], [SSotVersion], [SSotColor], [SSotAG3o], [SSotFechaIngresoTaller], [SSotRecepcionista], [SSotRecepcionistaPaterno], [SSotRecepcionistaMaterno], [SSotRecepcionistaNombres], [SSotNumero_Vin], [SSotNumero_Motor], [SSotVehiculoPatente], [SSotVehiculoKilometrajeActual], [SSotTipoCargo], [SSotMontoManoObra], [SSotMontoManoObraDyp], [SSotMontoRepuestos], [SSotMontoLubricantes], [SSotMontoTrabajosTerceros], [SSotMontoMateriales], [SSotMontoDescuentos], [SSotMontoOtros], [SSotMontoTotal], [SSotHorasVendidas], [SSotClienteRut], [SSotClienteRutDigVer], [SSotClienteRazonSocial], [SSotClientePaterno], [SSotClienteMaterno], [SSotClienteNombres], [SSotClienteCodigo_Extranjero], [SSotClienteSexo], [SSotClienteGiro], [SSotClienteMail], [SSotClienteFechaNacimiento], [SSotClienteComunaId], [SSotClienteComuna], [SSotClienteCiudadId], [SSotClienteCiudad], [SSotClienteDireccion], [SSotClienteFonoComercial], [SSotClienteFonoParticular], [SSotClienteFonoCelular], [SSotContactoPaterno], [SSotContactoMaterno], [SSotContactoNombres], [SSotContactoFono], [SSotReversaTipoDocumento], [SSotReversaNumeroDocumento], [SSotTipoDocumento], [SSotReversaFechaDocumento], [SSotNumeroDocumento], [SSotFechaDocumento], [SSSeccionBase], [SSTipoFacturacion], [SSotMontoDeducible], [SSotMontoInsumos], [SSotMontoSeguro], [SSot_Homologado], [SSotCargaFecha], [SSotCargaHora], [SSotProcesoFechaEnvio]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSotNumero, @SSotEmpresaId, @SSotEmpresa, @SSotSucursal, @SSotSucursalComuna, @SSotMarca, @SSotModelo, @SSotVersion, @SSotColor, @SSotAG3o, @SSotFechaIngresoTaller,  @SSotRecepcionista, @SSotRecepcionistaPaterno, @SSotRecepcionistaMaterno, @SSotRecepcionistaNombres, @SSotNumero_Vin, @SSotNumero_Motor, @SSotVehiculoPatente, @SSotVehiculoKilometrajeActual, @SSotTipoCargo, @SSotMontoManoObra, @SSotMontoManoObraDyp, @SSotMontoRepuestos, @SSotMontoLubricantes, @SSotMontoTrabajosTerceros, @SSotMontoMateriales, @SSotMontoDescuentos, @SSotMontoOtros, @SSotMontoTotal, @SSotHorasVendidas, @SSotClienteRut, @SSotClienteRutDigVer, @SSotClienteRazonSocial, @SSotClientePaterno, @SSotClienteMaterno, @SSotClienteNombres, @SSotClienteCodigo_Extranjero, @SSotClienteSexo, @SSotClienteGiro, @SSotClienteMail, @SSotClienteFechaNacimiento, @SSotClienteComunaId, @SSotClienteComuna, @SSotClienteCiudadId, @SSotClienteCiudad, @SSotClienteDireccion, @SSotClienteFonoComercial, @SSotClienteFonoParticular, @SSotClienteFonoCelular, @SSotContactoPaterno, @SSotContactoMaterno, @SSotContactoNombres, @SSotContactoFono, @SSotReversaTipoDocumento, @SSotReversaNumeroDocumento, @SSotTipoDocumento, @SSotReversaFechaDocumento, @SSotNumeroDocumento, @SSotFechaDocumento, @SSSeccionBase, @SSTipoFacturacion, @SSotMontoDeducible, @SSotMontoInsumos, @SSotMontoSeguro, @SSot_Homologado, @SSotCargaFecha, @SSotCargaHora, convert( DATETIME, '17530101', 112 ))";
            // Joins the statement name, the SQL text, the error mask and the parameter array into
            // the single definition that getCursors wraps as cursor 0.
            def= new CursorDef[] {
                new CursorDef("P00732", cmdBufferP00732, GxErrorMask.GX_NOMASK,prmP00732)
            };
         }
      }

      /// <summary>
      /// Reads no fields into buf, because the only cursor is an INSERT and returns no result rows;
      /// any cursor added later that selects data would need its columns read here by cursor index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}

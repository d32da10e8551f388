/*
 * Stores one vehicle quote record by inserting a single row into the JsonVehicleQuote table
 * through the GeneXus data-store layer. getCursors first calls cursorDefinitions, which builds the
 * static cursor table on its first run, and then wraps its only entry in an UpdateCursor. The
 * cursor is a plain INSERT with named parameters, one for each column, so it produces no result
 * set. That is why getResults has an empty body. The definitions are held in a static field, so
 * every instance of the helper shares them.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for one write-only statement. The framework asks it for its cursors and,
   /// for cursors that return rows, for their results.
   /// </summary>
   public class pintegration_vehicle_quotesg__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
       /// <summary>
       /// Cursor definitions shared by all instances of the helper. Slot 0 holds the P00172 insert.
       /// The field stays null until cursorDefinitions first runs.
       /// </summary>
       private static CursorDef[] def;
       /// <summary>
       /// Returns a new array on each call, but each array wraps the same shared definition. The
       /// cursor's position in this array, here 0, is the index the framework uses to pick it.
       /// </summary>
       public ICursor[] getCursors( )
       {
          // This call must come before def is read below. On the first call def is still null, and
          // indexing it would throw.
          cursorDefinitions();
          // UpdateCursor is used because the statement changes data and reads back no rows.
          return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Fills def on first use and leaves it untouched afterwards. Any new cursor must be added to
      /// both the parameter list and the def array.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def has been set, later calls reuse the existing definitions and do not rebuild
         // the parameter list.
         if ( def == null )
         {
            // Parameter list for the P00172 statement. Its name matches the cursor id so the two
            // stay paired.
            Object[] prmP00172;
            // The ParDef entries list the same names in the same order as the VALUES clause, so a
            // new column needs an entry here at the matching position. Each entry gives the name,
            // the type, then two numbers. For example, Number,10,0 describes a whole-number value
            // of up to 10 digits, and NChar,3 a fixed three-character text. Only the first four
            // parameters (tbCountry, VELRANEXGrupoID, VQvtaSucursalId, VQRecordId) are not marked
            // Nullable. Every later parameter may be bound as a database null.
            prmP00172 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@VQvtaSucursalId",GXType.Number,10,0) ,
            new ParDef("@VQRecordId",GXType.NChar,30,0) ,
            new ParDef("@VQvtaEmpresaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaSucursal",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaVendedorId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaVendedorPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaVendedorMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaVendedorNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaNuevoUsado",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaPatente",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaVin",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaMarcaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaMarca",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaModelo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaVersion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaColor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaBonos",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaPrecioVenta",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaGastos",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VQvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VQvtaVentaCreditoSw",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaSeguroSw",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaPartePagoMarca",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaPartePagoModelo",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaPartePagoAgno",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaPartePagoPatente",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VQvtaPartePagoValorToma",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaCodigoUnidad",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteRut",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteCodigo_Extranjero",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteGiro",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VQvtaClienteComunaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteCiudadId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VQvtaNotaVenta",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@VQvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VQvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VQvtaCargaHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@VQvtaHomologado",GXType.Boolean,1,0){Nullable=true}
            };
            // One definition, id P00172. The column list and the VALUES list name the same fields
            // in the same order, so the two lists must be edited together. GX_NOMASK is passed as
            // the error mask, and prmP00172 supplies the types and sizes used when binding each
            // named parameter.
            def= new CursorDef[] {
                new CursorDef("P00172", " INSERT INTO [JsonVehicleQuote]([tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId], [VQRecordId], [VQvtaEmpresaId], [VQvtaEmpresa], [VQvtaSucursal], [VQvtaSucursalComuna], [VQvtaVendedorId], [VQvtaVendedorPaterno], [VQvtaVendedorMaterno], [VQvtaVendedorNombres], [VQvtaNuevoUsado], [VQvtaPatente], [VQvtaVin], [VQvtaMarcaId], [VQvtaMarca], [VQvtaModelo], [VQvtaVersion], [VQvtaColor], [VQvtaBonos], [VQvtaPrecioVenta], [VQvtaGastos], [VQvtaFechaEntrega], [VQvtaFechaDocumento], [VQvtaVentaCreditoSw], [VQvtaSeguroSw], [VQvtaPartePagoMarca], [VQvtaPartePagoModelo], [VQvtaPartePagoAgno], [VQvtaPartePagoPatente], [VQvtaPartePagoValorToma], [VQvtaCodigoUnidad], [VQvtaClienteRut], [VQvtaClienteRutDigVer], [VQvtaClienteCodigo_Extranjero], [VQvtaClienteRazonSocial], [VQvtaClientePaterno], [VQvtaClienteMaterno], [VQvtaClienteNombres], [VQvtaClienteSexo], [VQvtaClienteGiro], [VQvtaClienteMail], [VQvtaClienteFechaNacimiento], [VQvtaClienteComunaId], [VQvtaClienteComuna], [VQvtaClienteCiudadId], [VQvtaClienteCiudad], [VQvtaClienteDireccion], [VQvtaClienteFonoComercial], [VQvtaClienteFonoParticular], [VQvtaClienteFonoCelular], [VQvtaContactoPaterno], [VQvtaContactoMaterno], [VQvtaContactoNombres], [VQvtaContactoFono], [VQvtaNotaVenta], [VQvtaProcesoFechaEnvio], [VQvtaCargaFecha], [VQvtaCargaHora], [VQvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VQvtaSucursalId, @VQRecordId, @VQvtaEmpresaId, @VQvtaEmpresa, @VQvtaSucursal, @VQvtaSucursalComuna, @VQvtaVendedorId, @VQvtaVendedorPaterno, @VQvtaVendedorMaterno, @VQvtaVendedorNombres, @VQvtaNuevoUsado, @VQvtaPatente, @VQvtaVin, @VQvtaMarcaId, @VQvtaMarca, @VQvtaModelo, @VQvtaVersion, @VQvtaColor, @VQvtaBonos, @VQvtaPrecioVenta, @VQvtaGastos, @VQvtaFechaEntrega, @VQvtaFechaDocumento, @VQvtaVentaCreditoSw, @VQvtaSeguroSw, @VQvtaPartePagoMarca, @VQvtaPartePagoModelo,  @VQvtaPartePagoAgno, @VQvtaPartePagoPatente, @VQvtaPartePagoValorToma, @VQvtaCodigoUnidad, @VQvtaClienteRut, @VQvtaClienteRutDigVer, @VQvtaClienteCodigo_Extranjero, @VQvtaClienteRazonSocial, @VQvtaClientePaterno, @VQvtaClienteMaterno, @VQvtaClienteNombres, @VQvtaClienteSexo, @VQvtaClienteGiro, @VQvtaClienteMail, @VQvtaClienteFechaNacimiento, @VQvtaClienteComunaId, @VQvtaClienteComuna, @VQvtaClienteCiudadId, @VQvtaClienteCiudad, @VQvtaClienteDireccion, @VQvtaClienteFonoComercial, @VQvtaClienteFonoParticular, @VQvtaClienteFonoCelular, @VQvtaContactoPaterno, @VQvtaContactoMaterno, @VQvtaContactoNombres, @VQvtaContactoFono, @VQvtaNotaVenta, @VQvtaProcesoFechaEnvio, @VQvtaCargaFecha, @VQvtaCargaHora, @VQvtaHomologado)", GxErrorMask.GX_NOMASK, prmP00172)
             };
         }
      }

      /// <summary>
      /// Reads nothing, because the only cursor is an INSERT with no rows to fetch. A cursor added
      /// later that returns rows would need its fields copied into buf here.
      /// </summary>
      public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

   }

}

/*
 * Supplies the data-access layer with one statement: an insert of one spare-parts sales row into
 * the JsonSparePartsSales table with 35 parameters. The caller gets the cursor list from
 * getCursors, which first builds the shared static definition through cursorDefinitions, and then
 * binds values through the IDataStoreHelper.setParameters entry point. No statement here returns
 * rows, so getResults has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Callers reach its cursor only through getCursors, so the static definition always exists
   /// before it is used.
   /// </summary>
   public class pintegration_spare_parts_salessg__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled only on the first call to cursorDefinitions, so later
      /// calls reuse the same array.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The returned array holds one element, and cursor number 0 is the insert. It is wrapped in
      /// an UpdateCursor because the statement writes data instead of reading it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each call builds a new array and a new UpdateCursor, but both wrap the same shared
         // definition.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the insert definition at most once and leaves it in def.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check is what keeps the parameter list and SQL text from being rebuilt on
         // every getCursors call.
         if ( def == null )
         {
            Object[] prmP001F2;
            // The order must match the placeholders in the VALUES clause one for one. The first
            // four entries (country, group id, branch id and record id) are not nullable, and the
            // other 31 allow null. Text lengths run from 3 to 100, dates are declared with length
            // 8, and the homologated flag is a one-position boolean.
            prmP001F2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@SPSvtaSucursalId",GXType.Number,10,0) ,
            new ParDef("@SPSRecordId",GXType.NChar,30,0) ,
            new ParDef("@SPSvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSvtaEmpresaId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@SPSvtaEmpresa",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaSucursal",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaSucursalComuna",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaMontoTotal",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@SPSvtaTipoDocumento",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaNumeroDocumento",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@SPSvtaFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteRut",GXType.Number,10,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteRutDigVer",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteRazonSocial",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClientePaterno",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteMaterno",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteNombres",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteSexo",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteMail",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteComuna",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteCiudad",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteDireccion",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteFonoComercial",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteFonoParticular",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaClienteFonoCelular",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaContactoPaterno",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaContactoMaterno",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaContactoNombres",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaContactoFono",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@SPSvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSvtaCargaHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@SPSvtaHomologado",GXType.Boolean,1,0){Nullable=true}
            } ;
            // The column list, the VALUES list and prmP001F2 all carry the same 35 names in the
            // same order. Adding or removing a column means changing all three together.
            def= new CursorDef[] {
                new CursorDef("P001F2", "INSERT INTO [JsonSparePartsSales]([tbCountry], [VELRANEXGrupoID], [SPSvtaSucursalId], [SPSRecordId], [SPSvtaProcesoFechaEnvio], [SPSvtaEmpresaId], [SPSvtaEmpresa], [SPSvtaSucursal], [SPSvtaSucursalComuna], [SPSvtaMontoTotal], [SPSvtaTipoDocumento], [SPSvtaNumeroDocumento], [SPSvtaFechaFacturacion], [SPSvtaClienteRut], [SPSvtaClienteRutDigVer], [SPSvtaClienteRazonSocial], [SPSvtaClientePaterno], [SPSvtaClienteMaterno], [SPSvtaClienteNombres], [SPSvtaClienteSexo], [SPSvtaClienteMail], [SPSvtaClienteFechaNacimiento], [SPSvtaClienteComuna], [SPSvtaClienteCiudad], [SPSvtaClienteDireccion], [SPSvtaClienteFonoComercial], [SPSvtaClienteFonoParticular], [SPSvtaClienteFonoCelular], [SPSvtaContactoPaterno], [SPSvtaContactoMaterno], [SPSvtaContactoNombres], [SPSvtaContactoFono], [SPSvtaCargaFecha], [SPSvtaCargaHora], [SPSvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSvtaSucursalId, @SPSRecordId, @SPSvtaProcesoFechaEnvio, @SPSvtaEmpresaId, @SPSvtaEmpresa, @SPSvtaSucursal, @SPSvtaSucursalComuna, @SPSvtaMontoTotal, @SPSvtaTipoDocumento, @SPSvtaNumeroDocumento, @SPSvtaFechaFacturacion, @SPSvtaClienteRut, @SPSvtaClienteRutDigVer, @SPSvtaClienteRazonSocial, @SPSvtaClientePaterno, @SPSvtaClienteMaterno, @SPSvtaClienteNombres, @SPSvtaClienteSexo, @SPSvtaClienteMail, @SPSvtaClienteFechaNacimiento, @SPSvtaClienteComuna, @SPSvtaClienteCiudad, @SPSvtaClienteDireccion, @SPSvtaClienteFonoComercial, @SPSvtaClienteFonoParticular, @SPSvtaClienteFonoCelular, @SPSvtaContactoPaterno, @SPSvtaContactoMaterno, @SPSvtaContactoNombres, @SPSvtaContactoFono, @SPSvtaCargaFecha, @SPSvtaCargaHora, @SPSvtaHomologado)", GxErrorMask.GX_NOMASK,prmP001F2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert, so there is never a result row to copy
      /// into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// An explicit interface implementation, so the data layer reaches parameter binding through
      /// IDataStoreHelper.
      /// </summary>
      void IDataStoreHelper.setParameters( int n ,
                                           IFieldSetter o ,
                                           Object[] p )
      {
         // The simple name cannot resolve back to this explicit implementation, so the call goes
         // to the class's accessible setParameters member instead of recursing.
         setParameters( n , o , p );
      }

   }

}

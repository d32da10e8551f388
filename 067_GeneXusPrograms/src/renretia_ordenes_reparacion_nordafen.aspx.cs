/*
 * Builds and hands out two write-only cursors for saving a repair order through the GeneXus data
 * layer. getCursors first makes sure the shared static definition array exists, then wraps each
 * definition in an UpdateCursor. Index 0 inserts the order header and index 1 inserts one part
 * line. The caller picks a statement by that index and binds values in the order the parameter
 * arrays list them. Nothing is fetched, so the result-reading hook has no work to do.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
    /// <summary>
    /// Holds the SQL and parameter layout for storing a repair order: one header row in
    /// RENRETIA_ORDENES_REPARACION, plus one row in RENRETIA_ORDENES_REPARACIONRepuesto for each part used.
    /// Neither statement reads anything back.
    /// </summary>
    public class pqui_ordenes_reparacion_nordafen__default: DataStoreHelperBase, IDataStoreHelper {
        /// <summary>
        /// Returns a fresh pair of cursor objects on each call, but both wrap the same shared
        /// CursorDef entries.
        /// </summary>
        public ICursor[] getCursors( ) {
            // Must run before def is indexed below; on the first call def is still null and def[0]
            // would throw.
            cursorDefinitions();
            // Array position is the cursor number callers use: 0 is the header insert (P00BX2) and
            // 1 is the part-line insert (P00BX3). Reordering either this array or def would send
            // values to the wrong table.
            return new Cursor[]{new UpdateCursor(def[0])
            ,new UpdateCursor(def[1])
            };
        }

        /// <summary>
        /// Static, so every instance of this helper shares one set of definitions once they have
        /// been built.
        /// </summary>
        private static CursorDef[] def;

        /// <summary>
        /// Lazily fills def with the parameter layouts and SQL text for both inserts. Each ParDef
        /// gives a name, a GeneXus type and a length with decimal places. For example, Decimal 12,2
        /// holds up to ten integer digits and two decimals, such as 1234567890.12.
        /// </summary>
        private void cursorDefinitions( ) {
            // Only the first call builds anything; later calls find def set and return at once.
            if ( def == null ) {
               Object[] prmP00BX2;
               // Header parameters, 56 in all, in the same order as the VALUES placeholders of
               // P00BX2. The first four form the order's key and are not nullable. Every other
               // entry has Nullable=true, so a caller may leave it without a value.
               prmP00BX2 = new Object[] {
               new ParDef("@tbCountry",GXType.NChar,3,0) ,
               new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
               new ParDef("@OR_CodigoDealer",GXType.NVarChar,6,0) ,
               new ParDef("@OR_NOrden",GXType.Int32,8,0) ,
               new ParDef("@OR_CodigoTaller",GXType.Int32,6,0){Nullable=true} ,
               new ParDef("@OR_NombreTaller",GXType.NVarChar,60,0){Nullable=true} ,
               new ParDef("@OR_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,
               new ParDef("@OR_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,
               new ParDef("@OR_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
               new ParDef("@OR_NombreModelo",GXType.NVarChar,60,0){Nullable=true} ,
               new ParDef("@OR_CodigoVersion",GXType.NVarChar,20,0){Nullable=true} ,
               new ParDef("@OR_Version",GXType.NVarChar,60,0){Nullable=true} ,
               new ParDef("@OR_NombreColor",GXType.NVarChar,60,0){Nullable=true} ,
               new ParDef("@OR_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@OR_VIN",GXType.NVarChar,17,0){Nullable=true} ,
               new ParDef("@OR_Patente",GXType.NVarChar,15,0){Nullable=true} ,
               new ParDef("@OR_Kilometraje",GXType.Int32,6,0){Nullable=true} ,
               new ParDef("@OR_TipoOT",GXType.NVarChar,20,0){Nullable=true} ,
               new ParDef("@OR_MontoTotal_MOM",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_CodigoPos",GXType.NVarChar,200,0){Nullable=true} ,
               new ParDef("@OR_CantidadPos",GXType.NVarChar,500,2){Nullable=true} ,
               new ParDef("@OR_ValorUnitPos",GXType.NVarChar,500,2){Nullable=true} ,
               new ParDef("@OR_MontoTotal_MODyP",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_MontoRepServ",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_MontoTotal_Lubricante",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_CodigoLubricante",GXType.NVarChar,6,0){Nullable=true} ,
               new ParDef("@OR_CantidadLubricante",GXType.Decimal,7,2){Nullable=true} ,
               new ParDef("@OR_ValorLubricante",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_MontoTotalExternos",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_MontoTotalDescuentos",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_TotalHorasVendidas",GXType.Decimal,10,2){Nullable=true} ,
               new ParDef("@OR_NDocumentoVenta",GXType.Int32,8,0){Nullable=true} ,
               new ParDef("@OR_TipoDocumento",GXType.NVarChar,20,0){Nullable=true} ,
               new ParDef("@OR_FechaDocumentoVenta",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@OR_NombreCliente",GXType.NVarChar,40,0){Nullable=true} ,
               new ParDef("@OR_PrimerApellido",GXType.NVarChar,40,0){Nullable=true} ,
               new ParDef("@OR_SegundoApellido",GXType.NVarChar,40,0){Nullable=true} ,
               new ParDef("@OR_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
               new ParDef("@OR_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
               new ParDef("@OR_CodigoPostal",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@OR_Comuna",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@OR_Localidad",GXType.NVarChar,20,0){Nullable=true} ,
               new ParDef("@OR_Ciudad",GXType.NVarChar,20,0){Nullable=true} ,
               new ParDef("@OR_Provincia",GXType.NVarChar,25,0){Nullable=true} ,
               new ParDef("@OR_Pais",GXType.NVarChar,30,0){Nullable=true} ,
               new ParDef("@OR_TelefonoFijoCliente",GXType.NChar,20,0){Nullable=true} ,
               new ParDef("@OR_TelefonoMovilCliente",GXType.NChar,20,0){Nullable=true} ,
               new ParDef("@OR_EmailCliente",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@OR_RutCliente",GXType.NVarChar,12,0){Nullable=true} ,
               new ParDef("@OR_AutorizacionTDP",GXType.NChar,1,0){Nullable=true} ,
               new ParDef("@OR_TotalInsumosPanol",GXType.Decimal,12,2){Nullable=true} ,
               new ParDef("@OR_NombreAsesor",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@OR_NombreTecnico",GXType.NVarChar,500,0){Nullable=true} ,
               new ParDef("@OR_Homologado",GXType.Int16,1,0){Nullable=true} ,
               new ParDef("@OR_CargaFecha",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@OR_CargaHora",GXType.NChar,8,0){Nullable=true}
               } ;
               // The first four entries (tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden) repeat
               // the header's leading key columns. Each part row is tied to its order through
               // these, and ORD_RepuestoLinea tells apart the lines of one order. Only the last
               // three are nullable, so a part line always needs all five key values.
               Object[] prmP00BX3;
               // The four key entries must carry the same values used for the header row.
               // ORD_RepuestoLinea then numbers the lines within one order, so each part of an
               // order needs its own line value.
               prmP00BX3 = new Object[] {
               new ParDef("@tbCountry",GXType.NChar,3,0) ,
               new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
               new ParDef("@OR_CodigoDealer",GXType.NVarChar,6,0) ,
               new ParDef("@OR_NOrden",GXType.Int32,8,0) ,
               new ParDef("@ORD_RepuestoLinea",GXType.Int16,4,0) ,
               new ParDef("@ORD_RepuestoCodigo",GXType.NChar,20,0){Nullable=true} ,
               new ParDef("@ORD_RepuestoCantidad",GXType.Decimal,7,2){Nullable=true} ,
               new ParDef("@ORD_RepuestoValor",GXType.Decimal,12,2){Nullable=true}
               } ;
               // Assigned only after both parameter arrays are complete. Index 0 is the header
               // insert and index 1 the part insert, which is the order getCursors relies on.
               def= new CursorDef[] {
                   new CursorDef("P00BX2", " INSERT INTO [RENRETIA_ORDENES_REPARACION]([tbCountry], [VELRANEXGrupoID], [OR_CodigoDealer], [OR_NOrden], [OR_CodigoTaller], [OR_NombreTaller], [OR_CodigoMarca], [OR_NombreMarca], [OR_CodigoModelo], [OR_NombreModelo], [OR_CodigoVersion], [OR_Version], [OR_NombreColor], [OR_FechaIngreso], [OR_VIN], [OR_Patente], [OR_Kilometraje], [OR_TipoOT], [OR_MontoTotal_MOM], [OR_CodigoPos], [OR_CantidadPos], [OR_ValorUnitPos], [OR_MontoTotal_MODyP], [OR_MontoRepServ], [OR_MontoTotal_Lubricante], [OR_CodigoLubricante], [OR_CantidadLubricante], [OR_ValorLubricante], [OR_MontoTotalExternos], [OR_MontoTotalDescuentos], [OR_TotalHorasVendidas], [OR_NDocumentoVenta], [OR_TipoDocumento], [OR_FechaDocumentoVenta], [OR_NombreCliente], [OR_PrimerApellido], [OR_SegundoApellido], [OR_NombreEmpresa], [OR_DireccionCompleta], [OR_CodigoPostal], [OR_Comuna], [OR_Localidad], [OR_Ciudad], [OR_Provincia], [OR_Pais], [OR_TelefonoFijoCliente], [OR_TelefonoMovilCliente], [OR_EmailCliente], [OR_RutCliente], [OR_AutorizacionTDP], [OR_TotalInsumosPanol], [OR_NombreAsesor], [OR_NombreTecnico], [OR_Homologado], [OR_CargaFecha], [OR_CargaHora], [OR_Descripcion], [OR_RepuestosUtilizados], [OR_CantidadRepuestosUtilizados], [OR_ValorUnitarioRepuestos]) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @OR_CodigoTaller, @OR_NombreTaller, @OR_CodigoMarca, @OR_NombreMarca, @OR_CodigoModelo, @OR_NombreModelo, @OR_CodigoVersion, @OR_Version, @OR_NombreColor, @OR_FechaIngreso, @OR_VIN, @OR_Patente, @OR_Kilometraje, @OR_TipoOT, @OR_MontoTotal_MOM, @OR_CodigoPos, @OR_CantidadPos, @OR_ValorUnitPos, @OR_MontoTotal_MODyP, @OR_MontoRepServ, @OR_MontoTotal_Lubricante, @OR_CodigoLubricante, @OR_CantidadLubricante, @OR_ValorLubricante, @OR_MontoTotalExternos, @OR_MontoTotalDescuentos, @OR_TotalHorasVendidas, @OR_NDocumentoVenta,  @OR_TipoDocumento, @OR_FechaDocumentoVenta, @OR_NombreCliente, @OR_PrimerApellido, @OR_SegundoApellido, @OR_NombreEmpresa, @OR_DireccionCompleta, @OR_CodigoPostal, @OR_Comuna, @OR_Localidad, @OR_Ciudad, @OR_Provincia, @OR_Pais, @OR_TelefonoFijoCliente, @OR_TelefonoMovilCliente, @OR_EmailCliente, @OR_RutCliente, @OR_AutorizacionTDP, @OR_TotalInsumosPanol, @OR_NombreAsesor, @OR_NombreTecnico, @OR_Homologado, @OR_CargaFecha, @OR_CargaHora, '', '', '', '')", GxErrorMask.GX_NOMASK,prmP00BX2),
                   new CursorDef("P00BX3", "INSERT INTO [RENRETIA_ORDENES_REPARACIONRepuesto]([tbCountry], [VELRANEXGrupoID], [OR_CodigoDealer], [OR_NOrden], [ORD_RepuestoLinea], [ORD_RepuestoCodigo], [ORD_RepuestoCantidad], [ORD_RepuestoValor]) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @ORD_RepuestoLinea, @ORD_RepuestoCodigo, @ORD_RepuestoCantidad, @ORD_RepuestoValor)", GxErrorMask.GX_NOMASK,prmP00BX3)
               };
            }
         }

         /// <summary>
         /// Has an empty body because neither cursor returns fields to copy into buf, whatever
         /// cursor number is passed.
         /// </summary>
         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
         }
    }
}

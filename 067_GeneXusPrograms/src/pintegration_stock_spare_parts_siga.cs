/*
 * Loads a batch of spare parts stock records into the JsonStockSpareParts table, one insert per
 * item in the SdtSIGA_Stock_Spare_Parts collection passed in. Each item's fields are copied into
 * per-column fields with their null flags, three of its dates are converted through
 * pconvertirfecha, and the row is stamped with the country code, group id, a load date and time
 * and a homologation value of 0. initialize must run before executePrivate, because it creates the
 * data store provider and captures the load date and time used for every row in the batch. cleanup
 * then commits the data stores and, only for a procedure that created its own context, closes the
 * connections.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GXProcedure that can be called directly through execute or executeUdp, or queued
	/// through executeSubmit.
	/// </summary>
	public class pintegration_stock_spare_parts_siga : GXProcedure
	{
		/// <summary>
		/// Used when the procedure is the entry point: it builds its own context, loads the data
		/// stores and marks itself as main, so cleanup will also close the connections it opened.
		/// </summary>
		public pintegration_stock_spare_parts_siga( )
		{
            this.context = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsSytaVia = context.GetDataStore("AuxStore");
            dsAzure = context.GetDataStore("Azure");
            dsActa = context.GetDataStore("Acta");
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
            context.SetDefaultTheme("WorkWithPlusTheme");
            IsMain = true;
         }

         /// <summary>
         /// Used when called from another program: it shares the caller's context and is not main,
         /// so the caller's connections stay open after cleanup.
         /// </summary>
         public pintegration_stock_spare_parts_siga( IGxContext context )
		{
			this.context = context;
			IsMain = false;
            dsSytaVia = context.GetDataStore("AuxStore");
            dsAzure = context.GetDataStore("Azure");
            dsActa = context.GetDataStore("Acta");
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
         }

         /// <summary>
         /// The three parameters are by reference and are copied back after the run. The collection
         /// inside aP2 is read but not changed here, so callers get back the same values they
         /// passed.
         /// </summary>
         public void execute( ref string aP0_tbcountry ,
                              ref string aP1_VELRANEXGrupoID ,
                              ref SdtSIGA_Stock_Spare_Parts aP2_SIGA_Stock_Spare_Parts )
         {
            this.AV11tbcountry = aP0_tbcountry;
            this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
            this.AV12SIGA_Stock_Spare_Parts = aP2_SIGA_Stock_Spare_Parts;
            // initialize has to come before executePrivate because it resets the working fields
            // and creates pr_default, which the insert loop depends on.
            initialize();
            executePrivate();
            aP0_tbcountry=this.AV11tbcountry;
            aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
            aP2_SIGA_Stock_Spare_Parts=this.AV12SIGA_Stock_Spare_Parts;
         }

         /// <summary>
         /// Convenience form that returns the SDT instead of exposing it as a third ref parameter;
         /// it passes the instance field aP2_SIGA_Stock_Spare_Parts as the input collection.
         /// </summary>
         public SdtSIGA_Stock_Spare_Parts executeUdp( ref string aP0_tbcountry ,
                                                      ref string aP1_VELRANEXGrupoID )
         {
            execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Stock_Spare_Parts);
            return AV12SIGA_Stock_Spare_Parts ;
         }

         /// <summary>
         /// Queues the work on a separate instance rather than running it inline. The inputs are
         /// copied onto the new object, its context takes the caller's submit settings, and it is
         /// initialized before being handed to Submit.
         /// </summary>
         public void executeSubmit( ref string aP0_tbcountry ,
                                    ref string aP1_VELRANEXGrupoID ,
                                    ref SdtSIGA_Stock_Spare_Parts aP2_SIGA_Stock_Spare_Parts )
         {
            pintegration_stock_spare_parts_siga objpintegration_stock_spare_parts_siga;
            objpintegration_stock_spare_parts_siga = new pintegration_stock_spare_parts_siga();
            objpintegration_stock_spare_parts_siga.AV11tbcountry = aP0_tbcountry;
            objpintegration_stock_spare_parts_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
            objpintegration_stock_spare_parts_siga.AV12SIGA_Stock_Spare_Parts = aP2_SIGA_Stock_Spare_Parts;
            objpintegration_stock_spare_parts_siga.context.SetSubmitInitialConfig(context);
            objpintegration_stock_spare_parts_siga.initialize();
            Submit( new System.Action<Object>(executePrivateCatch),objpintegration_stock_spare_parts_siga);
            // These write back this instance's own fields, not anything produced by the submitted
            // instance.
            aP0_tbcountry=this.AV11tbcountry;
            aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
            aP2_SIGA_Stock_Spare_Parts=this.AV12SIGA_Stock_Spare_Parts;
         }

         /// <summary>
         /// Entry point for the submitted work: it runs the insert loop on the instance passed as
         /// state, records any exception in the event log under "Design" and then rethrows it.
         /// </summary>
         void executePrivateCatch( object stateInfo )
         {
            try
            {
               ((pintegration_stock_spare_parts_siga)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
               GXUtil.SaveToEventLog("Design", e);
            throw ;
            }
         }

         /// <summary>
         /// Walks the collection with a 1-based index and inserts one row per item. With three
         /// items, AV16GXV1 takes the values 1, 2 and 3, and the loop stops when it reaches 4; with
         /// an empty collection nothing is inserted, but cleanup still commits.
         /// </summary>
         void executePrivate( )
         {
            AV9item = new SdtSIGA_Stock_Spare_Parts_DataItem(context);
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV12SIGA_Stock_Spare_Parts.gxTpr_Data.Count )
            {
               AV9item = ((SdtSIGA_Stock_Spare_Parts_DataItem)AV12SIGA_Stock_Spare_Parts.gxTpr_Data.Item(AV16GXV1));
               // Country and group id come from the procedure's inputs rather than from the item,
               // so every row in one call shares the same pair.
               A1tbCountry = AV11tbcountry;
               A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
               A12SSPRecordId = AV9item.gxTpr_Ssprecordid;
               A13SSPSucursalId = AV9item.gxTpr_Sspsucursalid;
               // The item's date and time value is turned into text and passed by reference to
               // pconvertirfecha together with the "DD-MM-YY" format and the "I" option; the
               // converted value comes back in AV13fecha. GXt_char1 to GXt_char3 are only scratch
               // variables, which is why their roles can be swapped in the later calls.
               GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Sspvtaprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
               GXt_char2 = "DD-MM-YY";
               GXt_char3 = "I";
               new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
               A182SSPvtaProcesoFechaEnvio = AV13fecha;
               // Each n-flag is set false next to its value, and the insert array below passes the
               // flag just before the value it belongs to.
               n182SSPvtaProcesoFechaEnvio = false;
               A183SSPEmpresaId = AV9item.gxTpr_Sspempresaid;
               n183SSPEmpresaId = false;
               A184SSPNombre_Empresa = AV9item.gxTpr_Sspnombre_empresa;
               n184SSPNombre_Empresa = false;
               A185SSPSucursal = AV9item.gxTpr_Sspsucursal;
               n185SSPSucursal = false;
               A186SSPSucursalComunaId = AV9item.gxTpr_Sspsucursalcomunaid;
               n186SSPSucursalComunaId = false;
               A187SSPSucursalComuna = AV9item.gxTpr_Sspsucursalcomuna;
               n187SSPSucursalComuna = false;
               A188SSPBodegaId = AV9item.gxTpr_Sspbodegaid;
               n188SSPBodegaId = false;
               A189SSPBodega = AV9item.gxTpr_Sspbodega;
               n189SSPBodega = false;
               A190SSPUbicacionId = AV9item.gxTpr_Sspubicacionid;
               n190SSPUbicacionId = false;
               A191SSPUbicacion = AV9item.gxTpr_Sspubicacion;
               n191SSPUbicacion = false;
               A192SSPCodigo_Repuesto = AV9item.gxTpr_Sspcodigo_repuesto;
               n192SSPCodigo_Repuesto = false;
               A193SSPDescripcion_Repuesto = AV9item.gxTpr_Sspdescripcion_repuesto;
               n193SSPDescripcion_Repuesto = false;
               A194SSPCantidad_Repuesto = AV9item.gxTpr_Sspcantidad_repuesto;
               n194SSPCantidad_Repuesto = false;
               A195SSPGrupo_Repuesto = AV9item.gxTpr_Sspgrupo_repuesto;
               n195SSPGrupo_Repuesto = false;
               A196SSPMarca_Repuesto = AV9item.gxTpr_Sspmarca_repuesto;
               n196SSPMarca_Repuesto = false;
               A197SSPCUP = AV9item.gxTpr_Sspcup;
               n197SSPCUP = false;
               A198SSPPrecio_Venta = AV9item.gxTpr_Sspprecio_venta;
               n198SSPPrecio_Venta = false;
               // AV13fecha is reused for each of the three dates, so it must be copied into its
               // column field right after each conversion and before the next call overwrites it.
               GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Sspfecha_ultima_compra, 8, 5, 0, 3, "/", ":", " ");
               GXt_char2 = "DD-MM-YY";
               GXt_char1 = "I";
               new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               A199SSPFecha_Ultima_Compra = AV13fecha;
               n199SSPFecha_Ultima_Compra = false;
               GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Sspfecha_ultima_venta, 8, 5, 0, 3, "/", ":", " ");
               GXt_char2 = "DD-MM-YY";
               GXt_char1 = "I";
               new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               A200SSPFecha_Ultima_Venta = AV13fecha;
               n200SSPFecha_Ultima_Venta = false;
               // Gx_date and Gx_time are captured once in initialize, so every row in one batch
               // gets the same load date and time, not the time of its own insert.
               A1166SSPCargaFecha = Gx_date;
               n1166SSPCargaFecha = false;
               A1167SSPCargaHora = Gx_time;
               n1167SSPCargaHora = false;
               // Each new row starts with a homologation value of 0.
               A1019SSP_Homologado = 0;
               n1019SSP_Homologado = false;
               // Cursor 0 of the stock helper receives the country, group id, branch id and record
               // id first with no null flags, and then a flag and value pair for every remaining
               // column.
               pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId, n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n187SSPSucursalComuna, A187SSPSucursalComuna, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n190SSPUbicacionId, A190SSPUbicacionId, n191SSPUbicacion, A191SSPUbicacion, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n196SSPMarca_Repuesto, A196SSPMarca_Repuesto, n197SSPCUP, A197SSPCUP, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora});
               pr_default.close(0);
               // Marks the JsonStockSpareParts table as changed in the smart cache after each
               // insert, so cached reads of that table do not serve stale data.
               dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts") ;
               // Status 1 after the insert sets Gx_err to 1 and loads the GXM_noupdate message;
               // any other status clears them. Both are overwritten on each pass, so after the
               // loop they only reflect the last item.
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // Committing and closing happen here, once, after all items have been inserted.
            cleanup();
         }

         /// <summary>
         /// Commits pr_default's work under this procedure's name, closes connections only if this
         /// instance is main, and then ends the procedure through ExitApp.
         /// </summary>
         public override void cleanup( )
         {
            context.CommitDataStores( "pintegration_stock_spare_parts_siga", pr_default);
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         /// <summary>
         /// Left empty because the loop closes cursor 0 right after each execute.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Resets every working field to an empty or minimum value, builds the provider over the
         /// stock helper with an empty result buffer, and sets Gx_err to 0. The load date and time
         /// are read here, before any row is built.
         /// </summary>
         public override void initialize( )
         {
            AV9item = new SdtSIGA_Stock_Spare_Parts_DataItem(context);
            A1tbCountry = "";
            A2VELRANEXGrupoID = "";
            A12SSPRecordId = "";
            AV13fecha = DateTime.MinValue;
            A182SSPvtaProcesoFechaEnvio = (DateTime)(DateTime.MinValue);
            A184SSPNombre_Empresa = "";
            A185SSPSucursal = "";
            A187SSPSucursalComuna = "";
            A189SSPBodega = "";
            A191SSPUbicacion = "";
            A192SSPCodigo_Repuesto = "";
            A193SSPDescripcion_Repuesto = "";
            A195SSPGrupo_Repuesto = "";
            A196SSPMarca_Repuesto = "";
            A199SSPFecha_Ultima_Compra = (DateTime)(DateTime.MinValue);
            GXt_char3 = "";
            GXt_char2 = "";
            GXt_char1 = "";
            A200SSPFecha_Ultima_Venta = (DateTime)(DateTime.MinValue);
            A1166SSPCargaFecha = (DateTime)(DateTime.MinValue);
            Gx_date = DateTime.MinValue;
            A1167SSPCargaHora = "";
            Gx_time = "";
            Gx_emsg = "";
            pr_default = new DataStoreProvider(context, new pintegration_stock_spare_parts_siga__default(),
               new Object[][] {
                  new Object[] {
                  }
               }
            );
             Gx_time = context.localUtil.Time( );
             Gx_date = DateTimeUtil.Today( context) ;
             /* GeneXus formulas. */
             Gx_time = context.localUtil.Time( );
             Gx_date = DateTimeUtil.Today( context) ;
            context.Gx_err = 0;
         }

         /// <summary>
         /// Homologation value written with each row; the loop always sets it to 0.
         /// </summary>
         private short A1019SSP_Homologado ;
         /// <summary>
         /// 1-based position in the input collection, advanced at the end of each pass.
         /// </summary>
         private int AV16GXV1 ;
         private int GX_INS25 ;
         private long A13SSPSucursalId ;
         private long A183SSPEmpresaId ;
         private long A186SSPSucursalComunaId ;
         private long A188SSPBodegaId ;
         private long A190SSPUbicacionId ;
         private long A194SSPCantidad_Repuesto ;
         private long A197SSPCUP ;
         private long A198SSPPrecio_Venta ;
         private String AV11tbcountry ;
         private String AV10VELRANEXGrupoID ;
         private String A1tbCountry ;
         private String A2VELRANEXGrupoID ;
         private String A12SSPRecordId ;
         private String GXt_char3 ;
         private String GXt_char2 ;
         private String GXt_char1 ;
         private String A1167SSPCargaHora ;
         private String Gx_time ;
         private String Gx_emsg ;
         private DateTime AV13fecha ;
         private DateTime A182SSPvtaProcesoFechaEnvio ;
         private DateTime A199SSPFecha_Ultima_Compra ;
         private DateTime A200SSPFecha_Ultima_Venta ;
         private DateTime A1166SSPCargaFecha ;
         private DateTime Gx_date ;
         /// <summary>
         /// Null flags, one per nullable column, sent just before their values in the insert array.
         /// </summary>
         private bool n182SSPvtaProcesoFechaEnvio ;
         private bool n183SSPEmpresaId ;
         private bool n184SSPNombre_Empresa ;
         private bool n185SSPSucursal ;
         private bool n186SSPSucursalComunaId ;
         private bool n187SSPSucursalComuna ;
         private bool n188SSPBodegaId ;
         private bool n189SSPBodega ;
         private bool n190SSPUbicacionId ;
         private bool n191SSPUbicacion ;
         private bool n192SSPCodigo_Repuesto ;
         private bool n193SSPDescripcion_Repuesto ;
         private bool n194SSPCantidad_Repuesto ;
         private bool n195SSPGrupo_Repuesto ;
         private bool n196SSPMarca_Repuesto ;
         private bool n197SSPCUP ;
         private bool n198SSPPrecio_Venta ;
         private bool n199SSPFecha_Ultima_Compra ;
         private bool n200SSPFecha_Ultima_Venta ;
         private bool n1166SSPCargaFecha ;
         private bool n1167SSPCargaHora ;
         private bool n1019SSP_Homologado ;
         private String A184SSPNombre_Empresa ;
         private String A185SSPSucursal ;
         private String A187SSPSucursalComuna ;
         private String A189SSPBodega ;
         private String A191SSPUbicacion ;
         private String A192SSPCodigo_Repuesto ;
         private String A193SSPDescripcion_Repuesto ;
         private String A195SSPGrupo_Repuesto ;
         private String A196SSPMarca_Repuesto ;
         /// <summary>
         /// Handles to the named data stores, taken from the context in both constructors;
         /// dsDefault is the one whose smart cache is marked after each insert.
         /// </summary>
         private IGxDataStore dsSytaVia;
         private IGxDataStore dsAzure;
         private IGxDataStore dsActa;
         private IGxDataStore dsGAM;
         private IGxDataStore dsDefault;
         private String aP0_tbcountry ;
         private String aP1_VELRANEXGrupoID ;
         private SdtSIGA_Stock_Spare_Parts aP2_SIGA_Stock_Spare_Parts ;
         /// <summary>
         /// Created in initialize; runs cursor 0 and is committed in cleanup.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// The input batch whose Data collection drives the insert loop, returned unchanged by
         /// executeUdp.
         /// </summary>
         private SdtSIGA_Stock_Spare_Parts AV12SIGA_Stock_Spare_Parts ;
         private SdtSIGA_Stock_Spare_Parts_DataItem AV9item ;
   }
}

/*
 * Writes each item of an incoming spare-parts sales detail collection as one new row of the
 * JsonSparePartsSalesDetail table. Each row is stamped with the caller's country and group codes
 * and with the load date and time of the run. Every entry point copies its arguments into AV
 * fields, runs initialize to build the data-store provider and read the clock, then runs
 * executePrivate. For each item, executePrivate fills the A and n fields, runs insert cursor 0
 * from the __default helper class and records the outcome in context.Gx_err. After the loop,
 * cleanup commits the inserts and releases connections the procedure opened itself.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Per-run state lives in instance fields rather than locals, which is why executeSubmit builds
   /// a separate instance before submitting work.
   /// </summary>
   public class pintegration_spare_parts_sales_detail_ap : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads its data stores, and IsMain =
      /// true makes cleanup close the connections it opened.
      /// </summary>
      public pintegration_spare_parts_sales_detail_ap( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, so IsMain is
      /// false and cleanup leaves that context's connections open.
      /// </summary>
      public pintegration_spare_parts_sales_detail_ap( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. executePrivate never reassigns AV11, AV10 or AV12, so the ref
      /// arguments come back holding the values that were passed in.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> aP2_Integration_Spare_Parts_Sales_Detail_AP )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12Integration_Spare_Parts_Sales_Detail_AP = aP2_Integration_Spare_Parts_Sales_Detail_AP;
         // initialize must come first: it creates pr_default and reads Gx_date and Gx_time, which
         // become the load stamp on every row.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Spare_Parts_Sales_Detail_AP=this.AV12Integration_Spare_Parts_Sales_Detail_AP;
      }

      /// <summary>
      /// Runs execute with the aP2 field as the collection argument, then returns AV12, the
      /// collection that execute ended up holding.
      /// </summary>
      public GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                                  ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Spare_Parts_Sales_Detail_AP);
         return AV12Integration_Spare_Parts_Sales_Detail_AP ;
      }

      /// <summary>
      /// Background entry point: it copies the arguments into a new instance, gives that instance a
      /// submit configuration based on this context, initializes it, and hands executePrivateCatch
      /// to Submit with the instance as state.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> aP2_Integration_Spare_Parts_Sales_Detail_AP )
      {
         pintegration_spare_parts_sales_detail_ap objpintegration_spare_parts_sales_detail_ap;
         objpintegration_spare_parts_sales_detail_ap = new pintegration_spare_parts_sales_detail_ap();
         objpintegration_spare_parts_sales_detail_ap.AV11tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_detail_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_detail_ap.AV12Integration_Spare_Parts_Sales_Detail_AP = aP2_Integration_Spare_Parts_Sales_Detail_AP;
         objpintegration_spare_parts_sales_detail_ap.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_detail_ap.initialize();
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_detail_ap);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Spare_Parts_Sales_Detail_AP=this.AV12Integration_Spare_Parts_Sales_Detail_AP;
      }

      /// <summary>
      /// Casts the state object back to this class and runs its executePrivate; any exception is
      /// written to the event log under "Design" and then rethrown rather than swallowed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_detail_ap)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            throw ;
         }
      }

      /// <summary>
      /// Walks the collection by 1-based position, with GXV1 running from 1 through Count to match
      /// Item's indexing. An empty collection inserts nothing and goes straight to cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV9item = new SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem(context);
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV12Integration_Spare_Parts_Sales_Detail_AP.Count )
         {
            AV9item = ((SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem)AV12Integration_Spare_Parts_Sales_Detail_AP.Item(AV15GXV1));
            // Country and group come from the call, not from the item, so every row of one run
            // shares them.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            // Parent and row ids are numbers on the item but character columns (NChar 30) in the
            // table. Str with width 12 and 0 decimals formats the number, and Trim strips any
            // padding, so 4567 is stored as "4567".
            A10SPSRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordparentid), 12, 0));
            // The branch id is always written as 0; it is never taken from the item.
            A11SPSvtaSucursalId = 0;
            A15SPSDRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
            A201SPSDvtaProcesoFechaEnvio = AV9item.gxTpr_Vtaprocesofechaenvio;
            // Each n flag is the null marker paired with its A value. Every flag is cleared here,
            // so each nullable column receives the item's value rather than NULL.
            n201SPSDvtaProcesoFechaEnvio = false;
            A202SPSDvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
            n202SPSDvtaTipoDocumento = false;
            A203SPSDvtaNumeroDocumento = AV9item.gxTpr_Vtanumerodocumento;
            n203SPSDvtaNumeroDocumento = false;
            A204SPSDvtaFechaFacturacion = AV9item.gxTpr_Vtafechafacturacion;
            n204SPSDvtaFechaFacturacion = false;
            A205SPSDCodigo_Repuesto = AV9item.gxTpr_Codigo_repuesto;
            n205SPSDCodigo_Repuesto = false;
            A206SPSDDescripcion_Repuesto = AV9item.gxTpr_Descripcion_repuesto;
            n206SPSDDescripcion_Repuesto = false;
            A207SPSDCantidad_Repuesto = AV9item.gxTpr_Cantidad_repuesto;
            n207SPSDCantidad_Repuesto = false;
            A208SPSDFamilia_Repuesto = AV9item.gxTpr_Familia_repuesto;
            n208SPSDFamilia_Repuesto = false;
            A209SPSDPrecio_Unitario = AV9item.gxTpr_Precio_unitario;
            n209SPSDPrecio_Unitario = false;
            A210SPSDDescuento_Item = AV9item.gxTpr_Descuento_item;
            n210SPSDDescuento_Item = false;
            A211SPSDCUP = AV9item.gxTpr_Cup;
            n211SPSDCUP = false;
            A212SPSDTipo_Rescate = AV9item.gxTpr_Tipo_rescate;
            n212SPSDTipo_Rescate = false;
            A213SPSDFolio_Rescate = AV9item.gxTpr_Folio_rescate;
            n213SPSDFolio_Rescate = false;
            // The load date and time come from Gx_date and Gx_time, which are read once in
            // initialize, so all rows of one run carry the same stamp.
            A1171SPSDCargaFecha = Gx_date;
            n1171SPSDCargaFecha = false;
            A1172SPSDCargaHora = Gx_time;
            n1172SPSDCargaHora = false;
            // Homologado is set to 0 on every inserted row.
            A1173SPSDHomologado = 0;
            n1173SPSDHomologado = false;
            /* Using cursor P00752 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId, n201SPSDvtaProcesoFechaEnvio, A201SPSDvtaProcesoFechaEnvio, n202SPSDvtaTipoDocumento, A202SPSDvtaTipoDocumento, n203SPSDvtaNumeroDocumento, A203SPSDvtaNumeroDocumento, n204SPSDvtaFechaFacturacion, A204SPSDvtaFechaFacturacion, n205SPSDCodigo_Repuesto, A205SPSDCodigo_Repuesto, n206SPSDDescripcion_Repuesto, A206SPSDDescripcion_Repuesto, n207SPSDCantidad_Repuesto, A207SPSDCantidad_Repuesto, n208SPSDFamilia_Repuesto, A208SPSDFamilia_Repuesto, n209SPSDPrecio_Unitario, A209SPSDPrecio_Unitario, n210SPSDDescuento_Item, A210SPSDDescuento_Item, n211SPSDCUP, A211SPSDCUP, n212SPSDTipo_Rescate, A212SPSDTipo_Rescate, n213SPSDFolio_Rescate, A213SPSDFolio_Rescate, n1171SPSDCargaFecha, A1171SPSDCargaFecha, n1172SPSDCargaHora, A1172SPSDCargaHora, n1173SPSDHomologado, A1173SPSDHomologado});
            // Cursor 0 is the single INSERT defined in the helper. The array passed to it follows
            // that parameter list: the five key values appear alone, and each nullable value is
            // preceded by its n flag. The cursor is closed right away so it can be run again for
            // the next item.
            pr_default.close(0);
            // Marks the JsonSparePartsSalesDetail entry of the Default store's smart cache as
            // updated after each insert, whatever the insert's status.
            dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail");
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status clears
            // both. The loop continues either way, and each item overwrites these values, so after
            // the loop they reflect only the last item.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // cleanup is called from executePrivate itself, so every entry point, the submitted one
         // included, commits and exits through it.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the Default provider's work once per run, so all rows inserted in the loop are
         // committed together at this point.
         context.CommitDataStores("pintegration_spare_parts_sales_detail_ap",pr_default);
         CloseOpenCursors();
         // Only the standalone constructor sets IsMain, so the connections of a caller's shared
         // context stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to close, because the one cursor is closed right after each execute.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the row fields, builds pr_default over the __default helper, and reads the run's
      /// date and time.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A10SPSRecordId = "";
         A15SPSDRecordId = "";
         A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
         A202SPSDvtaTipoDocumento = "";
         A204SPSDvtaFechaFacturacion = DateTime.MinValue;
         A205SPSDCodigo_Repuesto = "";
         A206SPSDDescripcion_Repuesto = "";
         A208SPSDFamilia_Repuesto = "";
         A212SPSDTipo_Rescate = "";
         A1171SPSDCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1172SPSDCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_detail_ap__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The second pair of reads overwrites the first, so the later values are the ones used as
         // every row's load stamp.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A1173SPSDHomologado ;
      /// <summary>
      /// The 1-based position of the current item in the input collection.
      /// </summary>
      private int AV15GXV1 ;
      private int GX_INS50 ;
      private long A11SPSvtaSucursalId ;
      private long A203SPSDvtaNumeroDocumento ;
      private long A207SPSDCantidad_Repuesto ;
      private long A209SPSDPrecio_Unitario ;
      private long A210SPSDDescuento_Item ;
      private long A211SPSDCUP ;
      private long A213SPSDFolio_Rescate ;
      private String AV11tbcountry ;
      private String AV10VELRANEXGrupoID ;
      private String A1tbCountry ;
      private String A2VELRANEXGrupoID ;
      private String A10SPSRecordId ;
      private String A15SPSDRecordId ;
      private String A1172SPSDCargaHora ;
      private String Gx_time ;
      private String Gx_emsg ;
      private DateTime A201SPSDvtaProcesoFechaEnvio ;
      private DateTime A204SPSDvtaFechaFacturacion ;
      private DateTime A1171SPSDCargaFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null markers for the nullable columns: each is sent just before its A value in the
      /// cursor's argument array.
      /// </summary>
      private bool n201SPSDvtaProcesoFechaEnvio ;
      private bool n202SPSDvtaTipoDocumento ;
      private bool n203SPSDvtaNumeroDocumento ;
      private bool n204SPSDvtaFechaFacturacion ;
      private bool n205SPSDCodigo_Repuesto ;
      private bool n206SPSDDescripcion_Repuesto ;
      private bool n207SPSDCantidad_Repuesto ;
      private bool n208SPSDFamilia_Repuesto ;
      private bool n209SPSDPrecio_Unitario ;
      private bool n210SPSDDescuento_Item ;
      private bool n211SPSDCUP ;
      private bool n212SPSDTipo_Rescate ;
      private bool n213SPSDFolio_Rescate ;
      private bool n1171SPSDCargaFecha ;
      private bool n1172SPSDCargaHora ;
      private bool n1173SPSDHomologado ;
      private String A202SPSDvtaTipoDocumento ;
      private String A205SPSDCodigo_Repuesto ;
      private String A206SPSDDescripcion_Repuesto ;
      private String A208SPSDFamilia_Repuesto ;
      private String A212SPSDTipo_Rescate ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String aP0_tbcountry ;
      private String aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> aP2_Integration_Spare_Parts_Sales_Detail_AP ;
      /// <summary>
      /// The provider over the __default helper's cursors; index 0 is the INSERT.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The input collection: executePrivate reads its items but never changes it.
      /// </summary>
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> AV12Integration_Spare_Parts_Sales_Detail_AP ;
      private SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem AV9item ;
   }

   /// <summary>
   /// Cursor helper for the procedure: it supplies the single INSERT into JsonSparePartsSalesDetail
   /// as cursor 0.
   /// </summary>
   public class pintegration_spare_parts_sales_detail_ap__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Makes sure def exists, then wraps def[0] in an UpdateCursor, because the statement reads
      /// no rows back.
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
         if ( def == null )
         {
            Object[] prmP00752;
            // Order here must match both the VALUES list and the array passed to execute. The
            // first five parameters are not nullable and the other 16 are. Sizes bound the values:
            // tbCountry is NChar 3, the two record ids are NChar 30, and the long amounts go in as
            // Decimal(10,0).
            prmP00752 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@SPSRecordId",GXType.NChar,30,0) ,
            new ParDef("@SPSvtaSucursalId",GXType.Decimal,10,0) ,
            new ParDef("@SPSDRecordId",GXType.NChar,30,0) ,
            new ParDef("@SPSDvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSDvtaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SPSDvtaNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDvtaFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSDCodigo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SPSDDescripcion_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SPSDCantidad_Repuesto",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDFamilia_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SPSDPrecio_Unitario",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDDescuento_Item",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDCUP",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDTipo_Rescate",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SPSDFolio_Rescate",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SPSDCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SPSDCargaHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@SPSDHomologado",GXType.Int16,1,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00752", "INSERT INTO [JsonSparePartsSalesDetail]([tbCountry], [VELRANEXGrupoID], [SPSRecordId], [SPSvtaSucursalId], [SPSDRecordId], [SPSDvtaProcesoFechaEnvio], [SPSDvtaTipoDocumento], [SPSDvtaNumeroDocumento], [SPSDvtaFechaFacturacion], [SPSDCodigo_Repuesto], [SPSDDescripcion_Repuesto], [SPSDCantidad_Repuesto], [SPSDFamilia_Repuesto], [SPSDPrecio_Unitario], [SPSDDescuento_Item], [SPSDCUP], [SPSDTipo_Rescate], [SPSDFolio_Rescate], [SPSDCargaFecha], [SPSDCargaHora], [SPSDHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSRecordId, @SPSvtaSucursalId, @SPSDRecordId, @SPSDvtaProcesoFechaEnvio, @SPSDvtaTipoDocumento, @SPSDvtaNumeroDocumento, @SPSDvtaFechaFacturacion, @SPSDCodigo_Repuesto, @SPSDDescripcion_Repuesto, @SPSDCantidad_Repuesto, @SPSDFamilia_Repuesto, @SPSDPrecio_Unitario, @SPSDDescuento_Item, @SPSDCUP, @SPSDTipo_Rescate, @SPSDFolio_Rescate, @SPSDCargaFecha, @SPSDCargaHora, @SPSDHomologado)", GxErrorMask.GX_NOMASK,prmP00752)
             };
         }
      }

    /// <summary>
    /// Left empty because the INSERT produces no result set to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}

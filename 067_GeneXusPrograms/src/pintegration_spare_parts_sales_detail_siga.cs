/*
 * Inserts each data item of a spare-parts sales detail collection as one row of the
 * JsonSparePartsSalesDetail table, tagged with the caller's country and group id. Callers enter
 * through execute, executeUdp or executeSubmit. Each path runs initialize first, which stamps the
 * load date and time and builds the data provider. It then runs executePrivate, which loops over
 * the items, fills the row fields, runs the single insert cursor and records the outcome in
 * context.Gx_err. The companion helper class defines that cursor and its parameter list, and
 * cleanup, reached at the end of executePrivate, commits all the inserts together.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Services;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Row values live in instance fields shared between executePrivate and the cursor call, so one
   /// instance should run one call at a time.
   /// </summary>
   public class pintegration_spare_parts_sales_detail_siga : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup later closes the connections it opened.
      /// </summary>
      public pintegration_spare_parts_sales_detail_siga( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested-call constructor: reuses the caller's context and clears IsMain, so cleanup commits
      /// but leaves the caller's connections open.
      /// </summary>
      public pintegration_spare_parts_sales_detail_siga( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs initialize before executePrivate (the provider
      /// and load timestamp must exist before the loop), then copies the fields back to the
      /// arguments.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Spare_Parts_Sales_Detail aP2_siga_Spare_Parts_Sales_Detail )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12siga_Spare_Parts_Sales_Detail = aP2_siga_Spare_Parts_Sales_Detail;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_siga_Spare_Parts_Sales_Detail=this.AV12siga_Spare_Parts_Sales_Detail;
      }

      /// <summary>
      /// Function-style entry point: runs execute and returns the detail object it holds instead of
      /// handing it back through a third ref argument.
      /// </summary>
      public SdtSIGA_Spare_Parts_Sales_Detail executeUdp( ref string aP0_tbcountry ,
                                                          ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_siga_Spare_Parts_Sales_Detail);
         return AV12siga_Spare_Parts_Sales_Detail ;
      }

      /// <summary>
      /// Runs the insert on a fresh instance handed to Submit, so this caller's own fields are not
      /// used by the loop.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Spare_Parts_Sales_Detail aP2_siga_Spare_Parts_Sales_Detail )
      {
         pintegration_spare_parts_sales_detail_siga objpintegration_spare_parts_sales_detail_siga;
         objpintegration_spare_parts_sales_detail_siga = new pintegration_spare_parts_sales_detail_siga();
         objpintegration_spare_parts_sales_detail_siga.AV11tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_detail_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_detail_siga.AV12siga_Spare_Parts_Sales_Detail = aP2_siga_Spare_Parts_Sales_Detail;
         // The worker receives the submit configuration from this instance's context before
         // initialize builds its provider.
         objpintegration_spare_parts_sales_detail_siga.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_detail_siga.initialize();
         // Submit is handed executePrivateCatch with the worker as state, so any exception is
         // logged before it propagates.
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_detail_siga);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_siga_Spare_Parts_Sales_Detail=this.AV12siga_Spare_Parts_Sales_Detail;
      }

      /// <summary>
      /// Wrapper for submitted runs: calls executePrivate on the instance passed as state, not on
      /// this one.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_detail_siga)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" category and then
            // rethrown unchanged, so logging does not swallow the failure.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// One insert per data item; an empty Data collection inserts nothing and goes straight to
      /// cleanup, which still commits.
      /// </summary>
      private void executePrivate( )
      {
         AV9item = new SdtSIGA_Spare_Parts_Sales_Detail_DataItem(context);
         // The collection index is 1-based, so the loop runs from 1 up to Count inclusive. For
         // example, with 3 items the indices are 1, 2 and 3.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12siga_Spare_Parts_Sales_Detail.gxTpr_Data.Count )
         {
            AV9item = ((SdtSIGA_Spare_Parts_Sales_Detail_DataItem)AV12siga_Spare_Parts_Sales_Detail.gxTpr_Data.Item(AV16GXV1));
            // Country and group id are the same for every row. SPSDRecordId comes from the item,
            // and together with the fixed SPSvtaSucursalId and SPSRecordId these fill the five
            // non-nullable cursor parameters.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            A15SPSDRecordId = AV9item.gxTpr_Spsdrecordid;
            // Branch id is always written as 0, whatever the item holds.
            A11SPSvtaSucursalId = 0;
            // ResetTime drops the time of day, so only the date part of the send date is stored;
            // this matches the Date parameter type of the cursor.
            A201SPSDvtaProcesoFechaEnvio = DateTimeUtil.ResetTime( AV9item.gxTpr_Spsdvtaprocesofechaenvio);
            // Each n-flag is passed to the cursor just before its value; setting it false marks
            // the nullable column as having a value rather than NULL.
            n201SPSDvtaProcesoFechaEnvio = false;
            A202SPSDvtaTipoDocumento = AV9item.gxTpr_Spsdvtatipodocumento;
            n202SPSDvtaTipoDocumento = false;
            A203SPSDvtaNumeroDocumento = AV9item.gxTpr_Spsdvtanumerodocumento;
            n203SPSDvtaNumeroDocumento = false;
            // The invoicing date is first formatted as text with "/" and ":" separators, then
            // passed through pconvertirfecha with the "DD-MM-YY" pattern and mode "I". The
            // converted date comes back in AV13fecha through its ref argument.
            GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Spsdvtafechafacturacion, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char3 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            A204SPSDvtaFechaFacturacion = AV13fecha;
            n204SPSDvtaFechaFacturacion = false;
            A205SPSDCodigo_Repuesto = AV9item.gxTpr_Spsdcodigo_repuesto;
            n205SPSDCodigo_Repuesto = false;
            A206SPSDDescripcion_Repuesto = AV9item.gxTpr_Spsddescripcion_repuesto;
            n206SPSDDescripcion_Repuesto = false;
            A207SPSDCantidad_Repuesto = AV9item.gxTpr_Spsdcantidad_repuesto;
            n207SPSDCantidad_Repuesto = false;
            A208SPSDFamilia_Repuesto = AV9item.gxTpr_Spsdfamilia_repuesto;
            n208SPSDFamilia_Repuesto = false;
            A209SPSDPrecio_Unitario = AV9item.gxTpr_Spsdprecio_unitario;
            n209SPSDPrecio_Unitario = false;
            A210SPSDDescuento_Item = AV9item.gxTpr_Spsddescuento_item;
            n210SPSDDescuento_Item = false;
            A211SPSDCUP = AV9item.gxTpr_Spsdcup;
            n211SPSDCUP = false;
            A212SPSDTipo_Rescate = AV9item.gxTpr_Spsdtipo_rescate;
            n212SPSDTipo_Rescate = false;
            A213SPSDFolio_Rescate = AV9item.gxTpr_Spsdfolio_rescate;
            n213SPSDFolio_Rescate = false;
            // Load date and time come from Gx_date and Gx_time, which initialize sets once per
            // run, so every row inserted by one call carries the same load timestamp.
            A1171SPSDCargaFecha = Gx_date;
            n1171SPSDCargaFecha = false;
            A1172SPSDCargaHora = Gx_time;
            n1172SPSDCargaHora = false;
            // Each new row starts with SPSDHomologado set to 0.
            A1173SPSDHomologado = 0;
            n1173SPSDHomologado = false;
            /* Using cursor P00142 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId, n201SPSDvtaProcesoFechaEnvio, A201SPSDvtaProcesoFechaEnvio, n202SPSDvtaTipoDocumento, A202SPSDvtaTipoDocumento, n203SPSDvtaNumeroDocumento, A203SPSDvtaNumeroDocumento, n204SPSDvtaFechaFacturacion, A204SPSDvtaFechaFacturacion, n205SPSDCodigo_Repuesto, A205SPSDCodigo_Repuesto, n206SPSDDescripcion_Repuesto, A206SPSDDescripcion_Repuesto, n207SPSDCantidad_Repuesto, A207SPSDCantidad_Repuesto, n208SPSDFamilia_Repuesto, A208SPSDFamilia_Repuesto, n209SPSDPrecio_Unitario, A209SPSDPrecio_Unitario, n210SPSDDescuento_Item, A210SPSDDescuento_Item, n211SPSDCUP, A211SPSDCUP, n212SPSDTipo_Rescate, A212SPSDTipo_Rescate, n213SPSDFolio_Rescate, A213SPSDFolio_Rescate, n1171SPSDCargaFecha, A1171SPSDCargaFecha, n1172SPSDCargaHora, A1172SPSDCargaHora, n1173SPSDHomologado, A1173SPSDHomologado});
            pr_default.close(0);
            // Marks the table as changed in the smart cache after each insert so cached reads of
            // it are not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail") ;
            // Status 1 from the insert cursor is reported as an error with the GXM_noupdate
            // message. Because each pass overwrites Gx_err and Gx_emsg, after the loop they
            // reflect only the last item.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances the loop index.
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // cleanup runs once after the loop, so all inserts of the call are committed together
         // rather than item by item.
         this.cleanup();
      }

      /// <summary>
      /// Commits, then closes connections only for a top-level instance, then ends the program
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // The commit is named after this program and covers the pr_default provider that ran the
         // inserts.
         context.CommitDataStores( "pintegration_spare_parts_sales_detail_siga",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all row and working fields and builds pr_default over the helper class, whose
      /// cursor 0 is the insert used by executePrivate.
      /// </summary>
      public override void initialize( )
      {
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A15SPSDRecordId = "";
         A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
         A202SPSDvtaTipoDocumento = "";
         AV13fecha = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         A204SPSDvtaFechaFacturacion = DateTime.MinValue;
         A205SPSDCodigo_Repuesto = "";
         A206SPSDDescripcion_Repuesto = "";
         A208SPSDFamilia_Repuesto = "";
         A212SPSDTipo_Rescate = "";
         A1171SPSDCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1172SPSDCargaHora = "";
         Gx_time = "";
         A10SPSRecordId = "";
         Gx_emsg = "";
         AV9item = new SdtSIGA_Spare_Parts_Sales_Detail_DataItem(context);
         pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_detail_siga__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The load time and date are fixed here, once per initialize, rather than per item.
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Clears the error code so a status left over from earlier work is not reported for this
         // run.
         context.Gx_err = 0;
      }

      private short A1173SPSDHomologado ;
      /// <summary>
      /// 1-based index of the current item in the Data collection.
      /// </summary>
      private int AV16GXV1 ;
      private int GX_INS50 ;
      private long A11SPSvtaSucursalId ;
      private long A203SPSDvtaNumeroDocumento ;
      private long A207SPSDCantidad_Repuesto ;
      private long A209SPSDPrecio_Unitario ;
      private long A210SPSDDescuento_Item ;
      private long A211SPSDCUP ;
      private long A213SPSDFolio_Rescate ;
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A15SPSDRecordId ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string A1172SPSDCargaHora ;
      private string Gx_time ;
      private string A10SPSRecordId ;
      private string Gx_emsg ;
      private DateTime A201SPSDvtaProcesoFechaEnvio ;
      private DateTime AV13fecha ;
      private DateTime A204SPSDvtaFechaFacturacion ;
      private DateTime A1171SPSDCargaFecha ;
      private DateTime Gx_date ;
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
      private string A202SPSDvtaTipoDocumento ;
      private string A205SPSDCodigo_Repuesto ;
      private string A206SPSDDescripcion_Repuesto ;
      private string A208SPSDFamilia_Repuesto ;
      private string A212SPSDTipo_Rescate ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private SdtSIGA_Spare_Parts_Sales_Detail aP2_siga_Spare_Parts_Sales_Detail ;
      private IDataStoreProvider pr_default ;
      private SdtSIGA_Spare_Parts_Sales_Detail AV12siga_Spare_Parts_Sales_Detail ;
      private SdtSIGA_Spare_Parts_Sales_Detail_DataItem AV9item ;
   }

   /// <summary>
   /// Supplies the cursor definitions that pr_default executes; this procedure uses only cursor 0,
   /// the insert.
   /// </summary>
   public class pintegration_spare_parts_sales_detail_siga__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor, because the statement writes rows and reads none back.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily, so the definitions are created on first use and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check keeps later calls from rebuilding the definitions.
         if ( def == null )
         {
          Object[] prmP00142;
          // Parameters follow the column order of the INSERT. The five key parameters take a
          // single value each, while each Nullable one takes a null flag followed by its value,
          // matching the argument order in executePrivate.
          prmP00142 = new Object[] {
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
          // A single parameterized INSERT writes all 21 columns. The long values are sent as
          // Decimal(10,0) and the load time as NChar(8).
          def= new CursorDef[] {
              new CursorDef("P00142", "INSERT INTO [JsonSparePartsSalesDetail]([tbCountry], [VELRANEXGrupoID], [SPSRecordId], [SPSvtaSucursalId], [SPSDRecordId], [SPSDvtaProcesoFechaEnvio], [SPSDvtaTipoDocumento], [SPSDvtaNumeroDocumento], [SPSDvtaFechaFacturacion], [SPSDCodigo_Repuesto], [SPSDDescripcion_Repuesto], [SPSDCantidad_Repuesto], [SPSDFamilia_Repuesto], [SPSDPrecio_Unitario], [SPSDDescuento_Item], [SPSDCUP], [SPSDTipo_Rescate], [SPSDFolio_Rescate], [SPSDCargaFecha], [SPSDCargaHora], [SPSDHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSRecordId, @SPSvtaSucursalId, @SPSDRecordId, @SPSDvtaProcesoFechaEnvio, @SPSDvtaTipoDocumento, @SPSDvtaNumeroDocumento, @SPSDvtaFechaFacturacion, @SPSDCodigo_Repuesto, @SPSDDescripcion_Repuesto, @SPSDCantidad_Repuesto, @SPSDFamilia_Repuesto, @SPSDPrecio_Unitario, @SPSDDescuento_Item, @SPSDCUP, @SPSDTipo_Rescate, @SPSDFolio_Rescate, @SPSDCargaFecha, @SPSDCargaHora, @SPSDHomologado)", GxErrorMask.GX_NOMASK,prmP00142)
             };
       }
    }

    /// <summary>
    /// Left empty because the insert cursor returns no result rows to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}

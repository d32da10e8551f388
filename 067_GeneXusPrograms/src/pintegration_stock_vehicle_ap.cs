/*
 * Inserts each item of a caller-supplied vehicle stock collection as one row of the
 * JsonStockVehicle table, tagged with the given country and group identifiers.
 * pintegration_stock_vehicle_ap copies its ref arguments into fields, and initialize prepares the
 * cursor provider and load timestamp. executePrivate then walks the collection, maps each item's
 * properties onto column fields and runs the single insert cursor defined by
 * pintegration_stock_vehicle_ap__default. After the loop, cleanup commits all inserts with one
 * call and closes connections only when the procedure created its own context.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
    /// <summary>
    /// Holds one column field per inserted value plus a matching n-prefixed flag, and these are
    /// reloaded from the current item on every loop pass.
    /// </summary>
    public class pintegration_stock_vehicle_ap : GeneXus.Procedure.GXProcedure {
        public pintegration_stock_vehicle_ap( )
        {
            context = new GxContext(  );
            // A standalone run builds its own context and data stores, so IsMain is true and
            // cleanup later closes the connections opened here.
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
        /// A nested run shares the caller's context and data stores, so IsMain is false and cleanup
        /// commits but leaves the caller's connections open.
        /// </summary>
        public pintegration_stock_vehicle_ap( IGxContext context )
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
        /// Synchronous entry point. The three inputs are stored in fields because executePrivate
        /// reads them from there rather than from parameters.
        /// </summary>
        public void execute(ref string aP0_tbcountry ,
                            ref string aP1_VELRANEXGrupoID ,
                            ref GeneXus.Utils.GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> aP2_Integration_Stock_Vehicle_AP )
        {
            this.AV11tbcountry = aP0_tbcountry;
            this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
            this.AV12Integration_Stock_Vehicle_AP = aP2_Integration_Stock_Vehicle_AP;
            // initialize must come after the copies and before executePrivate: it builds
            // pr_default and captures the load date and time, and it leaves the three input fields
            // untouched.
            initialize();
            executePrivate();
            // executePrivate never reassigns these three fields, so the caller gets back the same
            // strings and collection reference it passed in.
            aP0_tbcountry=this.AV11tbcountry;
            aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
            aP2_Integration_Stock_Vehicle_AP=this.AV12Integration_Stock_Vehicle_AP;
        }

        /// <summary>
        /// Function-style variant that supplies the instance field aP2_Integration_Stock_Vehicle_AP
        /// as the collection argument and returns AV12Integration_Stock_Vehicle_AP after the run.
        /// </summary>
        public GeneXus.Utils.GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                            ref string aP1_VELRANEXGrupoID )
        {
            execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Stock_Vehicle_AP);
            return AV12Integration_Stock_Vehicle_AP ;
        }

        /// <summary>
        /// Runs the work on a separate, newly built instance handed to Submit, which later calls
        /// executePrivateCatch with that instance as its state object.
        /// </summary>
        public void executeSubmit( ref string aP0_tbcountry ,
                                   ref string aP1_VELRANEXGrupoID ,
                                   ref GeneXus.Utils.GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> aP2_Integration_Stock_Vehicle_AP )
        {
            pintegration_stock_vehicle_ap objpintegration_stock_vehicle_ap;
            objpintegration_stock_vehicle_ap = new pintegration_stock_vehicle_ap();
            objpintegration_stock_vehicle_ap.AV11tbcountry = aP0_tbcountry;
            objpintegration_stock_vehicle_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
            objpintegration_stock_vehicle_ap.AV12Integration_Stock_Vehicle_AP = aP2_Integration_Stock_Vehicle_AP;
            // The new instance owns its own context from the parameterless constructor, and this
            // call seeds that context from the caller's before initialize runs.
            objpintegration_stock_vehicle_ap.context.SetSubmitInitialConfig(context);
            objpintegration_stock_vehicle_ap.initialize();
            Submit( executePrivateCatch,objpintegration_stock_vehicle_ap);
            aP0_tbcountry=this.AV11tbcountry;
            aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
            aP2_Integration_Stock_Vehicle_AP=this.AV12Integration_Stock_Vehicle_AP;
        }

        /// <summary>
        /// Wrapper used by Submit: any exception from the run is written to the event log under the
        /// "Design" category and then rethrown, so it is recorded and still propagates.
        /// </summary>
        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((pintegration_stock_vehicle_ap)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        /// <summary>
        /// Inserts one row per collection item, always in collection order, and finishes by calling
        /// cleanup itself, so both the execute and executeSubmit paths end with a commit.
        /// </summary>
        void executePrivate( )
        {
            AV9item = new SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem(context);
            AV16GXV1 = 1;
            // The collection is 1-based, so the index runs from 1 to Count inclusive; an empty
            // collection skips the loop and cleanup commits nothing.
            while ( AV16GXV1 <= AV12Integration_Stock_Vehicle_AP.Count )
            {
                AV9item = ((SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem)AV12Integration_Stock_Vehicle_AP.Item(AV16GXV1));
                // Country and group come from the call arguments, so every row inserted in one run
                // shares the same two values.
                A1tbCountry = AV11tbcountry;
                A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
                A7SVvehiSucursalId = AV9item.gxTpr_Vehisucursalid;
                // The numeric record id becomes text: Str pads it to 12 characters with no
                // decimals, and Trim removes the padding, so 345 is stored as "345".
                A6SVRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
                A27SVvehiEmpresaId = AV9item.gxTpr_Vehiempresaid;
                // Each n-prefixed flag is passed just before its value in the cursor parameters;
                // setting it to false makes the column receive the value instead of NULL.
                n27SVvehiEmpresaId = false;
                A26SVvehiEmpresa = AV9item.gxTpr_Vehiempresa;
                n26SVvehiEmpresa = false;
                A35SVvehiSucursal = AV9item.gxTpr_Vehisucursal;
                n35SVvehiSucursal = false;
                A36SVvehiSucursalComuna = AV9item.gxTpr_Vehisucursalcomuna;
                n36SVvehiSucursalComuna = false;
                A24SVvehiCondicionId = AV9item.gxTpr_Vehicondicionid;
                n24SVvehiCondicionId = false;
                A23SVvehiCondicion = AV9item.gxTpr_Vehicondicion;
                n23SVvehiCondicion = false;
                A31SVvehiNuevo_Usado = AV9item.gxTpr_Vehinuevo_usado;
                n31SVvehiNuevo_Usado = false;
                A33SVvehiNumero_VIN = AV9item.gxTpr_Vehinumero_vin;
                n33SVvehiNumero_VIN = false;
                A32SVvehiNumero_Motor = AV9item.gxTpr_Vehinumero_motor;
                n32SVvehiNumero_Motor = false;
                A34SVvehiPlaca_Patente = AV9item.gxTpr_Vehiplaca_patente;
                n34SVvehiPlaca_Patente = false;
                A21SVvehiCodigo_Interno = AV9item.gxTpr_Vehicodigo_interno;
                n21SVvehiCodigo_Interno = false;
                A22SVvehiColor = AV9item.gxTpr_Vehicolor;
                n22SVvehiColor = false;
                A29SVvehiMarca = AV9item.gxTpr_Vehimarca;
                n29SVvehiMarca = false;
                A30SVvehiModelo = AV9item.gxTpr_Vehimodelo;
                n30SVvehiModelo = false;
                A37SVvehiVersion = AV9item.gxTpr_Vehiversion;
                n37SVvehiVersion = false;
                // The year is narrowed to short to match the Int16 parameter of the insert.
                A20SVvehiAgno = (short)(AV9item.gxTpr_Vehiagno);
                n20SVvehiAgno = false;
                A25SVvehiCosto_Compra = AV9item.gxTpr_Vehicosto_compra;
                n25SVvehiCosto_Compra = false;
                A28SVvehiEstado = AV9item.gxTpr_Vehiestado;
                n28SVvehiEstado = false;
                A38SVvehiDocumento_Compra = AV9item.gxTpr_Vehidocumento_compra;
                n38SVvehiDocumento_Compra = false;
                A43SVvehiNumero_Documento = AV9item.gxTpr_Vehinumero_documento;
                n43SVvehiNumero_Documento = false;
                // Each date is rendered as text by DToC with format 2 and a "/" separator, then
                // passed to pconvertirfecha with the pattern "DD-MM-YYYY" and the mode "I"; its
                // output goes to AV13fecha, while the column below takes the item's date property.
                GXt_char1 = context.localUtil.DToC( AV9item.gxTpr_Vehifecha_documento, 2, "/");
                GXt_char2 = "DD-MM-YYYY";
                GXt_char3 = "I";
                new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
                A39SVvehiFecha_Documento = AV9item.gxTpr_Vehifecha_documento;
                n39SVvehiFecha_Documento = false;
                // The three scratch strings are reused with their roles swapped: GXt_char3 now
                // carries the date text and GXt_char1 the mode, which matches the argument order
                // of the call below.
                GXt_char3 = context.localUtil.DToC( AV9item.gxTpr_Vehifecha_ingreso, 2, "/");
                GXt_char2 = "DD-MM-YYYY";
                GXt_char1 = "I";
                new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                A40SVvehiFecha_Ingreso = AV9item.gxTpr_Vehifecha_ingreso;
                n40SVvehiFecha_Ingreso = false;
                GXt_char3 = context.localUtil.DToC( AV9item.gxTpr_Vehifechaproceso, 2, "/");
                GXt_char2 = "DD-MM-YYYY";
                GXt_char1 = "I";
                new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                A41SVvehiFechaProceso = AV9item.gxTpr_Vehifechaproceso;
                n41SVvehiFechaProceso = false;
                A42SVvehiGastos = AV9item.gxTpr_Vehigastos;
                n42SVvehiGastos = false;
                A44SVvehiNumero_Serie = AV9item.gxTpr_Vehinumero_serie;
                n44SVvehiNumero_Serie = false;
                // The load date and time come from Gx_date and Gx_time, which initialize reads
                // once per run, so every row of one call gets the same stamp.
                A1164SVVehCargaFecha = Gx_date;
                n1164SVVehCargaFecha = false;
                A1165SVvehCargaHora = Gx_time;
                n1165SVvehCargaHora = false;
                // Every new row starts with SvvehHomologado set to 0, stored as a non-null value.
                A1170SvvehHomologado = 0;
                n1170SvvehHomologado = false;
                /* Using cursor P00772 */
                pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId, n27SVvehiEmpresaId, A27SVvehiEmpresaId, n26SVvehiEmpresa, A26SVvehiEmpresa, n35SVvehiSucursal, A35SVvehiSucursal, n36SVvehiSucursalComuna, A36SVvehiSucursalComuna, n24SVvehiCondicionId, A24SVvehiCondicionId, n23SVvehiCondicion, A23SVvehiCondicion, n31SVvehiNuevo_Usado, A31SVvehiNuevo_Usado, n33SVvehiNumero_VIN, A33SVvehiNumero_VIN, n32SVvehiNumero_Motor, A32SVvehiNumero_Motor, n34SVvehiPlaca_Patente, A34SVvehiPlaca_Patente, n21SVvehiCodigo_Interno, A21SVvehiCodigo_Interno, n22SVvehiColor, A22SVvehiColor, n29SVvehiMarca, A29SVvehiMarca, n30SVvehiModelo, A30SVvehiModelo, n37SVvehiVersion, A37SVvehiVersion, n20SVvehiAgno, A20SVvehiAgno, n25SVvehiCosto_Compra, A25SVvehiCosto_Compra, n28SVvehiEstado, A28SVvehiEstado, n38SVvehiDocumento_Compra, A38SVvehiDocumento_Compra, n43SVvehiNumero_Documento, A43SVvehiNumero_Documento, n39SVvehiFecha_Documento, A39SVvehiFecha_Documento, n40SVvehiFecha_Ingreso, A40SVvehiFecha_Ingreso, n41SVvehiFechaProceso, A41SVvehiFechaProceso, n42SVvehiGastos, A42SVvehiGastos, n44SVvehiNumero_Serie, A44SVvehiNumero_Serie, n1164SVVehCargaFecha, A1164SVVehCargaFecha, n1165SVvehCargaHora, A1165SVvehCargaHora, n1170SvvehHomologado, A1170SvvehHomologado});
                // Cursor 0 is the single insert defined in the helper class. The parameter array
                // holds the four key values first, then a flag and value pair for each of the 28
                // nullable columns, 60 elements in all, in the same order as the helper's
                // parameter list.
                pr_default.close(0);
                // The smart cache entry for JsonStockVehicle is marked as updated after every
                // insert, so cached reads of that table are refreshed.
                dsDefault.SmartCacheProvider.SetUpdated("JsonStockVehicle");
                // A status of 1 from the insert is treated as a failed insert and reported through
                // Gx_err and the GXM_noupdate message.
                if ( (pr_default.getStatus(0) == 1) )
                {
                    // The loop does not stop here, so after the run Gx_err and Gx_emsg describe
                    // only the last item.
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
            // Runs once after the last item, not per row, so all inserts of one call are committed
            // together.
            cleanup();
        }

        public override void cleanup( )
        {
            // Commits every data store of the context under this procedure's name, covering all
            // rows inserted by the loop.
            context.CommitDataStores("pintegration_stock_vehicle_ap",pr_default);
            CloseOpenCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            // The procedure ends its run here, after the commit and any connection close.
            ExitApp();
        }

        /// <summary>
        /// Has no body because the insert cursor is closed right after each execution in the loop.
        /// </summary>
        protected void CloseOpenCursors( )
        {
        }
        /// <summary>
        /// Resets all column fields and scratch strings, creates the cursor provider and captures
        /// the load timestamp; it does not touch the input fields.
        /// </summary>
        public override void initialize( )
        {
            AV9item = new SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem(context);
            A1tbCountry = "";
            A2VELRANEXGrupoID = "";
            A6SVRecordId = "";
            A26SVvehiEmpresa = "";
            A35SVvehiSucursal = "";
            A36SVvehiSucursalComuna = "";
            A23SVvehiCondicion = "";
            A33SVvehiNumero_VIN = "";
            A32SVvehiNumero_Motor = "";
            A34SVvehiPlaca_Patente = "";
            A21SVvehiCodigo_Interno = "";
            A22SVvehiColor = "";
            A29SVvehiMarca = "";
            A30SVvehiModelo = "";
            A37SVvehiVersion = "";
            A28SVvehiEstado = "";
            A38SVvehiDocumento_Compra = "";
            AV13fecha = DateTime.MinValue;
            A39SVvehiFecha_Documento = DateTime.MinValue;
            A40SVvehiFecha_Ingreso = DateTime.MinValue;
            GXt_char3 = "";
            GXt_char2 = "";
            GXt_char1 = "";
            A41SVvehiFechaProceso = DateTime.MinValue;
            A44SVvehiNumero_Serie = "";
            A1164SVVehCargaFecha = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            A1165SVvehCargaHora = "";
            Gx_time = "";
            Gx_emsg = "";
            // The provider is given one empty result buffer because its only cursor is an insert
            // that returns no columns.
            pr_default = new DataStoreProvider(context, new pintegration_stock_vehicle_ap__default(),
               new Object[][] {
                   new Object[] {
                   }
               }
            );
            // The time and date read here are the values copied into the load columns of every row
            // inserted in this run.
            Gx_time = context.localUtil.Time( );
            Gx_date = DateTimeUtil.Today( context);
            /* GeneXus formulas. */
            Gx_time = context.localUtil.Time( );
            Gx_date = DateTimeUtil.Today( context);
            context.Gx_err = 0;
        }

        private short A20SVvehiAgno ;
        private short A1170SvvehHomologado ;
        /// <summary>
        /// 1-based position of the current item in the collection during the insert loop.
        /// </summary>
        private int AV16GXV1 ;
        private int GX_INS26 ;
        private long A7SVvehiSucursalId ;
        private long A27SVvehiEmpresaId ;
        private long A24SVvehiCondicionId ;
        private long A25SVvehiCosto_Compra ;
        private long A43SVvehiNumero_Documento ;
        private long A42SVvehiGastos ;
        /// <summary>
        /// Input country and group from the call, copied into A1tbCountry and A2VELRANEXGrupoID for
        /// every row.
        /// </summary>
        private string AV11tbcountry ;
        private string AV10VELRANEXGrupoID ;
        /// <summary>
        /// Fields whose names start with A hold the column values of the row being inserted and are
        /// overwritten on each loop pass.
        /// </summary>
        private string A1tbCountry ;
        private string A2VELRANEXGrupoID ;
        private string A6SVRecordId ;
        /// <summary>
        /// Scratch strings for the pconvertirfecha call; their roles change between the three date
        /// conversions.
        /// </summary>
        private string GXt_char3 ;
        private string GXt_char2 ;
        private string GXt_char1 ;
        private string A1165SVvehCargaHora ;
        private string Gx_time ;
        private string Gx_emsg ;
        /// <summary>
        /// Receives the output of each pconvertirfecha call; the inserted date columns take their
        /// values from the item instead.
        /// </summary>
        private DateTime AV13fecha ;
        private DateTime A39SVvehiFecha_Documento ;
        private DateTime A40SVvehiFecha_Ingreso ;
        private DateTime A41SVvehiFechaProceso ;
        private DateTime A1164SVVehCargaFecha ;
        private DateTime Gx_date ;
        /// <summary>
        /// Null indicators for the nullable columns, each passed just before its value in the
        /// insert parameters.
        /// </summary>
        private bool n27SVvehiEmpresaId ;
        private bool n26SVvehiEmpresa ;
        private bool n35SVvehiSucursal ;
        private bool n36SVvehiSucursalComuna ;
        private bool n24SVvehiCondicionId ;
        private bool n23SVvehiCondicion ;
        /// <summary>
        /// The new-or-used value itself, unlike n31SVvehiNuevo_Usado, which is only its null
        /// indicator.
        /// </summary>
        private bool A31SVvehiNuevo_Usado ;
        private bool n31SVvehiNuevo_Usado ;
        private bool n33SVvehiNumero_VIN ;
        private bool n32SVvehiNumero_Motor ;
        private bool n34SVvehiPlaca_Patente ;
        private bool n21SVvehiCodigo_Interno ;
        private bool n22SVvehiColor ;
        private bool n29SVvehiMarca ;
        private bool n30SVvehiModelo ;
        private bool n37SVvehiVersion ;
        private bool n20SVvehiAgno ;
        private bool n25SVvehiCosto_Compra ;
        private bool n28SVvehiEstado ;
        private bool n38SVvehiDocumento_Compra ;
        private bool n43SVvehiNumero_Documento ;
        private bool n39SVvehiFecha_Documento ;
        private bool n40SVvehiFecha_Ingreso ;
        private bool n41SVvehiFechaProceso ;
        private bool n42SVvehiGastos ;
        private bool n44SVvehiNumero_Serie ;
        private bool n1164SVVehCargaFecha ;
        private bool n1165SVvehCargaHora ;
        private bool n1170SvvehHomologado ;
        private string A26SVvehiEmpresa ;
        private string A35SVvehiSucursal ;
        private string A36SVvehiSucursalComuna ;
        private string A23SVvehiCondicion ;
        private string A33SVvehiNumero_VIN ;
        private string A32SVvehiNumero_Motor ;
        private string A34SVvehiPlaca_Patente ;
        private string A21SVvehiCodigo_Interno ;
        private string A22SVvehiColor ;
        private string A29SVvehiMarca ;
        private string A30SVvehiModelo ;
        private string A37SVvehiVersion ;
        private string A28SVvehiEstado ;
        private string A38SVvehiDocumento_Compra ;
        private string A44SVvehiNumero_Serie ;
        private IGxDataStore dsSytaVia ;
        private IGxDataStore dsAzure ;
        private IGxDataStore dsActa ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private string aP0_tbcountry ;
        private string aP1_VELRANEXGrupoID ;
        private GeneXus.Utils.GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> aP2_Integration_Stock_Vehicle_AP ;
        /// <summary>
        /// Runs the helper's cursor 0 and reports its status; created in initialize.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// The caller's collection; the loop only reads its items.
        /// </summary>
        private GeneXus.Utils.GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> AV12Integration_Stock_Vehicle_AP ;
        /// <summary>
        /// Current item of the loop, replaced by each collection element in turn.
        /// </summary>
        private SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem AV9item ;
    }

    /// <summary>
    /// Supplies the single parameterised insert into JsonStockVehicle that pr_default runs as
    /// cursor 0.
    /// </summary>
    public class pintegration_stock_vehicle_ap__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Returns one UpdateCursor, so the index 0 used by executePrivate refers to the insert
        /// statement.
        /// </summary>
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
                new UpdateCursor(def[0])
            };
        }

        /// <summary>
        /// Static, so the definitions are built once and shared by every helper instance.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            // Lazy build: only the first call to getCursors creates the definitions, and later
            // calls reuse them.
            if ( def == null )
            {
               Object[] prmP00772;
               // Defines 32 parameters in insert order: the four key columns are not nullable, and
               // the other 28 allow NULL, matching the flag and value pairs sent by
               // executePrivate. The NChar sizes cap the key text at 3, 20 and 30 characters.
               prmP00772 = new Object[] {
               new ParDef("@tbCountry",GXType.NChar,3,0) ,
               new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
               new ParDef("@SVvehiSucursalId",GXType.Int64,10,0) ,
               new ParDef("@SVRecordId",GXType.NChar,30,0) ,
               new ParDef("@SVvehiEmpresaId",GXType.Int64,10,0){Nullable=true} ,
               new ParDef("@SVvehiEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiSucursal",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiCondicionId",GXType.Int64,10,0){Nullable=true} ,
               new ParDef("@SVvehiCondicion",GXType.NVarChar,100,5){Nullable=true} ,
               new ParDef("@SVvehiNuevo_Usado",GXType.Boolean,100,0){Nullable=true} ,
               new ParDef("@SVvehiNumero_VIN",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiNumero_Motor",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiPlaca_Patente",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiCodigo_Interno",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiColor",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiMarca",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiModelo",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiVersion",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiAgno",GXType.Int16,4,0){Nullable=true} ,
               new ParDef("@SVvehiCosto_Compra",GXType.Int64,10,0){Nullable=true} ,
               new ParDef("@SVvehiEstado",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiDocumento_Compra",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVvehiNumero_Documento",GXType.Int64,10,0){Nullable=true} ,
               new ParDef("@SVvehiFecha_Documento",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@SVvehiFecha_Ingreso",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@SVvehiFechaProceso",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@SVvehiGastos",GXType.Int64,10,0){Nullable=true} ,
               new ParDef("@SVvehiNumero_Serie",GXType.NVarChar,100,0){Nullable=true} ,
               new ParDef("@SVVehCargaFecha",GXType.Date,8,0){Nullable=true} ,
               new ParDef("@SVvehCargaHora",GXType.NChar,8,0){Nullable=true} ,
               new ParDef("@SvvehHomologado",GXType.Int16,1,0){Nullable=true}
               } ;
               // Insert with no error mask, so a failure is left to the caller to read from the
               // cursor status.
               def = new CursorDef[] {
                   new CursorDef("P00772", "INSERT INTO [JsonStockVehicle]([tbCountry], [VELRANEXGrupoID], [SVvehiSucursalId], [SVRecordId], [SVvehiEmpresaId], [SVvehiEmpresa], [SVvehiSucursal], [SVvehiSucursalComuna], [SVvehiCondicionId], [SVvehiCondicion], [SVvehiNuevo_Usado], [SVvehiNumero_VIN], [SVvehiNumero_Motor], [SVvehiPlaca_Patente], [SVvehiCodigo_Interno], [SVvehiColor], [SVvehiMarca], [SVvehiModelo], [SVvehiVersion], [SVvehiAgno], [SVvehiCosto_Compra], [SVvehiEstado], [SVvehiDocumento_Compra], [SVvehiNumero_Documento], [SVvehiFecha_Documento], [SVvehiFecha_Ingreso], [SVvehiFechaProceso], [SVvehiGastos], [SVvehiNumero_Serie], [SVVehCargaFecha], [SVvehCargaHora], [SvvehHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SVvehiSucursalId, @SVRecordId, @SVvehiEmpresaId, @SVvehiEmpresa, @SVvehiSucursal, @SVvehiSucursalComuna, @SVvehiCondicionId, @SVvehiCondicion, @SVvehiNuevo_Usado, @SVvehiNumero_VIN, @SVvehiNumero_Motor, @SVvehiPlaca_Patente, @SVvehiCodigo_Interno, @SVvehiColor, @SVvehiMarca, @SVvehiModelo, @SVvehiVersion, @SVvehiAgno, @SVvehiCosto_Compra, @SVvehiEstado, @SVvehiDocumento_Compra, @SVvehiNumero_Documento, @SVvehiFecha_Documento, @SVvehiFecha_Ingreso, @SVvehiFechaProceso, @SVvehiGastos, @SVvehiNumero_Serie, @SVVehCargaFecha, @SVvehCargaHora, @SvvehHomologado)", GxErrorMask.GX_NOMASK,prmP00772)
            };
         }
      }

      /// <summary>
      /// Left empty because the insert returns no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Hands the parameter array to the base helper, which binds it against the definitions built
      /// above.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
      public pintegration_stock_vehicle_ap__default(){}
    }

}

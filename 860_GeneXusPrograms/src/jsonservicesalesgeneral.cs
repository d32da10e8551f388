/*
 * Backs a read-only web component that shows one sales record across its many attributes, with one
 * field, an enabled flag, an internal control name and a click script per attribute. Either
 * constructor binds the component to the same five named data stores; only the parameterless one
 * creates its own context and marks itself as the main page. execute stores the four key values
 * (country, group id, branch id, record id), clears isStatic and hands control to webExecute. The
 * H003M2 arrays act as per-column buffers for one query result, and the matching A and n fields
 * hold the values and their paired flags for the current row.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.webservices;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone instance: it creates a fresh GxContext, loads the data stores into it,
      /// looks up the five stores by name, flags itself as the main object and picks a default
      /// theme.
      /// </summary>
      public jsonservicesalesgeneral( )
      {
         // The context has to exist first, because every call below in this constructor goes
         // through it.
         context = new GxContext(  );
         // Loads the data stores onto the new context before the five GetDataStore lookups that
         // follow ask for them by name.
         DataStoreUtil.LoadDataStores( context);
         // Same five store names, in the same order, as the context-sharing constructor below; a
         // store added or renamed here has to change there too.
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the top-level object, unlike the context-sharing constructor,
         // which sets IsMain to false.
         IsMain = true;
         // The theme is chosen only while the prefix is empty; SetPrefix can only run after
         // construction, so a prefix set later does not undo a theme already chosen here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Builds an instance that runs inside a caller's context: it reuses that context instead of
      /// creating one, skips LoadDataStores and the theme choice, and sets IsMain to false.
      /// </summary>
      public jsonservicesalesgeneral( IGxContext context )
      {
         // Reuses the caller's context object rather than a new one, so the store lookups below go
         // through whatever that context already holds.
         this.context = context;
         // Marks the instance as not the main object, the opposite of the parameterless
         // constructor.
         IsMain = false;
         // No LoadDataStores call precedes these lookups, so the names are resolved against the
         // caller's context as it stands.
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point that takes the four key values, copies them into fields and runs the
      /// component. For example, execute("CL", "G1", 5, "R9") leaves A1tbCountry = "CL",
      /// A2VELRANEXGrupoID = "G1", A17SSotSucursalId = 5 and A16SSotRecordId = "R9" before
      /// executePrivate starts.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           long aP2_SSotSucursalId ,
                           string aP3_SSotRecordId )
      {
         // The parameters go into the same four fields that the H003M2 buffers carry as their only
         // columns without paired flag arrays.
         this.A1tbCountry = aP0_tbCountry;
         this.A2VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         // The branch id is the one numeric key, kept as long; the other three keys are strings.
         this.A17SSotSucursalId = aP2_SSotSucursalId;
         this.A16SSotRecordId = aP3_SSotRecordId;
         // Runs only after all four key fields are assigned, so the web pass starts with the full
         // set of keys in place.
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then calls webExecute, in that order.
      /// </summary>
      void executePrivate( )
      {
         // Reset before webExecute so every run through execute starts with isStatic false,
         // whatever an earlier run left there.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the given prefix as it is, with no trimming or check; an empty or null value is
      /// kept as given.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         // The parameterless constructor reads sPrefix to decide on the theme, but that check has
         // already run by the time this method can be called.
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Left empty: this part of the class creates no extra objects at this step.
      /// </summary>
      protected override void createObjects( )
      {
      }

      #region Class data members

      /// <summary>
      /// Short counters and state markers used during the page cycle; each starts at zero, its
      /// default value.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Record attribute held as short, the one record value of that width; n982SSot_Homologado is
      /// its paired flag.
      /// </summary>
      private short A982SSot_Homologado ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// One enabled value per displayed attribute, each named after the attribute it belongs to,
      /// such as edtSSotNumero_Enabled for SSotNumero.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtSSotSucursalId_Enabled ;
      private int edtSSotRecordId_Enabled ;
      private int edtSSotNumero_Enabled ;
      private int edtSSotProcesoFechaEnvio_Enabled ;
      private int edtSSotEmpresaId_Enabled ;
      private int edtSSotEmpresa_Enabled ;
      private int edtSSotSucursal_Enabled ;
      private int edtSSotSucursalComuna_Enabled ;
      private int edtSSotMarca_Enabled ;
      private int edtSSotModelo_Enabled ;
      private int edtSSotVersion_Enabled ;
      private int edtSSotColor_Enabled ;
      private int edtSSotAG3o_Enabled ;
      private int edtSSotFechaIngresoTaller_Enabled ;
      private int edtSSotRecepcionista_Enabled ;
      private int edtSSotRecepcionistaPaterno_Enabled ;
      private int edtSSotRecepcionistaMaterno_Enabled ;
      private int edtSSotRecepcionistaNombres_Enabled ;
      private int edtSSotNumero_Vin_Enabled ;
      private int edtSSotNumero_Motor_Enabled ;
      private int edtSSotVehiculoPatente_Enabled ;
      private int edtSSotVehiculoKilometrajeActual_Enabled ;
      private int edtSSotTipoCargo_Enabled ;
      private int edtSSotMontoManoObra_Enabled ;
      private int edtSSotMontoManoObraDyp_Enabled ;
      private int edtSSotMontoRepuestos_Enabled ;
      private int edtSSotMontoLubricantes_Enabled ;
      private int edtSSotMontoTrabajosTerceros_Enabled ;
      private int edtSSotMontoMateriales_Enabled ;
      private int edtSSotMontoDescuentos_Enabled ;
      private int edtSSotMontoOtros_Enabled ;
      private int edtSSotMontoTotal_Enabled ;
      private int edtSSotHorasVendidas_Enabled ;
      private int edtSSotClienteRut_Enabled ;
      private int edtSSotClienteRutDigVer_Enabled ;
      private int edtSSotClienteRazonSocial_Enabled ;
      private int edtSSotClientePaterno_Enabled ;
      private int edtSSotClienteMaterno_Enabled ;
      private int edtSSotClienteNombres_Enabled ;
      private int edtSSotClienteCodigo_Extranjero_Enabled ;
      private int edtSSotClienteSexo_Enabled ;
      private int edtSSotClienteGiro_Enabled ;
      private int edtSSotClienteMail_Enabled ;
      private int edtSSotClienteFechaNacimiento_Enabled ;
      private int edtSSotClienteComunaId_Enabled ;
      private int edtSSotClienteComuna_Enabled ;
      private int edtSSotClienteCiudadId_Enabled ;
      private int edtSSotClienteCiudad_Enabled ;
      private int edtSSotClienteDireccion_Enabled ;
      private int edtSSotClienteFonoComercial_Enabled ;
      private int edtSSotClienteFonoParticular_Enabled ;
      private int edtSSotClienteFonoCelular_Enabled ;
      private int edtSSotContactoPaterno_Enabled ;
      private int edtSSotContactoMaterno_Enabled ;
      private int edtSSotContactoNombres_Enabled ;
      private int edtSSotContactoFono_Enabled ;
      private int edtSSotReversaTipoDocumento_Enabled ;
      private int edtSSotReversaNumeroDocumento_Enabled ;
      private int edtSSotTipoDocumento_Enabled ;
      private int edtSSotReversaFechaDocumento_Enabled ;
      private int edtSSotNumeroDocumento_Enabled ;
      private int edtSSotFechaDocumento_Enabled ;
      private int edtSSSeccionBase_Enabled ;
      private int edtSSTipoFacturacion_Enabled ;
      private int edtSSotMontoDeducible_Enabled ;
      private int edtSSotMontoInsumos_Enabled ;
      private int edtSSotMontoSeguro_Enabled ;
      private int edtSSot_Homologado_Enabled ;
      private int edtSSotCargaFecha_Enabled ;
      private int edtSSotCargaHora_Enabled ;
      /// <summary>
      /// Integer index field; nothing in this part reads or writes it.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// Branch id key, filled from the third execute parameter.
      /// </summary>
      private long A17SSotSucursalId ;
      /// <summary>
      /// The wcpO fields pair with the key fields of the same name: this one with
      /// A17SSotSucursalId, and the three string ones below with the other keys.
      /// </summary>
      private long wcpOA17SSotSucursalId ;
      /// <summary>
      /// Numeric record values stored as long, so they hold whole numbers only; each has an n field
      /// of the same number and an H003M2 buffer pair.
      /// </summary>
      private long A215SSotEmpresaId ;
      private long A223SSotAG3o ;
      private long A225SSotRecepcionista ;
      private long A232SSotVehiculoKilometrajeActual ;
      /// <summary>
      /// Amount columns from A234 to A242 and A275 to A277 are all long, so none of these amounts
      /// can carry a fractional part.
      /// </summary>
      private long A234SSotMontoManoObra ;
      private long A235SSotMontoManoObraDyp ;
      private long A236SSotMontoRepuestos ;
      private long A237SSotMontoLubricantes ;
      private long A238SSotMontoTrabajosTerceros ;
      private long A239SSotMontoMateriales ;
      private long A240SSotMontoDescuentos ;
      private long A241SSotMontoOtros ;
      private long A242SSotMontoTotal ;
      private long A243SSotHorasVendidas ;
      private long A244SSotClienteRut ;
      private long A254SSotClienteComunaId ;
      private long A256SSotClienteCiudadId ;
      private long A268SSotReversaNumeroDocumento ;
      private long A271SSotNumeroDocumento ;
      private long A275SSotMontoDeducible ;
      private long A276SSotMontoInsumos ;
      private long A277SSotMontoSeguro ;
      /// <summary>
      /// Country, group id and record id keys, filled from the first, second and fourth execute
      /// parameters.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A16SSotRecordId ;
      /// <summary>
      /// Paired with A1tbCountry, A2VELRANEXGrupoID and A16SSotRecordId in the same way that
      /// wcpOA17SSotSucursalId pairs with the branch id.
      /// </summary>
      private string wcpOA1tbCountry ;
      private string wcpOA2VELRANEXGrupoID ;
      private string wcpOA16SSotRecordId ;
      /// <summary>
      /// First web parameter text, together with a backup copy in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp  ;
      /// <summary>
      /// Set only through SetPrefix; the parameterless constructor checks its length to decide
      /// whether to apply the default theme.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Further prefix strings, kept beside sPrefix.
      /// </summary>
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Program-name string held as a variable field.
      /// </summary>
      private string AV16Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Internal names of the three layout containers that hold the attribute controls.
      /// </summary>
      private string divLayoutmaintable_Internalname ;
      private string divTable_Internalname ;
      private string divTransactiondetail_tableattributes_Internalname ;
      /// <summary>
      /// Each attribute has an Internalname and a Jsonclick string; where the value is text, its A
      /// field sits between the two.
      /// </summary>
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtSSotSucursalId_Internalname ;
      private string edtSSotSucursalId_Jsonclick ;
      private string edtSSotRecordId_Internalname ;
      private string edtSSotRecordId_Jsonclick ;
      private string edtSSotNumero_Internalname ;
      /// <summary>
      /// Text record values sit inline with their controls; numeric and date values are declared in
      /// their own typed blocks.
      /// </summary>
      private string A214SSotNumero ;
      private string edtSSotNumero_Jsonclick ;
      private string edtSSotProcesoFechaEnvio_Internalname ;
      private string edtSSotProcesoFechaEnvio_Jsonclick ;
      private string edtSSotEmpresaId_Internalname ;
      private string edtSSotEmpresaId_Jsonclick ;
      private string edtSSotEmpresa_Internalname ;
      private string A216SSotEmpresa ;
      private string edtSSotEmpresa_Jsonclick ;
      private string edtSSotSucursal_Internalname ;
      private string A217SSotSucursal ;
      private string edtSSotSucursal_Jsonclick ;
      private string edtSSotSucursalComuna_Internalname ;
      private string A218SSotSucursalComuna ;
      private string edtSSotSucursalComuna_Jsonclick ;
      private string edtSSotMarca_Internalname ;
      private string A219SSotMarca ;
      private string edtSSotMarca_Jsonclick ;
      private string edtSSotModelo_Internalname ;
      private string A220SSotModelo ;
      private string edtSSotModelo_Jsonclick ;
      private string edtSSotVersion_Internalname ;
      private string A221SSotVersion ;
      private string edtSSotVersion_Jsonclick ;
      private string edtSSotColor_Internalname ;
      private string A222SSotColor ;
      private string edtSSotColor_Jsonclick ;
      /// <summary>
      /// Odd attribute names such as edtSSotAG3o_Internalname are used exactly as written, matching
      /// A223SSotAG3o and H003M2_A223SSotAG3o.
      /// </summary>
      private string edtSSotAG3o_Internalname ;
      private string edtSSotAG3o_Jsonclick ;
      private string edtSSotFechaIngresoTaller_Internalname ;
      private string edtSSotFechaIngresoTaller_Jsonclick ;
      private string edtSSotRecepcionista_Internalname ;
      private string edtSSotRecepcionista_Jsonclick ;
      private string edtSSotRecepcionistaPaterno_Internalname ;
      private string A226SSotRecepcionistaPaterno ;
      private string edtSSotRecepcionistaPaterno_Jsonclick ;
      private string edtSSotRecepcionistaMaterno_Internalname ;
      private string A227SSotRecepcionistaMaterno ;
      private string edtSSotRecepcionistaMaterno_Jsonclick ;
      private string edtSSotRecepcionistaNombres_Internalname ;
      private string A228SSotRecepcionistaNombres ;
      private string edtSSotRecepcionistaNombres_Jsonclick ;
      private string edtSSotNumero_Vin_Internalname ;
      private string A229SSotNumero_Vin ;
      private string edtSSotNumero_Vin_Jsonclick ;
      private string edtSSotNumero_Motor_Internalname ;
      private string A230SSotNumero_Motor ;
      private string edtSSotNumero_Motor_Jsonclick ;
      private string edtSSotVehiculoPatente_Internalname ;
      private string A231SSotVehiculoPatente ;
      private string edtSSotVehiculoPatente_Jsonclick ;
      private string edtSSotVehiculoKilometrajeActual_Internalname ;
      private string edtSSotVehiculoKilometrajeActual_Jsonclick ;
      private string edtSSotTipoCargo_Internalname ;
      private string A233SSotTipoCargo ;
      private string edtSSotTipoCargo_Jsonclick ;
      private string edtSSotMontoManoObra_Internalname ;
      private string edtSSotMontoManoObra_Jsonclick ;
      private string edtSSotMontoManoObraDyp_Internalname ;
      private string edtSSotMontoManoObraDyp_Jsonclick ;
      private string edtSSotMontoRepuestos_Internalname ;
      private string edtSSotMontoRepuestos_Jsonclick ;
      private string edtSSotMontoLubricantes_Internalname ;
      private string edtSSotMontoLubricantes_Jsonclick ;
      private string edtSSotMontoTrabajosTerceros_Internalname ;
      private string edtSSotMontoTrabajosTerceros_Jsonclick ;
      private string edtSSotMontoMateriales_Internalname ;
      private string edtSSotMontoMateriales_Jsonclick ;
      private string edtSSotMontoDescuentos_Internalname ;
      private string edtSSotMontoDescuentos_Jsonclick ;
      private string edtSSotMontoOtros_Internalname ;
      private string edtSSotMontoOtros_Jsonclick ;
      private string edtSSotMontoTotal_Internalname ;
      private string edtSSotMontoTotal_Jsonclick ;
      private string edtSSotHorasVendidas_Internalname ;
      private string edtSSotHorasVendidas_Jsonclick ;
      private string edtSSotClienteRut_Internalname ;
      private string edtSSotClienteRut_Jsonclick ;
      private string edtSSotClienteRutDigVer_Internalname ;
      /// <summary>
      /// Check-digit string stored apart from the long A244SSotClienteRut, so the number and its
      /// check digit live in two fields with two flags.
      /// </summary>
      private string A245SSotClienteRutDigVer ;
      private string edtSSotClienteRutDigVer_Jsonclick ;
      private string edtSSotClienteRazonSocial_Internalname ;
      private string A246SSotClienteRazonSocial ;
      private string edtSSotClienteRazonSocial_Jsonclick ;
      private string edtSSotClientePaterno_Internalname ;
      private string A247SSotClientePaterno ;
      private string edtSSotClientePaterno_Jsonclick ;
      private string edtSSotClienteMaterno_Internalname ;
      private string A248SSotClienteMaterno ;
      private string edtSSotClienteMaterno_Jsonclick ;
      private string edtSSotClienteNombres_Internalname ;
      private string A249SSotClienteNombres ;
      private string edtSSotClienteNombres_Jsonclick ;
      private string edtSSotClienteCodigo_Extranjero_Internalname ;
      private string A266SSotClienteCodigo_Extranjero ;
      private string edtSSotClienteCodigo_Extranjero_Jsonclick ;
      private string edtSSotClienteSexo_Internalname ;
      private string A250SSotClienteSexo ;
      private string edtSSotClienteSexo_Jsonclick ;
      private string edtSSotClienteGiro_Internalname ;
      private string A251SSotClienteGiro ;
      private string edtSSotClienteGiro_Jsonclick ;
      private string edtSSotClienteMail_Internalname ;
      private string A252SSotClienteMail ;
      private string edtSSotClienteMail_Jsonclick ;
      private string edtSSotClienteFechaNacimiento_Internalname ;
      private string edtSSotClienteFechaNacimiento_Jsonclick ;
      private string edtSSotClienteComunaId_Internalname ;
      private string edtSSotClienteComunaId_Jsonclick ;
      private string edtSSotClienteComuna_Internalname ;
      private string A255SSotClienteComuna ;
      private string edtSSotClienteComuna_Jsonclick ;
      private string edtSSotClienteCiudadId_Internalname ;
      private string edtSSotClienteCiudadId_Jsonclick ;
      private string edtSSotClienteCiudad_Internalname ;
      private string A257SSotClienteCiudad ;
      private string edtSSotClienteCiudad_Jsonclick ;
      private string edtSSotClienteDireccion_Internalname ;
      private string A258SSotClienteDireccion ;
      private string edtSSotClienteDireccion_Jsonclick ;
      private string edtSSotClienteFonoComercial_Internalname ;
      private string A259SSotClienteFonoComercial ;
      private string edtSSotClienteFonoComercial_Jsonclick ;
      private string edtSSotClienteFonoParticular_Internalname ;
      private string A260SSotClienteFonoParticular ;
      private string edtSSotClienteFonoParticular_Jsonclick ;
      private string edtSSotClienteFonoCelular_Internalname ;
      private string A261SSotClienteFonoCelular ;
      private string edtSSotClienteFonoCelular_Jsonclick ;
      private string edtSSotContactoPaterno_Internalname ;
      private string A262SSotContactoPaterno ;
      private string edtSSotContactoPaterno_Jsonclick ;
      private string edtSSotContactoMaterno_Internalname ;
      private string A263SSotContactoMaterno ;
      private string edtSSotContactoMaterno_Jsonclick ;
      private string edtSSotContactoNombres_Internalname ;
      private string A264SSotContactoNombres ;
      private string edtSSotContactoNombres_Jsonclick ;
      private string edtSSotContactoFono_Internalname ;
      private string A265SSotContactoFono ;
      private string edtSSotContactoFono_Jsonclick ;
      private string edtSSotReversaTipoDocumento_Internalname ;
      private string A267SSotReversaTipoDocumento ;
      private string edtSSotReversaTipoDocumento_Jsonclick ;
      private string edtSSotReversaNumeroDocumento_Internalname ;
      private string edtSSotReversaNumeroDocumento_Jsonclick ;
      private string edtSSotTipoDocumento_Internalname ;
      private string A269SSotTipoDocumento ;
      private string edtSSotTipoDocumento_Jsonclick ;
      private string edtSSotReversaFechaDocumento_Internalname ;
      private string edtSSotReversaFechaDocumento_Jsonclick ;
      private string edtSSotNumeroDocumento_Internalname ;
      private string edtSSotNumeroDocumento_Jsonclick ;
      private string edtSSotFechaDocumento_Internalname ;
      private string edtSSotFechaDocumento_Jsonclick ;
      private string edtSSSeccionBase_Internalname ;
      private string A273SSSeccionBase ;
      private string edtSSSeccionBase_Jsonclick ;
      private string edtSSTipoFacturacion_Internalname ;
      private string A274SSTipoFacturacion ;
      private string edtSSTipoFacturacion_Jsonclick ;
      private string edtSSotMontoDeducible_Internalname ;
      private string edtSSotMontoDeducible_Jsonclick ;
      private string edtSSotMontoInsumos_Internalname ;
      private string edtSSotMontoInsumos_Jsonclick ;
      private string edtSSotMontoSeguro_Internalname ;
      private string edtSSotMontoSeguro_Jsonclick ;
      private string edtSSot_Homologado_Internalname ;
      private string edtSSot_Homologado_Jsonclick ;
      private string edtSSotCargaFecha_Internalname ;
      private string edtSSotCargaFecha_Jsonclick ;
      private string edtSSotCargaHora_Internalname ;
      /// <summary>
      /// Load hour is kept as a string, while the load date A1179SSotCargaFecha is a DateTime, so
      /// the two are held and flagged separately.
      /// </summary>
      private string A1180SSotCargaHora ;
      private string edtSSotCargaHora_Jsonclick ;
      /// <summary>
      /// Event parsing strings: raw and extended event text, the grid and row ids it points at, and
      /// the event type.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Command buffer string kept as a field.
      /// </summary>
      private string scmdbuf ;
      /// <summary>
      /// One sCtrl name per execute parameter, in the same order as the four key fields.
      /// </summary>
      private string sCtrlA1tbCountry ;
      private string sCtrlA2VELRANEXGrupoID ;
      private string sCtrlA17SSotSucursalId ;
      private string sCtrlA16SSotRecordId ;
      /// <summary>
      /// Date attributes as DateTime; each has an n flag and a DateTime H003M2 buffer with a bool
      /// flag array.
      /// </summary>
      private DateTime A322SSotProcesoFechaEnvio ;
      private DateTime A224SSotFechaIngresoTaller ;
      private DateTime A253SSotClienteFechaNacimiento ;
      private DateTime A270SSotReversaFechaDocumento ;
      private DateTime A272SSotFechaDocumento ;
      private DateTime A1179SSotCargaFecha ;
      /// <summary>
      /// Page-cycle booleans; each starts false by default.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each n field pairs with the A field of the same number, for 68 pairs in all, matching the
      /// 68 bool arrays among the H003M2 buffers; the four keys have none.
      /// </summary>
      private bool n1180SSotCargaHora ;
      private bool n1179SSotCargaFecha ;
      private bool n982SSot_Homologado ;
      private bool n277SSotMontoSeguro ;
      private bool n276SSotMontoInsumos ;
      private bool n275SSotMontoDeducible ;
      private bool n274SSTipoFacturacion ;
      private bool n273SSSeccionBase ;
      private bool n272SSotFechaDocumento ;
      private bool n271SSotNumeroDocumento ;
      private bool n270SSotReversaFechaDocumento ;
      private bool n269SSotTipoDocumento ;
      private bool n268SSotReversaNumeroDocumento ;
      private bool n267SSotReversaTipoDocumento ;
      private bool n265SSotContactoFono ;
      private bool n264SSotContactoNombres ;
      private bool n263SSotContactoMaterno ;
      private bool n262SSotContactoPaterno ;
      private bool n261SSotClienteFonoCelular ;
      private bool n260SSotClienteFonoParticular ;
      private bool n259SSotClienteFonoComercial ;
      private bool n258SSotClienteDireccion ;
      private bool n257SSotClienteCiudad ;
      private bool n256SSotClienteCiudadId ;
      private bool n255SSotClienteComuna ;
      private bool n254SSotClienteComunaId ;
      private bool n253SSotClienteFechaNacimiento ;
      private bool n252SSotClienteMail ;
      private bool n251SSotClienteGiro ;
      private bool n250SSotClienteSexo ;
      private bool n266SSotClienteCodigo_Extranjero ;
      private bool n249SSotClienteNombres ;
      private bool n248SSotClienteMaterno ;
      private bool n247SSotClientePaterno ;
      private bool n246SSotClienteRazonSocial ;
      private bool n245SSotClienteRutDigVer ;
      private bool n244SSotClienteRut ;
      private bool n243SSotHorasVendidas ;
      private bool n242SSotMontoTotal ;
      private bool n241SSotMontoOtros ;
      private bool n240SSotMontoDescuentos ;
      private bool n239SSotMontoMateriales ;
      private bool n238SSotMontoTrabajosTerceros ;
      private bool n237SSotMontoLubricantes ;
      private bool n236SSotMontoRepuestos ;
      private bool n235SSotMontoManoObraDyp ;
      private bool n234SSotMontoManoObra ;
      private bool n233SSotTipoCargo ;
      private bool n232SSotVehiculoKilometrajeActual ;
      private bool n231SSotVehiculoPatente ;
      private bool n230SSotNumero_Motor ;
      private bool n229SSotNumero_Vin ;
      private bool n228SSotRecepcionistaNombres ;
      private bool n227SSotRecepcionistaMaterno ;
      private bool n226SSotRecepcionistaPaterno ;
      private bool n225SSotRecepcionista ;
      private bool n224SSotFechaIngresoTaller ;
      private bool n223SSotAG3o ;
      private bool n222SSotColor ;
      private bool n221SSotVersion ;
      private bool n220SSotModelo ;
      private bool n219SSotMarca ;
      private bool n218SSotSucursalComuna ;
      private bool n217SSotSucursal ;
      private bool n216SSotEmpresa ;
      private bool n215SSotEmpresaId ;
      private bool n322SSotProcesoFechaEnvio ;
      private bool n214SSotNumero ;
      /// <summary>
      /// Flag field for returning from a subroutine; starts false.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Data store provider field, separate from the five IGxDataStore handles below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for one query, one array per column; the four key columns come first and
      /// carry no flag arrays.
      /// </summary>
      private string[] H003M2_A1tbCountry ;
      private string[] H003M2_A2VELRANEXGrupoID ;
      private long[] H003M2_A17SSotSucursalId ;
      private string[] H003M2_A16SSotRecordId ;
      /// <summary>
      /// From here each column has a value array followed by its bool array, for 68 pairs; each
      /// array type matches its A field, such as long for amounts and DateTime for dates.
      /// </summary>
      private string[] H003M2_A1180SSotCargaHora ;
      private bool[] H003M2_n1180SSotCargaHora ;
      private DateTime[] H003M2_A1179SSotCargaFecha ;
      private bool[] H003M2_n1179SSotCargaFecha ;
      /// <summary>
      /// The only short-typed buffer, paired with A982SSot_Homologado and its flag array.
      /// </summary>
      private short[] H003M2_A982SSot_Homologado ;
      private bool[] H003M2_n982SSot_Homologado ;
      private long[] H003M2_A277SSotMontoSeguro ;
      private bool[] H003M2_n277SSotMontoSeguro ;
      private long[] H003M2_A276SSotMontoInsumos ;
      private bool[] H003M2_n276SSotMontoInsumos ;
      private long[] H003M2_A275SSotMontoDeducible ;
      private bool[] H003M2_n275SSotMontoDeducible ;
      private string[] H003M2_A274SSTipoFacturacion ;
      private bool[] H003M2_n274SSTipoFacturacion ;
      private string[] H003M2_A273SSSeccionBase ;
      private bool[] H003M2_n273SSSeccionBase ;
      private DateTime[] H003M2_A272SSotFechaDocumento ;
      private bool[] H003M2_n272SSotFechaDocumento ;
      private long[] H003M2_A271SSotNumeroDocumento ;
      private bool[] H003M2_n271SSotNumeroDocumento ;
      private DateTime[] H003M2_A270SSotReversaFechaDocumento ;
      private bool[] H003M2_n270SSotReversaFechaDocumento ;
      private string[] H003M2_A269SSotTipoDocumento ;
      private bool[] H003M2_n269SSotTipoDocumento ;
      private long[] H003M2_A268SSotReversaNumeroDocumento ;
      private bool[] H003M2_n268SSotReversaNumeroDocumento ;
      private string[] H003M2_A267SSotReversaTipoDocumento ;
      private bool[] H003M2_n267SSotReversaTipoDocumento ;
      private string[] H003M2_A265SSotContactoFono ;
      private bool[] H003M2_n265SSotContactoFono ;
      private string[] H003M2_A264SSotContactoNombres ;
      private bool[] H003M2_n264SSotContactoNombres ;
      private string[] H003M2_A263SSotContactoMaterno ;
      private bool[] H003M2_n263SSotContactoMaterno ;
      private string[] H003M2_A262SSotContactoPaterno ;
      private bool[] H003M2_n262SSotContactoPaterno ;
      private string[] H003M2_A261SSotClienteFonoCelular ;
      private bool[] H003M2_n261SSotClienteFonoCelular ;
      private string[] H003M2_A260SSotClienteFonoParticular ;
      private bool[] H003M2_n260SSotClienteFonoParticular ;
      private string[] H003M2_A259SSotClienteFonoComercial ;
      private bool[] H003M2_n259SSotClienteFonoComercial ;
      private string[] H003M2_A258SSotClienteDireccion ;
      private bool[] H003M2_n258SSotClienteDireccion ;
      private string[] H003M2_A257SSotClienteCiudad ;
      private bool[] H003M2_n257SSotClienteCiudad ;
      private long[] H003M2_A256SSotClienteCiudadId ;
      private bool[] H003M2_n256SSotClienteCiudadId ;
      private string[] H003M2_A255SSotClienteComuna ;
      private bool[] H003M2_n255SSotClienteComuna ;
      private long[] H003M2_A254SSotClienteComunaId ;
      private bool[] H003M2_n254SSotClienteComunaId ;
      private DateTime[] H003M2_A253SSotClienteFechaNacimiento ;
      private bool[] H003M2_n253SSotClienteFechaNacimiento ;
      private string[] H003M2_A252SSotClienteMail ;
      private bool[] H003M2_n252SSotClienteMail ;
      private string[] H003M2_A251SSotClienteGiro ;
      private bool[] H003M2_n251SSotClienteGiro ;
      private string[] H003M2_A250SSotClienteSexo ;
      private bool[] H003M2_n250SSotClienteSexo ;
      private string[] H003M2_A266SSotClienteCodigo_Extranjero ;
      private bool[] H003M2_n266SSotClienteCodigo_Extranjero ;
      private string[] H003M2_A249SSotClienteNombres ;
      private bool[] H003M2_n249SSotClienteNombres ;
      private string[] H003M2_A248SSotClienteMaterno ;
      private bool[] H003M2_n248SSotClienteMaterno ;
      private string[] H003M2_A247SSotClientePaterno ;
      private bool[] H003M2_n247SSotClientePaterno ;
      private string[] H003M2_A246SSotClienteRazonSocial ;
      private bool[] H003M2_n246SSotClienteRazonSocial ;
      private string[] H003M2_A245SSotClienteRutDigVer ;
      private bool[] H003M2_n245SSotClienteRutDigVer ;
      /// <summary>
      /// Client RUT is buffered as long while its check digit above is a string array, mirroring
      /// the two separate fields.
      /// </summary>
      private long[] H003M2_A244SSotClienteRut ;
      private bool[] H003M2_n244SSotClienteRut ;
      private long[] H003M2_A243SSotHorasVendidas ;
      private bool[] H003M2_n243SSotHorasVendidas ;
      private long[] H003M2_A242SSotMontoTotal ;
      private bool[] H003M2_n242SSotMontoTotal ;
      private long[] H003M2_A241SSotMontoOtros ;
      private bool[] H003M2_n241SSotMontoOtros ;
      private long[] H003M2_A240SSotMontoDescuentos ;
      private bool[] H003M2_n240SSotMontoDescuentos ;
      private long[] H003M2_A239SSotMontoMateriales ;
      private bool[] H003M2_n239SSotMontoMateriales ;
      private long[] H003M2_A238SSotMontoTrabajosTerceros ;
      private bool[] H003M2_n238SSotMontoTrabajosTerceros ;
      private long[] H003M2_A237SSotMontoLubricantes ;
      private bool[] H003M2_n237SSotMontoLubricantes ;
      private long[] H003M2_A236SSotMontoRepuestos ;
      private bool[] H003M2_n236SSotMontoRepuestos ;
      private long[] H003M2_A235SSotMontoManoObraDyp ;
      private bool[] H003M2_n235SSotMontoManoObraDyp ;
      private long[] H003M2_A234SSotMontoManoObra ;
      private bool[] H003M2_n234SSotMontoManoObra ;
      private string[] H003M2_A233SSotTipoCargo ;
      private bool[] H003M2_n233SSotTipoCargo ;
      private long[] H003M2_A232SSotVehiculoKilometrajeActual ;
      private bool[] H003M2_n232SSotVehiculoKilometrajeActual ;
      private string[] H003M2_A231SSotVehiculoPatente ;
      private bool[] H003M2_n231SSotVehiculoPatente ;
      private string[] H003M2_A230SSotNumero_Motor ;
      private bool[] H003M2_n230SSotNumero_Motor ;
      private string[] H003M2_A229SSotNumero_Vin ;
      private bool[] H003M2_n229SSotNumero_Vin ;
      private string[] H003M2_A228SSotRecepcionistaNombres ;
      private bool[] H003M2_n228SSotRecepcionistaNombres ;
      private string[] H003M2_A227SSotRecepcionistaMaterno ;
      private bool[] H003M2_n227SSotRecepcionistaMaterno ;
      private string[] H003M2_A226SSotRecepcionistaPaterno ;
      private bool[] H003M2_n226SSotRecepcionistaPaterno ;
      private long[] H003M2_A225SSotRecepcionista ;
      private bool[] H003M2_n225SSotRecepcionista ;
      private DateTime[] H003M2_A224SSotFechaIngresoTaller ;
      private bool[] H003M2_n224SSotFechaIngresoTaller ;
      private long[] H003M2_A223SSotAG3o ;
      private bool[] H003M2_n223SSotAG3o ;
      private string[] H003M2_A222SSotColor ;
      private bool[] H003M2_n222SSotColor ;
      private string[] H003M2_A221SSotVersion ;
      private bool[] H003M2_n221SSotVersion ;
      private string[] H003M2_A220SSotModelo ;
      private bool[] H003M2_n220SSotModelo ;
      private string[] H003M2_A219SSotMarca ;
      private bool[] H003M2_n219SSotMarca ;
      private string[] H003M2_A218SSotSucursalComuna ;
      private bool[] H003M2_n218SSotSucursalComuna ;
      private string[] H003M2_A217SSotSucursal ;
      private bool[] H003M2_n217SSotSucursal ;
      private string[] H003M2_A216SSotEmpresa ;
      private bool[] H003M2_n216SSotEmpresa ;
      private long[] H003M2_A215SSotEmpresaId ;
      private bool[] H003M2_n215SSotEmpresaId ;
      private DateTime[] H003M2_A322SSotProcesoFechaEnvio ;
      private bool[] H003M2_n322SSotProcesoFechaEnvio ;
      private string[] H003M2_A214SSotNumero ;
      private bool[] H003M2_n214SSotNumero ;
      /// <summary>
      /// Web form object of the component.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Handles filled by both constructors from the same five store names: SytaVia, Azure, Acta,
      /// GAM and Default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Two message lists, kept apart from each other.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// HTTP request and session objects held as variables of the component.
      /// </summary>
      private GxHttpRequest AV11HTTPRequest ;
      private IGxSession AV10Session ;
      /// <summary>
      /// Work-with context and transaction context objects, both typed from the wwpbaseobjects
      /// namespace imported at the top.
      /// </summary>
      private SdtWWPContext AV6WWPContext ;
      private SdtWWPTransactionContext AV8TrnContext ;
      #endregion
   }

}

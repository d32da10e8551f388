/*
 * Serves a web page with a filterable grid and answers the page's AJAX calls. The constructor that
 * takes no context loads and binds the named data stores. On the first run, webExecute builds the
 * controls. INITWEB then reads the first request parameter and routes the call: dyncall, the two
 * AJAX event modes, adding a grid row, refreshing the grid, or an ordinary page request. An
 * ordinary request runs inside a master page that is loaded by name and given this object as its
 * data area. A grid refresh reads every filter, sort and state value from the request in a fixed
 * order, then passes them all to gxgrGrid_refresh. Access goes through the platform's integrated
 * security at object level, under its own permission prefix.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;

namespace GeneXus.Programs
{
   public partial class garnerenww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a top-level request. It builds its own context, loads the data store
      /// configuration into it, and binds the five named stores. It sets IsMain to true and applies
      /// the default theme. It is the only constructor that calls LoadDataStores.
      /// </summary>
      public garnerenww( )
      {
         context = new GxContext(  );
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
      /// Constructor used when another object passes in an existing context. It does not load the
      /// data store configuration, so the named stores must already be available from that context.
      /// It sets IsMain to false and applies no theme.
      /// </summary>
      public garnerenww( IGxContext context )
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
      /// Public entry point. executePrivate clears isStatic before running the full webExecute
      /// cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combo box controls for the three dynamic filter rows and two grid columns.
      /// gxgrGrid_refresh_invoke calls FromJSonString on these objects, so they must exist first.
      /// webExecute calls this method before initialize whenever initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavInt_postcaradvisor1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavInt_postcaradvisor2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         cmbavInt_postcaradvisor3 = new GXCombobox();
         cmbINT_POSTCarAdvisor = new GXCombobox();
         cmbINT_OT_Tipo = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Request parameters are parsed only while nGotPars is 0, which means no parameters have
         // been read yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in a backup before it is decrypted. The final else
            // branch restores the backup, so an ordinary page request sees the value as it
            // arrived.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // JavaScript output is switched off for SPA requests while the call is routed. Further
            // down it is switched back on only if it was on when the method started.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dyncall is checked as a valid AJAX call and then handled entirely by dyncall with
            // the next parameter. Nothing else in INITWEB runs after it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall")==0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt")==0 )
            {
               // Event mode is set before validation. The next parameter then replaces the marker
               // value so that later reads see the real event argument.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt")==0 )
            {
               // Follows the same path as gxajaxEvt but does not set event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid")==0 )
            {
               // The new-row and grid-refresh paths do their own AJAX validation inside their
               // invoke methods and return straight away.
               gxnrGrid_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid")==0 )
            {
               gxgrGrid_refresh_invoke();
               return  ;
            }
            else
            {
               // Any other first parameter is checked with IsValidAjaxCall(false), unlike the true
               // argument used by the AJAX branches. On failure GxWebError becomes 1 and the
               // method stops.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // When the client has no local storage support, the current URL is pushed onto the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid's row count and the current row index, in both number and string form, from
      /// named parameters. Numbers go through NumberUtil.Val with "." as the decimal separator and
      /// are then cast to int, so "12" gives 12. The call is validated only after these reads; if
      /// it fails, gxnrGrid_newrow never runs.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         nRC_GXsfl_292 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_292"), "."));
         nGXsfl_292_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_292_idx"), "."));
         sGXsfl_292_idx = GetPar( "sGXsfl_292_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
      }

      /// <summary>
      /// Rebuilds every argument of gxgrGrid_refresh from the request. The combo boxes and
      /// structured values (column selector, advisor selections, grid state) are read with
      /// GetNextPar, which is positional, so their order here must match the order the client
      /// sends. Plain values are read by name with GetPar. The three dynamic filter rows, suffixed
      /// 1, 2 and 3, read the same fields in the same order.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         // The number of rows per page, parsed as a number and then cast to int.
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         // Operator values are parsed as numbers and cast to short, so any fractional part is
         // dropped.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV185VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV188VELRANEXCodigo1 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo1"), "."));
         AV189INT_Agente1 = (int)(NumberUtil.Val( GetPar( "INT_Agente1"), "."));
         AV194INT_TipoDocto1 = GetPar( "INT_TipoDocto1");
         AV182INT_Numero1 = GetPar( "INT_Numero1");
         AV195INT_Rut1 = GetPar( "INT_Rut1");
         AV133INT_VELRANEXNombre1 = GetPar( "INT_VELRANEXNombre1");
         AV196INT_VELRANEXEmpresa1 = GetPar( "INT_VELRANEXEmpresa1");
         AV19INT_Nombres1 = GetPar( "INT_Nombres1");
         AV198INT_Apellidos1 = GetPar( "INT_Apellidos1");
         AV199INT_NombreEmpresa1 = GetPar( "INT_NombreEmpresa1");
         AV201INT_Correo1 = GetPar( "INT_Correo1");
         cmbavInt_postcaradvisor1.FromJSonString( GetNextPar( ));
         AV202INT_POSTCarAdvisor1 = (short)(NumberUtil.Val( GetPar( "INT_POSTCarAdvisor1"), "."));
         AV205INT_UploadHora1 = GetPar( "INT_UploadHora1");
         AV247INT_SFID1 = GetPar( "INT_SFID1");
         AV250INT_VIN1 = GetPar( "INT_VIN1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV186VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV190VELRANEXCodigo2 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo2"), "."));
         AV191INT_Agente2 = (int)(NumberUtil.Val( GetPar( "INT_Agente2"), "."));
         AV206INT_TipoDocto2 = GetPar( "INT_TipoDocto2");
         AV183INT_Numero2 = GetPar( "INT_Numero2");
         AV207INT_Rut2 = GetPar( "INT_Rut2");
         AV134INT_VELRANEXNombre2 = GetPar( "INT_VELRANEXNombre2");
         AV208INT_VELRANEXEmpresa2 = GetPar( "INT_VELRANEXEmpresa2");
         AV23INT_Nombres2 = GetPar( "INT_Nombres2");
         AV210INT_Apellidos2 = GetPar( "INT_Apellidos2");
         AV211INT_NombreEmpresa2 = GetPar( "INT_NombreEmpresa2");
         AV213INT_Correo2 = GetPar( "INT_Correo2");
         cmbavInt_postcaradvisor2.FromJSonString( GetNextPar( ));
         AV214INT_POSTCarAdvisor2 = (short)(NumberUtil.Val( GetPar( "INT_POSTCarAdvisor2"), "."));
         AV217INT_UploadHora2 = GetPar( "INT_UploadHora2");
         AV248INT_SFID2 = GetPar( "INT_SFID2");
         AV251INT_VIN2 = GetPar( "INT_VIN2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV187VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV192VELRANEXCodigo3 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo3"), "."));
         AV193INT_Agente3 = (int)(NumberUtil.Val( GetPar( "INT_Agente3"), "."));
         AV218INT_TipoDocto3 = GetPar( "INT_TipoDocto3");
         AV184INT_Numero3 = GetPar( "INT_Numero3");
         AV219INT_Rut3 = GetPar( "INT_Rut3");
         AV135INT_VELRANEXNombre3 = GetPar( "INT_VELRANEXNombre3");
         AV220INT_VELRANEXEmpresa3 = GetPar( "INT_VELRANEXEmpresa3");
         AV27INT_Nombres3 = GetPar( "INT_Nombres3");
         AV222INT_Apellidos3 = GetPar( "INT_Apellidos3");
         AV223INT_NombreEmpresa3 = GetPar( "INT_NombreEmpresa3");
         AV225INT_Correo3 = GetPar( "INT_Correo3");
         cmbavInt_postcaradvisor3.FromJSonString( GetNextPar( ));
         AV226INT_POSTCarAdvisor3 = (short)(NumberUtil.Val( GetPar( "INT_POSTCarAdvisor3"), "."));
         AV229INT_UploadHora3 = GetPar( "INT_UploadHora3");
         AV249INT_SFID3 = GetPar( "INT_SFID3");
         AV252INT_VIN3 = GetPar( "INT_VIN3");
         // The "from" dates of all three filter rows are read after the text fields of all three
         // rows. The matching "_To" dates are read further down, after the column selector and
         // Pgmname.
         AV235INT_FechaCreacion1 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion1"));
         AV173INT_OT_FechaCierre1 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre1"));
         AV203INT_UploadFecha1 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha1"));
         AV237INT_FechaCreacion2 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion2"));
         AV175INT_OT_FechaCierre2 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre2"));
         AV215INT_UploadFecha2 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha2"));
         AV239INT_FechaCreacion3 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion3"));
         AV177INT_OT_FechaCierre3 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre3"));
         AV227INT_UploadFecha3 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha3"));
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV245TFINT_SFID = GetPar( "TFINT_SFID");
         AV246TFINT_SFID_Sel = GetPar( "TFINT_SFID_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // Fills the existing column selector object from the next positional parameter instead of
         // from a named one.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV255Pgmname = GetPar( "Pgmname");
         AV236INT_FechaCreacion_To1 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To1"));
         AV174INT_OT_FechaCierre_To1 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To1"));
         AV204INT_UploadFecha_To1 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To1"));
         AV238INT_FechaCreacion_To2 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To2"));
         AV176INT_OT_FechaCierre_To2 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To2"));
         AV216INT_UploadFecha_To2 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To2"));
         AV240INT_FechaCreacion_To3 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To3"));
         AV178INT_OT_FechaCierre_To3 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To3"));
         AV228INT_UploadFecha_To3 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFCCSCodigo = (int)(NumberUtil.Val( GetPar( "TFCCSCodigo"), "."));
         AV45TFCCSCodigo_To = (int)(NumberUtil.Val( GetPar( "TFCCSCodigo_To"), "."));
         AV156TFINT_Agente = (int)(NumberUtil.Val( GetPar( "TFINT_Agente"), "."));
         AV157TFINT_Agente_To = (int)(NumberUtil.Val( GetPar( "TFINT_Agente_To"), "."));
         AV46TFINT_TipoDocto = GetPar( "TFINT_TipoDocto");
         AV47TFINT_TipoDocto_Sel = GetPar( "TFINT_TipoDocto_Sel");
         AV48TFINT_Numero = GetPar( "TFINT_Numero");
         AV49TFINT_Numero_Sel = GetPar( "TFINT_Numero_Sel");
         AV50TFINT_Rut = GetPar( "TFINT_Rut");
         AV51TFINT_Rut_Sel = GetPar( "TFINT_Rut_Sel");
         AV136TFINT_VELRANEXNombre = GetPar( "TFINT_VELRANEXNombre");
         AV137TFINT_VELRANEXNombre_Sel = GetPar( "TFINT_VELRANEXNombre_Sel");
         AV138TFINT_VELRANEXEmpresa = GetPar( "TFINT_VELRANEXEmpresa");
         AV139TFINT_VELRANEXEmpresa_Sel = GetPar( "TFINT_VELRANEXEmpresa_Sel");
         AV52TFINT_Nombres = GetPar( "TFINT_Nombres");
         AV53TFINT_Nombres_Sel = GetPar( "TFINT_Nombres_Sel");
         AV54TFINT_ClienteNORA = GetPar( "TFINT_ClienteNORA");
         AV55TFINT_ClienteNORA_Sel = GetPar( "TFINT_ClienteNORA_Sel");
         AV56TFINT_Apellidos = GetPar( "TFINT_Apellidos");
         AV57TFINT_Apellidos_Sel = GetPar( "TFINT_Apellidos_Sel");
         AV58TFINT_NombreEmpresa = GetPar( "TFINT_NombreEmpresa");
         AV59TFINT_NombreEmpresa_Sel = GetPar( "TFINT_NombreEmpresa_Sel");
         AV62TFINT_Correo = GetPar( "TFINT_Correo");
         AV63TFINT_Correo_Sel = GetPar( "TFINT_Correo_Sel");
         // The multi-selection list for the advisor column, again read by position into the
         // existing collection.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV234TFINT_POSTCarAdvisor_Sels);
         AV90TFINT_FechaCreacion = context.localUtil.ParseDateParm( GetPar( "TFINT_FechaCreacion"));
         AV91TFINT_FechaCreacion_To = context.localUtil.ParseDateParm( GetPar( "TFINT_FechaCreacion_To"));
         AV109TFINT_OT_FechaCierre = context.localUtil.ParseDateParm( GetPar( "TFINT_OT_FechaCierre"));
         AV110TFINT_OT_FechaCierre_To = context.localUtil.ParseDateParm( GetPar( "TFINT_OT_FechaCierre_To"));
         AV164TFINT_UploadFecha = context.localUtil.ParseDateParm( GetPar( "TFINT_UploadFecha"));
         AV165TFINT_UploadFecha_To = context.localUtil.ParseDateParm( GetPar( "TFINT_UploadFecha_To"));
         AV169TFINT_UploadHora = GetPar( "TFINT_UploadHora");
         AV170TFINT_UploadHora_Sel = GetPar( "TFINT_UploadHora_Sel");
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // The serialized grid state is restored by position into AV11GridState, after the two
         // named sort parameters.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV132IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         // The request's date value is parsed into Gx_date and passed to the refresh with all the
         // other values.
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         // Validation comes only after every parameter has been read. An invalid call therefore
         // still consumes them all, sets GxWebError to 1, and returns without refreshing or
         // writing a response.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The argument order must match the parameter list of gxgrGrid_refresh exactly. Many
         // neighbouring arguments are strings or dates, so two swapped values would still compile
         // and would filter on the wrong field.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         // The refreshed grid goes back to the client as the context's JSON response.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Returning true makes the base page apply the platform's integrated security before it
      /// runs.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// Security is checked at the level of this object.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityObject ;
         }

      }

      /// <summary>
      /// Prefix of the execute permission that the security check looks up for this page.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "garnerenww_Execute" ;
         }

      }

      /// <summary>
      /// Builds the controls and initializes state only on the first run, while initialized is 0.
      /// INITWEB then always reads the request. For an ordinary request, the master page is created
      /// by class name with a new context that shares this context's handle, data stores and
      /// HttpContext. The master page receives this page as its data area and then executes. AJAX
      /// calls skip the master page, and cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an AJAX request with no error gets its output back
            // on, and one of two endings follows.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is written. With one, output is
               // turned off for AJAX requests, the HTML headers are rendered, the context
               // redirects to wjLoc, and the queued AJAX commands are sent.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA3D2 always runs. START3D2 runs only outside AJAX call mode and only while GxWebError is
      /// 0. The method returns 1 in AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3D2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3D2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page's HTML headers with the form's meta and meta-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Current grid row index. It starts at 1 and is overwritten from the request by the new-row
      /// call.
      /// </summary>
      private int nGXsfl_292_idx=1 ;
      /// <summary>
      /// The same row index as a four-digit zero-padded string, so row 1 is "0001".
      /// </summary>
      private string sGXsfl_292_idx="0001" ;
      private string sGXsfl_292_fel_idx="0001" ;
      /// <summary>
      /// Starts as false before any grid refresh has begun.
      /// </summary>
      private bool bGXsfl_292_Refreshing=false ;
   }

}

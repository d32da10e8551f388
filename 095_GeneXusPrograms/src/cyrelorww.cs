/*
 * Serves a web page that shows a grid with up to three dynamic filter rows, per-column filters,
 * ordering and a column selector, behind integrated security at the high level. Each request runs
 * webExecute. It creates the controls and initializes the page when needed, then runs INITWEB,
 * which reads the first request parameter and routes the request to a dynamic call, an Ajax event,
 * a grid new-row request, a grid refresh or a normal page load. A grid refresh copies every filter
 * value from the request into fields and passes them, in a fixed order, to gxgrGrid_refresh. A
 * normal load runs inside the workwithplusmasterpage master page. GxWebError is shared between
 * steps: once it is set to 1, later steps skip writing a response or running START6Q2.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebUtils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus;
using GeneXus.Application;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a page that owns its context: it creates a new GxContext, loads the data stores
      /// into it, binds the five stores this page uses, marks itself as the main object and sets
      /// the default theme.
      /// </summary>
      public cyrelorww( )
      {
         context = ( GeneXus.Application.GxContext)(new GeneXus.Application.GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SampleReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Reuses the caller's context and binds the same five data stores from it, but does not load
      /// data stores or set a theme, and marks the instance as not main.
      /// </summary>
      public cyrelorww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SampleReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         this.executePrivate();
      }

      /// <summary>
      /// Creates the combo boxes and check boxes for the three dynamic filter rows and for the
      /// Mi_Homologado and Mi_Estado columns; gxgrGrid_refresh_invoke calls FromJSonString on these
      /// combos, so this must run before INITWEB.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         chkavMi_homologado1 = new GXCheckbox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         chkavMi_homologado2 = new GXCheckbox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         chkavMi_homologado3 = new GXCheckbox();
         chkMi_Homologado = new GXCheckbox();
         cmbMi_Estado = new GXCombobox();
      }

      private void executePrivate( )
      {
         // Marks the page as not static before running the normal request pipeline.
         isStatic = false;
         webExecute();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Request dispatch only runs while nGotPars is zero; otherwise only the local-storage
         // check below is done.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because the decrypted value is only used to match the Ajax
            // keywords below; a normal page request gets the raw value back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Records whether JS output was on before turning it off for SPA requests, so that
            // only a previously enabled output is switched back on at the end; the early returns
            // below leave it off.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is validated and then handed the next parameter; it returns straight
            // away, so the JS output toggle is not restored.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // Setting GxWebError to 1 makes webExecute skip the JSON response and makes
                  // ExecuteStartEvent skip START6Q2.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Unlike the full Ajax event branch, this one also switches to event mode; both
               // then read the next parameter and go on to the normal load path.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               // The grid new-row and grid refresh requests are not validated here; their invoke
               // methods validate after reading their own parameters.
               gxnrGrid_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
            {
               gxgrGrid_refresh_invoke();
               return  ;
            }
            else
            {
               // Any other first parameter is treated as a normal page request and validated with
               // false rather than true.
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
         // When the client has no local storage, the current URL is pushed on the server side
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid row counters by name, switches to Ajax call mode, and only adds a row if
      /// the call is valid.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator, and the int cast drops any
         // fraction, so "3.0" gives 3.
         nRC_GXsfl_249 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_249"), "."));
         nGXsfl_249_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_249_idx"), "."));
         sGXsfl_249_idx = GetPar( "sGXsfl_249_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
      }

      /// <summary>
      /// Rebuilds the full filter state from the request and refreshes the grid, then writes the
      /// JSON response. Combo contents and the two SDTs are read with GetNextPar in sequence, while
      /// the other values are read by name. The GetNextPar calls must therefore stay in the order
      /// the client sends them.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         /* Read variables values. */
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV106tbCountry1 = GetPar( "tbCountry1");
         AV61Mi_Type1 = GetPar( "Mi_Type1");
         AV55Mi_Number1 = GetPar( "Mi_Number1");
         AV48Mi_SIIFolio1 = GetPar( "Mi_SIIFolio1");
         AV62Mi_HDL1 = GetPar( "Mi_HDL1");
         AV19Mi_Rut1 = GetPar( "Mi_Rut1");
         AV63Mi_Nombres1 = GetPar( "Mi_Nombres1");
         AV64Mi_Apellidos1 = GetPar( "Mi_Apellidos1");
         AV65Mi_Correo1 = GetPar( "Mi_Correo1");
         AV56Mi_Vin1 = GetPar( "Mi_Vin1");
         // Short filters are parsed like the int counters, so a value such as "1.9" becomes 1.
         AV66Mi_Aak1 = (short)(NumberUtil.Val( GetPar( "Mi_Aak1"), "."));
         AV67Mi_Homologado1 = (short)(NumberUtil.Val( GetPar( "Mi_Homologado1"), "."));
         AV109Mi_HoraCarga1 = GetPar( "Mi_HoraCarga1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV110tbCountry2 = GetPar( "tbCountry2");
         AV68Mi_Type2 = GetPar( "Mi_Type2");
         AV57Mi_Number2 = GetPar( "Mi_Number2");
         AV49Mi_SIIFolio2 = GetPar( "Mi_SIIFolio2");
         AV69Mi_HDL2 = GetPar( "Mi_HDL2");
         AV23Mi_Rut2 = GetPar( "Mi_Rut2");
         AV70Mi_Nombres2 = GetPar( "Mi_Nombres2");
         AV71Mi_Apellidos2 = GetPar( "Mi_Apellidos2");
         AV72Mi_Correo2 = GetPar( "Mi_Correo2");
         AV58Mi_Vin2 = GetPar( "Mi_Vin2");
         AV73Mi_Aak2 = (short)(NumberUtil.Val( GetPar( "Mi_Aak2"), "."));
         AV74Mi_Homologado2 = (short)(NumberUtil.Val( GetPar( "Mi_Homologado2"), "."));
         AV113Mi_HoraCarga2 = GetPar( "Mi_HoraCarga2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV114tbCountry3 = GetPar( "tbCountry3");
         AV75Mi_Type3 = GetPar( "Mi_Type3");
         AV59Mi_Number3 = GetPar( "Mi_Number3");
         AV50Mi_SIIFolio3 = GetPar( "Mi_SIIFolio3");
         AV76Mi_HDL3 = GetPar( "Mi_HDL3");
         AV27Mi_Rut3 = GetPar( "Mi_Rut3");
         AV77Mi_Nombres3 = GetPar( "Mi_Nombres3");
         AV78Mi_Apellidos3 = GetPar( "Mi_Apellidos3");
         AV79Mi_Correo3 = GetPar( "Mi_Correo3");
         AV60Mi_Vin3 = GetPar( "Mi_Vin3");
         AV80Mi_Aak3 = (short)(NumberUtil.Val( GetPar( "Mi_Aak3"), "."));
         AV81Mi_Homologado3 = (short)(NumberUtil.Val( GetPar( "Mi_Homologado3"), "."));
         AV117Mi_HoraCarga3 = GetPar( "Mi_HoraCarga3");
         // Date filters are parsed with the context's local utilities; each from date has a
         // matching _To field read further down.
         AV130Mi_SIIFecha1 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha1"));
         AV107Mi_FechaCarga1 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga1"));
         AV132Mi_SIIFecha2 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha2"));
         AV111Mi_FechaCarga2 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga2"));
         AV134Mi_SIIFecha3 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha3"));
         AV115Mi_FechaCarga3 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga3"));
         AV118TFtbCountry = GetPar( "TFtbCountry");
         AV119TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // The columns selector and, later, the grid state are filled from the next sequential
         // parameters, so they consume positions between the named reads.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV146Pgmname = GetPar( "Pgmname");
         AV131Mi_SIIFecha_To1 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha_To1"));
         AV108Mi_FechaCarga_To1 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga_To1"));
         AV133Mi_SIIFecha_To2 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha_To2"));
         AV112Mi_FechaCarga_To2 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga_To2"));
         AV135Mi_SIIFecha_To3 = context.localUtil.ParseDateParm( GetPar( "Mi_SIIFecha_To3"));
         AV116Mi_FechaCarga_To3 = context.localUtil.ParseDateParm( GetPar( "Mi_FechaCarga_To3"));
         AV84TFMi_Type = GetPar( "TFMi_Type");
         AV85TFMi_Type_Sel = GetPar( "TFMi_Type_Sel");
         AV86TFMi_Number = GetPar( "TFMi_Number");
         AV87TFMi_Number_Sel = GetPar( "TFMi_Number_Sel");
         AV88TFMi_SIIFolio = GetPar( "TFMi_SIIFolio");
         AV89TFMi_SIIFolio_Sel = GetPar( "TFMi_SIIFolio_Sel");
         AV90TFMi_HDL = GetPar( "TFMi_HDL");
         AV91TFMi_HDL_Sel = GetPar( "TFMi_HDL_Sel");
         AV92TFMi_Rut = GetPar( "TFMi_Rut");
         AV93TFMi_Rut_Sel = GetPar( "TFMi_Rut_Sel");
         AV94TFMi_Nombres = GetPar( "TFMi_Nombres");
         AV95TFMi_Nombres_Sel = GetPar( "TFMi_Nombres_Sel");
         AV96TFMi_Apellidos = GetPar( "TFMi_Apellidos");
         AV97TFMi_Apellidos_Sel = GetPar( "TFMi_Apellidos_Sel");
         AV98TFMi_Correo = GetPar( "TFMi_Correo");
         AV99TFMi_Correo_Sel = GetPar( "TFMi_Correo_Sel");
         AV100TFMi_Vin = GetPar( "TFMi_Vin");
         AV101TFMi_Vin_Sel = GetPar( "TFMi_Vin_Sel");
         AV102TFMi_Aak = (short)(NumberUtil.Val( GetPar( "TFMi_Aak"), "."));
         AV103TFMi_Aak_To = (short)(NumberUtil.Val( GetPar( "TFMi_Aak_To"), "."));
         AV54TFMi_Homologado_Sel = (short)(NumberUtil.Val( GetPar( "TFMi_Homologado_Sel"), "."));
         AV136TFMi_SIIFecha = context.localUtil.ParseDateParm( GetPar( "TFMi_SIIFecha"));
         AV137TFMi_SIIFecha_To = context.localUtil.ParseDateParm( GetPar( "TFMi_SIIFecha_To"));
         AV123TFMi_FechaCarga = context.localUtil.ParseDateParm( GetPar( "TFMi_FechaCarga"));
         AV124TFMi_FechaCarga_To = context.localUtil.ParseDateParm( GetPar( "TFMi_FechaCarga_To"));
         AV128TFMi_HoraCarga = GetPar( "TFMi_HoraCarga");
         AV129TFMi_HoraCarga_Sel = GetPar( "TFMi_HoraCarga_Sel");
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV83IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         // The current date used by the refresh is taken from the request rather than from the
         // server clock.
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         // The call is validated only after all parameters are read; an invalid call sets
         // GxWebError and returns before the grid is refreshed or any response is written.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Arguments are passed by position, so their order must match the gxgrGrid_refresh
         // parameter list exactly; swapping two values of the same type would compile but filter
         // on the wrong column.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV106tbCountry1, AV61Mi_Type1, AV55Mi_Number1, AV48Mi_SIIFolio1, AV62Mi_HDL1, AV19Mi_Rut1, AV63Mi_Nombres1, AV64Mi_Apellidos1, AV65Mi_Correo1, AV56Mi_Vin1, AV66Mi_Aak1, AV67Mi_Homologado1, AV109Mi_HoraCarga1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV110tbCountry2, AV68Mi_Type2, AV57Mi_Number2, AV49Mi_SIIFolio2, AV69Mi_HDL2, AV23Mi_Rut2, AV70Mi_Nombres2, AV71Mi_Apellidos2, AV72Mi_Correo2, AV58Mi_Vin2, AV73Mi_Aak2, AV74Mi_Homologado2, AV113Mi_HoraCarga2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV114tbCountry3, AV75Mi_Type3, AV59Mi_Number3, AV50Mi_SIIFolio3, AV76Mi_HDL3, AV27Mi_Rut3, AV77Mi_Nombres3, AV78Mi_Apellidos3, AV79Mi_Correo3, AV60Mi_Vin3, AV80Mi_Aak3, AV81Mi_Homologado3, AV117Mi_HoraCarga3, AV130Mi_SIIFecha1, AV107Mi_FechaCarga1, AV132Mi_SIIFecha2, AV111Mi_FechaCarga2, AV134Mi_SIIFecha3, AV115Mi_FechaCarga3, AV118TFtbCountry, AV119TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV146Pgmname, AV131Mi_SIIFecha_To1, AV108Mi_FechaCarga_To1, AV133Mi_SIIFecha_To2, AV112Mi_FechaCarga_To2, AV135Mi_SIIFecha_To3, AV116Mi_FechaCarga_To3, AV84TFMi_Type, AV85TFMi_Type_Sel, AV86TFMi_Number, AV87TFMi_Number_Sel, AV88TFMi_SIIFolio, AV89TFMi_SIIFolio_Sel, AV90TFMi_HDL, AV91TFMi_HDL_Sel, AV92TFMi_Rut, AV93TFMi_Rut_Sel, AV94TFMi_Nombres, AV95TFMi_Nombres_Sel, AV96TFMi_Apellidos, AV97TFMi_Apellidos_Sel, AV98TFMi_Correo, AV99TFMi_Correo_Sel, AV100TFMi_Vin, AV101TFMi_Vin_Sel, AV102TFMi_Aak, AV103TFMi_Aak_To, AV54TFMi_Homologado_Sel, AV136TFMi_SIIFecha, AV137TFMi_SIIFecha_To, AV123TFMi_FechaCarga, AV124TFMi_FechaCarga_To, AV128TFMi_HoraCarga, AV129TFMi_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV83IsAuthorized_Display, Gx_date) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns on integrated security for this page at the high level, with execute permission
      /// checked under the cyrelorww_Execute prefix.
      /// </summary>
      protected override bool IntegratedSecurityEnabled => true;

      protected override GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityHigh;

      protected override string ExecutePermissionPrefix => "cyrelorww_Execute";

      public override void webExecute( )
      {
         // Controls are created and the page is initialized on the first request, or again when a
         // method-style call names a METHOD different from methodInit.
         if ( ( initialized == 0 ) || ( objectCallMethodInitialized && ( methodInit != GetPar( "METHOD")) ) )
         {
            createObjects();
            initialize() ;
         }
         // INITWEB runs after createObjects because the grid refresh path it may take uses the
         // combo boxes.
         INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            // For anything other than Ajax call mode, the page is rendered as the data area of the
            // master page, which runs the request.
            MasterPageObj = new GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage(context.handle, context, callingObject);
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an error-free Ajax request gets either the JSON response
            // or, when a redirect is pending, headers, the redirect and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
                  // Headers are rendered before the redirect so that the redirect and the
                  // dispatched commands go out with them.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Cleanup runs on every path through webExecute, including Ajax call mode and error
         // cases.
         cleanup();
      }

      /// <summary>
      /// Runs PA6Q2 on every call, but runs START6Q2 only when the request is not in Ajax call mode
      /// and GxWebError is still zero. Returns 1 for Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6Q2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers from the form's meta and http-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Only zero lets INITWEB dispatch on the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Zero means the request is still valid; 1 is set whenever an Ajax call fails validation.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The short, string and date fields with suffixes 1, 2 and 3 hold the values of the three
      /// dynamic filter rows, each filled from the request parameter of the same name without the
      /// AV prefix.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV66Mi_Aak1 ;
      private short AV67Mi_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV73Mi_Aak2 ;
      private short AV74Mi_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV80Mi_Aak3 ;
      private short AV81Mi_Homologado3 ;
      private short AV39ManageFiltersExecutionStep ;
      private short AV102TFMi_Aak ;
      private short AV103TFMi_Aak_To ;
      private short AV54TFMi_Homologado_Sel ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Zero makes webExecute create the controls and initialize the page.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 in Ajax call mode and 0 otherwise; ExecuteStartEvent returns it.
      /// </summary>
      private short gxajaxcallmode ;
      private int subGrid_Rows ;
      /// <summary>
      /// The count and current index of grid 249 rows, read from the request on a new-row call.
      /// </summary>
      private int nRC_GXsfl_249 ;
      /// <summary>
      /// The index starts at 1, and its string form starts at the matching four-digit "0001".
      /// </summary>
      private int nGXsfl_249_idx=1 ;
      private string sGXsfl_249_idx="0001" ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV106tbCountry1 ;
      private string AV56Mi_Vin1 ;
      private string AV109Mi_HoraCarga1 ;
      private string AV110tbCountry2 ;
      private string AV58Mi_Vin2 ;
      private string AV113Mi_HoraCarga2 ;
      private string AV114tbCountry3 ;
      private string AV60Mi_Vin3 ;
      private string AV117Mi_HoraCarga3 ;
      private string AV118TFtbCountry ;
      private string AV119TFtbCountry_Sel ;
      private string AV146Pgmname ;
      /// <summary>
      /// The TF fields hold per-column filters: a plain value, a _Sel selection, or a _To upper
      /// bound for Aak and the dates.
      /// </summary>
      private string AV100TFMi_Vin ;
      private string AV101TFMi_Vin_Sel ;
      private string AV128TFMi_HoraCarga ;
      private string AV129TFMi_HoraCarga_Sel ;
      private string sGXsfl_249_fel_idx="0001" ;
      private DateTime AV130Mi_SIIFecha1 ;
      private DateTime AV107Mi_FechaCarga1 ;
      private DateTime AV132Mi_SIIFecha2 ;
      private DateTime AV111Mi_FechaCarga2 ;
      private DateTime AV134Mi_SIIFecha3 ;
      private DateTime AV115Mi_FechaCarga3 ;
      private DateTime AV131Mi_SIIFecha_To1 ;
      private DateTime AV108Mi_FechaCarga_To1 ;
      private DateTime AV133Mi_SIIFecha_To2 ;
      private DateTime AV112Mi_FechaCarga_To2 ;
      private DateTime AV135Mi_SIIFecha_To3 ;
      private DateTime AV116Mi_FechaCarga_To3 ;
      private DateTime AV136TFMi_SIIFecha ;
      private DateTime AV137TFMi_SIIFecha_To ;
      private DateTime AV123TFMi_FechaCarga ;
      private DateTime AV124TFMi_FechaCarga_To ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// These flags show whether filter rows 2 and 3 are in use; row 1 has no such flag.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      private bool AV83IsAuthorized_Display ;
      private bool bGXsfl_249_Refreshing=false ;
      private string AV17DynamicFiltersSelector1 ;
      private string AV61Mi_Type1 ;
      private string AV55Mi_Number1 ;
      private string AV48Mi_SIIFolio1 ;
      private string AV62Mi_HDL1 ;
      private string AV19Mi_Rut1 ;
      private string AV63Mi_Nombres1 ;
      private string AV64Mi_Apellidos1 ;
      private string AV65Mi_Correo1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV68Mi_Type2 ;
      private string AV57Mi_Number2 ;
      private string AV49Mi_SIIFolio2 ;
      private string AV69Mi_HDL2 ;
      private string AV23Mi_Rut2 ;
      private string AV70Mi_Nombres2 ;
      private string AV71Mi_Apellidos2 ;
      private string AV72Mi_Correo2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV75Mi_Type3 ;
      private string AV59Mi_Number3 ;
      private string AV50Mi_SIIFolio3 ;
      private string AV76Mi_HDL3 ;
      private string AV27Mi_Rut3 ;
      private string AV77Mi_Nombres3 ;
      private string AV78Mi_Apellidos3 ;
      private string AV79Mi_Correo3 ;
      private string AV84TFMi_Type ;
      private string AV85TFMi_Type_Sel ;
      private string AV86TFMi_Number ;
      private string AV87TFMi_Number_Sel ;
      private string AV88TFMi_SIIFolio ;
      private string AV89TFMi_SIIFolio_Sel ;
      private string AV90TFMi_HDL ;
      private string AV91TFMi_HDL_Sel ;
      private string AV92TFMi_Rut ;
      private string AV93TFMi_Rut_Sel ;
      private string AV94TFMi_Nombres ;
      private string AV95TFMi_Nombres_Sel ;
      private string AV96TFMi_Apellidos ;
      private string AV97TFMi_Apellidos_Sel ;
      private string AV98TFMi_Correo ;
      private string AV99TFMi_Correo_Sel ;
      /// <summary>
      /// The five stores are bound in both constructors by fixed names from the context.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// All of these controls are created in createObjects and are null until it runs.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCheckbox chkavMi_homologado1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCheckbox chkavMi_homologado2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      private GXCheckbox chkavMi_homologado3 ;
      private GXCheckbox chkMi_Homologado ;
      private GXCombobox cmbMi_Estado ;
      private GXWebForm Form ;
      /// <summary>
      /// The grid state and the columns selector are read from hidden SDT parameters during a grid
      /// refresh and passed on to gxgrGrid_refresh.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
   }

}

/*
 * Serves a web form for one record of the Correos table, which is keyed by a short code and has a
 * grid of recipient lines (Gridlevel_destinatarios). Every request enters through webExecute. It
 * builds the controls once, then calls INITENV and INITTRN. INITTRN reads the first request
 * parameter to choose between a dynamic call, an ajax event, a full-ajax event, a new grid row and
 * a plain page request. On a plain request it then loads the Mode and the record code. GxWebError
 * is the shared stop flag: once a step sets it to 1, webExecute skips the master page but still
 * runs cleanup. The parameterless constructor builds its own context and loads the data stores,
 * while the other constructor reuses a caller's context.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization ;
using GeneXus.WebControls;
using GeneXus.Utils ;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class pritavio : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs from webExecute just before INITTRN, and its only check is the shared GxWebError
      /// flag.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sets up the request. The order matters: the properties are reset, then the first parameter
      /// chooses the mode, then the Mode and key are read, and only then are the session cookie,
      /// the controls and the form metadata prepared. Any early return leaves the rest of the setup
      /// undone.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // This is reset on every request, so the check further down always treats a plain request
         // as having no entry point. A plain request therefore reloads the Mode and the code from
         // the URL even after execute has set them.
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // The raw parameter is saved because the next line replaces it with its decrypted form.
         // Only the plain-request branch restores it, so a normal page request keeps the Mode
         // exactly as it was sent.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Saves whether JavaScript output was on, so that it can be switched back on only in that
         // case after the SPA-only suppression below.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A "dyncall" request sets ajax-call mode, is validated, and hands the next parameter to
         // dyncall. It then returns, so none of the cookie, control or form setup below runs for
         // it.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Failing validation sets GxWebError to 1. webExecute then skips the master page, and
            // it also skips it for any successful dyncall, because ajax-call mode is set.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // The first parameter here was only the event marker, so after validation the Mode is
            // read again as the first parameter.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // This branch validates the request and rereads the Mode just like the ajax-event
            // branch, but it does not call setAjaxEventMode.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridlevel_destinatarios") == 0 )
         {
            // This handles a new-row request for the recipients grid and returns at once, skipping
            // the rest of the page setup.
            gxnrGridlevel_destinatarios_newrow_invoke();
            return  ;
         }
         else
         {
            // Plain page requests are validated with false, while every ajax branch above passes
            // true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // This block runs only on plain requests, where neither ajax mode is set. It takes the
         // Mode from the first parameter and, unless the Mode is "viewer", also takes the record
         // code.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The CorreosCodigo parameter is parsed with "." as the decimal separator and cast
               // to short; for example "12" becomes 12.
               AV7CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
               // The code is sent to the client trimmed to at most four digits; for example 12 is
               // sent as "12".
               AssignAttri("", false, "AV7CorreosCodigo", StringUtil.LTrimStr( (decimal)(AV7CorreosCodigo), 4, 0));
               // Stores a signed token of the code, formatted with the picture ZZZ9 (at most four
               // digits, no leading zeros), in a hidden field. A later request can then check the
               // key against this token.
               GxWebStd.gx_hidden_field( context, "gxhash_vCORREOSCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CorreosCodigo), "ZZZ9"), context));
            }
         }
         // JavaScript output is switched back on only if it was on before and this was an SPA
         // request, which undoes the suppression above.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Creates the session cookie only when it is missing or blank. Its value is the
         // encryption key, encrypted under the server key, with the secure flag taken from the
         // context.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is read back by decrypting the cookie with the same server key, so it matches
         // what the previous step wrote.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The same save, disable and restore pattern for JavaScript output wraps
         // init_web_controls.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // The generator and description meta tags are added only for full page requests, not SPA
         // ones. The generator tag is also added only when the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Correos", 0) ;
         }
         // Clears the redirect target and the return and handled flags for this request.
         // webExecute later redirects to wjLoc when a redirect is pending.
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On non-ajax requests the initial focus goes to the code field.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusTheme");
         // When the browser has no local storage, the current URL is pushed onto the context's URL
         // stack instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the recipients grid's count, numeric row index and string index (a four-digit string
      /// such as "0001") together with the Mode. It then sets ajax-call mode and validates before
      /// building the row. If validation fails, GxWebError is set and no row is built.
      /// </summary>
      protected void gxnrGridlevel_destinatarios_newrow_invoke( )
      {
         nRC_GXsfl_105 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_105"), "."));
         nGXsfl_105_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_105_idx"), "."));
         sGXsfl_105_idx = GetPar( "sGXsfl_105_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridlevel_destinatarios_newrow( ) ;
      }

      /// <summary>
      /// Standalone entry. It creates a fresh context and loads its data stores before fetching the
      /// five named stores, and it marks the page as the main object.
      /// </summary>
      public pritavio( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded entry. It uses the caller's context as it is, without loading data stores, marks
      /// the page as not main, and leaves the theme to INITTRN.
      /// </summary>
      public pritavio( GeneXus.Application.IGxContext context )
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
      /// Sets the Mode and the record code from the caller, then runs the full web pipeline through
      /// executePrivate.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           short aP1_CorreosCodigo )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7CorreosCodigo = aP1_CorreosCodigo;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as not static before running webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the two checkboxes and two combo boxes. webExecute calls this, and then initialize,
      /// only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         chkCorreosAutentificacion=new GeneXus.WebControls.GXCheckbox();
         chkCorreosSecurity=new GeneXus.WebControls.GXCheckbox();
         cmbCorreosEstado=new GeneXus.WebControls.GXCombobox();
         cmbCorreosLineaPara=new GeneXus.WebControls.GXCombobox();
      }

      /// <summary>
      /// Switches on integrated security for this page.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// Requests the high integrated security level.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// The prefix used for this page's execute permission.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "pritavio_Execute" ;
         }

      }

      /// <summary>
      /// The request pipeline: build the objects once, then INITENV, INITTRN, the master page and
      /// cleanup. After INITTRN the error flag and the ajax mode decide whether any page is
      /// rendered.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The master page runs only when there is no error and the request is not in ajax-call
         // mode, so dyncall and new-row requests never reach it.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name. It gets a new context that shares this
            // request's handle, data stores and HttpContext.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master's data area, so that the master's webExecute
            // renders this form inside it.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request gets either the JSON response or a
            // redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the JSON response is written. Otherwise the headers
               // are rendered, the browser is redirected to wjLoc and the queued ajax commands are
               // dispatched.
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
         // Runs on every path, including the ones where GxWebError was set.
         cleanup();
      }

      private short wcpOAV7CorreosCodigo ;
      private short Z324CorreosCodigo ;
      private short Z1131CorreosAutentificacion ;
      private short Z1137CorreosSecurity ;
      private short Z1129CorreosEstado ;
      private short Z1142CorreosActivo ;
      private short nRcdDeleted_114 ;
      private short nRcdExists_114 ;
      private short nIsMod_114 ;
      /// <summary>
      /// 0 means no error. INITTRN sets it to 1 when the request fails validation, and webExecute
      /// checks it before rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The record code, taken from execute or from the CorreosCodigo request parameter.
      /// </summary>
      private short AV7CorreosCodigo ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is 0, webExecute calls createObjects and initialize before handling the
      /// request.
      /// </summary>
      private short initialized ;
      private short A1131CorreosAutentificacion ;
      private short A1137CorreosSecurity ;
      private short A1129CorreosEstado ;
      private short A324CorreosCodigo ;
      private short A1142CorreosActivo ;
      private short nBlankRcdCount114 ;
      private short RcdFound114 ;
      private short nBlankRcdUsr114 ;
      private short Gx_BScreen ;
      private short RcdFound113 ;
      private short GX_JID ;
      private short nIsDirty_113 ;
      private short nIsDirty_114 ;
      private short subGridlevel_destinatarios_Backcolorstyle ;
      private short subGridlevel_destinatarios_Backstyle ;
      private short gxajaxcallmode ;
      private short i1142CorreosActivo ;
      private short subGridlevel_destinatarios_Allowselection ;
      private short subGridlevel_destinatarios_Allowhovering ;
      private short subGridlevel_destinatarios_Allowcollapsing ;
      private short subGridlevel_destinatarios_Collapsed ;
      private int Z1136CorreosPort ;
      private int nRC_GXsfl_105 ;
      private int trnEnded ;
      private int Gxuitabspanel_opciones_Pagecount ;
      private int edtCorreosCodigo_Enabled ;
      private int edtCorreosDescripcion_Enabled ;
      private int edtCorreosServidor_Enabled ;
      private int A1136CorreosPort ;
      private int edtCorreosPort_Enabled ;
      private int edtCorreosUser_Enabled ;
      private int edtCorreosPassword_Enabled ;
      private int edtCorreosDeName_Enabled ;
      private int edtCorreosDeMail_Enabled ;
      private int edtCorreosPath_Enabled ;
      private int edtCorreosAsunto_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int edtCorreosActivo_Enabled ;
      private int edtCorreosActivo_Visible ;
      private int edtCorreosLineaUser_Enabled ;
      private int fRowAdded ;
      private int Correosbody_Color ;
      private int Correosbody_Coltitlecolor ;
      private int Correospie_Color ;
      private int Correospie_Coltitlecolor ;
      private int Gxuitabspanel_opciones_Activepage ;
      private int subGridlevel_destinatarios_Backcolor ;
      private int subGridlevel_destinatarios_Allbackcolor ;
      private int defedtCorreosLineaUser_Enabled ;
      private int idxLst ;
      private int subGridlevel_destinatarios_Selectedindex ;
      private int subGridlevel_destinatarios_Selectioncolor ;
      private int subGridlevel_destinatarios_Hoveringcolor ;
      private long GRIDLEVEL_DESTINATARIOS_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z1151CorreosUsuario ;
      private string Z323CorreosDescripcion ;
      private string Z1130CorreosServidor ;
      private string Z1138CorreosUser ;
      private string Z1134CorreosPassword ;
      private string Z1133CorreosDeName ;
      private string Z1132CorreosDeMail ;
      private string Z1135CorreosPath ;
      private string Z1139CorreosAsunto ;
      private string Z1153CorreosHora ;
      private string Z1124CorreosLineaUser ;
      private string Z1144CorreosLineaPara ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter, decrypted. The ajax branches overwrite it with the Mode
      /// parameter, and the plain-request branch overwrites it with the raw value in
      /// gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The Mode string, set by execute, by the new-row handler, or from the first parameter on
      /// plain requests. A value of "viewer" skips reading the code.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// The key decrypted from the GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCorreosCodigo_Internalname ;
      private string cmbCorreosEstado_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divTablecontent_Internalname ;
      private string Gxuitabspanel_opciones_Class ;
      private string Gxuitabspanel_opciones_Internalname ;
      private string lblBasicos_title_Internalname ;
      private string lblBasicos_title_Jsonclick ;
      private string divUnnamedtable4_Internalname ;
      private string TempTags ;
      private string edtCorreosCodigo_Jsonclick ;
      private string edtCorreosDescripcion_Internalname ;
      private string A323CorreosDescripcion ;
      private string edtCorreosDescripcion_Jsonclick ;
      private string edtCorreosServidor_Internalname ;
      private string A1130CorreosServidor ;
      private string edtCorreosServidor_Jsonclick ;
      private string edtCorreosPort_Internalname ;
      private string edtCorreosPort_Jsonclick ;
      private string edtCorreosUser_Internalname ;
      private string A1138CorreosUser ;
      private string edtCorreosUser_Jsonclick ;
      private string edtCorreosPassword_Internalname ;
      private string A1134CorreosPassword ;
      private string edtCorreosPassword_Jsonclick ;
      private string chkCorreosAutentificacion_Internalname ;
      private string chkCorreosSecurity_Internalname ;
      private string edtCorreosDeName_Internalname ;
      private string A1133CorreosDeName ;
      private string edtCorreosDeName_Jsonclick ;
      private string edtCorreosDeMail_Internalname ;
      private string A1132CorreosDeMail ;
      private string edtCorreosDeMail_Jsonclick ;
      private string cmbCorreosEstado_Jsonclick ;
      private string edtCorreosPath_Internalname ;
      private string A1135CorreosPath ;
      private string edtCorreosAsunto_Internalname ;
      private string A1139CorreosAsunto ;
      private string edtCorreosAsunto_Jsonclick ;
      private string lblCuerpo_title_Internalname ;
      private string lblCuerpo_title_Jsonclick ;
      private string divUnnamedtable3_Internalname ;
      private string Correosbody_Captionclass ;
      private string Correosbody_Captionstyle ;
      private string Correosbody_Captionposition ;
      private string Correosbody_Internalname ;
      private string lblPie_title_Internalname ;
      private string lblPie_title_Jsonclick ;
      private string divUnnamedtable2_Internalname ;
      private string Correospie_Captionclass ;
      private string Correospie_Captionstyle ;
      private string Correospie_Captionposition ;
      private string Correospie_Internalname ;
      private string lblCopias_title_Internalname ;
      private string lblCopias_title_Jsonclick ;
      private string divUnnamedtable1_Internalname ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string edtCorreosActivo_Internalname ;
      private string edtCorreosActivo_Jsonclick ;
      private string sMode114 ;
      private string edtCorreosLineaUser_Internalname ;
      private string cmbCorreosLineaPara_Internalname ;
      private string sStyleString ;
      private string subGridlevel_destinatarios_Internalname ;
      private string A1151CorreosUsuario ;
      private string A1153CorreosHora ;
      private string Gx_time ;
      private string Correosbody_Objectcall ;
      private string Correosbody_Class ;
      private string Correosbody_Width ;
      private string Correosbody_Height ;
      private string Correosbody_Skin ;
      private string Correosbody_Toolbar ;
      private string Correosbody_Customtoolbar ;
      private string Correosbody_Customconfiguration ;
      private string Correosbody_Buttonpressedid ;
      private string Correosbody_Captionvalue ;
      private string Correosbody_Coltitle ;
      private string Correosbody_Coltitlefont ;
      private string Correospie_Objectcall ;
      private string Correospie_Class ;
      private string Correospie_Width ;
      private string Correospie_Height ;
      private string Correospie_Skin ;
      private string Correospie_Toolbar ;
      private string Correospie_Customtoolbar ;
      private string Correospie_Customconfiguration ;
      private string Correospie_Buttonpressedid ;
      private string Correospie_Captionvalue ;
      private string Correospie_Coltitle ;
      private string Correospie_Coltitlefont ;
      private string Gxuitabspanel_opciones_Objectcall ;
      private string Gxuitabspanel_opciones_Activepagecontrolname ;
      private string hsh ;
      private string sMode113 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A1124CorreosLineaUser ;
      private string A1144CorreosLineaPara ;
      private string subGridlevel_destinatarios_Class ;
      private string subGridlevel_destinatarios_Linesclass ;
      private string ROClassString ;
      private string edtCorreosLineaUser_Jsonclick ;
      private string cmbCorreosLineaPara_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i1151CorreosUsuario ;
      private string subGridlevel_destinatarios_Header ;
      private DateTime Z1152CorreosFecha ;
      private DateTime A1152CorreosFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// INITTRN resets this to false before using it to decide whether to load the Mode and the
      /// code from the URL.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Records whether JavaScript output was on before the SPA suppression, so that INITTRN
      /// switches it back on only in that case.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n1131CorreosAutentificacion ;
      private bool n1137CorreosSecurity ;
      private bool n1129CorreosEstado ;
      private bool Gxuitabspanel_opciones_Historymanagement ;
      private bool n1151CorreosUsuario ;
      private bool n323CorreosDescripcion ;
      private bool n1130CorreosServidor ;
      private bool n1136CorreosPort ;
      private bool n1138CorreosUser ;
      private bool n1134CorreosPassword ;
      private bool n1133CorreosDeName ;
      private bool n1132CorreosDeMail ;
      private bool n1135CorreosPath ;
      private bool n1139CorreosAsunto ;
      private bool n1152CorreosFecha ;
      private bool n1153CorreosHora ;
      private bool n1140CorreosBody ;
      private bool n1141CorreosPie ;
      private bool Correosbody_Enabled ;
      private bool Correosbody_Toolbarcancollapse ;
      private bool Correosbody_Toolbarexpanded ;
      private bool Correosbody_Isabstractlayoutcontrol ;
      private bool Correosbody_Usercontroliscolumn ;
      private bool Correosbody_Visible ;
      private bool Correospie_Enabled ;
      private bool Correospie_Toolbarcancollapse ;
      private bool Correospie_Toolbarexpanded ;
      private bool Correospie_Isabstractlayoutcontrol ;
      private bool Correospie_Usercontroliscolumn ;
      private bool Correospie_Visible ;
      private bool Gxuitabspanel_opciones_Enabled ;
      private bool Gxuitabspanel_opciones_Visible ;
      private bool n1142CorreosActivo ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool n1144CorreosLineaPara ;
      private string CorreosBody ;
      private string CorreosPie ;
      private string A1140CorreosBody ;
      private string A1141CorreosPie ;
      private string Z1140CorreosBody ;
      private string Z1141CorreosPie ;
      private IGxSession AV12WebSession ;
      /// <summary>
      /// Its type is used here as it stands and is not shown in this file.
      /// </summary>
      private PrireNor forbiddenHiddens ;
      private GXWebGrid Gridlevel_destinatariosContainer ;
      private GXWebRow Gridlevel_destinatariosRow ;
      private GXWebColumn Gridlevel_destinatariosColumn ;
      private GXUserControl ucGxuitabspanel_opciones ;
      private GXUserControl ucCorreosbody ;
      private GXUserControl ucCorreospie ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkCorreosAutentificacion ;
      private GXCheckbox chkCorreosSecurity ;
      private GXCombobox cmbCorreosEstado ;
      private GXCombobox cmbCorreosLineaPara ;
      /// <summary>
      /// The provider for the Default store. The four providers below follow the same naming for
      /// the other stores.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T001G-prefixed arrays form groups by their prefix (T001G6, T001G5, T001G4 and so on),
      /// one array per column. Some columns also have a bool array with the same name but n in
      /// place of A.
      /// </summary>
      private short[] T001G6_A324CorreosCodigo ;
      private string[] T001G6_A1151CorreosUsuario ;
      private bool[] T001G6_n1151CorreosUsuario ;
      private string[] T001G6_A323CorreosDescripcion ;
      private bool[] T001G6_n323CorreosDescripcion ;
      private string[] T001G6_A1130CorreosServidor ;
      private bool[] T001G6_n1130CorreosServidor ;
      private int[] T001G6_A1136CorreosPort ;
      private bool[] T001G6_n1136CorreosPort ;
      private string[] T001G6_A1138CorreosUser ;
      private bool[] T001G6_n1138CorreosUser ;
      private string[] T001G6_A1134CorreosPassword ;
      private bool[] T001G6_n1134CorreosPassword ;
      private short[] T001G6_A1131CorreosAutentificacion ;
      private bool[] T001G6_n1131CorreosAutentificacion ;
      private short[] T001G6_A1137CorreosSecurity ;
      private bool[] T001G6_n1137CorreosSecurity ;
      private string[] T001G6_A1133CorreosDeName ;
      private bool[] T001G6_n1133CorreosDeName ;
      private string[] T001G6_A1132CorreosDeMail ;
      private bool[] T001G6_n1132CorreosDeMail ;
      private short[] T001G6_A1129CorreosEstado ;
      private bool[] T001G6_n1129CorreosEstado ;
      private string[] T001G6_A1135CorreosPath ;
      private bool[] T001G6_n1135CorreosPath ;
      private string[] T001G6_A1139CorreosAsunto ;
      private bool[] T001G6_n1139CorreosAsunto ;
      private string[] T001G6_A1140CorreosBody ;
      private bool[] T001G6_n1140CorreosBody ;
      private string[] T001G6_A1141CorreosPie ;
      private bool[] T001G6_n1141CorreosPie ;
      private short[] T001G6_A1142CorreosActivo ;
      private bool[] T001G6_n1142CorreosActivo ;
      private DateTime[] T001G6_A1152CorreosFecha ;
      private bool[] T001G6_n1152CorreosFecha ;
      private string[] T001G6_A1153CorreosHora ;
      private bool[] T001G6_n1153CorreosHora ;
      private short[] T001G7_A324CorreosCodigo ;
      private short[] T001G5_A324CorreosCodigo ;
      private string[] T001G5_A1151CorreosUsuario ;
      private bool[] T001G5_n1151CorreosUsuario ;
      private string[] T001G5_A323CorreosDescripcion ;
      private bool[] T001G5_n323CorreosDescripcion ;
      private string[] T001G5_A1130CorreosServidor ;
      private bool[] T001G5_n1130CorreosServidor ;
      private int[] T001G5_A1136CorreosPort ;
      private bool[] T001G5_n1136CorreosPort ;
      private string[] T001G5_A1138CorreosUser ;
      private bool[] T001G5_n1138CorreosUser ;
      private string[] T001G5_A1134CorreosPassword ;
      private bool[] T001G5_n1134CorreosPassword ;
      private short[] T001G5_A1131CorreosAutentificacion ;
      private bool[] T001G5_n1131CorreosAutentificacion ;
      private short[] T001G5_A1137CorreosSecurity ;
      private bool[] T001G5_n1137CorreosSecurity ;
      private string[] T001G5_A1133CorreosDeName ;
      private bool[] T001G5_n1133CorreosDeName ;
      private string[] T001G5_A1132CorreosDeMail ;
      private bool[] T001G5_n1132CorreosDeMail ;
      private short[] T001G5_A1129CorreosEstado ;
      private bool[] T001G5_n1129CorreosEstado ;
      private string[] T001G5_A1135CorreosPath ;
      private bool[] T001G5_n1135CorreosPath ;
      private string[] T001G5_A1139CorreosAsunto ;
      private bool[] T001G5_n1139CorreosAsunto ;
      private string[] T001G5_A1140CorreosBody ;
      private bool[] T001G5_n1140CorreosBody ;
      private string[] T001G5_A1141CorreosPie ;
      private bool[] T001G5_n1141CorreosPie ;
      private short[] T001G5_A1142CorreosActivo ;
      private bool[] T001G5_n1142CorreosActivo ;
      private DateTime[] T001G5_A1152CorreosFecha ;
      private bool[] T001G5_n1152CorreosFecha ;
      private string[] T001G5_A1153CorreosHora ;
      private bool[] T001G5_n1153CorreosHora ;
      private short[] T001G8_A324CorreosCodigo ;
      private short[] T001G9_A324CorreosCodigo ;
      private short[] T001G4_A324CorreosCodigo ;
      private string[] T001G4_A1151CorreosUsuario ;
      private bool[] T001G4_n1151CorreosUsuario ;
      private string[] T001G4_A323CorreosDescripcion ;
      private bool[] T001G4_n323CorreosDescripcion ;
      private string[] T001G4_A1130CorreosServidor ;
      private bool[] T001G4_n1130CorreosServidor ;
      private int[] T001G4_A1136CorreosPort ;
      private bool[] T001G4_n1136CorreosPort ;
      private string[] T001G4_A1138CorreosUser ;
      private bool[] T001G4_n1138CorreosUser ;
      private string[] T001G4_A1134CorreosPassword ;
      private bool[] T001G4_n1134CorreosPassword ;
      private short[] T001G4_A1131CorreosAutentificacion ;
      private bool[] T001G4_n1131CorreosAutentificacion ;
      private short[] T001G4_A1137CorreosSecurity ;
      private bool[] T001G4_n1137CorreosSecurity ;
      private string[] T001G4_A1133CorreosDeName ;
      private bool[] T001G4_n1133CorreosDeName ;
      private string[] T001G4_A1132CorreosDeMail ;
      private bool[] T001G4_n1132CorreosDeMail ;
      private short[] T001G4_A1129CorreosEstado ;
      private bool[] T001G4_n1129CorreosEstado ;
      private string[] T001G4_A1135CorreosPath ;
      private bool[] T001G4_n1135CorreosPath ;
      private string[] T001G4_A1139CorreosAsunto ;
      private bool[] T001G4_n1139CorreosAsunto ;
      private string[] T001G4_A1140CorreosBody ;
      private bool[] T001G4_n1140CorreosBody ;
      private string[] T001G4_A1141CorreosPie ;
      private bool[] T001G4_n1141CorreosPie ;
      private short[] T001G4_A1142CorreosActivo ;
      private bool[] T001G4_n1142CorreosActivo ;
      private DateTime[] T001G4_A1152CorreosFecha ;
      private bool[] T001G4_n1152CorreosFecha ;
      private string[] T001G4_A1153CorreosHora ;
      private bool[] T001G4_n1153CorreosHora ;
      /// <summary>
      /// The recipient-line groups (T001G14, T001G3, T001G2) carry the record code, the line user
      /// and the line-para value. Of these, only the line-para value has an n-named bool partner.
      /// </summary>
      private short[] T001G13_A324CorreosCodigo ;
      private short[] T001G14_A324CorreosCodigo ;
      private string[] T001G14_A1124CorreosLineaUser ;
      private string[] T001G14_A1144CorreosLineaPara ;
      private bool[] T001G14_n1144CorreosLineaPara ;
      private short[] T001G15_A324CorreosCodigo ;
      private string[] T001G15_A1124CorreosLineaUser ;
      private short[] T001G3_A324CorreosCodigo ;
      private string[] T001G3_A1124CorreosLineaUser ;
      private string[] T001G3_A1144CorreosLineaPara ;
      private bool[] T001G3_n1144CorreosLineaPara ;
      private short[] T001G2_A324CorreosCodigo ;
      private string[] T001G2_A1124CorreosLineaUser ;
      private string[] T001G2_A1144CorreosLineaPara ;
      private bool[] T001G2_n1144CorreosLineaPara ;
      private short[] T001G19_A324CorreosCodigo ;
      private string[] T001G19_A1124CorreosLineaUser ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      private GXWebForm Form ;
      private SdtWWPContext AV8WWPContext ;
      private SdtWWPTransactionContext AV11TrnContext ;
      /// <summary>
      /// The recipients grid's current row index. Its string form below holds the same position as
      /// four zero-padded digits, so 1 and "0001" start in step.
      /// </summary>
      private int nGXsfl_105_idx=1 ;
      private string sGXsfl_105_idx="0001" ;
      private string sGXsfl_105_fel_idx="0001" ;
      /// <summary>
      /// The grid is marked as not refreshing when the page is built.
      /// </summary>
      private bool bGXsfl_105_Refreshing=false ;
   }

}

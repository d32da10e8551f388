/*
 * Runs a web form component, either standalone or nested in another page, that edits the settings
 * of an OAuth 2.0 authentication type: general data, a user-roles request with a grid of role
 * properties, and a sign-out (SLO) request. A caller either runs it through execute, which passes
 * the mode, name and type id in and back by reference, or loads it dynamically through the
 * "dyncomponent" request, which reads the same three values from the request. INITWEB reads the
 * first request parameter to choose the path: a direct call, a component render, an Ajax event, or
 * a new row or refresh of the roles grid. The fields below hold the form state those paths share:
 * parameter values, include flags, control names, enabled and visible states, and grid paging
 * counters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.Webservice;
using GeneXus.Programs.genexussecurity;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Security.Backend
{
   public partial class gam_wcauthenticationtypeentryoauth20addconf : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds its own context, so it also loads the data stores itself
      /// before fetching the "GAM" and "Default" handles, and marks itself as the main object.
      /// </summary>
      public gam_wcauthenticationtypeentryoauth20addconf( )
      {
         context = new GxContext( );
         // Loading must come first: the two GetDataStore lookups below read from the stores this
         // call registers on the new context.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The default theme is applied only while no prefix is set. Nested instances get their
         // prefix later through SetPrefix and inherit the look of their host.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GAMDesignSystem", true);
         }
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and with it the data stores the caller
      /// already loaded, so only the two handles are fetched. IsMain stays false, so this instance
      /// does not act as the page entry point.
      /// </summary>
      public gam_wcauthenticationtypeentryoauth20addconf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three ref arguments into fields, runs the component, then writes the fields
      /// back. A caller therefore sees any change the run made to the mode, name or type id, for
      /// example a mode switched during processing.
      /// </summary>
      public void execute( ref   string aP0_Gx_mode ,
                          ref   string aP1_Name ,
                          ref   string aP2_TypeId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV19Name = aP1_Name;
         this.AV73TypeId = aP2_TypeId;
         ExecutePrivate();
         aP0_Gx_mode=this.Gx_mode;
         aP1_Name=this.AV19Name;
         aP2_TypeId=this.AV73TypeId;
      }

      /// <summary>
      /// Clears the static flag so the base class renders a live response, then hands control to
      /// webExecute, which drives the request pipeline including INITWEB.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// A non-empty prefix marks this instance as nested: INITWEB then skips all request-parameter
      /// dispatch, and the prefix is passed to AssignAttri so client-side names stay unique per
      /// instance.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the combo boxes and checkboxes the form binds to. These fields stay null until
      /// this runs, so it must come before any code that fills or reads those controls.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTypeid = new GXCombobox();
         cmbavIdp_init = new GXCombobox();
         cmbavFunctionid = new GXCombobox();
         chkavIsenable = new GXCheckbox();
         cmbavImpersonate = new GXCombobox();
         cmbavRolesmethod = new GXCombobox();
         chkavRolesheaderauthorizationinclude = new GXCheckbox();
         chkavRolesaccesstokeninclude = new GXCheckbox();
         chkavRolesclientidinclude = new GXCheckbox();
         chkavRolesclientsecretinclude = new GXCheckbox();
         chkavRolesuseridinclude = new GXCheckbox();
         chkavRolesuriuseridinclude = new GXCheckbox();
         chkavRolesheaderuseridinclude = new GXCheckbox();
         chkavSloenable = new GXCheckbox();
         cmbavSlomethod = new GXCombobox();
         chkavSloheaderauthorizationinclude = new GXCheckbox();
         chkavSloaccesstokeninclude = new GXCheckbox();
         chkavSloclientidinclude = new GXCheckbox();
         chkavSloclientsecretinclude = new GXCheckbox();
         chkavSlouseridinclude = new GXCheckbox();
         chkavSlostateinclude = new GXCheckbox();
         chkavSlouriuseridinclude = new GXCheckbox();
         chkavSloheaderuseridinclude = new GXCheckbox();
         chkavSloredirecturlinclude = new GXCheckbox();
      }

      /// <summary>
      /// Request entry for this component. Properties are initialized first. Only a top-level
      /// instance whose parameters have not been read yet (nGotPars == 0) inspects the URL and may
      /// answer the request by itself and return early.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The first positional parameter is either a real mode value or one of the marker
               // words tested below. The "Mode" name is the key used when parameters arrive by
               // name.
               gxfirstwebparm = GetFirstPar( "Mode");
               // Remembers whether script output was on, so it can be restored at the end of this
               // block. An SPA request suppresses it meanwhile. The early returns below skip the
               // restore step.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall" hands the next parameter to dyncall and ends the request here, with no
               // rendering of this form.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  Gx_mode = GetPar( "Mode");
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  AV19Name = GetPar( "Name");
                  AssignAttri(sPrefix, false, "AV19Name", AV19Name);
                  AV73TypeId = GetPar( "TypeId");
                  AssignAttri(sPrefix, false, "AV73TypeId", AV73TypeId);
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)Gx_mode,(string)AV19Name,(string)AV73TypeId});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // For the two Ajax event markers the first parameter is only a flag. It is read
               // again so gxfirstwebparm holds the real mode for the rest of processing. Only
               // "gxajaxEvt" also switches the response into event mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "Mode");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  gxfirstwebparm = GetFirstPar( "Mode");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griduserrolesproperties") == 0 )
               {
                  gxnrGriduserrolesproperties_newrow_invoke();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Griduserrolesproperties") == 0 )
               {
                  gxgrGriduserrolesproperties_refresh_invoke();
                  return  ;
               }
               // Turns script output back on only if it was on before and had been turned off
               // above for an SPA request.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // When the browser cannot keep the navigation history in local storage, a top-level
         // instance records the current URL on the server instead.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Rebuilds the grid position from the request before drawing one new row. The row count and
      /// the numeric index are parsed with "." as the decimal separator and cast to int. The string
      /// index travels separately in its padded form, matching the defaults below where 1 pairs
      /// with "0001".
      /// </summary>
      protected void gxnrGriduserrolesproperties_newrow_invoke( )
      {
         nRC_GXsfl_196 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_196"), "."));
         nGXsfl_196_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_196_idx"), "."));
         sGXsfl_196_idx = GetPar( "sGXsfl_196_idx");
         // The prefix is read from the request here because an Ajax row call carries no
         // constructor or SetPrefix state for the instance that owns the grid.
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         gxnrGriduserrolesproperties_newrow ();
      }

      /// <summary>
      /// Grid refresh over Ajax: reads the mode and all 18 include flags from the request and
      /// converts each flag with StrToBool. It then resets default properties, switches to call
      /// mode, runs the refresh with every value passed explicitly, and writes the JSON the refresh
      /// produced as the response body.
      /// </summary>
      protected void gxgrGriduserrolesproperties_refresh_invoke( )
      {
         Gx_mode = GetPar( "Mode");
         // The enable flag and the roles and sign-out include flags decide which inputs the
         // refresh shows or enables. All of them have to be resent by the client, because this
         // request has no other source for them.
         AV18IsEnable = StringUtil.StrToBool( GetPar( "IsEnable"));
         AV37RolesHeaderAuthorizationInclude = StringUtil.StrToBool( GetPar( "RolesHeaderAuthorizationInclude"));
         AV30RolesAccessTokenInclude = StringUtil.StrToBool( GetPar( "RolesAccessTokenInclude"));
         AV33RolesClientIdInclude = StringUtil.StrToBool( GetPar( "RolesClientIdInclude"));
         AV35RolesClientSecretInclude = StringUtil.StrToBool( GetPar( "RolesClientSecretInclude"));
         AV46RolesUserIDInclude = StringUtil.StrToBool( GetPar( "RolesUserIDInclude"));
         AV44RolesURIUserIDInclude = StringUtil.StrToBool( GetPar( "RolesURIUserIDInclude"));
         AV39RolesHeaderUserIDInclude = StringUtil.StrToBool( GetPar( "RolesHeaderUserIDInclude"));
         AV55SLOEnable = StringUtil.StrToBool( GetPar( "SLOEnable"));
         AV56SLOHeaderAuthorizationInclude = StringUtil.StrToBool( GetPar( "SLOHeaderAuthorizationInclude"));
         AV48SLOAccessTokenInclude = StringUtil.StrToBool( GetPar( "SLOAccessTokenInclude"));
         AV51SLOClientIdInclude = StringUtil.StrToBool( GetPar( "SLOClientIdInclude"));
         AV53SLOClientSecretInclude = StringUtil.StrToBool( GetPar( "SLOClientSecretInclude"));
         AV69SLOUserIDInclude = StringUtil.StrToBool( GetPar( "SLOUserIDInclude"));
         AV65SLOStateInclude = StringUtil.StrToBool( GetPar( "SLOStateInclude"));
         AV67SLOURIUserIDInclude = StringUtil.StrToBool( GetPar( "SLOURIUserIDInclude"));
         AV58SLOHeaderUserIDInclude = StringUtil.StrToBool( GetPar( "SLOHeaderUserIDInclude"));
         AV61SLORedirectURLInclude = StringUtil.StrToBool( GetPar( "SLORedirectURLInclude"));
         sPrefix = GetPar( "sPrefix");
         // Defaults are reset after the parameters are read and before the refresh runs, so the
         // refresh starts from a known set of control properties and not from leftovers.
         init_default_properties( ) ;
         setAjaxCallMode();
         gxgrGriduserrolesproperties_refresh ( Gx_mode, AV18IsEnable, AV37RolesHeaderAuthorizationInclude, AV30RolesAccessTokenInclude, AV33RolesClientIdInclude, AV35RolesClientSecretInclude, AV46RolesUserIDInclude, AV44RolesURIUserIDInclude, AV39RolesHeaderUserIDInclude, AV55SLOEnable, AV56SLOHeaderAuthorizationInclude, AV48SLOAccessTokenInclude, AV51SLOClientIdInclude, AV53SLOClientSecretInclude, AV69SLOUserIDInclude, AV65SLOStateInclude, AV67SLOURIUserIDInclude, AV58SLOHeaderUserIDInclude, AV61SLORedirectURLInclude, sPrefix) ;
         // Adds the accumulated JSON response to the output. Without this the client gets an empty
         // answer to its refresh call.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Non-zero means the request parameters were already consumed, so INITWEB skips its whole
      /// dispatch block.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when the component is being rendered through the "dyncomponent" request.
      /// </summary>
      private short nDynComponent ;
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nCmpId ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGriduserrolesproperties_Backcolorstyle ;
      private short nGXWrapped ;
      private short subGriduserrolesproperties_Backstyle ;
      private short subGriduserrolesproperties_Titlebackstyle ;
      private short subGriduserrolesproperties_Allowselection ;
      private short subGriduserrolesproperties_Allowhovering ;
      private short subGriduserrolesproperties_Allowcollapsing ;
      private short subGriduserrolesproperties_Collapsed ;
      private short GRIDUSERROLESPROPERTIES_nEOF ;
      /// <summary>
      /// Visibility flags for the advanced user-roles and sign-out panels.
      /// </summary>
      private int divTbloauth20advanceduserroles_Visible ;
      private int divTbloauth20advancedsignout_Visible ;
      /// <summary>
      /// Row count of grid 196 as reported by the client; filled by the new-row invoke from
      /// "nRC_GXsfl_196".
      /// </summary>
      private int nRC_GXsfl_196 ;
      private int subGriduserrolesproperties_Recordcount ;
      /// <summary>
      /// The int fields ending in _Enabled and _Visible hold the current state of each input, kept
      /// per control so a refresh can change one without redrawing the form.
      /// </summary>
      private int edtavDeleteuserrolesprop_Enabled ;
      private int Tab2_Pagecount ;
      private int edtavName_Enabled ;
      private int edtavDsc_Enabled ;
      private int edtavSmallimagename_Enabled ;
      private int edtavBigimagename_Enabled ;
      private int edtavRolesurl_Enabled ;
      private int edtavRolesheaderkey_Enabled ;
      private int edtavRolesheadervalue_Enabled ;
      private int edtavRolesaccesstokenname_Enabled ;
      private int edtavRolesclientidname_Enabled ;
      private int edtavRolesclientsecretname_Enabled ;
      private int edtavRolesuseridname_Enabled ;
      private int edtavRolesadditionalparameters_Enabled ;
      private int edtavRolesresponseerrordescriptionname_Enabled ;
      private int edtavRolesresponseroleexternalidname_Enabled ;
      private int bttBtnrolesaddatt_Visible ;
      private int divTable_slo_Visible ;
      private int edtavSlourl_Enabled ;
      private int edtavSloheaderkey_Enabled ;
      private int edtavSloheadervalue_Enabled ;
      private int edtavSloaccesstokenname_Enabled ;
      private int edtavSloclientidname_Enabled ;
      private int edtavSloclientsecretname_Enabled ;
      private int edtavSlouseridname_Enabled ;
      private int edtavSlostatename_Enabled ;
      private int edtavSloredirecturlname_Enabled ;
      private int edtavSloredirecturlvalue_Enabled ;
      private int edtavSloadditionalparameters_Enabled ;
      private int edtavSloresponseerrordescriptionname_Enabled ;
      private int divGam_footerentry_Visible ;
      /// <summary>
      /// Paging state for the user-roles properties grid, used together with the record counters
      /// below.
      /// </summary>
      private int subGriduserrolesproperties_Islastpage ;
      private int AV77GXV1 ;
      private int edtavDeleteuserrolesprop_Visible ;
      private int edtavUserrolespropname_Enabled ;
      private int edtavUserrolesproptag_Enabled ;
      private int AV80GXV3 ;
      private int edtavUserrolespropname_Visible ;
      private int edtavUserrolesproptag_Visible ;
      private int idxLst ;
      private int subGriduserrolesproperties_Backcolor ;
      private int subGriduserrolesproperties_Allbackcolor ;
      private int subGriduserrolesproperties_Titlebackcolor ;
      private int subGriduserrolesproperties_Selectedindex ;
      private int subGriduserrolesproperties_Selectioncolor ;
      private int subGriduserrolesproperties_Hoveringcolor ;
      /// <summary>
      /// Position of the current record and of the first record on the visible page of the roles
      /// grid. They are long, unlike the int row index.
      /// </summary>
      private long GRIDUSERROLESPROPERTIES_nCurrentRecord ;
      private long GRIDUSERROLESPROPERTIES_nFirstRecordOnPage ;
      /// <summary>
      /// Mode, name and type id: the component's inputs. They are set by execute or by the
      /// "dyncomponent" branch, and execute copies them back to its caller.
      /// </summary>
      private string Gx_mode ;
      private string AV19Name ;
      private string AV73TypeId ;
      private string wcpOGx_mode ;
      private string wcpOAV19Name ;
      private string wcpOAV73TypeId ;
      /// <summary>
      /// First request parameter, used either as a dispatch marker or, after the Ajax re-read, as
      /// the mode.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Component prefix: empty when top-level. It decides whether the theme is set, whether
      /// INITWEB dispatches, and under which name AssignAttri stores values on the client.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Prefixes received from the hosting page in the "dyncomponent" branch and passed to
      /// componentprepare.
      /// </summary>
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Strings ending in _Internalname are the client ids of controls, and those ending in
      /// _Jsonclick hold their client-side click handlers.
      /// </summary>
      private string cmbavTypeid_Internalname ;
      private string edtavDeleteuserrolesprop_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Tab2_Class ;
      private string GX_FocusControl ;
      private string divMaintable_Internalname ;
      private string divGam_datacard_Internalname ;
      private string divGam_datacard_tablegeneraltitle_Internalname ;
      private string lblGam_datacard_tbtitlegeneral_Internalname ;
      private string lblGam_datacard_tbtitlegeneral_Jsonclick ;
      private string divGam_datacard_tabledatageneral_Internalname ;
      private string TempTags ;
      private string cmbavTypeid_Jsonclick ;
      private string cmbavIdp_init_Internalname ;
      private string cmbavIdp_init_Jsonclick ;
      private string edtavName_Internalname ;
      private string edtavName_Jsonclick ;
      private string cmbavFunctionid_Internalname ;
      /// <summary>
      /// The AV-prefixed strings and bools are the form's bound values, for example the function
      /// id, description, image names and impersonation choice.
      /// </summary>
      private string AV12FunctionId ;
      private string cmbavFunctionid_Jsonclick ;
      private string chkavIsenable_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string edtavDsc_Internalname ;
      private string AV10Dsc ;
      private string edtavDsc_Jsonclick ;
      private string edtavSmallimagename_Internalname ;
      private string AV71SmallImageName ;
      private string edtavSmallimagename_Jsonclick ;
      private string edtavBigimagename_Internalname ;
      private string AV8BigImageName ;
      private string edtavBigimagename_Jsonclick ;
      private string cmbavImpersonate_Internalname ;
      private string AV17Impersonate ;
      private string cmbavImpersonate_Jsonclick ;
      private string divStencil1_Internalname ;
      private string divStencil1_tablegeneraltitle_Internalname ;
      private string lblStencil1_tbtitlegeneral_Internalname ;
      private string lblStencil1_tbtitlegeneral_Jsonclick ;
      private string divStencil1_tabledatageneral_Internalname ;
      private string Tab2_Internalname ;
      private string lblUserrolesaa_title_Internalname ;
      private string lblUserrolesaa_title_Jsonclick ;
      private string divUserrolesaatable1_Internalname ;
      private string divTbluserrolesatt_Internalname ;
      private string lblTbroleurl_Internalname ;
      private string lblTbroleurl_Jsonclick ;
      private string cmbavRolesmethod_Internalname ;
      /// <summary>
      /// Request method and header settings for the user-roles call.
      /// </summary>
      private string AV41RolesMethod ;
      private string cmbavRolesmethod_Jsonclick ;
      private string edtavRolesurl_Internalname ;
      private string edtavRolesurl_Jsonclick ;
      private string grpGroup9_Internalname ;
      private string divGroup9table1_Internalname ;
      private string edtavRolesheaderkey_Internalname ;
      private string AV38RolesHeaderKey ;
      private string edtavRolesheaderkey_Jsonclick ;
      private string edtavRolesheadervalue_Internalname ;
      private string edtavRolesheadervalue_Jsonclick ;
      private string chkavRolesheaderauthorizationinclude_Internalname ;
      private string bttButtonuserroles_Internalname ;
      private string bttButtonuserroles_Caption ;
      private string bttButtonuserroles_Jsonclick ;
      private string divTbloauth20advanceduserroles_Internalname ;
      private string grpGroup11_Internalname ;
      private string divGroup11table1_Internalname ;
      private string chkavRolesaccesstokeninclude_Internalname ;
      private string edtavRolesaccesstokenname_Internalname ;
      private string edtavRolesaccesstokenname_Jsonclick ;
      private string chkavRolesclientidinclude_Internalname ;
      private string edtavRolesclientidname_Internalname ;
      private string edtavRolesclientidname_Jsonclick ;
      private string chkavRolesclientsecretinclude_Internalname ;
      private string edtavRolesclientsecretname_Internalname ;
      private string edtavRolesclientsecretname_Jsonclick ;
      private string chkavRolesuseridinclude_Internalname ;
      private string edtavRolesuseridname_Internalname ;
      private string edtavRolesuseridname_Jsonclick ;
      private string chkavRolesuriuseridinclude_Internalname ;
      private string chkavRolesheaderuseridinclude_Internalname ;
      private string edtavRolesadditionalparameters_Internalname ;
      private string edtavRolesadditionalparameters_Jsonclick ;
      private string grpGroup13_Internalname ;
      private string divGroup13table1_Internalname ;
      private string edtavRolesresponseerrordescriptionname_Internalname ;
      private string edtavRolesresponseerrordescriptionname_Jsonclick ;
      private string edtavRolesresponseroleexternalidname_Internalname ;
      private string edtavRolesresponseroleexternalidname_Jsonclick ;
      private string grpGroup5_Internalname ;
      private string divGroup5table1_Internalname ;
      private string bttBtnrolesaddatt_Internalname ;
      private string bttBtnrolesaddatt_Jsonclick ;
      private string sStyleString ;
      private string subGriduserrolesproperties_Internalname ;
      private string lblSignout_title_Internalname ;
      private string lblSignout_title_Jsonclick ;
      private string divSignouttable1_Internalname ;
      private string chkavSloenable_Internalname ;
      private string divTable_slo_Internalname ;
      private string lblTbslourl_Internalname ;
      private string lblTbslourl_Jsonclick ;
      private string cmbavSlomethod_Internalname ;
      /// <summary>
      /// Request method, header key and redirect URL name for the sign-out call.
      /// </summary>
      private string AV60SLOMethod ;
      private string cmbavSlomethod_Jsonclick ;
      private string edtavSlourl_Internalname ;
      private string edtavSlourl_Jsonclick ;
      private string grpGroup10_Internalname ;
      private string divGroup10table1_Internalname ;
      private string edtavSloheaderkey_Internalname ;
      private string AV57SLOHeaderKey ;
      private string edtavSloheaderkey_Jsonclick ;
      private string edtavSloheadervalue_Internalname ;
      private string edtavSloheadervalue_Jsonclick ;
      private string chkavSloheaderauthorizationinclude_Internalname ;
      private string bttButtonsignout_Internalname ;
      private string bttButtonsignout_Caption ;
      private string bttButtonsignout_Jsonclick ;
      private string divTbloauth20advancedsignout_Internalname ;
      private string grpGroup12_Internalname ;
      private string divGroup12table1_Internalname ;
      private string chkavSloaccesstokeninclude_Internalname ;
      private string edtavSloaccesstokenname_Internalname ;
      private string edtavSloaccesstokenname_Jsonclick ;
      private string chkavSloclientidinclude_Internalname ;
      private string edtavSloclientidname_Internalname ;
      private string edtavSloclientidname_Jsonclick ;
      private string chkavSloclientsecretinclude_Internalname ;
      private string edtavSloclientsecretname_Internalname ;
      private string edtavSloclientsecretname_Jsonclick ;
      private string chkavSlouseridinclude_Internalname ;
      private string edtavSlouseridname_Internalname ;
      private string edtavSlouseridname_Jsonclick ;
      private string chkavSlostateinclude_Internalname ;
      private string edtavSlostatename_Internalname ;
      private string edtavSlostatename_Jsonclick ;
      private string chkavSlouriuseridinclude_Internalname ;
      private string chkavSloheaderuseridinclude_Internalname ;
      private string chkavSloredirecturlinclude_Internalname ;
      private string edtavSloredirecturlname_Internalname ;
      private string AV62SLORedirectURLName ;
      private string edtavSloredirecturlname_Jsonclick ;
      private string edtavSloredirecturlvalue_Internalname ;
      private string edtavSloredirecturlvalue_Jsonclick ;
      private string edtavSloadditionalparameters_Internalname ;
      private string edtavSloadditionalparameters_Jsonclick ;
      private string grpGroup14_Internalname ;
      private string divGroup14table1_Internalname ;
      private string edtavSloresponseerrordescriptionname_Internalname ;
      private string edtavSloresponseerrordescriptionname_Jsonclick ;
      /// <summary>
      /// Name of the embedded messages component. The old name kept beside it lets a change of
      /// component be detected.
      /// </summary>
      private string WebComp_Wcmessages_Component ;
      private string OldWcmessages ;
      private string divGam_footerentry_Internalname ;
      private string divGam_footerentry_tablebuttons_Internalname ;
      private string bttGam_footerentry_btncancel_Internalname ;
      private string bttGam_footerentry_btncancel_Jsonclick ;
      private string bttGam_footerentry_btnconfirm_Internalname ;
      private string bttGam_footerentry_btnconfirm_Caption ;
      private string bttGam_footerentry_btnconfirm_Jsonclick ;
      /// <summary>
      /// Event parsing buffers: the raw event string, the event name, grid id, row id and event
      /// type decoded from the posted form.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavUserrolespropname_Internalname ;
      /// <summary>
      /// Values of the current roles grid row: property name, tag and delete action.
      /// </summary>
      private string AV74UserRolesPropName ;
      private string edtavUserrolesproptag_Internalname ;
      private string AV9DeleteUserRolesProp ;
      /// <summary>
      /// OAuth 2.0 tag names for client id, client secret and redirect URL, paired with the value
      /// fields further down.
      /// </summary>
      private string AV20NameInit ;
      private string AV21Oauth20ClientIdTag ;
      private string AV23Oauth20ClientSecretTag ;
      private string AV28Oauth20RedirectURLTag ;
      private string sCtrlGx_mode ;
      private string sCtrlAV19Name ;
      private string sCtrlAV73TypeId ;
      private string subGriduserrolesproperties_Class ;
      private string subGriduserrolesproperties_Linesclass ;
      private string ROClassString ;
      private string edtavUserrolespropname_Jsonclick ;
      private string edtavUserrolesproptag_Jsonclick ;
      private string edtavDeleteuserrolesprop_Jsonclick ;
      private string subGriduserrolesproperties_Header ;
      /// <summary>
      /// Whether an entry point already handled this request.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Saved state of script output, used to restore it after an SPA request in INITWEB.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Enable flag and include flags for the user-roles and sign-out requests. They are read from
      /// the request in the grid refresh invoke and passed to the refresh in the same order.
      /// </summary>
      private bool AV18IsEnable ;
      private bool AV37RolesHeaderAuthorizationInclude ;
      private bool AV30RolesAccessTokenInclude ;
      private bool AV33RolesClientIdInclude ;
      private bool AV35RolesClientSecretInclude ;
      private bool AV46RolesUserIDInclude ;
      private bool AV44RolesURIUserIDInclude ;
      private bool AV39RolesHeaderUserIDInclude ;
      private bool AV55SLOEnable ;
      private bool AV56SLOHeaderAuthorizationInclude ;
      private bool AV48SLOAccessTokenInclude ;
      private bool AV51SLOClientIdInclude ;
      private bool AV53SLOClientSecretInclude ;
      private bool AV69SLOUserIDInclude ;
      private bool AV65SLOStateInclude ;
      private bool AV67SLOURIUserIDInclude ;
      private bool AV58SLOHeaderUserIDInclude ;
      private bool AV61SLORedirectURLInclude ;
      private bool Tab2_Historymanagement ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Outcome flag and redirect options for saving the authentication type.
      /// </summary>
      private bool AV72Success ;
      private bool AV27Oauth20RedirectURLisCustom ;
      private bool AV26Oauth20RedirectURL_AutocompleteVirDir ;
      private bool AV25Oauth20RedirectToAuthenticate ;
      /// <summary>
      /// Whether the messages component was created dynamically for this request.
      /// </summary>
      private bool bDynCreated_Wcmessages ;
      /// <summary>
      /// Free-text values of the form: initial provider, roles and sign-out URLs, header values,
      /// parameter names and additional parameters, and the OAuth 2.0 client id, secret and
      /// redirect URL values.
      /// </summary>
      private string AV16IDP_init ;
      private string AV45RolesURL ;
      private string AV40RolesHeaderValue ;
      private string AV31RolesAccessTokenName ;
      private string AV34RolesClientIdName ;
      private string AV36RolesClientSecretName ;
      private string AV47RolesUserIDName ;
      private string AV32RolesAdditionalParameters ;
      private string AV42RolesResponseErrorDescriptionName ;
      private string AV43RolesResponseRoleExternalIDName ;
      private string AV68SLOURL ;
      private string AV59SLOHeaderValue ;
      private string AV49SLOAccessTokenName ;
      private string AV52SLOClientIdName ;
      private string AV54SLOClientSecretName ;
      private string AV70SLOUserIDName ;
      private string AV66SLOStateName ;
      private string AV63SLORedirectURLValue ;
      private string AV50SLOAdditionalParameters ;
      private string AV64SLOResponseErrorDescriptionName ;
      private string AV75UserRolesPropTag ;
      private string AV22Oauth20ClientIdValue ;
      private string AV24Oauth20ClientSecretValue ;
      private string AV29Oauth20RedirectURLvalue ;
      /// <summary>
      /// Child messages component and the grid objects (container, row, column) used to draw the
      /// user-roles properties grid.
      /// </summary>
      private GXWebComponent WebComp_Wcmessages ;
      private GXWebGrid GriduserrolespropertiesContainer ;
      private GXWebRow GriduserrolespropertiesRow ;
      private GXWebColumn GriduserrolespropertiesColumn ;
      private GXUserControl ucTab2 ;
      private GXWebForm Form ;
      /// <summary>
      /// Handles to the "GAM" and "Default" data stores, assigned by both constructors from the
      /// active context.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_Gx_mode ;
      private string aP1_Name ;
      private string aP2_TypeId ;
      /// <summary>
      /// Control objects created in createObjects; each one backs a combo box or checkbox bound to
      /// one of the AV values above.
      /// </summary>
      private GXCombobox cmbavTypeid ;
      private GXCombobox cmbavIdp_init ;
      private GXCombobox cmbavFunctionid ;
      private GXCheckbox chkavIsenable ;
      private GXCombobox cmbavImpersonate ;
      private GXCombobox cmbavRolesmethod ;
      private GXCheckbox chkavRolesheaderauthorizationinclude ;
      private GXCheckbox chkavRolesaccesstokeninclude ;
      private GXCheckbox chkavRolesclientidinclude ;
      private GXCheckbox chkavRolesclientsecretinclude ;
      private GXCheckbox chkavRolesuseridinclude ;
      private GXCheckbox chkavRolesuriuseridinclude ;
      private GXCheckbox chkavRolesheaderuseridinclude ;
      private GXCheckbox chkavSloenable ;
      private GXCombobox cmbavSlomethod ;
      private GXCheckbox chkavSloheaderauthorizationinclude ;
      private GXCheckbox chkavSloaccesstokeninclude ;
      private GXCheckbox chkavSloclientidinclude ;
      private GXCheckbox chkavSloclientsecretinclude ;
      private GXCheckbox chkavSlouseridinclude ;
      private GXCheckbox chkavSlostateinclude ;
      private GXCheckbox chkavSlouriuseridinclude ;
      private GXCheckbox chkavSloheaderuseridinclude ;
      private GXCheckbox chkavSloredirecturlinclude ;
      /// <summary>
      /// Security objects the form reads and writes: the OAuth 2.0 settings, a simple property for
      /// grid rows, the type-specific configurations, and the base authentication type.
      /// </summary>
      private SdtGAMAuthenticationOAuth20 AV13GAMAuthenticationOAuth20 ;
      private SdtGAMPropertySimple AV15GAMPropertySimple ;
      private SdtGAMAuthenticationTypeTwitter AV7AuthenticationTypeTwitter ;
      private SdtGAMAuthenticationTypeOAuth20 AV6AuthenticationTypeOauth20 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Errors returned by security calls, listed for the user through the messages component.
      /// </summary>
      private GXExternalCollection<SdtGAMError> AV11Errors ;
      private GXExternalCollection<SdtGAMAuthenticationType> AV79GXV2 ;
      /// <summary>
      /// Filter and result collection used to look up existing authentication types.
      /// </summary>
      private SdtGAMAuthenticationTypeFilter AV14GAMAuthenticationTypeFilter ;
      private SdtGAMAuthenticationType AV5AuthenticationType ;
      /// <summary>
      /// Message lists: a backup of the context's list and a local list, so messages from this
      /// component can be kept apart.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Row index of grid 196, starting at 1 with "0001" as its string form. The Ajax new-row
      /// request overwrites the numeric and string row index from the client, which has to keep the
      /// two in step.
      /// </summary>
      private int nGXsfl_196_idx=1 ;
      private int nGXsfl_196_fel_idx=1 ;
      private string sGXsfl_196_idx="0001" ;
      private string sGXsfl_196_fel_idx="0001" ;
      /// <summary>
      /// True while the roles grid is being redrawn by a refresh, not during a first render.
      /// </summary>
      private bool bGXsfl_196_Refreshing=false ;
   }
}

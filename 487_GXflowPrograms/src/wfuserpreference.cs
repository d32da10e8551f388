/*
 * Serves a web component that lists preferences in three nested grids: high-level groups, groups
 * and individual preferences. The grids are told apart by the suffixes 8, 21 and 34 on their row
 * counters. A request enters through execute or webExecute. webExecute creates the component's
 * objects once, then lets INITWEB inspect the first request parameter. INITWEB either answers an
 * Ajax, grid-row or grid-refresh request on its own, or lets normal page processing continue
 * through PA0T2, WS0T2 and WE0T2. The datastore and schema names are read once from configuration
 * and cached in lazy properties. All request, grid, paging and control state lives in instance
 * fields shared by every handler.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   public partial class wfuserpreference : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component runs as the main page. It builds its own context, loads the
      /// datastores, and resolves both the "GAM" store and the store named by GXflowDataStore. It
      /// sets IsMain to true.
      /// </summary>
      public wfuserpreference( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The store name comes from configuration. If the "GXflowDataStore" key is absent, the
         // name falls back to "Default".
         dsDefault = context.GetDataStore(this.GXflowDataStore);
         IsMain = true;
         // The default theme is applied only when no prefix has been assigned at construction
         // time.
         if ( StringUtil.Len( this.sPrefix) == 0 )
         {
            context.SetDefaultTheme("gxflow_default");
         }
      }

      /// <summary>
      /// Used when the component is embedded in a caller that already owns a context. The caller's
      /// context is reused rather than created, IsMain is false, and neither datastore loading nor
      /// theme selection happens here.
      /// </summary>
      public wfuserpreference( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(this.GXflowDataStore);
      }

      /// <summary>
      /// Public entry point. It clears isStatic through executePrivate and then runs the full
      /// webExecute cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix decides whether INITWEB parses request parameters and whether webExecute runs
      /// SPA validation. An embedding caller should set it before webExecute runs.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         cmbavPrefvaluecombo = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters only when the component has no prefix and nGotPars is 0. The
      /// first parameter is kept in gxfirstwebparm_bkp before it is decrypted, so the raw value can
      /// be restored later. The decrypted value then picks one branch. Most branches return early,
      /// which also skips the PushCurrentUrl step at the end of this method.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( this.sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false ;
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               toggleJsOutput = isJsOutputEnabled( );
               // A "dyncall" request that fails Ajax validation sets GxWebError to 1 and returns.
               // webExecute then skips rendering because it only continues when GxWebError is 0.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // "gxajaxEvt" switches to event mode, while "gxfullajaxEvt" does not. In both
                  // cases the next parameter replaces gxfirstwebparm and execution continues into
                  // the normal page path.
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Sfpreferences") == 0 )
               {
                  // Each grid has two dedicated requests, one for a new row and one for a refresh.
                  // Each request is answered entirely by its handler and then returns.
                  gxnrSfpreferences_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Sfpreferences") == 0 )
               {
                  gxgrSfpreferences_refresh_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Sfgroups") == 0 )
               {
                  gxnrSfgroups_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Sfgroups") == 0 )
               {
                  gxgrSfgroups_refresh_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Sfhighgroups") == 0 )
               {
                  gxnrSfhighgroups_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Sfhighgroups") == 0 )
               {
                  gxgrSfhighgroups_refresh_invoke( ) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is treated as a normal request and is validated with
                  // false instead of true. gxfirstwebparm is then restored to the raw, undecrypted
                  // value saved earlier.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
         if ( StringUtil.Len( this.sPrefix) == 0 )
         {
            // Only a top-level component without local-storage support pushes the current URL.
            // Branches that returned above never reach this step.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Handles a new-row request for the preferences grid (suffix 34). It reads the row count,
      /// the numeric row index and its zero-padded text form, for example 1 and "0001". These
      /// values are parsed before validation, so they are set even when validation then fails and
      /// the row is not produced.
      /// </summary>
      protected void gxnrSfpreferences_newrow_invoke( )
      {
         nRC_GXsfl_34 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_34"), "."));
         nGXsfl_34_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_34_idx"), "."));
         sGXsfl_34_idx = GetPar( "sGXsfl_34_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSfpreferences_newrow ();
      }

      /// <summary>
      /// Handles a refresh request for the preferences grid. Each attribute and variable is read
      /// from the request by name. Numeric values are parsed with "." as the decimal separator and
      /// cast to short; for example, "12" becomes 12. init_default_properties runs before the Ajax
      /// check, and the refresh only happens if that check passes.
      /// </summary>
      protected void gxgrSfpreferences_refresh_invoke( )
      {
         AV63prefGrpColl = GetPar( "prefGrpColl");
         A760WFPrefGrpId = (short)(NumberUtil.Val( GetPar( "WFPrefGrpId"), "."));
         A789WFPrefOrder = (short)(NumberUtil.Val( GetPar( "WFPrefOrder"), "."));
         AV45prefGrpId = (short)(NumberUtil.Val( GetPar( "prefGrpId"), "."));
         A85WFPrefId = (short)(NumberUtil.Val( GetPar( "WFPrefId"), "."));
         A782WFPrefDsc = GetPar( "WFPrefDsc");
         A83WFPrefValue = GetPar( "WFPrefValue");
         A755WFPrefEnb = GetPar( "WFPrefEnb");
         A783WFPrefCtrlType = GetPar( "WFPrefCtrlType");
         A80WFUsrCod = GetPar( "WFUsrCod");
         AV10UsrCod = GetPar( "UsrCod");
         A84WFUsrPrefValue = GetPar( "WFUsrPrefValue");
         A790WFPrefValOrder = (short)(NumberUtil.Val( GetPar( "WFPrefValOrder"), "."));
         A784WFPrefText = GetPar( "WFPrefText");
         A785WFPrefVal = GetPar( "WFPrefVal");
         A756WFPrefDepId = (short)(NumberUtil.Val( GetPar( "WFPrefDepId"), "."));
         A757WFPrefDepVal = GetPar( "WFPrefDepVal");
         sPrefix = GetPar( "sPrefix");
         init_default_properties( ) ;
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrSfpreferences_refresh( AV63prefGrpColl, A760WFPrefGrpId, A789WFPrefOrder, AV45prefGrpId, A85WFPrefId, A782WFPrefDsc, A83WFPrefValue, A755WFPrefEnb, A783WFPrefCtrlType, A80WFUsrCod, AV10UsrCod, A84WFUsrPrefValue, A790WFPrefValOrder, A784WFPrefText, A785WFPrefVal, A756WFPrefDepId, A757WFPrefDepVal, sPrefix) ;
         // After the grid is refreshed, GXKey is set from the GX_SESSION_ID cookie decrypted with
         // the server key, both before and after the integrity hashes are sent. The accumulated
         // JSON response is then appended to the output.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Handles a new-row request for the groups grid (suffix 21). It follows the same
      /// parse-then-validate order as the preferences handler.
      /// </summary>
      protected void gxnrSfgroups_newrow_invoke( )
      {
         nRC_GXsfl_21 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_21"), "."));
         nGXsfl_21_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_21_idx"), "."));
         sGXsfl_21_idx = GetPar( "sGXsfl_21_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSfgroups_newrow ();
      }

      protected void gxgrSfgroups_refresh_invoke( )
      {
         // The groups refresh also receives the parent-group collection and the parent-group id
         // variable, on top of the group's own fields.
         AV62prefGrpParColl = GetPar( "prefGrpParColl");
         A762WFPrefGrpType = GetPar( "WFPrefGrpType");
         A763WFPrefGrpOrder = (short)(NumberUtil.Val( GetPar( "WFPrefGrpOrder"), "."));
         A764WFPrefGrpParGrpId = (short)(NumberUtil.Val( GetPar( "WFPrefGrpParGrpId"), "."));
         AV59prefGrpParId = (short)(NumberUtil.Val( GetPar( "prefGrpParId"), "."));
         A760WFPrefGrpId = (short)(NumberUtil.Val( GetPar( "WFPrefGrpId"), "."));
         A761WFPrefGrpDsc = GetPar( "WFPrefGrpDsc");
         A80WFUsrCod = GetPar( "WFUsrCod");
         AV10UsrCod = GetPar( "UsrCod");
         sPrefix = GetPar( "sPrefix");
         init_default_properties( ) ;
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrSfgroups_refresh( AV62prefGrpParColl, A762WFPrefGrpType, A763WFPrefGrpOrder, A764WFPrefGrpParGrpId, AV59prefGrpParId, A760WFPrefGrpId, A761WFPrefGrpDsc, A80WFUsrCod, AV10UsrCod, sPrefix) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Handles a new-row request for the high-level groups grid (suffix 8).
      /// </summary>
      protected void gxnrSfhighgroups_newrow_invoke( )
      {
         nRC_GXsfl_8 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_8"), "."));
         nGXsfl_8_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_8_idx"), "."));
         sGXsfl_8_idx = GetPar( "sGXsfl_8_idx");
         sPrefix = GetPar( "sPrefix");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSfhighgroups_newrow ();
      }

      protected void gxgrSfhighgroups_refresh_invoke( )
      {
         // Unlike the other two refresh handlers, this one receives no collection or parent-id
         // variable, only the group fields and user codes.
         A762WFPrefGrpType = GetPar( "WFPrefGrpType");
         A763WFPrefGrpOrder = (short)(NumberUtil.Val( GetPar( "WFPrefGrpOrder"), "."));
         A764WFPrefGrpParGrpId = (short)(NumberUtil.Val( GetPar( "WFPrefGrpParGrpId"), "."));
         A760WFPrefGrpId = (short)(NumberUtil.Val( GetPar( "WFPrefGrpId"), "."));
         A761WFPrefGrpDsc = GetPar( "WFPrefGrpDsc");
         A80WFUsrCod = GetPar( "WFUsrCod");
         AV10UsrCod = GetPar( "UsrCod");
         sPrefix = GetPar( "sPrefix");
         init_default_properties( ) ;
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrSfhighgroups_refresh( A762WFPrefGrpType, A763WFPrefGrpOrder, A764WFPrefGrpParGrpId, A760WFPrefGrpId, A761WFPrefGrpDsc, A80WFUsrCod, AV10UsrCod, sPrefix) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs the full request cycle. createObjects and initialize run only while initialized is 0,
      /// and createObjects must run first because it creates the combo box that the later steps
      /// use.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode (dyncall, new-row and refresh handlers), the whole page path is
         // skipped. Only cleanup runs after INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( this.sPrefix) == 0 )
            {
               // SPA request validation applies only to a top-level component.
               ValidateSpaRequest();
            }
            PA0T2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // Every grid variable control, including the combo box, is set to Enabled = 0
               // before WS0T2 runs.
               edtavPrefgrpparid_Enabled = 0;
               edtavPrefgrppardsc_Enabled = 0;
               edtavPrefgrpid_Enabled = 0;
               edtavPrefgrpdsc_Enabled = 0;
               edtavPrefdsc_Enabled = 0;
               edtavPrefid_Enabled = 0;
               edtavPrefdef_Enabled = 0;
               edtavPrefenb_Enabled = 0;
               edtavPrefctrl_Enabled = 0;
               edtavPrefvalue_Enabled = 0;
               edtavPrefvaluedisabled_Enabled = 0;
               cmbavPrefvaluecombo.Enabled = 0;
               edtavPrefvalueedit_Enabled = 0;
               WS0T2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // WE0T2 is skipped when the component was drawn through the "dyncomponent"
                  // branch, which set nDynComponent to 1.
                  if ( nDynComponent == 0 )
                  {
                     WE0T2( ) ;
                  }
               }
            }
            // For an Ajax request with no error, output is re-enabled. Then either the JSON
            // response is written, or a pending redirect is carried out.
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
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path out of webExecute, including error returns from INITWEB and
         // Ajax call mode.
         cleanup( );
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page headers using the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      private string gxfirstwebparm ;
      /// <summary>
      /// Resolves the GXflow datastore name on first access and caches it. The check compares the
      /// reference with null, so a configured empty string is kept as it is and is not replaced by
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Resolves the database schema name from configuration and caches it. If the key is missing,
      /// the name becomes an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Reads the configuration key "GXflowDeclareRI", which is spelled differently from this
      /// property's name. If the key is missing, the value becomes an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Produces a qualifier to put in front of object names. A schema of "wf" yields "wf.", and
      /// an empty schema yields an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty) { return GXflowDBSchema + "."; };
            return string.Empty;
         }
      }

      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// When nGotPars is nonzero, INITWEB skips reading and dispatching the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by any failed Ajax validation. The rendering and response steps in webExecute run
      /// only while it is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the "dyncomponent" branch, which suppresses WE0T2.
      /// </summary>
      private short nDynComponent ;
      private short A760WFPrefGrpId ;
      private short A789WFPrefOrder ;
      private short AV45prefGrpId ;
      private short A85WFPrefId ;
      private short A790WFPrefValOrder ;
      private short A756WFPrefDepId ;
      private short A763WFPrefGrpOrder ;
      private short A764WFPrefGrpParGrpId ;
      private short AV59prefGrpParId ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short AV48prefId ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subSfhighgroups_Backcolorstyle ;
      private short subSfhighgroups_Borderwidth ;
      private short subSfgroups_Backcolorstyle ;
      private short subSfgroups_Borderwidth ;
      private short subSfpreferences_Backcolorstyle ;
      private short AV69GXLvl25 ;
      private short AV72GXLvl56 ;
      private short nGXWrapped ;
      private short subSfpreferences_Backstyle ;
      private short subSfgroups_Backstyle ;
      private short subSfhighgroups_Backstyle ;
      private short subSfhighgroups_Allowselection ;
      private short subSfhighgroups_Allowhovering ;
      private short subSfhighgroups_Allowcollapsing ;
      private short subSfhighgroups_Collapsed ;
      private short subSfpreferences_Allowselection ;
      private short subSfpreferences_Allowhovering ;
      private short subSfpreferences_Allowcollapsing ;
      private short subSfpreferences_Collapsed ;
      private short subSfgroups_Allowselection ;
      private short subSfgroups_Allowhovering ;
      private short subSfgroups_Allowcollapsing ;
      private short subSfgroups_Collapsed ;
      private short SFHIGHGROUPS_nEOF ;
      private short SFGROUPS_nEOF ;
      private short SFPREFERENCES_nEOF ;
      /// <summary>
      /// Row counts for each grid, parsed from the new-row requests: 21 is groups, 8 is high-level
      /// groups, 34 is preferences.
      /// </summary>
      private int nRC_GXsfl_21 ;
      private int nRC_GXsfl_8 ;
      private int nRC_GXsfl_34 ;
      /// <summary>
      /// Enablement flags for the grid's variable controls. webExecute sets each of them to 0
      /// before rendering.
      /// </summary>
      private int edtavPrefgrpparid_Enabled ;
      private int edtavPrefgrppardsc_Enabled ;
      private int edtavPrefgrpid_Enabled ;
      private int edtavPrefgrpdsc_Enabled ;
      private int edtavPrefdsc_Enabled ;
      private int edtavPrefid_Enabled ;
      private int edtavPrefdef_Enabled ;
      private int edtavPrefenb_Enabled ;
      private int edtavPrefctrl_Enabled ;
      private int edtavPrefvalue_Enabled ;
      private int edtavPrefvaluedisabled_Enabled ;
      private int edtavPrefvalueedit_Enabled ;
      private int subSfhighgroups_Islastpage ;
      private int subSfgroups_Islastpage ;
      private int subSfpreferences_Islastpage ;
      private int subSfpreferences_Backcolorodd ;
      private int bttBtnok_Visible ;
      private int edtavPrefgrpparid_Visible ;
      private int edtavPrefgrpid_Visible ;
      private int edtavPrefid_Visible ;
      private int edtavPrefdef_Visible ;
      private int edtavPrefenb_Visible ;
      private int edtavPrefctrl_Visible ;
      private int edtavPrefvalue_Visible ;
      private int edtavPrefvalueedit_Visible ;
      private int edtavPrefvaluedisabled_Visible ;
      private int idxLst ;
      private int subSfpreferences_Backcolor ;
      private int subSfpreferences_Allbackcolor ;
      private int edtavPrefdsc_Visible ;
      private int edtavBmpdefault_Enabled ;
      private int edtavBmpdefault_Visible ;
      private int subSfgroups_Backcolor ;
      private int subSfgroups_Allbackcolor ;
      private int edtavBmpcoll2_Enabled ;
      private int edtavBmpcoll2_Visible ;
      private int edtavPrefgrpdsc_Visible ;
      private int subSfhighgroups_Backcolor ;
      private int subSfhighgroups_Allbackcolor ;
      private int edtavBmpcoll_Enabled ;
      private int edtavBmpcoll_Visible ;
      private int edtavPrefgrppardsc_Visible ;
      private int subSfhighgroups_Selectedindex ;
      private int subSfhighgroups_Selectioncolor ;
      private int subSfhighgroups_Hoveringcolor ;
      private int subSfpreferences_Selectedindex ;
      private int subSfpreferences_Selectioncolor ;
      private int subSfpreferences_Hoveringcolor ;
      private int subSfgroups_Selectedindex ;
      private int subSfgroups_Selectioncolor ;
      private int subSfgroups_Hoveringcolor ;
      /// <summary>
      /// Paging state for each grid: the current record and the first record on the page.
      /// </summary>
      private long SFPREFERENCES_nCurrentRecord ;
      private long SFGROUPS_nCurrentRecord ;
      private long SFHIGHGROUPS_nCurrentRecord ;
      private long SFPREFERENCES_nFirstRecordOnPage ;
      private long SFHIGHGROUPS_nFirstRecordOnPage ;
      private long SFGROUPS_nFirstRecordOnPage ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// An empty prefix means the component runs at top level. Each new-row and refresh handler
      /// overwrites the prefix with the value sent in the request.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV63prefGrpColl ;
      private string A83WFPrefValue ;
      private string A755WFPrefEnb ;
      private string A783WFPrefCtrlType ;
      private string A84WFUsrPrefValue ;
      private string A784WFPrefText ;
      private string A785WFPrefVal ;
      private string A757WFPrefDepVal ;
      /// <summary>
      /// Holds the decrypted GX_SESSION_ID cookie value, which is set around the integrity hashes
      /// in each refresh handler.
      /// </summary>
      private string GXKey ;
      private string AV62prefGrpParColl ;
      private string A762WFPrefGrpType ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subSfhighgroups_Internalname ;
      private string subSfgroups_Internalname ;
      private string subSfpreferences_Internalname ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavPrefgrpparid_Internalname ;
      private string edtavBmpcoll_Internalname ;
      private string AV58prefGrpParDsc ;
      private string edtavPrefgrppardsc_Internalname ;
      private string edtavBmpcoll2_Internalname ;
      private string edtavPrefgrpid_Internalname ;
      private string AV44prefGrpDsc ;
      private string edtavPrefgrpdsc_Internalname ;
      private string AV40prefDsc ;
      private string edtavPrefdsc_Internalname ;
      private string edtavPrefid_Internalname ;
      private string AV42prefDef ;
      private string edtavPrefdef_Internalname ;
      private string AV46prefEnb ;
      private string edtavPrefenb_Internalname ;
      private string AV49prefCtrl ;
      private string edtavPrefctrl_Internalname ;
      private string AV41prefValue ;
      private string edtavPrefvalue_Internalname ;
      private string AV64prefValueDisabled ;
      private string edtavPrefvaluedisabled_Internalname ;
      private string cmbavPrefvaluecombo_Internalname ;
      private string AV51prefValueCombo ;
      private string AV50prefValueEdit ;
      private string edtavPrefvalueedit_Internalname ;
      private string edtavBmpdefault_Internalname ;
      private string hsh ;
      private string GXCCtl ;
      private string bttBtnok_Internalname ;
      private string scmdbuf ;
      private string bttBtnok_Caption ;
      private string bttBtndefaults_Caption ;
      private string bttBtndefaults_Internalname ;
      private string AV52prefText ;
      private string AV53visible ;
      private string GXt_char1 ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnok_Jsonclick ;
      private string bttBtndefaults_Jsonclick ;
      private string tblTable2_Internalname ;
      private string subSfpreferences_Class ;
      private string subSfpreferences_Linesclass ;
      private string ROClassString ;
      private string edtavPrefdsc_Jsonclick ;
      private string edtavPrefid_Jsonclick ;
      private string edtavPrefdef_Jsonclick ;
      private string edtavPrefenb_Jsonclick ;
      private string edtavPrefctrl_Jsonclick ;
      private string edtavPrefvalue_Jsonclick ;
      private string edtavPrefvaluedisabled_Jsonclick ;
      private string cmbavPrefvaluecombo_Jsonclick ;
      private string edtavPrefvalueedit_Jsonclick ;
      private string sImgUrl ;
      private string edtavBmpdefault_Jsonclick ;
      private string subSfgroups_Class ;
      private string subSfgroups_Linesclass ;
      private string tblTable5_Internalname ;
      private string edtavBmpcoll2_Jsonclick ;
      private string edtavPrefgrpid_Jsonclick ;
      private string edtavPrefgrpdsc_Jsonclick ;
      private string subSfhighgroups_Class ;
      private string subSfhighgroups_Linesclass ;
      private string tblTable4_Internalname ;
      private string edtavBmpcoll_Jsonclick ;
      private string edtavPrefgrpparid_Jsonclick ;
      private string edtavPrefgrppardsc_Jsonclick ;
      private string subSfhighgroups_Header ;
      private string subSfpreferences_Header ;
      private string subSfgroups_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV43bmpDefault_IsBlob ;
      private bool AV60bmpColl2_IsBlob ;
      private bool AV61bmpColl_IsBlob ;
      private bool gx_refresh_fired ;
      private string A782WFPrefDsc ;
      private string A80WFUsrCod ;
      private string AV10UsrCod ;
      private string A761WFPrefGrpDsc ;
      private string AV47UsrSH ;
      private string AV70Bmpcoll_GXI ;
      private string AV73Bmpcoll2_GXI ;
      private string AV76Bmpdefault_GXI ;
      private string AV61bmpColl ;
      private string AV60bmpColl2 ;
      private string AV43bmpDefault ;
      private GXWebForm Form ;
      private IGxSession AV65Session ;
      private GXWebGrid SfhighgroupsContainer ;
      private GXWebGrid SfgroupsContainer ;
      private GXWebGrid SfpreferencesContainer ;
      private GXWebRow SfpreferencesRow ;
      private GXWebRow SfgroupsRow ;
      private GXWebRow SfhighgroupsRow ;
      private GXWebColumn SfhighgroupsColumn ;
      private GXWebColumn SfpreferencesColumn ;
      private GXWebColumn SfgroupsColumn ;
      private PrireNor forbiddenHiddens ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavPrefvaluecombo ;
      private IDataStoreProvider pr_default ;
      private short[] H000T2_A760WFPrefGrpId ;
      private short[] H000T2_A764WFPrefGrpParGrpId ;
      private string[] H000T2_A762WFPrefGrpType ;
      private string[] H000T2_A761WFPrefGrpDsc ;
      private short[] H000T2_A763WFPrefGrpOrder ;
      private short[] H000T3_A760WFPrefGrpId ;
      private string[] H000T3_A80WFUsrCod ;
      private short[] H000T4_A760WFPrefGrpId ;
      private short[] H000T4_A764WFPrefGrpParGrpId ;
      private string[] H000T4_A762WFPrefGrpType ;
      private string[] H000T4_A761WFPrefGrpDsc ;
      private short[] H000T4_A763WFPrefGrpOrder ;
      private short[] H000T5_A760WFPrefGrpId ;
      private string[] H000T5_A80WFUsrCod ;
      private short[] H000T6_A85WFPrefId ;
      private short[] H000T6_A760WFPrefGrpId ;
      private string[] H000T6_A782WFPrefDsc ;
      private string[] H000T6_A83WFPrefValue ;
      private string[] H000T6_A755WFPrefEnb ;
      private string[] H000T6_A783WFPrefCtrlType ;
      private short[] H000T6_A756WFPrefDepId ;
      private string[] H000T6_A757WFPrefDepVal ;
      private short[] H000T6_A789WFPrefOrder ;
      private short[] H000T7_A85WFPrefId ;
      private string[] H000T7_A80WFUsrCod ;
      private string[] H000T7_A84WFUsrPrefValue ;
      private short[] H000T8_A85WFPrefId ;
      private string[] H000T8_A784WFPrefText ;
      private string[] H000T8_A785WFPrefVal ;
      private short[] H000T8_A790WFPrefValOrder ;
      private short[] H000T9_A85WFPrefId ;
      private string[] H000T9_A784WFPrefText ;
      private string[] H000T9_A785WFPrefVal ;
      private short[] H000T9_A790WFPrefValOrder ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Row indexes for each grid start at 1. Their text forms are zero-padded to four digits, so
      /// 1 is "0001". The new-row handlers overwrite these values from the request.
      /// </summary>
      private int nGXsfl_21_idx=1 ;
      private int nGXsfl_34_idx=1 ;
      private int nGXsfl_8_idx=1 ;
      private int nGXsfl_8_fel_idx=1 ;
      private int nGXsfl_21_fel_idx=1 ;
      private int nGXsfl_34_fel_idx=1 ;
      private string sGXsfl_34_idx="0001" ;
      private string sGXsfl_21_idx="0001" ;
      private string sGXsfl_8_idx="0001" ;
      private string sGXsfl_8_fel_idx="0001" ;
      private string sGXsfl_21_fel_idx="0001" ;
      private string sGXsfl_34_fel_idx="0001" ;
      /// <summary>
      /// One flag per grid, each starting as false.
      /// </summary>
      private bool bGXsfl_8_Refreshing=false ;
      private bool bGXsfl_21_Refreshing=false ;
      private bool bGXsfl_34_Refreshing=false ;
   }

}

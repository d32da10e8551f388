/*
 * Sets up the web page for editing dynamic form domain records. Construction binds the page to a
 * context and to two data stores: "GAM", and the store named by the GXflowDataStore setting.
 * INITTRN starts each request. It reads the first request parameter, sends the special ajax forms
 * (dyncall, event posts, new grid row) to their handlers, and otherwise parses the parameter as
 * the domain id and reads the Mode parameter. It then sets up the session-cookie key, page meta
 * tags and the initial focus. The three configuration settings are read once into static fields
 * and cached for every later instance.
 */
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request. It builds its own GxContext, loads the data stores
      /// into it and looks up the "GAM" store and the configured GXflow store. It then marks the
      /// page as main and applies the "gxflow_default" theme.
      /// </summary>
      public dfdom( )
      {
         context = new GxContext( ) ;
         // The stores are loaded into the new context before the two GetDataStore lookups below
         // use it.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         // This is the first read of GXflowDataStore. If the setting is absent the store named
         // "Default" is used.
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme( "gxflow_default");
      }

      /// <summary>
      /// Used when another object already holds a context. That context is reused and IsMain is
      /// false. Unlike the parameterless constructor, this one does not call LoadDataStores or
      /// SetDefaultTheme, so it depends on what the given context already has.
      /// </summary>
      public dfdom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
         return  ;
      }

      /// <summary>
      /// Per-request setup and dispatch. The first parameter, "DFDomId", is read raw, kept in a
      /// backup, and then passed through DecryptAjaxCall. Its decrypted value picks the branch:
      /// dyncall, ajax event, full ajax event, new grid row, or a plain request. A failed
      /// IsValidAjaxCall check sets GxWebError to 1 and returns before any further setup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false ;
         gxfirstwebparm = GetFirstPar( "DFDomId");
         // The raw value is kept because DecryptAjaxCall overwrites gxfirstwebparm. In the
         // plain-request branch the raw value is put back so the domain id is parsed from what was
         // actually sent.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dynamic call is validated and then handled entirely by dyncall, which receives the
         // next parameter. The early return skips the cookie, meta and focus setup below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // For an ajax event the first parameter is read again, raw, after validation. Setup
            // then continues with the shared steps below.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "DFDomId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // A full ajax event is validated the same way as an ajax event, but no call or event
            // mode is set here before the parameter is read again.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "DFDomId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridvalues") == 0 )
         {
            // A request for a new grid row is handed off completely and returns at once. Its own
            // validation happens inside gxnrGridvalues_newrow_invoke.
            gxnrGridvalues_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // Plain requests pass false to IsValidAjaxCall, which differs from the true passed in
            // the ajax branches.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The id and Mode are taken from the request only on the first entry and only when
         // neither ajax call mode nor full ajax mode is active. Ajax traffic therefore keeps the
         // id and mode that are already held.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            // Val parses the text with "." as the decimal separator, and the int cast drops any
            // fraction. For example, "42" gives 42 and "42.9" also gives 42.
            AV11DFDomId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            // The id is published to the client as text with six digits and no decimals, trimmed
            // on the left, so 42 becomes "42".
            AssignAttri("", false, "AV11DFDomId", StringUtil.LTrimStr( (decimal)(AV11DFDomId), 6, 0));
            // A hidden field "gxhash_vDFDOMID" stores a signed token made from the id formatted
            // with the "ZZZ9" picture. This ties the id that was sent out to a value produced on
            // the server.
            GxWebStd.gx_hidden_field( context, "gxhash_vDFDOMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11DFDomId), "ZZZ9"), context));
            // Mode is read from the "Mode" parameter unless the first parameter is literally
            // "viewer". In that case Gx_mode keeps whatever value it already had.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // If the GX_SESSION_ID cookie is missing or blank after right-trimming, a new one is set.
         // It holds the encryption key encrypted with the server key, and its secure flag follows
         // context.GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is the cookie value decrypted with the server key. It therefore holds the key
         // that was stored when the cookie was created.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // isJsOutputEnabled is checked again here, after the dispatch, so the stored toggle
         // reflects the state once the request mode is known.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            // The "generator" meta item is added only when ExposeMetadata allows it. The
            // description meta item is always added for non-SPA requests and comes from the
            // localized message "GXWF_DYNAMIC_FORM_DOMAINS".
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_10-161416", 0) ;
            }
            Form.Meta.addItem("description", context.GetMessage( "GXWF_DYNAMIC_FORM_DOMAINS", ""), 0) ;
         }
         // The context's redirect location, user-return code and handled flag are cleared before
         // event processing starts for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Only non-ajax requests move the focus to the description field. Ajax responses leave
            // the client's current focus unchanged.
            GX_FocusControl = edtDFDomDsc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme( "gxflow_default");
         // PushCurrentUrl is called only when the context reports that local storage is not
         // supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles the ajax request that adds one row to the values grid. It reads the grid's row
      /// count, its numeric and string row index (string form like "0001") and the Mode from the
      /// request. It then switches to ajax call mode and validates the call before
      /// gxnrGridvalues_newrow builds the row. If validation fails, GxWebError is set to 1 and no
      /// row is built.
      /// </summary>
      protected void gxnrGridvalues_newrow_invoke( )
      {
         nRC_GXsfl_145 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_145"), "."));
         nGXsfl_145_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_145_idx"), "."));
         sGXsfl_145_idx = GetPar( "sGXsfl_145_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridvalues_newrow( ) ;
      }

      /// <summary>
      /// Entry point for callers that pass the domain id and mode directly instead of through
      /// request parameters. The values are stored first so that webExecute runs with them already
      /// in place.
      /// </summary>
      public void execute( int aP0_DFDomId ,
                           string aP1_Gx_mode )
      {
         this.AV11DFDomId = aP0_DFDomId;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combo box and checkbox controls for domain type, display, the insert, update
      /// and delete flags, the forced-suggestion flag and the IsFlt choice. Until this runs, those
      /// fields are null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDFDomType = new GXCombobox();
         cmbDFDomDsp = new GXCombobox();
         chkDFDomAllowIns = new GXCheckbox();
         chkDFDomAllowUpd = new GXCheckbox();
         chkDFDomAllowDlt = new GXCheckbox();
         chkDFDomForceSuggSel = new GXCheckbox();
         cmbDFDomIsFlt = new GXCombobox();
      }

      /// <summary>
      /// Row index for grid 145, kept in both numeric and four-digit text form. Both start at the
      /// first row: 1 and "0001".
      /// </summary>
      private int nGXsfl_145_idx=1 ;
      private string sGXsfl_145_idx="0001" ;
      private string sGXsfl_145_fel_idx="0001" ;
      private bool bGXsfl_145_Refreshing=false ;
      private short nRcdDeleted_1 ;
      private short nRcdExists_1 ;
      private short nIsMod_1 ;
      /// <summary>
      /// Set to 1 by INITTRN and gxnrGridvalues_newrow_invoke whenever IsValidAjaxCall fails.
      /// INITENV reads it.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nBlankRcdCount1 ;
      private short RcdFound1 ;
      private short nBlankRcdUsr1 ;
      private short Gx_BScreen ;
      private short RcdFound178 ;
      private short GX_JID ;
      private short nIsDirty_178 ;
      private short nIsDirty_1 ;
      private short subGridvalues_Backcolorstyle ;
      private short subGridvalues_Backstyle ;
      private short gxajaxcallmode ;
      private short subGridvalues_Allowselection ;
      private short subGridvalues_Allowhovering ;
      private short subGridvalues_Allowcollapsing ;
      private short subGridvalues_Collapsed ;
      private int wcpOAV11DFDomId ;
      private int Z8DFDomId ;
      private int Z74DFDomLen ;
      private int Z79DFDomWth ;
      private int Z66DFDomCntDec ;
      private int Z67DFDomCntRows ;
      private int Z65DFDomCntCols ;
      private int Z76DFDomMinCntCharSugg ;
      private int Z75DFDomMaxSuggRes ;
      private int nRC_GXsfl_145 ;
      private int N74DFDomLen ;
      private int N66DFDomCntDec ;
      private int N67DFDomCntRows ;
      private int N65DFDomCntCols ;
      private int N76DFDomMinCntCharSugg ;
      private int N75DFDomMaxSuggRes ;
      private int Z11DFDomStaValOptOrd ;
      /// <summary>
      /// Domain id for this request. It is set either from the first URL parameter in INITTRN or
      /// from the argument to execute.
      /// </summary>
      private int AV11DFDomId ;
      private int trnEnded ;
      private int Gxui_tabpanel1_Width ;
      private int Gxui_tabpanel1_Height ;
      private int A8DFDomId ;
      private int edtDFDomId_Enabled ;
      private int edtDFDomDsc_Enabled ;
      private int tblTabletype_Visible ;
      private int tblTablelength_Visible ;
      private int A74DFDomLen ;
      private int edtDFDomLen_Enabled ;
      private int tblTabledecimals_Visible ;
      private int A66DFDomCntDec ;
      private int edtDFDomCntDec_Enabled ;
      private int tblTabledisplay_Visible ;
      private int tblTabletextarea_Visible ;
      private int A67DFDomCntRows ;
      private int edtDFDomCntRows_Enabled ;
      private int A65DFDomCntCols ;
      private int edtDFDomCntCols_Enabled ;
      private int tblTableallows_Visible ;
      private int tblTableautocomplete_Visible ;
      private int A76DFDomMinCntCharSugg ;
      private int edtDFDomMinCntCharSugg_Enabled ;
      private int A75DFDomMaxSuggRes ;
      private int edtDFDomMaxSuggRes_Enabled ;
      private int lblTextblockdfdomdftval_Visible ;
      private int edtDFDomDftVal_Visible ;
      private int edtDFDomDftVal_Enabled ;
      private int lblTextblockdfdomregexval_Visible ;
      private int edtDFDomRegexVal_Visible ;
      private int edtDFDomRegexVal_Enabled ;
      private int edtDFDomCmpWth_Enabled ;
      private int edtDFDomLblWth_Enabled ;
      private int edtDFDomStaValOptCod_Enabled ;
      private int edtDFDomStaValOptDsc_Enabled ;
      private int edtDFDomStaValOptOrd_Enabled ;
      private int fRowAdded ;
      private int subGridvalues_Visible ;
      private int bttBtn_enter3_Visible ;
      private int bttBtn_enter3_Enabled ;
      private int bttBtn_cancel3_Visible ;
      private int A79DFDomWth ;
      private int Gxui_tabpanel1_Mintabwidth ;
      private int A11DFDomStaValOptOrd ;
      private int subGridvalues_Backcolor ;
      private int subGridvalues_Allbackcolor ;
      private int defedtDFDomStaValOptCod_Enabled ;
      private int idxLst ;
      private int subGridvalues_Width ;
      private int subGridvalues_Selectedindex ;
      private int subGridvalues_Selectioncolor ;
      private int subGridvalues_Hoveringcolor ;
      private long GRIDVALUES_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z12DFDomDsc ;
      private string Z36DFDomType ;
      private string Z13DFDomDsp ;
      private string Z68DFDomDftVal ;
      private string Z77DFDomRegexVal ;
      private string Z69DFDomFileType ;
      private string Z71DFDomIsFlt ;
      private string Z64DFDomCmpWth ;
      private string Z73DFDomLblWth ;
      private string N68DFDomDftVal ;
      private string N77DFDomRegexVal ;
      private string Z9DFDomStaValOptCod ;
      private string Z10DFDomStaValOptDsc ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Mode for this request. It comes from the "Mode" parameter (unless the first parameter is
      /// "viewer") or from the argument to execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtDFDomDsc_Internalname ;
      private string A36DFDomType ;
      private string A13DFDomDsp ;
      private string A71DFDomIsFlt ;
      private string divSection8_Internalname ;
      private string divSection7_Internalname ;
      private string sStyleString ;
      private string tblTablemain2_Internalname ;
      private string grpGroupdata2_Internalname ;
      private string tblTable8_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string Gxui_tabpanel1_Autowidth ;
      private string Gxui_tabpanel1_Autoheight ;
      private string Gxui_tabpanel1_Designtimetabs ;
      private string Gxui_tabpanel1_Internalname ;
      private string lblTxbgeneral_Internalname ;
      private string lblTxbgeneral_Jsonclick ;
      private string lblTxbgeneral3_Internalname ;
      private string lblTxbgeneral3_Jsonclick ;
      private string lblTxbgeneral4_Internalname ;
      private string lblTxbgeneral4_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblockdfdomdsc2_Internalname ;
      private string lblTextblockdfdomdsc2_Jsonclick ;
      private string edtDFDomId_Internalname ;
      private string edtDFDomId_Jsonclick ;
      private string lblTextblockdfdomdsc_Internalname ;
      private string lblTextblockdfdomdsc_Jsonclick ;
      private string TempTags ;
      private string A12DFDomDsc ;
      private string edtDFDomDsc_Jsonclick ;
      private string lblTextblockdfdomtype_Internalname ;
      private string lblTextblockdfdomtype_Jsonclick ;
      private string cmbDFDomType_Internalname ;
      private string cmbDFDomType_Jsonclick ;
      private string tblTabletype_Internalname ;
      private string tblTablelength_Internalname ;
      private string lblTextblockdfdomlen_Internalname ;
      private string lblTextblockdfdomlen_Jsonclick ;
      private string edtDFDomLen_Internalname ;
      private string edtDFDomLen_Jsonclick ;
      private string tblTabledecimals_Internalname ;
      private string lblTextblockdfdomcntdec_Internalname ;
      private string lblTextblockdfdomcntdec_Jsonclick ;
      private string edtDFDomCntDec_Internalname ;
      private string edtDFDomCntDec_Jsonclick ;
      private string lblTextblockdfdomdsp_Internalname ;
      private string lblTextblockdfdomdsp_Jsonclick ;
      private string cmbDFDomDsp_Internalname ;
      private string cmbDFDomDsp_Jsonclick ;
      private string tblTabledisplay_Internalname ;
      private string tblTabletextarea_Internalname ;
      private string lblTextblockdfdomcntrows_Internalname ;
      private string lblTextblockdfdomcntrows_Jsonclick ;
      private string edtDFDomCntRows_Internalname ;
      private string edtDFDomCntRows_Jsonclick ;
      private string lblTextblockdfdomcntcols_Internalname ;
      private string lblTextblockdfdomcntcols_Jsonclick ;
      private string edtDFDomCntCols_Internalname ;
      private string edtDFDomCntCols_Jsonclick ;
      private string tblTableallows_Internalname ;
      private string lblTextblockdfdomallowins_Internalname ;
      private string lblTextblockdfdomallowins_Jsonclick ;
      private string chkDFDomAllowIns_Internalname ;
      private string lblTextblockdfdomallowupd_Internalname ;
      private string lblTextblockdfdomallowupd_Jsonclick ;
      private string chkDFDomAllowUpd_Internalname ;
      private string lblTextblockdfdomallowdlt_Internalname ;
      private string lblTextblockdfdomallowdlt_Jsonclick ;
      private string chkDFDomAllowDlt_Internalname ;
      private string tblTableautocomplete_Internalname ;
      private string lblTextblockdfdommincntcharsugg_Internalname ;
      private string lblTextblockdfdommincntcharsugg_Jsonclick ;
      private string edtDFDomMinCntCharSugg_Internalname ;
      private string edtDFDomMinCntCharSugg_Jsonclick ;
      private string lblTextblockdfdomforcesuggsel_Internalname ;
      private string lblTextblockdfdomforcesuggsel_Jsonclick ;
      private string chkDFDomForceSuggSel_Internalname ;
      private string lblTextblockdfdommaxsuggres_Internalname ;
      private string lblTextblockdfdommaxsuggres_Jsonclick ;
      private string edtDFDomMaxSuggRes_Internalname ;
      private string edtDFDomMaxSuggRes_Jsonclick ;
      private string lblTextblockdfdomdftval_Internalname ;
      private string lblTextblockdfdomdftval_Jsonclick ;
      private string edtDFDomDftVal_Internalname ;
      private string A68DFDomDftVal ;
      private string lblTextblockdfdomregexval_Internalname ;
      private string lblTextblockdfdomregexval_Jsonclick ;
      private string edtDFDomRegexVal_Internalname ;
      private string A77DFDomRegexVal ;
      private string tblTable7_Internalname ;
      private string lblTextblockdfdomisflt_Internalname ;
      private string lblTextblockdfdomisflt_Jsonclick ;
      private string cmbDFDomIsFlt_Internalname ;
      private string cmbDFDomIsFlt_Jsonclick ;
      private string lblTextblockdfdomcmpwth_Internalname ;
      private string lblTextblockdfdomcmpwth_Jsonclick ;
      private string edtDFDomCmpWth_Internalname ;
      private string A64DFDomCmpWth ;
      private string edtDFDomCmpWth_Jsonclick ;
      private string lblTextblockdfdomlblwth_Internalname ;
      private string lblTextblockdfdomlblwth_Jsonclick ;
      private string edtDFDomLblWth_Internalname ;
      private string A73DFDomLblWth ;
      private string edtDFDomLblWth_Jsonclick ;
      private string sMode1 ;
      private string edtDFDomStaValOptCod_Internalname ;
      private string subGridvalues_Internalname ;
      private string bttBtn_enter3_Internalname ;
      private string bttBtn_enter3_Jsonclick ;
      private string bttBtn_cancel3_Internalname ;
      private string bttBtn_cancel3_Jsonclick ;
      private string A69DFDomFileType ;
      private string Gxui_tabpanel1_Objectcall ;
      private string Gxui_tabpanel1_Class ;
      private string Gxui_tabpanel1_Layout ;
      private string Gxui_tabpanel1_Closedtabid ;
      private string Gxui_tabpanel1_Activetabid ;
      private string Gxui_tabpanel1_Tabposition ;
      private string Gxui_tabpanel1_Cls ;
      private string Gxui_tabpanel1_Tabcls ;
      private string Gxui_tabpanel1_Enabletabscroll ;
      private string Gxui_tabpanel1_Runtimewebcomponent ;
      private string hsh ;
      private string sMode178 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A9DFDomStaValOptCod ;
      private string edtDFDomStaValOptDsc_Internalname ;
      private string A10DFDomStaValOptDsc ;
      private string edtDFDomStaValOptOrd_Internalname ;
      private string AV7DFDomType ;
      private string GXt_char1 ;
      private string AV19permission ;
      private string subGridvalues_Class ;
      private string subGridvalues_Linesclass ;
      private string ROClassString ;
      private string edtDFDomStaValOptCod_Jsonclick ;
      private string edtDFDomStaValOptDsc_Jsonclick ;
      private string edtDFDomStaValOptOrd_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i36DFDomType ;
      private string i13DFDomDsp ;
      private string subGridvalues_Header ;
      private bool Z70DFDomForceSuggSel ;
      private bool Z72DFDomIsOrd ;
      private bool Z78DFDomUseBtns ;
      private bool Z62DFDomAllowIns ;
      private bool Z63DFDomAllowUpd ;
      private bool Z61DFDomAllowDlt ;
      private bool N70DFDomForceSuggSel ;
      private bool N62DFDomAllowIns ;
      private bool N61DFDomAllowDlt ;
      private bool N63DFDomAllowUpd ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n13DFDomDsp ;
      private bool A62DFDomAllowIns ;
      private bool n62DFDomAllowIns ;
      private bool A63DFDomAllowUpd ;
      private bool n63DFDomAllowUpd ;
      private bool A61DFDomAllowDlt ;
      private bool n61DFDomAllowDlt ;
      private bool A70DFDomForceSuggSel ;
      private bool n70DFDomForceSuggSel ;
      private bool n71DFDomIsFlt ;
      private bool n68DFDomDftVal ;
      private bool n76DFDomMinCntCharSugg ;
      private bool n75DFDomMaxSuggRes ;
      private bool n72DFDomIsOrd ;
      private bool A72DFDomIsOrd ;
      private bool n78DFDomUseBtns ;
      private bool A78DFDomUseBtns ;
      private bool n69DFDomFileType ;
      private bool n64DFDomCmpWth ;
      private bool n73DFDomLblWth ;
      private bool Gxui_tabpanel1_Enabled ;
      private bool Gxui_tabpanel1_Addtoparentgxuicontrol ;
      private bool Gxui_tabpanel1_Handleuniqueid ;
      private bool Gxui_tabpanel1_Visible ;
      private bool n8DFDomId ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private PrireNor forbiddenHiddens ;
      private GXWebGrid GridvaluesContainer ;
      private GXWebRow GridvaluesRow ;
      private GXWebColumn GridvaluesColumn ;
      private GXUserControl ucGxui_tabpanel1 ;
      /// <summary>
      /// Data stores resolved in both constructors: "GAM" and the store named by the
      /// GXflowDataStore setting.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbDFDomType ;
      private GXCombobox cmbDFDomDsp ;
      private GXCheckbox chkDFDomAllowIns ;
      private GXCheckbox chkDFDomAllowUpd ;
      private GXCheckbox chkDFDomAllowDlt ;
      private GXCheckbox chkDFDomForceSuggSel ;
      private GXCombobox cmbDFDomIsFlt ;
      private IDataStoreProvider pr_default ;
      private int[] T004D6_A8DFDomId ;
      private bool[] T004D6_n8DFDomId ;
      private string[] T004D6_A12DFDomDsc ;
      private string[] T004D6_A36DFDomType ;
      private string[] T004D6_A13DFDomDsp ;
      private bool[] T004D6_n13DFDomDsp ;
      private int[] T004D6_A74DFDomLen ;
      private int[] T004D6_A79DFDomWth ;
      private int[] T004D6_A66DFDomCntDec ;
      private int[] T004D6_A67DFDomCntRows ;
      private int[] T004D6_A65DFDomCntCols ;
      private string[] T004D6_A68DFDomDftVal ;
      private bool[] T004D6_n68DFDomDftVal ;
      private int[] T004D6_A76DFDomMinCntCharSugg ;
      private bool[] T004D6_n76DFDomMinCntCharSugg ;
      private bool[] T004D6_A70DFDomForceSuggSel ;
      private bool[] T004D6_n70DFDomForceSuggSel ;
      private int[] T004D6_A75DFDomMaxSuggRes ;
      private bool[] T004D6_n75DFDomMaxSuggRes ;
      private bool[] T004D6_A72DFDomIsOrd ;
      private bool[] T004D6_n72DFDomIsOrd ;
      private bool[] T004D6_A78DFDomUseBtns ;
      private bool[] T004D6_n78DFDomUseBtns ;
      private bool[] T004D6_A62DFDomAllowIns ;
      private bool[] T004D6_n62DFDomAllowIns ;
      private bool[] T004D6_A63DFDomAllowUpd ;
      private bool[] T004D6_n63DFDomAllowUpd ;
      private bool[] T004D6_A61DFDomAllowDlt ;
      private bool[] T004D6_n61DFDomAllowDlt ;
      private string[] T004D6_A77DFDomRegexVal ;
      private string[] T004D6_A69DFDomFileType ;
      private bool[] T004D6_n69DFDomFileType ;
      private string[] T004D6_A71DFDomIsFlt ;
      private bool[] T004D6_n71DFDomIsFlt ;
      private string[] T004D6_A64DFDomCmpWth ;
      private bool[] T004D6_n64DFDomCmpWth ;
      private string[] T004D6_A73DFDomLblWth ;
      private bool[] T004D6_n73DFDomLblWth ;
      private string[] T004D7_A12DFDomDsc ;
      private int[] T004D8_A8DFDomId ;
      private bool[] T004D8_n8DFDomId ;
      private int[] T004D5_A8DFDomId ;
      private bool[] T004D5_n8DFDomId ;
      private string[] T004D5_A12DFDomDsc ;
      private string[] T004D5_A36DFDomType ;
      private string[] T004D5_A13DFDomDsp ;
      private bool[] T004D5_n13DFDomDsp ;
      private int[] T004D5_A74DFDomLen ;
      private int[] T004D5_A79DFDomWth ;
      private int[] T004D5_A66DFDomCntDec ;
      private int[] T004D5_A67DFDomCntRows ;
      private int[] T004D5_A65DFDomCntCols ;
      private string[] T004D5_A68DFDomDftVal ;
      private bool[] T004D5_n68DFDomDftVal ;
      private int[] T004D5_A76DFDomMinCntCharSugg ;
      private bool[] T004D5_n76DFDomMinCntCharSugg ;
      private bool[] T004D5_A70DFDomForceSuggSel ;
      private bool[] T004D5_n70DFDomForceSuggSel ;
      private int[] T004D5_A75DFDomMaxSuggRes ;
      private bool[] T004D5_n75DFDomMaxSuggRes ;
      private bool[] T004D5_A72DFDomIsOrd ;
      private bool[] T004D5_n72DFDomIsOrd ;
      private bool[] T004D5_A78DFDomUseBtns ;
      private bool[] T004D5_n78DFDomUseBtns ;
      private bool[] T004D5_A62DFDomAllowIns ;
      private bool[] T004D5_n62DFDomAllowIns ;
      private bool[] T004D5_A63DFDomAllowUpd ;
      private bool[] T004D5_n63DFDomAllowUpd ;
      private bool[] T004D5_A61DFDomAllowDlt ;
      private bool[] T004D5_n61DFDomAllowDlt ;
      private string[] T004D5_A77DFDomRegexVal ;
      private string[] T004D5_A69DFDomFileType ;
      private bool[] T004D5_n69DFDomFileType ;
      private string[] T004D5_A71DFDomIsFlt ;
      private bool[] T004D5_n71DFDomIsFlt ;
      private string[] T004D5_A64DFDomCmpWth ;
      private bool[] T004D5_n64DFDomCmpWth ;
      private string[] T004D5_A73DFDomLblWth ;
      private bool[] T004D5_n73DFDomLblWth ;
      private int[] T004D9_A8DFDomId ;
      private bool[] T004D9_n8DFDomId ;
      private int[] T004D10_A8DFDomId ;
      private bool[] T004D10_n8DFDomId ;
      private int[] T004D4_A8DFDomId ;
      private bool[] T004D4_n8DFDomId ;
      private string[] T004D4_A12DFDomDsc ;
      private string[] T004D4_A36DFDomType ;
      private string[] T004D4_A13DFDomDsp ;
      private bool[] T004D4_n13DFDomDsp ;
      private int[] T004D4_A74DFDomLen ;
      private int[] T004D4_A79DFDomWth ;
      private int[] T004D4_A66DFDomCntDec ;
      private int[] T004D4_A67DFDomCntRows ;
      private int[] T004D4_A65DFDomCntCols ;
      private string[] T004D4_A68DFDomDftVal ;
      private bool[] T004D4_n68DFDomDftVal ;
      private int[] T004D4_A76DFDomMinCntCharSugg ;
      private bool[] T004D4_n76DFDomMinCntCharSugg ;
      private bool[] T004D4_A70DFDomForceSuggSel ;
      private bool[] T004D4_n70DFDomForceSuggSel ;
      private int[] T004D4_A75DFDomMaxSuggRes ;
      private bool[] T004D4_n75DFDomMaxSuggRes ;
      private bool[] T004D4_A72DFDomIsOrd ;
      private bool[] T004D4_n72DFDomIsOrd ;
      private bool[] T004D4_A78DFDomUseBtns ;
      private bool[] T004D4_n78DFDomUseBtns ;
      private bool[] T004D4_A62DFDomAllowIns ;
      private bool[] T004D4_n62DFDomAllowIns ;
      private bool[] T004D4_A63DFDomAllowUpd ;
      private bool[] T004D4_n63DFDomAllowUpd ;
      private bool[] T004D4_A61DFDomAllowDlt ;
      private bool[] T004D4_n61DFDomAllowDlt ;
      private string[] T004D4_A77DFDomRegexVal ;
      private string[] T004D4_A69DFDomFileType ;
      private bool[] T004D4_n69DFDomFileType ;
      private string[] T004D4_A71DFDomIsFlt ;
      private bool[] T004D4_n71DFDomIsFlt ;
      private string[] T004D4_A64DFDomCmpWth ;
      private bool[] T004D4_n64DFDomCmpWth ;
      private string[] T004D4_A73DFDomLblWth ;
      private bool[] T004D4_n73DFDomLblWth ;
      private int[] T004D12_A8DFDomId ;
      private bool[] T004D12_n8DFDomId ;
      private int[] T004D15_A32DFElemId ;
      private int[] T004D15_A56DFElemVer ;
      private int[] T004D16_A8DFDomId ;
      private bool[] T004D16_n8DFDomId ;
      private int[] T004D17_A8DFDomId ;
      private bool[] T004D17_n8DFDomId ;
      private string[] T004D17_A9DFDomStaValOptCod ;
      private int[] T004D17_A11DFDomStaValOptOrd ;
      private string[] T004D17_A10DFDomStaValOptDsc ;
      private int[] T004D18_A8DFDomId ;
      private bool[] T004D18_n8DFDomId ;
      private string[] T004D18_A9DFDomStaValOptCod ;
      private int[] T004D3_A8DFDomId ;
      private bool[] T004D3_n8DFDomId ;
      private string[] T004D3_A9DFDomStaValOptCod ;
      private int[] T004D3_A11DFDomStaValOptOrd ;
      private string[] T004D3_A10DFDomStaValOptDsc ;
      private int[] T004D2_A8DFDomId ;
      private bool[] T004D2_n8DFDomId ;
      private string[] T004D2_A9DFDomStaValOptCod ;
      private int[] T004D2_A11DFDomStaValOptOrd ;
      private string[] T004D2_A10DFDomStaValOptDsc ;
      private int[] T004D22_A8DFDomId ;
      private bool[] T004D22_n8DFDomId ;
      private string[] T004D22_A9DFDomStaValOptCod ;
      private string[] T004D23_A12DFDomDsc ;
      private IDataStoreProvider pr_gam ;
      private GXWebForm Form ;
      private SdtgxuiTabPanel AV17gxuiTabPanel ;
      /// <summary>
      /// Cached setting values. They are static, so one read serves every instance. A null value
      /// means the setting has not been looked up yet.
      /// </summary>
      static string _GXflowDataStore;
      static string _GXflowDBSchema;
      static string _GXFlowDeclareRI;
      /// <summary>
      /// Returns the data store name from the "GXflowDataStore" setting, reading the configuration
      /// only on the first access. If the setting is absent, "Default" is cached and returned.
      /// After that, changes to the configuration are not seen for the life of the static field.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Returns the "GXflowDBSchema" setting, reading it only on the first access. An absent
      /// setting is cached as the empty string, so it is not looked up again.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Returns the "GXflowDeclareRI" setting, reading it only on the first access. Note that the
      /// property name uses "GXFlow" while the configuration key uses "GXflow". An absent setting
      /// is cached as the empty string.
      /// </summary>
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the prefix for qualifying names with the schema. A schema of "WF" gives "WF.", and
      /// an empty schema gives an empty prefix, so names stay unqualified. The schema is read
      /// through GXflowDBSchema, so its caching applies here too.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+ ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

   }

}

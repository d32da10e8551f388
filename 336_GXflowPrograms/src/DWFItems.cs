/*
 * Serves a web page for one record identified by year, month and day numbers plus project,
 * process, version, user, status, instance, task and role values, and answers the Ajax calls that
 * page makes. webExecute runs the work in a fixed order: one-time setup on first use, INITENV,
 * then INITTRN, which reads the first request parameter and either serves an Ajax action or
 * prepares a full page. A full page is then rendered inside the wfmasterpage master page. The
 * master page draws this page's content through the Draw and wb_table methods. The A-prefixed
 * fields hold the values read from the request, and GxWebError is the shared flag that any failed
 * validation sets to stop rendering. Properties at the end read the data store and schema names
 * from configuration once and cache them.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GXflow.Programs {
   public partial class dwfitems : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns early once GxWebError is nonzero. When there is no error it also does nothing, so
      /// every request falls through to INITTRN.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads and decrypts the first request parameter and chooses a request kind from its text.
      /// Each Ajax branch reads its own further parameters, calls IsValidAjaxCall, and sets
      /// GxWebError to 1 on failure. webExecute checks GxWebError after this method returns. The
      /// early returns only leave this method, so webExecute still reaches cleanup afterwards.
      /// </summary>
      protected void INITTRN( )
      {
         // Resets page properties before any parameter is read, so values from an earlier request
         // on the same instance are not carried into this one.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is kept because the next line replaces gxfirstwebparm with its decrypted
         // form. A plain page request restores this raw value at the end of the dispatch.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // A "dyncall" request switches to Ajax call mode and hands the next parameter to dyncall.
         // No other field is prepared first.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
         {
            // Parameters are read in a fixed positional order that the client must match.
            // NumberUtil.Val parses with "." as the decimal separator, and the result is cast to
            // short. For example, "12" becomes 12.
            A215DWFYearId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            // Echoes the parsed value back through the Ajax response so the client copy of the
            // attribute matches. Str with width 4 and no decimals pads the value, and LTrim
            // removes the padding. For example, 7 becomes "   7" and then "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
            A216DWFMonthId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
            A217DWFDayId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
            // Call mode is set before validation. So webExecute skips page rendering here whether
            // validation passes or fails.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_2( A215DWFYearId, A216DWFMonthId, A217DWFDayId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            // The gxLoad_3 action needs all nine identifying values, in this order: year, month,
            // day, project name, process name, version, user code, status, instance.
            A215DWFYearId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
            A216DWFMonthId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
            A217DWFDayId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
            A221DWFPrjName = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221DWFPrjName", A221DWFPrjName);
            A222DWFPrcName = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
            // The version is parsed to int and echoed with width 6. The instance id below is
            // parsed to long and echoed with width 10.
            A223DWFPrcVerId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
            // String parameters are stored and echoed as received, with no parsing or trimming.
            A224DWFUsrCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
            A225DWFStsId = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DWFStsId", A225DWFStsId);
            A234DWFInsPrcId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DWFInsPrcId", StringUtil.LTrim( StringUtil.Str( (decimal)(A234DWFInsPrcId), 10, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3( A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
         {
            // The gxLoad_4 action takes only the process name, the process version and the task
            // code, in that order.
            A222DWFPrcName = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
            A223DWFPrcVerId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
            A235DWFTaskCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DWFTaskCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A235DWFTaskCod), 4, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_4( A222DWFPrcName, A223DWFPrcVerId, A235DWFTaskCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
         {
            // The gxLoad_5 action takes the role code as an int (width 6), followed by the user
            // code string.
            A236DWFRolCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DWFRolCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A236DWFRolCod), 6, 0)));
            A224DWFUsrCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_5( A236DWFRolCod, A224DWFUsrCod) ;
            return  ;
         }
         // For "gxajaxEvt" the request switches to event mode, and the next parameter becomes the
         // new first parameter for the later event handling.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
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
         else
         {
            // Any other first parameter is treated as a plain page request and validated with
            // false. The raw, undecrypted first parameter is then put back.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // When the GX_SESSION_ID cookie is missing or blank, one is created. It holds the
         // encryption key encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // GXKey is taken from the cookie by decrypting it with the same server key used to write
         // it.
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         // Generator and description meta tags are added only for requests that are not
         // single-page-application requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_3_15-115793", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "DWFItems", ""), 0) ;
         }
         // Clears the redirect target and the handled flags. An empty wjLoc later makes webExecute
         // answer Ajax requests with JSON instead of a redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The year field receives the initial focus. The choice is also sent to the client
         // through the Ajax response.
         GX_FocusControl = edtDWFYearId_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("gxflow_default");
         // When the client has no local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Used when this page is the entry point. It creates its own context, loads all data stores,
      /// and marks itself as main.
      /// </summary>
      public dwfitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The default data store name comes from the GXflowDataStore configuration property,
         // which falls back to "Default".
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program supplies the context. The page is not main, and it does not load
      /// data stores itself, so the caller's context must already have the "GAM" store and the
      /// configured GXflow store.
      /// </summary>
      public dwfitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that marks the page as non-static before running the full web request cycle.
      /// </summary>
      public void execute( )
      {
         privateExecute();
      }

      void privateExecute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Runs one request: setup only on first use, then INITENV and INITTRN, then master page
      /// rendering for plain requests, and finally cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // initialized stays zero until initialize runs. createObjects and initialize therefore
         // execute only on the first request served by this instance.
         if ( ! ( ( initialized != 0 ) ) )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Rendering is skipped when INITTRN set an error or switched to Ajax call mode. In those
         // cases the Ajax action has already produced its response.
         if ( ! ( ( GxWebError != 0 ) || ( isAjaxCallMode( ) ) ) )
         {
            // The master page is loaded by name through ClassLoader. It receives a new context
            // that shares this context's handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpage", "GXflow.Programs.wfmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's content area. The master page's webExecute
            // then drives Draw and the wb_table methods.
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, Ajax requests without an error get their reply written
            // here.
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no redirect target, the accumulated JSON response is written. Otherwise HTML
               // headers are rendered, the client is redirected to wjLoc, and pending Ajax
               // commands are dispatched.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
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
         // Reached for every request, including failed validations and served Ajax actions,
         // because INITTRN returns to this method rather than ending it.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Draws the page body unless GxWebStd.gx_redirect reports a redirect. Output is disabled
      /// first for Ajax requests, so the markup is not written into an Ajax reply.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Standard buttons are disabled and control states and the caption are set before any
            // table markup is written, so the markup reflects these settings.
            disable_std_buttons( ) ;
            enableDisable();
            set_caption( ) ;
            // Starts the table chain. Each wb_table method opens its markup and calls the next,
            // and the matching method ending in "e" writes the closing tags and calls back
            // outward.
            wb_table1_2_0P25( true) ;
         }
         return  ;
      }

      /// <summary>
      /// End of the outermost table. It only fixes multi-value controls, and only when wbgen is
      /// true.
      /// </summary>
      protected void wb_table1_2_0P25e( bool wbgen )
      {
         if ( wbgen )
         {
            fix_multi_value_controls( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the main table and its first body row and cell, then nests the second table inside
      /// that cell. Nothing is written when wbgen is false.
      /// </summary>
      protected void wb_table1_2_0P25( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_0P25( true) ;
         }
         return  ;
      }

      /// <summary>
      /// After the second table, opens a data group captioned with the "DWFItems" message and nests
      /// the third table inside it.
      /// </summary>
      protected void wb_table2_5_0P25e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_group_start( context, grpGroupdata_Internalname, context.GetMessage( "DWFItems", ""), 1, 0, "px", 0, "px", "Group", " style=\"-moz-border-radius: 3pt;;\" ", "HLP_DWFItems.htm");
            wb_table3_28_0P25( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the fieldset, cell, row, body and main table in reverse order of opening. When
      /// wbgen is false, no tags are written but the outer end method is still called with false,
      /// so the chain completes either way.
      /// </summary>
      protected void wb_table3_28_0P25e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0P25e( true) ;
         }
         else
         {
            wb_table1_2_0P25e( false) ;
         }
      }

      /// <summary>
      /// Zero means no error. INITTRN sets it to 1 when Ajax validation fails, and INITENV and
      /// webExecute stop their work while it is nonzero.
      /// </summary>
      protected short GxWebError ;
      protected string sPrefix ;
      /// <summary>
      /// Holds the current first request parameter, which the dispatch may replace with its
      /// decrypted form or with the next parameter.
      /// </summary>
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected short RcdFound25 ;
      protected int trnEnded ;
      protected short GX_JID ;
      /// <summary>
      /// Z-prefixed fields mirror the A-prefixed attribute fields name for name and type for type.
      /// </summary>
      protected short Z215DWFYearId ;
      protected short Z216DWFMonthId ;
      protected short Z217DWFDayId ;
      /// <summary>
      /// The year, month and day values. INITTRN fills them from request parameters and passes them
      /// to the gxLoad actions.
      /// </summary>
      protected short A215DWFYearId ;
      protected short A216DWFMonthId ;
      protected short A217DWFDayId ;
      protected short nKeyPressed ;
      protected short initialized ;
      protected short Gx_BScreen ;
      protected short A219DWFDayWeekId ;
      protected short Z219DWFDayWeekId ;
      protected short gxajaxcallmode ;
      protected short wbTemp ;
      protected int Z223DWFPrcVerId ;
      protected int Z236DWFRolCod ;
      protected string Z221DWFPrjName ;
      protected string Z222DWFPrcName ;
      protected string Z224DWFUsrCod ;
      protected string Z225DWFStsId ;
      protected long Z234DWFInsPrcId ;
      protected short Z235DWFTaskCod ;
      protected short Z227DWFCnt ;
      protected short Z233DWFDL ;
      protected short Z231DWFWr ;
      protected decimal Z229DWFDur ;
      /// <summary>
      /// Scratch holders for command text, mode and event parsing. None of them is read by the
      /// methods in this class shown here.
      /// </summary>
      protected string scmdbuf ;
      protected string Gx_mode ;
      protected string sEvt ;
      protected string sEvtType ;
      protected short gxcookieaux ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected int A223DWFPrcVerId ;
      protected int A236DWFRolCod ;
      protected string A221DWFPrjName ;
      protected string A222DWFPrcName ;
      protected string A224DWFUsrCod ;
      protected string A225DWFStsId ;
      protected long A234DWFInsPrcId ;
      protected short A235DWFTaskCod ;
      protected short A227DWFCnt ;
      protected short A233DWFDL ;
      protected short A231DWFWr ;
      protected decimal A229DWFDur ;
      /// <summary>
      /// The key decrypted from the GX_SESSION_ID cookie during INITTRN.
      /// </summary>
      protected string GXKey ;
      protected short IsConfirmed ;
      protected short IsModified ;
      protected short AnyError ;
      protected string PreviousTooltip ;
      protected string PreviousCaption ;
      /// <summary>
      /// Visibility and enabled flags for buttons and edit fields. disable_std_buttons and
      /// enableDisable set them before Draw writes markup.
      /// </summary>
      protected int bttBtn_enter_Visible ;
      protected int bttBtn_cancel_Visible ;
      protected int bttBtn_delete_Visible ;
      protected int edtDWFYearId_Enabled ;
      protected int edtDWFMonthId_Enabled ;
      protected int edtDWFDayId_Enabled ;
      protected int edtDWFDayWeekId_Enabled ;
      protected int edtDWFPrjName_Enabled ;
      protected int edtDWFPrcName_Enabled ;
      protected int edtDWFPrcVerId_Enabled ;
      protected int edtDWFUsrCod_Enabled ;
      protected int edtDWFStsId_Enabled ;
      protected int edtDWFInsPrcId_Enabled ;
      protected int edtDWFTaskCod_Enabled ;
      protected int edtDWFRolCod_Enabled ;
      protected int edtDWFDur_Enabled ;
      protected int edtDWFCnt_Enabled ;
      protected int edtDWFDL_Enabled ;
      protected int edtDWFWr_Enabled ;
      protected int imgBtn_first_Visible ;
      protected int imgBtn_first_separator_Visible ;
      protected int imgBtn_previous_Visible ;
      protected int imgBtn_previous_separator_Visible ;
      protected int imgBtn_next_Visible ;
      protected int imgBtn_next_separator_Visible ;
      protected int imgBtn_last_Visible ;
      protected int imgBtn_last_separator_Visible ;
      protected int imgBtn_select_Visible ;
      protected int imgBtn_select_separator_Visible ;
      protected int imgBtn_enter2_Visible ;
      protected int imgBtn_enter2_Enabled ;
      protected int imgBtn_enter2_separator_Visible ;
      protected int imgBtn_cancel2_Visible ;
      protected int imgBtn_cancel2_separator_Visible ;
      protected int imgBtn_delete2_Visible ;
      protected int imgBtn_delete2_Enabled ;
      protected int imgBtn_delete2_separator_Visible ;
      protected int idxLst ;
      /// <summary>
      /// Internal control names used as HTML identifiers. The year field name also serves as the
      /// initial focus control.
      /// </summary>
      protected string edtDWFYearId_Internalname ;
      protected string sStyleString ;
      protected string tblTablemain_Internalname ;
      protected string grpGroupdata_Internalname ;
      protected string tblTable1_Internalname ;
      protected string ClassString ;
      protected string StyleString ;
      protected string TempTags ;
      protected string bttBtn_enter_Internalname ;
      protected string bttBtn_enter_Jsonclick ;
      protected string bttBtn_cancel_Internalname ;
      protected string bttBtn_cancel_Jsonclick ;
      protected string bttBtn_delete_Internalname ;
      protected string bttBtn_delete_Jsonclick ;
      protected string tblTable2_Internalname ;
      protected string lblTextblockdwfyearid_Internalname ;
      protected string lblTextblockdwfyearid_Jsonclick ;
      protected string edtDWFYearId_Jsonclick ;
      protected string lblTextblockdwfmonthid_Internalname ;
      protected string lblTextblockdwfmonthid_Jsonclick ;
      protected string edtDWFMonthId_Internalname ;
      protected string edtDWFMonthId_Jsonclick ;
      protected string lblTextblockdwfdayid_Internalname ;
      protected string lblTextblockdwfdayid_Jsonclick ;
      protected string edtDWFDayId_Internalname ;
      protected string edtDWFDayId_Jsonclick ;
      protected string lblTextblockdwfdayweekid_Internalname ;
      protected string lblTextblockdwfdayweekid_Jsonclick ;
      protected string edtDWFDayWeekId_Internalname ;
      protected string edtDWFDayWeekId_Jsonclick ;
      protected string lblTextblockdwfprjname_Internalname ;
      protected string lblTextblockdwfprjname_Jsonclick ;
      protected string edtDWFPrjName_Internalname ;
      protected string edtDWFPrjName_Jsonclick ;
      protected string lblTextblockdwfprcname_Internalname ;
      protected string lblTextblockdwfprcname_Jsonclick ;
      protected string edtDWFPrcName_Internalname ;
      protected string edtDWFPrcName_Jsonclick ;
      protected string lblTextblockdwfprcverid_Internalname ;
      protected string lblTextblockdwfprcverid_Jsonclick ;
      protected string edtDWFPrcVerId_Internalname ;
      protected string edtDWFPrcVerId_Jsonclick ;
      protected string lblTextblockdwfusrcod_Internalname ;
      protected string lblTextblockdwfusrcod_Jsonclick ;
      protected string edtDWFUsrCod_Internalname ;
      protected string edtDWFUsrCod_Jsonclick ;
      protected string lblTextblockdwfstsid_Internalname ;
      protected string lblTextblockdwfstsid_Jsonclick ;
      protected string edtDWFStsId_Internalname ;
      protected string edtDWFStsId_Jsonclick ;
      protected string lblTextblockdwfinsprcid_Internalname ;
      protected string lblTextblockdwfinsprcid_Jsonclick ;
      protected string edtDWFInsPrcId_Internalname ;
      protected string edtDWFInsPrcId_Jsonclick ;
      protected string lblTextblockdwftaskcod_Internalname ;
      protected string lblTextblockdwftaskcod_Jsonclick ;
      protected string edtDWFTaskCod_Internalname ;
      protected string edtDWFTaskCod_Jsonclick ;
      protected string lblTextblockdwfrolcod_Internalname ;
      protected string lblTextblockdwfrolcod_Jsonclick ;
      protected string edtDWFRolCod_Internalname ;
      protected string edtDWFRolCod_Jsonclick ;
      protected string lblTextblockdwfdur_Internalname ;
      protected string lblTextblockdwfdur_Jsonclick ;
      protected string edtDWFDur_Internalname ;
      protected string edtDWFDur_Jsonclick ;
      protected string lblTextblockdwfcnt_Internalname ;
      protected string lblTextblockdwfcnt_Jsonclick ;
      protected string edtDWFCnt_Internalname ;
      protected string edtDWFCnt_Jsonclick ;
      protected string lblTextblockdwfdl_Internalname ;
      protected string lblTextblockdwfdl_Jsonclick ;
      protected string edtDWFDL_Internalname ;
      protected string edtDWFDL_Jsonclick ;
      protected string lblTextblockdwfwr_Internalname ;
      protected string lblTextblockdwfwr_Jsonclick ;
      protected string edtDWFWr_Internalname ;
      protected string edtDWFWr_Jsonclick ;
      protected string tblTabletoolbar_Internalname ;
      protected string divSectiontoolbar_Internalname ;
      protected string imgBtn_first_Internalname ;
      protected string imgBtn_first_Jsonclick ;
      protected string imgBtn_first_separator_Internalname ;
      protected string imgBtn_first_separator_Jsonclick ;
      protected string imgBtn_previous_Internalname ;
      protected string imgBtn_previous_Jsonclick ;
      protected string imgBtn_previous_separator_Internalname ;
      protected string imgBtn_previous_separator_Jsonclick ;
      protected string imgBtn_next_Internalname ;
      protected string imgBtn_next_Jsonclick ;
      protected string imgBtn_next_separator_Internalname ;
      protected string imgBtn_next_separator_Jsonclick ;
      protected string imgBtn_last_Internalname ;
      protected string imgBtn_last_Jsonclick ;
      protected string imgBtn_last_separator_Internalname ;
      protected string imgBtn_last_separator_Jsonclick ;
      protected string imgBtn_select_Internalname ;
      protected string imgBtn_select_Jsonclick ;
      protected string imgBtn_select_separator_Internalname ;
      protected string imgBtn_select_separator_Jsonclick ;
      protected string imgBtn_enter2_Internalname ;
      protected string imgBtn_enter2_Jsonclick ;
      protected string imgBtn_enter2_separator_Internalname ;
      protected string imgBtn_enter2_separator_Jsonclick ;
      protected string imgBtn_cancel2_Internalname ;
      protected string imgBtn_cancel2_Jsonclick ;
      protected string imgBtn_cancel2_separator_Internalname ;
      protected string imgBtn_cancel2_separator_Jsonclick ;
      protected string imgBtn_delete2_Internalname ;
      protected string imgBtn_delete2_Jsonclick ;
      protected string imgBtn_delete2_separator_Internalname ;
      protected string imgBtn_delete2_separator_Jsonclick ;
      protected string GX_FocusControl ;
      protected string sMode25 ;
      /// <summary>
      /// Set in INITTRN from isJsOutputEnabled.
      /// </summary>
      protected bool toggleJsOutput ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      /// <summary>
      /// Reset to false at the start of INITTRN on every request.
      /// </summary>
      protected bool entryPointCalled ;
      protected bool wbErr ;
      protected GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Data stores looked up by name in the constructors: the "GAM" store and the store named by
      /// GXflowDataStore.
      /// </summary>
      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      protected IDataStoreProvider pr_default ;
      protected GXWebForm Form ;
      /// <summary>
      /// Result buffers, grouped by the T000Pn prefix, each named after the attribute it holds.
      /// Within a group the arrays hold parallel columns for the same rows.
      /// </summary>
      protected short[] T000P8_A219DWFDayWeekId ;
      protected decimal[] T000P8_A229DWFDur ;
      protected short[] T000P8_A227DWFCnt ;
      protected short[] T000P8_A233DWFDL ;
      protected short[] T000P8_A231DWFWr ;
      protected short[] T000P8_A215DWFYearId ;
      protected short[] T000P8_A216DWFMonthId ;
      protected short[] T000P8_A217DWFDayId ;
      protected string[] T000P8_A221DWFPrjName ;
      protected string[] T000P8_A222DWFPrcName ;
      protected int[] T000P8_A223DWFPrcVerId ;
      protected string[] T000P8_A224DWFUsrCod ;
      protected string[] T000P8_A225DWFStsId ;
      protected long[] T000P8_A234DWFInsPrcId ;
      protected short[] T000P8_A235DWFTaskCod ;
      protected int[] T000P8_A236DWFRolCod ;
      protected short[] T000P4_A219DWFDayWeekId ;
      protected short[] T000P5_A215DWFYearId ;
      protected string[] T000P6_A222DWFPrcName ;
      protected int[] T000P7_A236DWFRolCod ;
      protected short[] T000P9_A219DWFDayWeekId ;
      protected short[] T000P10_A215DWFYearId ;
      protected string[] T000P11_A222DWFPrcName ;
      protected int[] T000P12_A236DWFRolCod ;
      protected short[] T000P13_A215DWFYearId ;
      protected short[] T000P13_A216DWFMonthId ;
      protected short[] T000P13_A217DWFDayId ;
      protected string[] T000P13_A221DWFPrjName ;
      protected string[] T000P13_A222DWFPrcName ;
      protected int[] T000P13_A223DWFPrcVerId ;
      protected string[] T000P13_A224DWFUsrCod ;
      protected string[] T000P13_A225DWFStsId ;
      protected long[] T000P13_A234DWFInsPrcId ;
      protected short[] T000P13_A235DWFTaskCod ;
      protected int[] T000P13_A236DWFRolCod ;
      protected decimal[] T000P3_A229DWFDur ;
      protected short[] T000P3_A227DWFCnt ;
      protected short[] T000P3_A233DWFDL ;
      protected short[] T000P3_A231DWFWr ;
      protected short[] T000P3_A215DWFYearId ;
      protected short[] T000P3_A216DWFMonthId ;
      protected short[] T000P3_A217DWFDayId ;
      protected string[] T000P3_A221DWFPrjName ;
      protected string[] T000P3_A222DWFPrcName ;
      protected int[] T000P3_A223DWFPrcVerId ;
      protected string[] T000P3_A224DWFUsrCod ;
      protected string[] T000P3_A225DWFStsId ;
      protected long[] T000P3_A234DWFInsPrcId ;
      protected short[] T000P3_A235DWFTaskCod ;
      protected int[] T000P3_A236DWFRolCod ;
      protected short[] T000P3_A219DWFDayWeekId ;
      protected short[] T000P14_A215DWFYearId ;
      protected short[] T000P14_A216DWFMonthId ;
      protected short[] T000P14_A217DWFDayId ;
      protected string[] T000P14_A221DWFPrjName ;
      protected string[] T000P14_A222DWFPrcName ;
      protected int[] T000P14_A223DWFPrcVerId ;
      protected string[] T000P14_A224DWFUsrCod ;
      protected string[] T000P14_A225DWFStsId ;
      protected long[] T000P14_A234DWFInsPrcId ;
      protected short[] T000P14_A235DWFTaskCod ;
      protected int[] T000P14_A236DWFRolCod ;
      protected short[] T000P15_A215DWFYearId ;
      protected short[] T000P15_A216DWFMonthId ;
      protected short[] T000P15_A217DWFDayId ;
      protected string[] T000P15_A221DWFPrjName ;
      protected string[] T000P15_A222DWFPrcName ;
      protected int[] T000P15_A223DWFPrcVerId ;
      protected string[] T000P15_A224DWFUsrCod ;
      protected string[] T000P15_A225DWFStsId ;
      protected long[] T000P15_A234DWFInsPrcId ;
      protected short[] T000P15_A235DWFTaskCod ;
      protected int[] T000P15_A236DWFRolCod ;
      protected decimal[] T000P2_A229DWFDur ;
      protected short[] T000P2_A227DWFCnt ;
      protected short[] T000P2_A233DWFDL ;
      protected short[] T000P2_A231DWFWr ;
      protected short[] T000P2_A215DWFYearId ;
      protected short[] T000P2_A216DWFMonthId ;
      protected short[] T000P2_A217DWFDayId ;
      protected string[] T000P2_A221DWFPrjName ;
      protected string[] T000P2_A222DWFPrcName ;
      protected int[] T000P2_A223DWFPrcVerId ;
      protected string[] T000P2_A224DWFUsrCod ;
      protected string[] T000P2_A225DWFStsId ;
      protected long[] T000P2_A234DWFInsPrcId ;
      protected short[] T000P2_A235DWFTaskCod ;
      protected int[] T000P2_A236DWFRolCod ;
      protected short[] T000P2_A219DWFDayWeekId ;
      protected short[] T000P19_A219DWFDayWeekId ;
      protected short[] T000P20_A215DWFYearId ;
      protected short[] T000P20_A216DWFMonthId ;
      protected short[] T000P20_A217DWFDayId ;
      protected string[] T000P20_A221DWFPrjName ;
      protected string[] T000P20_A222DWFPrcName ;
      protected int[] T000P20_A223DWFPrcVerId ;
      protected string[] T000P20_A224DWFUsrCod ;
      protected string[] T000P20_A225DWFStsId ;
      protected long[] T000P20_A234DWFInsPrcId ;
      protected short[] T000P20_A235DWFTaskCod ;
      protected int[] T000P20_A236DWFRolCod ;
      protected short[] T000P21_A215DWFYearId ;
      protected string[] T000P22_A222DWFPrcName ;
      protected int[] T000P23_A236DWFRolCod ;
      /// <summary>
      /// Reads the GXflowDataStore setting on first access and caches it. When the key is absent,
      /// "Default" is used. A configured empty value is kept as is.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Reads GXflowDBSchema once and caches it. When the key is absent, the schema is an empty
      /// string, which makes GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Reads the GXflowDeclareRI setting once and caches it, falling back to an empty string when
      /// the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the qualifier placed before table names. A schema of "wf" gives "wf.", and an empty
      /// schema gives an empty prefix, so names are used unqualified.
      /// </summary>
      protected string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            return string.Empty;
         }
      }
   }
}

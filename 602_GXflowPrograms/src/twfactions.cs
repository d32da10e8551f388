/*
 * Serves a web form that shows, inserts, updates or deletes one row of the WFActions table, keyed
 * by an action id, with an optional link to a row of WFIcons. A request enters through webExecute,
 * which builds controls and runs INITTRN to tell AJAX callbacks apart from full page requests. It
 * then hands rendering to a master page that calls back into RenderHtmlOpenForm, RenderHtmlContent
 * and RenderHtmlCloseForm. On a POST, standaloneStartupServer reads the edited values, the Z
 * snapshot echoed back in hidden fields and a keyed hash of the mode; Process then dispatches the
 * named event, with ENTER leading through btn_enter to Insert1O61, Update1O61 or delete. Those
 * routines validate, compare the Z snapshot with a locked re-read, run the SQL defined in
 * twfactions__default, and commit or roll back in EndLevel1O61. The A, Z and n prefixed fields are
 * the state shared by every step, and getResults fills the cursor buffer arrays by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Controller;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Configuration;
namespace GXflow.Programs {
   using System.Xml.Serialization;
   /// <summary>
   /// Data area for the WFActions maintenance form. Implementing IRequiresSessionState makes
   /// ASP.NET give the request read and write access to session state.
   /// </summary>
   public class twfactions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Name of the data store behind dsDefault, read from the GXflowDataStore configuration key
      /// and falling back to "Default" when the key is absent. The backing field is static, so the
      /// first lookup is reused by every instance in the process until it restarts.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // Config.GetValueOf returns false when the key is missing, and the fallback then
               // replaces whatever the out argument received.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Database schema name from the GXflowDBSchema configuration key, or an empty string when
      /// the key is absent. It is cached in a static field in the same way as the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI configuration key, or an empty string when absent, cached
      /// once per process in a static field.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a schema qualifier for table names from GXflowDBSchema: a schema "wf" yields "wf.",
      /// and an empty schema yields an empty string, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Sorts the request by its first URL parameter after decrypting it. "dyncall" routes to a
      /// dynamic call, "gxajaxExecAct_gxLoad_13" answers the icon lookup, and "gxajaxEvt" and
      /// "gxfullajaxEvt" mark AJAX event posts. Anything else is an ordinary page whose first
      /// parameter is the action id. Any failed AJAX validity check sets GxWebError to 1, which
      /// webExecute tests before rendering anything.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "WFActId");
         // Keeps the parameter as received, because for an ordinary page the undecrypted value is
         // the action id and is restored further down.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               dyncall( GetNextPar( )) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
         {
            // The icon id arrives as text and is parsed with "." as decimal point: "42" becomes
            // 42. The null flag is cleared so the value counts as present when gxLoad_13 queries
            // with it.
            A808WFActIconId = (long)(NumberUtil.Val( GetPar( "WFActIconId"), "."));
            n808WFActIconId = false;
            AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_13( A808WFActIconId) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an event post the decrypted first parameter was only the event marker, so the
               // first parameter is read again to get the action id.
               gxfirstwebparm = GetFirstPar( "WFActId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "WFActId");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the raw parameter saved before decryption, so a plain page uses the
               // action id exactly as it was sent.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only on a first, non-AJAX entry is the parameter taken as the action id. A signed
            // token of the id is then written to hidden field gxhash_vWFACTID, and the mode is
            // read from the Mode parameter.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV7WFActId = gxfirstwebparm;
               AssignAttri("", false, "AV7WFActId", AV7WFActId);
               GxWebStd.gx_hidden_field( context, "gxhash_vWFACTID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7WFActId, "")), context));
               // A "viewer" request carries no Mode parameter; standaloneStartupServer switches
               // that case to display mode itself.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            // On a visitor's first request a GX_SESSION_ID cookie is created, holding the
            // encryption key encrypted with the server key. GXKey is then decrypted from that
            // cookie, so the hash written into the page and the one checked on the next POST use
            // the same per-session key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Meta tags go out only for a full page, not for a single-page-application partial
            // request.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_10-161416", 0) ;
               }
               Form.Meta.addItem("description", context.GetMessage( "Actions", ""), 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // A full page starts with focus on the action id field; AJAX responses leave the
            // client's focus alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtWFActId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("gxflow_default");
            // When the browser has no local storage, the current URL is pushed onto the context so
            // a later return can find it.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone entry point. It creates its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections when the request ends.
      /// </summary>
      public twfactions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Embedded entry point. It reuses the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public twfactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      /// <summary>
      /// Programmatic call with an action id and a mode such as "INS", "UPD", "DLT" or "DSP". Both
      /// values are stored before the normal web cycle runs.
      /// </summary>
      public void execute( string aP0_WFActId ,
                           string aP1_Gx_mode )
      {
         this.AV7WFActId = aP0_WFActId;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the combo box and the three checkbox objects; init_web_controls later fills them
      /// and DrawControls renders them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbWFActAccLvl = new GXCombobox();
         chkWFActBch = new GXCheckbox();
         chkWFActAplSel = new GXCheckbox();
         chkWFActMulSel = new GXCheckbox();
      }

      /// <summary>
      /// Runs one request. While initialized is 0, objects are created and fields reset; INITTRN
      /// then classifies the request. Unless an error was flagged or this is a raw AJAX call, the
      /// master page renders the page around this data area. For AJAX requests the JSON response is
      /// appended, or, when a redirect is pending, headers are rendered and the redirect is sent as
      /// AJAX commands. cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a fresh context that shares this one's handle, data stores and
            // HttpContext, so both write to the same response and database connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpage", "GXflow.Programs.wfmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj .setDataArea(this,true);
            ValidateSpaRequest();
            MasterPageObj .webExecute();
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
         cleanup();
      }

      /// <summary>
      /// Normalizes control-bound values. The access level is snapped to a value the combo box
      /// accepts. Each checkbox becomes 1 only when its one-digit text is exactly "1", otherwise 0,
      /// so a stored value of 5 is turned into 0, and each result is pushed to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbWFActAccLvl.ItemCount > 0 )
         {
            A798WFActAccLvl = (short)(NumberUtil.Val( cmbWFActAccLvl.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0))), "."));
            n798WFActAccLvl = false;
            AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
         }
         A806WFActBch = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A806WFActBch), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
         A807WFActAplSel = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A807WFActAplSel), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
         A809WFActMulSel = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A809WFActMulSel), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
      }

      /// <summary>
      /// Renders the form body unless a redirect is pending. Mode-dependent disabling runs first so
      /// that DrawControls draws the controls in their final state; the multi-value values are
      /// normalized after drawing.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Writes the whole form as nested HTML tables inside the TABPANEL2 tab panel. The first tab
      /// holds id, name, description, access level and icon. The second holds the class name and
      /// the three flag checkboxes. Confirm and Cancel buttons sit in a right-aligned table below
      /// the panel. Each control takes its value from the A fields and its Enabled and Visible
      /// state from fields set earlier, so those must be final before this method runs.
      /// </summary>
      protected void DrawControls( )
      {
         /* Send Error messages as Javascript alert. */
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Size and tab settings come from fields preset in initialize_properties or read back
         // from the post. The runtime tab state is AV11gxuiTabPanel, which travels between
         // requests in the vGXUITABPANEL hidden field.
         ucTabpanel2.SetProperty("Width", Tabpanel2_Width);
         ucTabpanel2.SetProperty("Height", Tabpanel2_Height);
         ucTabpanel2.SetProperty("AutoWidth", Tabpanel2_Autowidth);
         ucTabpanel2.SetProperty("AutoHeight", Tabpanel2_Autoheight);
         ucTabpanel2.SetProperty("DesignTimeTabs", Tabpanel2_Designtimetabs);
         ucTabpanel2.SetProperty("RunTimeTabs", AV11gxuiTabPanel);
         ucTabpanel2.Render(context, "gxui.tabpanel", Tabpanel2_Internalname, "TABPANEL2Container");
         // The child div ids join the container name with the tab ids "tabPanel1" and "tabPanel2"
         // declared in Tabpanel2_Designtimetabs; the title divs and content divs follow the same
         // naming.
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"TABPANEL2ContainerTitletabPanel1\" style=\"display:none;\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbgeneral_Internalname, context.GetMessage( "GXWF_GENERAL", ""), "", "", lblTxbgeneral_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"TABPANEL2ContainerTitletabPanel2\" style=\"display:none;\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbapplication_Internalname, context.GetMessage( "GXWF_APPLICATION", ""), "", "", lblTxbapplication_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"TABPANEL2ContainertabPanel1\" style=\"display:none;\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "TablePopup", 0, "", "", 2, 5, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, context.GetMessage( "GXWF_ID", ""), "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:386px")+"\">") ;
         // The condition 1==0 is constant false, so no disabled attribute is emitted. The number
         // 16 passed to gx.evt.onfocus also appears in this control's onblur handler below.
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         // The action id edit shows the right-trimmed A765WFActId, and edtWFActId_Enabled is
         // cleared by DisableAttributes1O61 in display and delete modes.
         GxWebStd.gx_single_line_edit( context, edtWFActId_Internalname, StringUtil.RTrim( A765WFActId), StringUtil.RTrim( context.localUtil.Format( A765WFActId, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtWFActId_Jsonclick, 0, "Edit", "", "", "", "", 1, edtWFActId_Enabled, 0, "text", "", 300, "px", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(0), (short)(0), true, "WFActionId", "left", true, "", "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, context.GetMessage( "GXWF_NAME", ""), "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtWFActName_Internalname, A813WFActName, StringUtil.RTrim( context.localUtil.Format( A813WFActName, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtWFActName_Jsonclick, 0, "Edit", "", "", "", "", 1, edtWFActName_Enabled, 0, "text", "", 300, "px", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "WFName", "left", true, "", "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, context.GetMessage( "GXWF_DESCRIPTION", ""), "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
         ClassString = "Edit";
         StyleString = "";
         ClassString = "Edit";
         StyleString = "";
         // Description textarea of 300 by 100 pixels. S132 hides it through edtWFActDsc_Visible
         // for action ids found in the wfactions domain values.
         GxWebStd.gx_html_textarea( context, edtWFActDsc_Internalname, A778WFActDsc, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,26);\"", (short)(0), edtWFActDsc_Visible, edtWFActDsc_Enabled, 0, 300, "px", 100, "px", (short)(1), StyleString, ClassString, "", "", "254", 1, 0, "", "", (short)(-1), true, "WFDscLong", "'"+""+"'"+",false,"+"''", 0, "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfactacclvl_Internalname, context.GetMessage( "GXWF_ACCESSLEVEL", ""), "", "", lblTextblockwfactacclvl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TxbLabel", 0, "", lblTextblockwfactacclvl_Visible, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
         // The combo's selected value is the one-digit text of A798WFActAccLvl, for example "2".
         // After drawing, CurrentValue is set to the same text and the item list is sent to the
         // client as script source.
         GxWebStd.gx_combobox_ctrl1( context, cmbWFActAccLvl, cmbWFActAccLvl_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0)), 1, cmbWFActAccLvl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbWFActAccLvl.Visible, cmbWFActAccLvl.Enabled, 0, (short)(0), 0, "em", 0, "", "", "Edit", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,31);\"", "", true, (short)(1), "HLP_TWFActions.htm");
         cmbWFActAccLvl.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
         AssignProp("", false, cmbWFActAccLvl_Internalname, "Values", (String)(cmbWFActAccLvl.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, context.GetMessage( "GXWF_ICON", ""), "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Image";
         StyleString = "";
         // The file type is reset to "tmp" before every render. If a blob path exists, the test
         // below reduces to "the path has no extension", in which case ".tmp" is added. When the
         // file reports no error, the blob field switches to the file's URI and real extension,
         // and the client gets the relative URL.
         edtWFActIconBlob_Filetype = "tmp";
         AssignProp("", false, edtWFActIconBlob_Internalname, "Filetype", edtWFActIconBlob_Filetype, true);
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A889WFActIconBlob))) )
         {
            gxblobfileaux.Source = A889WFActIconBlob;
            if ( (!gxblobfileaux.HasExtension() || (StringUtil.StrCmp(edtWFActIconBlob_Filetype, "tmp") != 0)) )
            {
               gxblobfileaux.SetExtension(StringUtil.Trim( edtWFActIconBlob_Filetype));
            }
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A889WFActIconBlob = gxblobfileaux.GetURI();
               n889WFActIconBlob = false;
               AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
               AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
               edtWFActIconBlob_Filetype = gxblobfileaux.GetExtension();
               AssignProp("", false, edtWFActIconBlob_Internalname, "Filetype", edtWFActIconBlob_Filetype, true);
            }
            AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
         }
         // The content type is edtWFActIconBlob_Contenttype ("image/png" from
         // initialize_properties) unless that is empty. In that case it is derived from the file
         // type, or from the blob path when the file type is empty too.
         GxWebStd.gx_blob_field( context, edtWFActIconBlob_Internalname, StringUtil.RTrim( A889WFActIconBlob), context.PathToRelativeUrl( A889WFActIconBlob), (String.IsNullOrEmpty(StringUtil.RTrim( edtWFActIconBlob_Contenttype)) ? context.GetContentType( (String.IsNullOrEmpty(StringUtil.RTrim( edtWFActIconBlob_Filetype)) ? A889WFActIconBlob : edtWFActIconBlob_Filetype)) : edtWFActIconBlob_Contenttype), false, "", edtWFActIconBlob_Parameters, 0, edtWFActIconBlob_Enabled, edtWFActIconBlob_Visible, "", "", 0, 0, 24, "px", 24, "px", 0, 0, 0, edtWFActIconBlob_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, "", "", "", "", "", "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Image";
         StyleString = "";
         // The predefined image shows imgImgpredefined_Bitmap, which is "(none)" by default and is
         // replaced by S132 with the icon from pwfgetactionicon.
         sImgUrl = imgImgpredefined_Bitmap;
         GxWebStd.gx_bitmap( context, imgImgpredefined_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgpredefined_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Image";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         // The prompt image is taken from the current theme. Clicking it posts the
         // IMAGEPROMPT.CLICK event, which Process routes to E121O2 to open the icon selector.
         sImgUrl = context.GetImagePath( "8b36580f-4295-450a-9587-16e1ff885ee0", "GXflow", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgImageprompt_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImageprompt_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImageprompt_Jsonclick, "'"+""+"'"+",false,"+"'EIMAGEPROMPT.CLICK."+"'", StyleString, ClassString, "", "", "", "", ""+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
         // Icon id edit with up to ten digits and client-side integer checks. E111O2 sets it
         // invisible, and the value entered here is range-checked on the server in
         // standaloneStartupServer.
         GxWebStd.gx_single_line_edit( context, edtWFActIconId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A808WFActIconId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( ((edtWFActIconId_Enabled!=0) ? context.localUtil.Format( (decimal)(A808WFActIconId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A808WFActIconId), "ZZZZZZZZZ9"))), TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtWFActIconId_Jsonclick, 0, "Attribute", "", "", "", "", edtWFActIconId_Visible, edtWFActIconId_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "WFIcon", "right", false, "", "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"TABPANEL2ContainertabPanel2\" style=\"display:none;\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "TablePopup", 0, "", "", 2, 5, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:9px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, context.GetMessage( "GXWF_CLASS_NAME", ""), "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
         // Class name edit with a maximum length of 255, matching the NChar(255) WFActObj column
         // used by the insert and update statements.
         GxWebStd.gx_single_line_edit( context, edtWFActObj_Internalname, StringUtil.RTrim( A779WFActObj), StringUtil.RTrim( context.localUtil.Format( A779WFActObj, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,51);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtWFActObj_Jsonclick, 0, "Edit", "", "", "", "", 1, edtWFActObj_Enabled, 0, "text", "", 300, "px", 1, "row", 255, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "WFObject", "left", true, "", "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Attribute";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 57,'',false,'',0)\"";
         // The checkbox posts "1" when checked. Its onclick handler calls gx.fn.checkboxClick with
         // 1 and 0 as the checked and unchecked values, and the server maps any other posted text
         // to 0.
         GxWebStd.gx_checkbox_ctrl( context, chkWFActBch_Internalname, StringUtil.Str( (decimal)(A806WFActBch), 1, 0), "", "", 1, chkWFActBch.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(57, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,57);\"");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, context.GetMessage( "GXWF_IS_BATCH", ""), "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Attribute";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         GxWebStd.gx_checkbox_ctrl( context, chkWFActAplSel_Internalname, StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0), "", "", 1, chkWFActAplSel.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(65, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,65);\"");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, context.GetMessage( "GXWF_APPLY_SELECTION", ""), "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Attribute";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
         GxWebStd.gx_checkbox_ctrl( context, chkWFActMulSel_Internalname, StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0), "", "", 1, chkWFActMulSel.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(73, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,73);\"");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, context.GetMessage( "GXWF_MULTIPLE_SELECTION", ""), "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, (short)(0), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\"TABPANEL2ContainerWebCompGrid\" style=\"display:none;\">") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td align=\"right\" >") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "right", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Button";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 82,'',false,'',0)\"";
         // The Enter button posts EENTER, which Process turns into btn_enter. It is hidden in
         // display mode by disable_std_buttons and disabled there by standaloneModal.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", context.GetMessage( "GX_BtnEnter", ""), bttBtn_enter_Jsonclick, 5, context.GetMessage( "GX_BtnEnter", ""), "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Button";
         StyleString = "";
         TempTags = " " + ((1==0) ? "disabled=\"disabled\"" : "") + " " + "onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
         // The Cancel button is always enabled and posts ECANCEL; its visibility comes from
         // bttBtn_cancel_Visible, set to 1 in initialize_properties.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", context.GetMessage( "GX_BtnCancel", ""), bttBtn_cancel_Jsonclick, 1, context.GetMessage( "GX_BtnCancel", ""), "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_TWFActions.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-AJAX cycle in one pass: environment and request setup, startup with event dispatch,
      /// drawing, then the closing hidden fields so the client receives the new Z snapshot and
      /// hash.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The order matters. The server start loads posted values and record state, buttons and
      /// fields are then disabled for the mode, and only then does Process run the event, so
      /// btn_enter sees the values read from this request.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event E111O2 between wbGlbDoneStart 0 and 1, then loads state. On a POST it
      /// reads the saved snapshot, control values and tab panel properties, range-checks the
      /// numeric inputs and checks the mode hash. On any other method it shows the record for
      /// "viewer", or sets up the mode and, unless inserting, loads the row by key.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E111O2 */
         E111O2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // On a POST, the Z fields receive the values as they were when the page was drawn.
            // CheckOptimisticConcurrency1O61 later compares them with the locked database row, and
            // btn_enter compares the key with Z765WFActId to detect a changed key.
            if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               ajax_req_read_hidden_sdt(cgiGet( "vGXUITABPANEL"), AV11gxuiTabPanel);
               /* Read saved values. */
               Z765WFActId = cgiGet( "Z765WFActId");
               Z813WFActName = cgiGet( "Z813WFActName");
               Z778WFActDsc = cgiGet( "Z778WFActDsc");
               Z798WFActAccLvl = (short)(context.localUtil.CToN( cgiGet( "Z798WFActAccLvl"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n798WFActAccLvl = ((A798WFActAccLvl==0) ? true : false);
               Z779WFActObj = cgiGet( "Z779WFActObj");
               Z806WFActBch = (short)(context.localUtil.CToN( cgiGet( "Z806WFActBch"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z807WFActAplSel = (short)(context.localUtil.CToN( cgiGet( "Z807WFActAplSel"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z809WFActMulSel = (short)(context.localUtil.CToN( cgiGet( "Z809WFActMulSel"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z808WFActIconId = (long)(context.localUtil.CToN( cgiGet( "Z808WFActIconId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n808WFActIconId = ((0==A808WFActIconId) ? true : false);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               // Mode, action id and Gx_BScreen come back from the hidden fields written by
               // SendCloseFormHiddens, not from the URL.
               Gx_mode = cgiGet( "Mode");
               AV7WFActId = cgiGet( "vWFACTID");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               A887WFActIconUrl = cgiGet( "WFACTICONURL");
               Tabpanel2_Objectcall = cgiGet( "TABPANEL2_Objectcall");
               Tabpanel2_Class = cgiGet( "TABPANEL2_Class");
               Tabpanel2_Enabled = StringUtil.StrToBool( cgiGet( "TABPANEL2_Enabled"));
               Tabpanel2_Width = (int)(context.localUtil.CToN( cgiGet( "TABPANEL2_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Tabpanel2_Height = (int)(context.localUtil.CToN( cgiGet( "TABPANEL2_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Tabpanel2_Layout = cgiGet( "TABPANEL2_Layout");
               Tabpanel2_Addtoparentgxuicontrol = StringUtil.StrToBool( cgiGet( "TABPANEL2_Addtoparentgxuicontrol"));
               Tabpanel2_Closedtabid = cgiGet( "TABPANEL2_Closedtabid");
               Tabpanel2_Activetabid = cgiGet( "TABPANEL2_Activetabid");
               Tabpanel2_Tabposition = cgiGet( "TABPANEL2_Tabposition");
               Tabpanel2_Autowidth = cgiGet( "TABPANEL2_Autowidth");
               Tabpanel2_Autoheight = cgiGet( "TABPANEL2_Autoheight");
               Tabpanel2_Cls = cgiGet( "TABPANEL2_Cls");
               Tabpanel2_Tabcls = cgiGet( "TABPANEL2_Tabcls");
               Tabpanel2_Enabletabscroll = cgiGet( "TABPANEL2_Enabletabscroll");
               Tabpanel2_Handleuniqueid = StringUtil.StrToBool( cgiGet( "TABPANEL2_Handleuniqueid"));
               Tabpanel2_Mintabwidth = (int)(context.localUtil.CToN( cgiGet( "TABPANEL2_Mintabwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Tabpanel2_Designtimetabs = cgiGet( "TABPANEL2_Designtimetabs");
               Tabpanel2_Runtimewebcomponent = cgiGet( "TABPANEL2_Runtimewebcomponent");
               Tabpanel2_Visible = StringUtil.StrToBool( cgiGet( "TABPANEL2_Visible"));
               // The blob's original file name and type come back from hidden fields; they are
               // replaced below when a new upload is present.
               edtWFActIconBlob_Filename = cgiGet( "WFACTICONBLOB_Filename");
               edtWFActIconBlob_Filetype = cgiGet( "WFACTICONBLOB_Filetype");
               /* Read variables values. */
               A765WFActId = cgiGet( edtWFActId_Internalname);
               AssignAttri("", false, "A765WFActId", A765WFActId);
               // The name and description are read from their edit controls. The access level is
               // parsed from the combo with "." as decimal point, and 0 (the "NULL" item) sets the
               // null flag so the column is written as NULL.
               A813WFActName = cgiGet( edtWFActName_Internalname);
               AssignAttri("", false, "A813WFActName", A813WFActName);
               A778WFActDsc = cgiGet( edtWFActDsc_Internalname);
               AssignAttri("", false, "A778WFActDsc", A778WFActDsc);
               cmbWFActAccLvl.CurrentValue = cgiGet( cmbWFActAccLvl_Internalname);
               A798WFActAccLvl = (short)(NumberUtil.Val( cgiGet( cmbWFActAccLvl_Internalname), "."));
               n798WFActAccLvl = false;
               AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
               n798WFActAccLvl = ((A798WFActAccLvl==0) ? true : false);
               A889WFActIconBlob = cgiGet( edtWFActIconBlob_Internalname);
               n889WFActIconBlob = false;
               AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
               // The icon id must lie between 0 and 9999999999, the ten digits the edit allows.
               // Inputs such as "-5" or "12345678901" add GXM_badnum, set AnyError, move focus to
               // the field and reset the value to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtWFActIconId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtWFActIconId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WFACTICONID");
                  AnyError = 1;
                  GX_FocusControl = edtWFActIconId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A808WFActIconId = 0;
                  n808WFActIconId = false;
                  AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
               }
               else
               {
                  A808WFActIconId = (long)(context.localUtil.CToN( cgiGet( edtWFActIconId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n808WFActIconId = false;
                  AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
               }
               // An icon id of 0 is flagged null. Insert and update then store NULL, and the
               // foreign key check in CheckExtendedTable1O61 accepts it.
               n808WFActIconId = ((0==A808WFActIconId) ? true : false);
               A779WFActObj = cgiGet( edtWFActObj_Internalname);
               AssignAttri("", false, "A779WFActObj", A779WFActObj);
               // Each checkbox value is 1 only when the posted text is exactly "1"; a missing or
               // empty field yields 0.
               if ( ( ( StringUtil.StrCmp(cgiGet( chkWFActBch_Internalname), "1")==0 ? 0 : 1 ) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkWFActBch_Internalname), "1")==0 ? 0 : 1 ) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WFACTBCH");
                  AnyError = 1;
                  GX_FocusControl = chkWFActBch_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A806WFActBch = 0;
                  AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
               }
               else
               {
                  A806WFActBch = ((StringUtil.StrCmp(cgiGet( chkWFActBch_Internalname), "1")==0) ? (short)(1) : (short)(0));
                  AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
               }
               if ( ( ( StringUtil.StrCmp(cgiGet( chkWFActAplSel_Internalname), "1")==0 ? 0 : 1 ) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkWFActAplSel_Internalname), "1")==0 ? 0 : 1 ) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WFACTAPLSEL");
                  AnyError = 1;
                  GX_FocusControl = chkWFActAplSel_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A807WFActAplSel = 0;
                  AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
               }
               else
               {
                  A807WFActAplSel = ((StringUtil.StrCmp(cgiGet( chkWFActAplSel_Internalname), "1")==0) ? (short)(1) : (short)(0));
                  AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
               }
               if ( ( ( StringUtil.StrCmp(cgiGet( chkWFActMulSel_Internalname), "1")==0 ? 0 : 1 ) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkWFActMulSel_Internalname), "1")==0 ? 0 : 1 ) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WFACTMULSEL");
                  AnyError = 1;
                  GX_FocusControl = chkWFActMulSel_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A809WFActMulSel = 0;
                  AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
               }
               else
               {
                  A809WFActMulSel = ((StringUtil.StrCmp(cgiGet( chkWFActMulSel_Internalname), "1")==0) ? (short)(1) : (short)(0));
                  AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
               }
               // With an uploaded file, the file name and type come from the upload. Without one,
               // the blob falls back to the WFACTICONBLOB_gxBlob hidden field, so the icon shown
               // before survives a post that uploads nothing.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A889WFActIconBlob)) ) )
               {
                  edtWFActIconBlob_Filename = CGIGetFileName(edtWFActIconBlob_Internalname);
                  edtWFActIconBlob_Filetype = CGIGetFileType(edtWFActIconBlob_Internalname);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A889WFActIconBlob)) )
               {
                  GXCCtlgxBlob = "WFACTICONBLOB_gxBlob";
                  A889WFActIconBlob = cgiGet( GXCCtlgxBlob);
                  n889WFActIconBlob = false;
               }
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The expected hash covers a fixed salt and the upper-cased mode, keyed with the
               // session key GXKey. It is checked when the key is unchanged or the mode is INS. A
               // mismatch, for example posting Mode "DLT" with a hash made for "DSP", logs the
               // values, answers 403 and stops the request.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshTWFActions");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               if ( ( ( StringUtil.StrCmp(A765WFActId, Z765WFActId) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("twfactions:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p />");
                  context.WriteHtmlText( "<hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Copies the action id from AV7WFActId into the key field when one was given, so
               // the posted WFACTID value is replaced by it.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // The viewer path always shows the record read only: the mode is forced to DSP, the
               // key comes from the WFActId parameter, the row is loaded and the standard buttons
               // are disabled.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A765WFActId = (String)(GetPar( "WFActId"));
                  AssignAttri("", false, "A765WFActId", A765WFActId);
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // The mode is saved, set to UPD and restored, so the mode after this block
                  // equals the one before it.
                  if ( IsDsp( ) )
                  {
                     /* Load saved values. */
                     sMode61 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode61;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // For any mode other than insert, the row is loaded by key, and a missing row
                  // adds GXM_noinsert on the id field. In delete mode, CONFIRM_1O0 runs the delete
                  // checks at once, so a reference that blocks deletion is reported on first
                  // display.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound61 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           CONFIRM_1O0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "WFACTID");
                        AnyError = 1;
                        GX_FocusControl = edtWFActId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted _EventName. Its first character is a type: "M" events are skipped,
      /// while "E" events name a user event ending in a dot. For example "EENTER." gives type "E",
      /// then "ENTER." and, after the dot is removed, "ENTER". Only START, IMAGEPROMPT.CLICK, AFTER
      /// TRN and ENTER have handlers, and ENTER saves only outside display mode.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E111O2 */
                           E111O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "IMAGEPROMPT.CLICK") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E121O2 */
                           E121O2 ();
                           // nKeyPressed records that the prompt image was used, as btn_enter
                           // records 1 for Enter.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E131O2 */
                           E131O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any event other than "M" is marked handled, whether or not one of the names
                  // above matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when EndLevel1O61 committed and set trnEnded. It shows the end message, runs the
      /// After Trn event and rebuilds mode state; in insert mode every field is cleared so the form
      /// is ready for another row. endTrnMsgTxt is cleared on every path, so one message is never
      /// shown twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E131O2 */
            E131O2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1O61( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return(null) ;
      }

      /// <summary>
      /// Display mode hides the Enter button. Display and delete modes disable every editable
      /// field, so the data can be seen but not changed.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1O61( ) ;
         }
      }

      /// <summary>
      /// Once a validation pass succeeded, the user is asked to confirm: a delete confirmation
      /// message in delete mode, a general one otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates without saving. Delete mode runs the reference check, other modes run the
      /// extended table checks and close their cursor. IsConfirmed becomes 1 only when no error was
      /// raised; set_caption reads it.
      /// </summary>
      protected void CONFIRM_1O0( )
      {
         BeforeValidate1O61( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1O61( ) ;
            }
            else
            {
               CheckExtendedTable1O61( ) ;
               CloseExtendedTableCursors1O61( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption1O0( )
      {
      }

      /// <summary>
      /// Start event. It checks permission, sets the caption and prepares the icon area, in that
      /// order; each step can end the event through returnInSub. It then hides the access level
      /// label, its combo and the icon id edit, and shows the icon prompt only in INS or UPD mode.
      /// </summary>
      protected void E111O2( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
         /* Execute user subroutine: S132 */
         S132 ();
         if (returnInSub) return;
         lblTextblockwfactacclvl_Visible = 0;
         AssignProp("", false, lblTextblockwfactacclvl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwfactacclvl_Visible), 5, 0), true);
         cmbWFActAccLvl.Visible = 0;
         AssignProp("", false, cmbWFActAccLvl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbWFActAccLvl.Visible), 5, 0), true);
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
         {
            imgImageprompt_Visible = 1;
            AssignProp("", false, imgImageprompt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImageprompt_Visible), 5, 0), true);
         }
         else
         {
            imgImageprompt_Visible = 0;
            AssignProp("", false, imgImageprompt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImageprompt_Visible), 5, 0), true);
         }
         edtWFActIconId_Visible = 0;
         AssignProp("", false, edtWFActIconId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtWFActIconId_Visible), 5, 0), true);
      }

      /// <summary>
      /// Maps the mode to a permission name (DSP to ACTIONS_DISPLAY, INS to ACTIONS_NEW, DLT to
      /// ACTIONS_REMOVE, UPD to ACTIONS_EDIT) and asks pwfcheckpermission about it. An unknown mode
      /// or a refused permission returns to the caller with no parameters and sets returnInSub, so
      /// E111O2 stops at once.
      /// </summary>
      protected void S112( )
      {
         /* 'CHECKPERMISSION' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV19permission = "ACTIONS_DISPLAY";
            AssignAttri("", false, "AV19permission", AV19permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV19permission = "ACTIONS_NEW";
            AssignAttri("", false, "AV19permission", AV19permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV19permission = "ACTIONS_REMOVE";
            AssignAttri("", false, "AV19permission", AV19permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV19permission = "ACTIONS_EDIT";
            AssignAttri("", false, "AV19permission", AV19permission);
         }
         else
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         if ( (false==new pwfcheckpermission(context).executeUdp( AV19permission)) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the caption from the mode plus the GXWF_ACTION message; for INS it is the GXWF_NEW
      /// message, a space, then the GXWF_ACTION message. An unknown mode keeps the "Actions"
      /// caption from initialize_properties and still gets the suffix.
      /// </summary>
      protected void S122( )
      {
         /* 'DOFORM' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_NEW", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_EDIT", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_DELETE", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_DISPLAY", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         Form.Caption = Form.Caption+" "+context.GetMessage( "GXWF_ACTION", "");
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
      }

      /// <summary>
      /// Opens wfselecticon.aspx as a popup with an empty iconId argument. The popup's result is
      /// bound to A808WFActIconId, and an AJAX refresh follows.
      /// </summary>
      protected void E121O2( )
      {
         /* Imageprompt_Click Routine */
         returnInSub = false;
         context.PopUp(formatLink("wfselecticon.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"iconId"}) , new Object[] {"A808WFActIconId"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// After Trn event. It returns to the caller with no parameters, disables the form during the
      /// return and flags returnInSub.
      /// </summary>
      protected void E131O2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Outside insert mode, hides the predefined image and then walks the wfactions domain values
      /// with a 1-based index. When a value equals AV7WFActId, the description and blob controls
      /// are hidden and the predefined image shows the icon that pwfgetactionicon returns for that
      /// id.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADICON' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            imgImgpredefined_Visible = 0;
            AssignProp("", false, imgImgpredefined_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgpredefined_Visible), 5, 0), true);
            AV22GXV2 = 1;
            AV21GXV1 = gxdomainwfactions.getValues();
            while ( AV22GXV2 <= AV21GXV1.Count )
            {
               AV20action = AV21GXV1.GetString(AV22GXV2);
               if ( StringUtil.StrCmp(AV20action, AV7WFActId) == 0 )
               {
                  edtWFActDsc_Visible = 0;
                  AssignProp("", false, edtWFActDsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtWFActDsc_Visible), 5, 0), true);
                  edtWFActIconBlob_Visible = 0;
                  AssignProp("", false, edtWFActIconBlob_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtWFActIconBlob_Visible), 5, 0), true);
                  imgImgpredefined_Visible = 1;
                  AssignProp("", false, imgImgpredefined_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgpredefined_Visible), 5, 0), true);
                  imgImgpredefined_Bitmap = new pwfgetactionicon(context).executeUdp( AV7WFActId, 0);
                  AssignProp("", false, imgImgpredefined_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgpredefined_Bitmap)), true);
                  AssignProp("", false, imgImgpredefined_Internalname, "SrcSet", context.GetImageSrcSet( imgImgpredefined_Bitmap), true);
               }
               AV22GXV2 = (int)(AV22GXV2+1);
            }
         }
      }

      /// <summary>
      /// Refreshes the Z snapshot. For 12 or 0 outside insert mode, the non-key columns come from
      /// the T001O3 read buffer; in insert mode they come from the current A values, so the
      /// snapshot matches what will be written. For -12, every A field, key and icon columns
      /// included, is copied.
      /// </summary>
      protected void ZM1O61( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z813WFActName = T001O3_A813WFActName[0];
               Z778WFActDsc = T001O3_A778WFActDsc[0];
               Z798WFActAccLvl = T001O3_A798WFActAccLvl[0];
               Z779WFActObj = T001O3_A779WFActObj[0];
               Z806WFActBch = T001O3_A806WFActBch[0];
               Z807WFActAplSel = T001O3_A807WFActAplSel[0];
               Z809WFActMulSel = T001O3_A809WFActMulSel[0];
               Z808WFActIconId = T001O3_A808WFActIconId[0];
            }
            else
            {
               Z813WFActName = A813WFActName;
               Z778WFActDsc = A778WFActDsc;
               Z798WFActAccLvl = A798WFActAccLvl;
               Z779WFActObj = A779WFActObj;
               Z806WFActBch = A806WFActBch;
               Z807WFActAplSel = A807WFActAplSel;
               Z809WFActMulSel = A809WFActMulSel;
               Z808WFActIconId = A808WFActIconId;
            }
         }
         if ( GX_JID == -12 )
         {
            Z765WFActId = A765WFActId;
            Z813WFActName = A813WFActName;
            Z778WFActDsc = A778WFActDsc;
            Z798WFActAccLvl = A798WFActAccLvl;
            Z779WFActObj = A779WFActObj;
            Z806WFActBch = A806WFActBch;
            Z807WFActAplSel = A807WFActAplSel;
            Z809WFActMulSel = A809WFActMulSel;
            Z808WFActIconId = A808WFActIconId;
            Z887WFActIconUrl = A887WFActIconUrl;
            Z889WFActIconBlob = A889WFActIconBlob;
         }
      }

      /// <summary>
      /// Clears Gx_BScreen so standaloneModal may apply insert defaults, and fixes the key to
      /// AV7WFActId when one is set.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7WFActId))) )
         {
            A765WFActId = AV7WFActId;
            AssignAttri("", false, "A765WFActId", A765WFActId);
         }
      }

      /// <summary>
      /// Enables Enter except in display mode, then sets each flag that is 0 to 0 when inserting
      /// while Gx_BScreen is 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         if ( (0==A809WFActMulSel) && ( IsIns() ) && ( Gx_BScreen == 0 ) )
         {
            A809WFActMulSel = 0;
            AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
         }
         if ( (0==A807WFActAplSel) && ( IsIns() ) && ( Gx_BScreen == 0 ) )
         {
            A807WFActAplSel = 0;
            AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
         }
         if ( (0==A806WFActBch) && ( IsIns() ) && ( Gx_BScreen == 0 ) )
         {
            A806WFActBch = 0;
            AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
         }
      }

      /// <summary>
      /// Reads the row for A765WFActId through cursor 3, a left join that also brings the icon URL
      /// and blob. On success the A fields and null flags are replaced and the full Z snapshot
      /// taken. With no row, the A fields and RcdFound61 keep their previous values.
      /// </summary>
      protected void Load1O61( )
      {
         /* Using cursor T001O5 */
         pr_default.execute(3, new Object[] {A765WFActId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound61 = 1;
            A813WFActName = T001O5_A813WFActName[0];
            AssignAttri("", false, "A813WFActName", A813WFActName);
            A778WFActDsc = T001O5_A778WFActDsc[0];
            AssignAttri("", false, "A778WFActDsc", A778WFActDsc);
            A798WFActAccLvl = T001O5_A798WFActAccLvl[0];
            n798WFActAccLvl = T001O5_n798WFActAccLvl[0];
            AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
            A779WFActObj = T001O5_A779WFActObj[0];
            AssignAttri("", false, "A779WFActObj", A779WFActObj);
            A806WFActBch = T001O5_A806WFActBch[0];
            AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
            A807WFActAplSel = T001O5_A807WFActAplSel[0];
            AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
            A809WFActMulSel = T001O5_A809WFActMulSel[0];
            AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
            A887WFActIconUrl = T001O5_A887WFActIconUrl[0];
            A808WFActIconId = T001O5_A808WFActIconId[0];
            n808WFActIconId = T001O5_n808WFActIconId[0];
            AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
            A889WFActIconBlob = T001O5_A889WFActIconBlob[0];
            n889WFActIconBlob = T001O5_n889WFActIconBlob[0];
            AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
            AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
            ZM1O61( -12) ;
         }
         pr_default.close(3);
         OnLoadActions1O61( ) ;
      }

      protected void OnLoadActions1O61( )
      {
      }

      /// <summary>
      /// Record-level checks before saving. Gx_BScreen is set to 1 so standaloneModal skips its
      /// insert defaults. On insert the id must pass pwfvalidategampermissionname. The access level
      /// must be 0 to 3 and each flag 0 or 1. A nonzero icon id must exist in WFIcons, and the icon
      /// URL and blob are then copied from the lookup.
      /// </summary>
      protected void CheckExtendedTable1O61( )
      {
         nIsDirty_61 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         if ( ( IsIns() ) && ( (new pwfvalidategampermissionname(context).executeUdp( A765WFActId)==false) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_CHARACTERS_IN_ID", ""), 1, "WFACTID");
            AnyError = 1;
            GX_FocusControl = edtWFActId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The accepted levels match the combo items built in init_web_controls: 1 LOW, 2 MEDIUM,
         // 3 HIGH and 0 NULL.
         if ( ! ( ( A798WFActAccLvl == 1 ) || ( A798WFActAccLvl == 2 ) || ( A798WFActAccLvl == 3 ) || ( A798WFActAccLvl == 0 ) || ( A798WFActAccLvl == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Action Access Level Required", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "WFACTACCLVL");
            AnyError = 1;
            GX_FocusControl = cmbWFActAccLvl_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( A806WFActBch == 0 ) || ( A806WFActBch == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Is Batch", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "WFACTBCH");
            AnyError = 1;
            GX_FocusControl = chkWFActBch_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( A807WFActAplSel == 0 ) || ( A807WFActAplSel == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Apply on selected rows", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "WFACTAPLSEL");
            AnyError = 1;
            GX_FocusControl = chkWFActAplSel_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( A809WFActMulSel == 0 ) || ( A809WFActMulSel == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Multiple selection?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "WFACTMULSEL");
            AnyError = 1;
            GX_FocusControl = chkWFActMulSel_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001O4 */
         pr_default.execute(2, new Object[] {n808WFActIconId, A808WFActIconId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A808WFActIconId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAction Icon", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFACTICONID");
               AnyError = 1;
               GX_FocusControl = edtWFActIconId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A887WFActIconUrl = T001O4_A887WFActIconUrl[0];
         A889WFActIconBlob = T001O4_A889WFActIconBlob[0];
         n889WFActIconBlob = T001O4_n889WFActIconBlob[0];
         AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
         AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors1O61( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers the icon lookup AJAX call with JSON instead of HTML. A found icon gives
      /// [["url","blob"]]. A missing icon gives [["url","blob"],101] and, for a nonzero id, a
      /// foreign key error message.
      /// </summary>
      protected void gxLoad_13( long A808WFActIconId )
      {
         /* Using cursor T001O6 */
         pr_default.execute(4, new Object[] {n808WFActIconId, A808WFActIconId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A808WFActIconId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAction Icon", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFACTICONID");
               AnyError = 1;
               GX_FocusControl = edtWFActIconId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A887WFActIconUrl = T001O6_A887WFActIconUrl[0];
         A889WFActIconBlob = T001O6_A889WFActIconBlob[0];
         n889WFActIconBlob = T001O6_n889WFActIconBlob[0];
         AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
         AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[" );
         AddString( "\""+GXUtil.EncodeJSConstant( A887WFActIconUrl)+"\""+","+"\""+GXUtil.EncodeJSConstant( A889WFActIconBlob)+"\"" );
         AddString( "]" );
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( "," );
            AddString( "101"+"") ;
         }
         AddString( "]" );
         pr_default.close(4);
      }

      /// <summary>
      /// Only checks whether the key exists and sets RcdFound61 to 1 or 0; no other fields are
      /// loaded.
      /// </summary>
      protected void GetKey1O61( )
      {
         /* Using cursor T001O7 */
         pr_default.execute(5, new Object[] {A765WFActId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound61 = 1;
         }
         else
         {
            RcdFound61 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row without locks through cursor 1. It refreshes the Z snapshot from the buffer,
      /// fills the A fields, then runs Load1O61 under display mode to add the joined icon values,
      /// restoring the mode afterwards. A load error, or a missing row, clears the non-key fields;
      /// for a missing row standaloneModal also runs under DSP, which leaves Enter disabled.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001O3 */
         pr_default.execute(1, new Object[] {A765WFActId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1O61( 12) ;
            RcdFound61 = 1;
            A765WFActId = T001O3_A765WFActId[0];
            AssignAttri("", false, "A765WFActId", A765WFActId);
            A813WFActName = T001O3_A813WFActName[0];
            AssignAttri("", false, "A813WFActName", A813WFActName);
            A778WFActDsc = T001O3_A778WFActDsc[0];
            AssignAttri("", false, "A778WFActDsc", A778WFActDsc);
            A798WFActAccLvl = T001O3_A798WFActAccLvl[0];
            n798WFActAccLvl = T001O3_n798WFActAccLvl[0];
            AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
            A779WFActObj = T001O3_A779WFActObj[0];
            AssignAttri("", false, "A779WFActObj", A779WFActObj);
            A806WFActBch = T001O3_A806WFActBch[0];
            AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
            A807WFActAplSel = T001O3_A807WFActAplSel[0];
            AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
            A809WFActMulSel = T001O3_A809WFActMulSel[0];
            AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
            A808WFActIconId = T001O3_A808WFActIconId[0];
            n808WFActIconId = T001O3_n808WFActIconId[0];
            AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
            Z765WFActId = A765WFActId;
            sMode61 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1O61( ) ;
            if ( AnyError == 1 )
            {
               RcdFound61 = 0;
               InitializeNonKey1O61( ) ;
            }
            Gx_mode = sMode61;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound61 = 0;
            InitializeNonKey1O61( ) ;
            sMode61 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode61;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks for the key and then loads the row; both outcomes of the existence check lead to
      /// the same full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1O61( ) ;
         if ( RcdFound61 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the next id in ascending order. Given ids "A" and "C" and a current key
      /// "B", cursor 6 returns "C", which becomes the key with RcdFound61 set to 1. When no greater
      /// id exists, the key is unchanged and RcdFound61 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound61 = 0;
         /* Using cursor T001O8 */
         pr_default.execute(6, new Object[] {A765WFActId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001O8_A765WFActId[0], A765WFActId) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001O8_A765WFActId[0], A765WFActId) > 0 ) ) )
            {
               A765WFActId = T001O8_A765WFActId[0];
               AssignAttri("", false, "A765WFActId", A765WFActId);
               RcdFound61 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next: cursor 7 returns the largest id below the current key, which becomes
      /// the key when it exists.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound61 = 0;
         /* Using cursor T001O9 */
         pr_default.execute(7, new Object[] {A765WFActId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001O9_A765WFActId[0], A765WFActId) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001O9_A765WFActId[0], A765WFActId) < 0 ) ) )
            {
               A765WFActId = T001O9_A765WFActId[0];
               AssignAttri("", false, "A765WFActId", A765WFActId);
               RcdFound61 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Save path for Enter. Insert mode always inserts. Otherwise, an existing row whose key was
      /// edited is refused with GXM_getbeforeupd and the key is restored; delete mode deletes, and
      /// any other mode updates. A missing row is inserted when the key changed or the mode is not
      /// UPD; in UPD mode it is reported as deleted by someone else.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1O61( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtWFActId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1O61( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound61 == 1 )
            {
               if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
               {
                  A765WFActId = Z765WFActId;
                  AssignAttri("", false, "A765WFActId", A765WFActId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "WFACTID");
                  AnyError = 1;
                  GX_FocusControl = edtWFActId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn also runs again at the end of btn_enter. The first call resets
                  // trnEnded, so the second only clears endTrnMsgTxt.
                  AfterTrn( ) ;
                  GX_FocusControl = edtWFActId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1O61( ) ;
                  GX_FocusControl = edtWFActId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtWFActId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1O61( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "WFACTID");
                     AnyError = 1;
                     GX_FocusControl = edtWFActId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtWFActId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1O61( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // A successful update or delete ends the page and returns to the caller; after an insert,
         // the form stays for the next row.
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key still equals the one loaded; an edited key is put back and
      /// GXM_getbeforedlt is reported.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
         {
            A765WFActId = Z765WFActId;
            AssignAttri("", false, "A765WFActId", A765WFActId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "WFACTID");
            AnyError = 1;
            GX_FocusControl = edtWFActId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtWFActId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Outside insert mode, re-reads the row with UPDLOCK through cursor 0, which EndLevel1O61
      /// closes later. Status 103 means the row is locked. A missing row, or any of the eight
      /// columns differing from its Z value, logs each differing column with old and current values
      /// and raises GXM_waschg. For example, a name loaded as "Approve" and now stored as
      /// "Approve2" blocks the save.
      /// </summary>
      protected void CheckOptimisticConcurrency1O61( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001O2 */
            pr_default.execute(0, new Object[] {A765WFActId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"WFActions"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // The comparison is split in two: the first six conditions set Gx_longc, and the
               // test below adds the last three columns.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z813WFActName, T001O2_A813WFActName[0]) != 0 ) || ( StringUtil.StrCmp(Z778WFActDsc, T001O2_A778WFActDsc[0]) != 0 ) || ( Z798WFActAccLvl != T001O2_A798WFActAccLvl[0] ) || ( StringUtil.StrCmp(Z779WFActObj, T001O2_A779WFActObj[0]) != 0 ) || ( Z806WFActBch != T001O2_A806WFActBch[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z807WFActAplSel != T001O2_A807WFActAplSel[0] ) || ( Z809WFActMulSel != T001O2_A809WFActMulSel[0] ) || ( Z808WFActIconId != T001O2_A808WFActIconId[0] ) )
               {
                  if ( StringUtil.StrCmp(Z813WFActName, T001O2_A813WFActName[0]) != 0 )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActName");
                     GXUtil.WriteLogRaw("Old: ",Z813WFActName);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A813WFActName[0]);
                  }
                  if ( StringUtil.StrCmp(Z778WFActDsc, T001O2_A778WFActDsc[0]) != 0 )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActDsc");
                     GXUtil.WriteLogRaw("Old: ",Z778WFActDsc);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A778WFActDsc[0]);
                  }
                  if ( Z798WFActAccLvl != T001O2_A798WFActAccLvl[0] )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActAccLvl");
                     GXUtil.WriteLogRaw("Old: ",Z798WFActAccLvl);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A798WFActAccLvl[0]);
                  }
                  if ( StringUtil.StrCmp(Z779WFActObj, T001O2_A779WFActObj[0]) != 0 )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActObj");
                     GXUtil.WriteLogRaw("Old: ",Z779WFActObj);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A779WFActObj[0]);
                  }
                  if ( Z806WFActBch != T001O2_A806WFActBch[0] )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActBch");
                     GXUtil.WriteLogRaw("Old: ",Z806WFActBch);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A806WFActBch[0]);
                  }
                  if ( Z807WFActAplSel != T001O2_A807WFActAplSel[0] )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActAplSel");
                     GXUtil.WriteLogRaw("Old: ",Z807WFActAplSel);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A807WFActAplSel[0]);
                  }
                  if ( Z809WFActMulSel != T001O2_A809WFActMulSel[0] )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActMulSel");
                     GXUtil.WriteLogRaw("Old: ",Z809WFActMulSel);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A809WFActMulSel[0]);
                  }
                  if ( Z808WFActIconId != T001O2_A808WFActIconId[0] )
                  {
                     GXUtil.WriteLog("twfactions:[seudo value changed for attri]"+"WFActIconId");
                     GXUtil.WriteLogRaw("Old: ",Z808WFActIconId);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A808WFActIconId[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"WFActions"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert sequence: validation, then the Z snapshot taken from the A values, the concurrency
      /// step (which does nothing in insert mode), the before hooks and the INSERT through cursor
      /// 8. Status 1 is reported as a duplicate primary key. EndLevel1O61 then commits or rolls
      /// back, and the icon cursor is closed in every case.
      /// </summary>
      protected void Insert1O61( )
      {
         BeforeValidate1O61( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1O61( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1O61( 0) ;
            CheckOptimisticConcurrency1O61( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1O61( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1O61( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001O13 */
                     pr_default.execute(8, new Object[] {A765WFActId, A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId});
                     pr_default.close(8);
                     // The WFActions table is marked updated in the smart cache straight after the
                     // statement, before its status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("WFActions");
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1O0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency step fails, the row is reloaded so the form shows the
               // current database values.
               Load1O61( ) ;
            }
            EndLevel1O61( ) ;
         }
         CloseExtendedTableCursors1O61( ) ;
      }

      /// <summary>
      /// Same sequence as Insert1O61 but with the UPDATE of cursor 9, whose parameters end with the
      /// key to match the WHERE clause of T001O14. Status 103 reports a locked row, and success in
      /// update mode returns to the caller.
      /// </summary>
      protected void Update1O61( )
      {
         BeforeValidate1O61( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1O61( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1O61( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1O61( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1O61( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001O14 */
                     pr_default.execute(9, new Object[] {A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId, A765WFActId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("WFActions");
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"WFActions"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1O61( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1O61( ) ;
         }
         CloseExtendedTableCursors1O61( ) ;
      }

      protected void DeferredUpdate1O61( )
      {
      }

      /// <summary>
      /// Delete sequence: concurrency check on the locked row, reference check, then the DELETE
      /// through cursor 10. EndLevel1O61 runs with the mode set to DLT and the previous mode is
      /// restored afterwards, whatever happened before.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1O61( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1O61( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1O61( ) ;
            AfterConfirm1O61( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1O61( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001O15 */
                  pr_default.execute(10, new Object[] {A765WFActId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("WFActions");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode61 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1O61( ) ;
         Gx_mode = sMode61;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks run before a delete. The icon row is read again under UPDLOCK through cursor 11,
      /// whose results land in the T001O13 arrays because buffers are bound by position in
      /// initialize. Then any ClienteApplicationActions row that still points at this id blocks the
      /// delete with GXM_del.
      /// </summary>
      protected void OnDeleteControls1O61( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            if ( ( IsIns() ) && ( (new pwfvalidategampermissionname(context).executeUdp( A765WFActId)==false) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_CHARACTERS_IN_ID", ""), 1, "WFACTID");
               AnyError = 1;
               GX_FocusControl = edtWFActId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            /* Using cursor T001O16 */
            pr_default.execute(11, new Object[] {n808WFActIconId, A808WFActIconId});
            A887WFActIconUrl = T001O13_A887WFActIconUrl[0];
            A889WFActIconBlob = T001O13_A889WFActIconBlob[0];
            n889WFActIconBlob = T001O13_n889WFActIconBlob[0];
            AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
            AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
            pr_default.close(11);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T001O17 */
            pr_default.execute(12, new Object[] {A765WFActId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Cliente Application Actions", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Ends a unit of work. Outside insert mode the locking cursor 0 is closed. Without errors
      /// the data stores are committed and trnEnded is set, so AfterTrn runs. With errors they are
      /// rolled back, and the pending return (wjLoc and nUserReturn) is cancelled so the page stays
      /// with its messages.
      /// </summary>
      protected void EndLevel1O61( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1O61( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("twfactions",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1O0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("twfactions",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Starts a scan over every id in ascending order through cursor 13, whose buffer is
      /// T001O15_A765WFActId. The cursor stays open for ScanNext1O61 until ScanEnd1O61 closes it.
      /// </summary>
      public void ScanStart1O61( )
      {
         /* Using cursor T001O18 */
         pr_default.execute(13);
         RcdFound61 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound61 = 1;
            A765WFActId = T001O15_A765WFActId[0];
            AssignAttri("", false, "A765WFActId", A765WFActId);
         }
      }

      protected void ScanNext1O61( )
      {
         pr_default.readNext(13);
         RcdFound61 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound61 = 1;
            A765WFActId = T001O15_A765WFActId[0];
            AssignAttri("", false, "A765WFActId", A765WFActId);
         }
      }

      protected void ScanEnd1O61( )
      {
         pr_default.close(13);
      }

      protected void AfterConfirm1O61( )
      {
      }

      protected void BeforeInsert1O61( )
      {
      }

      protected void BeforeUpdate1O61( )
      {
      }

      protected void BeforeDelete1O61( )
      {
      }

      protected void BeforeComplete1O61( )
      {
      }

      protected void BeforeValidate1O61( )
      {
      }

      /// <summary>
      /// Disables every editable control and pushes each Enabled value to the client, so both
      /// server-rendered and AJAX-updated pages show read-only fields.
      /// </summary>
      protected void DisableAttributes1O61( )
      {
         edtWFActId_Enabled = 0;
         AssignProp("", false, edtWFActId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActId_Enabled), 5, 0), true);
         edtWFActName_Enabled = 0;
         AssignProp("", false, edtWFActName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActName_Enabled), 5, 0), true);
         edtWFActDsc_Enabled = 0;
         AssignProp("", false, edtWFActDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActDsc_Enabled), 5, 0), true);
         cmbWFActAccLvl.Enabled = 0;
         AssignProp("", false, cmbWFActAccLvl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbWFActAccLvl.Enabled), 5, 0), true);
         edtWFActIconBlob_Enabled = 0;
         AssignProp("", false, edtWFActIconBlob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActIconBlob_Enabled), 5, 0), true);
         edtWFActIconId_Enabled = 0;
         AssignProp("", false, edtWFActIconId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActIconId_Enabled), 5, 0), true);
         edtWFActObj_Enabled = 0;
         AssignProp("", false, edtWFActObj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtWFActObj_Enabled), 5, 0), true);
         chkWFActBch.Enabled = 0;
         AssignProp("", false, chkWFActBch_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkWFActBch.Enabled), 5, 0), true);
         chkWFActAplSel.Enabled = 0;
         AssignProp("", false, chkWFActAplSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkWFActAplSel.Enabled), 5, 0), true);
         chkWFActMulSel.Enabled = 0;
         AssignProp("", false, chkWFActMulSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkWFActMulSel.Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1O61( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1O0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the page head and opening form. It adds title, optional base URL, styles and
      /// scripts, a body that starts at opacity 0, and a form that posts back to twfactions.aspx
      /// with the id and mode as query text: id "APPROVE" in mode "UPD" gives
      /// twfactions.aspx?APPROVE,UPD. The three hidden event fields carry what Process reads.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 161416), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 161416), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 161416), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20226242431045", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\""+formatLink("twfactions.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7WFActId)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hsh hidden field from the same salt and upper-cased mode that
      /// standaloneStartupServer checks, keyed with the session key. Any value added here must also
      /// be added to the check, or every POST will answer 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", "hshTWFActions");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("twfactions:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the state the next POST needs: the Z snapshot, confirmation flags, mode and action
      /// id with signed tokens, Gx_BScreen, icon URL and blob, and tab panel settings. Each hidden
      /// field name must match the cgiGet call that reads it back in standaloneStartupServer.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z765WFActId", StringUtil.RTrim( Z765WFActId));
         GxWebStd.gx_hidden_field( context, "Z813WFActName", Z813WFActName);
         GxWebStd.gx_hidden_field( context, "Z778WFActDsc", Z778WFActDsc);
         GxWebStd.gx_hidden_field( context, "Z798WFActAccLvl", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z798WFActAccLvl), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "Z779WFActObj", StringUtil.RTrim( Z779WFActObj));
         GxWebStd.gx_hidden_field( context, "Z806WFActBch", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z806WFActBch), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "Z807WFActAplSel", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z807WFActAplSel), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "Z809WFActMulSel", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z809WFActMulSel), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "Z808WFActIconId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z808WFActIconId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The tab panel state is sent as an attribute update on AJAX requests and as a hidden
         // structured value on full pages.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITABPANEL", AV11gxuiTabPanel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITABPANEL", AV11gxuiTabPanel);
         }
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vWFACTID", StringUtil.RTrim( AV7WFActId));
         GxWebStd.gx_hidden_field( context, "gxhash_vWFACTID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7WFActId, "")), context));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "WFACTICONURL", A887WFActIconUrl);
         GXCCtlgxBlob = "WFACTICONBLOB_gxBlob";
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A889WFActIconBlob);
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Objectcall", StringUtil.RTrim( Tabpanel2_Objectcall));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Enabled", StringUtil.BoolToStr( Tabpanel2_Enabled));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tabpanel2_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tabpanel2_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Autowidth", StringUtil.RTrim( Tabpanel2_Autowidth));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Autoheight", StringUtil.RTrim( Tabpanel2_Autoheight));
         GxWebStd.gx_hidden_field( context, "TABPANEL2_Designtimetabs", StringUtil.RTrim( Tabpanel2_Designtimetabs));
         GxWebStd.gx_hidden_field( context, "WFACTICONBLOB_Filename", StringUtil.RTrim( edtWFActIconBlob_Filename));
         GxWebStd.gx_hidden_field( context, "WFACTICONBLOB_Filetype", StringUtil.RTrim( edtWFActIconBlob_Filetype));
      }

      /// <summary>
      /// Closes the form: hidden state, focus control, AJAX key, security token and component data,
      /// then the page scripts and the client locale settings. Date, time and number formats are
      /// sent only outside single-page requests.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((String)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+0+";") ;
         }
         context.WriteHtmlText( "</script>") ;
      }

      /// <summary>
      /// Startup entry used by the framework. It runs the full startup with event dispatch and
      /// reports 1 when the request is in AJAX call mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a div whose class is "gx-ct-body" followed by the form class, or
      /// "Form" when that class is empty, with "-fx" appended.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Same URL shape as the form action, so links to this page reopen the same id and mode.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("twfactions.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV7WFActId)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override String GetPgmname( )
      {
         return "TWFActions" ;
      }

      public override String GetPgmdesc( )
      {
         return context.GetMessage( "Actions", "") ;
      }

      /// <summary>
      /// Clears every non-key field and its Z copy. The access level and icon id become 0 with
      /// their null flags set, because the null flags follow the "0 means null" rule.
      /// </summary>
      protected void InitializeNonKey1O61( )
      {
         A813WFActName = "";
         AssignAttri("", false, "A813WFActName", A813WFActName);
         A778WFActDsc = "";
         AssignAttri("", false, "A778WFActDsc", A778WFActDsc);
         A798WFActAccLvl = 0;
         n798WFActAccLvl = false;
         AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
         n798WFActAccLvl = ((A798WFActAccLvl==0) ? true : false);
         A779WFActObj = "";
         AssignAttri("", false, "A779WFActObj", A779WFActObj);
         A808WFActIconId = 0;
         n808WFActIconId = false;
         AssignAttri("", false, "A808WFActIconId", StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0));
         n808WFActIconId = ((0==A808WFActIconId) ? true : false);
         A887WFActIconUrl = "";
         AssignAttri("", false, "A887WFActIconUrl", A887WFActIconUrl);
         A889WFActIconBlob = "";
         n889WFActIconBlob = false;
         AssignAttri("", false, "A889WFActIconBlob", A889WFActIconBlob);
         AssignProp("", false, edtWFActIconBlob_Internalname, "URL", context.PathToRelativeUrl( A889WFActIconBlob), true);
         A806WFActBch = 0;
         AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
         A807WFActAplSel = 0;
         AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
         A809WFActMulSel = 0;
         AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
         Z813WFActName = "";
         Z778WFActDsc = "";
         Z798WFActAccLvl = 0;
         Z779WFActObj = "";
         Z806WFActBch = 0;
         Z807WFActAplSel = 0;
         Z809WFActMulSel = 0;
         Z808WFActIconId = 0;
      }

      /// <summary>
      /// Clears the key and then every non-key field; AfterTrn calls it after a successful insert.
      /// </summary>
      protected void InitAll1O61( )
      {
         A765WFActId = "";
         AssignAttri("", false, "A765WFActId", A765WFActId);
         InitializeNonKey1O61( ) ;
      }

      /// <summary>
      /// Restores the three flags from their i copies, which initialize sets to 0.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A809WFActMulSel = i809WFActMulSel;
         AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
         A807WFActAplSel = i807WFActAplSel;
         AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
         A806WFActBch = i806WFActBch;
         AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
      }

      /// <summary>
      /// Adds the shared style sheet, the theme style sheet with a cache-busting token, and every
      /// script listed in Form.Jscriptsrc, indexed from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20226242431053", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("twfactions.js", "?20226242431054", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// The internal names become HTML element ids and the keys for cgiGet, AssignProp and
      /// AssignAttri, so renaming one breaks the post-back of that control.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbgeneral_Internalname = "TXBGENERAL";
         lblTxbapplication_Internalname = "TXBAPPLICATION";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtWFActId_Internalname = "WFACTID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtWFActName_Internalname = "WFACTNAME";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtWFActDsc_Internalname = "WFACTDSC";
         lblTextblockwfactacclvl_Internalname = "TEXTBLOCKWFACTACCLVL";
         cmbWFActAccLvl_Internalname = "WFACTACCLVL";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtWFActIconBlob_Internalname = "WFACTICONBLOB";
         imgImgpredefined_Internalname = "IMGPREDEFINED";
         imgImageprompt_Internalname = "IMAGEPROMPT";
         tblTable1_Internalname = "TABLE1";
         edtWFActIconId_Internalname = "WFACTICONID";
         tblTable7_Internalname = "TABLE7";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtWFActObj_Internalname = "WFACTOBJ";
         chkWFActBch_Internalname = "WFACTBCH";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         tblTable2_Internalname = "TABLE2";
         chkWFActAplSel_Internalname = "WFACTAPLSEL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTable3_Internalname = "TABLE3";
         chkWFActMulSel_Internalname = "WFACTMULSEL";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         tblTable6_Internalname = "TABLE6";
         tblTable8_Internalname = "TABLE8";
         Tabpanel2_Internalname = "TABPANEL2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable5_Internalname = "TABLE5";
         tblTable4_Internalname = "TABLE4";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Default control state for a fresh request. The blob control starts disabled, the icon id
      /// edit and prompt start visible, the tab panel is 440 by 300 pixels with the first tab
      /// selected, and the predefined image starts as "(none)".
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         edtWFActIconBlob_Filename = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "Actions", "");
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         chkWFActMulSel.Enabled = 1;
         chkWFActAplSel.Enabled = 1;
         chkWFActBch.Enabled = 1;
         edtWFActObj_Jsonclick = "";
         edtWFActObj_Enabled = 1;
         edtWFActIconId_Jsonclick = "";
         edtWFActIconId_Enabled = 1;
         edtWFActIconId_Visible = 1;
         imgImageprompt_Visible = 1;
         imgImgpredefined_Visible = 1;
         imgImgpredefined_Bitmap = "(none)";
         edtWFActIconBlob_Jsonclick = "";
         edtWFActIconBlob_Parameters = "";
         edtWFActIconBlob_Contenttype = "image/png";
         edtWFActIconBlob_Filetype = "";
         edtWFActIconBlob_Visible = 1;
         edtWFActIconBlob_Enabled = 0;
         cmbWFActAccLvl_Jsonclick = "";
         cmbWFActAccLvl.Visible = 1;
         cmbWFActAccLvl.Enabled = 1;
         lblTextblockwfactacclvl_Visible = 1;
         edtWFActDsc_Enabled = 1;
         edtWFActDsc_Visible = 1;
         edtWFActName_Jsonclick = "";
         edtWFActName_Enabled = 1;
         edtWFActId_Jsonclick = "";
         edtWFActId_Enabled = 1;
         Tabpanel2_Designtimetabs = "[{\"id\":\"tabPanel1\",\"selected\":\"true\"},{\"id\":\"tabPanel2\",\"selected\":\"false\"}]";
         Tabpanel2_Autoheight = "false";
         Tabpanel2_Autowidth = "false";
         Tabpanel2_Height = 300;
         Tabpanel2_Width = 440;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Fills the access level combo with 1 LOW, 2 MEDIUM, 3 HIGH and 0 NULL, and snaps the
      /// current level to a valid item. Each checkbox gets an empty caption and CheckedValue "0".
      /// When inserting, flags of 0 are set to 0 again and pushed to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbWFActAccLvl.Name = "WFACTACCLVL";
         cmbWFActAccLvl.WebTags = "";
         cmbWFActAccLvl.addItem("1", context.GetMessage( "LOW", ""), 0);
         cmbWFActAccLvl.addItem("2", context.GetMessage( "MEDIUM", ""), 0);
         cmbWFActAccLvl.addItem("3", context.GetMessage( "HIGH", ""), 0);
         cmbWFActAccLvl.addItem("0", context.GetMessage( "NULL", ""), 0);
         if ( cmbWFActAccLvl.ItemCount > 0 )
         {
            A798WFActAccLvl = (short)(NumberUtil.Val( cmbWFActAccLvl.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0))), "."));
            n798WFActAccLvl = false;
            AssignAttri("", false, "A798WFActAccLvl", StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0));
         }
         chkWFActBch.Name = "WFACTBCH";
         chkWFActBch.WebTags = "";
         chkWFActBch.Caption = "";
         AssignProp("", false, chkWFActBch_Internalname, "TitleCaption", chkWFActBch.Caption, true);
         chkWFActBch.CheckedValue = "0";
         if ( IsIns() && (0==A806WFActBch) )
         {
            A806WFActBch = 0;
            AssignAttri("", false, "A806WFActBch", StringUtil.Str( (decimal)(A806WFActBch), 1, 0));
         }
         chkWFActAplSel.Name = "WFACTAPLSEL";
         chkWFActAplSel.WebTags = "";
         chkWFActAplSel.Caption = "";
         AssignProp("", false, chkWFActAplSel_Internalname, "TitleCaption", chkWFActAplSel.Caption, true);
         chkWFActAplSel.CheckedValue = "0";
         if ( IsIns() && (0==A807WFActAplSel) )
         {
            A807WFActAplSel = 0;
            AssignAttri("", false, "A807WFActAplSel", StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0));
         }
         chkWFActMulSel.Name = "WFACTMULSEL";
         chkWFActMulSel.WebTags = "";
         chkWFActMulSel.Caption = "";
         AssignProp("", false, chkWFActMulSel_Internalname, "TitleCaption", chkWFActMulSel.Caption, true);
         chkWFActMulSel.CheckedValue = "0";
         if ( IsIns() && (0==A809WFActMulSel) )
         {
            A809WFActMulSel = 0;
            AssignAttri("", false, "A809WFActMulSel", StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0));
         }
      }

      /// <summary>
      /// Mode tests used across the class; each compares Gx_mode with its exact four-letter code,
      /// so a lower-case mode matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// AJAX validation for the id field. Only in insert mode does it reject an id that
      /// pwfvalidategampermissionname refuses, with the message placed on WFACTID.
      /// </summary>
      public void Valid_Wfactid( )
      {
         if ( ( IsIns() ) && (false==new pwfvalidategampermissionname(context).executeUdp( A765WFActId)) )
         {
            GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_CHARACTERS_IN_ID", ""), 1, "WFACTID");
            AnyError = 1;
            GX_FocusControl = edtWFActId_Internalname;
         }
         dynload_actions( ) ;
      }

      /// <summary>
      /// AJAX validation for the icon id. It looks the icon up under UPDLOCK through cursor 11,
      /// reports a missing icon only for nonzero ids, then returns the icon URL and the blob as a
      /// relative URL to the client.
      /// </summary>
      public void Valid_Wfacticonid( )
      {
         n808WFActIconId = false;
         n889WFActIconBlob = false;
         /* Using cursor T001O16 */
         pr_default.execute(11, new Object[] {n808WFActIconId, A808WFActIconId});
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( (0==A808WFActIconId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAction Icon", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFACTICONID");
               AnyError = 1;
               GX_FocusControl = edtWFActIconId_Internalname;
            }
         }
         A887WFActIconUrl = T001O13_A887WFActIconUrl[0];
         A889WFActIconBlob = T001O13_A889WFActIconBlob[0];
         n889WFActIconBlob = T001O13_n889WFActIconBlob[0];
         pr_default.close(11);
         dynload_actions( ) ;
         AssignAttri("", false, "A887WFActIconUrl", A887WFActIconUrl);
         AssignAttri("", false, "A889WFActIconBlob", context.PathToRelativeUrl( A889WFActIconBlob));
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers the client metadata for each VALID_ event. Every event is given in two calls
      /// whose strings join into one object, the first listing input parameters and the second
      /// output parameters, with the picture of each field.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_WFACTID","{handler:'Valid_Wfactid',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A765WFActId',fld:'WFACTID',pic:''},{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTID",",oparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
         setEventMetadata("VALID_WFACTACCLVL","{handler:'Valid_Wfactacclvl',iparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTACCLVL",",oparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
         setEventMetadata("VALID_WFACTICONID","{handler:'Valid_Wfacticonid',iparms:[{av:'A808WFActIconId',fld:'WFACTICONID',pic:'ZZZZZZZZZ9'},{av:'A887WFActIconUrl',fld:'WFACTICONURL',pic:''},{av:'A889WFActIconBlob',fld:'WFACTICONBLOB',pic:''},{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTICONID",",oparms:[{av:'A887WFActIconUrl',fld:'WFACTICONURL',pic:''},{av:'A889WFActIconBlob',fld:'WFACTICONBLOB',pic:''},{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
         setEventMetadata("VALID_WFACTBCH","{handler:'Valid_Wfactbch',iparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTBCH",",oparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
         setEventMetadata("VALID_WFACTAPLSEL","{handler:'Valid_Wfactaplsel',iparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTAPLSEL",",oparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
         setEventMetadata("VALID_WFACTMULSEL","{handler:'Valid_Wfactmulsel',iparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]");
         setEventMetadata("VALID_WFACTMULSEL",",oparms:[{av:'A806WFActBch',fld:'WFACTBCH',pic:'9'},{av:'A807WFActAplSel',fld:'WFACTAPLSEL',pic:'9'},{av:'A809WFActMulSel',fld:'WFACTMULSEL',pic:'9'}]}");
      }

      /// <summary>
      /// Flushes output and closes the cursors that may still be open. Connections are closed only
      /// by a standalone instance (IsMain); an embedded one leaves them to its caller.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1, used by getByPrimaryKey, and cursor 11, used by the icon lookups.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }

      /// <summary>
      /// Allocates every field for a fresh request. Each read buffer is a one-element array because
      /// every cursor result is copied into element 0. pr_default receives one buffer group per
      /// cursor index, and the three flags start at 0 in their A, Z and i forms.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOAV7WFActId = "";
         wcpOGx_mode = "";
         Z765WFActId = "";
         Z813WFActName = "";
         Z778WFActDsc = "";
         Z779WFActObj = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ucTabpanel2 = new GXUserControl();
         AV11gxuiTabPanel = new SdtgxuiTabPanel(context);
         lblTxbgeneral_Jsonclick = "";
         lblTxbapplication_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         A765WFActId = "";
         lblTextblock2_Jsonclick = "";
         A813WFActName = "";
         lblTextblock3_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         A778WFActDsc = "";
         lblTextblockwfactacclvl_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         A889WFActIconBlob = "";
         sImgUrl = "";
         imgImageprompt_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         A779WFActObj = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         A887WFActIconUrl = "";
         Tabpanel2_Objectcall = "";
         Tabpanel2_Class = "";
         Tabpanel2_Layout = "";
         Tabpanel2_Closedtabid = "";
         Tabpanel2_Activetabid = "";
         Tabpanel2_Tabposition = "";
         Tabpanel2_Cls = "";
         Tabpanel2_Tabcls = "";
         Tabpanel2_Enabletabscroll = "";
         Tabpanel2_Runtimewebcomponent = "";
         GXCCtlgxBlob = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode61 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV19permission = "";
         AV21GXV1 = new GxSimpleCollection<string>();
         AV20action = "";
         Z887WFActIconUrl = "";
         Z889WFActIconBlob = "";
         T001O5_A765WFActId = new string[] {""} ;
         T001O5_A813WFActName = new string[] {""} ;
         T001O5_A778WFActDsc = new string[] {""} ;
         T001O5_A798WFActAccLvl = new short[1] ;
         T001O5_n798WFActAccLvl = new bool[] {false} ;
         T001O5_A779WFActObj = new string[] {""} ;
         T001O5_A806WFActBch = new short[1] ;
         T001O5_A807WFActAplSel = new short[1] ;
         T001O5_A809WFActMulSel = new short[1] ;
         T001O5_A887WFActIconUrl = new string[] {""} ;
         T001O5_A808WFActIconId = new long[1] ;
         T001O5_n808WFActIconId = new bool[] {false} ;
         T001O5_A889WFActIconBlob = new string[] {""} ;
         T001O5_n889WFActIconBlob = new bool[] {false} ;
         T001O4_A887WFActIconUrl = new string[] {""} ;
         T001O4_A889WFActIconBlob = new string[] {""} ;
         T001O4_n889WFActIconBlob = new bool[] {false} ;
         T001O6_A887WFActIconUrl = new string[] {""} ;
         T001O6_A889WFActIconBlob = new string[] {""} ;
         T001O6_n889WFActIconBlob = new bool[] {false} ;
         T001O7_A765WFActId = new string[] {""} ;
         T001O3_A765WFActId = new string[] {""} ;
         T001O3_A813WFActName = new string[] {""} ;
         T001O3_A778WFActDsc = new string[] {""} ;
         T001O3_A798WFActAccLvl = new short[1] ;
         T001O3_n798WFActAccLvl = new bool[] {false} ;
         T001O3_A779WFActObj = new string[] {""} ;
         T001O3_A806WFActBch = new short[1] ;
         T001O3_A807WFActAplSel = new short[1] ;
         T001O3_A809WFActMulSel = new short[1] ;
         T001O3_A808WFActIconId = new long[1] ;
         T001O3_n808WFActIconId = new bool[] {false} ;
         T001O8_A765WFActId = new string[] {""} ;
         T001O9_A765WFActId = new string[] {""} ;
         T001O2_A765WFActId = new string[] {""} ;
         T001O2_A813WFActName = new string[] {""} ;
         T001O2_A778WFActDsc = new string[] {""} ;
         T001O2_A798WFActAccLvl = new short[1] ;
         T001O2_n798WFActAccLvl = new bool[] {false} ;
         T001O2_A779WFActObj = new string[] {""} ;
         T001O2_A806WFActBch = new short[1] ;
         T001O2_A807WFActAplSel = new short[1] ;
         T001O2_A809WFActMulSel = new short[1] ;
         T001O2_A808WFActIconId = new long[1] ;
         T001O2_n808WFActIconId = new bool[] {false} ;
         T001O13_A887WFActIconUrl = new string[] {""} ;
         T001O13_A889WFActIconBlob = new string[] {""} ;
         T001O13_n889WFActIconBlob = new bool[] {false} ;
         T001O14_A759WFCAppId = new string[] {""} ;
         T001O14_A765WFActId = new string[] {""} ;
         T001O15_A765WFActId = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         pr_gam = new DataStoreProvider(context, new twfactions__gam(),
            new Object[][] {
            }
         );
         // The buffer groups are bound by cursor position, not by name. Positions 8 to 10 are the
         // insert, update and delete statements and get no buffers; position 11 uses the T001O13
         // arrays, 12 the T001O14 arrays and 13 the T001O15 array.
         pr_default = new DataStoreProvider(context, new twfactions__default(),
            new Object[][] {
                new Object[] {
               T001O2_A765WFActId, T001O2_A813WFActName, T001O2_A778WFActDsc, T001O2_A798WFActAccLvl, T001O2_n798WFActAccLvl, T001O2_A779WFActObj, T001O2_A806WFActBch, T001O2_A807WFActAplSel, T001O2_A809WFActMulSel, T001O2_A808WFActIconId,
               T001O2_n808WFActIconId
               }
               , new Object[] {
               T001O3_A765WFActId, T001O3_A813WFActName, T001O3_A778WFActDsc, T001O3_A798WFActAccLvl, T001O3_n798WFActAccLvl, T001O3_A779WFActObj, T001O3_A806WFActBch, T001O3_A807WFActAplSel, T001O3_A809WFActMulSel, T001O3_A808WFActIconId,
               T001O3_n808WFActIconId
               }
               , new Object[] {
               T001O4_A887WFActIconUrl, T001O4_A889WFActIconBlob, T001O4_n889WFActIconBlob
               }
               , new Object[] {
               T001O5_A765WFActId, T001O5_A813WFActName, T001O5_A778WFActDsc, T001O5_A798WFActAccLvl, T001O5_n798WFActAccLvl, T001O5_A779WFActObj, T001O5_A806WFActBch, T001O5_A807WFActAplSel, T001O5_A809WFActMulSel, T001O5_A887WFActIconUrl,
               T001O5_A808WFActIconId, T001O5_n808WFActIconId, T001O5_A889WFActIconBlob, T001O5_n889WFActIconBlob
               }
               , new Object[] {
               T001O6_A887WFActIconUrl, T001O6_A889WFActIconBlob, T001O6_n889WFActIconBlob
               }
               , new Object[] {
               T001O7_A765WFActId
               }
               , new Object[] {
               T001O8_A765WFActId
               }
               , new Object[] {
               T001O9_A765WFActId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001O13_A887WFActIconUrl, T001O13_A889WFActIconBlob, T001O13_n889WFActIconBlob
               }
               , new Object[] {
               T001O14_A759WFCAppId, T001O14_A765WFActId
               }
               , new Object[] {
               T001O15_A765WFActId
               }
            }
         );
         Z809WFActMulSel = 0;
         A809WFActMulSel = 0;
         i809WFActMulSel = 0;
         Z807WFActAplSel = 0;
         A807WFActAplSel = 0;
         i807WFActAplSel = 0;
         Z806WFActBch = 0;
         A806WFActBch = 0;
         i806WFActBch = 0;
      }

      /// <summary>
      /// Static caches of configuration values, shared across all instances and filled on first
      /// use.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Nonzero once the request failed a validity or hash check; webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Set to 1 by any validation or database error in the request. Each save step tests it
      /// before continuing, and EndLevel1O61 rolls back when it is nonzero.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short Z798WFActAccLvl ;
      private short A798WFActAccLvl ;
      private short Z806WFActBch ;
      private short Z807WFActAplSel ;
      private short Z809WFActMulSel ;
      private short A806WFActBch ;
      private short A807WFActAplSel ;
      private short A809WFActMulSel ;
      private short gxcookieaux ;
      /// <summary>
      /// 0 while the form is being set up, 1 while CheckExtendedTable1O61 validates, so
      /// standaloneModal knows whether to apply insert defaults.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key lookup or scan step found a row, 0 otherwise.
      /// </summary>
      private short RcdFound61 ;
      private short GX_JID ;
      private short nIsDirty_61 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Initial values of the three flags, restored by StandaloneModalInsert.
      /// </summary>
      private short i809WFActMulSel ;
      private short i807WFActAplSel ;
      private short i806WFActBch ;
      /// <summary>
      /// Set to 1 by EndLevel1O61 after a commit and reset by AfterTrn once it has run.
      /// </summary>
      private int trnEnded ;
      private int Tabpanel2_Width ;
      private int Tabpanel2_Height ;
      private int edtWFActId_Enabled ;
      private int edtWFActName_Enabled ;
      private int edtWFActDsc_Visible ;
      private int edtWFActDsc_Enabled ;
      private int lblTextblockwfactacclvl_Visible ;
      private int edtWFActIconBlob_Enabled ;
      private int edtWFActIconBlob_Visible ;
      private int imgImgpredefined_Visible ;
      private int imgImageprompt_Visible ;
      private int edtWFActIconId_Enabled ;
      private int edtWFActIconId_Visible ;
      private int edtWFActObj_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int Tabpanel2_Mintabwidth ;
      private int AV22GXV2 ;
      private int idxLst ;
      /// <summary>
      /// Icon id as loaded, compared by the concurrency check; 0 stands for no icon.
      /// </summary>
      private long Z808WFActIconId ;
      private long A808WFActIconId ;
      private string sPrefix ;
      private string wcpOAV7WFActId ;
      private string wcpOGx_mode ;
      private string Z765WFActId ;
      private string Z779WFActObj ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Action id passed in the URL or hidden field; standaloneNotModal copies it into the key.
      /// </summary>
      private string AV7WFActId ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP". Several routines save it in sMode61, change it
      /// and restore it.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie and used to build and check the mode
      /// hash.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtWFActId_Internalname ;
      private string sStyleString ;
      private string tblTable4_Internalname ;
      private string Tabpanel2_Autowidth ;
      private string Tabpanel2_Autoheight ;
      private string Tabpanel2_Designtimetabs ;
      private string Tabpanel2_Internalname ;
      private string lblTxbgeneral_Internalname ;
      private string lblTxbgeneral_Jsonclick ;
      private string lblTxbapplication_Internalname ;
      private string lblTxbapplication_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string TempTags ;
      private string A765WFActId ;
      private string edtWFActId_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtWFActName_Internalname ;
      private string edtWFActName_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtWFActDsc_Internalname ;
      private string lblTextblockwfactacclvl_Internalname ;
      private string lblTextblockwfactacclvl_Jsonclick ;
      private string cmbWFActAccLvl_Internalname ;
      private string cmbWFActAccLvl_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string tblTable1_Internalname ;
      private string edtWFActIconBlob_Filetype ;
      private string edtWFActIconBlob_Internalname ;
      private string edtWFActIconBlob_Contenttype ;
      private string edtWFActIconBlob_Parameters ;
      private string edtWFActIconBlob_Jsonclick ;
      private string sImgUrl ;
      private string imgImgpredefined_Internalname ;
      private string imgImageprompt_Internalname ;
      private string imgImageprompt_Jsonclick ;
      private string edtWFActIconId_Internalname ;
      private string edtWFActIconId_Jsonclick ;
      private string tblTable8_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtWFActObj_Internalname ;
      private string A779WFActObj ;
      private string edtWFActObj_Jsonclick ;
      private string tblTable2_Internalname ;
      private string chkWFActBch_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string tblTable3_Internalname ;
      private string chkWFActAplSel_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string tblTable6_Internalname ;
      private string chkWFActMulSel_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string tblTable5_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string Tabpanel2_Objectcall ;
      private string Tabpanel2_Class ;
      private string Tabpanel2_Layout ;
      private string Tabpanel2_Closedtabid ;
      private string Tabpanel2_Activetabid ;
      private string Tabpanel2_Tabposition ;
      private string Tabpanel2_Cls ;
      private string Tabpanel2_Tabcls ;
      private string Tabpanel2_Enabletabscroll ;
      private string Tabpanel2_Runtimewebcomponent ;
      private string edtWFActIconBlob_Filename ;
      private string GXCCtlgxBlob ;
      private string hsh ;
      private string sMode61 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV19permission ;
      private string AV20action ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flags for the nullable columns: when true, the matching A value is written or
      /// compared as SQL NULL.
      /// </summary>
      private bool n808WFActIconId ;
      private bool wbErr ;
      private bool n798WFActAccLvl ;
      private bool n889WFActIconBlob ;
      private bool Tabpanel2_Enabled ;
      private bool Tabpanel2_Addtoparentgxuicontrol ;
      private bool Tabpanel2_Handleuniqueid ;
      private bool Tabpanel2_Visible ;
      /// <summary>
      /// Set by a user subroutine that ends its caller early; E111O2 tests it after each call.
      /// </summary>
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z813WFActName ;
      private string Z778WFActDsc ;
      private string A813WFActName ;
      private string A778WFActDsc ;
      private string A887WFActIconUrl ;
      private string Z887WFActIconUrl ;
      private string imgImgpredefined_Bitmap ;
      private string A889WFActIconBlob ;
      private string Z889WFActIconBlob ;
      private GxFile gxblobfileaux ;
      /// <summary>
      /// Collects the values covered by the hsh hash, in a fixed order shared by the writer and the
      /// checker.
      /// </summary>
      private PrireNor forbiddenHiddens ;
      private GXUserControl ucTabpanel2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbWFActAccLvl ;
      private GXCheckbox chkWFActBch ;
      private GXCheckbox chkWFActAplSel ;
      private GXCheckbox chkWFActMulSel ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Runs the cursors of twfactions__default and copies their results into the T001O arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 3, holding the joined action and icon row.
      /// </summary>
      private string[] T001O5_A765WFActId ;
      private string[] T001O5_A813WFActName ;
      private string[] T001O5_A778WFActDsc ;
      private short[] T001O5_A798WFActAccLvl ;
      private bool[] T001O5_n798WFActAccLvl ;
      private string[] T001O5_A779WFActObj ;
      private short[] T001O5_A806WFActBch ;
      private short[] T001O5_A807WFActAplSel ;
      private short[] T001O5_A809WFActMulSel ;
      private string[] T001O5_A887WFActIconUrl ;
      private long[] T001O5_A808WFActIconId ;
      private bool[] T001O5_n808WFActIconId ;
      private string[] T001O5_A889WFActIconBlob ;
      private bool[] T001O5_n889WFActIconBlob ;
      private string[] T001O4_A887WFActIconUrl ;
      private string[] T001O4_A889WFActIconBlob ;
      private bool[] T001O4_n889WFActIconBlob ;
      private string[] T001O6_A887WFActIconUrl ;
      private string[] T001O6_A889WFActIconBlob ;
      private bool[] T001O6_n889WFActIconBlob ;
      private string[] T001O7_A765WFActId ;
      private string[] T001O3_A765WFActId ;
      private string[] T001O3_A813WFActName ;
      private string[] T001O3_A778WFActDsc ;
      private short[] T001O3_A798WFActAccLvl ;
      private bool[] T001O3_n798WFActAccLvl ;
      private string[] T001O3_A779WFActObj ;
      private short[] T001O3_A806WFActBch ;
      private short[] T001O3_A807WFActAplSel ;
      private short[] T001O3_A809WFActMulSel ;
      private long[] T001O3_A808WFActIconId ;
      private bool[] T001O3_n808WFActIconId ;
      private string[] T001O8_A765WFActId ;
      private string[] T001O9_A765WFActId ;
      private string[] T001O2_A765WFActId ;
      private string[] T001O2_A813WFActName ;
      private string[] T001O2_A778WFActDsc ;
      private short[] T001O2_A798WFActAccLvl ;
      private bool[] T001O2_n798WFActAccLvl ;
      private string[] T001O2_A779WFActObj ;
      private short[] T001O2_A806WFActBch ;
      private short[] T001O2_A807WFActAplSel ;
      private short[] T001O2_A809WFActMulSel ;
      private long[] T001O2_A808WFActIconId ;
      private bool[] T001O2_n808WFActIconId ;
      private string[] T001O13_A887WFActIconUrl ;
      private string[] T001O13_A889WFActIconBlob ;
      private bool[] T001O13_n889WFActIconBlob ;
      private string[] T001O14_A759WFCAppId ;
      private string[] T001O14_A765WFActId ;
      private string[] T001O15_A765WFActId ;
      private GxSimpleCollection<string> AV21GXV1 ;
      private GXWebForm Form ;
      private SdtgxuiTabPanel AV11gxuiTabPanel ;
   }

   /// <summary>
   /// Data store helper for the GAM data store; it defines no cursors and reads no results.
   /// </summary>
   public class twfactions__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Holds the SQL used by the form: lookups, navigation, the insert, update and delete
   /// statements, the icon checks and the reference check on ClienteApplicationActions.
   /// </summary>
   public class twfactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and shared by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list gives name, type, length and scale. Nullable ones, such as the
            // icon id and access level, accept the null flag passed before the value.
            Object[] prmT001O2;
            prmT001O2 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O3;
            prmT001O3 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O4;
            prmT001O4 = new Object[] {
            new ParDef("WFACTICONID",GXType.Int64,10,0){Nullable=true}
            };
            Object[] prmT001O5;
            prmT001O5 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O6;
            prmT001O6 = new Object[] {
            new ParDef("WFACTICONID",GXType.Int64,10,0){Nullable=true}
            };
            Object[] prmT001O7;
            prmT001O7 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O8;
            prmT001O8 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O9;
            prmT001O9 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O13;
            prmT001O13 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0) ,
            new ParDef("WFActName",GXType.NChar,255,0) ,
            new ParDef("WFActDsc",GXType.NVarChar,255,0) ,
            new ParDef("WFActAccLvl",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("WFActObj",GXType.NChar,255,0) ,
            new ParDef("WFActBch",GXType.Int16,4,0) ,
            new ParDef("WFActAplSel",GXType.Int16,4,0) ,
            new ParDef("WFActMulSel",GXType.Int16,4,0) ,
            new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true}
            };
            Object[] prmT001O14;
            prmT001O14 = new Object[] {
            new ParDef("WFActName",GXType.NChar,255,0) ,
            new ParDef("WFActDsc",GXType.NVarChar,255,0) ,
            new ParDef("WFActAccLvl",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("WFActObj",GXType.NChar,255,0) ,
            new ParDef("WFActBch",GXType.Int16,4,0) ,
            new ParDef("WFActAplSel",GXType.Int16,4,0) ,
            new ParDef("WFActMulSel",GXType.Int16,4,0) ,
            new ParDef("WFActIconId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O15;
            prmT001O15 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O16;
            prmT001O16 = new Object[] {
            new ParDef("WFACTICONID",GXType.Int64,10,0){Nullable=true}
            };
            Object[] prmT001O17;
            prmT001O17 = new Object[] {
            new ParDef("WFActId",GXType.NChar,100,0)
            };
            Object[] prmT001O18;
            prmT001O18 = new Object[] {
            };
            // T001O2 locks the row (UPDLOCK) for the concurrency check, T001O3 reads it without
            // locks, and T001O5 left-joins the icon so an action without one still loads. T001O8
            // and T001O9 pick the next and previous id, and T001O16 locks the icon row.
            def= new CursorDef[] {
                new CursorDef("T001O2", "SELECT [WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId] FROM [WFActions] WITH (UPDLOCK) WHERE [WFActId] = @WFActId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O3", "SELECT [WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId] FROM [WFActions] WITH (NOLOCK) WHERE [WFActId] = @WFActId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O4", "SELECT [WFActIconUrl], [WFActIconBlob] FROM [WFIcons] WITH (NOLOCK) WHERE [WFActIconId] = @WFACTICONID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O5", "SELECT TM1.[WFActId], TM1.[WFActName], TM1.[WFActDsc], TM1.[WFActAccLvl], TM1.[WFActObj], TM1.[WFActBch], TM1.[WFActAplSel], TM1.[WFActMulSel], T2.[WFActIconUrl] AS WFActIconUrl, TM1.[WFActIconId], T2.[WFActIconBlob] FROM ([WFActions] TM1 WITH (NOLOCK) LEFT JOIN [WFIcons] T2 WITH (NOLOCK) ON T2.[WFActIconId] = TM1.[WFActIconId]) WHERE TM1.[WFActId] = @WFActId ORDER BY TM1.[WFActId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001O5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O6", "SELECT [WFActIconUrl], [WFActIconBlob] FROM [WFIcons] WITH (NOLOCK) WHERE [WFActIconId] = @WFACTICONID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O7", "SELECT [WFActId] FROM [WFActions] WITH (NOLOCK) WHERE [WFActId] = @WFActId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001O7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O8", "SELECT TOP 1 [WFActId] FROM [WFActions] WITH (NOLOCK) WHERE ( [WFActId] > @WFActId) ORDER BY [WFActId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001O9", "SELECT TOP 1 [WFActId] FROM [WFActions] WITH (NOLOCK) WHERE ( [WFActId] < @WFActId) ORDER BY [WFActId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001O13", "INSERT INTO [WFActions]([WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId]) VALUES(@WFActId, @WFActName, @WFActDsc, @WFActAccLvl, @WFActObj, @WFActBch, @WFActAplSel, @WFActMulSel, @WFActIconId)", GxErrorMask.GX_NOMASK,prmT001O13)
               ,new CursorDef("T001O14", "UPDATE [WFActions] SET [WFActName]=@WFActName, [WFActDsc]=@WFActDsc, [WFActAccLvl]=@WFActAccLvl, [WFActObj]=@WFActObj, [WFActBch]=@WFActBch, [WFActAplSel]=@WFActAplSel, [WFActMulSel]=@WFActMulSel, [WFActIconId]=@WFActIconId  WHERE [WFActId] = @WFActId", GxErrorMask.GX_NOMASK,prmT001O14)
               ,new CursorDef("T001O15", "DELETE FROM [WFActions]  WHERE [WFActId] = @WFActId", GxErrorMask.GX_NOMASK,prmT001O15)
               ,new CursorDef("T001O16", "SELECT [WFActIconUrl], [WFActIconBlob] FROM [WFIcons] WITH (UPDLOCK) WHERE [WFActIconId] = @WFACTICONID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O17", "SELECT TOP 1 [WFCAppId], [WFActId] FROM [ClienteApplicationActions] WITH (NOLOCK) WHERE [WFActId] = @WFActId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001O17,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001O18", "SELECT [WFActId] FROM [WFActions] WITH (NOLOCK) ORDER BY [WFActId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001O18,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Cursor indexes follow the definition order. Positions 8, 9 and 10 are update cursors for
      /// the insert, update and delete; the rest iterate rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
          };
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer array. A wasNull flag follows every
      /// nullable column, and blob columns are fetched through getBLOBFile with the "tmp" extension
      /// and stored as a string. Cursors 8 to 10 return no rows and have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     ((string[]) buf[1])[0] = rslt.getString(2, 255);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 255);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((short[]) buf[8])[0] = rslt.getShort(8);
                     ((long[]) buf[9])[0] = rslt.getLong(9);
                     ((bool[]) buf[10])[0] = rslt.wasNull(9);
                     return;
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     ((string[]) buf[1])[0] = rslt.getString(2, 255);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 255);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((short[]) buf[8])[0] = rslt.getShort(8);
                     ((long[]) buf[9])[0] = rslt.getLong(9);
                     ((bool[]) buf[10])[0] = rslt.wasNull(9);
                     return;
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     ((string[]) buf[1])[0] = rslt.getString(2, 255);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 255);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((short[]) buf[8])[0] = rslt.getShort(8);
                     ((string[]) buf[9])[0] = rslt.getVarchar(9);
                     ((long[]) buf[10])[0] = rslt.getLong(10);
                     ((bool[]) buf[11])[0] = rslt.wasNull(10);
                     ((string[]) buf[12])[0] = rslt.getBLOBFile(11, "tmp", "");
                     ((bool[]) buf[13])[0] = rslt.wasNull(11);
                     return;
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               case 5 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     return;
               case 6 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     return;
               case 7 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     return;
               case 11 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               // The reference check reads the application id with length 40 alongside the action
               // id; only the presence of a row is used by OnDeleteControls1O61.
               case 12 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 40);
                     ((string[]) buf[1])[0] = rslt.getString(2, 100);
                     return;
               case 13 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 100);
                     return;
         }
      }
   }

}

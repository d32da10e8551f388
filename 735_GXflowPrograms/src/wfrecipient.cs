/*
 * Serves a popup web page where the user builds a list of notification recipients by clicking role
 * or user nodes in a lazily loaded tree. The list is kept in the HTTP session as XML under
 * GXFlowRecipients, and the grid shows only the entries whose position matches the TO, CC or BC
 * position the page was opened with. webExecute runs INITWEB to read the parameters or answer the
 * Ajax grid calls, then wraps the page in the wfmasterpopup master page, while the overrides
 * ExecuteStartEvent, DispatchEvents and RenderHtmlContent lead into START312, EVT312 and WE312.
 * The Start event reloads the list from the session; tree clicks and delete clicks change it and
 * save it back; Cancel removes it, and OK returns with it still stored. RF312 rebuilds the grid
 * through the load event, which emits one row per matching entry through sendrow_182, while
 * nGXsfl_18_idx and its padded string twin sGXsfl_18_idx name each row's controls.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   public class wfrecipient : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the GXflowDataStore setting the first time it is needed and caches it in a static
      /// field, so every instance in the process shares the first value read. A missing setting
      /// gives "Default". Both constructors use this value to pick dsDefault, so it has to be
      /// readable before any instance field is set.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
               if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same lazy, process-wide caching as GXflowDataStore, here for the GXflowDBSchema setting. A
      /// missing setting caches an empty string, which GXflowDBSchemaPrefix treats as having no
      /// schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
               if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Caches the GXflowDeclareRI setting with the same pattern, using an empty string when the
      /// setting is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
               if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, so a schema of WF gives "WF.". An empty schema gives
      /// an empty string rather than a lone dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry point. It creates its own context and loads its data stores, so IsMain is
      /// true and cleanup closes this context's connections when the request ends. The GAM store
      /// and the configured GXflow store are fetched here, and the theme is set before any
      /// rendering.
      /// </summary>
      public wfrecipient( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when a caller supplies the context. The stores are taken from that context and IsMain
      /// is false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public wfrecipient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Programmatic call: stores the template id and the recipient position, then runs the whole
      /// web pipeline. The position is compared with TO, CC and BC to choose the panel title, and
      /// with each entry's position to filter the grid rows.
      /// </summary>
      public void execute( short aP0_WFNotTplId ,
                           string aP1_recipientPosition )
      {
         this.AV5WFNotTplId = aP0_WFNotTplId;
         this.AV16recipientPosition = aP1_recipientPosition;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the request as dynamic before webExecute drives the full parse, event and render
         // cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavRecipienttype = new GXCombobox();
      }

      /// <summary>
      /// Decides what kind of request this is from the first URL parameter. getresponse sets
      /// nGotPars to 1, so embedded renderings skip this parsing. The first parameter is either an
      /// Ajax marker (dyncall, gxajaxEvt, gxfullajaxEvt, a grid new-row request or a grid refresh
      /// request) or, on a normal request, the template id itself.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "WFNotTplId");
            // The raw value is kept because DecryptAjaxCall replaces gxfirstwebparm. The final
            // else branch restores it, so a plain template id is parsed from what the URL actually
            // held.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Each Ajax branch validates the call first. A failed check sets GxWebError to 1
               // and returns before the request's parameters are used.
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
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "WFNotTplId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "WFNotTplId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridrecipients") == 0 )
            {
               // Grid new-row request. The row count and the starting index arrive as named
               // parameters. The two visibility flags then arrive positionally through GetNextPar,
               // so they must be read in the order the client sends them.
               nRC_GXsfl_18 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_18"), "."));
               nGXsfl_18_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_18_idx"), "."));
               sGXsfl_18_idx = GetPar( "sGXsfl_18_idx");
               edtavRecipientid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               cmbavRecipienttype.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridrecipients_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridrecipients") == 0 )
            {
               /* Read variables values. */
               edtavRecipientid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               cmbavRecipienttype.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               // The recipients collection comes from the next positional parameter and is loaded
               // into the existing AV33recipients. GetNextPar reads parameters in sequence, so the
               // two visibility flags have to be consumed before this line.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV33recipients);
               AV16recipientPosition = GetPar( "recipientPosition");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Rebuilds the grid from the received list and position. It then writes the tree
               // and panel properties back as hidden fields, so the client-side controls keep
               // their settings across the Ajax refresh. SendCloseFormHiddens writes the same
               // field names on a full render.
               gxgrGridrecipients_refresh( AV33recipients, AV16recipientPosition) ;
               GxWebStd.gx_hidden_field( context, "TREE_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Width), 9, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "TREE_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Height), 9, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "TREE_Border", StringUtil.RTrim( Tree_Border));
               GxWebStd.gx_hidden_field( context, "TREE_Autoscroll", StringUtil.RTrim( Tree_Autoscroll));
               GxWebStd.gx_hidden_field( context, "TREE_Expandall", StringUtil.RTrim( Tree_Expandall));
               GxWebStd.gx_hidden_field( context, "TREE_Showlines", StringUtil.RTrim( Tree_Showlines));
               GxWebStd.gx_hidden_field( context, "TREE_Rootvisible", StringUtil.RTrim( Tree_Rootvisible));
               GxWebStd.gx_hidden_field( context, "TREE_Expandroot", StringUtil.RTrim( Tree_Expandroot));
               GxWebStd.gx_hidden_field( context, "TREE_Lazyloading", StringUtil.RTrim( Tree_Lazyloading));
               GxWebStd.gx_hidden_field( context, "TREE_Loaderurl", StringUtil.RTrim( Tree_Loaderurl));
               GxWebStd.gx_hidden_field( context, "TREE_Stateful", StringUtil.RTrim( Tree_Stateful));
               GxWebStd.gx_hidden_field( context, "PANEL_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Panel_Height), 9, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "PANEL_Autowidth", StringUtil.RTrim( Panel_Autowidth));
               GxWebStd.gx_hidden_field( context, "PANEL_Autoheight", StringUtil.RTrim( Panel_Autoheight));
               GxWebStd.gx_hidden_field( context, "PANEL_Title", StringUtil.RTrim( Panel_Title));
               GxWebStd.gx_hidden_field( context, "PANEL_Cls", StringUtil.RTrim( Panel_Cls));
               GxWebStd.gx_hidden_field( context, "PANEL_Frame", StringUtil.RTrim( Panel_Frame));
               GxWebStd.gx_hidden_field( context, "PANEL_Usetoolbar", StringUtil.RTrim( Panel_Usetoolbar));
               GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Panelrecipients_Width), 9, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Autowidth", StringUtil.RTrim( Panelrecipients_Autowidth));
               GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Title", StringUtil.RTrim( Panelrecipients_Title));
               GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Cls", StringUtil.RTrim( Panelrecipients_Cls));
               GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Frame", StringUtil.RTrim( Panelrecipients_Frame));
               GxWebStd.gx_hidden_field( context, "vRECIPIENTID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRecipientid_Visible), 5, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "vRECIPIENTTYPE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavRecipienttype.Visible), 5, 0, ".", "")));
               GxWebStd.gx_hidden_field( context, "TREE_Selectednode", StringUtil.RTrim( Tree_Selectednode));
               // GXKey is derived again by decrypting the GX_SESSION_ID cookie with the server
               // key. PA312 creates that cookie when it is missing.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               send_integrity_footer_hashes( ) ;
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The refresh answer is the JSON response. Returning here skips the normal-request
               // parameter handling below.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Normal page request: undoes the decryption so the template id parsed below is the
               // literal URL value.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // On a direct, non-Ajax call the first parameter is the template id, and
            // NumberUtil.Val turns text such as "12" into 12. The recipientPosition parameter is
            // read only when the first parameter is not "viewer".
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV5WFNotTplId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV5WFNotTplId", StringUtil.LTrimStr( (decimal)(AV5WFNotTplId), 4, 0));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV16recipientPosition = GetPar( "recipientPosition");
                  AssignAttri("", false, "AV16recipientPosition", AV16recipientPosition);
                  // Writes a signed token of the position next to it, so the position posted back
                  // in vRECIPIENTPOSITION can be checked against the one the page was opened with.
                  // SendCloseFormHiddens and setparameters write the same token.
                  GxWebStd.gx_hidden_field( context, "gxhash_vRECIPIENTPOSITION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16recipientPosition, "")), context));
               }
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request driver. Objects are created only while initialized is 0, and INITWEB then reads
      /// the parameters. The master page and its response handling run only outside Ajax-call mode.
      /// cleanup runs at the end whichever branch was taken, including after an early return from
      /// INITWEB.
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
            // The master page gets a new context that reuses this context's handle, data stores
            // and HTTP context. It is told this page is its data area before it executes, so the
            // page renders inside it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests without a web error, the answer is either the collected JSON or,
            // when an event asked for a redirect, the headers, the redirect and the queued Ajax
            // commands.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Start event. It copies the two GXflow user values from the session into AV28UsrSH and
      /// AV27UsrCod, then runs INITIALIZE. STRUP310 runs this event before it reads the posted
      /// hidden values, so on a POST anything set here that also has a hidden field is replaced by
      /// the posted value.
      /// </summary>
      protected void E14312( )
      {
         /* Start Routine */
         returnInSub = false;
         AV28UsrSH = (string)(AV21session.Get("GXflowUsrSH"));
         AV27UsrCod = (string)(AV21session.Get("GXFlowUsrCod"));
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// INITIALIZE. It hides the helper user and role edits and the grid's id and type columns,
      /// and points the tree at its hierarchy loader. It then sets the caption, chooses the
      /// recipients panel title and loads the list from the session. Changes go out through
      /// AssignProp or SendProperty, so they also reach the client during Ajax events.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZE' Routine */
         returnInSub = false;
         edtavUserid_Visible = 0;
         AssignProp("", false, edtavUserid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserid_Visible), 5, 0), true);
         edtavRoleid_Visible = 0;
         AssignProp("", false, edtavRoleid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoleid_Visible), 5, 0), true);
         edtavRecipientid_Visible = 0;
         cmbavRecipienttype.Visible = 0;
         // The loader URL asks for itemId 0, Op A and sort CATEG, with AV29filter as the name
         // parameter. AV29filter is an empty string after initialize.
         Tree_Loaderurl = formatLink("awfroleshierarchyloader.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0)),UrlEncode(StringUtil.RTrim("A")),UrlEncode(StringUtil.RTrim("CATEG")),UrlEncode(StringUtil.RTrim(AV29filter))}, new string[] {"itemId","Op","sort","name"}) ;
         ucTree.SendProperty(context, "", false, Tree_Internalname, "LoaderURL", Tree_Loaderurl);
         Form.Caption = context.GetMessage( "GXWF_SELECT_RECIPIENTS", "");
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // Title by position: TO gives GXWF_TO, CC gives GXWF_CC and BC gives GXWF_BCC. Any other
         // value keeps the "To" message title set in initialize_properties.
         if ( StringUtil.StrCmp(AV16recipientPosition, "TO") == 0 )
         {
            Panelrecipients_Title = context.GetMessage( "GXWF_TO", "");
            ucPanelrecipients.SendProperty(context, "", false, Panelrecipients_Internalname, "Title", Panelrecipients_Title);
         }
         else if ( StringUtil.StrCmp(AV16recipientPosition, "CC") == 0 )
         {
            Panelrecipients_Title = context.GetMessage( "GXWF_CC", "");
            ucPanelrecipients.SendProperty(context, "", false, Panelrecipients_Internalname, "Title", Panelrecipients_Title);
         }
         else if ( StringUtil.StrCmp(AV16recipientPosition, "BC") == 0 )
         {
            Panelrecipients_Title = context.GetMessage( "GXWF_BCC", "");
            ucPanelrecipients.SendProperty(context, "", false, Panelrecipients_Internalname, "Title", Panelrecipients_Title);
         }
         /* Execute user subroutine: 'LOADFROMSESSION' */
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// LOADFROMSESSION. It reads the XML that SAVESESSION stored under GXFlowRecipients and
      /// deserializes it into AV33recipients under the same collection name, passing no message
      /// list for parse problems. Both the Start event and DELETERECIPIENT call this routine, and
      /// it is the only place the list is read from the session.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADFROMSESSION' Routine */
         returnInSub = false;
         AV35recipientsXML = (string)(AV21session.Get("GXFlowRecipients"));
         AV33recipients.FromXml(AV35recipientsXML, (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "WFSDTNotificationTemplate.RecipientCollection", "");
      }

      /// <summary>
      /// ADDRECIPIENT turns the selected tree node into a recipient. The node value carries a
      /// GXFLOW_USER: or GXFLOW_ROLE: marker; the id after the marker becomes the recipient id, and
      /// a database lookup supplies its description. The new entry takes the page's position.
      /// Nothing checks whether the id is already in the list, so selecting the same node twice
      /// adds it twice.
      /// </summary>
      protected void S122( )
      {
         /* 'ADDRECIPIENT' Routine */
         returnInSub = false;
         AV30userId = "";
         AssignAttri("", false, "AV30userId", AV30userId);
         AV31roleId = 0;
         AssignAttri("", false, "AV31roleId", StringUtil.LTrimStr( (decimal)(AV31roleId), 6, 0));
         // Tree_Selectednode is read in STRUP310 from the TREE_Selectednode hidden field, so it
         // holds the node the client reported as selected in this post.
         AV32node = Tree_Selectednode;
         if ( StringUtil.StringSearch(AV32node, "GXFLOW_USER:", 1) > 0 )
         {
            // For users, text before the marker is dropped first and then the marker is removed. A
            // node value such as "ROOT|GXFLOW_USER:ADMIN" therefore yields the user id "ADMIN",
            // which also becomes the recipient id.
            AV32node = StringUtil.Substring( AV32node, StringUtil.StringSearch(AV32node, "GXFLOW_USER:", 1), StringUtil.Len( AV32node));
            AV30userId = StringUtil.StringReplace( AV32node, "GXFLOW_USER:", "");
            AssignAttri("", false, "AV30userId", AV30userId);
            AV15recipientId = AV30userId;
            /* Using cursor H00312 */
            pr_default.execute(0, new Object[] {AV30userId});
            // Cursor 0 takes the user id and fills the H00312 buffers. The loop copies only the
            // first row's name and then breaks, and the cursor is closed afterwards so
            // ADDRECIPIENT can run it again. If the loop body never runs, AV34recipientDsc keeps
            // the value it already had.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A80WFUsrCod = H00312_A80WFUsrCod[0];
               A240WFUsrName = H00312_A240WFUsrName[0];
               AV34recipientDsc = A240WFUsrName;
               break;
            }
            pr_default.close(0);
         }
         else if ( StringUtil.StringSearch(AV32node, "GXFLOW_ROLE:", 1) > 0 )
         {
            // For roles the marker is removed without trimming, so "GXFLOW_ROLE:12" gives
            // recipient id "12" and roleId 12. roleId is the key for cursor 1, which supplies the
            // role description in the same read-one-row way.
            AV15recipientId = StringUtil.StringReplace( AV32node, "GXFLOW_ROLE:", "");
            AV31roleId = (int)((int)(NumberUtil.Val( AV15recipientId, ".")));
            AssignAttri("", false, "AV31roleId", StringUtil.LTrimStr( (decimal)(AV31roleId), 6, 0));
            /* Using cursor H00313 */
            pr_default.execute(1, new Object[] {AV31roleId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A86WFRolCod = H00313_A86WFRolCod[0];
               A244WFRolDsc = H00313_A244WFRolDsc[0];
               AV34recipientDsc = A244WFRolDsc;
               break;
            }
            pr_default.close(1);
         }
         // A new recipient object is built on each add, so entries already in the list are not
         // changed. Each property assignment is also pushed to the Ajax response under
         // AV14recipient.
         AV14recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
         AV14recipient.gxTpr_Recipientid = AV15recipientId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14recipient", AV14recipient);
         AV14recipient.gxTpr_Recipientdsc = AV34recipientDsc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14recipient", AV14recipient);
         AV14recipient.gxTpr_Recipientposition = AV16recipientPosition;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14recipient", AV14recipient);
         // The type follows which branch ran: a non-blank user id makes the entry U, otherwise it
         // is R. The E value offered by the type combo is not assigned here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30userId)) )
         {
            AV14recipient.gxTpr_Recipienttype = "U";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14recipient", AV14recipient);
         }
         else
         {
            AV14recipient.gxTpr_Recipienttype = "R";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14recipient", AV14recipient);
         }
         // The list is saved to the session right after the add, because the next request rebuilds
         // AV33recipients from the session in the Start event rather than keeping this instance's
         // copy.
         AV33recipients.Add(AV14recipient, 0);
         /* Execute user subroutine: 'SAVESESSION' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// SAVESESSION serializes the whole list to XML under GXFlowRecipients, using the collection
      /// name LOADFROMSESSION expects, so the two round-trip. Entries of every position are stored
      /// together in one value, so the TO, CC and BC pages read and write the same list.
      /// </summary>
      protected void S142( )
      {
         /* 'SAVESESSION' Routine */
         returnInSub = false;
         AV21session.Set("GXFlowRecipients", AV33recipients.ToXml(false, true, "WFSDTNotificationTemplate.RecipientCollection", ""));
      }

      /// <summary>
      /// CLEARSESSION removes the saved list, so the next LOADFROMSESSION finds nothing under the
      /// key.
      /// </summary>
      protected void S152( )
      {
         /* 'CLEARSESSION' Routine */
         returnInSub = false;
         AV21session.Remove("GXFlowRecipients");
      }

      /// <summary>
      /// Grid load. It walks the list from index 1 to Count and emits a row only for entries whose
      /// position equals the page's position. For a list positioned TO, CC, TO on a TO page, rows
      /// are sent for entries 1 and 3; the CC entry stays in the list but is not shown. Each match
      /// is copied into AV15recipientId, AV34recipientDsc and AV17recipientType because sendrow_182
      /// reads those fields.
      /// </summary>
      private void E15312( )
      /* Gridrecipients_Load Routine */
      {
         returnInSub = false;
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV33recipients.Count )
         {
            AV14recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV33recipients.Item(AV39GXV1));
            if ( StringUtil.StrCmp(AV14recipient.gxTpr_Recipientposition, AV16recipientPosition) == 0 )
            {
               AV15recipientId = AV14recipient.gxTpr_Recipientid;
               AV34recipientDsc = AV14recipient.gxTpr_Recipientdsc;
               AV17recipientType = AV14recipient.gxTpr_Recipienttype;
               if ( wbStart != -1 )
               {
                  wbStart = 18;
               }
               // sendrow_182 also advances nGXsfl_18_idx, so the next matching entry goes into the
               // next row slot.
               sendrow_182( ) ;
               sendsecurityrow_182( ) ;
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
      }

      /// <summary>
      /// Ajax new-row request. It emits rows from the current index up to the nRC_GXsfl_18 sent by
      /// the client, recomputes the suffixed control names after each row, and answers with the
      /// grid container as JSON.
      /// </summary>
      protected void gxnrGridrecipients_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_182( ) ;
         while ( ( nGXsfl_18_idx <= nRC_GXsfl_18 ) )
         {
            sendrow_182( ) ;
            sendsecurityrow_182( ) ;
            nGXsfl_18_idx = ((subGridrecipients_Islastpage==1)&&(nGXsfl_18_idx+1>subGridrecipients_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1);
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_182( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridrecipientsContainer)) ;
      }

      /// <summary>
      /// Ajax grid refresh. It resets the formulas and the current-record counter, then RF312
      /// rebuilds the rows. RF312 reads the instance fields with these same names, which INITWEB
      /// filled just before this call, not these parameters.
      /// </summary>
      protected void gxgrGridrecipients_refresh( GeneXus.Utils.GXBaseCollection<SdtWFSDTNotificationTemplate_Recipient> AV33recipients ,
                                                 string AV16recipientPosition )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDRECIPIENTS_nCurrentRecord = 0;
         RF312( ) ;
      }

      /// <summary>
      /// DELETERECIPIENT. It reloads the list from the session, compares each visited entry's id
      /// with AV15recipientId, removes a visited entry that matches, and saves the list back.
      /// AV15recipientId is read by EVT312 from the clicked row's id field. Positions are not
      /// compared, so an id stored under both TO and CC matches either entry.
      /// </summary>
      protected void E16312( )
      /* 'DELETERECIPIENT' Routine */
      {
         returnInSub = false;
         /* Execute user subroutine: 'LOADFROMSESSION' */
         S132 ();
         if (returnInSub) return;
         AV36i = 1;
         while ( AV36i <= AV33recipients.Count )
         {
            AV14recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV33recipients.Item((int)(AV36i)));
            if ( StringUtil.StrCmp(AV14recipient.gxTpr_Recipientid, AV15recipientId) == 0 )
            {
               AV33recipients.RemoveItem((int)(AV36i));
            }
            AV36i = (short)(AV36i+1);
         }
         /* Execute user subroutine: 'SAVESESSION' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Tree click: the selected node is added as a recipient through ADDRECIPIENT.
      /// </summary>
      protected void E11312( )
      /* Tree_Evtclick Routine */
      {
         returnInSub = false;
         /* Execute user subroutine: 'ADDRECIPIENT' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Cancel. It removes the saved list from the session, then returns to the caller with no
      /// return parameters. nUserReturn set to 1 makes RF312 skip the grid load, so no rows are
      /// rebuilt after a cancel.
      /// </summary>
      protected void E12312( )
      /* Btncancel_Click Routine */
      {
         returnInSub = false;
         /* Execute user subroutine: 'CLEARSESSION' */
         S152 ();
         if (returnInSub) return;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
         if (true) return;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E13312 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter (the OK button) returns to the caller in the same way as Cancel but leaves the saved
      /// list in the session.
      /// </summary>
      protected void E13312( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Runs PA312 on each request. START312 runs only outside Ajax-call mode and when there is no
      /// web error. The return value is 1 in Ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA312( ) ;
         gxajaxcallmode = (short)(this.isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START312( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and opens the form: the title, a base href when getresponse supplied
      /// a dynamic URL, the styles, the scripts, the body styling and the form tag.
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 and 5 when they report version 7.0.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 157012), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 157012), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 157012), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20221133184162", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"PopUp_2\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to wfrecipient.aspx with the template id and position in the URL,
         // so the next request is parsed with the same two parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"PopUp_2\" data-gx-class=\"PopUp_2\" action=\""+formatLink("wfrecipient.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV5WFNotTplId),4,0)),UrlEncode(StringUtil.RTrim(AV16recipientPosition))}, new string[] {"WFNotTplId","recipientPosition"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         AssignProp("", false, "FORM", "Class", "PopUp_2", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Refreshes GXKey from the GX_SESSION_ID cookie; that is all this step does.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the page state that STRUP310 reads back on the next POST. This includes the row
      /// count, the toolbar and tree node SDTs, the template id, the position with its signed
      /// token, the recipients list and the tree and panel properties. Field names here and in
      /// STRUP310 must match, or STRUP310 will not find the values.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // The row count is formatted with the language's decimal point, and STRUP310 passes the
         // same separator to CToN when parsing it.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_18), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // SDTs are sent as Ajax attributes during Ajax requests and as hidden SDT fields on full
         // renders. The recipients list below follows the same rule.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITOOLBAR", AV11gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITOOLBAR", AV11gxuiToolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITREEVIEWNODE", AV12gxuiTreeviewNode);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITREEVIEWNODE", AV12gxuiTreeviewNode);
         }
         GxWebStd.gx_hidden_field( context, "vWFNOTTPLID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5WFNotTplId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "vRECIPIENTPOSITION", StringUtil.RTrim( AV16recipientPosition));
         GxWebStd.gx_hidden_field( context, "gxhash_vRECIPIENTPOSITION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16recipientPosition, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vRECIPIENTS", AV33recipients);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vRECIPIENTS", AV33recipients);
         }
         GxWebStd.gx_hidden_field( context, "TREE_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TREE_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tree_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TREE_Border", StringUtil.RTrim( Tree_Border));
         GxWebStd.gx_hidden_field( context, "TREE_Autoscroll", StringUtil.RTrim( Tree_Autoscroll));
         GxWebStd.gx_hidden_field( context, "TREE_Expandall", StringUtil.RTrim( Tree_Expandall));
         GxWebStd.gx_hidden_field( context, "TREE_Showlines", StringUtil.RTrim( Tree_Showlines));
         GxWebStd.gx_hidden_field( context, "TREE_Rootvisible", StringUtil.RTrim( Tree_Rootvisible));
         GxWebStd.gx_hidden_field( context, "TREE_Expandroot", StringUtil.RTrim( Tree_Expandroot));
         GxWebStd.gx_hidden_field( context, "TREE_Lazyloading", StringUtil.RTrim( Tree_Lazyloading));
         GxWebStd.gx_hidden_field( context, "TREE_Loaderurl", StringUtil.RTrim( Tree_Loaderurl));
         GxWebStd.gx_hidden_field( context, "TREE_Stateful", StringUtil.RTrim( Tree_Stateful));
         GxWebStd.gx_hidden_field( context, "PANEL_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Panel_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PANEL_Autowidth", StringUtil.RTrim( Panel_Autowidth));
         GxWebStd.gx_hidden_field( context, "PANEL_Autoheight", StringUtil.RTrim( Panel_Autoheight));
         GxWebStd.gx_hidden_field( context, "PANEL_Title", StringUtil.RTrim( Panel_Title));
         GxWebStd.gx_hidden_field( context, "PANEL_Cls", StringUtil.RTrim( Panel_Cls));
         GxWebStd.gx_hidden_field( context, "PANEL_Frame", StringUtil.RTrim( Panel_Frame));
         GxWebStd.gx_hidden_field( context, "PANEL_Usetoolbar", StringUtil.RTrim( Panel_Usetoolbar));
         GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Panelrecipients_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Autowidth", StringUtil.RTrim( Panelrecipients_Autowidth));
         GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Title", StringUtil.RTrim( Panelrecipients_Title));
         GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Cls", StringUtil.RTrim( Panelrecipients_Cls));
         GxWebStd.gx_hidden_field( context, "PANELRECIPIENTS_Frame", StringUtil.RTrim( Panelrecipients_Frame));
         GxWebStd.gx_hidden_field( context, "vRECIPIENTID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRecipientid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vRECIPIENTTYPE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavRecipienttype.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TREE_Selectednode", StringUtil.RTrim( Tree_Selectednode));
      }

      /// <summary>
      /// Closes the form. The hidden state, focus control, Ajax key, security token, component
      /// objects, server commands and state go inside the form; the scripts and locale settings
      /// follow it. Date, time and number formats are written only for non-SPA requests.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         if ( ! context.isSpaRequest( ) ) {
         context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
         context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
         // Two-digit years are read with 40 as the first year of the century window.
         context.WriteHtmlText( "gx.setCenturyFirstYear("+StringUtil.Str( (decimal)(40), 2, 0)+");") ;
         context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
         context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
         context.WriteHtmlText( "gx.StorageTimeZone = 0;") ;
         }
         context.WriteHtmlText( "</script>") ;
      }

      /// <summary>
      /// Body content is written only outside Ajax-call mode and when there is no error. The class
      /// falls back to PopUp_2 when the form has none, with -fx appended, giving "gx-ct-body
      /// PopUp_2-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(this.isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "PopUp_2" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE312( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT312( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("wfrecipient.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV5WFNotTplId),4,0)),UrlEncode(StringUtil.RTrim(AV16recipientPosition))}, new string[] {"WFNotTplId","recipientPosition"}) ;
      }

      public override string GetPgmname( )
      {
         return "WFRecipient" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "WFRecipient", "") ;
      }

      /// <summary>
      /// Layout writer. sendrow_182 calls it once per grid row, and RF312 calls it once after the
      /// rows. The first call, with wbLoad false, writes the table, panels, tree and grid opening.
      /// Later calls skip that part and act only once wbEnd is 18, when they close the grid and
      /// write the edits and buttons. With an empty list, the single call from RF312 does both in
      /// one pass.
      /// </summary>
      protected void WB310( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_312( true) ;
         }
         else
         {
            wb_table1_2_312( false) ;
         }
      }

      /// <summary>
      /// Closing step of the layout. Setting wbLoad to true makes later WB310 calls skip the
      /// opening part.
      /// </summary>
      protected void wb_table1_2_312e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            if ( this.isFullAjaxMode( ) )
            {
               if ( GridrecipientsContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GridrecipientsContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridrecipients", GridrecipientsContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridrecipientsContainerData", GridrecipientsContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridrecipientsContainerDataV", GridrecipientsContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GridrecipientsContainerDataV\" value='"+GridrecipientsContainer.GridValuesHidden()+"'>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the layout flags before any row is written and adds page metadata outside SPA
      /// requests. It also clears the redirect and return state, then runs STRUP310.
      /// </summary>
      protected void START312( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) ) {
         if ( context.ExposeMetadata( ) )
         {
            Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_8-157012", 0) ;
         }
         Form.Meta.addItem("description", context.GetMessage( "WFRecipient", ""), 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP310( ) ;
      }

      protected void WS312( )
      {
         START312( ) ;
         EVT312( ) ;
      }

      /// <summary>
      /// Event dispatcher for POSTs. It does nothing when a redirect or user return is pending or
      /// posted values failed validation. _EventName starts with a type letter: M events are
      /// ignored and E events are decoded. A trailing dot marks a page event, so "ETREE.CLICK."
      /// runs E11312. Otherwise the last four characters give the grid row: "EIMGDELETE.CLICK.0003"
      /// leaves "IMGDELETE.CLICK." with row 3, that row's fields are read under the _0003 suffix,
      /// and the remaining dot then selects E16312.
      /// </summary>
      protected void EVT312( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Events */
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
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "TREE.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E11312 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'RETURN'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E12312 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                       E13312 ();
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "GRIDRECIPIENTS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "IMGDELETE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "IMGDELETE.CLICK") == 0 ) )
                              {
                                 // The row number becomes the current index, so
                                 // SubsflControlProps_182 builds that row's control names before
                                 // the posted values are read.
                                 nGXsfl_18_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                 sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
                                 SubsflControlProps_182( ) ;
                                 AV34recipientDsc = cgiGet( edtavRecipientdsc_Internalname);
                                 cmbavRecipienttype.Name = cmbavRecipienttype_Internalname;
                                 cmbavRecipienttype.CurrentValue = cgiGet( cmbavRecipienttype_Internalname);
                                 AV17recipientType = cgiGet( cmbavRecipienttype_Internalname);
                                 AV15recipientId = cgiGet( edtavRecipientid_Internalname);
                                 // GxWebError is checked right after the row check, and a non-zero
                                 // value stops dispatch before any row event runs.
                                 CheckSecurityRow3118( sGXsfl_18_idx) ;
                                 if ( GxWebError != 0 )
                                 {
                                    return  ;
                                 }
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E14312 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "GRIDRECIPIENTS.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E15312 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "IMGDELETE.CLICK") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E16312 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                        }
                        // Any event that is not of type M is marked handled, including names that
                        // matched no branch.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Renders the page body. Refresh rebuilds the grid unless a redirect is pending, and the
      /// closing hidden fields are written here only when the page is wrapped.
      /// </summary>
      protected void WE312( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Per-request preparation, guarded by nDonePA so it runs once per instance. A missing
      /// GX_SESSION_ID cookie is created holding the encryption key encrypted with the server key,
      /// and GXKey is recovered from it. The combo items are then built, and outside Ajax requests
      /// the focus goes to the role id edit.
      /// </summary>
      protected void PA312( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRoleid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Rebuilds the grid. The footer hash step is repeated only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF312( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Keeps the type combo read-only. initialize and before_start_formulas set the same 0, which
      /// replaces the 1 from initialize_properties whenever one of them runs later.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         cmbavRecipienttype.Enabled = 0;
      }

      /// <summary>
      /// Grid rebuild. In Ajax-call mode old rows are cleared first. The row index restarts at 1
      /// ("0001"), the grid properties are set, and the load event then emits the rows.
      /// </summary>
      protected void RF312( )
      {
         if ( this.isAjaxCallMode( ) )
         {
            GridrecipientsContainer.ClearRows();
         }
         wbStart = 18;
         nGXsfl_18_idx = 1;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         bGXsfl_18_Refreshing = true;
         GridrecipientsContainer.AddObjectProperty("GridName", "Gridrecipients");
         GridrecipientsContainer.AddObjectProperty("CmpContext", "");
         GridrecipientsContainer.AddObjectProperty("InMasterPage", "false");
         GridrecipientsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridrecipientsContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GridrecipientsContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridrecipientsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridrecipientsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridrecipientsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Backcolorstyle), 1, 0, ".", "")));
         GridrecipientsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Borderwidth), 4, 0, ".", "")));
         GridrecipientsContainer.PageSize = subGridrecipients_fnc_Recordsperpage( );
         // Runs only when the grid is flagged as on its last page. Both paging helpers return -1,
         // so the first record on the page works out to -1 - (-1) = 0.
         if ( subGridrecipients_Islastpage != 0 )
         {
            GRIDRECIPIENTS_nFirstRecordOnPage = (long)(subGridrecipients_fnc_Recordcount( )-subGridrecipients_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRECIPIENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRECIPIENTS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridrecipientsContainer.AddObjectProperty("GRIDRECIPIENTS_nFirstRecordOnPage", GRIDRECIPIENTS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only when no redirect or return is pending, so Cancel and OK skip the
         // grid. wbEnd is set to 18 after the rows, so the WB310 call that follows closes the grid
         // and writes the controls below it.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_182( ) ;
            /* Execute user event: Gridrecipients.Load */
            E15312 ();
            wbEnd = 18;
            WB310( ) ;
         }
         bGXsfl_18_Refreshing = true;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_lvl_hashes312( )
      {
      }

      protected void CheckSecurityRow3118( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// This paging helper and the three after it return -1. sendrow_182 and
      /// gxnrGridrecipients_newrow compare the per-page value only when
      /// subGridrecipients_Islastpage is 1.
      /// </summary>
      protected int subGridrecipients_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subGridrecipients_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subGridrecipients_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      protected int subGridrecipients_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         cmbavRecipienttype.Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// STRUP310 runs the formulas first, then the Start event, with wbGlbDoneStart set to 0
      /// before it and 1 after it. On a POST the state written by SendCloseFormHiddens is read back
      /// after Start, so posted values such as PANELRECIPIENTS_Title and TREE_Loaderurl replace
      /// what Start has just set. On other request methods nothing is read.
      /// </summary>
      protected void STRUP310( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E14312 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vGXUITOOLBAR"), AV11gxuiToolbar);
            ajax_req_read_hidden_sdt(cgiGet( "vGXUITREEVIEWNODE"), AV12gxuiTreeviewNode);
            /* Read saved values. */
            nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Tree_Width = (int)(context.localUtil.CToN( cgiGet( "TREE_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Tree_Height = (int)(context.localUtil.CToN( cgiGet( "TREE_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Tree_Border = cgiGet( "TREE_Border");
            Tree_Autoscroll = cgiGet( "TREE_Autoscroll");
            Tree_Expandall = cgiGet( "TREE_Expandall");
            Tree_Showlines = cgiGet( "TREE_Showlines");
            Tree_Rootvisible = cgiGet( "TREE_Rootvisible");
            Tree_Expandroot = cgiGet( "TREE_Expandroot");
            Tree_Lazyloading = cgiGet( "TREE_Lazyloading");
            Tree_Loaderurl = cgiGet( "TREE_Loaderurl");
            Tree_Stateful = cgiGet( "TREE_Stateful");
            Panel_Height = (int)(context.localUtil.CToN( cgiGet( "PANEL_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Panel_Autowidth = cgiGet( "PANEL_Autowidth");
            Panel_Autoheight = cgiGet( "PANEL_Autoheight");
            Panel_Title = cgiGet( "PANEL_Title");
            Panel_Cls = cgiGet( "PANEL_Cls");
            Panel_Frame = cgiGet( "PANEL_Frame");
            Panel_Usetoolbar = cgiGet( "PANEL_Usetoolbar");
            Panelrecipients_Width = (int)(context.localUtil.CToN( cgiGet( "PANELRECIPIENTS_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Panelrecipients_Autowidth = cgiGet( "PANELRECIPIENTS_Autowidth");
            Panelrecipients_Title = cgiGet( "PANELRECIPIENTS_Title");
            Panelrecipients_Cls = cgiGet( "PANELRECIPIENTS_Cls");
            Panelrecipients_Frame = cgiGet( "PANELRECIPIENTS_Frame");
            Tree_Selectednode = cgiGet( "TREE_Selectednode");
            // The role id text is parsed with the language separators and must lie between -99999
            // and 999999. An input such as "1000000" fails: GXM_badnum is added against vROLEID,
            // focus moves there, roleId becomes 0, and wbErr is set, which stops EVT312 from
            // dispatching any event.
            if ( ( context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( -99999 )) || ( context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vROLEID");
               GX_FocusControl = edtavRoleid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31roleId = 0;
               AssignAttri("", false, "AV31roleId", StringUtil.LTrimStr( (decimal)(AV31roleId), 6, 0));
            }
            else
            {
               AV31roleId = (int)(context.localUtil.CToN( cgiGet( edtavRoleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "AV31roleId", StringUtil.LTrimStr( (decimal)(AV31roleId), 6, 0));
            }
            // The user id is upper-cased, matching the toUpperCase the edit applies on the client.
            AV30userId = StringUtil.Upper( cgiGet( edtavUserid_Internalname));
            AssignAttri("", false, "AV30userId", AV30userId);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14312 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Layout body. With wbgen true it writes the outer table, the panel holding the tree, and
      /// the recipients panel with the grid's opening; the rows come later from sendrow_182. The
      /// wbEnd == 18 part runs on the closing call and finishes the grid, the role and user edits
      /// and the buttons table.
      /// </summary>
      protected void wb_table1_2_312( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            ucPanel.SetProperty("Height", Panel_Height);
            ucPanel.SetProperty("AutoWidth", Panel_Autowidth);
            ucPanel.SetProperty("AutoHeight", Panel_Autoheight);
            ucPanel.SetProperty("Title", Panel_Title);
            ucPanel.SetProperty("Cls", Panel_Cls);
            ucPanel.SetProperty("Frame", Panel_Frame);
            ucPanel.SetProperty("UseToolbar", Panel_Usetoolbar);
            ucPanel.SetProperty("ToolbarData", AV11gxuiToolbar);
            // The tree is rendered inside a child div of the panel container, which starts hidden
            // with display:none.
            ucPanel.Render(context, "gxui.panel", Panel_Internalname, "PANELContainer");
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"PANELContainer"+"Body"+"\" style=\"display:none;\">") ;
            /* User Defined Control */
            ucTree.SetProperty("Width", Tree_Width);
            ucTree.SetProperty("Height", Tree_Height);
            ucTree.SetProperty("Title", Tree_Title);
            ucTree.SetProperty("Border", Tree_Border);
            ucTree.SetProperty("AutoScroll", Tree_Autoscroll);
            ucTree.SetProperty("ExpandAll", Tree_Expandall);
            ucTree.SetProperty("ShowLines", Tree_Showlines);
            ucTree.SetProperty("RootVisible", Tree_Rootvisible);
            ucTree.SetProperty("ExpandRoot", Tree_Expandroot);
            ucTree.SetProperty("LazyLoading", Tree_Lazyloading);
            ucTree.SetProperty("LoaderURL", Tree_Loaderurl);
            ucTree.SetProperty("Children", AV12gxuiTreeviewNode);
            ucTree.SetProperty("Stateful", Tree_Stateful);
            ucTree.Render(context, "gxui.treeview", Tree_Internalname, "TREEContainer");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            ucPanelrecipients.SetProperty("Width", Panelrecipients_Width);
            ucPanelrecipients.SetProperty("AutoWidth", Panelrecipients_Autowidth);
            ucPanelrecipients.SetProperty("Title", Panelrecipients_Title);
            ucPanelrecipients.SetProperty("Cls", Panelrecipients_Cls);
            ucPanelrecipients.SetProperty("Frame", Panelrecipients_Frame);
            ucPanelrecipients.SetProperty("ToolbarData", AV11gxuiToolbar);
            ucPanelrecipients.Render(context, "gxui.panel", Panelrecipients_Internalname, "PANELRECIPIENTSContainer");
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"PANELRECIPIENTSContainer"+"Body"+"\" style=\"display:none;\">") ;
            /*  Grid Control  */
            GridrecipientsContainer.SetIsFreestyle(true);
            GridrecipientsContainer.SetWrapped(nGXWrapped);
            if ( GridrecipientsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridrecipientsContainer"+"DivS\" data-gxgridid=\"18\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridrecipients_Internalname, subGridrecipients_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
               GridrecipientsContainer.AddObjectProperty("GridName", "Gridrecipients");
            }
            else
            {
               GridrecipientsContainer.AddObjectProperty("GridName", "Gridrecipients");
               GridrecipientsContainer.AddObjectProperty("Header", subGridrecipients_Header);
               GridrecipientsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
               GridrecipientsContainer.AddObjectProperty("Class", "FreeStyleGrid");
               GridrecipientsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Backcolorstyle), 1, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Borderwidth), 4, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("CmpContext", "");
               GridrecipientsContainer.AddObjectProperty("InMasterPage", "false");
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsColumn.AddObjectProperty("Value", StringUtil.RTrim( AV34recipientDsc));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17recipientType));
               GridrecipientsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavRecipienttype.Visible), 5, 0, ".", "")));
               GridrecipientsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavRecipienttype.Enabled), 5, 0, ".", "")));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsColumn.AddObjectProperty("Value", StringUtil.RTrim( AV15recipientId));
               GridrecipientsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRecipientid_Visible), 5, 0, ".", "")));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrecipientsColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "e4e5d481-0ba6-4d53-a2a8-2fe6a77557f4", "GXflow", context.GetTheme( ))));
               GridrecipientsContainer.AddColumnProperties(GridrecipientsColumn);
               GridrecipientsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Selectedindex), 4, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Allowselection), 1, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Selectioncolor), 9, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Allowhovering), 1, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Hoveringcolor), 9, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Allowcollapsing), 1, 0, ".", "")));
               GridrecipientsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrecipients_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 18 )
         {
            wbEnd = 0;
            // The row count is one less than the next free index: after two rows nGXsfl_18_idx is
            // 3, so nRC_GXsfl_18 is 2. SendCloseFormHiddens posts this count, and
            // gxnrGridrecipients_newrow uses it as its upper bound.
            nRC_GXsfl_18 = (int)(nGXsfl_18_idx-1);
            if ( GridrecipientsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GridrecipientsContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridrecipients", GridrecipientsContainer);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridrecipientsContainerData", GridrecipientsContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridrecipientsContainerDataV", GridrecipientsContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GridrecipientsContainerDataV\" value='"+GridrecipientsContainer.GridValuesHidden()+"'>") ;
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td align=\"right\" >") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_18_idx+"',0)\"";
            // The role and user edits are written here with the visibility S112 gave them, which
            // is 0.
            GxWebStd.gx_single_line_edit( context, edtavRoleid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31roleId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31roleId), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavRoleid_Jsonclick, 0, "Attribute", "", "", "", "", edtavRoleid_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, (short)0, (short)0, 0, (short)1, (short)-1, (short)0, true, "WFRole", "right", false, "", "HLP_WFRecipient.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_18_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUserid_Internalname, AV30userId, StringUtil.RTrim( context.localUtil.Format( AV30userId, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUserid_Jsonclick, 0, "Attribute", "", "", "", "", edtavUserid_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, (short)0, (short)0, 0, (short)1, (short)-1, (short)-1, true, "", "left", true, "", "HLP_WFRecipient.htm");
            wb_table2_33_312( true) ;
         }
         else
         {
            wb_table2_33_312( false) ;
         }
      }

      protected void wb_table2_33_312e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_312e( true) ;
         }
         else
         {
            wb_table1_2_312e( false) ;
         }
      }

      /// <summary>
      /// Buttons table. OK posts the EENTER. event and Cancel posts E'RETURN'.; EVT312 strips these
      /// to ENTER and 'RETURN'.
      /// </summary>
      protected void wb_table2_33_312( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(18), 2, 0)+","+"null"+");", context.GetMessage( "OK", ""), bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_WFRecipient.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(18), 2, 0)+","+"null"+");", context.GetMessage( "GXWF_CANCEL", ""), bttBtncancel_Jsonclick, 5, context.GetMessage( "GXWF_CANCEL", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RETURN\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_WFRecipient.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_33_312e( true) ;
         }
         else
         {
            wb_table2_33_312e( false) ;
         }
      }

      /// <summary>
      /// Called with an argument array. It creates and initializes the objects, then takes the
      /// template id from element 0 and the position from element 1, signing the position the same
      /// way INITWEB does.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5WFNotTplId = Convert.ToInt16(getParm(obj,0));
         AssignAttri("", false, "AV5WFNotTplId", StringUtil.LTrimStr( (decimal)(AV5WFNotTplId), 4, 0));
         AV16recipientPosition = (string)getParm(obj,1);
         AssignAttri("", false, "AV16recipientPosition", AV16recipientPosition);
         GxWebStd.gx_hidden_field( context, "gxhash_vRECIPIENTPOSITION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16recipientPosition, "")), context));
      }

      /// <summary>
      /// Renders this page inside another response. It swaps in a local message list, marks the
      /// output as wrapped and skips URL parsing through nGotPars. It then runs preparation, start
      /// and events, and rendering, and finally restores the caller's message list. The markup goes
      /// to the shared output, so the returned string is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA312( ) ;
         WS312( ) ;
         WE312( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the stylesheets, then each script in the form's script list, walked with a 1-based
      /// index up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20221133184242", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages." + context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wfrecipient.js", "?20221133184242", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Builds the row's control names from the four-digit suffix: index 2 gives "0002" and names
      /// such as vRECIPIENTDSC_0002 and IMGDELETE_0002. EVT312 reads the posted values under the
      /// same names.
      /// </summary>
      protected void SubsflControlProps_182( )
      {
         edtavRecipientdsc_Internalname = "vRECIPIENTDSC_"+sGXsfl_18_idx;
         cmbavRecipienttype_Internalname = "vRECIPIENTTYPE_"+sGXsfl_18_idx;
         edtavRecipientid_Internalname = "vRECIPIENTID_"+sGXsfl_18_idx;
         imgImgdelete_Internalname = "IMGDELETE_"+sGXsfl_18_idx;
      }

      protected void SubsflControlProps_fel_182( )
      {
         edtavRecipientdsc_Internalname = "vRECIPIENTDSC_"+sGXsfl_18_fel_idx;
         cmbavRecipienttype_Internalname = "vRECIPIENTTYPE_"+sGXsfl_18_fel_idx;
         edtavRecipientid_Internalname = "vRECIPIENTID_"+sGXsfl_18_fel_idx;
         imgImgdelete_Internalname = "IMGDELETE_"+sGXsfl_18_fel_idx;
      }

      /// <summary>
      /// Emits one grid row from AV34recipientDsc, AV17recipientType and AV15recipientId. It first
      /// lets WB310 write the layout if that is still pending, then picks the row style. It adds a
      /// nested table holding the description edit, the type combo, the id edit and the delete
      /// image, then stores the row and advances the index.
      /// </summary>
      protected void sendrow_182( )
      {
         SubsflControlProps_182( ) ;
         WB310( ) ;
         GridrecipientsRow = GXWebRow.GetNew(context,GridrecipientsContainer);
         // Row style comes from Backcolorstyle. initialize_properties sets it to 0 with class
         // FreeStyleGrid, so rows get class FreeStyleGridOdd. Style 3 alternates by index parity,
         // so index 2 gets the Even class and index 3 the Odd class.
         if ( subGridrecipients_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridrecipients_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridrecipients_Class, "") != 0 )
            {
               subGridrecipients_Linesclass = subGridrecipients_Class+"Odd";
            }
         }
         else if ( subGridrecipients_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridrecipients_Backstyle = 0;
            subGridrecipients_Backcolor = subGridrecipients_Allbackcolor;
            if ( StringUtil.StrCmp(subGridrecipients_Class, "") != 0 )
            {
               subGridrecipients_Linesclass = subGridrecipients_Class+"Uniform";
            }
         }
         else if ( subGridrecipients_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridrecipients_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridrecipients_Class, "") != 0 )
            {
               subGridrecipients_Linesclass = subGridrecipients_Class+"Odd";
            }
            subGridrecipients_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridrecipients_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridrecipients_Backstyle = 1;
            if ( ((int)((nGXsfl_18_idx) % (2))) == 0 )
            {
               subGridrecipients_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridrecipients_Class, "") != 0 )
               {
                  subGridrecipients_Linesclass = subGridrecipients_Class+"Even";
               }
            }
            else
            {
               subGridrecipients_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridrecipients_Class, "") != 0 )
               {
                  subGridrecipients_Linesclass = subGridrecipients_Class+"Odd";
               }
            }
         }
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridrecipients_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_18_idx+"\">") ;
         }
         GridrecipientsRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGridrecipients_Linesclass,(String)""});
         GridrecipientsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GridrecipientsRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_18_idx),(short)(1),(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)(1),(short)(2),(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         GridrecipientsRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GridrecipientsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Subfile cell */
         TempTags = " " + ((edtavRecipientdsc_Enabled!=0)&&(edtavRecipientdsc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_18_idx+"',18)\"" : " ");
         ROClassString = "Attribute";
         GridrecipientsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRecipientdsc_Internalname,(String)StringUtil.RTrim( AV34recipientDsc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRecipientdsc_Enabled!=0)&&(edtavRecipientdsc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,24);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavRecipientdsc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)1,(short)0,(String)"text",(String)"",(short)40,(String)"chr",(short)1,(String)"row",(short)40,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFDsc",(String)"left",(bool)true,(String)""});
         TempTags = " " + ((cmbavRecipienttype.Enabled!=0)&&(cmbavRecipienttype.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_18_idx+"',18)\"" : " ");
         // In Ajax-call mode the combo can be empty, so its U, R and E items are built here in the
         // same way as in init_web_controls. The row's type is then passed through getValidValue.
         if ( ( cmbavRecipienttype.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vRECIPIENTTYPE_" + sGXsfl_18_idx;
            cmbavRecipienttype.Name = GXCCtl;
            cmbavRecipienttype.WebTags = "";
            cmbavRecipienttype.addItem("U", context.GetMessage( "USER", ""), 0);
            cmbavRecipienttype.addItem("R", context.GetMessage( "ROLE", ""), 0);
            cmbavRecipienttype.addItem("E", context.GetMessage( "EMAIL", ""), 0);
            if ( cmbavRecipienttype.ItemCount > 0 )
            {
               AV17recipientType = cmbavRecipienttype.getValidValue(AV17recipientType);
            }
         }
         GridrecipientsRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbavRecipienttype),(String)cmbavRecipienttype_Internalname,(String)StringUtil.RTrim( AV17recipientType),(short)1,(String)cmbavRecipienttype_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",cmbavRecipienttype.Visible,cmbavRecipienttype.Enabled,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Attribute",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavRecipienttype.Enabled!=0)&&(cmbavRecipienttype.Visible!=0) ? " onblur=\";gx.evt.onblur(this,25);\"" : " "),(String)"",(bool)true,(short)1});
         cmbavRecipienttype.CurrentValue = StringUtil.RTrim( AV17recipientType);
         AssignProp("", false, cmbavRecipienttype_Internalname, "Values", (String)(cmbavRecipienttype.ToJavascriptSource()), !bGXsfl_18_Refreshing);
         TempTags = " " + ((edtavRecipientid_Enabled!=0)&&(edtavRecipientid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_18_idx+"',18)\"" : " ");
         ROClassString = "Attribute";
         GridrecipientsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRecipientid_Internalname,(String)StringUtil.RTrim( AV15recipientId),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRecipientid_Enabled!=0)&&(edtavRecipientid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,26);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavRecipientid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavRecipientid_Visible,(short)1,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFEmailAddress",(String)"left",(bool)true,(String)""});
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("cell");
         }
         GridrecipientsRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Static Bitmap Variable */
         TempTags = " " + ((imgImgdelete_Enabled!=0)&&(imgImgdelete_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "e4e5d481-0ba6-4d53-a2a8-2fe6a77557f4", "GXflow", context.GetTheme( ));
         // The delete image posts EIMGDELETE.CLICK., which EVT312 decodes together with the row
         // suffix to run DELETERECIPIENT.
         GridrecipientsRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgImgdelete_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)1,(short)1,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)imgImgdelete_Jsonclick,(String)"'',false,'EIMGDELETE.CLICK.'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)false,(bool)false,(String)context.GetImageSrcSet( sImgUrl)});
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("cell");
         }
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("row");
         }
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("table");
         }
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("cell");
         }
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            GridrecipientsContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes312( ) ;
         if ( GridrecipientsContainer.GetWrapped() == 1 )
         {
            // Any index modulo 1 is 0, so every wrapped row gets its closing tr tag.
            if ( ((int)((nGXsfl_18_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         GridrecipientsContainer.AddRow(GridrecipientsRow);
         sendsecurityrow_182( ) ;
         // Next row index: one higher, so 3 becomes 4, padded as "0004". It restarts at 1 when the
         // grid is on its last page and the index would pass the per-page value.
         nGXsfl_18_idx = ((subGridrecipients_Islastpage==1)&&(nGXsfl_18_idx+1>subGridrecipients_fnc_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1);
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
         /* End function sendrow_182 */
      }

      protected void sendsecurityrow_182( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Builds the type combo on each PA312 pass: items U, R and E with localized labels, named
      /// with the current row suffix. getValidValue then adjusts AV17recipientType to these items.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vRECIPIENTTYPE_" + sGXsfl_18_idx;
         cmbavRecipienttype.Name = GXCCtl;
         cmbavRecipienttype.WebTags = "";
         cmbavRecipienttype.addItem("U", context.GetMessage( "USER", ""), 0);
         cmbavRecipienttype.addItem("R", context.GetMessage( "ROLE", ""), 0);
         cmbavRecipienttype.addItem("E", context.GetMessage( "EMAIL", ""), 0);
         if ( cmbavRecipienttype.ItemCount > 0 )
         {
            AV17recipientType = cmbavRecipienttype.getValidValue(AV17recipientType);
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Base control names. SubsflControlProps_182 replaces the four grid-cell names with
      /// row-suffixed ones.
      /// </summary>
      protected void init_default_properties( )
      {
         Tree_Internalname = "TREE";
         Panel_Internalname = "PANEL";
         edtavRecipientdsc_Internalname = "vRECIPIENTDSC";
         cmbavRecipienttype_Internalname = "vRECIPIENTTYPE";
         edtavRecipientid_Internalname = "vRECIPIENTID";
         imgImgdelete_Internalname = "IMGDELETE";
         tblTable5_Internalname = "TABLE5";
         Panelrecipients_Internalname = "PANELRECIPIENTS";
         edtavRoleid_Internalname = "vROLEID";
         edtavUserid_Internalname = "vUSERID";
         bttBtnok_Internalname = "BTNOK";
         bttBtncancel_Internalname = "BTNCANCEL";
         tblTable3_Internalname = "TABLE3";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridrecipients_Internalname = "GRIDRECIPIENTS";
      }

      /// <summary>
      /// Default sizes, titles and flags for the tree, panels and grid. INITWEB and getresponse
      /// call this after initialize, so these values hold until STRUP310, the Start event or posted
      /// values change them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         edtavRecipientid_Jsonclick = "";
         edtavRecipientid_Enabled = 1;
         cmbavRecipienttype_Jsonclick = "";
         edtavRecipientdsc_Jsonclick = "";
         edtavRecipientdsc_Visible = 1;
         edtavRecipientdsc_Enabled = 1;
         subGridrecipients_Class = "FreeStyleGrid";
         edtavUserid_Jsonclick = "";
         edtavRoleid_Jsonclick = "";
         subGridrecipients_Allowcollapsing = 0;
         cmbavRecipienttype.Enabled = 1;
         Tree_Title = "";
         edtavRoleid_Visible = 1;
         edtavUserid_Visible = 1;
         subGridrecipients_Borderwidth = 0;
         subGridrecipients_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "WFRecipient", "");
         cmbavRecipienttype.Visible = 1;
         edtavRecipientid_Visible = 1;
         Panelrecipients_Frame = "true";
         Panelrecipients_Cls = "x-portlet";
         Panelrecipients_Title = context.GetMessage( "To", "");
         Panelrecipients_Autowidth = "false";
         Panelrecipients_Width = 300;
         Panel_Usetoolbar = "true";
         Panel_Frame = "true";
         Panel_Cls = "x-portlet";
         Panel_Title = context.GetMessage( "GXWF_RECIPIENTS", "");
         Panel_Autoheight = "true";
         Panel_Autowidth = "true";
         Panel_Height = 100;
         Tree_Stateful = "false";
         Tree_Loaderurl = "";
         Tree_Lazyloading = "true";
         Tree_Expandroot = "true";
         Tree_Rootvisible = "false";
         Tree_Showlines = "false";
         Tree_Expandall = "true";
         Tree_Autoscroll = "true";
         Tree_Border = "true";
         Tree_Height = 300;
         Tree_Width = 300;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_ROLEID","{handler:'Validv_Roleid',iparms:[]");
         setEventMetadata("VALIDV_ROLEID",",oparms:[]}");
         setEventMetadata("VALIDV_USERID","{handler:'Validv_Userid',iparms:[]");
         setEventMetadata("VALIDV_USERID",",oparms:[]}");
         setEventMetadata("VALIDV_RECIPIENTTYPE","{handler:'Validv_Recipienttype',iparms:[]");
         setEventMetadata("VALIDV_RECIPIENTTYPE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Recipientid',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output and, when this instance created its own context, closes that context's
      /// connections.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the objects and empty strings the page uses and opens the session. It builds
      /// pr_default with two cursor buffers: slot 0 holds user code and name for H00312, and slot 1
      /// holds role code and description for H00313. These slots match execute(0) and execute(1) in
      /// ADDRECIPIENT.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV16recipientPosition = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // One list holds recipients of all positions. The Start event, DELETERECIPIENT and the
         // Ajax refresh fill it, and the grid load filters it by position.
         AV33recipients = new GXBaseCollection<SdtWFSDTNotificationTemplate_Recipient>( context, "WFSDTNotificationTemplate.Recipient", "kbaux");
         Tree_Selectednode = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV11gxuiToolbar = new SdtgxuiToolbar(context);
         AV12gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridrecipientsContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV34recipientDsc = "";
         AV17recipientType = "";
         AV15recipientId = "";
         AV30userId = "";
         AV28UsrSH = "";
         AV21session = context.GetSession();
         AV27UsrCod = "";
         AV14recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
         AV32node = "";
         scmdbuf = "";
         H00312_A80WFUsrCod = new string[] {""} ;
         H00312_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         H00313_A86WFRolCod = new int[1] ;
         H00313_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         AV35recipientsXML = "";
         AV29filter = "";
         ucTree = new GXUserControl();
         ucPanelrecipients = new GXUserControl();
         ucPanel = new GXUserControl();
         subGridrecipients_Header = "";
         GridrecipientsColumn = new GXWebColumn();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnok_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridrecipientsRow = new GXWebRow();
         subGridrecipients_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         sImgUrl = "";
         imgImgdelete_Jsonclick = "";
         // The cursor buffers passed here are the arrays the S122 loops read from, so their order
         // must match the cursor numbers.
         pr_default = new DataStoreProvider(context, new wfrecipient__default(),
            new Object[][] {
                new Object[] {
               H00312_A80WFUsrCod, H00312_A240WFUsrName
               }
               , new Object[] {
               H00313_A86WFRolCod, H00313_A244WFRolDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         cmbavRecipienttype.Enabled = 0;
      }

      /// <summary>
      /// Static caches behind the configuration properties, shared by all instances in the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string cmbavRecipienttype_Internalname ;
      private short AV5WFNotTplId ;
      private short wcpOAV5WFNotTplId ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridrecipients_Backcolorstyle ;
      private short subGridrecipients_Borderwidth ;
      private short AV36i ;
      private short subGridrecipients_Allowselection ;
      private short subGridrecipients_Allowhovering ;
      private short subGridrecipients_Allowcollapsing ;
      private short subGridrecipients_Collapsed ;
      private short nGXWrapped ;
      private short subGridrecipients_Backstyle ;
      private short GRIDRECIPIENTS_nEOF ;
      private int edtavRecipientid_Visible ;
      private int nRC_GXsfl_18 ;
      /// <summary>
      /// The row index and its padded string form must change together; both start at row 1.
      /// </summary>
      private int nGXsfl_18_idx=1 ;
      private int Tree_Width ;
      private int Tree_Height ;
      private int Panel_Height ;
      private int Panelrecipients_Width ;
      private int subGridrecipients_Islastpage ;
      private int AV31roleId ;
      private int AV39GXV1 ;
      private int A86WFRolCod ;
      private int edtavUserid_Visible ;
      private int edtavRoleid_Visible ;
      private int subGridrecipients_Selectedindex ;
      private int subGridrecipients_Selectioncolor ;
      private int subGridrecipients_Hoveringcolor ;
      private int idxLst ;
      private int subGridrecipients_Backcolor ;
      private int subGridrecipients_Allbackcolor ;
      private int edtavRecipientdsc_Enabled ;
      private int edtavRecipientdsc_Visible ;
      private int edtavRecipientid_Enabled ;
      private int imgImgdelete_Enabled ;
      private int imgImgdelete_Visible ;
      private long GRIDRECIPIENTS_nCurrentRecord ;
      private long GRIDRECIPIENTS_nFirstRecordOnPage ;
      private string AV16recipientPosition ;
      private string wcpOAV16recipientPosition ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sGXsfl_18_idx="0001" ;
      private string sGXsfl_18_fel_idx="0001" ;
      private string Tree_Border ;
      private string Tree_Autoscroll ;
      private string Tree_Expandall ;
      private string Tree_Showlines ;
      private string Tree_Rootvisible ;
      private string Tree_Expandroot ;
      private string Tree_Lazyloading ;
      private string Tree_Loaderurl ;
      private string Tree_Stateful ;
      private string Panel_Autowidth ;
      private string Panel_Autoheight ;
      private string Panel_Title ;
      private string Panel_Cls ;
      private string Panel_Frame ;
      private string Panel_Usetoolbar ;
      private string Panelrecipients_Autowidth ;
      private string Panelrecipients_Title ;
      private string Panelrecipients_Cls ;
      private string Panelrecipients_Frame ;
      private string Tree_Selectednode ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV34recipientDsc ;
      private string edtavRecipientdsc_Internalname ;
      private string AV17recipientType ;
      private string AV15recipientId ;
      private string edtavRecipientid_Internalname ;
      private string edtavRoleid_Internalname ;
      private string edtavUserid_Internalname ;
      private string AV32node ;
      private string scmdbuf ;
      private string Tree_Internalname ;
      private string Panelrecipients_Internalname ;
      private string tblTable1_Internalname ;
      private string Panel_Internalname ;
      private string Tree_Title ;
      private string subGridrecipients_Internalname ;
      private string subGridrecipients_Header ;
      private string TempTags ;
      private string edtavRoleid_Jsonclick ;
      private string edtavUserid_Jsonclick ;
      private string tblTable3_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnok_Internalname ;
      private string bttBtnok_Jsonclick ;
      private string bttBtncancel_Internalname ;
      private string bttBtncancel_Jsonclick ;
      private string imgImgdelete_Internalname ;
      private string subGridrecipients_Class ;
      private string subGridrecipients_Linesclass ;
      private string tblTable5_Internalname ;
      private string ROClassString ;
      private string edtavRecipientdsc_Jsonclick ;
      private string GXCCtl ;
      private string cmbavRecipienttype_Jsonclick ;
      private string edtavRecipientid_Jsonclick ;
      private string sImgUrl ;
      private string imgImgdelete_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool bGXsfl_18_Refreshing=false ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private string AV35recipientsXML ;
      private string AV30userId ;
      private string AV28UsrSH ;
      private string AV27UsrCod ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private string A244WFRolDsc ;
      private string AV29filter ;
      private GeneXus.Http.GXWebForm Form ;
      private GXWebGrid GridrecipientsContainer ;
      private GXWebRow GridrecipientsRow ;
      private GXWebColumn GridrecipientsColumn ;
      private GXUserControl ucTree ;
      private GXUserControl ucPanelrecipients ;
      private GXUserControl ucPanel ;
      private IGxSession AV21session ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavRecipienttype ;
      private IDataStoreProvider pr_default ;
      private string[] H00312_A80WFUsrCod ;
      private string[] H00312_A240WFUsrName ;
      private int[] H00313_A86WFRolCod ;
      private string[] H00313_A244WFRolDsc ;
      private GXBaseCollection<SdtWFSDTNotificationTemplate_Recipient> AV33recipients ;
      private SdtgxuiToolbar AV11gxuiToolbar ;
      private SdtgxuiTreeviewNode AV12gxuiTreeviewNode ;
      private SdtWFSDTNotificationTemplate_Recipient AV14recipient ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}

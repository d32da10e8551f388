/*
 * Serves a page, or an embeddable web component, that shows one GAM role's name and description
 * above a grid of knowledge-base permissions, each row with a checkbox. On the 'SAVEROL' event it
 * creates or updates the role and adds or updates a permission for each posted grid row. A request
 * enters through webExecute or getresponse as a page, or through the component* overrides when
 * embedded. It then runs PA7Y2 once to set up the session key and controls, WS7Y2 to run the Start
 * event and dispatch the posted event, and WE7Y2 to reload the grid and close the form. The steps
 * share instance fields: the four inputs (KBName, KBVersion, GAMRoleId, OpenMode), the row
 * counters of grid 46, and the visibility flags that event routines set and the wb_table*
 * renderers read. Hidden fields written when the form closes carry values to the next POST, where
 * STRUP7Y0 reads them back.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Procedure;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// kbsecuritygroup
	/// </summary>
	public class kbsecuritygroup : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor. It builds its own context and loads the three data stores into
		/// it. IsMain is set to true, so cleanup also closes that context's connections when the
		/// request ends.
		/// </summary>
		public kbsecuritygroup( )
		{
			context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // An empty prefix means top-level use, and in that case IDE_WEB becomes the default
         // theme. initialize_properties repeats the same prefix check each time it runs.
         if (StringUtil.Len(sPrefix) == 0)
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
		}

		/// <summary>
		/// Embedded constructor. It uses the caller's context instead of creating one. IsMain is
		/// false, so cleanup leaves the shared connections open for the owner to close.
		/// </summary>
		public kbsecuritygroup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}



		/// <summary>
		/// Entry point for callers in code. The four values are copied into fields and the full web
		/// cycle runs through webExecute. The two ref values are then copied back, so a successful
		/// create-and-save returns the new role GUID and OpenMode "View" to the caller.
		/// </summary>
		public void execute( string aP0_KBName ,
                           string aP1_KBVersion ,
                           ref string aP2_GAMRoleId ,
                           ref string aP3_OpenMode )
		{
         this.AV41KBName = aP0_KBName;
         this.AV42KBVersion = aP1_KBVersion;
         this.AV22GAMRoleId = aP2_GAMRoleId;
         this.AV25OpenMode = aP3_OpenMode;
         executePrivate();
         aP2_GAMRoleId=this.AV22GAMRoleId;
         aP3_OpenMode=this.AV25OpenMode;
      }

      private void executePrivate( )
		{
         isStatic = false;
         webExecute();
		}
      #region  Class methods

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }
      #endregion

      public override bool UseBigStack()
      {
         return true ;
      }

      /// <summary>
      /// Creates the two grid checkbox objects. webExecute and setparameters call this before
      /// initialize, because initialize_properties, init_web_controls and sendrow_462 all set
      /// properties on these objects.
      /// </summary>
      protected override void createObjects( )
      {
         chkavPermissionkbselected = new GXCheckbox();
         chkavAlreadyhave = new GXCheckbox();
      }

      /// <summary>
      /// Resets control defaults, then routes a top-level request that has no parameters yet
      /// (nGotPars 0) on its first URL parameter. "dyncall", "dyncomponent" and the two grid Ajax
      /// calls are served here and return early. The two Ajax event markers re-read the first
      /// parameter and let webExecute continue. Any other value, such as a plain KB name, falls
      /// straight through.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "KBName");
               // Records whether JavaScript output was on, because SPA requests switch it off next
               // and it must be switched back on at the end of this method only if it was on
               // before.
               toggleJsOutput = isJsOutputEnabled();
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Builds the component from request parameters. The two prefixes and the four
                  // inputs are read and echoed, and the instance is marked just-created. That mark
                  // makes componentprepare take the inputs from the array rather than from hidden
                  // fields. The component is then started and drawn inside the Ajax component
                  // envelope.
                  setAjaxEventMode();
                  /* Component */
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  AV41KBName = GetPar( "KBName");
                  AssignAttri(sPrefix, false, "AV41KBName", AV41KBName);
                  AV42KBVersion = GetPar( "KBVersion");
                  AssignAttri(sPrefix, false, "AV42KBVersion", AV42KBVersion);
                  AV22GAMRoleId = GetPar( "GAMRoleId");
                  AssignAttri(sPrefix, false, "AV22GAMRoleId", AV22GAMRoleId);
                  AV25OpenMode = GetPar( "OpenMode");
                  AssignAttri(sPrefix, false, "AV25OpenMode", AV25OpenMode);
                  setjustcreated();
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(string)AV41KBName,(string)AV42KBVersion,(string)AV22GAMRoleId,(string)AV25OpenMode});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "KBName");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  gxfirstwebparm = GetFirstPar( "KBName");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Permissionskbgrid") == 0 )
               {
                  gxnrPermissionskbgrid_newrow_invoke();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Permissionskbgrid") == 0 )
               {
                  gxgrPermissionskbgrid_refresh_invoke();
                  return  ;
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves the client's request for more grid rows. The row count, the starting index and the
      /// prefix arrive by name. Four property values then arrive by position through GetNextPar, in
      /// this fixed order: GUID Visible, KB name Enabled, alreadyHave Visible, selected Enabled.
      /// That order must match what the client sends. Each value is pushed back with AssignProp
      /// before gxnrPermissionskbgrid_newrow emits the rows.
      /// </summary>
      protected void gxnrPermissionskbgrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with '.' as the decimal point. Rounding keeps 18 decimals, so the
         // int cast is what drops any fraction: "12.7" becomes 12.
         nRC_GXsfl_46 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_46"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_46_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_46_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_46_idx = GetPar( "sGXsfl_46_idx");
         sPrefix = GetPar( "sPrefix");
         edtavPermissionkbguid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         chkavAlreadyhave.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         setAjaxCallMode();
         gxnrPermissionskbgrid_newrow();
      }

      /// <summary>
      /// Serves the client's grid refresh. The same four properties are read by position first,
      /// then GAMRoleId and the prefix by name. init_default_properties then rebuilds the control
      /// names for that prefix, and gxgrPermissionskbgrid_refresh reloads the rows. The JSON
      /// response is appended last.
      /// </summary>
      protected void gxgrPermissionskbgrid_refresh_invoke( )
      {
         edtavPermissionkbguid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         chkavAlreadyhave.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         AV22GAMRoleId = GetPar( "GAMRoleId");
         sPrefix = GetPar( "sPrefix");
         init_default_properties();
         setAjaxCallMode();
         gxgrPermissionskbgrid_refresh( AV22GAMRoleId, sPrefix) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// These three overrides enable integrated security at the high level and supply the prefix
      /// used for execute-permission checks. componentdraw tests access through
      /// CheckCmpSecurityAccess before drawing anything.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override  string ExecutePermissionPrefix
      {
         get {
            return "kbsecuritygroup_Execute" ;
         }

      }

      /// <summary>
      /// Runs one page request. Objects and defaults are built on the first call. If INITWEB served
      /// an Ajax call, Ajax call mode is left set and the rest is skipped. Otherwise PA7Y2 prepares
      /// the page and WS7Y2 runs the Start and posted events.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               ValidateSpaRequest();
            }
            PA7Y2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS7Y2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // When events have run outside Ajax mode and the instance was not created as a
                  // dynamic component (nDynComponent 0), the request is refused with a
                  // WebException.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For an Ajax request, the JSON built up by the event assignments is written as the
            // response. If an event asked for a redirect, headers are rendered instead and the
            // redirect to wjLoc is issued together with any pending Ajax commands.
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the page. At top level it writes the title, an optional BASE href from sDynURL, the
      /// styles, scripts and body, and the MAINFORM form that posts back to this page. As a
      /// component it writes only a gxwebcomponent-body div. For SPA requests, output is switched
      /// on and off around each part so that only the needed pieces are sent.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "KBSecurity Group", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         context.AddJavascriptSource("jquery.js", context.GetBuildNumber( 2112424), false, true);
         context.AddJavascriptSource("gxgral.js", context.GetBuildNumber( 2112424), false, true);
         // gxcfg.js gets the cache-invalidation token in its query string, while the two library
         // scripts get a build number.
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // The condition is joined with the literal false, so it is false whatever nGXWrapped
            // holds, and FormProcess is always the empty string.
            FormProcess = ((nGXWrapped==0)&&false ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
            context.WriteHtmlText( "<body ") ;
            if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "";
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
            context.skipLines(1);
            if ( nGXWrapped != 1 )
            {
               // The form action carries the four inputs, right-trimmed and URL-encoded, so a
               // postback rebuilds the same parameters. The three empty hidden fields below are
               // filled by the client with the event name, grid id and row id, which START7Y2 and
               // EVT7Y2 read back.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("kbsecuritygroup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV41KBName)),UrlEncode(StringUtil.RTrim(AV42KBVersion)),UrlEncode(StringUtil.RTrim(AV22GAMRoleId)),UrlEncode(StringUtil.RTrim(AV25OpenMode))}, new string[] {"KBName","KBVersion","GAMRoleId","OpenMode"}) +"\">") ;
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
               context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
               AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
            }
         }
         else
         {
            bool toggleOutput = isOutputEnabled( );
            // A prefix that begins with "MP" gets output switched off around the wrapper for SPA
            // requests. StringSearch returns 1 when the match is at the first character.
            if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // With Form.Class blank, the div's class comes out as "gxwebcomponent-body Form-fx".
            // With Form.Class "X" it is "gxwebcomponent-body X-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleOutput )
            {
               if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Re-derives GXKey by decrypting the GX_SESSION_ID cookie with the server key. PA7Y2 creates
      /// that cookie at top level when it is missing.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes hidden fields, each name prefixed with the component prefix, for the next POST to
      /// read. STRUP7Y0 reads back the row count, the record count, KB name, version and OpenMode.
      /// componentprepare compares the wcpO copies with the current inputs. The other fields carry
      /// the role data and the grid column properties to the client.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The number is formatted with the language's decimal point. STRUP7Y0 parses it back with
         // the same decimal point and thousands separator, so both sides must keep using the
         // language properties.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV41KBName", wcpOAV41KBName);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV42KBVersion", wcpOAV42KBVersion);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV22GAMRoleId", StringUtil.RTrim( wcpOAV22GAMRoleId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV25OpenMode", StringUtil.RTrim( wcpOAV25OpenMode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGAMROLEID", StringUtil.RTrim( AV22GAMRoleId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOPENMODE", StringUtil.RTrim( AV25OpenMode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBNAME", AV41KBName);
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBVERSION", AV42KBVersion);
         GxWebStd.gx_hidden_field( context, sPrefix+"subPermissionskbgrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The role's numeric Id is sent so that 'SAVEROL' can post it back as an input. E117Y2
         // uses it to reload the role when not in Create mode.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGAMROLE_Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21GAMRole.gxTpr_Id), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBGUID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBNAME_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbname_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vALREADYHAVE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhave.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBSELECTED_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselected.Enabled), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. The hidden fields, focus control and security token
      /// come first. A top-level page then sends the encryption key, component list, server
      /// commands and state, and writes the closing form, body and html tags. A component sends its
      /// own state, closes its div, and turns JS output back on if it was on before.
      /// </summary>
      protected void RenderHtmlCloseForm7Y2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 && ( context.isAjaxRequest() || context.isSpaRequest()) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override string GetPgmname( )
      {
         return "KBSecurityGroup" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "KBSecurity Group", "") ;
      }

      /// <summary>
      /// Renders the page body. The first call in a cycle (wbLoad false) writes the headers, the
      /// open form, the message list and the table chain in generating mode. Later calls pass
      /// false, so the chain writes nothing except the grid close that wb_table3_38_7Y2 performs
      /// when wbEnd is 46. sendrow_462 calls this before each row, and RF7Y2 calls it once more
      /// after the rows. The layout therefore opens before the first row and is finished after the
      /// last.
      /// </summary>
      protected void WB7Y0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "kbsecuritygroup.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_7Y2( true) ;
         }
         else
         {
            wb_table1_2_7Y2( false) ;
         }
      }

      /// <summary>
      /// Ends the outer table chain and sets wbLoad to true. From then on, further WB7Y0 calls in
      /// the same cycle walk the chain without generating markup.
      /// </summary>
      protected void wb_table1_2_7Y2e( bool wbgen )
      {
         if ( wbEnd == 46 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( PermissionskbgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Permissionskbgrid", PermissionskbgridContainer, subPermissionskbgrid_Internalname);
                  if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerData", PermissionskbgridContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerDataV", PermissionskbgridContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"PermissionskbgridContainerDataV\" value='"+PermissionskbgridContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the per-request context values (redirect target, user return,
      /// handled flag), and adds page metadata at top level. It then runs the Start sequence in
      /// STRUP7Y0 once, guarded by nDoneStart. For a component this happens only when nDraw is 1,
      /// as set by WCStart. componentprocess sets nDraw to 0 and leaves Start to the event branches
      /// of EVT7Y2.
      /// </summary>
      protected void START7Y2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
               }
            }
            Form.Meta.addItem("description", context.GetMessage( "KBSecurity Group", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP7Y0 ();
            }
         }
      }

      /// <summary>
      /// Start must run before event dispatch, because STRUP7Y0 is what loads the posted values
      /// into the variables that the handlers read.
      /// </summary>
      protected void WS7Y2( )
      {
         START7Y2( ) ;
         EVT7Y2( ) ;
      }

      /// <summary>
      /// Decodes and dispatches the posted event. It acts only on a POST to an instance that is not
      /// just-created, when nothing has handled the request yet and no redirect, user return or
      /// error is pending. A component also needs its prefix to appear in _EventName. The name is
      /// split by position: a leading "E", a trailing dot, and for grid events a four-digit row
      /// number before the dot.
      /// </summary>
      protected void EVT7Y2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) )
         {
            if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
            {
               if ( ( context.wbHandled == 0 ) && !( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) || wbErr ) )
               {
                  if ( ( StringUtil.Len( sPrefix) == 0 ) )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // For "E'SAVEROL'.", the type becomes "E" and the rest is "'SAVEROL'.". The
                     // last character is the dot, so it is cut off to leave "'SAVEROL'", which the
                     // branch below matches.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // A component that has not run Start yet runs it here, before the
                              // handler, so the handler sees the Start defaults and the posted
                              // values.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7Y0 ();
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SAVEROL'") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7Y0 ();
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // The save handler runs only after the redirect, user-return
                                    // and error checks pass. wbHandled is set first, so this
                                    // request handles no further event.
                                    E117Y2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7Y0 ();
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = chkavPermissionkbselected_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid events carry a row number. For "START.0003" (the leading E
                           // already removed), the last four characters "0003" become the type and
                           // "START." remains. The row index is then 3 and the row control names
                           // are rebuilt, so the posted checkbox, name, GUID and alreadyHave
                           // values of row 3 are the ones read.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "PERMISSIONSKBGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP7Y0 ();
                              }
                              nGXsfl_46_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
                              SubsflControlProps_462( ) ;
                              // StrToBool turns the posted checkbox text into a bool. Each value
                              // read here is echoed back to the client with AssignAttri.
                              AV29PermissionKBSelected = StringUtil.StrToBool( cgiGet( chkavPermissionkbselected_Internalname));
                              AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV29PermissionKBSelected);
                              AV28PermissionKBName = cgiGet( edtavPermissionkbname_Internalname);
                              AssignAttri(sPrefix, false, edtavPermissionkbname_Internalname, AV28PermissionKBName);
                              AV27PermissionKBGUID = cgiGet( edtavPermissionkbguid_Internalname);
                              AssignAttri(sPrefix, false, edtavPermissionkbguid_Internalname, AV27PermissionKBGUID);
                              AV8alreadyHave = StringUtil.StrToBool( cgiGet( chkavAlreadyhave_Internalname));
                              AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV8alreadyHave);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E127Y2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "PERMISSIONSKBGRID.LOAD") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E137Y2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // Enter only clears Rfr0gs here; no user handler is
                                          // attached to it.
                                          Rfr0gs = false;
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP7Y0 ();
                                    }
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // The event counts as handled even if its name matched none of the branches,
                     // and that blocks any further dispatch during this request.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes the cycle unless an event set a redirect. Refresh reloads and renders the grid, and
      /// the form is closed only if the refresh did not itself set a redirect.
      /// </summary>
      protected void WE7Y2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm7Y2( ) ;
            }
         }
      }

      /// <summary>
      /// Prepares the instance once (nDonePA). A top-level request without a GX_SESSION_ID cookie
      /// gets one holding the encryption key, encrypted with the server key, and GXKey is then
      /// decrypted from the cookie. Checkboxes are named for the current row. Outside Ajax, focus
      /// goes to the role name box.
      /// </summary>
      protected void PA7Y2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // A component rebuilds its control names and defaults here so that they carry its
               // own prefix.
               initialize_properties();
            }
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               if ( ! ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) > 0 ) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRolname_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Emits rows from the index sent by the client up to nRC_GXsfl_46 through sendrow_462, then
      /// returns the grid container to the client as JSON.
      /// </summary>
      protected void gxnrPermissionskbgrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_462( ) ;
         while ( nGXsfl_46_idx <= nRC_GXsfl_46 )
         {
            sendrow_462( ) ;
            nGXsfl_46_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_idx+1);
            sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
            SubsflControlProps_462( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( PermissionskbgridContainer)) ;
         /* End function gxnrPermissionskbgrid_newrow */
      }

      /// <summary>
      /// Reloads the grid for an Ajax refresh. The record counter is reset, and RF7Y2 runs the load
      /// event and the rendering. RF7Y2 reads the fields of the same names as the two parameters,
      /// which the invoke method set before calling.
      /// </summary>
      protected void gxgrPermissionskbgrid_refresh( string AV22GAMRoleId ,
                                                    string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         if ( context.ExposeMetadata( ) )
         {
            Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
         }
         PERMISSIONSKBGRID_nCurrentRecord = 0;
         RF7Y2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrPermissionskbgrid_refresh */
      }

      protected void send_integrity_hashes( )
      {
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
      /// Public refresh used by WE7Y2. It rebuilds the grid through RF7Y2, and re-derives the
      /// footer key only in full-Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7Y2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Rebuilds grid 46 from scratch. Ajax calls clear the existing rows, the row index restarts
      /// at 1, and the container gets its name, prefix, class, border, padding and spacing. Unless
      /// a redirect or user return is pending, the load event E137Y2 adds one row per KB
      /// permission. wbEnd 46 and one more WB7Y0 call then close the grid and finish the layout.
      /// </summary>
      protected void RF7Y2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            PermissionskbgridContainer.ClearRows();
         }
         wbStart = 46;
         nGXsfl_46_idx = 1;
         // LTrimStr gives "1" and PadL pads it to four digits, "0001". Row 12 would be "0012".
         // Every row control name ends with this suffix.
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
         bGXsfl_46_Refreshing = true;
         PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
         PermissionskbgridContainer.AddObjectProperty("CmpContext", sPrefix);
         PermissionskbgridContainer.AddObjectProperty("InMasterPage", "false");
         PermissionskbgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         PermissionskbgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Backcolorstyle), 1, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Borderwidth), 4, 0, ".", "")));
         PermissionskbgridContainer.PageSize = subPermissionskbgrid_fnc_Recordsperpage( );
         if ( subPermissionskbgrid_Islastpage != 0 )
         {
            // Recordcount and Recordsperpage both return -1, so when the last-page flag is set the
            // first record on the page works out to -1 - (-1) = 0.
            PERMISSIONSKBGRID_nFirstRecordOnPage = (long)(subPermissionskbgrid_fnc_Recordcount( )-subPermissionskbgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"PERMISSIONSKBGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(PERMISSIONSKBGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("PERMISSIONSKBGRID_nFirstRecordOnPage", PERMISSIONSKBGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_462( ) ;
            E137Y2 ();
            wbEnd = 46;
            WB7Y0( ) ;
         }
         bGXsfl_46_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes7Y2( )
      {
      }

      /// <summary>
      /// The grid is not paged: page count, record count, records per page and current page all
      /// report -1.
      /// </summary>
      protected int subPermissionskbgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         fix_multi_value_controls( ) ;
         /* End function before_start_formulas */
      }

      /// <summary>
      /// Runs the Start event E127Y2. Then, on a POST to an instance that is not just-created, it
      /// reads the posted hidden fields and the role name and description inputs. Start runs first,
      /// so in edit mode the name and description it loads from GAM are replaced by what the user
      /// typed. wbGlbDoneStart is 0 while Start runs; componentprepare checks it to choose where
      /// component inputs come from.
      /// </summary>
      protected void STRUP7Y0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E127Y2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved SDTs. */
         /* Read variables values. */
         sXEvt = cgiGet( "_EventName");
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // This is the row count the page was rendered with. E117Y2 reads the same hidden field
            // again to walk the posted rows.
            nRC_GXsfl_46 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_46"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            wcpOAV41KBName = cgiGet( sPrefix+"wcpOAV41KBName");
            wcpOAV42KBVersion = cgiGet( sPrefix+"wcpOAV42KBVersion");
            wcpOAV22GAMRoleId = cgiGet( sPrefix+"wcpOAV22GAMRoleId");
            wcpOAV25OpenMode = cgiGet( sPrefix+"wcpOAV25OpenMode");
            AV42KBVersion = cgiGet( sPrefix+"vKBVERSION");
            AV41KBName = cgiGet( sPrefix+"vKBNAME");
            AV25OpenMode = cgiGet( sPrefix+"vOPENMODE");
            subPermissionskbgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subPermissionskbgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            AV40RolName = cgiGet( edtavRolname_Internalname);
            AssignAttri(sPrefix, false, "AV40RolName", AV40RolName);
            AV39RolDescription = cgiGet( edtavRoldescription_Internalname);
            AssignAttri(sPrefix, false, "AV39RolDescription", AV39RolDescription);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine on its own. returnInSub lets a layout subroutine end the caller
      /// early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E127Y2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It styles the two buttons, hides the GUID and alreadyHave columns, and locks
      /// the KB name, role name and description. It then reads the context and branches on
      /// OpenMode. "Hidden" hides the role table. "Create" clears name and description and applies
      /// the edit layout. Any other value loads the role by GUID, shows its name and description,
      /// reads its permissions for this KB's application, and applies the view layout for "View" or
      /// the edit layout otherwise.
      /// </summary>
      protected void E127Y2( )
      {
         /* Start Routine */
         returnInSub = false;
         bttSavebutton_Class = "SecurityRolButton";
         AssignProp(sPrefix, false, bttSavebutton_Internalname, "Class", bttSavebutton_Class, true);
         bttCancelbutton_Class = "SecurityRolButton";
         AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         edtavPermissionkbguid_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         chkavAlreadyhave.Visible = 0;
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         if ( StringUtil.StrCmp(AV25OpenMode, "Hidden") == 0 )
         {
            /* Execute user subroutine: 'CLOSETABLES' */
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25OpenMode, "Create") != 0 )
         {
            AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(  AV22GAMRoleId, out  AV11GAMError);
            AV40RolName = context.GetMessage( AV21GAMRole.gxTpr_Name, "");
            AssignAttri(sPrefix, false, "AV40RolName", AV40RolName);
            AV39RolDescription = context.GetMessage( AV21GAMRole.gxTpr_Description, "");
            AssignAttri(sPrefix, false, "AV39RolDescription", AV39RolDescription);
            // The application Id is looked up by the knowledge base name taken from the context.
            // It comes back through a short temporary and is widened to long for the filter, which
            // also sets Isautomaticpermission to "F".
            GXt_int2 = AV9ApplicationId;
            new gamgetapplicationidbyname(context ).execute(  GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
            AV9ApplicationId = GXt_int2;
            AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV9ApplicationId);
            AV15GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
            AV18GAMPermissionsKB = AV21GAMRole.getpermissions(  AV15GAMPermissionFilter, out  AV11GAMError);
            if ( StringUtil.StrCmp(AV25OpenMode, "View") == 0 )
            {
               /* Execute user subroutine: 'VIEWTABLES' */
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: 'EDITTABLES' */
               S132 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV40RolName = "";
            AssignAttri(sPrefix, false, "AV40RolName", AV40RolName);
            AV39RolDescription = "";
            AssignAttri(sPrefix, false, "AV39RolDescription", AV39RolDescription);
            /* Execute user subroutine: 'EDITTABLES' */
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Grid load event. It reads the KB permissions through gamgetallpermissionkb. For each one
      /// it queries the role's permissions, filtered by application Id, Isautomaticpermission "F",
      /// that permission's GUID and access type "A". Exactly one match ticks both row checkboxes;
      /// zero or several matches leave both clear. The name and GUID are then set, and sendrow_462
      /// emits the row, so rows follow collection order.
      /// </summary>
      private void E137Y2( )
      {
         /* Permissionskbgrid_Load Routine */
         returnInSub = false;
         chkavAlreadyhave.Visible = 0;
         // The role is fetched again by GUID on every load, so the grid reflects the stored role
         // rather than the in-memory copy left by another event.
         AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(  AV22GAMRoleId, out  AV11GAMError);
         GXt_objcol_SdtGAMApplicationPermission3 = AV6AllPermissionsKB;
         new gamgetallpermissionkb(context ).execute( out  GXt_objcol_SdtGAMApplicationPermission3) ;
         AV6AllPermissionsKB = GXt_objcol_SdtGAMApplicationPermission3;
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_int2 = AV9ApplicationId;
         new gamgetapplicationidbyname(context ).execute(  GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
         AV9ApplicationId = GXt_int2;
         // The collections are 1-based, so the counter runs from 1 up to Count inclusive. An empty
         // collection produces no rows, and the later WB7Y0 call in RF7Y2 still renders the
         // layout.
         AV43GXV1 = 1;
         while ( AV43GXV1 <= AV6AllPermissionsKB.Count )
         {
            AV26PermissionKB = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV6AllPermissionsKB.Item(AV43GXV1));
            AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV9ApplicationId);
            AV15GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
            // The same filter object is reused for every item. The four properties set here are
            // overwritten before each query.
            AV15GAMPermissionFilter.gxTpr_Guid = AV26PermissionKB.gxTpr_Guid;
            AV15GAMPermissionFilter.gxTpr_Accesstype = "A";
            AV18GAMPermissionsKB = AV21GAMRole.getpermissions(  AV15GAMPermissionFilter, out  AV11GAMError);
            if ( AV18GAMPermissionsKB.Count == 1 )
            {
               AV29PermissionKBSelected = true;
               AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV29PermissionKBSelected);
               AV8alreadyHave = true;
               AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV8alreadyHave);
            }
            else
            {
               AV29PermissionKBSelected = false;
               AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV29PermissionKBSelected);
               AV8alreadyHave = false;
               AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV8alreadyHave);
            }
            AV28PermissionKBName = context.GetMessage( AV26PermissionKB.gxTpr_Name, "");
            AssignAttri(sPrefix, false, edtavPermissionkbname_Internalname, AV28PermissionKBName);
            AV27PermissionKBGUID = AV26PermissionKB.gxTpr_Guid;
            AssignAttri(sPrefix, false, edtavPermissionkbguid_Internalname, AV27PermissionKBGUID);
            if ( wbStart != -1 )
            {
               wbStart = 46;
            }
            sendrow_462( ) ;
            // In full-Ajax mode, outside a grid rebuild, each row is also pushed to the client as
            // soon as it is sent.
            if ( isFullAjaxMode( ) && ! bGXsfl_46_Refreshing )
            {
               context.DoAjaxLoad(46, PermissionskbgridRow);
            }
            AV43GXV1 = (int)(AV43GXV1+1);
         }
         // The role and the filter are returned to the client as outputs of this event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21GAMRole", AV21GAMRole);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15GAMPermissionFilter", AV15GAMPermissionFilter);
      }

      /// <summary>
      /// Save event. It first looks up the application Id. In Create mode it saves a role with a
      /// fresh GUID and the typed name and description, and adds it to the application if the save
      /// did not fail. In other modes it reloads the role by its Id, sets the typed name and
      /// description, and saves it. GAM errors are appended to AV13GAMErrorSave. Each posted grid
      /// row then adds or updates a permission. Only when no error was saved is the store committed
      /// and the page sent to kbsecurity.aspx.
      /// </summary>
      protected void E117Y2( )
      {
         /* 'SaveRol' Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_int2 = AV9ApplicationId;
         new gamgetapplicationidbyname(context ).execute(  GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
         AV9ApplicationId = GXt_int2;
         if ( StringUtil.StrCmp(AV25OpenMode, "Create") == 0 )
         {
            // The new GUID comes from System.Guid. After this branch it is written back to
            // AV22GAMRoleId, whether or not the save failed, and the reload after commit looks the
            // role up by that GUID.
            AV24newGUID = System.Guid.NewGuid( ).ToString();
            AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
            AV21GAMRole.gxTpr_Guid = AV24newGUID;
            AV21GAMRole.gxTpr_Name = AV40RolName;
            AV21GAMRole.gxTpr_Description = AV39RolDescription;
            AV21GAMRole.save();
            if ( AV21GAMRole.fail() )
            {
               AV11GAMError = AV21GAMRole.geterrors();
               // Each GAM error is copied into AV13GAMErrorSave, whose Count decides further down
               // whether to commit.
               AV44GXV2 = 1;
               while ( AV44GXV2 <= AV11GAMError.Count )
               {
                  AV12GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(AV44GXV2));
                  AV13GAMErrorSave.Add(AV12GAMErrorItem, 0);
                  AV44GXV2 = (int)(AV44GXV2+1);
               }
            }
            else
            {
               AV10GAMApplication.load( (long)(AV9ApplicationId));
               AV5isOK = AV10GAMApplication.addrole(AV21GAMRole, ref AV11GAMError);
            }
            AV22GAMRoleId = AV21GAMRole.gxTpr_Guid;
            AssignAttri(sPrefix, false, "AV22GAMRoleId", AV22GAMRoleId);
         }
         else
         {
            // This path relies on AV21GAMRole.gxTpr_Id, which the 'SAVEROL' event receives from
            // the vGAMROLE Id value that SendCloseFormHiddens wrote.
            AV21GAMRole.load( AV21GAMRole.gxTpr_Id);
            AV21GAMRole.gxTpr_Name = AV40RolName;
            AV21GAMRole.gxTpr_Description = AV39RolDescription;
            AV21GAMRole.save();
            if ( AV21GAMRole.fail() )
            {
               AV11GAMError = AV21GAMRole.geterrors();
               AV45GXV3 = 1;
               while ( AV45GXV3 <= AV11GAMError.Count )
               {
                  AV12GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(AV45GXV3));
                  AV13GAMErrorSave.Add(AV12GAMErrorItem, 0);
                  AV45GXV3 = (int)(AV45GXV3+1);
               }
            }
         }
         // The number of rendered rows comes back from the hidden nRC_GXsfl_46 field. The walk
         // uses the separate fel index so the display row index is left alone. With 3 rows the
         // index goes 1, 2, 3, and the control names read end in 0001, 0002 and 0003.
         nRC_GXsfl_46 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_46"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         nGXsfl_46_fel_idx = 0;
         while ( nGXsfl_46_fel_idx < nRC_GXsfl_46 )
         {
            nGXsfl_46_fel_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_fel_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_fel_idx+1);
            sGXsfl_46_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_462( ) ;
            AV29PermissionKBSelected = StringUtil.StrToBool( cgiGet( chkavPermissionkbselected_Internalname));
            AV28PermissionKBName = cgiGet( edtavPermissionkbname_Internalname);
            AV27PermissionKBGUID = cgiGet( edtavPermissionkbguid_Internalname);
            AV8alreadyHave = StringUtil.StrToBool( cgiGet( chkavAlreadyhave_Internalname));
            // The role's existing permission for the row is looked up by application Id and the
            // row's GUID.
            AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV9ApplicationId);
            AV15GAMPermissionFilter.gxTpr_Guid = AV27PermissionKBGUID;
            AV20GAMPermissionUpdated = AV21GAMRole.getpermissions(  AV15GAMPermissionFilter, out  AV11GAMError);
            // No existing permission was found, so a new one is built with type "A" when the row
            // is ticked and "R" when it is not, then added to the role. Unticked rows are
            // therefore stored as well, with type "R".
            if ( AV20GAMPermissionUpdated.Count == 0 )
            {
               AV14GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
               AV14GAMPermission.gxTpr_Applicationid = (long)(AV9ApplicationId);
               AV14GAMPermission.gxTpr_Guid = AV27PermissionKBGUID;
               if ( AV29PermissionKBSelected )
               {
                  AV14GAMPermission.gxTpr_Type = "A";
               }
               else
               {
                  AV14GAMPermission.gxTpr_Type = "R";
               }
               AV5isOK = AV21GAMRole.addpermission(AV14GAMPermission, out  AV11GAMError);
               if ( ! ( AV5isOK ) )
               {
                  AV47GXV4 = 1;
                  while ( AV47GXV4 <= AV11GAMError.Count )
                  {
                     AV12GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(AV47GXV4));
                     AV13GAMErrorSave.Add(AV12GAMErrorItem, 0);
                     AV47GXV4 = (int)(AV47GXV4+1);
                  }
               }
            }
            else
            {
               // A permission already exists: the first match is taken, its type is switched by
               // the same rule, and it is updated on the role.
               AV14GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV20GAMPermissionUpdated.Item(1));
               if ( AV29PermissionKBSelected )
               {
                  AV14GAMPermission.gxTpr_Type = "A";
               }
               else
               {
                  AV14GAMPermission.gxTpr_Type = "R";
               }
               AV5isOK = AV21GAMRole.updatepermission(AV14GAMPermission, out  AV11GAMError);
               if ( ! ( AV5isOK ) )
               {
                  AV48GXV5 = 1;
                  while ( AV48GXV5 <= AV11GAMError.Count )
                  {
                     AV12GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(AV48GXV5));
                     AV13GAMErrorSave.Add(AV12GAMErrorItem, 0);
                     AV48GXV5 = (int)(AV48GXV5+1);
                  }
               }
            }
         }
         // When no rows were posted, the fel index is still 0, and the display index is reset to
         // the first row before the fel index is set to 1.
         if ( nGXsfl_46_fel_idx == 0 )
         {
            nGXsfl_46_idx = 1;
            sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
            SubsflControlProps_462( ) ;
         }
         nGXsfl_46_fel_idx = 1;
         if ( AV13GAMErrorSave.Count == 0 )
         {
            // The commit goes through pr_default. The filter is then rebuilt empty apart from the
            // application Id, the role is reloaded by GUID and its permissions are read, OpenMode
            // becomes "View" and the view layout is applied. Finally the redirect to
            // kbsecurity.aspx carries the same KB name and version with selectrequest "0".
            context.CommitDataStores("kbsecuritygroup",pr_default);
            AV15GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
            AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(  AV22GAMRoleId, out  AV11GAMError);
            AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV9ApplicationId);
            AV18GAMPermissionsKB = AV21GAMRole.getpermissions(  AV15GAMPermissionFilter, out  AV11GAMError);
            AV25OpenMode = "View";
            AssignAttri(sPrefix, false, "AV25OpenMode", AV25OpenMode);
            /* Execute user subroutine: 'VIEWTABLES' */
            S122 ();
            if (returnInSub) return;
            CallWebObject(formatLink("kbsecurity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV41KBName)),UrlEncode(StringUtil.RTrim(AV42KBVersion)),UrlEncode(StringUtil.LTrimStr(0,1,0))}, new string[] {"KBName","KBVersion","selectrequest"}) );
            context.wjLocDisableFrm = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21GAMRole", AV21GAMRole);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15GAMPermissionFilter", AV15GAMPermissionFilter);
      }

      /// <summary>
      /// CLOSETABLES: used for OpenMode "Hidden". It hides the whole role table, and
      /// wb_table1_2_7Y2 then writes it with display:none.
      /// </summary>
      protected void S112( )
      {
         /* 'CLOSETABLES' Routine */
         returnInSub = false;
         tblRoltable_Visible = 0;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
      }

      /// <summary>
      /// VIEWTABLES: shows the role table read-only. The two labels and the button table are
      /// hidden, name and description are shown but disabled, and the row checkboxes are disabled.
      /// The description is hidden when it equals the name or is blank after trimming. Name
      /// "Admins" with description "Admins" hides it; description "Full access" shows it.
      /// </summary>
      protected void S122( )
      {
         /* 'VIEWTABLES' Routine */
         returnInSub = false;
         lblRolnametext_Visible = 0;
         AssignProp(sPrefix, false, lblRolnametext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRolnametext_Visible), 5, 0), true);
         lblRoldescriptiontext_Visible = 0;
         AssignProp(sPrefix, false, lblRoldescriptiontext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRoldescriptiontext_Visible), 5, 0), true);
         tblRoltable_Visible = 1;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
         tblButtonstable_Visible = 0;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         edtavRolname_Visible = 1;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolname_Visible), 5, 0), true);
         edtavRoldescription_Visible = 1;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
         chkavPermissionkbselected.Enabled = 0;
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         if ( ! ( StringUtil.StrCmp(AV40RolName, AV39RolDescription) != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39RolDescription)) )
         {
            edtavRoldescription_Visible = 0;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         else
         {
            edtavRoldescription_Visible = 1;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         edtavRolname_Class = "SecurityRolRolNameTitle";
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Class", edtavRolname_Class, true);
      }

      /// <summary>
      /// EDITTABLES: shows the role table together with the Save and Cancel buttons. Name and
      /// description are made visible but stay disabled. The role is fetched again by GUID, and its
      /// row checkboxes are disabled when the role's Id equals 2 and enabled otherwise. The
      /// description-hiding rule is the same as in VIEWTABLES, written with the negation the other
      /// way round.
      /// </summary>
      protected void S132( )
      {
         /* 'EDITTABLES' Routine */
         returnInSub = false;
         lblRolnametext_Visible = 0;
         AssignProp(sPrefix, false, lblRolnametext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRolnametext_Visible), 5, 0), true);
         lblRoldescriptiontext_Visible = 0;
         AssignProp(sPrefix, false, lblRoldescriptiontext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRoldescriptiontext_Visible), 5, 0), true);
         tblRoltable_Visible = 1;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
         tblButtonstable_Visible = 1;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         edtavRolname_Visible = 1;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolname_Visible), 5, 0), true);
         edtavRoldescription_Visible = 1;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(  AV22GAMRoleId, out  AV11GAMError);
         if ( System.Convert.ToDecimal(AV21GAMRole.gxTpr_Id) == Convert.ToDecimal(2) )
         {
            chkavPermissionkbselected.Enabled = 0;
            AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         }
         else
         {
            chkavPermissionkbselected.Enabled = 1;
            AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         }
         tblTabledescription_Visible = 1;
         AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
         tblTabledescripcionvalue_Visible = 1;
         AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         edtavRolname_Class = "SecurityRolRolName";
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Class", edtavRolname_Class, true);
         edtavRoldescription_Class = "SecurityRolRolDescription";
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Class", edtavRoldescription_Class, true);
         if ( ! ( ( StringUtil.StrCmp(AV40RolName, AV39RolDescription) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV39RolDescription)) ) )
         {
            edtavRoldescription_Visible = 0;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         else
         {
            edtavRoldescription_Visible = 1;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Rendering is a chain of calls. Each wb_table method called with true writes its opening
      /// markup and calls the next piece, and each matching method ending in e writes the closing
      /// markup and continues. The order is table1, table2 (role name), table5 (description label),
      /// table6 (description box), table3 (permissions title and grid), table4 (buttons), then back
      /// to table1e. With wbgen false the same chain is walked without writing output.
      /// </summary>
      protected void wb_table1_2_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // A table whose Visible flag is 0 is still written, styled display:none. The button
            // and description tables follow the same pattern.
            if ( tblRoltable_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblRoltable_Internalname, tblRoltable_Internalname, "", "TableKBSecurity", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table2_5_7Y2( true) ;
         }
         else
         {
            wb_table2_5_7Y2( false) ;
         }
      }

      protected void wb_table2_5_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table3_38_7Y2( true) ;
         }
         else
         {
            wb_table3_38_7Y2( false) ;
         }
      }

      protected void wb_table3_38_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_59_7Y2( true) ;
         }
         else
         {
            wb_table4_59_7Y2( false) ;
         }
      }

      protected void wb_table4_59_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7Y2e( true) ;
         }
         else
         {
            wb_table1_2_7Y2e( false) ;
         }
      }

      protected void wb_table4_59_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            if ( tblButtonstable_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblButtonstable_Internalname, tblButtonstable_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'"+sPrefix+"',false,'',0)\"";
            /* Active images/pictures */
            ClassString = bttSavebutton_Class;
            StyleString = "";
            // The click builds the event string from the prefix plus E'SAVEROL'. with the quotes
            // escaped. EVT7Y2 splits that string and matches it against 'SAVEROL'.
            GxWebStd.gx_button_ctrl( context, bttSavebutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", context.GetMessage( "Save", ""), bttSavebutton_Jsonclick, 5, context.GetMessage( "Save", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'SAVEROL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'"+sPrefix+"',false,'',0)\"";
            /* Active images/pictures */
            ClassString = bttCancelbutton_Class;
            StyleString = "";
            // Cancel is bound to the client routine e147y1_client rather than a server event.
            // InitializeDynEvents lists it as 'CANCELROL' with handler E147Y1.
            GxWebStd.gx_button_ctrl( context, bttCancelbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", context.GetMessage( "Cancel", ""), bttCancelbutton_Jsonclick, 7, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'e147y1_client'", TempTags, "", 2, "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_59_7Y2e( true) ;
         }
         else
         {
            wb_table4_59_7Y2e( false) ;
         }
      }

      /// <summary>
      /// In generating mode, opens the permissions title and the grid container. In either mode,
      /// when wbEnd is 46 (set by RF7Y2 after the rows are loaded) it closes the grid and continues
      /// the rest of the layout in generating mode.
      /// </summary>
      protected void wb_table3_38_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblPermissionkbtext_Internalname, context.GetMessage( "KB Permissions:", ""), "", "", lblPermissionkbtext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolPermissionKBTitle", 0, "", 1, 1, 0, 0, "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            PermissionskbgridContainer.SetIsFreestyle(true);
            PermissionskbgridContainer.SetWrapped(nGXWrapped);
            StartGridControl46( ) ;
         }
         if ( ( wbEnd == 46 )  )
         {
            wbEnd = 0;
            // The row index has already moved past the last row, so subtracting one gives the row
            // count: after rows 1 to 3 the index is 4 and nRC_GXsfl_46 becomes 3.
            nRC_GXsfl_46 = (int)(nGXsfl_46_idx-1);
            if ( PermissionskbgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDiv\" "+sStyleString+"></div>") ;
               // An unwrapped grid is sent as data. The container is assigned to the Ajax
               // response, and its values go into PermissionskbgridContainerDataV, written through
               // gx_hidden_field for Ajax or SPA requests and as a plain input element otherwise.
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Permissionskbgrid", PermissionskbgridContainer, subPermissionskbgrid_Internalname);
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerData", PermissionskbgridContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerDataV", PermissionskbgridContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"PermissionskbgridContainerDataV\" value='"+PermissionskbgridContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_38_7Y2e( true) ;
         }
         else
         {
            wb_table3_38_7Y2e( false) ;
         }
      }

      /// <summary>
      /// Opens the role-name part of the layout. The label's Visible value and the text area's
      /// Visible and Enabled values come from the flags set by the Start event and by the view or
      /// edit layout.
      /// </summary>
      protected void wb_table2_5_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblRolnametext_Internalname, context.GetMessage( "Role:", ""), "", "", lblRolnametext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolRolNameText", 0, "", lblRolnametext_Visible, 1, 0, 0, "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',0)\"";
            ClassString = edtavRolname_Class;
            StyleString = "";
            /* Multiple line edit */
            ClassString = edtavRolname_Class;
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavRolname_Internalname, StringUtil.RTrim( AV40RolName), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,15);"+"\"", 0, edtavRolname_Visible, edtavRolname_Enabled, 1, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table5_18_7Y2( true) ;
         }
         else
         {
            wb_table5_18_7Y2( false) ;
         }
      }

      protected void wb_table5_18_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table6_26_7Y2( true) ;
         }
         else
         {
            wb_table6_26_7Y2( false) ;
         }
      }

      protected void wb_table6_26_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_7Y2e( true) ;
         }
         else
         {
            wb_table2_5_7Y2e( false) ;
         }
      }

      protected void wb_table6_26_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            if ( tblTabledescripcionvalue_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( 10, 10, 0) + "px;";
            GxWebStd.gx_table_start( context, tblTabledescripcionvalue_Internalname, tblTabledescripcionvalue_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',0)\"";
            ClassString = edtavRoldescription_Class;
            StyleString = "";
            /* Multiple line edit */
            ClassString = edtavRoldescription_Class;
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavRoldescription_Internalname, StringUtil.RTrim( AV39RolDescription), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);"+"\"", 0, edtavRoldescription_Visible, edtavRoldescription_Enabled, 1, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_26_7Y2e( true) ;
         }
         else
         {
            wb_table6_26_7Y2e( false) ;
         }
      }

      protected void wb_table5_18_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            if ( tblTabledescription_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTabledescription_Internalname, tblTabledescription_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td id=\""+cellTabledescription2_Internalname+"\""+"  style=\""+CSSHelper.Prettify( "height:5px")+"\""+" class=''>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblRoldescriptiontext_Internalname, context.GetMessage( "Description:", ""), "", "", lblRoldescriptiontext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolRolDescriptionText", 0, "", lblRoldescriptiontext_Visible, 1, 0, 0, "HLP_KBSecurityGroup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_18_7Y2e( true) ;
         }
         else
         {
            wb_table5_18_7Y2e( false) ;
         }
      }

      /// <summary>
      /// Takes the four inputs by position: KBName, KBVersion, GAMRoleId, OpenMode. Fresh objects
      /// and defaults are built first, so any earlier state of the instance is replaced.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV41KBName = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "AV41KBName", AV41KBName);
         AV42KBVersion = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV42KBVersion", AV42KBVersion);
         AV22GAMRoleId = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, "AV22GAMRoleId", AV22GAMRoleId);
         AV25OpenMode = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "AV25OpenMode", AV25OpenMode);
      }

      /// <summary>
      /// Renders the whole cycle in wrapped mode and returns an empty string. nGXWrapped 1 leaves
      /// out the form tag and the page script include. The context's message list is swapped for
      /// this component's own list during the run and restored afterwards.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA7Y2( ) ;
         WS7Y2( ) ;
         WE7Y2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Stores the names of the controls that supply each input, unless the URL was already
      /// created. WCParametersSet writes these names out as _CTRL hidden fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if (IsUrlCreated())
         {
            return ;
         }
         sCtrlAV41KBName = (string)getParm(obj,0);
         sCtrlAV42KBVersion = (string)getParm(obj,1);
         sCtrlAV22GAMRoleId = (string)getParm(obj,2);
         sCtrlAV25OpenMode = (string)getParm(obj,3);
      }

      /// <summary>
      /// Joins the two prefixes into sPrefix, prepares the instance, and reads its inputs back from
      /// hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = (String)(sPPrefix+sPSFPrefix);
         PA7Y2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance. The full prefix is the component prefix followed by the
      /// grid prefix; the component is registered and its controls are set up. On a POST to an
      /// existing instance before any Start has run, the inputs come from hidden fields; otherwise
      /// they come from array positions 2 to 5. An instance that is not new but gets inputs
      /// different from its posted wcpO copies is marked just-created, so EVT7Y2 and STRUP7Y0 treat
      /// it as new.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = (String)(sCompPrefix+sSFPrefix);
         AddComponentObject(sPrefix, "kbsecuritygroup", GetJustCreated());
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA7Y2( ) ;
         if ( ! ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV41KBName = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV41KBName", AV41KBName);
            AV42KBVersion = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV42KBVersion", AV42KBVersion);
            AV22GAMRoleId = (string)getParm(obj,4);
            AssignAttri(sPrefix, false, "AV22GAMRoleId", AV22GAMRoleId);
            AV25OpenMode = (string)getParm(obj,5);
            AssignAttri(sPrefix, false, "AV25OpenMode", AV25OpenMode);
         }
         /* Read variables values. */
         wcpOAV41KBName = cgiGet( sPrefix+"wcpOAV41KBName");
         wcpOAV42KBVersion = cgiGet( sPrefix+"wcpOAV42KBVersion");
         wcpOAV22GAMRoleId = cgiGet( sPrefix+"wcpOAV22GAMRoleId");
         wcpOAV25OpenMode = cgiGet( sPrefix+"wcpOAV25OpenMode");
         // For example, if wcpOAV25OpenMode was posted as "View" and OpenMode now arrives as
         // "Edit", the instance is marked just-created.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV41KBName, wcpOAV41KBName) != 0 ) || ( StringUtil.StrCmp(AV42KBVersion, wcpOAV42KBVersion) != 0 ) || ( StringUtil.StrCmp(AV22GAMRoleId, wcpOAV22GAMRoleId) != 0 ) || ( StringUtil.StrCmp(AV25OpenMode, wcpOAV25OpenMode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The copies are updated after the comparison, so SendCloseFormHiddens writes the current
         // inputs for the next request to compare against.
         wcpOAV41KBName = AV41KBName;
         wcpOAV42KBVersion = AV42KBVersion;
         wcpOAV22GAMRoleId = AV22GAMRoleId;
         wcpOAV25OpenMode = AV25OpenMode;
      }

      /// <summary>
      /// For each input, a _CTRL hidden field can name another form control to read the value from.
      /// When that field is empty, the value comes from the matching _PARM field written by
      /// WCParametersSet. Only the _CTRL path echoes the value with AssignAttri.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Inputs. */
         sCtrlAV41KBName = cgiGet( sPrefix+"AV41KBName_CTRL");
         if ( StringUtil.Len( sCtrlAV41KBName) > 0 )
         {
            AV41KBName = cgiGet( sCtrlAV41KBName);
            AssignAttri(sPrefix, false, "AV41KBName", AV41KBName);
         }
         else
         {
            AV41KBName = cgiGet( sPrefix+"AV41KBName_PARM");
         }
         sCtrlAV42KBVersion = cgiGet( sPrefix+"AV42KBVersion_CTRL");
         if ( StringUtil.Len( sCtrlAV42KBVersion) > 0 )
         {
            AV42KBVersion = cgiGet( sCtrlAV42KBVersion);
            AssignAttri(sPrefix, false, "AV42KBVersion", AV42KBVersion);
         }
         else
         {
            AV42KBVersion = cgiGet( sPrefix+"AV42KBVersion_PARM");
         }
         sCtrlAV22GAMRoleId = cgiGet( sPrefix+"AV22GAMRoleId_CTRL");
         if ( StringUtil.Len( sCtrlAV22GAMRoleId) > 0 )
         {
            AV22GAMRoleId = cgiGet( sCtrlAV22GAMRoleId);
            AssignAttri(sPrefix, false, "AV22GAMRoleId", AV22GAMRoleId);
         }
         else
         {
            AV22GAMRoleId = cgiGet( sPrefix+"AV22GAMRoleId_PARM");
         }
         sCtrlAV25OpenMode = cgiGet( sPrefix+"AV25OpenMode_CTRL");
         if ( StringUtil.Len( sCtrlAV25OpenMode) > 0 )
         {
            AV25OpenMode = cgiGet( sCtrlAV25OpenMode);
            AssignAttri(sPrefix, false, "AV25OpenMode", AV25OpenMode);
         }
         else
         {
            AV25OpenMode = cgiGet( sPrefix+"AV25OpenMode_PARM");
         }
      }

      /// <summary>
      /// Handles a posted event for an embedded instance. The message list is swapped, and INITWEB
      /// and PA7Y2 run. sEvt is taken from the caller, because EVT7Y2 reads _EventName itself only
      /// at top level. The inputs are read back and the events run. In full-Ajax mode the component
      /// is then drawn again.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = (String)(sCompPrefix+sSFPrefix);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA7Y2( ) ;
         sEvt = sCompEvt;
         /* Read Component Parameters. */
         WCParametersGet( ) ;
         WS7Y2( ) ;
         if ( isFullAjaxMode( ))
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if it has not started yet; nDoneStart prevents a second Start.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 is what lets START7Y2 run STRUP7Y0 for a component. The message list is swapped
      /// around the run, as in the other component entry points.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS7Y2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV41KBName_PARM", AV41KBName);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV41KBName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV41KBName_CTRL", StringUtil.RTrim( sCtrlAV41KBName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV42KBVersion_PARM", AV42KBVersion);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV42KBVersion)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV42KBVersion_CTRL", StringUtil.RTrim( sCtrlAV42KBVersion));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV22GAMRoleId_PARM", StringUtil.RTrim( AV22GAMRoleId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV22GAMRoleId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV22GAMRoleId_CTRL", StringUtil.RTrim( sCtrlAV22GAMRoleId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV25OpenMode_PARM", StringUtil.RTrim( AV25OpenMode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV25OpenMode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV25OpenMode_CTRL", StringUtil.RTrim( sCtrlAV25OpenMode));
         }
      }

      /// <summary>
      /// Draws only when the security check passes. A component that has not started yet is started
      /// first. The inputs are then written as hidden fields, and WE7Y2 refreshes the grid and
      /// closes the component.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ! CheckCmpSecurityAccess() )
         {
            return  ;
         }
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WCParametersSet( ) ;
         WE7Y2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable by name. A leading "&amp;" is dropped, and the rest is
      /// upper-cased behind the prefix and "v". At top level, "&amp;RolName" and "RolName" both
      /// read the field "vROLNAME".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet and each script listed in Form.Jscriptsrc, from item 1 to Count.
      /// For SPA requests output is forced on for this step, then switched off again only if it was
      /// off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(((string)Form.Jscriptsrc.Item(idxLst)), "?"+"20231122194197", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      /// <summary>
      /// In wrapped mode (nGXWrapped 1) the page script is not included here.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("kbsecuritygroup.js", "?2023112219421", false, true);
            /* End function include_jscripts */
         }
      }

      /// <summary>
      /// Points the four row control names at the current row. With an empty prefix and row "0003",
      /// the checkbox becomes vPERMISSIONKBSELECTED_0003. Call this after every change of the row
      /// index and before any read or render of row controls.
      /// </summary>
      protected void SubsflControlProps_462( )
      {
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_46_idx;
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_46_idx;
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_46_idx;
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE_"+sGXsfl_46_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_462, but using the fel index that E117Y2 uses to walk
      /// posted rows.
      /// </summary>
      protected void SubsflControlProps_fel_462( )
      {
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_46_fel_idx;
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_46_fel_idx;
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_46_fel_idx;
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE_"+sGXsfl_46_fel_idx;
      }

      /// <summary>
      /// Builds one grid row from the current variable values. WB7Y0 is called first, so the page
      /// layout is already open before the first row. The row gets its line class and back colour,
      /// then a nested table holding the selection checkbox, the KB name text area, the GUID edit
      /// box and the alreadyHave checkbox. The row is added to the container and the index
      /// advances.
      /// </summary>
      protected void sendrow_462( )
      {
         SubsflControlProps_462( ) ;
         WB7Y0( ) ;
         PermissionskbgridRow = GXWebRow.GetNew(context,PermissionskbgridContainer);
         // Backcolorstyle selects the row look, and each line class is applied only when a grid
         // class is set. 0 gives the Odd class. 1 gives the Uniform class with Allbackcolor. 2
         // gives the Odd class with 0xFFFFFF. 3 alternates by index: row 2 gets Even with 0x0, row
         // 3 gets Odd with 0xFFFFFF. initialize_properties sets it to 0.
         if ( subPermissionskbgrid_Backcolorstyle == 0 )
         {
            subPermissionskbgrid_Backstyle = 0;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
            }
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 1 )
         {
            subPermissionskbgrid_Backstyle = 0;
            subPermissionskbgrid_Backcolor = subPermissionskbgrid_Allbackcolor;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Uniform";
            }
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 2 )
         {
            subPermissionskbgrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
            }
            subPermissionskbgrid_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 3 )
         {
            subPermissionskbgrid_Backstyle = 1;
            if ( ( nGXsfl_46_idx % 2 == 0 ) )
            {
               subPermissionskbgrid_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
               {
                  subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Even";
               }
            }
            else
            {
               subPermissionskbgrid_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
               {
                  subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
               }
            }
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            // In wrapped mode the row is written straight into the HTML as a tr element carrying
            // the padded row number in data-gxrow.
            context.WriteHtmlText( "<tr class=\""+subPermissionskbgrid_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_46_idx+"\">") ;
         }
         /* Table start */
         PermissionskbgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subPermissionskbgrid_Linesclass,(String)""});
         /* Table start */
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"Table"});
         /* Table start */
         PermissionskbgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_46_idx),(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
         PermissionskbgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"",(String)"Table"});
         // Focus and blur handlers are attached only when the control is both enabled and visible;
         // otherwise TempTags is blank.
         TempTags = " " + (((chkavPermissionkbselected.Enabled==0)||(chkavPermissionkbselected.Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "SecurityRolPermissionKBSelected";
         StyleString = "";
         GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_46_idx;
         chkavPermissionkbselected.Name = GXCCtl;
         chkavPermissionkbselected.WebTags = "";
         chkavPermissionkbselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.CheckedValue = "false";
         PermissionskbgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavPermissionkbselected_Internalname,StringUtil.BoolToStr( AV29PermissionKBSelected),(String)"",(String)"",(short)1,chkavPermissionkbselected.Enabled,(String)StringUtil.BoolToStr( true),(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+((chkavPermissionkbselected.Enabled!=0)&&(chkavPermissionkbselected.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,52);"+"\"" : " ")});
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"",(String)"Table"});
         TempTags = " " + (((edtavPermissionkbname_Enabled==0)||(edtavPermissionkbname_Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "SecurityRolPermissionKBName";
         StyleString = "";
         ClassString = "SecurityRolPermissionKBName";
         StyleString = "";
         /* Multiple line edit */
         PermissionskbgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbname_Internalname,StringUtil.RTrim( AV28PermissionKBName),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionkbname_Enabled!=0)&&(edtavPermissionkbname_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,54);"+"\"" : " "),(short)(0),(short)1,(int)edtavPermissionkbname_Enabled,(short)1,(short)80,(String)"chr",(short)10,(String)"row",(short)1,(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"100000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"String",(String)"'"+sPrefix+"'"+",false,"+"''",(short)0,(String)""});
         TempTags = " " + (((edtavPermissionkbguid_Enabled==0)||(edtavPermissionkbguid_Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ROClassString = "Attribute";
         PermissionskbgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbguid_Internalname,StringUtil.RTrim( AV27PermissionKBGUID),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionkbguid_Enabled!=0)&&(edtavPermissionkbguid_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,55);"+"\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPermissionkbguid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavPermissionkbguid_Visible,(short)1,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMGUID",(String)"start",(bool)true,(String)""});
         TempTags = " " + (((chkavAlreadyhave.Enabled==0)||(chkavAlreadyhave.Visible==0)) ? " " : " onfocus=\"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "vALREADYHAVE_" + sGXsfl_46_idx;
         chkavAlreadyhave.Name = GXCCtl;
         chkavAlreadyhave.WebTags = "";
         chkavAlreadyhave.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "TitleCaption", chkavAlreadyhave.Caption, !bGXsfl_46_Refreshing);
         chkavAlreadyhave.CheckedValue = "false";
         PermissionskbgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavAlreadyhave_Internalname,StringUtil.BoolToStr( AV8alreadyHave),(String)"",(String)"",chkavAlreadyhave.Visible,(short)1,(String)StringUtil.BoolToStr( true),(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onclick=\"gx.fn.checkboxClick(56, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavAlreadyhave.Enabled!=0)&&(chkavAlreadyhave.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,56);"+"\"" : " ")});
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("row");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("table");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes7Y2( ) ;
         // Any integer modulo 1 is 0, so in wrapped mode every row closes its own tr.
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            if ( ((int)((nGXsfl_46_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         PermissionskbgridContainer.AddRow(PermissionskbgridRow);
         // With Islastpage 1, Recordsperpage returning -1 makes any index+1 exceed it, so the
         // index goes back to 1. With Islastpage 0 the index just increases by one.
         nGXsfl_46_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_idx+1);
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
         /* End function sendrow_462 */
      }

      /// <summary>
      /// Names both checkboxes for the current row index, clears their captions, and sets each
      /// CheckedValue to the string "false".
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_46_idx;
         chkavPermissionkbselected.Name = GXCCtl;
         chkavPermissionkbselected.WebTags = "";
         chkavPermissionkbselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.CheckedValue = "false";
         GXCCtl = "vALREADYHAVE_" + sGXsfl_46_idx;
         chkavAlreadyhave.Name = GXCCtl;
         chkavAlreadyhave.WebTags = "";
         chkavAlreadyhave.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "TitleCaption", chkavAlreadyhave.Caption, !bGXsfl_46_Refreshing);
         chkavAlreadyhave.CheckedValue = "false";
         /* End function init_web_controls */
      }

      /// <summary>
      /// A wrapped grid opens a div and table directly in the HTML. An unwrapped grid describes
      /// itself through container properties plus one column object per cell. The four data columns
      /// carry a value and an Enabled or Visible property taken from the current variables.
      /// </summary>
      protected void StartGridControl46( )
      {
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDivS\" data-gxgridid=\"46\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subPermissionskbgrid_Internalname, subPermissionskbgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
         }
         else
         {
            PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
            PermissionskbgridContainer.AddObjectProperty("Header", subPermissionskbgrid_Header);
            PermissionskbgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
            PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            PermissionskbgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Backcolorstyle), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Borderwidth), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("CmpContext", sPrefix);
            PermissionskbgridContainer.AddObjectProperty("InMasterPage", "false");
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV29PermissionKBSelected)));
            PermissionskbgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselected.Enabled), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV28PermissionKBName)));
            PermissionskbgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbname_Enabled), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV27PermissionKBGUID)));
            PermissionskbgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguid_Visible), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV8alreadyHave)));
            PermissionskbgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhave.Visible), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Selectedindex), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowselection), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Selectioncolor), 9, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowhovering), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Hoveringcolor), 9, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowcollapsing), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds the controls' internal names from the prefix, for example "vROLNAME" at top level.
      /// The row controls get base names here without a row suffix; SubsflControlProps_462 adds the
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblRolnametext_Internalname = sPrefix+"ROLNAMETEXT";
         edtavRolname_Internalname = sPrefix+"vROLNAME";
         cellTabledescription2_Internalname = sPrefix+"TABLEDESCRIPTION2";
         lblRoldescriptiontext_Internalname = sPrefix+"ROLDESCRIPTIONTEXT";
         tblTabledescription_Internalname = sPrefix+"TABLEDESCRIPTION";
         edtavRoldescription_Internalname = sPrefix+"vROLDESCRIPTION";
         tblTabledescripcionvalue_Internalname = sPrefix+"TABLEDESCRIPCIONVALUE";
         tblTable1_Internalname = sPrefix+"TABLE1";
         lblPermissionkbtext_Internalname = sPrefix+"PERMISSIONKBTEXT";
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED";
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME";
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID";
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable4_Internalname = sPrefix+"TABLE4";
         bttSavebutton_Internalname = sPrefix+"SAVEBUTTON";
         bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
         tblButtonstable_Internalname = sPrefix+"BUTTONSTABLE";
         tblRoltable_Internalname = sPrefix+"ROLTABLE";
         Form.Internalname = sPrefix+"FORM";
         subPermissionskbgrid_Internalname = sPrefix+"PERMISSIONSKBGRID";
      }

      /// <summary>
      /// Resets the layout flags and classes to their defaults: visible and enabled, button classes
      /// empty, and grid style 0. The Start event and the layout subroutines then narrow these per
      /// OpenMode.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         subPermissionskbgrid_Allowcollapsing = 0;
         chkavAlreadyhave.Caption = "";
         chkavAlreadyhave.Enabled = 1;
         edtavPermissionkbguid_Jsonclick = "";
         edtavPermissionkbguid_Enabled = 1;
         edtavPermissionkbname_Visible = 1;
         chkavPermissionkbselected.Caption = "";
         chkavPermissionkbselected.Visible = 1;
         subPermissionskbgrid_Class = "FreeStyleGrid";
         lblRoldescriptiontext_Visible = 1;
         lblRolnametext_Visible = 1;
         edtavRoldescription_Class = "SecurityRolRolDescription";
         edtavRolname_Class = "SecurityRolRolName";
         tblTabledescripcionvalue_Visible = 1;
         tblTabledescription_Visible = 1;
         edtavRoldescription_Visible = 1;
         edtavRolname_Visible = 1;
         tblButtonstable_Visible = 1;
         tblRoltable_Visible = 1;
         edtavRoldescription_Enabled = 1;
         edtavRolname_Enabled = 1;
         bttCancelbutton_Class = "";
         bttSavebutton_Class = "";
         subPermissionskbgrid_Borderwidth = 0;
         subPermissionskbgrid_Backcolorstyle = 0;
         chkavPermissionkbselected.Enabled = 1;
         chkavAlreadyhave.Visible = 1;
         edtavPermissionkbname_Enabled = 1;
         edtavPermissionkbguid_Visible = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Registers the client event contract. For each event it gives the handler, the inputs the
      /// client must send (iparms) and the outputs it gets back (oparms). These lists must stay in
      /// step with what the handlers read and set. 'SAVEROL', for instance, sends OpenMode, name,
      /// description, the role Id, the row count and the GUID and checkbox columns of grid 46, and
      /// returns the layout flags that VIEWTABLES changes.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'PERMISSIONSKBGRID_nFirstRecordOnPage'},{av:'PERMISSIONSKBGRID_nEOF'},{av:'edtavPermissionkbguid_Visible',ctrl:'vPERMISSIONKBGUID',prop:'Visible'},{av:'edtavPermissionkbname_Enabled',ctrl:'vPERMISSIONKBNAME',prop:'Enabled'},{av:'chkavAlreadyhave.Visible',ctrl:'vALREADYHAVE',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'},{av:'AV22GAMRoleId',fld:'vGAMROLEID',pic:''},{av:'sPrefix'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The grid load needs only the role GUID as input, because E137Y2 fetches the role and
         // the permissions itself. It returns the four row values and the alreadyHave visibility.
         setEventMetadata("PERMISSIONSKBGRID.LOAD","{handler:'E137Y2',iparms:[{av:'AV22GAMRoleId',fld:'vGAMROLEID',pic:''}]");
         setEventMetadata("PERMISSIONSKBGRID.LOAD",",oparms:[{av:'chkavAlreadyhave.Visible',ctrl:'vALREADYHAVE',prop:'Visible'},{av:'AV29PermissionKBSelected',fld:'vPERMISSIONKBSELECTED',pic:''},{av:'AV8alreadyHave',fld:'vALREADYHAVE',pic:''},{av:'AV28PermissionKBName',fld:'vPERMISSIONKBNAME',pic:''},{av:'AV27PermissionKBGUID',fld:'vPERMISSIONKBGUID',pic:''}]}");
         setEventMetadata("'SAVEROL'","{handler:'E117Y2',iparms:[{av:'AV25OpenMode',fld:'vOPENMODE',pic:''},{av:'AV40RolName',fld:'vROLNAME',pic:''},{av:'AV39RolDescription',fld:'vROLDESCRIPTION',pic:''},{av:'AV21GAMRole.gxTpr_Id',ctrl:'vGAMROLE',prop:'Id'},{av:'AV27PermissionKBGUID',fld:'vPERMISSIONKBGUID',grid:46,pic:''},{av:'PERMISSIONSKBGRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_46',ctrl:'PERMISSIONSKBGRID',grid:46,prop:'GridRC',grid:46},{av:'AV29PermissionKBSelected',fld:'vPERMISSIONKBSELECTED',grid:46,pic:''},{av:'AV22GAMRoleId',fld:'vGAMROLEID',pic:''},{av:'AV41KBName',fld:'vKBNAME',pic:''},{av:'AV42KBVersion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("'SAVEROL'",",oparms:[{av:'AV22GAMRoleId',fld:'vGAMROLEID',pic:''},{av:'AV25OpenMode',fld:'vOPENMODE',pic:''},{av:'lblRolnametext_Visible',ctrl:'ROLNAMETEXT',prop:'Visible'},{av:'lblRoldescriptiontext_Visible',ctrl:'ROLDESCRIPTIONTEXT',prop:'Visible'},{av:'tblRoltable_Visible',ctrl:'ROLTABLE',prop:'Visible'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavRolname_Enabled',ctrl:'vROLNAME',prop:'Enabled'},{av:'edtavRoldescription_Enabled',ctrl:'vROLDESCRIPTION',prop:'Enabled'},{av:'edtavRolname_Visible',ctrl:'vROLNAME',prop:'Visible'},{av:'edtavRoldescription_Visible',ctrl:'vROLDESCRIPTION',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'},{av:'tblTabledescription_Visible',ctrl:'TABLEDESCRIPTION',prop:'Visible'},{av:'tblTabledescripcionvalue_Visible',ctrl:'TABLEDESCRIPCIONVALUE',prop:'Visible'},{av:'edtavRolname_Class',ctrl:'vROLNAME',prop:'Class'}]}");
         // 'CANCELROL' names handler E147Y1. By its lists, it sends OpenMode, KB name and version,
         // name and description, and gets back the same layout flags as 'SAVEROL'.
         setEventMetadata("'CANCELROL'","{handler:'E147Y1',iparms:[{av:'AV25OpenMode',fld:'vOPENMODE',pic:''},{av:'AV41KBName',fld:'vKBNAME',pic:''},{av:'AV42KBVersion',fld:'vKBVERSION',pic:''},{av:'AV40RolName',fld:'vROLNAME',pic:''},{av:'AV39RolDescription',fld:'vROLDESCRIPTION',pic:''}]");
         setEventMetadata("'CANCELROL'",",oparms:[{av:'AV25OpenMode',fld:'vOPENMODE',pic:''},{av:'AV40RolName',fld:'vROLNAME',pic:''},{av:'AV39RolDescription',fld:'vROLDESCRIPTION',pic:''},{av:'lblRolnametext_Visible',ctrl:'ROLNAMETEXT',prop:'Visible'},{av:'lblRoldescriptiontext_Visible',ctrl:'ROLDESCRIPTIONTEXT',prop:'Visible'},{av:'tblRoltable_Visible',ctrl:'ROLTABLE',prop:'Visible'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavRolname_Enabled',ctrl:'vROLNAME',prop:'Enabled'},{av:'edtavRoldescription_Enabled',ctrl:'vROLDESCRIPTION',prop:'Enabled'},{av:'edtavRolname_Visible',ctrl:'vROLNAME',prop:'Visible'},{av:'edtavRoldescription_Visible',ctrl:'vROLDESCRIPTION',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'},{av:'tblTabledescription_Visible',ctrl:'TABLEDESCRIPTION',prop:'Visible'},{av:'tblTabledescripcionvalue_Visible',ctrl:'TABLEDESCRIPCIONVALUE',prop:'Visible'},{av:'edtavRolname_Class',ctrl:'vROLNAME',prop:'Class'}]}");
         setEventMetadata("NULL","{handler:'Validv_Alreadyhave',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output buffer. Connections are closed only by an instance that owns its
      /// context (IsMain), never by one sharing a caller's context.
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
      /// Creates fresh empty strings, GAM objects and collections, the grid, the form, and the
      /// three data store providers, one per helper class below. AV13GAMErrorSave starts empty
      /// here, and E117Y2 counts its entries to decide whether to commit.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV41KBName = "";
         wcpOAV42KBVersion = "";
         wcpOAV22GAMRoleId = "";
         wcpOAV25OpenMode = "";
         AV21GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         gxfirstwebparm = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         PermissionskbgridContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV28PermissionKBName = "";
         AV27PermissionKBGUID = "";
         AV40RolName = "";
         AV39RolDescription = "";
         GxContext = new SdtGxContext( context);
         AV11GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV15GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV18GAMPermissionsKB = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV6AllPermissionsKB = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         GXt_objcol_SdtGAMApplicationPermission3 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV26PermissionKB = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
         PermissionskbgridRow = new GXWebRow();
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV24newGUID = "";
         AV12GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         AV13GAMErrorSave = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV20GAMPermissionUpdated = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV14GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttSavebutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
         lblPermissionkbtext_Jsonclick = "";
         lblRolnametext_Jsonclick = "";
         lblRoldescriptiontext_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV41KBName = "";
         sCtrlAV42KBVersion = "";
         sCtrlAV22GAMRoleId = "";
         sCtrlAV25OpenMode = "";
         subPermissionskbgrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subPermissionskbgrid_Header = "";
         PermissionskbgridColumn = new GXWebColumn();
         // Each provider pairs the context with one helper class and an empty statement list.
         // pr_default is the one that E117Y2 commits.
         pr_gxsver2 = new DataStoreProvider(context, new kbsecuritygroup__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new kbsecuritygroup__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new kbsecuritygroup__default(),
            new Object[][] {
            }
         );
      }

      /// <summary>
      /// While 0, INITWEB routes on the first URL parameter; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 only by the dyncomponent route. While it is 0, webExecute refuses a page run that
      /// ends outside Ajax mode.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short GxWebError ;
      /// <summary>
      /// 1 in wrapped rendering through getresponse, where the form tag and the page script include
      /// are left out.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 46 once the grid rows are loaded, telling wb_table3_38_7Y2 to close the grid; that
      /// method resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 when started through WCStart, so START7Y2 runs Start for a component; componentprocess
      /// sets it to 0.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP7Y0 has run the Start event for this instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 once PA7Y2 has prepared this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subPermissionskbgrid_Backcolorstyle ;
      private short subPermissionskbgrid_Borderwidth ;
      /// <summary>
      /// Application Id returned by gamgetapplicationidbyname. It is kept as a short and widened to
      /// long wherever a filter or load needs it.
      /// </summary>
      private short AV9ApplicationId ;
      private short GXt_int2 ;
      private short subPermissionskbgrid_Backstyle ;
      private short subPermissionskbgrid_Allowselection ;
      private short subPermissionskbgrid_Allowhovering ;
      private short subPermissionskbgrid_Allowcollapsing ;
      private short subPermissionskbgrid_Collapsed ;
      private short PERMISSIONSKBGRID_nEOF ;
      private int edtavPermissionkbguid_Visible ;
      private int edtavPermissionkbname_Enabled ;
      /// <summary>
      /// Number of rows in grid 46. It is posted back in a hidden field so E117Y2 knows how many
      /// rows to read.
      /// </summary>
      private int nRC_GXsfl_46 ;
      private int subPermissionskbgrid_Recordcount ;
      /// <summary>
      /// Last-page flag used in the row-index wrap and the first-record calculation. As an int
      /// field it starts at 0.
      /// </summary>
      private int subPermissionskbgrid_Islastpage ;
      private int edtavRolname_Enabled ;
      private int edtavRoldescription_Enabled ;
      private int AV43GXV1 ;
      private int AV44GXV2 ;
      private int AV45GXV3 ;
      private int AV47GXV4 ;
      private int AV48GXV5 ;
      private int tblRoltable_Visible ;
      private int lblRolnametext_Visible ;
      private int lblRoldescriptiontext_Visible ;
      private int tblButtonstable_Visible ;
      private int edtavRolname_Visible ;
      private int edtavRoldescription_Visible ;
      private int tblTabledescription_Visible ;
      private int tblTabledescripcionvalue_Visible ;
      private int idxLst ;
      private int subPermissionskbgrid_Backcolor ;
      private int subPermissionskbgrid_Allbackcolor ;
      private int edtavPermissionkbname_Visible ;
      private int edtavPermissionkbguid_Enabled ;
      private int subPermissionskbgrid_Selectedindex ;
      private int subPermissionskbgrid_Selectioncolor ;
      private int subPermissionskbgrid_Hoveringcolor ;
      private long PERMISSIONSKBGRID_nCurrentRecord ;
      private long PERMISSIONSKBGRID_nFirstRecordOnPage ;
      /// <summary>
      /// GUID of the role being shown or edited. After a create it is replaced by the new role's
      /// GUID.
      /// </summary>
      private string AV22GAMRoleId ;
      /// <summary>
      /// "Hidden", "Create", "View", or any other value for the edit layout. It becomes "View"
      /// after a save with no errors.
      /// </summary>
      private string AV25OpenMode ;
      /// <summary>
      /// Inputs as posted on the previous request. componentprepare compares them with the current
      /// inputs.
      /// </summary>
      private string wcpOAV22GAMRoleId ;
      private string wcpOAV25OpenMode ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Component prefix; empty means a top-level page. It is prepended to control and
      /// hidden-field names so several instances can share one form.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavPermissionkbguid_Internalname ;
      private string edtavPermissionkbname_Internalname ;
      private string chkavAlreadyhave_Internalname ;
      private string chkavPermissionkbselected_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subPermissionskbgrid_Internalname ;
      /// <summary>
      /// sXEvt holds the raw posted event name used for the prefix test; sEvt is the copy that
      /// EVT7Y2 takes apart.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV28PermissionKBName ;
      private string AV27PermissionKBGUID ;
      private string edtavRolname_Internalname ;
      private string AV40RolName ;
      private string AV39RolDescription ;
      private string edtavRoldescription_Internalname ;
      private string bttSavebutton_Class ;
      private string bttSavebutton_Internalname ;
      private string bttCancelbutton_Class ;
      private string bttCancelbutton_Internalname ;
      private string AV24newGUID ;
      private string tblRoltable_Internalname ;
      private string lblRolnametext_Internalname ;
      private string lblRoldescriptiontext_Internalname ;
      private string tblButtonstable_Internalname ;
      private string tblTabledescription_Internalname ;
      private string tblTabledescripcionvalue_Internalname ;
      private string edtavRolname_Class ;
      private string edtavRoldescription_Class ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttSavebutton_Jsonclick ;
      private string bttCancelbutton_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblPermissionkbtext_Internalname ;
      private string lblPermissionkbtext_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblRolnametext_Jsonclick ;
      private string cellTabledescription2_Internalname ;
      private string lblRoldescriptiontext_Jsonclick ;
      private string sCtrlAV41KBName ;
      private string sCtrlAV42KBVersion ;
      private string sCtrlAV22GAMRoleId ;
      private string sCtrlAV25OpenMode ;
      private string subPermissionskbgrid_Class ;
      private string subPermissionskbgrid_Linesclass ;
      private string tblTable5_Internalname ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavPermissionkbguid_Jsonclick ;
      private string subPermissionskbgrid_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Checkbox of the current row. True gives the permission type "A" on save, false gives "R".
      /// </summary>
      private bool AV29PermissionKBSelected ;
      /// <summary>
      /// Whether the role held the permission when the grid loaded; it sits in a hidden column.
      /// </summary>
      private bool AV8alreadyHave ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Lets a layout subroutine end its caller early. Each routine sets it to false at its start.
      /// </summary>
      private bool returnInSub ;
      private bool AV5isOK ;
      private string AV41KBName ;
      private string AV42KBVersion ;
      private string wcpOAV41KBName ;
      private string wcpOAV42KBVersion ;
      private GXWebGrid PermissionskbgridContainer ;
      private GXWebRow PermissionskbgridRow ;
      private GXWebColumn PermissionskbgridColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP2_GAMRoleId ;
      private string aP3_OpenMode ;
      private GXCheckbox chkavPermissionkbselected ;
      private GXCheckbox chkavAlreadyhave ;
      private IDataStoreProvider pr_default ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV6AllPermissionsKB ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> GXt_objcol_SdtGAMApplicationPermission3 ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMError ;
      /// <summary>
      /// Errors gathered during a save. Any entry blocks the commit and the redirect.
      /// </summary>
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrorSave ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV18GAMPermissionsKB ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV20GAMPermissionUpdated ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV26PermissionKB ;
      private GeneXus.Programs.genexussecurity.SdtGAMError AV12GAMErrorItem ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV10GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV21GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV14GAMPermission ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV15GAMPermissionFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      /// <summary>
      /// 1-based index of the grid row currently being rendered or read.
      /// </summary>
      private int nGXsfl_46_idx=1 ;
      private int nGXsfl_46_fel_idx=1 ;
      /// <summary>
      /// Four-digit form of the row index, used as the suffix of row control names.
      /// </summary>
      private string sGXsfl_46_idx="0001" ;
      private string sGXsfl_46_fel_idx="0001" ;
      /// <summary>
      /// True while RF7Y2 rebuilds the grid. Row-level AssignProp calls pass its negation, and
      /// per-row Ajax loading in E137Y2 is skipped while it is set.
      /// </summary>
      private bool bGXsfl_46_Refreshing=false ;
   }

   /// <summary>
   /// Data store helper for GXSVer2 with no statements: getCursors returns an empty array and
   /// getResults reads nothing.
   /// </summary>
   public class kbsecuritygroup__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// def is static, so it is built on the first call and then shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Helper for the GAM data store, with the same empty cursor set and lazily built static def as
   /// the GXSVer2 helper.
   /// </summary>
   public class kbsecuritygroup__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Helper for the Default data store, which pr_default wraps and E117Y2 commits. It has no
   /// cursors and a lazily built static def.
   /// </summary>
   public class kbsecuritygroup__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}

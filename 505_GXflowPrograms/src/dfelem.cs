/*
 * Serves a web page for one DFElem record, chosen by an element id, a version and a mode, inside
 * the GXflow master page. webExecute builds the controls once, then calls INITENV and INITTRN.
 * INITTRN reads the first request parameter and either sends an Ajax call to its handler and
 * stops, or reads the entry parameters and prepares the session key and form metadata. For
 * non-Ajax-call requests a master page then hosts this data area and renders it. Pending Ajax
 * requests get back JSON or a redirect. Draw sets control state and snaps combo and checkbox
 * values to values the controls accept.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System;
using System.Web.UI.HtmlControls;
namespace GXflow.Programs {
   public partial class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Read from configuration key "GXflowDataStore" on first use and cached in the backing
      /// field, falling back to "Default" when the key is absent. Both constructors use it to
      /// choose dsDefault, so this setting decides which database connection the page uses.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An unset key caches "" rather than null, so later reads skip the configuration lookup.
      /// GXflowDBSchemaPrefix treats "" as meaning no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Same lazy pattern as the schema: a missing "GXflowDeclareRI" key is cached as "".
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema into a dot-terminated qualifier. For example, "wf" gives "wf." and an
      /// empty schema gives "", so unqualified names stay as they are.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Returns at once when an earlier step has set GxWebError. Apart from that it has no effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request on its first parameter. Each Ajax branch checks the call first, sets
      /// GxWebError to 1 if the check fails, and returns after its handler, so the page setup below
      /// runs only for events and plain page requests.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw value is saved before decryption because the plain-page branch restores it and
         // parses it as the element id.
         gxfirstwebparm = GetFirstPar( "DFElemId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // "dyncall" hands the next parameter to dyncall and skips the rest of page setup.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action61") == 0 )
         {
            // Server action 61 gets the domain id from the request. It clears the null flag
            // n8DFDomId and echoes the value to the client before the call is checked and the
            // action runs.
            A8DFDomId = (int)(NumberUtil.Val( GetPar( "DFDomId"), "."));
            n8DFDomId = false;
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_61_022( A8DFDomId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_DFDOMID") == 0 )
         {
            // Rebuilds the item list of the DFDomId combo for the client.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLADFDOMID022( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel6_DFELEMID") == 0 )
         {
            // Writes a signed token for the element id to hidden field gxhash_vDFELEMID. The value
            // is first formatted with picture "ZZZZZ9", six digit positions with leading zeros
            // blanked, so the token is tied to that exact id.
            AV7DFElemId = (int)(NumberUtil.Val( GetPar( "DFElemId"), "."));
            AssignAttri("", false, "AV7DFElemId", StringUtil.LTrimStr( (decimal)(AV7DFElemId), 6, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7DFElemId), "ZZZZZ9"), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX6ASADFELEMID022( AV7DFElemId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel7_DFELEMID") == 0 )
         {
            // This aggregate-select variant needs only the mode.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX7ASADFELEMID022( Gx_mode) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel8_DFELEMVER") == 0 )
         {
            // Same signing as for the id, here for the version in gxhash_vDFELEMVER.
            AV8DFElemVer = (int)(NumberUtil.Val( GetPar( "DFElemVer"), "."));
            AssignAttri("", false, "AV8DFElemVer", StringUtil.LTrimStr( (decimal)(AV8DFElemVer), 6, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8DFElemVer), "ZZZZZ9"), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX8ASADFELEMVER022( AV8DFElemVer) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel9_DFELEMVER") == 0 )
         {
            // Variant 9 takes the element id into attribute A32DFElemId, not the AV7DFElemId
            // variable, and also takes the mode.
            A32DFElemId = (int)(NumberUtil.Val( GetPar( "DFElemId"), "."));
            AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX9ASADFELEMVER022( A32DFElemId, Gx_mode) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_69") == 0 )
         {
            // Loads data for the given domain id through gxLoad_69.
            A8DFDomId = (int)(NumberUtil.Val( GetPar( "DFDomId"), "."));
            n8DFDomId = false;
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_69( A8DFDomId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax events switch to event mode and re-read the first parameter. Unlike the call
            // branches they do not return, so normal initialization continues.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "DFElemId");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax events are checked the same way but do not set event mode.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "DFElemId");
         }
         else
         {
            // A plain page request is checked with false. It then gets back the value from before
            // decryption, so the code below parses the original parameter.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Entry parameters are read only on a non-Ajax entry. The first parameter becomes the
         // element id, e.g. "15" gives 15, and is signed into a hidden field. When that parameter
         // is the literal "viewer", version and mode are not read from the request.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV7DFElemId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            AssignAttri("", false, "AV7DFElemId", StringUtil.LTrimStr( (decimal)(AV7DFElemId), 6, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7DFElemId), "ZZZZZ9"), context));
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8DFElemVer = (int)(NumberUtil.Val( GetPar( "DFElemVer"), "."));
               AssignAttri("", false, "AV8DFElemVer", StringUtil.LTrimStr( (decimal)(AV8DFElemVer), 6, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8DFElemVer), "ZZZZZ9"), context));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // On the first visit the GX_SESSION_ID cookie is created, holding the encryption key
         // encrypted with the server key. GXKey is then got back by decrypting the cookie, so the
         // read below relies on the cookie having been set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for full page requests, not SPA requests. The generator item
         // also depends on ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 17_0_0-144919", 0) ;
            }
            Form.Meta.addItem("description", context.GetMessage( "DFElem", ""), 0) ;
         }
         // Clears the redirect location and per-request flags. webExecute later redirects to wjLoc
         // when a redirect is pending.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The initial focus on the name field is set only when the request is not Ajax.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtDFElemName_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("gxflow_default");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Objects are created and initialized only while initialized is 0. cleanup runs in the
      /// finally block even when a step throws. The master page is loaded only when there is no
      /// error and the request is not in Ajax call mode; it receives this data area and drives
      /// rendering.
      /// </summary>
      public override void webExecute( )
      {
         try
         {
            if ( initialized == 0 )
            {
               createObjects();
               initialize();
            }
            INITENV();
            INITTRN();
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The master page is loaded by class name. It gets a new GxContext that shares this
               // request's handle, data stores and HttpContext.
               MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpage", "GXflow.Programs.wfmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
               MasterPageObj.setDataArea(this,false);
               ValidateSpaRequest();
               MasterPageObj.webExecute();
               if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
               {
                  enableOutput();
                  if ( ! context.isAjaxRequest( ) )
                  {
                     context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                  }
                  // With no redirect pending, the JSON response is written. Otherwise output is
                  // turned off, headers are rendered, the client is sent to wjLoc and the queued
                  // Ajax commands are dispatched.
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
                     context.Redirect( context.wjLoc ) ;
                     context.DispatchAjaxCommands( ) ;
                  }
               }
            }
         }
         finally
         {
            cleanup();
         }
      }

      /// <summary>
      /// Builds the combo and checkbox objects for the form. webExecute calls this once per
      /// instance, guarded by initialized.
      /// </summary>
      protected override void createObjects( )
      {
         dynDFDomId = new GXCombobox();
         cmbDFElemType = new GXCombobox();
         cmbDFElemDsp = new GXCombobox();
         chkDFElemForceSuggSel = new GXCheckbox();
         chkDFElemAllowDlt = new GXCheckbox();
         chkDFElemAllowUpd = new GXCheckbox();
         chkDFElemAllowIns = new GXCheckbox();
         chkDFElemDateSel = new GXCheckbox();
         chkDFElemHasPmpt = new GXCheckbox();
         cmbDFElemIsFlt = new GXCombobox();
         chkDFElemIsVis = new GXCheckbox();
         chkDFElemIsVisPrt = new GXCheckbox();
         chkDFElemPrtAddRows = new GXCheckbox();
         chkDFElemIsColap = new GXCheckbox();
         chkDFElemShwNbr = new GXCheckbox();
      }

      /// <summary>
      /// Used when the page is the request's entry point: it builds its own context, loads the data
      /// stores and sets IsMain. Both constructors resolve the GAM store and the configured GXflow
      /// store.
      /// </summary>
      public dfelem( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program hosts the page: it reuses the caller's context and data stores,
      /// with IsMain false.
      /// </summary>
      public dfelem( IGxContext context )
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
      /// Lets another program open the page with id, version and mode set directly. These are the
      /// same fields INITTRN fills from the request. execute then runs the normal web cycle with
      /// isStatic false.
      /// </summary>
      public void execute( int aP0_DFElemId ,
                           int aP1_DFElemVer ,
                           string aP2_Gx_mode )
      {
         this.AV7DFElemId = aP0_DFElemId;
         this.AV8DFElemVer = aP1_DFElemVer;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      #region Main

      /// <summary>
      /// Snaps each combo value to a value the combo accepts, but only when the combo has items; an
      /// empty combo leaves the value as it is. The domain id goes through text and back, e.g. 12
      /// becomes "12", is checked, then becomes 12 again. Booleans are passed through BoolToStr and
      /// StrToBool. Most null flags are cleared, so these attributes count as set afterwards.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynDFDomId.ItemCount > 0 )
         {
            // getValidValue receives the id as trimmed text from Str with length 6, and
            // NumberUtil.Val parses the result back to an integer.
            A8DFDomId = (int)(NumberUtil.Val( dynDFDomId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A8DFDomId), 6, 0))), "."));
            n8DFDomId = false;
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
         }
         if ( cmbDFElemType.ItemCount > 0 )
         {
            A37DFElemType = cmbDFElemType.getValidValue(A37DFElemType);
            AssignAttri("", false, "A37DFElemType", A37DFElemType);
         }
         if ( cmbDFElemDsp.ItemCount > 0 )
         {
            A27DFElemDsp = cmbDFElemDsp.getValidValue(A27DFElemDsp);
            n27DFElemDsp = false;
            AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
         }
         A29DFElemForceSuggSel = StringUtil.StrToBool( StringUtil.BoolToStr( A29DFElemForceSuggSel));
         n29DFElemForceSuggSel = false;
         AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
         A14DFElemAllowDlt = StringUtil.StrToBool( StringUtil.BoolToStr( A14DFElemAllowDlt));
         n14DFElemAllowDlt = false;
         AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
         A16DFElemAllowUpd = StringUtil.StrToBool( StringUtil.BoolToStr( A16DFElemAllowUpd));
         n16DFElemAllowUpd = false;
         AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
         A15DFElemAllowIns = StringUtil.StrToBool( StringUtil.BoolToStr( A15DFElemAllowIns));
         n15DFElemAllowIns = false;
         AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
         A23DFElemDateSel = StringUtil.StrToBool( StringUtil.BoolToStr( A23DFElemDateSel));
         n23DFElemDateSel = false;
         AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
         A31DFElemHasPmpt = StringUtil.StrToBool( StringUtil.BoolToStr( A31DFElemHasPmpt));
         n31DFElemHasPmpt = false;
         AssignAttri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
         if ( cmbDFElemIsFlt.ItemCount > 0 )
         {
            A34DFElemIsFlt = cmbDFElemIsFlt.getValidValue(A34DFElemIsFlt);
            n34DFElemIsFlt = false;
            AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
         }
         // These four flags have no null indicator, so only their value is normalized.
         A40DFElemIsVis = StringUtil.StrToBool( StringUtil.BoolToStr( A40DFElemIsVis));
         AssignAttri("", false, "A40DFElemIsVis", A40DFElemIsVis);
         A41DFElemIsVisPrt = StringUtil.StrToBool( StringUtil.BoolToStr( A41DFElemIsVisPrt));
         AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
         A49DFElemPrtAddRows = StringUtil.StrToBool( StringUtil.BoolToStr( A49DFElemPrtAddRows));
         AssignAttri("", false, "A49DFElemPrtAddRows", A49DFElemPrtAddRows);
         A33DFElemIsColap = StringUtil.StrToBool( StringUtil.BoolToStr( A33DFElemIsColap));
         AssignAttri("", false, "A33DFElemIsColap", A33DFElemIsColap);
         A53DFElemShwNbr = StringUtil.StrToBool( StringUtil.BoolToStr( A53DFElemShwNbr));
         n53DFElemShwNbr = false;
         AssignAttri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
      }

      /// <summary>
      /// Output is turned off for Ajax requests. When gx_redirect reports a redirect, nothing is
      /// drawn. Otherwise the steps run in order: buttons, enabled state, caption, drawing the
      /// controls, then value normalization.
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
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
      #endregion

   }

}

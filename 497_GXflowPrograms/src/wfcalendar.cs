/*
 * Serves the GXflow calendar editor page, with a schedules grid (suffix 35) and a holidays grid
 * (suffix 51). webExecute creates the controls, initializes, and then lets INITWEB read the first
 * request parameter. That parameter either sends the request to an ajax handler (dynamic call, new
 * grid row or grid refresh) or leaves it as a normal page load. Normal loads and event calls run
 * inside the wfmasterpopup master page, which renders this form as its data area. Parsed
 * parameters, control titles, the calendar structure and the GxWebError flag live in fields shared
 * by all these methods.
 */
namespace GXflow.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   public partial class wfcalendar : GXDataArea, IRequiresSessionState
   {
      #region Main Methods
      /// <summary>
      /// Routes the request by its first parameter. Parameters are parsed only when nGotPars is 0,
      /// so a caller that has already supplied them skips this block entirely.
      /// </summary>
      protected void INITWEB( )
      {
         // Properties are reset before any parameter is applied, so values read below are not
         // overwritten.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "parmCod");
            // DecryptAjaxCall replaces the value, so the raw text is kept and restored for plain
            // page requests, where it is parsed as parmCod.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
            // The JS output setting is saved so SPA requests can turn it off while parameters are
            // read and turn it back on afterwards.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is validated and served immediately; it never reaches the parmCod
            // parsing or the master page.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event modes re-read the first parameter after validation so it can still be
               // parsed when the mode flags are checked below.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "parmCod");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "parmCod");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Sfschedules") == 0 )
            {
               gxnrSfschedules_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Sfschedules") == 0 )
            {
               gxgrSfschedules_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Sfholidays") == 0 )
            {
               gxnrSfholidays_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Sfholidays") == 0 )
            {
               gxgrSfholidays_refresh_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // parmCod and wfmode come from the URL only on a plain page request, not during any
            // ajax mode.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               // The text is parsed with "." as the decimal separator. Rounding at 18 decimals
               // leaves ordinary input unchanged, so the cast to short drops the fraction toward
               // zero: "12.7" gives 12 and "-3.9" gives -3.
               AV53parmCod = (short)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
               // Sends the parsed code to the client state, formatted as at most 4 integer digits
               // with no decimals.
               AssignAttri("", false, "AV53parmCod", StringUtil.LTrimStr( (decimal)(AV53parmCod), 4, 0));
               // wfmode is read from the request unless the first parameter is literally "viewer".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV64wfmode = GetPar( "wfmode");
                  AssignAttri("", false, "AV64wfmode", AV64wfmode);
               }
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support, the current URL is kept on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Builds one new row of the schedules grid. Row count and index arrive as named parameters.
      /// Column settings are read positionally with GetNextPar in a fixed order: remove-checkbox
      /// visibility, then title format and title text for day begin, day end, hour begin and hour
      /// end. The client must send them in exactly this order, or each value lands on the wrong
      /// control.
      /// </summary>
      protected void gxnrSfschedules_newrow_invoke( )
      {
         nRC_GXsfl_35 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_35"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_35_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_35_idx"), "."), 18, MidpointRounding.ToEven));
         // The string index is expected in the same zero-padded form as the field default, for
         // example "0001" for index 1.
         sGXsfl_35_idx = GetPar( "sGXsfl_35_idx");
         chkavRemoveschedule.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
         cmbavWrkdaybegin_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavWrkdaybegin.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavWrkdaybegin_Internalname, "Title", cmbavWrkdaybegin.Title.Text, !bGXsfl_35_Refreshing);
         cmbavWrkdayend_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavWrkdayend.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavWrkdayend_Internalname, "Title", cmbavWrkdayend.Title.Text, !bGXsfl_35_Refreshing);
         edtavWrkhourbegin_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtavWrkhourbegin_Title = GetNextPar( );
         AssignProp("", false, edtavWrkhourbegin_Internalname, "Title", edtavWrkhourbegin_Title, !bGXsfl_35_Refreshing);
         edtavWrkhourend_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtavWrkhourend_Title = GetNextPar( );
         AssignProp("", false, edtavWrkhourend_Internalname, "Title", edtavWrkhourend_Title, !bGXsfl_35_Refreshing);
         // Validation happens only after every positional parameter is consumed, and a failure
         // leaves the row unbuilt.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSfschedules_newrow( ) ;
      }

      /// <summary>
      /// Refreshes the schedules grid. It reads the same title parameters as the new-row handler,
      /// then the mode combo, the hidden calendar structure and the error value. It passes them to
      /// gxgrSfschedules_refresh and returns the collected JSON.
      /// </summary>
      protected void gxgrSfschedules_refresh_invoke( )
      {
         AV16id = (short)(Math.Round(NumberUtil.Val( GetPar( "id"), "."), 18, MidpointRounding.ToEven));
         chkavRemoveschedule.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
         cmbavWrkdaybegin_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavWrkdaybegin.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavWrkdaybegin_Internalname, "Title", cmbavWrkdaybegin.Title.Text, !bGXsfl_35_Refreshing);
         cmbavWrkdayend_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavWrkdayend.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavWrkdayend_Internalname, "Title", cmbavWrkdayend.Title.Text, !bGXsfl_35_Refreshing);
         edtavWrkhourbegin_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtavWrkhourbegin_Title = GetNextPar( );
         AssignProp("", false, edtavWrkhourbegin_Internalname, "Title", edtavWrkhourbegin_Title, !bGXsfl_35_Refreshing);
         edtavWrkhourend_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtavWrkhourend_Title = GetNextPar( );
         AssignProp("", false, edtavWrkhourend_Internalname, "Title", edtavWrkhourend_Title, !bGXsfl_35_Refreshing);
         // The combo is rebuilt from a positional JSON parameter, while the selected mode itself
         // comes from the named "wfmode" parameter.
         cmbavWfmode.FromJSonString( GetNextPar( ));
         AV64wfmode = GetPar( "wfmode");
         // AV5calendar is filled in place from the hidden value, so the refresh below sees the
         // client's current schedule and holiday data.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV5calendar);
         AV10error = (short)(Math.Round(NumberUtil.Val( GetPar( "error"), "."), 18, MidpointRounding.ToEven));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrSfschedules_refresh( AV16id, AV64wfmode, AV5calendar, AV10error) ;
         // The JSON is appended only after the refresh has written its changes into the context.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Holidays counterpart of the schedules new-row handler, for grid 51. The positional order
      /// is remove-checkbox visibility, then title format and text for the month column, then for
      /// the day column.
      /// </summary>
      protected void gxnrSfholidays_newrow_invoke( )
      {
         nRC_GXsfl_51 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_51"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_51_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_51_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_51_idx = GetPar( "sGXsfl_51_idx");
         chkavRemoveholiday.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
         cmbavHolmonth_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavHolmonth.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavHolmonth_Internalname, "Title", cmbavHolmonth.Title.Text, !bGXsfl_51_Refreshing);
         cmbavHolday_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavHolday.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavHolday_Internalname, "Title", cmbavHolday.Title.Text, !bGXsfl_51_Refreshing);
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSfholidays_newrow( ) ;
      }

      /// <summary>
      /// Refreshes the holidays grid. It reads the column titles, the mode, month and day combos
      /// with their named values, the hidden calendar and the error value, in that order. All of
      /// them go to gxgrSfholidays_refresh.
      /// </summary>
      protected void gxgrSfholidays_refresh_invoke( )
      {
         AV16id = (short)(Math.Round(NumberUtil.Val( GetPar( "id"), "."), 18, MidpointRounding.ToEven));
         chkavRemoveholiday.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
         cmbavHolmonth_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavHolmonth.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavHolmonth_Internalname, "Title", cmbavHolmonth.Title.Text, !bGXsfl_51_Refreshing);
         cmbavHolday_Titleformat = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         cmbavHolday.Title.Text = GetNextPar( );
         AssignProp("", false, cmbavHolday_Internalname, "Title", cmbavHolday.Title.Text, !bGXsfl_51_Refreshing);
         cmbavWfmode.FromJSonString( GetNextPar( ));
         AV64wfmode = GetPar( "wfmode");
         // Each combo is loaded from its positional JSON first; the matching value is then parsed
         // from its named parameter, cut to a short the same way as parmCod.
         cmbavHolmonth.FromJSonString( GetNextPar( ));
         AV14HolMonth = (short)(Math.Round(NumberUtil.Val( GetPar( "HolMonth"), "."), 18, MidpointRounding.ToEven));
         cmbavHolday.FromJSonString( GetNextPar( ));
         AV12HolDay = (short)(Math.Round(NumberUtil.Val( GetPar( "HolDay"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV5calendar);
         AV10error = (short)(Math.Round(NumberUtil.Val( GetPar( "error"), "."), 18, MidpointRounding.ToEven));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrSfholidays_refresh( AV16id, AV64wfmode, AV14HolMonth, AV12HolDay, AV5calendar, AV10error) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Control objects must exist before INITWEB runs, because the ajax handlers set their
      /// properties. When INITWEB left ajax call mode on, the response is already written and the
      /// master page is skipped.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through the class loader and given this object as
            // its data area, so it drives rendering of this form.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[]{context});
            MasterPageObj.setDataArea(this, true);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an error-free ajax request gets either the JSON response
            // or, when a redirect is pending, headers plus redirect commands.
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
         // Reached on every path out of INITWEB, including the early error returns.
         cleanup();
      }

      /// <summary>
      /// Runs the parameter stage PA2T2 on every call. The start stage runs only outside ajax mode
      /// and without an error. Returns 1 in ajax call mode and 0 otherwise, so the caller can tell
      /// which path ran.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2T2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2T2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers, including the form's meta and http-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      #endregion

      #region Class Declaration
      /// <summary>
      /// Stand-alone construction creates its own context, loads the data stores, and opens the GAM
      /// store and the store named by GXflowDataStore. It marks the page as main and applies the
      /// "GXflowDS" theme.
      /// </summary>
      public wfcalendar( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded construction reuses the caller's context and marks the page as not main. Data
      /// stores are not loaded and no theme is set here.
      /// </summary>
      public wfcalendar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the page, and copies the fields back, so the
      /// caller sees any value the page changed.
      /// </summary>
      public void execute( ref short aP0_parmCod ,
                           ref string aP1_wfmode )
      {
         this.AV53parmCod = aP0_parmCod;
         this.AV64wfmode = aP1_wfmode;
         ExecutePrivate();
         aP0_parmCod=this.AV53parmCod;
         aP1_wfmode=this.AV64wfmode;
      }

      /// <summary>
      /// The page is marked as non-static before running the same web pipeline as a normal request.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         chkavRemoveschedule=new GXCheckbox();
         cmbavWrkdaybegin=new GXCombobox();
         cmbavWrkdayend=new GXCombobox();
         chkavRemoveholiday=new GXCheckbox();
         cmbavHolmonth=new GXCombobox();
         cmbavHolday=new GXCombobox();
         cmbavWfmode=new GXCombobox();
      }
      #endregion

      #region Class Members
      /// <summary>
      /// Reads the "GXflowDataStore" setting once and keeps it; null means not read yet. A missing
      /// setting falls back to "Default", and that value is cached too.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            bool ret = (!string.Equals(_GXflowDataStore, null));
            if ( !ret )
            {
               ret = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
                  if (!ret)
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Reads and caches the "GXflowDBSchema" setting, with an empty string when it is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            bool ret = (!string.Equals(_GXflowDBSchema, null));
            if ( !ret )
            {
               ret = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
                  if (!ret)
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Reads and caches the "GXflowDeclareRI" configuration key, with an empty string when it is
      /// missing.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            bool ret = (!string.Equals(_GXFlowDeclareRI, null));
            if ( !ret )
            {
               ret = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
                  if (!ret)
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns a schema into a qualifier prefix: "wf" gives "wf.", and an empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
             {
               return GXflowDBSchema+".";
            }
            else
            {return string.Empty;}
         }
      }

      /// <summary>
      /// Set from the URL in INITWEB or from execute, and returned to the caller through execute's
      /// ref argument.
      /// </summary>
      private short AV53parmCod ;
      private short wcpOAV53parmCod ;
      private short cmbavWrkdaybegin_Titleformat ;
      private short cmbavWrkdayend_Titleformat ;
      private short edtavWrkhourbegin_Titleformat ;
      private short edtavWrkhourend_Titleformat ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// When nonzero, INITWEB skips all request-parameter parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; webExecute and ExecuteStartEvent go on only
      /// while it is 0.
      /// </summary>
      private short GxWebError ;
      private short AV16id ;
      private short AV10error ;
      private short cmbavHolmonth_Titleformat ;
      private short cmbavHolday_Titleformat ;
      private short AV14HolMonth ;
      private short AV12HolDay ;
      /// <summary>
      /// 1 in ajax call mode and 0 otherwise; it is also the return value of ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short AV60WrkDayBegin ;
      private short AV61WrkDayEnd ;
      private short nCmpId ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subSfschedules_Backcolorstyle ;
      private short subSfschedules_Sortable ;
      private short subSfholidays_Backcolorstyle ;
      private short subSfholidays_Sortable ;
      private short SFSCHEDULES_nEOF ;
      private short SFHOLIDAYS_nEOF ;
      private short AV15i ;
      private short nGXWrapped ;
      private short subSfschedules_Backstyle ;
      private short subSfholidays_Backstyle ;
      private short subSfschedules_Titlebackstyle ;
      private short subSfschedules_Allowselection ;
      private short subSfschedules_Allowhovering ;
      private short subSfschedules_Allowcollapsing ;
      private short subSfschedules_Collapsed ;
      private short subSfholidays_Titlebackstyle ;
      private short subSfholidays_Allowselection ;
      private short subSfholidays_Allowhovering ;
      private short subSfholidays_Allowcollapsing ;
      private short subSfholidays_Collapsed ;
      /// <summary>
      /// Row counts of the two grids, read from the request by the new-row handlers.
      /// </summary>
      private int nRC_GXsfl_35 ;
      private int nRC_GXsfl_51 ;
      private int subSfschedules_Recordcount ;
      private int subSfholidays_Recordcount ;
      private int Tab1_Pagecount ;
      private int edtavName_Enabled ;
      private int edtavDescription_Enabled ;
      private int subSfschedules_Islastpage ;
      private int subSfholidays_Islastpage ;
      private int edtavWrkhourbegin_Enabled ;
      private int edtavWrkhourend_Enabled ;
      private int AV69GXV1 ;
      private int AV70GXV2 ;
      private int idxLst ;
      private int subSfschedules_Backcolor ;
      private int subSfschedules_Allbackcolor ;
      private int subSfholidays_Backcolor ;
      private int subSfholidays_Allbackcolor ;
      private int subSfschedules_Titlebackcolor ;
      private int subSfschedules_Selectedindex ;
      private int subSfschedules_Selectioncolor ;
      private int subSfschedules_Hoveringcolor ;
      private int subSfholidays_Titlebackcolor ;
      private int subSfholidays_Selectedindex ;
      private int subSfholidays_Selectioncolor ;
      private int subSfholidays_Hoveringcolor ;
      private long SFSCHEDULES_nCurrentRecord ;
      private long SFHOLIDAYS_nCurrentRecord ;
      private long SFSCHEDULES_nFirstRecordOnPage ;
      private long SFHOLIDAYS_nFirstRecordOnPage ;
      /// <summary>
      /// Mode text, read from the "wfmode" request parameter or passed in through execute.
      /// </summary>
      private string AV64wfmode ;
      private string wcpOAV64wfmode ;
      private string edtavWrkhourbegin_Title ;
      private string edtavWrkhourend_Title ;
      /// <summary>
      /// Working first parameter, which may be replaced by its decrypted form; the backup below
      /// holds the raw text.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string chkavRemoveschedule_Internalname ;
      private string cmbavWrkdaybegin_Internalname ;
      private string cmbavWrkdayend_Internalname ;
      private string edtavWrkhourbegin_Internalname ;
      private string edtavWrkhourend_Internalname ;
      private string chkavRemoveholiday_Internalname ;
      private string cmbavHolmonth_Internalname ;
      private string cmbavHolday_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Tab1_Class ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string WebComp_Wcerror_Component ;
      private string OldWcerror ;
      private string Tab1_Internalname ;
      private string lblTabpage1_title_Internalname ;
      private string lblTabpage1_title_Jsonclick ;
      private string divTabpage1table_Internalname ;
      private string edtavName_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavDescription_Internalname ;
      private string lblTabpage2_title_Internalname ;
      private string lblTabpage2_title_Jsonclick ;
      private string divTabpage2table_Internalname ;
      private string divTable3_Internalname ;
      private string sStyleString ;
      private string subSfschedules_Internalname ;
      private string lblTabpage3_title_Internalname ;
      private string lblTabpage3_title_Jsonclick ;
      private string divTabpage3table_Internalname ;
      private string divTable4_Internalname ;
      private string subSfholidays_Internalname ;
      private string divFooter_Internalname ;
      private string bttBtnok_Internalname ;
      private string bttBtnok_Jsonclick ;
      private string bttBtncancel_Internalname ;
      private string bttBtncancel_Jsonclick ;
      private string cmbavWfmode_Internalname ;
      private string cmbavWfmode_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV62WrkHourBegin ;
      private string AV63WrkHourEnd ;
      private string Gx_emsg ;
      private string AV26lbl_dayBegin ;
      private string AV27lbl_dayEnd ;
      private string AV38lbl_hourBegin ;
      private string AV39lbl_hourEnd ;
      private string subSfschedules_Class ;
      private string subSfschedules_Linesclass ;
      private string GXCCtl ;
      private string cmbavWrkdaybegin_Jsonclick ;
      private string ROClassString ;
      private string edtavWrkhourbegin_Jsonclick ;
      private string cmbavWrkdayend_Jsonclick ;
      private string edtavWrkhourend_Jsonclick ;
      private string subSfholidays_Class ;
      private string subSfholidays_Linesclass ;
      private string cmbavHolmonth_Jsonclick ;
      private string cmbavHolday_Jsonclick ;
      private string subSfschedules_Header ;
      private string subSfholidays_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Tab1_Historymanagement ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV67RemoveSchedule ;
      private bool AV66RemoveHoliday ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bDynCreated_Wcerror ;
      /// <summary>
      /// Grid row indexes start at 1, and their string forms are the same index zero-padded to four
      /// digits.
      /// </summary>
      private int nGXsfl_35_idx=1 ;
      private int nGXsfl_51_idx=1 ;
      private int nGXsfl_35_fel_idx=1 ;
      private int nGXsfl_51_fel_idx=1 ;
      private string sGXsfl_35_idx="0001" ;
      private string sGXsfl_51_idx="0001" ;
      private string sGXsfl_35_fel_idx="0001" ;
      private string sGXsfl_51_fel_idx="0001" ;
      /// <summary>
      /// Passed as the inverted last argument of AssignProp when the grid handlers set column
      /// properties.
      /// </summary>
      private bool bGXsfl_35_Refreshing=false ;
      private bool bGXsfl_51_Refreshing=false ;
      private string AV51name ;
      private string AV9description ;
      private string AV58UsrSH ;
      private IGxSession AV56Session ;
      private GXWebComponent WebComp_Wcerror ;
      private GXWebGrid SfschedulesContainer ;
      private GXWebGrid SfholidaysContainer ;
      private GXWebRow SfschedulesRow ;
      private GXWebRow SfholidaysRow ;
      private GXWebColumn SfschedulesColumn ;
      private GXWebColumn SfholidaysColumn ;
      private GXUserControl ucTab1 ;
      private GXCheckbox chkavRemoveschedule ;
      private GXCombobox cmbavWrkdaybegin ;
      private GXCombobox cmbavWrkdayend ;
      private GXCheckbox chkavRemoveholiday ;
      private GXCombobox cmbavHolmonth ;
      private GXCombobox cmbavHolday ;
      private GXCombobox cmbavWfmode ;
      private GXWebForm Form ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private short aP0_parmCod ;
      private string aP1_wfmode ;
      /// <summary>
      /// Calendar data read from the hidden field in both grid refresh handlers and handed to the
      /// grid refresh methods.
      /// </summary>
      private SdtWFSDTCalendar AV5calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV59worksch ;
      private SdtWFSDTCalendar_Holiday AV13holiday ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      #endregion
   }
}

/*
 * Serves a value-selection dialog as a web component: it binds a set of named data stores, then on
 * each request INITWEB reads the first request parameter, decrypts it and dispatches on its value.
 * A request can be routed to a dynamic call, to drawing an embedded component under given
 * prefixes, to an event, to adding a row to Grid1, or to refreshing Grid1. Each branch checks
 * IsValidAjaxCall and sets GxWebError to 1 on failure. The refresh branch rebuilds the selection
 * checkboxes and the type combobox, reads paging, selection, error, range-filter, text-filter,
 * type and attribute values in a fixed order, echoes many of them back to the client and hands
 * them all to gxgrGrid1_refresh. Instance fields carry this state between steps, and the prefix
 * set through SetPrefix decides whether INITWEB's request handling runs at all.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public partial class selectvaluesdialog : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds its own context and calls LoadDataStores on it before
      /// looking up the ten named stores from that same context. It then marks the component as
      /// main and applies the GXquery theme when no prefix has been set.
      /// </summary>
      public selectvaluesdialog( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // At this point nothing in the constructor has assigned sPrefix, so the theme check
         // depends only on the field's initial state. INITWEB repeats the same check later.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Nested constructor: shares the caller's context instead of creating one and sets IsMain to
      /// false. Unlike the standalone constructor, it neither calls LoadDataStores nor sets a
      /// theme. It only looks up the same ten named stores.
      /// </summary>
      public selectvaluesdialog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty: the component holds nothing here that needs explicit release.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry point; the work happens in executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// isStatic is cleared before webExecute runs, so the request is processed as a dynamic page.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// The stored prefix scopes every ajax_rsp_assign_* call. In INITWEB, an empty prefix is what
      /// allows the request parameters to be parsed.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      /// <summary>
      /// Allocates the five checkboxes and the type combobox. The grid-refresh branch of INITWEB
      /// sets properties on these objects, so they must exist before that branch runs.
      /// </summary>
      protected override void createObjects( )
      {
         chkavSelected = new GXCheckbox();
         chkavSelectall = new GXCheckbox();
         chkavMultiselect = new GXCheckbox();
         cmbavGxtype = new GXCombobox();
         chkavMultiselectserver = new GXCheckbox();
         chkavApplyrestrictions = new GXCheckbox();
      }

      /// <summary>
      /// Request dispatcher. It runs only for a standalone instance (empty prefix) whose parameters
      /// have not yet been read (nGotPars is 0). Each recognised command returns early; "gxajaxEvt"
      /// and unknown commands instead fall through to the end of the method.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The undecrypted first parameter is kept so the final else branch can restore it
               // when the value is not a recognised command.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // "dyncall": switches to ajax call mode, validates the call, and passes the next
               // parameter to dyncall before returning.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  // A failed validation sets GxWebError to 1 and returns before any later
                  // parameter is consumed. The other branches follow the same pattern.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               // "dyncomponent": reads the component prefix and the subfile prefix as two
               // consecutive parameters. It then runs prepare, start and draw in that order; the
               // draw is wrapped between ajax_rspStartCmp and ajax_rspEndCmp so the output is
               // framed for the component under sPrefix.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  /* Read Component Prefix */
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                  componentstart( );
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw( );
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // "gxajaxEvt": after validation, gxfirstwebparm advances to the next parameter.
               // There is no return here, so the method ends with that value left in
               // gxfirstwebparm.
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator, and the
                  // result is cast to short. In C#, a decimal outside -32768..32767 makes that
                  // cast throw OverflowException.
                  nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_52_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_52_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavFormattedvalue_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  chkavSelected_Menudisabled = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrid1_newrow( nRC_Grid1, nGXsfl_52_idx, sGXsfl_52_idx, sPrefix) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
               {
                  // This program name is replaced a few lines later by the value read from the
                  // request.
                  AV122Pgmname = "SelectValuesDialog";
                  context.Gx_err = 0;
                  edtavValue_Enabled = 0;
                  // Builds the per-row checkbox name from the current text row index. With the
                  // initial index "0001", the name is "vSELECTED_0001".
                  GXCCtl = "vSELECTED_" + sGXsfl_52_idx;
                  chkavSelected.Name = GXCCtl;
                  chkavSelected.WebTags = "";
                  chkavSelected.Caption = "";
                  chkavSelected.CheckedValue = "false";
                  chkavSelectall.Name = "vSELECTALL";
                  chkavSelectall.WebTags = "";
                  chkavSelectall.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectall_Internalname, "Caption", chkavSelectall.Caption);
                  chkavSelectall.CheckedValue = "false";
                  chkavMultiselect.Name = "vMULTISELECT";
                  chkavMultiselect.WebTags = "";
                  chkavMultiselect.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselect_Internalname, "Caption", chkavMultiselect.Caption);
                  chkavMultiselect.CheckedValue = "false";
                  cmbavGxtype.Name = "vGXTYPE";
                  cmbavGxtype.WebTags = "";
                  // The combobox is refilled with six type entries, each added with 0 as the third
                  // argument.
                  cmbavGxtype.addItem("I", "1", 0);
                  cmbavGxtype.addItem("R", "2", 0);
                  cmbavGxtype.addItem("C", "3", 0);
                  cmbavGxtype.addItem("D", "4", 0);
                  cmbavGxtype.addItem("T", "5", 0);
                  cmbavGxtype.addItem("B", "6", 0);
                  // The current type is passed through getValidValue against the freshly added
                  // items and the result is echoed to the client. The value read from the request
                  // later in this branch then replaces it.
                  if ( cmbavGxtype.ItemCount > 0 )
                  {
                     AV60GXType = cmbavGxtype.getValidValue(AV60GXType);
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
                  }
                  chkavMultiselectserver.Name = "vMULTISELECTSERVER";
                  chkavMultiselectserver.WebTags = "";
                  chkavMultiselectserver.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselectserver_Internalname, "Caption", chkavMultiselectserver.Caption);
                  chkavMultiselectserver.CheckedValue = "false";
                  chkavApplyrestrictions.Name = "vAPPLYRESTRICTIONS";
                  chkavApplyrestrictions.WebTags = "";
                  chkavApplyrestrictions.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavApplyrestrictions_Internalname, "Caption", chkavApplyrestrictions.Caption);
                  chkavApplyrestrictions.CheckedValue = "false";
                  // First of the refresh parameters: the Grid1 page size, parsed as a number and
                  // cast to int.
                  Grid1_PageSize52 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  edtavFormattedvalue_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  chkavSelected_Menudisabled = GetNextPar( );
                  AV122Pgmname = GetNextPar( );
                  // Parsed with BooleanUtil.Val and echoed back through BoolToStr, so the client
                  // receives the server's reading of the flag.
                  AV106MultiselectServer = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106MultiselectServer", StringUtil.BoolToStr( AV106MultiselectServer));
                  AV9CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // Str with length 4 and 0 decimals produces a fixed-width field, and LTrim
                  // strips its leading padding before the value is sent.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CurrentPage), 4, 0)));
                  AV35RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV102SelectedValuesJSONServer = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102SelectedValuesJSONServer", AV102SelectedValuesJSONServer);
                  // The hidden values are read into the collection objects already held in these
                  // fields. Both collections must therefore be allocated before this branch runs.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV103SelectedValuesServer);
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV108GXqueryErrors);
                  AV116ApplyRestrictions = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV116ApplyRestrictions", StringUtil.BoolToStr( AV116ApplyRestrictions));
                  AV30MetaId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30MetaId", AV30MetaId);
                  // Date-time parameters are parsed with ParseDTimeParm.
                  AV65DateTimeTo = context.localUtil.ParseDTimeParm( GetNextPar( ));
                  // The echo is formatted with TToC using a date length of 10 and a time length of
                  // 8. The 12-hour flag is 1 only when the language property time_fmt equals "12",
                  // the date order comes from date_fmt, and the separators are "/", ":" and a
                  // space.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTimeTo", context.localUtil.TToC( AV65DateTimeTo, 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
                  AV64DateTimeFrom = context.localUtil.ParseDTimeParm( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64DateTimeFrom", context.localUtil.TToC( AV64DateTimeFrom, 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
                  AV63DateTo = context.localUtil.ParseDateParm( GetNextPar( ));
                  // Dates are echoed through the "99/99/9999" picture, which gives two digits, two
                  // digits and four digits separated by slashes.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63DateTo", context.localUtil.Format(AV63DateTo, "99/99/9999"));
                  AV62DateFrom = context.localUtil.ParseDateParm( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DateFrom", context.localUtil.Format(AV62DateFrom, "99/99/9999"));
                  // Real bounds stay decimal. The echo uses Str with length 12 and 2 decimals, so
                  // 3.5 is sent as "3.50".
                  AV83RealTo = NumberUtil.Val( GetNextPar( ), ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83RealTo", StringUtil.LTrim( StringUtil.Str( AV83RealTo, 12, 2)));
                  AV82RealFrom = NumberUtil.Val( GetNextPar( ), ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82RealFrom", StringUtil.LTrim( StringUtil.Str( AV82RealFrom, 12, 2)));
                  // Integer bounds are narrowed to short, so the same overflow rule as the row
                  // index applies. The echo uses a width of 4 with no decimals.
                  AV81IntTo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81IntTo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81IntTo), 4, 0)));
                  AV80IntFrom = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80IntFrom", StringUtil.LTrim( StringUtil.Str( (decimal)(AV80IntFrom), 4, 0)));
                  AV13Filter = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13Filter", AV13Filter);
                  // The type read from the request overwrites the value normalised against the
                  // combobox above. This parameter itself is not checked against the items.
                  AV60GXType = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
                  AV54AttName = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
                  // The prefix is the last parameter read and replaces the field. It is therefore
                  // the prefix that gxgrGrid1_refresh receives.
                  sPrefix = GetNextPar( );
                  // Default properties are initialised only after all refresh parameters have been
                  // read.
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // All values gathered above are passed positionally; this argument order has to
                  // stay aligned with the order in which they were read.
                  gxgrGrid1_refresh( Grid1_PageSize52, AV122Pgmname, AV106MultiselectServer, AV9CurrentPage, AV35RowsPerPage, AV102SelectedValuesJSONServer, AV103SelectedValuesServer, AV108GXqueryErrors, AV116ApplyRestrictions, AV30MetaId, AV65DateTimeTo, AV64DateTimeFrom, AV63DateTo, AV62DateFrom, AV83RealTo, AV82RealFrom, AV81IntTo, AV80IntFrom, AV13Filter, AV60GXType, AV54AttName, sPrefix) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is treated as a non-ajax request: it is validated
                  // with false and, if that passes, the raw undecrypted value is restored for
                  // later processing.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// Integrated security is switched on for this component.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Requires the low integrated security level.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      /// <summary>
      /// An empty permission name means no specific permission is requested.
      /// </summary>
      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Zero means request parameters have not been read yet; INITWEB parses them only in that
      /// case.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 in the dynamic-component branch.
      /// </summary>
      private short nDynComponent ;
      private short nRC_Grid1 ;
      /// <summary>
      /// Paging values parsed from the request as short.
      /// </summary>
      private short AV9CurrentPage ;
      private short AV35RowsPerPage ;
      /// <summary>
      /// Integer range bounds, parsed as short.
      /// </summary>
      private short AV81IntTo ;
      private short AV80IntFrom ;
      private short initialized ;
      private short nGXWrapped ;
      private short GRID1_nEOF ;
      private short AV44i ;
      private short AV10CurrentPageClient ;
      private short subGrid1_Rows ;
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short AV29MaxPages ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV38StartIndex ;
      private short AV12EndIndex ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Page size read first in the grid-refresh branch.
      /// </summary>
      private int Grid1_PageSize52 ;
      /// <summary>
      /// Set to 0 at the start of the grid-refresh branch.
      /// </summary>
      private int edtavValue_Enabled ;
      private int GRID1_nFirstRecordOnPage ;
      private int Gxui_layout1_Width ;
      private int Gxui_layout1_Height ;
      private int Gxui_layout1_Northheight ;
      private int Gxui_layout1_Northminheight ;
      private int Gxui_layout1_Northmaxheight ;
      private int Gxui_layout1_Southheight ;
      private int Gxui_layout1_Southminheight ;
      private int Gxui_layout1_Southmaxheight ;
      private int tblTablefilterreal_Visible ;
      private int tblTablefilterint_Visible ;
      private int tblTablefilterdatetime_Visible ;
      private int tblTablefilterdate_Visible ;
      private int tblTablefilterchar_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int edtavFormattedvalue_Enabled ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavMaxpages_Visible ;
      private int edtavCurrentpage_Visible ;
      private int edtavMetaid_Visible ;
      private int edtavCaller_Visible ;
      private int edtavAttname_Visible ;
      private int edtavSelectedvaluesjson_Visible ;
      private int edtavSelectedvaluesjsonserver_Visible ;
      private int edtavAllpagevaluesjson_Visible ;
      private int subGrid1_Islastpage ;
      private int GRID1_nCurrentRecord ;
      private int GRID1_nGridOutOfScope ;
      private int GRID1_nRecordCount ;
      private int AV123GXV1 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavValue_Visible ;
      private int edtavFormattedvalue_Visible ;
      /// <summary>
      /// Real range bounds, kept as decimal and echoed with two decimals.
      /// </summary>
      private decimal AV83RealTo ;
      private decimal AV82RealFrom ;
      /// <summary>
      /// Current request parameter; after decryption it is compared against the command names.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter, restored when no command matches.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix. Empty selects standalone parameter handling, and it scopes every
      /// property and attribute sent back to the client.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavFormattedvalue_Menudisabled ;
      private string edtavIcon_Menudisabled ;
      /// <summary>
      /// Menu-disabled flags for three grid columns, read from both the new-row and the refresh
      /// requests.
      /// </summary>
      private string chkavSelected_Menudisabled ;
      private string AV122Pgmname ;
      /// <summary>
      /// Holds the per-row control name built from the text row index.
      /// </summary>
      private string GXCCtl ;
      private string chkavSelectall_Internalname ;
      private string chkavMultiselect_Internalname ;
      /// <summary>
      /// Type code; the grid-refresh branch validates it against the combobox items and then
      /// replaces it with the request value.
      /// </summary>
      private string AV60GXType ;
      private string chkavMultiselectserver_Internalname ;
      private string chkavApplyrestrictions_Internalname ;
      /// <summary>
      /// Selected values as JSON text, echoed back to the client during a refresh.
      /// </summary>
      private string AV102SelectedValuesJSONServer ;
      private string AV30MetaId ;
      private string AV13Filter ;
      private string AV54AttName ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV107MultiselectServerIntName ;
      private string AV105SelectedValuesJSONServerIntName ;
      private string AV87RealToIntName ;
      private string AV86RealFromIntName ;
      private string AV85IntToIntName ;
      private string AV84IntFromIntName ;
      private string AV78DateTimeToIntName ;
      private string AV77DateToIntName ;
      private string AV79DateTimeFromIntName ;
      private string AV70DateFromIntName ;
      private string AV117ApplyRestrictionsIntName ;
      private string AV14FilterIntName ;
      private string AV11CurrentPageInternalName ;
      private string AV92GXTypeIntName ;
      private string AV55AttNameIntName ;
      private string AV31MetaIdIntName ;
      private string AV66GXTypeAsStr ;
      private string AV8ClientSide ;
      private string AV104SelectedValue ;
      private string AV119PopupCommand ;
      private string Gxui_layout1_Nested ;
      private string Gxui_layout1_Northsplit ;
      private string Gxui_layout1_Northmargins ;
      private string Gxui_layout1_Northtitlebar ;
      private string Gxui_layout1_Southsplit ;
      private string Gxui_layout1_Southmargins ;
      private string Gxui_layout1_Southtitlebar ;
      private string Gxui_layout1_Westhidden ;
      private string Gxui_layout1_Centermargins ;
      private string Gxui_layout1_Centertitlebar ;
      private string Gxui_layout1_Easthidden ;
      private string subGrid1_Autoheight ;
      private string subGrid1_Defaultcolumnwidth ;
      private string subGrid1_Dragdropgroup ;
      private string subGrid1_Firsttext ;
      private string subGrid1_Lasttext ;
      private string subGrid1_Nexttext ;
      private string subGrid1_Previoustext ;
      private string subGrid1_Refreshtext ;
      private string bttButtonclose_Tooltiptext ;
      private string bttButtonok_Tooltiptext ;
      private string lblTextblockto4_Caption ;
      private string lblTextblockto3_Caption ;
      private string lblTextblockto2_Caption ;
      private string lblTextblockto1_Caption ;
      private string lblTextblockfrom4_Caption ;
      private string lblTextblockfrom3_Caption ;
      private string lblTextblockfrom2_Caption ;
      private string lblTextblockfrom1_Caption ;
      private string lblTextblockselectall_Caption ;
      private string lblTextblockfilter_Caption ;
      private string bttButtonclose_Caption ;
      private string bttButtonok_Caption ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string edtavFormattedvalue_Title ;
      private string subGrid1_Tooltiptext ;
      private string AV45Value ;
      private string AV61FormattedValue ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavMaxpages_Internalname ;
      private string edtavMaxpages_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavMetaid_Internalname ;
      private string edtavMetaid_Jsonclick ;
      private string edtavCaller_Internalname ;
      private string AV7Caller ;
      private string edtavCaller_Jsonclick ;
      private string edtavAttname_Internalname ;
      private string edtavAttname_Jsonclick ;
      private string cmbavGxtype_Internalname ;
      private string cmbavGxtype_Jsonclick ;
      private string edtavSelectedvaluesjson_Internalname ;
      private string AV101SelectedValuesJSON ;
      private string edtavSelectedvaluesjson_Jsonclick ;
      private string edtavSelectedvaluesjsonserver_Internalname ;
      private string edtavSelectedvaluesjsonserver_Jsonclick ;
      private string edtavAllpagevaluesjson_Internalname ;
      private string AV113AllPageValuesJSON ;
      private string edtavAllpagevaluesjson_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavSelected_Internalname ;
      private string edtavValue_Internalname ;
      private string edtavIcon_Internalname ;
      private string edtavFormattedvalue_Internalname ;
      private string GXKey ;
      private string edtavFilter_Internalname ;
      private string edtavDatefrom_Internalname ;
      private string edtavDateto_Internalname ;
      private string edtavDatetimefrom_Internalname ;
      private string edtavDatetimeto_Internalname ;
      private string edtavIntfrom_Internalname ;
      private string edtavIntto_Internalname ;
      private string edtavRealfrom_Internalname ;
      private string edtavRealto_Internalname ;
      private string subGrid1_Title ;
      private string Gxui_layout1_Internalname ;
      private string bttButtonok_Internalname ;
      private string bttButtonclose_Internalname ;
      private string lblTextblockfilter_Internalname ;
      private string lblTextblockselectall_Internalname ;
      private string lblTextblockfrom1_Internalname ;
      private string lblTextblockfrom2_Internalname ;
      private string lblTextblockfrom3_Internalname ;
      private string lblTextblockfrom4_Internalname ;
      private string lblTextblockto1_Internalname ;
      private string lblTextblockto2_Internalname ;
      private string lblTextblockto3_Internalname ;
      private string lblTextblockto4_Internalname ;
      private string AV88FilterStructure ;
      private string AV95From ;
      private string AV96To ;
      private string GXt_char3 ;
      private string tblTablefilterchar_Internalname ;
      private string tblTablefilterdate_Internalname ;
      private string tblTablefilterdatetime_Internalname ;
      private string tblTablefilterint_Internalname ;
      private string tblTablefilterreal_Internalname ;
      private string tblTable1_Internalname ;
      private string bttButtonok_Jsonclick ;
      private string bttButtonclose_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblockselectall_Jsonclick ;
      private string lblTextblockfrom4_Jsonclick ;
      private string edtavRealfrom_Jsonclick ;
      private string lblTextblockto4_Jsonclick ;
      private string edtavRealto_Jsonclick ;
      private string lblTextblockfrom3_Jsonclick ;
      private string edtavIntfrom_Jsonclick ;
      private string lblTextblockto3_Jsonclick ;
      private string edtavIntto_Jsonclick ;
      private string lblTextblockfrom2_Jsonclick ;
      private string edtavDatetimefrom_Jsonclick ;
      private string lblTextblockto2_Jsonclick ;
      private string edtavDatetimeto_Jsonclick ;
      private string lblTextblockfrom1_Jsonclick ;
      private string edtavDatefrom_Jsonclick ;
      private string lblTextblockto1_Jsonclick ;
      private string edtavDateto_Jsonclick ;
      private string lblTextblockfilter_Jsonclick ;
      private string edtavFilter_Jsonclick ;
      private string ROClassString ;
      private string edtavValue_Jsonclick ;
      private string edtavFormattedvalue_Jsonclick ;
      private string Dispatcher_Internalname ;
      /// <summary>
      /// Date and date-time range bounds, echoed in the formats configured by the language
      /// properties.
      /// </summary>
      private DateTime AV65DateTimeTo ;
      private DateTime AV64DateTimeFrom ;
      private DateTime AV63DateTo ;
      private DateTime AV62DateFrom ;
      private DateTime AV75Date ;
      /// <summary>
      /// Cleared in INITWEB before the first parameter is read.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Flags read as booleans from the refresh request and echoed with BoolToStr.
      /// </summary>
      private bool AV106MultiselectServer ;
      private bool AV116ApplyRestrictions ;
      private bool wbLoad ;
      private bool AV97Selected ;
      private bool AV32Multiselect ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV112SelectAll ;
      private bool returnInSub ;
      private bool AV18Icon_IsBlob ;
      private string AV124Icon_GXI ;
      private string AV18Icon ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Store handles looked up by name in both constructors from the active context.
      /// </summary>
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Controls created in createObjects and reconfigured in the grid-refresh branch.
      /// </summary>
      private GXCheckbox chkavSelected ;
      private GXCheckbox chkavSelectall ;
      private GXCheckbox chkavMultiselect ;
      private GXCombobox cmbavGxtype ;
      private GXCheckbox chkavMultiselectserver ;
      private GXCheckbox chkavApplyrestrictions ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// String collection filled in place from a hidden request value during a refresh.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV103SelectedValuesServer ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV53SelectedValues ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV46Values ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection GXt_objcol_char4 ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV114AllPageValuesServer ;
      /// <summary>
      /// Error collection also filled in place from a hidden request value during a refresh.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV108GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV118Parameters ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection GXt_objcol_SdtGXqueryParameter2 ;
      private SdtAfterSelectValuesDialogOpenedEventInfo AV111AfterSelectValuesDialogOpenedEventInfo ;
      private SdtAfterSelectValuesEventInfo AV51AfterSelectValuesEventInfo ;
      private SdtGXqueryContext AV110GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtUserPreferencesSDT AV33OldUserPreferences ;
      private SdtUserPreferencesSDT AV42UserPreferences ;
      private SdtPopupCommandEventInfo AV34PopupCommandEventInfo ;
      private SdtSelectValuesPopupParameters AV49SelectValuesPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV43UserPreferencesChangedEventInfo ;
      /// <summary>
      /// Numeric and four-digit text forms of the current Grid1 row index. They start in step as 1
      /// and "0001"; the text form is what builds per-row control names.
      /// </summary>
      private short nGXsfl_52_idx=1 ;
      private string sGXsfl_52_idx="0001" ;
   }

}

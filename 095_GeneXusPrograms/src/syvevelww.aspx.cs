/*
 * Rebuilds the page's state at the start of a request and decides whether the grid's paging offset
 * must restart. It first runs the before-start formulas and E356Q2. Then it branches on the
 * request method. On a POST it restores the structured hidden objects, the paging counters, the
 * component properties and the three rows of filter inputs from the posted form. Two numeric
 * inputs per row are range-checked on the way in. Each filter value is compared with its
 * GXH_-prefixed companion field, and any difference sets GRID_nFirstRecordOnPage to 0. Any other
 * request method only calls dynload_actions.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Expressions;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Encryption;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class cyrelorww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads everything from the request before later page code uses it. E356Q2 runs first, so
      /// anything it sets can be overwritten on a POST by the posted values read below it. The GXH_
      /// comparisons at the end can only lower GRID_nFirstRecordOnPage to 0, never raise it, so
      /// their order among themselves does not change the result.
      /// </summary>
      protected void STRUP6Q0( )
      {
         /* Before Start, stand alone formulas. */
         this.before_start_formulas( ) ;
         // The context flag is 0 while E356Q2 runs and becomes 1 only after it returns. Any code
         // that reads wbGlbDoneStart during that call sees the start phase as not yet done.
         context.wbGlbDoneStart = 0 ;
         E356Q2 ();
         context.wbGlbDoneStart = 1 ;
         // StrCmp must return 0, so the method text must be exactly "POST" for posted values to be
         // read; any other method falls to the else branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each of these four calls passes the text of one hidden field together with the
            // structured object that corresponds to it, so those objects are rebuilt from what the
            // page posted back.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV37ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vAGEXPORTDATA"), AV46AGExportData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV40DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV34ColumnsSelector);
            // Numeric hidden fields go through CToN and then an explicit cast. Converting a
            // decimal to int, long or short throws OverflowException when the value is out of the
            // target range, and a fractional part is truncated toward zero.
            nRC_GXsfl_249 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_249"), ",", "."));
            // The grid's current page and page count are restored as long values; a missing field
            // parses through CToN like any other posted text.
            AV42GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV43GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The applied-filters summary is kept as plain text and is not parsed here.
            AV44GridAppliedFilters = cgiGet( "vGRIDAPPLIEDFILTERS");
            // The date hidden fields are parsed with CToD and a second argument of 0. The GXH_
            // date comparisons further down parse with 2, so the two kinds of field are read with
            // different CToD settings.
            AV130Mi_SIIFecha1 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA1"), 0);
            AV131Mi_SIIFecha_To1 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA_TO1"), 0);
            AV107Mi_FechaCarga1 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA1"), 0);
            AV108Mi_FechaCarga_To1 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA_TO1"), 0);
            AV132Mi_SIIFecha2 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA2"), 0);
            AV133Mi_SIIFecha_To2 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA_TO2"), 0);
            AV111Mi_FechaCarga2 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA2"), 0);
            AV112Mi_FechaCarga_To2 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA_TO2"), 0);
            AV134Mi_SIIFecha3 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA3"), 0);
            AV135Mi_SIIFecha_To3 = context.localUtil.CToD( cgiGet( "vMI_SIIFECHA_TO3"), 0);
            AV115Mi_FechaCarga3 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA3"), 0);
            AV116Mi_FechaCarga_To3 = context.localUtil.CToD( cgiGet( "vMI_FECHACARGA_TO3"), 0);
            // The DDO auxiliary dates restore the from/to pair held by the grid's date dropdowns
            // for the two date columns. They are read here but play no part in the paging-reset
            // checks below.
            AV138DDO_Mi_SIIFechaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_MI_SIIFECHAAUXDATE"), 0);
            AV139DDO_Mi_SIIFechaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_MI_SIIFECHAAUXDATETO"), 0);
            AV125DDO_Mi_FechaCargaAuxDate = context.localUtil.CToD( cgiGet( "vDDO_MI_FECHACARGAAUXDATE"), 0);
            AV126DDO_Mi_FechaCargaAuxDateTo = context.localUtil.CToD( cgiGet( "vDDO_MI_FECHACARGAAUXDATETO"), 0);
            // GRID_nFirstRecordOnPage is the grid's starting record offset as posted. It stays as
            // read unless one of the GXH_ comparisons at the end finds a changed filter.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is cast to short, so the same OverflowException rule as above applies to
            // it.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // GRID_Rows is written back as a hidden field. NToC formats the number with width 6
            // and no decimals, and LTrim removes any leading blanks. For example, 10 becomes "10".
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            // From here through the grid empowerer fields, each posted property of a page
            // component is copied into its matching field. StrToBool turns text flags into
            // booleans, and CToN parses the numeric ones such as Pagestoshow.
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            Dvpanel_tableheader_Width = cgiGet( "DVPANEL_TABLEHEADER_Width");
            // Width stays text while Autowidth and Autoheight become booleans, so later code must
            // read each property in the type chosen here.
            Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autowidth"));
            Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoheight"));
            Dvpanel_tableheader_Cls = cgiGet( "DVPANEL_TABLEHEADER_Cls");
            Dvpanel_tableheader_Title = cgiGet( "DVPANEL_TABLEHEADER_Title");
            Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsible"));
            Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Collapsed"));
            Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Showcollapseicon"));
            Dvpanel_tableheader_Iconposition = cgiGet( "DVPANEL_TABLEHEADER_Iconposition");
            Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEHEADER_Autoscroll"));
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // Pagestoshow is cast to int from CToN, so a fractional posted value like 5.7 becomes
            // 5.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The rows-per-page selection is read here and read again from the same posted field
            // further down, so both reads give the same value.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            Ddo_agexport_Icontype = cgiGet( "DDO_AGEXPORT_Icontype");
            Ddo_agexport_Icon = cgiGet( "DDO_AGEXPORT_Icon");
            Ddo_agexport_Caption = cgiGet( "DDO_AGEXPORT_Caption");
            Ddo_agexport_Cls = cgiGet( "DDO_AGEXPORT_Cls");
            Ddo_agexport_Titlecontrolidtoreplace = cgiGet( "DDO_AGEXPORT_Titlecontrolidtoreplace");
            Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
            Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
            Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
            Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
            // The grid dropdown properties are kept as the raw text posted for them; none of them
            // is split or parsed in this method.
            Ddo_grid_Gamoauthtoken = cgiGet( "DDO_GRID_Gamoauthtoken");
            Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
            Ddo_grid_Columnids = cgiGet( "DDO_GRID_Columnids");
            Ddo_grid_Columnssortvalues = cgiGet( "DDO_GRID_Columnssortvalues");
            Ddo_grid_Includesortasc = cgiGet( "DDO_GRID_Includesortasc");
            Ddo_grid_Fixable = cgiGet( "DDO_GRID_Fixable");
            Ddo_grid_Sortedstatus = cgiGet( "DDO_GRID_Sortedstatus");
            Ddo_grid_Includefilter = cgiGet( "DDO_GRID_Includefilter");
            Ddo_grid_Filtertype = cgiGet( "DDO_GRID_Filtertype");
            Ddo_grid_Filterisrange = cgiGet( "DDO_GRID_Filterisrange");
            Ddo_grid_Includedatalist = cgiGet( "DDO_GRID_Includedatalist");
            Ddo_grid_Datalisttype = cgiGet( "DDO_GRID_Datalisttype");
            Ddo_grid_Datalistfixedvalues = cgiGet( "DDO_GRID_Datalistfixedvalues");
            Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
            Ddo_grid_Format = cgiGet( "DDO_GRID_Format");
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Gridinternalname = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Gridinternalname");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            Grid_empowerer_Gridinternalname = cgiGet( "GRID_EMPOWERER_Gridinternalname");
            // The two grid empowerer flags are turned into booleans with StrToBool, like the panel
            // flags above.
            Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hastitlesettings"));
            Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( cgiGet( "GRID_EMPOWERER_Hascolumnsselector"));
            // subGrid_Rows is read again from the same posted GRID_Rows field and re-emitted with
            // the same width-6 formatting. The value ends up identical to the first read.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The selected page from the pagination bar is kept as text.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            /* Read saved values. */
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            // These _get and Activeeventkey fields carry what the client-side dropdowns report for
            // this request, such as the active event key, the selected column and the filter text
            // typed into a dropdown.
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The column selector's chosen values arrive as a single posted string and are stored
            // unparsed.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // GRID_Rows is read and emitted a third time from the same posted field, so
            // subGrid_Rows keeps the value already held.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The export dropdown's active event key is the last of the saved component values
            // read.
            Ddo_agexport_Activeeventkey = cgiGet( "DDO_AGEXPORT_Activeeventkey");
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The first filter row's selector combo gets its name and current value from the
            // posted field, and AV17DynamicFiltersSelector1 takes the same text. After each read,
            // AssignAttri is called with the variable's name and its value as text.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator arrives as text and is parsed by NumberUtil.Val with "." as the decimal
            // mark, then cast to short. It is passed on as text through LTrimStr with width 4 and
            // no decimals, so operator 3 becomes "3".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The country filter is upper-cased on read. Posting "cl" stores "CL", and the later
            // GXH_vTBCOUNTRY1 comparison uses that upper-cased value.
            AV106tbCountry1 = StringUtil.Upper( cgiGet( edtavTbcountry1_Internalname));
            AssignAttri("", false, "AV106tbCountry1", AV106tbCountry1);
            // The text filters of row 1 are taken exactly as posted, with no trimming or case
            // change.
            AV61Mi_Type1 = cgiGet( edtavMi_type1_Internalname);
            AssignAttri("", false, "AV61Mi_Type1", AV61Mi_Type1);
            AV55Mi_Number1 = cgiGet( edtavMi_number1_Internalname);
            AssignAttri("", false, "AV55Mi_Number1", AV55Mi_Number1);
            AV48Mi_SIIFolio1 = cgiGet( edtavMi_siifolio1_Internalname);
            AssignAttri("", false, "AV48Mi_SIIFolio1", AV48Mi_SIIFolio1);
            AV62Mi_HDL1 = cgiGet( edtavMi_hdl1_Internalname);
            AssignAttri("", false, "AV62Mi_HDL1", AV62Mi_HDL1);
            AV19Mi_Rut1 = cgiGet( edtavMi_rut1_Internalname);
            AssignAttri("", false, "AV19Mi_Rut1", AV19Mi_Rut1);
            AV63Mi_Nombres1 = cgiGet( edtavMi_nombres1_Internalname);
            AssignAttri("", false, "AV63Mi_Nombres1", AV63Mi_Nombres1);
            AV64Mi_Apellidos1 = cgiGet( edtavMi_apellidos1_Internalname);
            AssignAttri("", false, "AV64Mi_Apellidos1", AV64Mi_Apellidos1);
            AV65Mi_Correo1 = cgiGet( edtavMi_correo1_Internalname);
            AssignAttri("", false, "AV65Mi_Correo1", AV65Mi_Correo1);
            AV56Mi_Vin1 = cgiGet( edtavMi_vin1_Internalname);
            AssignAttri("", false, "AV56Mi_Vin1", AV56Mi_Vin1);
            // The posted number must lie in 0..9999; CToN is evaluated once for each bound.
            // Posting "12000" fails the upper bound, queues the GXM_badnum message for vMI_AAK1,
            // moves focus there, sets wbErr and stores 0 instead of the typed value.
            if ( ( context.localUtil.CToN( cgiGet( edtavMi_aak1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMi_aak1_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_AAK1");
               GX_FocusControl = edtavMi_aak1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV66Mi_Aak1 = 0;
               AssignAttri("", false, "AV66Mi_Aak1", StringUtil.LTrimStr( (decimal)(AV66Mi_Aak1), 4, 0));
            }
            else
            {
               // In range, the same parse is cast to short. Posting "2020" stores 2020, which
               // LTrimStr then renders as "2020".
               AV66Mi_Aak1 = (short)(context.localUtil.CToN( cgiGet( edtavMi_aak1_Internalname), ",", "."));
               AssignAttri("", false, "AV66Mi_Aak1", StringUtil.LTrimStr( (decimal)(AV66Mi_Aak1), 4, 0));
            }
            if ( ! ( ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado1_Internalname), "1") == 0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado1_Internalname), "1") == 0 ? 1 : 0) <= 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_HOMOLOGADO1");
               GX_FocusControl = chkavMi_homologado1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV67Mi_Homologado1 = 0;
               AssignAttri("", false, "AV67Mi_Homologado1", StringUtil.Str( (decimal)(AV67Mi_Homologado1), 1, 0));
            }
            else
            {
               // The checkbox becomes 1 only when the posted text is exactly "1". Any other text,
               // including an empty or missing field, gives 0, and Str formats the result as one
               // character.
               AV67Mi_Homologado1 = (short)(((StringUtil.StrCmp(cgiGet( chkavMi_homologado1_Internalname), "1")==0) ? 1 : 0));
               AssignAttri("", false, "AV67Mi_Homologado1", StringUtil.Str( (decimal)(AV67Mi_Homologado1), 1, 0));
            }
            // The range texts are stored as typed; this method does not split them into from/to
            // dates.
            AV141Mi_SIIFecha_RangeText1 = cgiGet( edtavMi_siifecha_rangetext1_Internalname);
            AssignAttri("", false, "AV141Mi_SIIFecha_RangeText1", AV141Mi_SIIFecha_RangeText1);
            AV120Mi_FechaCarga_RangeText1 = cgiGet( edtavMi_fechacarga_rangetext1_Internalname);
            AssignAttri("", false, "AV120Mi_FechaCarga_RangeText1", AV120Mi_FechaCarga_RangeText1);
            // The load-time filter is kept as text, and its GXH_ comparison below is also a plain
            // string comparison.
            AV109Mi_HoraCarga1 = cgiGet( edtavMi_horacarga1_Internalname);
            AssignAttri("", false, "AV109Mi_HoraCarga1", AV109Mi_HoraCarga1);
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            // The second filter row repeats the first row's reads and checks with its own
            // variables: selector, operator, upper-cased country, text fields, range-checked AAK
            // and checkbox.
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // The same NumberUtil.Val parse and cast to short as row 1 apply to this operator.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            // Row 2's country is upper-cased on read, like row 1's.
            AV110tbCountry2 = StringUtil.Upper( cgiGet( edtavTbcountry2_Internalname));
            AssignAttri("", false, "AV110tbCountry2", AV110tbCountry2);
            AV68Mi_Type2 = cgiGet( edtavMi_type2_Internalname);
            AssignAttri("", false, "AV68Mi_Type2", AV68Mi_Type2);
            AV57Mi_Number2 = cgiGet( edtavMi_number2_Internalname);
            AssignAttri("", false, "AV57Mi_Number2", AV57Mi_Number2);
            AV49Mi_SIIFolio2 = cgiGet( edtavMi_siifolio2_Internalname);
            AssignAttri("", false, "AV49Mi_SIIFolio2", AV49Mi_SIIFolio2);
            AV69Mi_HDL2 = cgiGet( edtavMi_hdl2_Internalname);
            AssignAttri("", false, "AV69Mi_HDL2", AV69Mi_HDL2);
            AV23Mi_Rut2 = cgiGet( edtavMi_rut2_Internalname);
            AssignAttri("", false, "AV23Mi_Rut2", AV23Mi_Rut2);
            AV70Mi_Nombres2 = cgiGet( edtavMi_nombres2_Internalname);
            AssignAttri("", false, "AV70Mi_Nombres2", AV70Mi_Nombres2);
            AV71Mi_Apellidos2 = cgiGet( edtavMi_apellidos2_Internalname);
            AssignAttri("", false, "AV71Mi_Apellidos2", AV71Mi_Apellidos2);
            AV72Mi_Correo2 = cgiGet( edtavMi_correo2_Internalname);
            AssignAttri("", false, "AV72Mi_Correo2", AV72Mi_Correo2);
            AV58Mi_Vin2 = cgiGet( edtavMi_vin2_Internalname);
            AssignAttri("", false, "AV58Mi_Vin2", AV58Mi_Vin2);
            // An out-of-range value for row 2 flags vMI_AAK2, sets wbErr and stores 0. Error flags
            // from several rows can pile up in one request because none of these checks returns
            // early.
            if ( ( context.localUtil.CToN( cgiGet( edtavMi_aak2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMi_aak2_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_AAK2");
               GX_FocusControl = edtavMi_aak2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73Mi_Aak2 = 0;
               AssignAttri("", false, "AV73Mi_Aak2", StringUtil.LTrimStr( (decimal)(AV73Mi_Aak2), 4, 0));
            }
            else
            {
               // In range, the parsed row 2 value is cast to short.
               AV73Mi_Aak2 = (short)(context.localUtil.CToN( cgiGet( edtavMi_aak2_Internalname), ",", "."));
               AssignAttri("", false, "AV73Mi_Aak2", StringUtil.LTrimStr( (decimal)(AV73Mi_Aak2), 4, 0));
            }
            if ( ! ( ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado2_Internalname), "1") == 0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado2_Internalname), "1") == 0 ? 1 : 0) <= 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_HOMOLOGADO2");
               GX_FocusControl = chkavMi_homologado2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV74Mi_Homologado2 = 0;
               AssignAttri("", false, "AV74Mi_Homologado2", StringUtil.Str( (decimal)(AV74Mi_Homologado2), 1, 0));
            }
            else
            {
               // Row 2's checkbox follows the same rule: exactly "1" gives 1, anything else gives
               // 0.
               AV74Mi_Homologado2 = (short)(((StringUtil.StrCmp(cgiGet( chkavMi_homologado2_Internalname), "1")==0) ? 1 : 0));
               AssignAttri("", false, "AV74Mi_Homologado2", StringUtil.Str( (decimal)(AV74Mi_Homologado2), 1, 0));
            }
            // Row 2's range texts and load time are stored unparsed, like row 1's.
            AV142Mi_SIIFecha_RangeText2 = cgiGet( edtavMi_siifecha_rangetext2_Internalname);
            AssignAttri("", false, "AV142Mi_SIIFecha_RangeText2", AV142Mi_SIIFecha_RangeText2);
            AV121Mi_FechaCarga_RangeText2 = cgiGet( edtavMi_fechacarga_rangetext2_Internalname);
            AssignAttri("", false, "AV121Mi_FechaCarga_RangeText2", AV121Mi_FechaCarga_RangeText2);
            AV113Mi_HoraCarga2 = cgiGet( edtavMi_horacarga2_Internalname);
            AssignAttri("", false, "AV113Mi_HoraCarga2", AV113Mi_HoraCarga2);
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            // The third filter row repeats the same pattern with its own set of variables.
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            // Row 3's country is upper-cased on read.
            AV114tbCountry3 = StringUtil.Upper( cgiGet( edtavTbcountry3_Internalname));
            AssignAttri("", false, "AV114tbCountry3", AV114tbCountry3);
            AV75Mi_Type3 = cgiGet( edtavMi_type3_Internalname);
            AssignAttri("", false, "AV75Mi_Type3", AV75Mi_Type3);
            AV59Mi_Number3 = cgiGet( edtavMi_number3_Internalname);
            AssignAttri("", false, "AV59Mi_Number3", AV59Mi_Number3);
            AV50Mi_SIIFolio3 = cgiGet( edtavMi_siifolio3_Internalname);
            AssignAttri("", false, "AV50Mi_SIIFolio3", AV50Mi_SIIFolio3);
            AV76Mi_HDL3 = cgiGet( edtavMi_hdl3_Internalname);
            AssignAttri("", false, "AV76Mi_HDL3", AV76Mi_HDL3);
            AV27Mi_Rut3 = cgiGet( edtavMi_rut3_Internalname);
            AssignAttri("", false, "AV27Mi_Rut3", AV27Mi_Rut3);
            AV77Mi_Nombres3 = cgiGet( edtavMi_nombres3_Internalname);
            AssignAttri("", false, "AV77Mi_Nombres3", AV77Mi_Nombres3);
            AV78Mi_Apellidos3 = cgiGet( edtavMi_apellidos3_Internalname);
            AssignAttri("", false, "AV78Mi_Apellidos3", AV78Mi_Apellidos3);
            AV79Mi_Correo3 = cgiGet( edtavMi_correo3_Internalname);
            AssignAttri("", false, "AV79Mi_Correo3", AV79Mi_Correo3);
            AV60Mi_Vin3 = cgiGet( edtavMi_vin3_Internalname);
            AssignAttri("", false, "AV60Mi_Vin3", AV60Mi_Vin3);
            // An out-of-range value for row 3 is reported against vMI_AAK3, and 0 is stored.
            if ( ( context.localUtil.CToN( cgiGet( edtavMi_aak3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMi_aak3_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_AAK3");
               GX_FocusControl = edtavMi_aak3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV80Mi_Aak3 = 0;
               AssignAttri("", false, "AV80Mi_Aak3", StringUtil.LTrimStr( (decimal)(AV80Mi_Aak3), 4, 0));
            }
            else
            {
               // In range, the parsed row 3 value is cast to short.
               AV80Mi_Aak3 = (short)(context.localUtil.CToN( cgiGet( edtavMi_aak3_Internalname), ",", "."));
               AssignAttri("", false, "AV80Mi_Aak3", StringUtil.LTrimStr( (decimal)(AV80Mi_Aak3), 4, 0));
            }
            if ( ! ( ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado3_Internalname), "1") == 0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavMi_homologado3_Internalname), "1") == 0 ? 1 : 0) <= 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMI_HOMOLOGADO3");
               GX_FocusControl = chkavMi_homologado3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV81Mi_Homologado3 = 0;
               AssignAttri("", false, "AV81Mi_Homologado3", StringUtil.Str( (decimal)(AV81Mi_Homologado3), 1, 0));
            }
            else
            {
               // Row 3's checkbox gives 1 only for an exact "1".
               AV81Mi_Homologado3 = (short)(((StringUtil.StrCmp(cgiGet( chkavMi_homologado3_Internalname), "1")==0) ? 1 : 0));
               AssignAttri("", false, "AV81Mi_Homologado3", StringUtil.Str( (decimal)(AV81Mi_Homologado3), 1, 0));
            }
            // Row 3's range texts and load time are stored unparsed.
            AV143Mi_SIIFecha_RangeText3 = cgiGet( edtavMi_siifecha_rangetext3_Internalname);
            AssignAttri("", false, "AV143Mi_SIIFecha_RangeText3", AV143Mi_SIIFecha_RangeText3);
            AV122Mi_FechaCarga_RangeText3 = cgiGet( edtavMi_fechacarga_rangetext3_Internalname);
            AssignAttri("", false, "AV122Mi_FechaCarga_RangeText3", AV122Mi_FechaCarga_RangeText3);
            AV117Mi_HoraCarga3 = cgiGet( edtavMi_horacarga3_Internalname);
            AssignAttri("", false, "AV117Mi_HoraCarga3", AV117Mi_HoraCarga3);
            // The texts of the two dropdown auxiliary date fields are read alongside the date
            // values restored earlier from hidden fields.
            AV140DDO_Mi_SIIFechaAuxDateText = cgiGet( edtavDdo_mi_siifechaauxdatetext_Internalname);
            AssignAttri("", false, "AV140DDO_Mi_SIIFechaAuxDateText", AV140DDO_Mi_SIIFechaAuxDateText);
            AV127DDO_Mi_FechaCargaAuxDateText = cgiGet( edtavDdo_mi_fechacargaauxdatetext_Internalname);
            AssignAttri("", false, "AV127DDO_Mi_FechaCargaAuxDateText", AV127DDO_Mi_FechaCargaAuxDateText);
            // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is read after
            // all posted values and before the filter comparisons.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_-prefixed field posted with the form is compared with the value just read
            // for the same filter. On any difference the grid starts again at record 0. For
            // example, on offset 40, changing row 1's selector makes the texts differ and sets the
            // offset to 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Operators are compared as numbers. A posted "2" against an operator of 2 matches and
            // leaves the offset alone, while 2 against 3 resets it to 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The country check compares against the upper-cased value. If the GXH_ field holds
            // "CL" and the user retypes "cl", the texts match and paging is kept.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV106tbCountry1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE1"), AV61Mi_Type1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The text filters use StrCmp, so the comparison is exact. "abc" against "ABC", or a
            // value with an extra trailing space, counts as a change and resets the offset.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER1"), AV55Mi_Number1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO1"), AV48Mi_SIIFolio1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL1"), AV62Mi_HDL1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT1"), AV19Mi_Rut1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES1"), AV63Mi_Nombres1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS1"), AV64Mi_Apellidos1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO1"), AV65Mi_Correo1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN1"), AV56Mi_Vin1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The comparison uses the value after the range check. An out-of-range entry stored as
            // 0 resets paging whenever the GXH_ field held any value other than 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK1"), ",", ".") != Convert.ToDecimal( AV66Mi_Aak1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The checkbox is compared as a number: 1 against a posted 0 resets the offset.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV67Mi_Homologado1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The load-time filter is compared as text, so any difference in how the time is
            // written counts as a change.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA1"), AV109Mi_HoraCarga1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's checks mirror row 1's, field for field.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's operator is compared numerically, like row 1's.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV110tbCountry2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE2"), AV68Mi_Type2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER2"), AV57Mi_Number2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO2"), AV49Mi_SIIFolio2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL2"), AV69Mi_HDL2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT2"), AV23Mi_Rut2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES2"), AV70Mi_Nombres2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS2"), AV71Mi_Apellidos2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO2"), AV72Mi_Correo2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN2"), AV58Mi_Vin2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's AAK is compared after the range check, like row 1's.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK2"), ",", ".") != Convert.ToDecimal( AV73Mi_Aak2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's checkbox is compared numerically.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV74Mi_Homologado2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA2"), AV113Mi_HoraCarga2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's checks mirror the first two rows.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's operator is compared numerically.
            if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV114tbCountry3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE3"), AV75Mi_Type3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER3"), AV59Mi_Number3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO3"), AV50Mi_SIIFolio3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL3"), AV76Mi_HDL3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT3"), AV27Mi_Rut3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES3"), AV77Mi_Nombres3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS3"), AV78Mi_Apellidos3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO3"), AV79Mi_Correo3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN3"), AV60Mi_Vin3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's AAK is compared after the range check.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK3"), ",", ".") != Convert.ToDecimal( AV80Mi_Aak3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's checkbox is compared numerically.
            if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV81Mi_Homologado3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA3"), AV117Mi_HoraCarga3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after ResetTime on both sides, so only the calendar day counts.
            // The GXH_ text is parsed with CToD setting 2, unlike the 0 used for the date hidden
            // fields earlier. Only each row's start date is compared; the _To dates have no check
            // in this method.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_SIIFECHA1"), 2) ) != DateTimeUtil.ResetTime ( AV130Mi_SIIFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The load dates of each row get the same day-only comparison as the SII dates.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_FECHACARGA1"), 2) ) != DateTimeUtil.ResetTime ( AV107Mi_FechaCarga1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 2's start dates use the same day-only comparison.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_SIIFECHA2"), 2) ) != DateTimeUtil.ResetTime ( AV132Mi_SIIFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_FECHACARGA2"), 2) ) != DateTimeUtil.ResetTime ( AV111Mi_FechaCarga2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3's start dates use the same day-only comparison.
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_SIIFECHA3"), 2) ) != DateTimeUtil.ResetTime ( AV134Mi_SIIFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vMI_FECHACARGA3"), 2) ) != DateTimeUtil.ResetTime ( AV115Mi_FechaCarga3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A request that is not a POST reads none of the posted values above and leaves
            // GRID_nFirstRecordOnPage untouched; it only calls dynload_actions.
            dynload_actions( ) ;
         }
      }
   }
}

/*
 * Handles the grid events of a partial page class: pagination bar clicks, rows-per-page changes,
 * column dropdown sorting and filtering, per-row loading with detail links, and saving the column
 * selector. Each handler first clears returnInSub. It then reads values posted by client controls
 * (Gridpaginationbar_*, Ddo_grid_*, Ddo_gridcolumnsselector_*) into AV variables and echoes them
 * back to the browser with AssignAttri or ajax_rsp_assign_sdt_attri. Finally it repositions the
 * grid through the subgrid_* paging calls. Sorting, filtering and page-size changes always return
 * to the first page, so the new criteria apply from the top.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebView;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Selected page arrives as text: either the literal "Previous", the literal "Next", or a
		/// page number; the two literals are tested first so only other values reach the numeric
		/// parse.
		/// </summary>
		protected void E128W2( )
		{
			/* Gridpaginationbar_Changepage Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
			{
				subgrid_previouspage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
			{
				subgrid_nextpage( ) ;
			}
			else
			{
				// Parses with "." as decimal separator and casts to int; for example "4" gives 4
				// and the grid is sent to page 4 through subgrid_gotopage.
				AV216PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
				subgrid_gotopage( AV216PageToGo) ;
			}
		}

		/// <summary>
		/// Applies a new page size chosen in the pagination bar and restarts paging from the first
		/// page.
		/// </summary>
		protected void E138W2( )
		{
			/* Gridpaginationbar_Rowsperpagechanged Routine */
			returnInSub = false;
			// The selected rows-per-page value becomes the grid's row count; for example choosing
			// 25 sets subGrid_Rows to 25.
			subGrid_Rows = (int)(Gridpaginationbar_Rowsperpageselectedvalue);
			// Stores the row count in the GRID_Rows hidden field, formatted with 6 digits and no
			// decimals and left-trimmed (25 becomes "25"), so the page size is posted back with
			// later requests.
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// Paging restarts at page one, so the current page index is not carried over into the
			// new page size.
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Handles a click in a column's dropdown: either a sort order (ascending or descending) or
		/// a filter for the column named in Ddo_grid_Selectedcolumn. The Homologado selection
		/// collection is sent back to the client at the end of every click.
		/// </summary>
		protected void E248W2( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			returnInSub = false;
			// Both sort keys carry the chosen order code in Ddo_grid_Selectedvalue_get; only the
			// key text tells the direction apart.
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// Order code is parsed as a number and narrowed to short; for example "3" sets
				// AV14OrderedBy to 3, echoed as text of at most 4 digits.
				AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				// Descending is true only for the OrderDSC key; OrderASC leaves it false.
				AV15OrderedDsc = StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0;
				AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
				// S172 can set returnInSub; when it does, the handler stops here and the grid is
				// not moved to the first page.
				S172 ();
				if (returnInSub) return;
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Each text column copies the typed text into its TF variable and the picked value
				// into the matching _Sel variable. Date and numeric columns instead take a from/to
				// range from Filteredtext_get and Filteredtextto_get. A column name matching no
				// branch changes no filter but still resets paging below.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_dealer_number") == 0 )
				{
					AV97TFPOI_dealer_number = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV97TFPOI_dealer_number", AV97TFPOI_dealer_number);
					AV98TFPOI_dealer_number_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV98TFPOI_dealer_number_Sel", AV98TFPOI_dealer_number_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_order_number") == 0 )
				{
					AV99TFPOI_order_number = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV99TFPOI_order_number", AV99TFPOI_order_number);
					AV100TFPOI_order_number_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV100TFPOI_order_number_Sel", AV100TFPOI_order_number_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_suborder") == 0 )
				{
					AV101TFPOI_suborder = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV101TFPOI_suborder", AV101TFPOI_suborder);
					AV102TFPOI_suborder_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV102TFPOI_suborder_Sel", AV102TFPOI_suborder_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_order_date") == 0 )
				{
					// Both range ends are converted with CToD using date format code 2 and echoed
					// to the client with the "99/99/9999" picture.
					AV103TFPOI_order_date = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV103TFPOI_order_date", context.localUtil.Format(AV103TFPOI_order_date, "99/99/9999"));
					AV104TFPOI_order_date_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV104TFPOI_order_date_To", context.localUtil.Format(AV104TFPOI_order_date_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_order_mode") == 0 )
				{
					AV108TFPOI_order_mode = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV108TFPOI_order_mode", AV108TFPOI_order_mode);
					AV109TFPOI_order_mode_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV109TFPOI_order_mode_Sel", AV109TFPOI_order_mode_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_client_number") == 0 )
				{
					AV110TFPOI_client_number = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV110TFPOI_client_number", AV110TFPOI_client_number);
					AV111TFPOI_client_number_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV111TFPOI_client_number_Sel", AV111TFPOI_client_number_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_customer_tax_number_rut") == 0 )
				{
					AV112TFPOI_customer_tax_number_rut = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV112TFPOI_customer_tax_number_rut", AV112TFPOI_customer_tax_number_rut);
					AV113TFPOI_customer_tax_number_rut_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV113TFPOI_customer_tax_number_rut_Sel", AV113TFPOI_customer_tax_number_rut_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_customer_first_name") == 0 )
				{
					AV114TFPOI_customer_first_name = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV114TFPOI_customer_first_name", AV114TFPOI_customer_first_name);
					AV115TFPOI_customer_first_name_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV115TFPOI_customer_first_name_Sel", AV115TFPOI_customer_first_name_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_customer_surname") == 0 )
				{
					AV116TFPOI_customer_surname = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV116TFPOI_customer_surname", AV116TFPOI_customer_surname);
					AV117TFPOI_customer_surname_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV117TFPOI_customer_surname_Sel", AV117TFPOI_customer_surname_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_company_name") == 0 )
				{
					AV118TFPOI_company_name = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV118TFPOI_company_name", AV118TFPOI_company_name);
					AV119TFPOI_company_name_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV119TFPOI_company_name_Sel", AV119TFPOI_company_name_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_customer_email") == 0 )
				{
					AV120TFPOI_customer_email = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV120TFPOI_customer_email", AV120TFPOI_customer_email);
					AV121TFPOI_customer_email_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV121TFPOI_customer_email_Sel", AV121TFPOI_customer_email_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_reception_date") == 0 )
				{
					AV122TFPOI_reception_date = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV122TFPOI_reception_date", context.localUtil.Format(AV122TFPOI_reception_date, "99/99/9999"));
					AV123TFPOI_reception_date_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV123TFPOI_reception_date_To", context.localUtil.Format(AV123TFPOI_reception_date_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_recipt_date") == 0 )
				{
					AV127TFPOI_recipt_date = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV127TFPOI_recipt_date", context.localUtil.Format(AV127TFPOI_recipt_date, "99/99/9999"));
					AV128TFPOI_recipt_date_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV128TFPOI_recipt_date_To", context.localUtil.Format(AV128TFPOI_recipt_date_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_UploadFecha") == 0 )
				{
					AV132TFPOI_UploadFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV132TFPOI_UploadFecha", context.localUtil.Format(AV132TFPOI_UploadFecha, "99/99/9999"));
					AV133TFPOI_UploadFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV133TFPOI_UploadFecha_To", context.localUtil.Format(AV133TFPOI_UploadFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_UploadHora") == 0 )
				{
					AV137TFPOI_UploadHora = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV137TFPOI_UploadHora", AV137TFPOI_UploadHora);
					AV138TFPOI_UploadHora_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV138TFPOI_UploadHora_Sel", AV138TFPOI_UploadHora_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_vin") == 0 )
				{
					AV139TFPOI_vin = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV139TFPOI_vin", AV139TFPOI_vin);
					AV140TFPOI_vin_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV140TFPOI_vin_Sel", AV140TFPOI_vin_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_customer_salutation") == 0 )
				{
					AV145TFPOI_customer_salutation = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV145TFPOI_customer_salutation", AV145TFPOI_customer_salutation);
					AV146TFPOI_customer_salutation_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV146TFPOI_customer_salutation_Sel", AV146TFPOI_customer_salutation_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_license_plate") == 0 )
				{
					AV149TFPOI_license_plate = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV149TFPOI_license_plate", AV149TFPOI_license_plate);
					AV150TFPOI_license_plate_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV150TFPOI_license_plate_Sel", AV150TFPOI_license_plate_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_brand") == 0 )
				{
					AV153TFPOI_brand = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV153TFPOI_brand", AV153TFPOI_brand);
					AV154TFPOI_brand_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV154TFPOI_brand_Sel", AV154TFPOI_brand_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_model_designation") == 0 )
				{
					AV162TFPOI_model_designation = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV162TFPOI_model_designation", AV162TFPOI_model_designation);
					AV163TFPOI_model_designation_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV163TFPOI_model_designation_Sel", AV163TFPOI_model_designation_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_CodeSII") == 0 )
				{
					// Range ends are parsed as numbers and cast to short, and echoed with up to 3
					// digits and no decimals.
					AV168TFPOI_Syvevel_CodeSII = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV168TFPOI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(AV168TFPOI_Syvevel_CodeSII), 3, 0));
					AV169TFPOI_Syvevel_CodeSII_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV169TFPOI_Syvevel_CodeSII_To", StringUtil.LTrimStr( (decimal)(AV169TFPOI_Syvevel_CodeSII_To), 3, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_FolioSII") == 0 )
				{
					// Range ends are cast to long and echoed with up to 10 digits and no decimals.
					AV170TFPOI_Syvevel_FolioSII = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV170TFPOI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(AV170TFPOI_Syvevel_FolioSII), 10, 0));
					AV171TFPOI_Syvevel_FolioSII_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV171TFPOI_Syvevel_FolioSII_To", StringUtil.LTrimStr( (decimal)(AV171TFPOI_Syvevel_FolioSII_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_FechaSII") == 0 )
				{
					AV172TFPOI_Syvevel_FechaSII = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV172TFPOI_Syvevel_FechaSII", context.localUtil.Format(AV172TFPOI_Syvevel_FechaSII, "99/99/9999"));
					AV173TFPOI_Syvevel_FechaSII_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV173TFPOI_Syvevel_FechaSII_To", context.localUtil.Format(AV173TFPOI_Syvevel_FechaSII_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_CarAdvisor") == 0 )
				{
					AV177TFPOI_Syvevel_CarAdvisor = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV177TFPOI_Syvevel_CarAdvisor", AV177TFPOI_Syvevel_CarAdvisor);
					AV178TFPOI_Syvevel_CarAdvisor_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV178TFPOI_Syvevel_CarAdvisor_Sel", AV178TFPOI_Syvevel_CarAdvisor_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_TipoSII") == 0 )
				{
					AV179TFPOI_Syvevel_TipoSII = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV179TFPOI_Syvevel_TipoSII", AV179TFPOI_Syvevel_TipoSII);
					AV180TFPOI_Syvevel_TipoSII_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV180TFPOI_Syvevel_TipoSII_Sel", AV180TFPOI_Syvevel_TipoSII_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Syvevel_Neto") == 0 )
				{
					// Amount range ends stay decimal and are echoed with 12 digits and 2 decimals;
					// for example "1500.5" is echoed as "1500.50".
					AV183TFPOI_Syvevel_Neto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
					AssignAttri("", false, "AV183TFPOI_Syvevel_Neto", StringUtil.LTrimStr( AV183TFPOI_Syvevel_Neto, 12, 2));
					AV184TFPOI_Syvevel_Neto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
					AssignAttri("", false, "AV184TFPOI_Syvevel_Neto_To", StringUtil.LTrimStr( AV184TFPOI_Syvevel_Neto_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_worker_name") == 0 )
				{
					AV189TFPOI_worker_name = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV189TFPOI_worker_name", AV189TFPOI_worker_name);
					AV190TFPOI_worker_name_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV190TFPOI_worker_name_Sel", AV190TFPOI_worker_name_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Neto") == 0 )
				{
					// Same decimal range handling as the other amount columns: 12 digits, 2
					// decimals.
					AV203TFPOI_Neto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
					AssignAttri("", false, "AV203TFPOI_Neto", StringUtil.LTrimStr( AV203TFPOI_Neto, 12, 2));
					AV204TFPOI_Neto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
					AssignAttri("", false, "AV204TFPOI_Neto_To", StringUtil.LTrimStr( AV204TFPOI_Neto_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Bruto") == 0 )
				{
					AV205TFPOI_Bruto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
					AssignAttri("", false, "AV205TFPOI_Bruto", StringUtil.LTrimStr( AV205TFPOI_Bruto, 12, 2));
					AV206TFPOI_Bruto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
					AssignAttri("", false, "AV206TFPOI_Bruto_To", StringUtil.LTrimStr( AV206TFPOI_Bruto_To, 12, 2));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "POI_Homologado") == 0 )
				{
					// This column takes a multi-value selection instead of text plus single value.
					// The raw selection string is stored and echoed, then loaded into the AV246
					// collection.
					AV245TFPOI_Homologado_SelsJson = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV245TFPOI_Homologado_SelsJson", AV245TFPOI_Homologado_SelsJson);
					// All double quotes are removed before parsing; for example ["A","B"] is
					// passed to FromJSonString as [A,B].
					AV246TFPOI_Homologado_Sels.FromJSonString(StringUtil.StringReplace( AV245TFPOI_Homologado_SelsJson, "\"", ""), null);
				}
				// Every filter click, matched or not, returns the grid to the first page so the
				// new filter applies from the top.
				subgrid_firstpage( ) ;
			}
			// Runs for sort clicks as well as filter clicks, so the client always receives the
			// current Homologado selection.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV246TFPOI_Homologado_Sels", AV246TFPOI_Homologado_Sels);
		}

		/// <summary>
		/// Builds one grid row: sets the search icon cell and, when authorized, detail links for
		/// the icon and the order date. It then sends the row and advances GRID_nCurrentRecord.
		/// </summary>
		private void E408W2( )
		{
			/* Grid_Load Routine */
			returnInSub = false;
			// The display cell holds raw icon markup rather than text.
			AV220Display = "<i class=\"fa fa-search\"></i>";
			AssignAttri("", false, edtavDisplay_Internalname, AV220Display);
			// The link is set only when AV221IsAuthorized_Display is true; otherwise
			// edtavDisplay_Link is left unchanged by this routine.
			if ( AV221IsAuthorized_Display )
			{
				// The link carries the row's dealer number, order number and suborder, each
				// right-trimmed and URL-encoded, plus an empty TabCode parameter.
				edtavDisplay_Link = formatLink("poilanreto.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1331POI_dealer_number)),UrlEncode(StringUtil.RTrim(A1332POI_order_number)),UrlEncode(StringUtil.RTrim(A1371POI_suborder)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"POI_dealer_number","POI_order_number","POI_suborder","TabCode"}) ;
			}
			// The order date cell gets the same target and parameters as the icon, under its own
			// authorization flag.
			if ( AV226IsAuthorized_POI_order_date )
			{
				edtPOI_order_date_Link = formatLink("poilanreto.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1331POI_dealer_number)),UrlEncode(StringUtil.RTrim(A1332POI_order_number)),UrlEncode(StringUtil.RTrim(A1371POI_suborder)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"POI_dealer_number","POI_order_number","POI_suborder","TabCode"}) ;
			}
			// A value of -1 means no start grid has been recorded yet; 270 is the identifier this
			// code also passes to sendrow_2702 and DoAjaxLoad.
			if ( ( wbStart == -1 ) )
			{
				wbStart = 270;
			}
			// Sends the row with the values set above, so the links must be assigned before this
			// call.
			sendrow_2702( ) ;
			// Counts each sent row; the counter is incremented only after the row has been sent.
			GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
			// In full Ajax mode the row is pushed to the client at once, except while
			// bGXsfl_270_Refreshing is set.
			if ( isFullAjaxMode( ) && ! bGXsfl_270_Refreshing )
			{
				context.DoAjaxLoad(270, GridRow);
			}
		}

		/// <summary>
		/// Saves the column selector state posted by the columns selector control, refreshes the
		/// page, and re-sends the dynamic filter operators, managed filter data and grid state to
		/// the client.
		/// </summary>
		protected void E258W2( )
		{
			/* 'Manage Filters' Routine */
			returnInSub = false;
			AV89ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
			// The posted value is parsed as JSON into the AV91ColumnsSelector collection.
			AV91ColumnsSelector.FromJSonString(AV89ColumnsSelectorXML, null);
			// The state is saved under the key "POICrossWWColumnsSelector". Blank posted text
			// saves an empty string; otherwise the parsed selector is saved as XML.
			new wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "POICrossWWColumnsSelector",  String.IsNullOrEmpty(StringUtil.RTrim( AV89ColumnsSelectorXML)) ? "" : AV91ColumnsSelector.ToXml(false, true, "", "")) ;
			// The refresh comes before the assignments below, which then push the current values
			// back to the client.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
			// Each operator combo is reset to its variable's value, formatted with up to 4 digits
			// and trimmed (1 becomes "1"). Its value list is then sent again to the client.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The managed filter list and the grid state are returned last, after the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}

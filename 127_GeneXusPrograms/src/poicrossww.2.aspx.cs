/*
 * Dispatches the posted event of a web panel whose grid lists POI rows and offers three sets of
 * dynamic filters, date-range pickers, pagination, export and column selection. EVT8W2 acts only
 * on a POST that is not redirecting, has nUserReturn other than 1 and has no wbErr. It reads the
 * event name from the _EventName form field and splits off a one-letter type prefix. For type E it
 * matches the rest against a fixed list, marking the request handled and calling dynload_actions
 * before the matching handler. Names ending in a four-digit row number are grid-row events: the
 * row index is decoded, every column of that row is read from the form into the A-prefixed fields,
 * and then START, REFRESH, GRID.LOAD, ENTER or LSCR is dispatched. For ENTER it compares posted
 * GXH_ values with the current AV filter fields and sets Rfr0gs when any differ.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Programs;
using GeneXusSecurity;
using Convert = System.Convert;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      
      		
      		#region Eventos
		   
		/// <summary>
		/// Works only through shared fields (sEvt, sEvtType, the row index fields, the A-prefixed
		/// row columns and Rfr0gs) and returns nothing. The ENTER comparison uses whatever AV
		/// filter values are in place when this method runs.
		/// </summary>
		protected void EVT8W2( )
		{
			// Only POST requests carry an event. For any other method this returns without
			// touching sEvt, the row fields or wbHandled.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Nothing is dispatched when a redirect is pending, when nUserReturn is 1 or when
				// wbErr is set. In those cases no handler runs and wbHandled is left unchanged.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Panel buttons. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name means there is nothing to dispatch, and wbHandled keeps
					// its previous value.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and the rest stays in sEvt.
						// Example: "ERFR." gives type "E" and name "RFR.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Type M skips all dispatch and also leaves wbHandled unset. Every other
						// type reaches the wbHandled assignment at the end of this block, even
						// when no name matches.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							// Only type E names are matched against handlers. Other non-M types
							// are just marked handled at the end of the block.
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// A trailing dot marks a panel-level event with no row suffix.
								// Otherwise the name ends in a four-digit grid row number, which
								// the else branch decodes.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									// Drops the trailing dot so the name can be matched exactly,
									// e.g. "RFR." becomes "RFR". A name missing from the list
									// below falls through without calling anything.
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// RFR marks the request handled and runs dynload_actions
										// but calls no event handler of its own.
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
									{
										// Every named branch keeps the same order: set wbHandled,
										// run dynload_actions, then call that event's handler. The
										// handler therefore always sees the state left by
										// dynload_actions.
										context.wbHandled = 1;
										dynload_actions( ) ;
										E118W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
									{
										// The two pagination bar events, page change and
										// rows-per-page change, go to separate handlers in the
										// same way as the other named events.
										context.wbHandled = 1;
										dynload_actions( ) ;
										E128W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E138W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "DDO_AGEXPORT.ONOPTIONCLICKED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E148W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_ORDER_DATE_RANGEPICKER1.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										// Nine date-range picker events, three picker names each
										// with suffixes 1 to 3, map to nine separate handlers. The
										// suffix must match exactly, so a picker 4 name would fall
										// through.
										E158W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_UPLOADFECHA_RANGEPICKER1.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E168W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_SYVEVEL_FECHASII_RANGEPICKER1.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E178W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_ORDER_DATE_RANGEPICKER2.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E188W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_UPLOADFECHA_RANGEPICKER2.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E198W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_SYVEVEL_FECHASII_RANGEPICKER2.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E208W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_ORDER_DATE_RANGEPICKER3.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E218W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_UPLOADFECHA_RANGEPICKER3.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E228W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "POI_SYVEVEL_FECHASII_RANGEPICKER3.DATERANGECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E238W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										// Grid option clicks and column-selector changes are
										// dispatched like the other named events. Any data they
										// need must already be in fields, since nothing is read
										// from the form here.
										E248W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E258W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										// The REMOVEDYNAMICFILTERS, ADDDYNAMICFILTERS and DOPOI
										// names are compared with their single quotes included, so
										// the posted name must contain the quotes to match.
										E268W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E278W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E288W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOPOI'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E298W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E308W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										// Selector and operator clicks are matched per filter
										// suffix 1, 2 and 3, each with its own handler.
										E318W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E328W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E338W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E348W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E358W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E368W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E378W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										// LSCR here calls dynload_actions and no named handler.
										dynload_actions( ) ;
									}
								}
								else
								{
									// Splits off the last four characters as the row number.
									// Example: "GRID.LOAD.0003" gives sEvtType "0003" and sEvt
									// "GRID.LOAD.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only names starting with these five prefixes have their row
									// decoded and read. Any other suffixed name is only marked
									// handled at the end. The test uses prefixes because the
									// trailing dot is still attached at this point.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										// The row number is parsed from the suffix and rebuilt as
										// a zero-padded four-character string, e.g. "0003" gives
										// 3, which LTrimStr and PadL turn back into "0003". Both
										// forms are kept in the shared row-index fields.
										nGXsfl_270_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_270_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_270_idx), 4, 0), 4, "0");
										// Runs after the row index is set and before the cgiGet
										// calls below, which read the per-row control names.
										SubsflControlProps_2702( ) ;
										// Of all the values read for this row, only AV220Display
										// is pushed back through AssignAttri. The A-prefixed
										// columns below are just stored in fields.
										AV220Display = cgiGet( edtavDisplay_Internalname);
										AssignAttri("", false, edtavDisplay_Internalname, AV220Display);
										A1331POI_dealer_number = cgiGet( edtPOI_dealer_number_Internalname);
										A1332POI_order_number = cgiGet( edtPOI_order_number_Internalname);
										A1371POI_suborder = cgiGet( edtPOI_suborder_Internalname);
										// Each date column is parsed with CToT, and then ResetTime
										// clears the time part so only the day is kept. The same
										// pattern repeats for every date column below.
										A1373POI_order_date = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_order_date_Internalname), 0));
										// Each n-prefixed flag is cleared right after its column
										// is read, unconditionally, so it is false even when the
										// posted text is empty.
										n1373POI_order_date = false;
										A1378POI_order_mode = cgiGet( edtPOI_order_mode_Internalname);
										n1378POI_order_mode = false;
										A1370POI_client_number = cgiGet( edtPOI_client_number_Internalname);
										n1370POI_client_number = false;
										A1333POI_customer_tax_number_rut = cgiGet( edtPOI_customer_tax_number_rut_Internalname);
										n1333POI_customer_tax_number_rut = false;
										A1334POI_customer_first_name = cgiGet( edtPOI_customer_first_name_Internalname);
										n1334POI_customer_first_name = false;
										A1335POI_customer_surname = cgiGet( edtPOI_customer_surname_Internalname);
										n1335POI_customer_surname = false;
										A1372POI_company_name = cgiGet( edtPOI_company_name_Internalname);
										n1372POI_company_name = false;
										A1336POI_customer_email = cgiGet( edtPOI_customer_email_Internalname);
										n1336POI_customer_email = false;
										A1337POI_reception_date = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_reception_date_Internalname), 0));
										n1337POI_reception_date = false;
										A1338POI_recipt_date = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_recipt_date_Internalname), 0));
										n1338POI_recipt_date = false;
										A1339POI_UploadFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_UploadFecha_Internalname), 0));
										n1339POI_UploadFecha = false;
										A1340POI_UploadHora = cgiGet( edtPOI_UploadHora_Internalname);
										n1340POI_UploadHora = false;
										A1341POI_vin = cgiGet( edtPOI_vin_Internalname);
										n1341POI_vin = false;
										A1342POI_customer_phone = cgiGet( edtPOI_customer_phone_Internalname);
										n1342POI_customer_phone = false;
										A1343POI_customer_address = cgiGet( edtPOI_customer_address_Internalname);
										n1343POI_customer_address = false;
										A1344POI_customer_salutation = cgiGet( edtPOI_customer_salutation_Internalname);
										n1344POI_customer_salutation = false;
										A1345POI_customer_city = cgiGet( edtPOI_customer_city_Internalname);
										n1345POI_customer_city = false;
										A1346POI_license_plate = cgiGet( edtPOI_license_plate_Internalname);
										n1346POI_license_plate = false;
										A1347POI_mileage = cgiGet( edtPOI_mileage_Internalname);
										n1347POI_mileage = false;
										A1348POI_brand = cgiGet( edtPOI_brand_Internalname);
										n1348POI_brand = false;
										A1349POI_first_registration_date = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_first_registration_date_Internalname), 0));
										n1349POI_first_registration_date = false;
										A1350POI_model_code = cgiGet( edtPOI_model_code_Internalname);
										n1350POI_model_code = false;
										A1351POI_model_designation = cgiGet( edtPOI_model_designation_Internalname);
										n1351POI_model_designation = false;
										A1353POI_Syvevel_TipoDocto = cgiGet( edtPOI_Syvevel_TipoDocto_Internalname);
										n1353POI_Syvevel_TipoDocto = false;
										A1354POI_Syvevel_Giro = cgiGet( edtPOI_Syvevel_Giro_Internalname);
										n1354POI_Syvevel_Giro = false;
										// Casting the parsed decimal to short throws
										// OverflowException if the posted number is outside the
										// short range. The same applies to FolioSII, which is cast
										// to long.
										A1355POI_Syvevel_CodeSII = (short)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_CodeSII_Internalname), ",", "."));
										n1355POI_Syvevel_CodeSII = false;
										A1356POI_Syvevel_FolioSII = (long)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_FolioSII_Internalname), ",", "."));
										n1356POI_Syvevel_FolioSII = false;
										A1357POI_Syvevel_FechaSII = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtPOI_Syvevel_FechaSII_Internalname), 0));
										n1357POI_Syvevel_FechaSII = false;
										A1358POI_Syvevel_CarAdvisor = cgiGet( edtPOI_Syvevel_CarAdvisor_Internalname);
										n1358POI_Syvevel_CarAdvisor = false;
										A1359POI_Syvevel_TipoSII = cgiGet( edtPOI_Syvevel_TipoSII_Internalname);
										n1359POI_Syvevel_TipoSII = false;
										// Amount columns stay decimal and are parsed with the same
										// separator arguments as the integer columns.
										A1374POI_Syvevel_Descuento = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Descuento_Internalname), ",", ".");
										n1374POI_Syvevel_Descuento = false;
										A1375POI_Syvevel_Neto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Neto_Internalname), ",", ".");
										n1375POI_Syvevel_Neto = false;
										A1376POI_Syvevel_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Bruto_Internalname), ",", ".");
										n1376POI_Syvevel_Bruto = false;
										A1360POI_service_advisor_name = cgiGet( edtPOI_service_advisor_name_Internalname);
										n1360POI_service_advisor_name = false;
										A1361POI_worker_name = cgiGet( edtPOI_worker_name_Internalname);
										n1361POI_worker_name = false;
										A1362POI_Labor = context.localUtil.CToN( cgiGet( edtPOI_Labor_Internalname), ",", ".");
										n1362POI_Labor = false;
										A1363POI_Spare_part = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Internalname), ",", ".");
										n1363POI_Spare_part = false;
										A1364POI_Spare_part_Lub = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Lub_Internalname), ",", ".");
										n1364POI_Spare_part_Lub = false;
										A1365POI_Other = context.localUtil.CToN( cgiGet( edtPOI_Other_Internalname), ",", ".");
										n1365POI_Other = false;
										A1352POI_Panol = context.localUtil.CToN( cgiGet( edtPOI_Panol_Internalname), ",", ".");
										n1352POI_Panol = false;
										A1366POI_discount = context.localUtil.CToN( cgiGet( edtPOI_discount_Internalname), ",", ".");
										n1366POI_discount = false;
										A1367POI_Neto = context.localUtil.CToN( cgiGet( edtPOI_Neto_Internalname), ",", ".");
										n1367POI_Neto = false;
										A1368POI_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Bruto_Internalname), ",", ".");
										n1368POI_Bruto = false;
										A1369POI_recipt_number = cgiGet( edtPOI_recipt_number_Internalname);
										n1369POI_recipt_number = false;
										// The combo box gets its name and posted current value
										// first. The same posted text is then parsed separately
										// into the short A1377POI_Homologado field.
										cmbPOI_Homologado.Name = cmbPOI_Homologado_Internalname;
										cmbPOI_Homologado.CurrentValue = cgiGet( cmbPOI_Homologado_Internalname);
										A1377POI_Homologado = (short)(NumberUtil.Val( cgiGet( cmbPOI_Homologado_Internalname), "."));
										n1377POI_Homologado = false;
										A1379POI_order_type_mode = cgiGet( edtPOI_order_type_mode_Internalname);
										n1379POI_order_type_mode = false;
										// Second stage of a row event. After the suffix is
										// removed, the name still ends with a dot, which is
										// stripped before an exact match. Example: "GRID.LOAD."
										// becomes "GRID.LOAD" and calls E408W2. CANCEL passes the
										// prefix test and loads the row, but no branch here
										// matches it.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E388W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E398W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E408W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													// Rfr0gs starts false and becomes true if any posted
													// GXH_ value differs from its AV filter field. Every
													// comparison runs even after a difference is found,
													// and no check ever sets it back to false.
													Rfr0gs = false;
													if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
													{
														Rfr0gs = true;
													}
													// Numeric filters are compared as decimals: the
													// posted text goes through CToN and the AV value
													// through Convert.ToDecimal, so a short, long or
													// decimal field compares by value.
													if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER1"), AV249POI_order_number1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN1"), AV21POI_vin1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER1"), AV22POI_dealer_number1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME1"), AV24POI_company_name1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT1"), AV25POI_customer_tax_number_rut1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND1"), AV28POI_brand1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME1"), AV29POI_worker_name1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA1"), AV32POI_UploadHora1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII1"), ",", ".") != Convert.ToDecimal( AV34POI_Syvevel_FolioSII1 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO1"), AV37POI_Syvevel_TipoDocto1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR1"), AV38POI_Syvevel_CarAdvisor1) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV242POI_Homologado1 ))
													{
														Rfr0gs = true;
													}
													// The same selector, operator and text checks repeat
													// for filter set 2 and then for filter set 3, each
													// against its own AV fields.
													if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV40DynamicFiltersSelector2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV41DynamicFiltersOperator2 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER2"), AV250POI_order_number2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN2"), AV44POI_vin2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER2"), AV45POI_dealer_number2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME2"), AV47POI_company_name2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT2"), AV48POI_customer_tax_number_rut2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND2"), AV51POI_brand2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME2"), AV52POI_worker_name2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA2"), AV55POI_UploadHora2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII2"), ",", ".") != Convert.ToDecimal( AV57POI_Syvevel_FolioSII2 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO2"), AV60POI_Syvevel_TipoDocto2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR2"), AV61POI_Syvevel_CarAdvisor2) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV243POI_Homologado2 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV63DynamicFiltersSelector3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV64DynamicFiltersOperator3 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_ORDER_NUMBER3"), AV251POI_order_number3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_VIN3"), AV67POI_vin3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_DEALER_NUMBER3"), AV68POI_dealer_number3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_COMPANY_NAME3"), AV70POI_company_name3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_CUSTOMER_TAX_NUMBER_RUT3"), AV71POI_customer_tax_number_rut3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_BRAND3"), AV74POI_brand3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_WORKER_NAME3"), AV75POI_worker_name3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_UPLOADHORA3"), AV78POI_UploadHora3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_SYVEVEL_FOLIOSII3"), ",", ".") != Convert.ToDecimal( AV80POI_Syvevel_FolioSII3 ))
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_TIPODOCTO3"), AV83POI_Syvevel_TipoDocto3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vPOI_SYVEVEL_CARADVISOR3"), AV84POI_Syvevel_CarAdvisor3) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vPOI_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV244POI_Homologado3 ))
													{
														Rfr0gs = true;
													}
													// Date filters are compared last, as DateTime values
													// from CToT. Unlike the row dates above, they are
													// not passed through ResetTime before the
													// comparison.
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_ORDER_DATE1"), 0) != AV19POI_order_date1 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_UPLOADFECHA1"), 0) != AV30POI_UploadFecha1 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII1"), 0) != AV35POI_Syvevel_FechaSII1 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_ORDER_DATE2"), 0) != AV42POI_order_date2 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_UPLOADFECHA2"), 0) != AV53POI_UploadFecha2 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII2"), 0) != AV58POI_Syvevel_FechaSII2 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_ORDER_DATE3"), 0) != AV65POI_order_date3 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_UPLOADFECHA3"), 0) != AV76POI_UploadFecha3 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToT( cgiGet( "GXH_vPOI_SYVEVEL_FECHASII3"), 0) != AV81POI_Syvevel_FechaSII3 )
													{
														Rfr0gs = true;
													}
													// dynload_actions runs after all comparisons, so
													// Rfr0gs is final by then. This method calls no
													// separate handler for ENTER.
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												// LSCR with a row suffix marks the request handled
												// and runs dynload_actions once, after the row
												// values have already been read.
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Marks every non-M event as handled, including E names that match no
							// branch and row events whose prefix is not in the list.
							context.wbHandled = 1;
						}
					}
				}
			}
		}
		#endregion

	}
}

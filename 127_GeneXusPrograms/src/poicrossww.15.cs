/*
 * Restores up to three dynamic filter rows of a grid from a saved grid state (AV11GridState) into
 * per-row selector, operator and value variables, and sends each value to the client with
 * AssignAttri or AssignProp. S232 first resets the add and remove images of rows 1 and 2. It then
 * reads items 1 to 3 in order, each only if the collection is long enough, and picks the value
 * variable to fill by matching the item's selector string. After each row it calls S122, S132 or
 * S142 and returns at once if the shared returnInSub flag comes back true. For two or more rows it
 * builds a script caption that reveals the extra rows on page load, and it clears that caption
 * when AV85DynamicFiltersRemoving is set.
 */
namespace GeneXus.Programs
{
	using System.Drawing.Printing;
	using System.Xml.Serialization;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Programs.wwpbaseobjects;
	using GeneXus.Http;
	using System.Web;
	using System.Web.SessionState;
	public partial class poicrossww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the dynamic filter panel from AV11GridState. Row 1 is read when the collection
		/// has at least one item, row 2 when it has at least two, and row 3 when it has at least
		/// three; any items after the third are not read. If the collection is empty, no selector,
		/// operator or value variable is touched, so they keep whatever values they held before.
		/// Only the image visibilities and the removing check still run in that case.
		/// </summary>
		protected void S232( )
		{
			// returnInSub is a class field shared with the called subroutines. S232 clears it on
			// entry so that a true left over from an earlier subroutine cannot trigger the early
			// returns after S122, S132 or S142.
			returnInSub = false;
			// Default button layout for one filter row: row 1 shows only its add image and row 2
			// likewise. The two-row and three-row branches below change these when more rows are
			// restored, so these defaults only survive when fewer rows exist.
			imgAdddynamicfilters1_Visible = 1;
			// AssignProp takes the property value as text. LTrimStr with length 5 and no decimals
			// turns the integer 1 into "1", which is sent as the Visible property of the image.
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
			imgRemovedynamicfilters1_Visible = 0;
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
			imgAdddynamicfilters2_Visible = 1;
			AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
			imgRemovedynamicfilters2_Visible = 0;
			AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
			// The collection is 1-based, so Count >= 1 guarantees that Item(1) below exists.
			if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// The generic collection item is cast to the dynamic filter type so its Selected,
				// Operator, Value and Valueto properties can be read. The same variable is reused
				// for rows 2 and 3, overwriting this reference.
				AV13GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(1));
				// The selector is assigned and sent even when it matches none of the names below.
				// In that case the operator and value variables of row 1 keep their previous
				// contents.
				AV17DynamicFiltersSelector1 = AV13GridStateDynamicFilter.gxTpr_Selected;
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
				// Each branch compares the selector to one filter name and must match exactly
				// (StrCmp returning 0). Only the first matching branch runs, and every branch
				// stores the operator, then the value in that filter's own row-1 variable.
				if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_ORDER_NUMBER") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					// The operator is an integer sent as trimmed text with up to 4 digits, so an
					// operator of 3 is sent as "3".
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// Text filters take Value as is, with no parsing or trimming in this method.
					AV249POI_order_number1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV249POI_order_number1", AV249POI_order_number1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_ORDER_DATE") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// Date filters parse the saved text with CToD using format code 2, and the
					// result is sent back formatted with the "99/99/9999" picture. Each date
					// filter is a range, so Value fills the lower bound here.
					AV19POI_order_date1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
					AssignAttri("", false, "AV19POI_order_date1", context.localUtil.Format(AV19POI_order_date1, "99/99/9999"));
					// Valueto fills the upper bound of the same range, so one grid state item
					// carries both ends of the date range.
					AV20POI_order_date_To1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV20POI_order_date_To1", context.localUtil.Format(AV20POI_order_date_To1, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_VIN") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV21POI_vin1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV21POI_vin1", AV21POI_vin1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_DEALER_NUMBER") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV22POI_dealer_number1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV22POI_dealer_number1", AV22POI_dealer_number1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_COMPANY_NAME") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV24POI_company_name1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV24POI_company_name1", AV24POI_company_name1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV25POI_customer_tax_number_rut1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV25POI_customer_tax_number_rut1", AV25POI_customer_tax_number_rut1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_BRAND") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV28POI_brand1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV28POI_brand1", AV28POI_brand1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_WORKER_NAME") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV29POI_worker_name1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV29POI_worker_name1", AV29POI_worker_name1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_UPLOADFECHA") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// Same range handling as the order date: Value gives the start date and
					// Valueto the end date, and both are parsed with CToD and sent in the
					// "99/99/9999" picture.
					AV30POI_UploadFecha1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
					AssignAttri("", false, "AV30POI_UploadFecha1", context.localUtil.Format(AV30POI_UploadFecha1, "99/99/9999"));
					AV31POI_UploadFecha_To1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV31POI_UploadFecha_To1", context.localUtil.Format(AV31POI_UploadFecha_To1, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_UPLOADHORA") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// The hour filter is kept as plain text from Value rather than parsed into a
					// time value.
					AV32POI_UploadHora1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV32POI_UploadHora1", AV32POI_UploadHora1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_FOLIOSII") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// The folio filter is numeric. NumberUtil.Val reads the text with "." as the
					// decimal separator and the result is cast to long, so "12345" becomes 12345.
					// It is sent back as trimmed text of up to 10 digits.
					AV34POI_Syvevel_FolioSII1 = (long)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
					AssignAttri("", false, "AV34POI_Syvevel_FolioSII1", StringUtil.LTrimStr( (decimal)(AV34POI_Syvevel_FolioSII1), 10, 0));
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_FECHASII") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// Range filter again, with Value as the lower bound and Valueto as the upper
					// bound, both parsed with format code 2.
					AV35POI_Syvevel_FechaSII1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
					AssignAttri("", false, "AV35POI_Syvevel_FechaSII1", context.localUtil.Format(AV35POI_Syvevel_FechaSII1, "99/99/9999"));
					AV36POI_Syvevel_FechaSII_To1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV36POI_Syvevel_FechaSII_To1", context.localUtil.Format(AV36POI_Syvevel_FechaSII_To1, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_TIPODOCTO") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV37POI_Syvevel_TipoDocto1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV37POI_Syvevel_TipoDocto1", AV37POI_Syvevel_TipoDocto1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_CARADVISOR") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					AV38POI_Syvevel_CarAdvisor1 = AV13GridStateDynamicFilter.gxTpr_Value;
					AssignAttri("", false, "AV38POI_Syvevel_CarAdvisor1", AV38POI_Syvevel_CarAdvisor1);
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_HOMOLOGADO") == 0 )
				{
					AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
					AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
					// This filter is stored as a short. It is parsed with NumberUtil.Val and sent
					// with Str at width 1 and no decimals, so a value of 1 is sent as "1".
					AV242POI_Homologado1 = (short)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
					AssignAttri("", false, "AV242POI_Homologado1", StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
				}
				// S122 runs after row 1 has been restored. If it sets returnInSub, S232 stops
				// here, so rows 2 and 3, the script caption and the removing check below are all
				// skipped.
				S122 ();
				if ( returnInSub )
				{
					// The flag is kept true so that whatever called S232 also sees the request to
					// stop and can return in turn.
					returnInSub = true;
					if (true) return;
				}
				// Row 2 is restored only when the state holds at least two items, which makes
				// Item(2) below valid.
				if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// The caption is replaced here rather than appended to, so any script from an
					// earlier call is discarded. It opens a jQuery document-ready handler that the
					// lines below fill in.
					lblJsdynamicfilters_Caption = "<script type=\"text/javascript\">$(document).ready(function() {";
					AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
					// StringUtil.Format replaces %1 with the internal name of the filter table;
					// the remaining empty arguments have no placeholders to fill. The call passes
					// row index 2 to WWPDynFilterShow_AL.
					lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+StringUtil.Format( "WWPDynFilterShow_AL('%1', 2, 0);", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
					AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
					// Once row 2 is shown, row 1 swaps its add image for its remove image.
					imgAdddynamicfilters1_Visible = 0;
					AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
					imgRemovedynamicfilters1_Visible = 1;
					AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
					// Marks row 2 as enabled and sends the flag to the client alongside its
					// selector and values.
					AV39DynamicFiltersEnabled2 = true;
					AssignAttri("", false, "AV39DynamicFiltersEnabled2", AV39DynamicFiltersEnabled2);
					// The shared filter variable now points at item 2, so the branches below read
					// row 2's selector, operator and values.
					AV13GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(2));
					AV40DynamicFiltersSelector2 = AV13GridStateDynamicFilter.gxTpr_Selected;
					AssignAttri("", false, "AV40DynamicFiltersSelector2", AV40DynamicFiltersSelector2);
					// Same selector-to-variable mapping as row 1, but it writes only to the row-2
					// variables (suffix 2) and to the row-2 operator.
					if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_NUMBER") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV250POI_order_number2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV250POI_order_number2", AV250POI_order_number2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_DATE") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						// Row 2's date range: Value is the start and Valueto the end, both parsed
						// with CToD format code 2.
						AV42POI_order_date2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
						AssignAttri("", false, "AV42POI_order_date2", context.localUtil.Format(AV42POI_order_date2, "99/99/9999"));
						AV43POI_order_date_To2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
						AssignAttri("", false, "AV43POI_order_date_To2", context.localUtil.Format(AV43POI_order_date_To2, "99/99/9999"));
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_VIN") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV44POI_vin2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV44POI_vin2", AV44POI_vin2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_DEALER_NUMBER") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV45POI_dealer_number2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV45POI_dealer_number2", AV45POI_dealer_number2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_COMPANY_NAME") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV47POI_company_name2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV47POI_company_name2", AV47POI_company_name2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV48POI_customer_tax_number_rut2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV48POI_customer_tax_number_rut2", AV48POI_customer_tax_number_rut2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_BRAND") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV51POI_brand2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV51POI_brand2", AV51POI_brand2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_WORKER_NAME") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV52POI_worker_name2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV52POI_worker_name2", AV52POI_worker_name2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADFECHA") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV53POI_UploadFecha2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
						AssignAttri("", false, "AV53POI_UploadFecha2", context.localUtil.Format(AV53POI_UploadFecha2, "99/99/9999"));
						AV54POI_UploadFecha_To2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
						AssignAttri("", false, "AV54POI_UploadFecha_To2", context.localUtil.Format(AV54POI_UploadFecha_To2, "99/99/9999"));
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADHORA") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV55POI_UploadHora2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV55POI_UploadHora2", AV55POI_UploadHora2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FOLIOSII") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						// Numeric parse as for row 1: the text is read with "." as the decimal
						// separator, cast to long, and sent with up to 10 digits.
						AV57POI_Syvevel_FolioSII2 = (long)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
						AssignAttri("", false, "AV57POI_Syvevel_FolioSII2", StringUtil.LTrimStr( (decimal)(AV57POI_Syvevel_FolioSII2), 10, 0));
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FECHASII") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV58POI_Syvevel_FechaSII2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
						AssignAttri("", false, "AV58POI_Syvevel_FechaSII2", context.localUtil.Format(AV58POI_Syvevel_FechaSII2, "99/99/9999"));
						AV59POI_Syvevel_FechaSII_To2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
						AssignAttri("", false, "AV59POI_Syvevel_FechaSII_To2", context.localUtil.Format(AV59POI_Syvevel_FechaSII_To2, "99/99/9999"));
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_TIPODOCTO") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV60POI_Syvevel_TipoDocto2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV60POI_Syvevel_TipoDocto2", AV60POI_Syvevel_TipoDocto2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_CARADVISOR") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						AV61POI_Syvevel_CarAdvisor2 = AV13GridStateDynamicFilter.gxTpr_Value;
						AssignAttri("", false, "AV61POI_Syvevel_CarAdvisor2", AV61POI_Syvevel_CarAdvisor2);
					}
					else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_HOMOLOGADO") == 0 )
					{
						AV41DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
						AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
						// Parsed to a short and sent at width 1, as for row 1.
						AV243POI_Homologado2 = (short)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
						AssignAttri("", false, "AV243POI_Homologado2", StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
					}
					// S132 runs after row 2. If it sets returnInSub, S232 returns before row 3 is
					// read and before the script caption is closed.
					S132 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// Row 3 is restored only when at least three items exist. Any items after the
					// third are never read by this method.
					if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						// Appends a second WWPDynFilterShow_AL call, with row index 3, to the same
						// document-ready handler started for row 2.
						lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+StringUtil.Format( "WWPDynFilterShow_AL('%1', 3, 0);", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
						AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
						// Row 2 swaps its add image for its remove image. Row 3 has no add or
						// remove images handled in this method.
						imgAdddynamicfilters2_Visible = 0;
						AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
						imgRemovedynamicfilters2_Visible = 1;
						AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
						// Marks row 3 as enabled and sends the flag to the client.
						AV62DynamicFiltersEnabled3 = true;
						AssignAttri("", false, "AV62DynamicFiltersEnabled3", AV62DynamicFiltersEnabled3);
						// The shared filter variable is overwritten again, this time with item 3.
						AV13GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(3));
						AV63DynamicFiltersSelector3 = AV13GridStateDynamicFilter.gxTpr_Selected;
						AssignAttri("", false, "AV63DynamicFiltersSelector3", AV63DynamicFiltersSelector3);
						// Third copy of the selector mapping, writing only to the row-3 variables
						// and to the row-3 operator.
						if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_NUMBER") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV251POI_order_number3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV251POI_order_number3", AV251POI_order_number3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_DATE") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							// Row 3's date range, with Value as the start and Valueto as the end,
							// parsed with CToD format code 2.
							AV65POI_order_date3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
							AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
							AV66POI_order_date_To3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
							AssignAttri("", false, "AV66POI_order_date_To3", context.localUtil.Format(AV66POI_order_date_To3, "99/99/9999"));
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_VIN") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV67POI_vin3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV67POI_vin3", AV67POI_vin3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_DEALER_NUMBER") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV68POI_dealer_number3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV68POI_dealer_number3", AV68POI_dealer_number3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_COMPANY_NAME") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV70POI_company_name3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV70POI_company_name3", AV70POI_company_name3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV71POI_customer_tax_number_rut3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV71POI_customer_tax_number_rut3", AV71POI_customer_tax_number_rut3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_BRAND") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV74POI_brand3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV74POI_brand3", AV74POI_brand3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_WORKER_NAME") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV75POI_worker_name3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV75POI_worker_name3", AV75POI_worker_name3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADFECHA") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV76POI_UploadFecha3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
							AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
							AV77POI_UploadFecha_To3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
							AssignAttri("", false, "AV77POI_UploadFecha_To3", context.localUtil.Format(AV77POI_UploadFecha_To3, "99/99/9999"));
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADHORA") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV78POI_UploadHora3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV78POI_UploadHora3", AV78POI_UploadHora3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FOLIOSII") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							// Long parse with "." as the decimal separator, sent back with up to
							// 10 digits.
							AV80POI_Syvevel_FolioSII3 = (long)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
							AssignAttri("", false, "AV80POI_Syvevel_FolioSII3", StringUtil.LTrimStr( (decimal)(AV80POI_Syvevel_FolioSII3), 10, 0));
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FECHASII") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV81POI_Syvevel_FechaSII3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
							AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
							AV82POI_Syvevel_FechaSII_To3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
							AssignAttri("", false, "AV82POI_Syvevel_FechaSII_To3", context.localUtil.Format(AV82POI_Syvevel_FechaSII_To3, "99/99/9999"));
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_TIPODOCTO") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV83POI_Syvevel_TipoDocto3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV83POI_Syvevel_TipoDocto3", AV83POI_Syvevel_TipoDocto3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_CARADVISOR") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							AV84POI_Syvevel_CarAdvisor3 = AV13GridStateDynamicFilter.gxTpr_Value;
							AssignAttri("", false, "AV84POI_Syvevel_CarAdvisor3", AV84POI_Syvevel_CarAdvisor3);
						}
						else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_HOMOLOGADO") == 0 )
						{
							AV64DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
							AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
							// Short parse, sent at width 1.
							AV244POI_Homologado3 = (short)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
							AssignAttri("", false, "AV244POI_Homologado3", StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
						}
						// S142 runs after row 3, and a true returnInSub makes S232 return before
						// the caption is closed.
						S142 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					// Closes the handler and the script tag. This runs whenever at least two rows
					// were restored, whether or not a third existed. For example, with three items
					// the caption becomes the opening text, then calls for rows 2 and 3, then this
					// closing text.
					lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption+"});</script>";
					AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
				}
			}
			// This check runs after the restore whenever no subroutine requested an early return,
			// including the case of an empty filter collection.
			if ( AV85DynamicFiltersRemoving )
			{
				// While filters are being removed, the whole script caption is cleared, so none of
				// the row-show calls built above reach the page.
				lblJsdynamicfilters_Caption = "";
				AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			}
		}

	}
}

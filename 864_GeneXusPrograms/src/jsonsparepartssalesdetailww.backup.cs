/*
 * Shows and hides the controls of the third dynamic filter row, fills in date defaults for its
 * date filters, resets the second and third rows, loads the saved-filter list and clears every
 * column filter. The S-numbered routines share the returnInSub flag. Each routine sets the flag to
 * false on entry, and callers test it after every nested call so that a routine setting it ends
 * the whole chain early. Every change to a field is followed by AssignProp, AssignAttri or
 * SendProperty, which passes the property or variable name with its new value formatted as a
 * string. S332 is the widest routine: it clears the column filters, resets row one, runs S122,
 * resets rows two and three through S222, empties the grid state's dynamic filters and finally
 * runs S232.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Runtime;
using System.Web.Services.Protocols;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Makes the value control of the third filter row match AV27DynamicFiltersSelector3. All
		/// thirteen candidate controls and the operator combo are hidden first, and then only the
		/// branch whose selector string matches exactly (StrCmp equal to 0) shows its control and
		/// the operator combo. If the selector matches none of the listed strings, the whole row,
		/// operator included, stays hidden.
		/// </summary>
		protected void S142( )
		{
			// Clears the early-exit flag so that a value left over from an earlier routine cannot
			// cut this one short.
			returnInSub = false;
			// Hide everything first so that a control shown for an earlier selector does not stay
			// visible after the selector changes.
			edtavTbcountry3_Visible = 0;
			// LTrimStr with 5 digits and 0 decimals turns the flag into the plain string "0" or
			// "1" before it is sent.
			AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
			edtavCcsgrupoid3_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
			edtavSpsdrecordid3_Visible = 0;
			AssignProp("", false, edtavSpsdrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdrecordid3_Visible), 5, 0), true);
			edtavSpsrecordid3_Visible = 0;
			AssignProp("", false, edtavSpsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid3_Visible), 5, 0), true);
			edtavSpsvtasucursalid3_Visible = 0;
			AssignProp("", false, edtavSpsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid3_Visible), 5, 0), true);
			edtavSpsdvtatipodocumento3_Visible = 0;
			AssignProp("", false, edtavSpsdvtatipodocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdvtatipodocumento3_Visible), 5, 0), true);
			edtavSpsdcodigo_repuesto3_Visible = 0;
			AssignProp("", false, edtavSpsdcodigo_repuesto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcodigo_repuesto3_Visible), 5, 0), true);
			edtavSpsddescripcion_repuesto3_Visible = 0;
			AssignProp("", false, edtavSpsddescripcion_repuesto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsddescripcion_repuesto3_Visible), 5, 0), true);
			edtavSpsdhomologado3_Visible = 0;
			AssignProp("", false, edtavSpsdhomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdhomologado3_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersspsdcargafecha3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersspsdcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdcargafecha3_Visible), 5, 0), true);
			edtavSpsdcargahora3_Visible = 0;
			AssignProp("", false, edtavSpsdcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcargahora3_Visible), 5, 0), true);
			// The operator combo is a property of a combo object rather than a separate int field,
			// but it is hidden and reported in the same way as the other controls.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			// Text selectors show a single edit box, while the three date selectors show a merged
			// table and then call a routine that sets the date default or the range cell.
			if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
			{
				edtavTbcountry3_Visible = 1;
				AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				edtavCcsgrupoid3_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDRECORDID") == 0 )
			{
				edtavSpsdrecordid3_Visible = 1;
				AssignProp("", false, edtavSpsdrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdrecordid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSRECORDID") == 0 )
			{
				edtavSpsrecordid3_Visible = 1;
				AssignProp("", false, edtavSpsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTASUCURSALID") == 0 )
			{
				edtavSpsvtasucursalid3_Visible = 1;
				AssignProp("", false, edtavSpsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTATIPODOCUMENTO") == 0 )
			{
				edtavSpsdvtatipodocumento3_Visible = 1;
				AssignProp("", false, edtavSpsdvtatipodocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdvtatipodocumento3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCODIGO_REPUESTO") == 0 )
			{
				edtavSpsdcodigo_repuesto3_Visible = 1;
				AssignProp("", false, edtavSpsdcodigo_repuesto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcodigo_repuesto3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDDESCRIPCION_REPUESTO") == 0 )
			{
				edtavSpsddescripcion_repuesto3_Visible = 1;
				AssignProp("", false, edtavSpsddescripcion_repuesto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsddescripcion_repuesto3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDHOMOLOGADO") == 0 )
			{
				edtavSpsdhomologado3_Visible = 1;
				AssignProp("", false, edtavSpsdhomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdhomologado3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAFECHAFACTURACION") == 0 )
			{
				// Date selectors show a whole table rather than one edit box, and the following
				// call decides whether its range cell is visible as well.
				tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Runs only after the table and operator are visible, so the date routine can
				// adjust the range cell inside a table that is already shown.
				S302 ();
				// Stops the rest of S142 and returns to the caller if the date routine asked to
				// end the chain.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				S312 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfiltersspsdcargafecha3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersspsdcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsdcargafecha3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				S322 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCARGAHORA") == 0 )
			{
				// The load-time filter has no date routine, so it only shows its edit box and the
				// operator.
				edtavSpsdcargahora3_Visible = 1;
				AssignProp("", false, edtavSpsdcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsdcargahora3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Sets the range cell and date default for the invoice-date filter of row three from
		/// AV28DynamicFiltersOperator3. For operators 0, 1 and 2, the single date is set to Gx_date
		/// and the range cell stays hidden. For operator 3, the date is left unchanged and the
		/// range cell is shown. Any other operator value leaves the cell hidden and the date
		/// unchanged.
		/// </summary>
		protected void S302( )
		{
			/* 'FILTERSETDATESVALUES' Routine */
			returnInSub = false;
			// The range cell is first hidden through the "Invisible" CSS class, and only the
			// operator 3 branch removes that class.
			cellSpsdvtafechafacturacion_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSpsdvtafechafacturacion_range_cell3_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell3_Class, true);
			// The three branches below are identical, so, for example, operator 1 and operator 2
			// both end with the date equal to Gx_date.
			if ( AV28DynamicFiltersOperator3 == 0 )
			{
				AV157SPSDvtaFechaFacturacion3 = Gx_date;
				// The value is sent with the "99/99/99" picture, which has a two-digit year.
				AssignAttri("", false, "AV157SPSDvtaFechaFacturacion3", context.localUtil.Format(AV157SPSDvtaFechaFacturacion3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 1 )
			{
				AV157SPSDvtaFechaFacturacion3 = Gx_date;
				AssignAttri("", false, "AV157SPSDvtaFechaFacturacion3", context.localUtil.Format(AV157SPSDvtaFechaFacturacion3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 2 )
			{
				AV157SPSDvtaFechaFacturacion3 = Gx_date;
				AssignAttri("", false, "AV157SPSDvtaFechaFacturacion3", context.localUtil.Format(AV157SPSDvtaFechaFacturacion3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 3 )
			{
				// An empty class removes "Invisible", which shows the range cell; the single date
				// keeps whatever value it had before.
				cellSpsdvtafechafacturacion_range_cell3_Class = "";
				AssignProp("", false, cellSpsdvtafechafacturacion_range_cell3_Internalname, "Class", cellSpsdvtafechafacturacion_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Same pattern as S302, applied to the send-process-date filter of row three. It reads the
		/// same operator variable, so one operator value drives both the visibility of the range
		/// cell and the date default.
		/// </summary>
		protected void S312( )
		{
			/* 'FILTERSETDATESVALUES' Routine */
			returnInSub = false;
			// Hidden by default, so any operator other than 3 shows only the single date.
			cellSpsdvtaprocesofechaenvio_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell3_Class, true);
			if ( AV28DynamicFiltersOperator3 == 0 )
			{
				AV29SPSDvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV29SPSDvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSDvtaProcesoFechaEnvio3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 1 )
			{
				AV29SPSDvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV29SPSDvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSDvtaProcesoFechaEnvio3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 2 )
			{
				AV29SPSDvtaProcesoFechaEnvio3 = Gx_date;
				AssignAttri("", false, "AV29SPSDvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSDvtaProcesoFechaEnvio3, "99/99/99"));
			}
			else if ( AV28DynamicFiltersOperator3 == 3 )
			{
				cellSpsdvtaprocesofechaenvio_range_cell3_Class = "";
				AssignProp("", false, cellSpsdvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellSpsdvtaprocesofechaenvio_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Same pattern as S302 for the load-date filter of row three. The only difference is the
		/// date picture.
		/// </summary>
		protected void S322( )
		{
			/* 'FILTERSETDATESVALUES' Routine */
			returnInSub = false;
			cellSpsdcargafecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSpsdcargafecha_range_cell3_Internalname, "Class", cellSpsdcargafecha_range_cell3_Class, true);
			if ( AV28DynamicFiltersOperator3 == 0 )
			{
				AV132SPSDCargaFecha3 = Gx_date;
				// The load date uses "99/99/9999", a four-digit year, while the two sales dates
				// above use the two-digit "99/99/99".
				AssignAttri("", false, "AV132SPSDCargaFecha3", context.localUtil.Format(AV132SPSDCargaFecha3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 1 )
			{
				AV132SPSDCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV132SPSDCargaFecha3", context.localUtil.Format(AV132SPSDCargaFecha3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 2 )
			{
				AV132SPSDCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV132SPSDCargaFecha3", context.localUtil.Format(AV132SPSDCargaFecha3, "99/99/9999"));
			}
			else if ( AV28DynamicFiltersOperator3 == 3 )
			{
				cellSpsdcargafecha_range_cell3_Class = "";
				AssignProp("", false, cellSpsdcargafecha_range_cell3_Internalname, "Class", cellSpsdcargafecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Returns dynamic filter rows two and three to their starting state. Each row is disabled,
		/// its selector is set back to "TBCOUNTRY", its operator is set to 0 and its country value
		/// is emptied. S132 runs between the two rows, and S142 runs last so that row three's
		/// visibility matches the reset selector.
		/// </summary>
		protected void S222( )
		{
			/* 'RESETDYNFILTERSVALUES' Routine */
			returnInSub = false;
			// Disabling the row comes before the selector and value resets, and each change is
			// reported at once.
			AV21DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV21DynamicFiltersEnabled2", AV21DynamicFiltersEnabled2);
			// "TBCOUNTRY" is the default selector; after S142 runs, it leaves only the country box
			// and the operator combo visible in row three.
			AV22DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
			AV23DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV23DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
			// This routine empties only the country value of each row; the other per-row filter
			// values are not touched here.
			AV142tbCountry2 = "";
			AssignAttri("", false, "AV142tbCountry2", AV142tbCountry2);
			// Runs after row two's fields are reset and before row three is touched; if it sets
			// returnInSub, row three is left as it was.
			S132 ();
			if (returnInSub) return;
			AV26DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
			AV27DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
			AV28DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
			AV143tbCountry3 = "";
			AssignAttri("", false, "AV143tbCountry3", AV143tbCountry3);
			// Must follow the selector reset. Otherwise the controls for the old selector would
			// stay visible, for example a load-date table while the selector already reads
			// "TBCOUNTRY".
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV40ManageFiltersData with the saved filters for this grid. It passes the key
		/// "JsonSparePartsSalesDetailWWFilters", a script template with a '%1' placeholder, the
		/// name of the dynamic filters container and false.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			// The call returns the list through an out parameter, so the result is received in
			// this temporary and then copied into the field.
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV40ManageFiltersData;
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "JsonSparePartsSalesDetailWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			// The field now holds the list produced by the call, not the value it held before the
			// call.
			AV40ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		/// <summary>
		/// Clears every column filter and resets all three dynamic filter rows. The steps run in a
		/// fixed order: the column filter variables, the dropdown texts, row one and S122, rows two
		/// and three through S222, the grid state's dynamic filter collection, and then S232. Each
		/// nested call is followed by a returnInSub check, so a routine that sets the flag skips
		/// all the later steps.
		/// </summary>
		protected void S332( )
		{
			/* 'CLEARFILTERANDORDER' Routine */
			returnInSub = false;
			// Every text column filter has a value and a _Sel pair, and both are emptied so that
			// neither a typed value nor a picked value is left behind.
			AV43TFtbCountry = "";
			AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
			AV44TFtbCountry_Sel = "";
			AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
			AV45TFCCSGrupoID = "";
			AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
			AV46TFCCSGrupoID_Sel = "";
			AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
			AV51TFSPSDRecordId = "";
			AssignAttri("", false, "AV51TFSPSDRecordId", AV51TFSPSDRecordId);
			AV52TFSPSDRecordId_Sel = "";
			AssignAttri("", false, "AV52TFSPSDRecordId_Sel", AV52TFSPSDRecordId_Sel);
			AV47TFSPSRecordId = "";
			AssignAttri("", false, "AV47TFSPSRecordId", AV47TFSPSRecordId);
			AV48TFSPSRecordId_Sel = "";
			AssignAttri("", false, "AV48TFSPSRecordId_Sel", AV48TFSPSRecordId_Sel);
			// Numeric range filters reset both the start and the end to 0; they are sent through
			// LTrimStr with 10 digits, so the value is sent as "0".
			AV49TFSPSvtaSucursalId = 0;
			AssignAttri("", false, "AV49TFSPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV49TFSPSvtaSucursalId), 10, 0));
			AV50TFSPSvtaSucursalId_To = 0;
			AssignAttri("", false, "AV50TFSPSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0));
			AV58TFSPSDvtaTipoDocumento = "";
			AssignAttri("", false, "AV58TFSPSDvtaTipoDocumento", AV58TFSPSDvtaTipoDocumento);
			AV59TFSPSDvtaTipoDocumento_Sel = "";
			AssignAttri("", false, "AV59TFSPSDvtaTipoDocumento_Sel", AV59TFSPSDvtaTipoDocumento_Sel);
			AV67TFSPSDCodigo_Repuesto = "";
			AssignAttri("", false, "AV67TFSPSDCodigo_Repuesto", AV67TFSPSDCodigo_Repuesto);
			AV68TFSPSDCodigo_Repuesto_Sel = "";
			AssignAttri("", false, "AV68TFSPSDCodigo_Repuesto_Sel", AV68TFSPSDCodigo_Repuesto_Sel);
			AV69TFSPSDDescripcion_Repuesto = "";
			AssignAttri("", false, "AV69TFSPSDDescripcion_Repuesto", AV69TFSPSDDescripcion_Repuesto);
			AV70TFSPSDDescripcion_Repuesto_Sel = "";
			AssignAttri("", false, "AV70TFSPSDDescripcion_Repuesto_Sel", AV70TFSPSDDescripcion_Repuesto_Sel);
			// The Homologado range is sent with Str and a width of 1, so 0 is sent as the single
			// character "0".
			AV110TFSPSDHomologado = 0;
			AssignAttri("", false, "AV110TFSPSDHomologado", StringUtil.Str( (decimal)(AV110TFSPSDHomologado), 1, 0));
			AV111TFSPSDHomologado_To = 0;
			AssignAttri("", false, "AV111TFSPSDHomologado_To", StringUtil.Str( (decimal)(AV111TFSPSDHomologado_To), 1, 0));
			// Date range bounds are reset to DateTime.MinValue. The two sales dates use the
			// two-digit-year picture, and the load date uses the four-digit one.
			AV62TFSPSDvtaFechaFacturacion = DateTime.MinValue;
			AssignAttri("", false, "AV62TFSPSDvtaFechaFacturacion", context.localUtil.Format(AV62TFSPSDvtaFechaFacturacion, "99/99/99"));
			AV63TFSPSDvtaFechaFacturacion_To = DateTime.MinValue;
			AssignAttri("", false, "AV63TFSPSDvtaFechaFacturacion_To", context.localUtil.Format(AV63TFSPSDvtaFechaFacturacion_To, "99/99/99"));
			AV53TFSPSDvtaProcesoFechaEnvio = DateTime.MinValue;
			AssignAttri("", false, "AV53TFSPSDvtaProcesoFechaEnvio", context.localUtil.Format(AV53TFSPSDvtaProcesoFechaEnvio, "99/99/99"));
			AV54TFSPSDvtaProcesoFechaEnvio_To = DateTime.MinValue;
			AssignAttri("", false, "AV54TFSPSDvtaProcesoFechaEnvio_To", context.localUtil.Format(AV54TFSPSDvtaProcesoFechaEnvio_To, "99/99/99"));
			AV103TFSPSDCargaFecha = DateTime.MinValue;
			AssignAttri("", false, "AV103TFSPSDCargaFecha", context.localUtil.Format(AV103TFSPSDCargaFecha, "99/99/9999"));
			AV104TFSPSDCargaFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV104TFSPSDCargaFecha_To", context.localUtil.Format(AV104TFSPSDCargaFecha_To, "99/99/9999"));
			AV108TFSPSDCargaHora = "";
			AssignAttri("", false, "AV108TFSPSDCargaHora", AV108TFSPSDCargaHora);
			AV109TFSPSDCargaHora_Sel = "";
			AssignAttri("", false, "AV109TFSPSDCargaHora_Sel", AV109TFSPSDCargaHora_Sel);
			// Empties the selected value and both filter texts of the column dropdown control so
			// that it no longer shows the old filter.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// Row one gets the same defaults that S222 gives rows two and three, but it is not
			// disabled here.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV141tbCountry1 = "";
			AssignAttri("", false, "AV141tbCountry1", AV141tbCountry1);
			// Runs after row one's fields are reset; if it sets the flag, rows two and three keep
			// their values.
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'RESETDYNFILTERSVALUES' */
			S222 ();
			// Checked after S222, which can return early itself after S132 or S142.
			if (returnInSub) return;
			// Emptied after all rows are reset, so the grid state no longer holds dynamic filter
			// entries before S232 runs.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			/* Execute user subroutine: 'CLEANFILTERS' */
			S232 ();
			// The last step; after this check nothing else remains in the routine.
			if (returnInSub) return;
		}
	}

}

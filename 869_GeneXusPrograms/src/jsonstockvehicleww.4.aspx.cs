/*
 * Shows and hides the inputs of the third dynamic filter set (the controls and variables suffixed
 * 3) on a grid page, resets the filter sets suffixed 2 and 3, and loads saved-filter options for a
 * drop-down. S142 hides every suffix-3 input and then reveals the one that matches the selected
 * field. For the four date fields it then calls S322, S332, S342 or S352, which set the date range
 * cell's CSS class and default the date from the selected operator. All routines share the
 * returnInSub flag, which a callee sets to make its caller stop early. Each change is mirrored to
 * the client through AssignProp or AssignAttri, so field values and client state stay in step.
 */
using System.Drawing.Imaging;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicleww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Works in two passes: it first hides every suffix-3 input and the operator combo, then
		/// makes visible only the control whose selector string matches
		/// AV25DynamicFiltersSelector3, together with the operator combo. If the selector matches
		/// none of the listed strings, everything stays hidden, including the operator combo. For
		/// example, "SVVEHINUMERO_VIN" leaves only edtavSvvehinumero_vin3 and
		/// cmbavDynamicfiltersoperator3 shown.
		/// </summary>
		protected void S142( )
		{
			/* 'RESETFILTERINDICATORS' Routine */
			returnInSub = false;
			// Hiding everything first matters when the selector changes, for example from
			// TBCOUNTRY to SVVEHCARGAHORA. Without this pass, the country input would stay on
			// screen next to the newly shown time input.
			edtavTbcountry3_Visible = 0;
			// Each visibility flag is sent to the client as text. LTrimStr with length 5 and 0
			// decimals turns 0 into "0" and 1 into "1", with no padding.
			AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
			edtavCcsgrupoid3_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
			edtavSvvehisucursalid3_Visible = 0;
			AssignProp("", false, edtavSvvehisucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursalid3_Visible), 5, 0), true);
			edtavSvvehisucursal3_Visible = 0;
			AssignProp("", false, edtavSvvehisucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursal3_Visible), 5, 0), true);
			edtavSvrecordid3_Visible = 0;
			AssignProp("", false, edtavSvrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvrecordid3_Visible), 5, 0), true);
			edtavSvvehiempresaid3_Visible = 0;
			AssignProp("", false, edtavSvvehiempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehiempresaid3_Visible), 5, 0), true);
			edtavSvvehicondicionid3_Visible = 0;
			AssignProp("", false, edtavSvvehicondicionid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicondicionid3_Visible), 5, 0), true);
			edtavSvvehinumero_vin3_Visible = 0;
			AssignProp("", false, edtavSvvehinumero_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehinumero_vin3_Visible), 5, 0), true);
			edtavSvvehicodigo_interno3_Visible = 0;
			AssignProp("", false, edtavSvvehicodigo_interno3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicodigo_interno3_Visible), 5, 0), true);
			edtavSvvehhomologado3_Visible = 0;
			AssignProp("", false, edtavSvvehhomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehhomologado3_Visible), 5, 0), true);
			edtavSvvehidocumento_compra3_Visible = 0;
			AssignProp("", false, edtavSvvehidocumento_compra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehidocumento_compra3_Visible), 5, 0), true);
			// The four date filters are wrapped in merged tables rather than single edit controls,
			// so the visibility of the whole table is toggled.
			tblTablemergeddynamicfilterssvvehifecha_documento3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_documento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_documento3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehifecha_ingreso3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_ingreso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_ingreso3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehifechaproceso3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifechaproceso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifechaproceso3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehcargafecha3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehcargafecha3_Visible), 5, 0), true);
			edtavSvvehcargahora3_Visible = 0;
			AssignProp("", false, edtavSvvehcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehcargahora3_Visible), 5, 0), true);
			// The operator combo is a combo object whose Visible property is set directly, unlike
			// the edit controls, which use separate integer fields.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			// StrCmp returning 0 means an exact match, and the else-if chain stops at the first
			// match, so at most one input is revealed per call.
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
			{
				edtavTbcountry3_Visible = 1;
				AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				edtavCcsgrupoid3_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHISUCURSALID") == 0 )
			{
				edtavSvvehisucursalid3_Visible = 1;
				AssignProp("", false, edtavSvvehisucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursalid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHISUCURSAL") == 0 )
			{
				edtavSvvehisucursal3_Visible = 1;
				AssignProp("", false, edtavSvvehisucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursal3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVRECORDID") == 0 )
			{
				edtavSvrecordid3_Visible = 1;
				AssignProp("", false, edtavSvrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvrecordid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 )
			{
				edtavSvvehiempresaid3_Visible = 1;
				AssignProp("", false, edtavSvvehiempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehiempresaid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHICONDICIONID") == 0 )
			{
				edtavSvvehicondicionid3_Visible = 1;
				AssignProp("", false, edtavSvvehicondicionid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicondicionid3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHINUMERO_VIN") == 0 )
			{
				edtavSvvehinumero_vin3_Visible = 1;
				AssignProp("", false, edtavSvvehinumero_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehinumero_vin3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHICODIGO_INTERNO") == 0 )
			{
				edtavSvvehicodigo_interno3_Visible = 1;
				AssignProp("", false, edtavSvvehicodigo_interno3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicodigo_interno3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHHOMOLOGADO") == 0 )
			{
				edtavSvvehhomologado3_Visible = 1;
				AssignProp("", false, edtavSvvehhomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehhomologado3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIDOCUMENTO_COMPRA") == 0 )
			{
				edtavSvvehidocumento_compra3_Visible = 1;
				AssignProp("", false, edtavSvvehidocumento_compra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehidocumento_compra3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHA_DOCUMENTO") == 0 )
			{
				tblTablemergeddynamicfilterssvvehifecha_documento3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_documento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_documento3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Once the date table is visible, S322 decides from the current operator whether
				// the range cell is shown and whether the date gets a default value.
				S322 ();
				// S322 clears returnInSub on entry and never sets it again, so this check only
				// passes the flag upward if a future change makes S322 request an early exit.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHA_INGRESO") == 0 )
			{
				tblTablemergeddynamicfilterssvvehifecha_ingreso3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_ingreso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_ingreso3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Same pattern as the document-date branch, applied to the FECHA_INGRESO table and
				// its range routine S332.
				S332 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHAPROCESO") == 0 )
			{
				tblTablemergeddynamicfilterssvvehifechaproceso3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifechaproceso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifechaproceso3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Same pattern for the FECHAPROCESO table, delegating to S342.
				S342 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHCARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfilterssvvehcargafecha3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehcargafecha3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// Same pattern for the carga date table, delegating to S352.
				S352 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHCARGAHORA") == 0 )
			{
				// The time filter has no range routine, so showing its input and the operator
				// combo is all that happens here.
				edtavSvvehcargahora3_Visible = 1;
				AssignProp("", false, edtavSvvehcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehcargahora3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Sets the CSS class of the document-date range cell for the suffix-3 filter from
		/// AV26DynamicFiltersOperator3. Operators 0, 1 and 2 keep the cell hidden and reset
		/// AV186SVvehiFecha_Documento3 to Gx_date. Operator 3 removes the "Invisible" class so the
		/// range cell appears and leaves the date as it is. Any other operator value leaves the
		/// cell hidden and the date unchanged.
		/// </summary>
		protected void S322( )
		{
			/* 'SETDYNAMICFILTERRANGEINVISIBLESVVEHIFECHA_DOCUMENTO' Routine */
			returnInSub = false;
			// The cell starts hidden on every call, so only the operator 3 branch below can make
			// it visible again.
			cellSvvehifecha_documento_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSvvehifecha_documento_range_cell3_Internalname, "Class", cellSvvehifecha_documento_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				// Gx_date is passed to the client formatted with the "99/99/9999" picture, so the
				// client sees the date in the same form as a typed date.
				AV186SVvehiFecha_Documento3 = Gx_date;
				AssignAttri("", false, "AV186SVvehiFecha_Documento3", context.localUtil.Format(AV186SVvehiFecha_Documento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV186SVvehiFecha_Documento3 = Gx_date;
				AssignAttri("", false, "AV186SVvehiFecha_Documento3", context.localUtil.Format(AV186SVvehiFecha_Documento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV186SVvehiFecha_Documento3 = Gx_date;
				AssignAttri("", false, "AV186SVvehiFecha_Documento3", context.localUtil.Format(AV186SVvehiFecha_Documento3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				// An empty class removes "Invisible" from the range cell. For example, switching
				// the operator from 0 to 3 turns the cell's class from "Invisible" into "".
				cellSvvehifecha_documento_range_cell3_Class = "";
				AssignProp("", false, cellSvvehifecha_documento_range_cell3_Internalname, "Class", cellSvvehifecha_documento_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Mirrors S322 for the FECHA_INGRESO filter. The range cell starts hidden, operators 0 to
		/// 2 set AV188SVvehiFecha_Ingreso3 to Gx_date, and operator 3 shows the cell without
		/// touching the date.
		/// </summary>
		protected void S332( )
		{
			/* 'SETDYNAMICFILTERRANGEINVISIBLESVVEHIFECHA_INGRESO' Routine */
			returnInSub = false;
			// The cell is reset to hidden before the operator is checked, so operators outside 0
			// to 3 leave it hidden.
			cellSvvehifecha_ingreso_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSvvehifecha_ingreso_range_cell3_Internalname, "Class", cellSvvehifecha_ingreso_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV188SVvehiFecha_Ingreso3 = Gx_date;
				AssignAttri("", false, "AV188SVvehiFecha_Ingreso3", context.localUtil.Format(AV188SVvehiFecha_Ingreso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV188SVvehiFecha_Ingreso3 = Gx_date;
				AssignAttri("", false, "AV188SVvehiFecha_Ingreso3", context.localUtil.Format(AV188SVvehiFecha_Ingreso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV188SVvehiFecha_Ingreso3 = Gx_date;
				AssignAttri("", false, "AV188SVvehiFecha_Ingreso3", context.localUtil.Format(AV188SVvehiFecha_Ingreso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				// Only operator 3 reaches this branch, and it shows the cell without assigning a
				// default date.
				cellSvvehifecha_ingreso_range_cell3_Class = "";
				AssignProp("", false, cellSvvehifecha_ingreso_range_cell3_Internalname, "Class", cellSvvehifecha_ingreso_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Mirrors S322 for the FECHAPROCESO filter. Operators 0, 1 and 2 default
		/// AV190SVvehiFechaProceso3 to Gx_date, and operator 3 reveals the range cell.
		/// </summary>
		protected void S342( )
		{
			/* 'SETDYNAMICFILTERRANGEINVISIBLESVVEHIFECHAPROCESO' Routine */
			returnInSub = false;
			cellSvvehifechaproceso_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSvvehifechaproceso_range_cell3_Internalname, "Class", cellSvvehifechaproceso_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				// The same value and format are sent in each of the three branches, so operators
				// 0, 1 and 2 give the same result here.
				AV190SVvehiFechaProceso3 = Gx_date;
				AssignAttri("", false, "AV190SVvehiFechaProceso3", context.localUtil.Format(AV190SVvehiFechaProceso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV190SVvehiFechaProceso3 = Gx_date;
				AssignAttri("", false, "AV190SVvehiFechaProceso3", context.localUtil.Format(AV190SVvehiFechaProceso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV190SVvehiFechaProceso3 = Gx_date;
				AssignAttri("", false, "AV190SVvehiFechaProceso3", context.localUtil.Format(AV190SVvehiFechaProceso3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				cellSvvehifechaproceso_range_cell3_Class = "";
				AssignProp("", false, cellSvvehifechaproceso_range_cell3_Internalname, "Class", cellSvvehifechaproceso_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Mirrors S322 for the carga date filter. It hides cellSvvehcargafecha_range_cell3,
		/// defaults AV147SVVehCargaFecha3 to Gx_date for operators 0 to 2, and clears the class for
		/// operator 3.
		/// </summary>
		protected void S352( )
		{
			/* 'SETDYNAMICFILTERRANGEINVISIBLESVVEHCARGAFECHA' Routine */
			returnInSub = false;
			cellSvvehcargafecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellSvvehcargafecha_range_cell3_Internalname, "Class", cellSvvehcargafecha_range_cell3_Class, true);
			if ( AV26DynamicFiltersOperator3 == 0 )
			{
				AV147SVVehCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV147SVVehCargaFecha3", context.localUtil.Format(AV147SVVehCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 1 )
			{
				AV147SVVehCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV147SVVehCargaFecha3", context.localUtil.Format(AV147SVVehCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 2 )
			{
				AV147SVVehCargaFecha3 = Gx_date;
				AssignAttri("", false, "AV147SVVehCargaFecha3", context.localUtil.Format(AV147SVVehCargaFecha3, "99/99/9999"));
			}
			else if ( AV26DynamicFiltersOperator3 == 3 )
			{
				// With the class cleared, the range cell is shown for operator 3 and
				// AV147SVVehCargaFecha3 keeps whatever value it had.
				cellSvvehcargafecha_range_cell3_Class = "";
				AssignProp("", false, cellSvvehcargafecha_range_cell3_Internalname, "Class", cellSvvehcargafecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Resets the filter sets suffixed 2 and 3 to one default state: disabled, selector
		/// "TBCOUNTRY", operator 0, and an empty country text. After each set is reset, it runs
		/// that set's visibility routine, S132 or S142, so the controls shown on screen match the
		/// new values.
		/// </summary>
		protected void S222( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			// Each reset is pushed through AssignAttri right away, so the client holds the default
			// values before the visibility routines run.
			AV20DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			AV22DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AV157tbCountry2 = "";
			AssignAttri("", false, "AV157tbCountry2", AV157tbCountry2);
			// S132 runs after the suffix-2 values are reset. If it sets returnInSub, the suffix-3
			// reset below is skipped entirely.
			S132 ();
			if (returnInSub) return;
			AV24DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			// The selector must be set before S142 runs, because S142 reads
			// AV25DynamicFiltersSelector3 to choose which input to show.
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			AV26DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AV158tbCountry3 = "";
			AssignAttri("", false, "AV158tbCountry3", AV158tbCountry3);
			// With the selector now "TBCOUNTRY", S142 leaves only edtavTbcountry3 and the operator
			// combo visible in the suffix-3 set.
			S142 ();
			// This return is the last statement either way, so it only matters if code is later
			// added after it.
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV37ManageFiltersData with the saved-filter drop-down options by calling
		/// wwp_managefiltersloadsavedfilters. The call receives the key
		/// "JsonStockVehicleWWFilters", a client script template whose '%1' placeholder sits next
		/// to the numbers 3 and 0, the internal name of the dynamic filters container, and false.
		/// The result comes back through an out parameter.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADMANAGEFILTERS' Routine */
			returnInSub = false;
			// The collection travels through the temporary
			// GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 because the procedure fills an out
			// parameter rather than updating AV37ManageFiltersData directly.
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "JsonStockVehicleWWFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname,  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			// This copy-back is what makes the loaded options available in AV37ManageFiltersData
			// once the routine returns.
			AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}
	}

}

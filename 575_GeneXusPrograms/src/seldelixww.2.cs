/*
 * Copies a saved grid state's filter values back into the page's filter variables, then pushes
 * both the variables and the grid header dropdown's display state to the client. S282 walks the
 * filter list and matches each entry by name. It parses numeric ranges with NumberUtil.Val and
 * date ranges with CToD, and mirrors every assignment through AssignAttri. It then turns the
 * selected-value and text filters into display strings through wwp_getfilterval. These are joined,
 * together with the numeric and date bounds, into three pipe-delimited strings sent to ucDdo_grid,
 * so all filter variables must be set before those strings are built.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class seldelixww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads AV11GridState and writes the filter variables and the three Ddo_grid strings.
		/// Names it does not recognise are skipped. Filters absent from the state keep whatever
		/// value their variable already held, because nothing is cleared before the loop.
		/// </summary>
		protected void S282( )
		{
			// returnInSub is reset on entry, and nothing in this routine sets it to true.
			returnInSub = false;
			// The filter collection is indexed from 1, so the loop runs from 1 up to and including
			// Count. An empty collection skips the loop, and the dropdown strings are then rebuilt
			// from the variables' current values.
			AV194GXV1 = 1;
			while ( AV194GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				// Each entry is tested against one name at a time in an if/else chain. If the same
				// name occurs twice, the later entry overwrites the earlier one.
				AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV194GXV1));
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
					// Each assignment is mirrored by AssignAttri so the client copy of the
					// variable matches the server value. Numbers are sent as left-trimmed text of
					// at most 6 digits, and dates in 99/99/9999 form.
					AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV41TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV42TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV43TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPODESCRIPCION") == 0 )
				{
					AV79TFCCSGrupoDescripcion = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV79TFCCSGrupoDescripcion", AV79TFCCSGrupoDescripcion);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPODESCRIPCION_SEL") == 0 )
				{
					AV80TFCCSGrupoDescripcion_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV80TFCCSGrupoDescripcion_Sel", AV80TFCCSGrupoDescripcion_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_EMPRESA") == 0 )
				{
					// Range filters carry both Value and Valueto. Text is parsed with '.' as the
					// decimal separator and truncated by the int cast, so a Value of "12.7"
					// becomes 12 and LTrimStr sends "12". A bound that ends up 0 is later shown as
					// empty in the dropdown strings.
					AV44TFCCS_Empresa = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV44TFCCS_Empresa", StringUtil.LTrimStr( (decimal)(AV44TFCCS_Empresa), 6, 0));
					AV45TFCCS_Empresa_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV45TFCCS_Empresa_To", StringUtil.LTrimStr( (decimal)(AV45TFCCS_Empresa_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_EMPRESANOMBRE") == 0 )
				{
					AV48TFCCS_EmpresaNombre = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV48TFCCS_EmpresaNombre", AV48TFCCS_EmpresaNombre);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_EMPRESANOMBRE_SEL") == 0 )
				{
					AV49TFCCS_EmpresaNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV49TFCCS_EmpresaNombre_Sel", AV49TFCCS_EmpresaNombre_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_SUCURSAL") == 0 )
				{
					AV46TFCCS_Sucursal = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV46TFCCS_Sucursal", StringUtil.LTrimStr( (decimal)(AV46TFCCS_Sucursal), 6, 0));
					AV47TFCCS_Sucursal_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV47TFCCS_Sucursal_To", StringUtil.LTrimStr( (decimal)(AV47TFCCS_Sucursal_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_SUCURSALNOMBRE") == 0 )
				{
					AV50TFCCS_SucursalNombre = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV50TFCCS_SucursalNombre", AV50TFCCS_SucursalNombre);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCS_SUCURSALNOMBRE_SEL") == 0 )
				{
					AV51TFCCS_SucursalNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV51TFCCS_SucursalNombre_Sel", AV51TFCCS_SucursalNombre_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
				{
					AV52TFCCSCodigo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV52TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV52TFCCSCodigo), 6, 0));
					AV53TFCCSCodigo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV53TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV53TFCCSCodigo_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSSUCURSAL") == 0 )
				{
					AV54TFCCSSucursal = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV54TFCCSSucursal", StringUtil.LTrimStr( (decimal)(AV54TFCCSSucursal), 6, 0));
					AV55TFCCSSucursal_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV55TFCCSSucursal_To", StringUtil.LTrimStr( (decimal)(AV55TFCCSSucursal_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSHOMOFECHA") == 0 )
				{
					// Dates are parsed by CToD with date format code 2 and echoed back in
					// 99/99/9999 form. As with the numeric ranges, the upper bound comes from
					// Valueto.
					AV81TFCCSHomoFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV81TFCCSHomoFecha", context.localUtil.Format(AV81TFCCSHomoFecha, "99/99/9999"));
					AV82TFCCSHomoFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV82TFCCSHomoFecha_To", context.localUtil.Format(AV82TFCCSHomoFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSHOMOHORA") == 0 )
				{
					AV86TFCCSHomoHora = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV86TFCCSHomoHora", AV86TFCCSHomoHora);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSHOMOHORA_SEL") == 0 )
				{
					AV87TFCCSHomoHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV87TFCCSHomoHora_Sel", AV87TFCCSHomoHora_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSHOMOUSUARIO") == 0 )
				{
					AV88TFCCSHomoUsuario = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV88TFCCSHomoUsuario", AV88TFCCSHomoUsuario);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSHOMOUSUARIO_SEL") == 0 )
				{
					AV89TFCCSHomoUsuario_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV89TFCCSHomoUsuario_Sel", AV89TFCCSHomoUsuario_Sel);
				}
				// The index advances at the end of every pass, whether or not the name matched, so
				// unknown filters cannot stall the loop.
				AV194GXV1 = (int)(AV194GXV1+1);
			}
			// Each wwp_getfilterval call receives whether the trimmed value is empty, along with
			// the value itself, and its output becomes one dropdown slot. Each temporary is
			// cleared first so a slot never carries text left over from an earlier call.
			this.GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel, out  this.GXt_char2) ;
			this.GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel, out  this.GXt_char5) ;
			this.GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV80TFCCSGrupoDescripcion_Sel)),  AV80TFCCSGrupoDescripcion_Sel, out  this.GXt_char6) ;
			this.GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV49TFCCS_EmpresaNombre_Sel)),  AV49TFCCS_EmpresaNombre_Sel, out  this.GXt_char7) ;
			this.GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV51TFCCS_SucursalNombre_Sel)),  AV51TFCCS_SucursalNombre_Sel, out  this.GXt_char8) ;
			this.GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV87TFCCSHomoHora_Sel)),  AV87TFCCSHomoHora_Sel, out  this.GXt_char9) ;
			this.GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV89TFCCSHomoUsuario_Sel)),  AV89TFCCSHomoUsuario_Sel, out  this.GXt_char10) ;
			// The dropdown reads this as 12 positional slots, one per grid column in display
			// order: country, group ID, group description, company, company name, branch, branch
			// name, code, VELRANEX branch, date, time, user. Columns without a selectable-value list
			// (the numeric ranges and the date) get empty slots, so "||" and "||||" hold their
			// places. Adding, removing or reordering a column means changing this string, line 162
			// and line 164 together.
			Ddo_grid_Selectedvalue_set = this.GXt_char2+"|"+this.GXt_char5+"|"+this.GXt_char6+"||"+this.GXt_char7+"||"+this.GXt_char8+"||||"+this.GXt_char9+"|"+this.GXt_char10;
			// The selected-value string is sent before the temporaries are reused below. Building
			// it later would pick up the text-filter results instead.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The same temporaries are reused here in reverse order for the free-text filters.
			// Each is reset and refilled before FilteredText_set reads it, so their earlier
			// contents do not leak in.
			this.GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  AV40TFtbCountry, out  this.GXt_char10) ;
			this.GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  AV42TFCCSGrupoID, out  this.GXt_char9) ;
			this.GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV79TFCCSGrupoDescripcion)),  AV79TFCCSGrupoDescripcion, out  this.GXt_char8) ;
			this.GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV48TFCCS_EmpresaNombre)),  AV48TFCCS_EmpresaNombre, out  this.GXt_char7) ;
			this.GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV50TFCCS_SucursalNombre)),  AV50TFCCS_SucursalNombre, out  this.GXt_char6) ;
			this.GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV86TFCCSHomoHora)),  AV86TFCCSHomoHora, out  this.GXt_char5) ;
			this.GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV88TFCCSHomoUsuario)),  AV88TFCCSHomoUsuario, out  this.GXt_char2) ;
			// Uses the same 12-slot order as the selected values, but here every slot can hold
			// text. Lower bounds of 0 and a MinValue date become empty, other numbers are written
			// by Str with width 6, and the date is written by DToC with '/' separators. Example:
			// with only the company filter set to 5, slot 4 holds Str of 5 and the other eleven
			// slots are empty, giving three pipes before it and eight after.
			Ddo_grid_Filteredtext_set = this.GXt_char10+"|"+this.GXt_char9+"|"+this.GXt_char8+"|"+((AV44TFCCS_Empresa==0) ? "" : StringUtil.Str( (decimal)(AV44TFCCS_Empresa), 6, 0))+"|"+this.GXt_char7+"|"+((AV46TFCCS_Sucursal==0) ? "" : StringUtil.Str( (decimal)(AV46TFCCS_Sucursal), 6, 0))+"|"+this.GXt_char6+"|"+((AV52TFCCSCodigo==0) ? "" : StringUtil.Str( (decimal)(AV52TFCCSCodigo), 6, 0))+"|"+((AV54TFCCSSucursal==0) ? "" : StringUtil.Str( (decimal)(AV54TFCCSSucursal), 6, 0))+"|"+((DateTime.MinValue==AV81TFCCSHomoFecha) ? "" : context.localUtil.DToC( AV81TFCCSHomoFecha, 2, "/"))+"|"+this.GXt_char5+"|"+this.GXt_char2;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// Only range columns carry an upper bound, so the first three slots, slots 5 and 7,
			// and the last two (time, user) are always empty. Slots 4, 6, 8, 9 and 10 hold the
			// company, branch, code, VELRANEX branch and date upper bounds. A bound of 0 or MinValue is
			// sent as empty, the same as on line 162.
			Ddo_grid_Filteredtextto_set = "|||"+((AV45TFCCS_Empresa_To==0) ? "" : StringUtil.Str( (decimal)(AV45TFCCS_Empresa_To), 6, 0))+"||"+((AV47TFCCS_Sucursal_To==0) ? "" : StringUtil.Str( (decimal)(AV47TFCCS_Sucursal_To), 6, 0))+"||"+((AV53TFCCSCodigo_To==0) ? "" : StringUtil.Str( (decimal)(AV53TFCCSCodigo_To), 6, 0))+"|"+((AV55TFCCSSucursal_To==0) ? "" : StringUtil.Str( (decimal)(AV55TFCCSSucursal_To), 6, 0))+"|"+((DateTime.MinValue==AV82TFCCSHomoFecha_To) ? "" : context.localUtil.DToC( AV82TFCCSHomoFecha_To, 2, "/"))+"||";
			// FilteredText_set and FilteredTextTo_set share the 12-slot layout, so a column's
			// lower and upper bounds sit at the same position in both strings.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}
	}
}

/*
 * Restores the filters of the CRO_OT grid from a saved grid state and pushes them to both the form
 * variables and the grid's dropdown filter control. S432 walks the saved filter values and copies
 * each one into the matching TFCRO_* variable. Text columns carry both a typed text and a selected
 * value (the _SEL names). Homologado and the date columns carry a from/to range. Each copied value
 * is also sent to the client through AssignAttri. Once the loop ends, the variables are turned
 * into three pipe-separated strings, one slot per column, and sent to ucDdo_grid as
 * SelectedValue_set, FilteredText_set and FilteredTextTo_set.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads AV11GridState, which must already be loaded before this routine runs. It writes
		/// every TFCRO_* filter variable that appears in that state and leaves the others with
		/// whatever values they held before. It then rebuilds the three dropdown strings from all
		/// the variables, not only the restored ones, so stale values from an earlier load will
		/// also be sent.
		/// </summary>
		protected void S432( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The filter collection is indexed from 1, so the counter starts at 1 and the loop
			// runs while it is no greater than Count. An empty collection skips the loop entirely,
			// and the control strings are still rebuilt from the current variable values.
			AV331GXV1 = 1;
			while ( AV331GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				// Reads the filter value at the current position. A name that matches none of the
				// branches below is ignored. If the same name appears twice, the later entry
				// overwrites the earlier one.
				AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV331GXV1));
				// The names are matched exactly with StrCmp, one branch per filter variable. Each
				// plain name holds the text typed into a column's filter, and its _SEL twin holds
				// the value picked from that column's list.
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_VELRANEX") == 0 )
				{
					// Each branch stores the raw string and echoes it to the client with
					// AssignAttri, so the form variable and the client-side copy stay the same.
					// For example, an entry with Name "TFCRO_NUMOT" and Value "123" sets
					// AV107TFCRO_NumOT to "123".
					AV40TFCRO_VELRANEX = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV40TFCRO_VELRANEX", AV40TFCRO_VELRANEX);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_VELRANEX_SEL") == 0 )
				{
					AV41TFCRO_VELRANEX_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV41TFCRO_VELRANEX_Sel", AV41TFCRO_VELRANEX_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_NUMOT") == 0 )
				{
					AV107TFCRO_NumOT = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV107TFCRO_NumOT", AV107TFCRO_NumOT);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_NUMOT_SEL") == 0 )
				{
					AV108TFCRO_NumOT_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV108TFCRO_NumOT_Sel", AV108TFCRO_NumOT_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TIPOOT") == 0 )
				{
					AV109TFCRO_TipoOT = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV109TFCRO_TipoOT", AV109TFCRO_TipoOT);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TIPOOT_SEL") == 0 )
				{
					AV110TFCRO_TipoOT_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV110TFCRO_TipoOT_Sel", AV110TFCRO_TipoOT_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CLIENTE") == 0 )
				{
					AV111TFCRO_Cliente = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV111TFCRO_Cliente", AV111TFCRO_Cliente);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CLIENTE_SEL") == 0 )
				{
					AV112TFCRO_Cliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV112TFCRO_Cliente_Sel", AV112TFCRO_Cliente_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_PATENTE") == 0 )
				{
					AV113TFCRO_Patente = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV113TFCRO_Patente", AV113TFCRO_Patente);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_PATENTE_SEL") == 0 )
				{
					AV114TFCRO_Patente_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV114TFCRO_Patente_Sel", AV114TFCRO_Patente_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_MARCACOMP") == 0 )
				{
					AV115TFCRO_MarcaComp = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV115TFCRO_MarcaComp", AV115TFCRO_MarcaComp);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_MARCACOMP_SEL") == 0 )
				{
					AV116TFCRO_MarcaComp_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV116TFCRO_MarcaComp_Sel", AV116TFCRO_MarcaComp_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_MODELOCOD") == 0 )
				{
					AV117TFCRO_ModeloCod = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV117TFCRO_ModeloCod", AV117TFCRO_ModeloCod);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_MODELOCOD_SEL") == 0 )
				{
					AV118TFCRO_ModeloCod_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV118TFCRO_ModeloCod_Sel", AV118TFCRO_ModeloCod_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREB") == 0 )
				{
					AV119TFCRO_TotalREB = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV119TFCRO_TotalREB", AV119TFCRO_TotalREB);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREB_SEL") == 0 )
				{
					AV120TFCRO_TotalREB_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV120TFCRO_TotalREB_Sel", AV120TFCRO_TotalREB_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREN") == 0 )
				{
					AV121TFCRO_TotalREN = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV121TFCRO_TotalREN", AV121TFCRO_TotalREN);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREN_SEL") == 0 )
				{
					AV122TFCRO_TotalREN_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV122TFCRO_TotalREN_Sel", AV122TFCRO_TotalREN_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FOLIOINTERNO") == 0 )
				{
					AV123TFCRO_FolioInterno = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV123TFCRO_FolioInterno", AV123TFCRO_FolioInterno);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FOLIOINTERNO_SEL") == 0 )
				{
					AV124TFCRO_FolioInterno_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV124TFCRO_FolioInterno_Sel", AV124TFCRO_FolioInterno_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_HOMOLOGADO") == 0 )
				{
					// Homologado is the one numeric range. Both ends are parsed with "." as the
					// decimal separator and cast to short. They are echoed with Str at width 1 and
					// no decimals, so a Value of "1" becomes 1 and is shown as "1".
					AV125TFCRO_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV125TFCRO_Homologado", StringUtil.Str( (decimal)(AV125TFCRO_Homologado), 1, 0));
					// The upper bound comes from Valueto, not Value, so the from and to ends of
					// the range can differ.
					AV126TFCRO_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV126TFCRO_Homologado_To", StringUtil.Str( (decimal)(AV126TFCRO_Homologado_To), 1, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FECHADEV") == 0 )
				{
					// Date ranges are parsed from both Value and Valueto with date-format code 2.
					// The same code 2 is passed to DToC when the filtered-text strings are built
					// below, so dates go out in the same format they were read in.
					AV136TFCRO_FechaDev = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV136TFCRO_FechaDev", context.localUtil.Format(AV136TFCRO_FechaDev, "99/99/99"));
					AV137TFCRO_FechaDev_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV137TFCRO_FechaDev_To", context.localUtil.Format(AV137TFCRO_FechaDev_To, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAFACT") == 0 )
				{
					AV141TFCRO_FechaFact = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					// FechaFact and CargaFecha are echoed with a four-digit-year picture. The
					// other date filters use "99/99/99". Only the form attribute is affected, not
					// the strings sent to the dropdown.
					AssignAttri("", false, "AV141TFCRO_FechaFact", context.localUtil.Format(AV141TFCRO_FechaFact, "99/99/9999"));
					AV142TFCRO_FechaFact_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV142TFCRO_FechaFact_To", context.localUtil.Format(AV142TFCRO_FechaFact_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAFACTGAR") == 0 )
				{
					AV146TFCRO_FechaFactGar = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV146TFCRO_FechaFactGar", context.localUtil.Format(AV146TFCRO_FechaFactGar, "99/99/99"));
					AV147TFCRO_FechaFactGar_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV147TFCRO_FechaFactGar_To", context.localUtil.Format(AV147TFCRO_FechaFactGar_To, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAGDD") == 0 )
				{
					AV151TFCRO_FechaGdd = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV151TFCRO_FechaGdd", context.localUtil.Format(AV151TFCRO_FechaGdd, "99/99/99"));
					AV152TFCRO_FechaGdd_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV152TFCRO_FechaGdd_To", context.localUtil.Format(AV152TFCRO_FechaGdd_To, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAORDEN") == 0 )
				{
					AV156TFCRO_FechaOrden = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV156TFCRO_FechaOrden", context.localUtil.Format(AV156TFCRO_FechaOrden, "99/99/99"));
					AV157TFCRO_FechaOrden_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV157TFCRO_FechaOrden_To", context.localUtil.Format(AV157TFCRO_FechaOrden_To, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAFECHA") == 0 )
				{
					AV129TFCRO_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV129TFCRO_CargaFecha", context.localUtil.Format(AV129TFCRO_CargaFecha, "99/99/9999"));
					AV130TFCRO_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV130TFCRO_CargaFecha_To", context.localUtil.Format(AV130TFCRO_CargaFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAHORA") == 0 )
				{
					// CargaHora is handled as text, with a typed value and a _SEL value, not as a
					// range like the date columns.
					AV134TFCRO_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV134TFCRO_CargaHora", AV134TFCRO_CargaHora);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAHORA_SEL") == 0 )
				{
					AV135TFCRO_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV135TFCRO_CargaHora_Sel", AV135TFCRO_CargaHora_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAUSUARIO") == 0 )
				{
					AV127TFCRO_CargaUsuario = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV127TFCRO_CargaUsuario", AV127TFCRO_CargaUsuario);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAUSUARIO_SEL") == 0 )
				{
					AV128TFCRO_CargaUsuario_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV128TFCRO_CargaUsuario_Sel", AV128TFCRO_CargaUsuario_Sel);
				}
				// Advances to the next filter entry. There is no early exit, so every entry in the
				// collection is examined.
				AV331GXV1 = (int)(AV331GXV1+1);
			}
			// Each selected value is passed through wwp_getfilterval together with a flag that is
			// true when the value is empty after right-trimming. The routine's output, not the raw
			// variable, fills the slot. The order of these calls must follow the slot order of the
			// string built below.
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV41TFCRO_VELRANEX_Sel))), AV41TFCRO_VELRANEX_Sel, out  GXt_char2) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV108TFCRO_NumOT_Sel))), AV108TFCRO_NumOT_Sel, out  GXt_char6) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV110TFCRO_TipoOT_Sel))), AV110TFCRO_TipoOT_Sel, out  GXt_char7) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV112TFCRO_Cliente_Sel))), AV112TFCRO_Cliente_Sel, out  GXt_char8) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV114TFCRO_Patente_Sel))), AV114TFCRO_Patente_Sel, out  GXt_char9) ;
			GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV116TFCRO_MarcaComp_Sel))), AV116TFCRO_MarcaComp_Sel, out  GXt_char10) ;
			GXt_char11 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV118TFCRO_ModeloCod_Sel))), AV118TFCRO_ModeloCod_Sel, out  GXt_char11) ;
			GXt_char12 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV120TFCRO_TotalREB_Sel))), AV120TFCRO_TotalREB_Sel, out  GXt_char12) ;
			GXt_char13 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV122TFCRO_TotalREN_Sel))), AV122TFCRO_TotalREN_Sel, out  GXt_char13) ;
			GXt_char14 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV124TFCRO_FolioInterno_Sel))), AV124TFCRO_FolioInterno_Sel, out  GXt_char14) ;
			GXt_char15 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV135TFCRO_CargaHora_Sel))), AV135TFCRO_CargaHora_Sel, out  GXt_char15) ;
			GXt_char16 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV128TFCRO_CargaUsuario_Sel))), AV128TFCRO_CargaUsuario_Sel, out  GXt_char16) ;
			// The selected-value string has one slot per filterable column, 19 in all, and the
			// position of each slot identifies its column. Slots 1 to 10 hold the text columns
			// from VELRANEX to FolioInterno. The run of eight pipes leaves slots 11 to 17 empty,
			// because Homologado and the six date columns are ranges and have no selected value.
			// CargaHora and CargaUsuario then take slots 18 and 19. Adding, removing or reordering
			// a column means updating all three strings in this routine together.
			Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"|"+GXt_char14+"||||||||"+GXt_char15+"|"+GXt_char16;
			// Sends the assembled selected-value string to the dropdown control under the property
			// SelectedValue_set.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The same GXt_char temporaries are reused here, assigned in reverse order, to build
			// the filtered-text string. This is only correct because SelectedValue_set has already
			// been built and sent. Moving that concatenation below these calls would mix typed
			// text into the selected values.
			GXt_char16 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV40TFCRO_VELRANEX))), AV40TFCRO_VELRANEX, out  GXt_char16) ;
			GXt_char15 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV107TFCRO_NumOT))), AV107TFCRO_NumOT, out  GXt_char15) ;
			GXt_char14 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV109TFCRO_TipoOT))), AV109TFCRO_TipoOT, out  GXt_char14) ;
			GXt_char13 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV111TFCRO_Cliente))), AV111TFCRO_Cliente, out  GXt_char13) ;
			GXt_char12 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV113TFCRO_Patente))), AV113TFCRO_Patente, out  GXt_char12) ;
			GXt_char11 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV115TFCRO_MarcaComp))), AV115TFCRO_MarcaComp, out  GXt_char11) ;
			GXt_char10 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV117TFCRO_ModeloCod))), AV117TFCRO_ModeloCod, out  GXt_char10) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV119TFCRO_TotalREB))), AV119TFCRO_TotalREB, out  GXt_char9) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV121TFCRO_TotalREN))), AV121TFCRO_TotalREN, out  GXt_char8) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV123TFCRO_FolioInterno))), AV123TFCRO_FolioInterno, out  GXt_char7) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV134TFCRO_CargaHora))), AV134TFCRO_CargaHora, out  GXt_char6) ;
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV127TFCRO_CargaUsuario))), AV127TFCRO_CargaUsuario, out  GXt_char2) ;
			// FilteredText_set uses the same 19-slot layout as the selected values. Slots 1 to 10
			// and 18 to 19 hold the typed text of the text columns. Slot 11 holds the lower bound
			// of Homologado, left empty when it is 0, so a stored 0 reads as no filter. Slots 12
			// to 17 hold the lower dates in the order FechaDev, FechaFact, FechaFactGar, FechaGdd,
			// FechaOrden, CargaFecha. Each date slot is left empty when the date equals
			// DateTime.MinValue.
			Ddo_grid_Filteredtext_set = GXt_char16+"|"+GXt_char15+"|"+GXt_char14+"|"+GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+(AV125TFCRO_Homologado==0 ? "" : StringUtil.Str( (decimal)(AV125TFCRO_Homologado), 1, 0))+"|"+(DateTime.MinValue==AV136TFCRO_FechaDev ? "" : context.localUtil.DToC( AV136TFCRO_FechaDev, 2, "/"))+"|"+(DateTime.MinValue==AV141TFCRO_FechaFact ? "" : context.localUtil.DToC( AV141TFCRO_FechaFact, 2, "/"))+"|"+(DateTime.MinValue==AV146TFCRO_FechaFactGar ? "" : context.localUtil.DToC( AV146TFCRO_FechaFactGar, 2, "/"))+"|"+(DateTime.MinValue==AV151TFCRO_FechaGdd ? "" : context.localUtil.DToC( AV151TFCRO_FechaGdd, 2, "/"))+"|"+(DateTime.MinValue==AV156TFCRO_FechaOrden ? "" : context.localUtil.DToC( AV156TFCRO_FechaOrden, 2, "/"))+"|"+(DateTime.MinValue==AV129TFCRO_CargaFecha ? "" : context.localUtil.DToC( AV129TFCRO_CargaFecha, 2, "/"))+"|"+GXt_char6+"|"+GXt_char2;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// FilteredTextTo_set carries only the upper bounds of the ranges. The ten leading
			// pipes leave slots 1 to 10 empty. Homologado_To and the six _To dates fill slots 11
			// to 17. The trailing "||" leaves slots 18 and 19 empty, so the string still has 19
			// slots aligned with the other two. The empty rules match FilteredText_set: 0 is sent
			// as empty for Homologado, and MinValue is sent as empty for the dates.
			Ddo_grid_Filteredtextto_set = "||||||||||"+(AV126TFCRO_Homologado_To==0 ? "" : StringUtil.Str( (decimal)(AV126TFCRO_Homologado_To), 1, 0))+"|"+(DateTime.MinValue==AV137TFCRO_FechaDev_To ? "" : context.localUtil.DToC( AV137TFCRO_FechaDev_To, 2, "/"))+"|"+(DateTime.MinValue==AV142TFCRO_FechaFact_To ? "" : context.localUtil.DToC( AV142TFCRO_FechaFact_To, 2, "/"))+"|"+(DateTime.MinValue==AV147TFCRO_FechaFactGar_To ? "" : context.localUtil.DToC( AV147TFCRO_FechaFactGar_To, 2, "/"))+"|"+(DateTime.MinValue==AV152TFCRO_FechaGdd_To ? "" : context.localUtil.DToC( AV152TFCRO_FechaGdd_To, 2, "/"))+"|"+(DateTime.MinValue==AV157TFCRO_FechaOrden_To ? "" : context.localUtil.DToC( AV157TFCRO_FechaOrden_To, 2, "/"))+"|"+(DateTime.MinValue==AV130TFCRO_CargaFecha_To ? "" : context.localUtil.DToC( AV130TFCRO_CargaFecha_To, 2, "/"))+"||";
			// The three SendProperty calls each replace one property of the same ucDdo_grid
			// control, identified by Ddo_grid_Internalname. The upper bounds are sent last, after
			// the lower bounds and the selected values.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}

	}
}

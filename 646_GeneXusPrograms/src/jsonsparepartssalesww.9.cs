/*
 * Restores a grid's column filters from a saved grid state held in AV11GridState. Each saved
 * filter value is copied by name into the matching filter variable of the partial class. Three
 * pipe-separated strings are then built from those variables and sent to the ucDdo_grid control as
 * SelectedValue_set, FilteredText_set and FilteredTextTo_set. The filter variables must be loaded
 * before the strings are built, because the strings read them. The GXt_char fields serve only as
 * scratch outputs and are reset before each use.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Security;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs{
	public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs in two phases: a loop that loads the filter variables, then string assembly that
		/// reports them to the dropdown control. With no saved filter values the loop does nothing,
		/// and the strings reflect whatever the variables already held.
		/// </summary>
		protected void S372( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The index runs from 1 to Count inclusive because Item is read with that range.
			AV264GXV1 = 1;
			while ( AV264GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV264GXV1));
				// Names are matched exactly with StrCmp and unmatched names are skipped. If a name
				// appears twice, the later entry overwrites the earlier one.
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV43TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
					// Each variable is passed to AssignAttri under its own name together with a
					// string form of its value, so text filters go as they are and numbers and
					// dates are formatted first.
					AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV44TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV45TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV46TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID") == 0 )
				{
					AV47TFSPSRecordId = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV47TFSPSRecordId", AV47TFSPSRecordId);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID_SEL") == 0 )
				{
					AV48TFSPSRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV48TFSPSRecordId_Sel", AV48TFSPSRecordId_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTASUCURSALID") == 0 )
				{
					// Range filters read both Value and Valueto. NumberUtil.Val parses with "." as
					// the decimal separator, and the cast to long truncates, so "12.7" yields 12.
					AV49TFSPSvtaSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					// LTrimStr is given a width of 10 and 0 decimals, matching the long range
					// filter.
					AssignAttri("", false, "AV49TFSPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV49TFSPSvtaSucursalId), 10, 0));
					AV50TFSPSvtaSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV50TFSPSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTAHOMOLOGADO") == 0 )
				{
					// The homologado range is held in short fields and formatted with a width of 1
					// and 0 decimals.
					AV141TFSPSvtaHomologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV141TFSPSvtaHomologado", StringUtil.Str( (decimal)(AV141TFSPSvtaHomologado), 1, 0));
					AV142TFSPSvtaHomologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV142TFSPSvtaHomologado_To", StringUtil.Str( (decimal)(AV142TFSPSvtaHomologado_To), 1, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTAPROCESOFECHAENVIO") == 0 )
				{
					// Dates are parsed with CToD using code 2, the same code that DToC uses
					// further down when the dates are written back into the filter text.
					AV51TFSPSvtaProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					// For AssignAttri the date is formatted with the "99/99/9999" picture.
					AssignAttri("", false, "AV51TFSPSvtaProcesoFechaEnvio", context.localUtil.Format(AV51TFSPSvtaProcesoFechaEnvio, "99/99/9999"));
					AV52TFSPSvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV52TFSPSvtaProcesoFechaEnvio_To", context.localUtil.Format(AV52TFSPSvtaProcesoFechaEnvio_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTAFECHAFACTURACION") == 0 )
				{
					AV70TFSPSvtaFechaFacturacion = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV70TFSPSvtaFechaFacturacion", context.localUtil.Format(AV70TFSPSvtaFechaFacturacion, "99/99/9999"));
					AV71TFSPSvtaFechaFacturacion_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV71TFSPSvtaFechaFacturacion_To", context.localUtil.Format(AV71TFSPSvtaFechaFacturacion_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTACLIENTEFECHANACIMIENTO") == 0 )
				{
					AV91TFSPSvtaClienteFechaNacimiento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV91TFSPSvtaClienteFechaNacimiento", context.localUtil.Format(AV91TFSPSvtaClienteFechaNacimiento, "99/99/9999"));
					AV92TFSPSvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV92TFSPSvtaClienteFechaNacimiento_To", context.localUtil.Format(AV92TFSPSvtaClienteFechaNacimiento_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAFECHA") == 0 )
				{
					AV134TFSPSvtaCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV134TFSPSvtaCargaFecha", context.localUtil.Format(AV134TFSPSvtaCargaFecha, "99/99/9999"));
					AV135TFSPSvtaCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV135TFSPSvtaCargaFecha_To", context.localUtil.Format(AV135TFSPSvtaCargaFecha_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAHORA") == 0 )
				{
					// The hour filter is kept as text with a separate _Sel value, like the three
					// text columns above it.
					AV139TFSPSvtaCargaHora = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV139TFSPSvtaCargaHora", AV139TFSPSvtaCargaHora);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAHORA_SEL") == 0 )
				{
					AV140TFSPSvtaCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV140TFSPSvtaCargaHora_Sel", AV140TFSPSvtaCargaHora_Sel);
				}
				// The index is advanced at the end of every pass, including passes whose name
				// matched no branch.
				AV264GXV1 = (int)(AV264GXV1+1);
			}
			// Each _Sel value is passed to wwp_getfilterval with a flag that is true when the
			// value is blank after right-trimming, and the result arrives in a GXt_char scratch
			// field.
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)), AV44TFtbCountry_Sel, out  GXt_char2) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)), AV46TFCCSGrupoID_Sel, out  GXt_char5) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSPSRecordId_Sel)), AV48TFSPSRecordId_Sel, out  GXt_char6) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV140TFSPSvtaCargaHora_Sel)), AV140TFSPSvtaCargaHora_Sel, out  GXt_char7) ;
			// This string has ten pipe-separated slots, one per column in this order: country,
			// grupo, record id, sucursal, homologado, envio date, facturacion date, nacimiento
			// date, carga date and carga hora. Slots 4 through 9 stay empty here because only the
			// text columns carry selected values.
			Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|" + GXt_char6 + "|||||||" + GXt_char7;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The scratch fields are reused in a different order, which is harmless because each
			// one is cleared before its call.
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)), AV43TFtbCountry, out  GXt_char7) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)), AV45TFCCSGrupoID, out  GXt_char6) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSPSRecordId)), AV47TFSPSRecordId, out  GXt_char5) ;
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV139TFSPSvtaCargaHora)), AV139TFSPSvtaCargaHora, out  GXt_char2) ;
			// This string uses the same ten slots, each holding a column's lower or only value. A
			// zero number or a DateTime.MinValue date counts as unset and leaves its slot empty.
			// For example, sucursal 0 gives an empty fourth slot, while sucursal 15 puts 15 there.
			Ddo_grid_Filteredtext_set = GXt_char7 + "|" + GXt_char6 + "|" + GXt_char5 + "|" + (0==AV49TFSPSvtaSucursalId ? "" : StringUtil.Str( (decimal)(AV49TFSPSvtaSucursalId), 10, 0)) + "|" + (AV141TFSPSvtaHomologado==0 ? "" : StringUtil.Str( (decimal)(AV141TFSPSvtaHomologado), 1, 0)) + "|" + (DateTime.MinValue==AV51TFSPSvtaProcesoFechaEnvio ? "" : context.localUtil.DToC( AV51TFSPSvtaProcesoFechaEnvio, 2, "/")) + "|" + (DateTime.MinValue==AV70TFSPSvtaFechaFacturacion ? "" : context.localUtil.DToC( AV70TFSPSvtaFechaFacturacion, 2, "/")) + "|" + (DateTime.MinValue==AV91TFSPSvtaClienteFechaNacimiento ? "" : context.localUtil.DToC( AV91TFSPSvtaClienteFechaNacimiento, 2, "/")) + "|" + (DateTime.MinValue==AV134TFSPSvtaCargaFecha ? "" : context.localUtil.DToC( AV134TFSPSvtaCargaFecha, 2, "/")) + "|" + GXt_char2;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// Only the range columns (sucursal, homologado and the four dates) fill their upper
			// bounds, in slots 4 to 9. Slots 1 to 3 and slot 10 stay empty, which keeps the
			// positions aligned with the other two strings.
			Ddo_grid_Filteredtextto_set = "|||" + (0==AV50TFSPSvtaSucursalId_To ? "" : StringUtil.Str( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0)) + "|" + (AV142TFSPSvtaHomologado_To==0 ? "" : StringUtil.Str( (decimal)(AV142TFSPSvtaHomologado_To), 1, 0)) + "|" + (DateTime.MinValue==AV52TFSPSvtaProcesoFechaEnvio_To ? "" : context.localUtil.DToC( AV52TFSPSvtaProcesoFechaEnvio_To, 2, "/")) + "|" + (DateTime.MinValue==AV71TFSPSvtaFechaFacturacion_To ? "" : context.localUtil.DToC( AV71TFSPSvtaFechaFacturacion_To, 2, "/")) + "|" + (DateTime.MinValue==AV92TFSPSvtaClienteFechaNacimiento_To ? "" : context.localUtil.DToC( AV92TFSPSvtaClienteFechaNacimiento_To, 2, "/")) + "|" + (DateTime.MinValue==AV135TFSPSvtaCargaFecha_To ? "" : context.localUtil.DToC( AV135TFSPSvtaCargaFecha_To, 2, "/")) + "|";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}
	}

}

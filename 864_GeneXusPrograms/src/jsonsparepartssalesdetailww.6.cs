/*
 * Restores a sales-detail grid's saved state and pushes it back to the page. S162 reads the state
 * XML from the session under the program name plus "GridState", or from loadgridstate when the
 * session has none. It then restores the ordering, runs S172, S342 and S232 in that order, and
 * applies the saved page size and page. S342 copies each saved column filter into its AV field. It
 * then builds three pipe-delimited strings (selected values, filter text, upper range bounds) and
 * sends them to the ucDdo_grid control.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Resources;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using Model;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid from saved state, then ends on the saved page. The called routines reset
      /// returnInSub to false when they start (S342 does), so it is true here only if one of them
      /// raised it.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty session value means nothing was saved in this session, so the state is loaded
         // through loadgridstate under the same key instead.
         if ( StringUtil.StrCmp(AV39Session.Get(AV164Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV164Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV39Session.Get(AV164Pgmname+"GridState"), null, "", "");
         }
         // Ordering is restored before the filters. Each AssignAttri sends the value to the
         // client; the numeric order index is rendered with up to 4 digits.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // The three sub-routines run in this fixed order. If any of them sets returnInSub, S162
         // stops there and skips the page-size and page restore below.
         S172 ();
         if (returnInSub) return;
         S342 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // A page size is applied only when the saved text is non-blank; otherwise subGrid_Rows
         // keeps its current value. For example, a saved "20" gives 20 rows and a GRID_Rows hidden
         // field of "20".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // This runs after the row count is set, so the saved page number is read against the
         // restored page size.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

      /// <summary>
      /// Copies saved filter values into the filter fields, then rebuilds the dropdown-grid strings
      /// from those fields. Names that match no branch are ignored. If a name appears twice, the
      /// later entry wins.
      /// </summary>
      protected void S342( )
      {
         /* 'LOADFILTERVALUES' Routine */
         returnInSub = false;
         // The filter collection is walked with a 1-based index, so Item(1) is the first entry and
         // Count is the last.
         AV248GXV1 = 1;
         while ( AV248GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV248GXV1));
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Each text column has two entries: the bare name holds the typed filter text and
               // the _SEL name holds the chosen value. Both are restored independently.
               AV43TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID") == 0 )
            {
               AV51TFSPSDRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFSPSDRecordId", AV51TFSPSDRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID_SEL") == 0 )
            {
               AV52TFSPSDRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFSPSDRecordId_Sel", AV52TFSPSDRecordId_Sel);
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
               // Sucursal is a numeric range, so it reads both Value (lower bound) and Valueto
               // (upper bound), parsed with "." as the decimal separator. Both are shown with up
               // to 10 digits.
               AV49TFSPSvtaSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV49TFSPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV49TFSPSvtaSucursalId), 10, 0));
               AV50TFSPSvtaSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV50TFSPSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO") == 0 )
            {
               AV58TFSPSDvtaTipoDocumento = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV58TFSPSDvtaTipoDocumento", AV58TFSPSDvtaTipoDocumento);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO_SEL") == 0 )
            {
               AV59TFSPSDvtaTipoDocumento_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV59TFSPSDvtaTipoDocumento_Sel", AV59TFSPSDvtaTipoDocumento_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO") == 0 )
            {
               AV67TFSPSDCodigo_Repuesto = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFSPSDCodigo_Repuesto", AV67TFSPSDCodigo_Repuesto);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO_SEL") == 0 )
            {
               AV68TFSPSDCodigo_Repuesto_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFSPSDCodigo_Repuesto_Sel", AV68TFSPSDCodigo_Repuesto_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO") == 0 )
            {
               AV69TFSPSDDescripcion_Repuesto = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFSPSDDescripcion_Repuesto", AV69TFSPSDDescripcion_Repuesto);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO_SEL") == 0 )
            {
               AV70TFSPSDDescripcion_Repuesto_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV70TFSPSDDescripcion_Repuesto_Sel", AV70TFSPSDDescripcion_Repuesto_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDHOMOLOGADO") == 0 )
            {
               // Homologado is also a range, but stored as short and rendered with a single digit.
               AV110TFSPSDHomologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV110TFSPSDHomologado", StringUtil.Str( (decimal)(AV110TFSPSDHomologado), 1, 0));
               AV111TFSPSDHomologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV111TFSPSDHomologado_To", StringUtil.Str( (decimal)(AV111TFSPSDHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDVTAFECHAFACTURACION") == 0 )
            {
               // Dates are parsed with CToD mode 2. The billing and sending dates are echoed as
               // "99/99/99", while the load date below uses the four-digit year picture
               // "99/99/9999".
               AV62TFSPSDvtaFechaFacturacion = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV62TFSPSDvtaFechaFacturacion", context.localUtil.Format(AV62TFSPSDvtaFechaFacturacion, "99/99/99"));
               AV63TFSPSDvtaFechaFacturacion_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV63TFSPSDvtaFechaFacturacion_To", context.localUtil.Format(AV63TFSPSDvtaFechaFacturacion_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDVTAPROCESOFECHAENVIO") == 0 )
            {
               AV53TFSPSDvtaProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV53TFSPSDvtaProcesoFechaEnvio", context.localUtil.Format(AV53TFSPSDvtaProcesoFechaEnvio, "99/99/99"));
               AV54TFSPSDvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV54TFSPSDvtaProcesoFechaEnvio_To", context.localUtil.Format(AV54TFSPSDvtaProcesoFechaEnvio_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAFECHA") == 0 )
            {
               AV103TFSPSDCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV103TFSPSDCargaFecha", context.localUtil.Format(AV103TFSPSDCargaFecha, "99/99/9999"));
               AV104TFSPSDCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV104TFSPSDCargaFecha_To", context.localUtil.Format(AV104TFSPSDCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA") == 0 )
            {
               // The load time is kept as text, not parsed as a time, so it follows the
               // text-column pattern with a separate _SEL entry.
               AV108TFSPSDCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV108TFSPSDCargaHora", AV108TFSPSDCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA_SEL") == 0 )
            {
               AV109TFSPSDCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV109TFSPSDCargaHora_Sel", AV109TFSPSDCargaHora_Sel);
            }
            // Advancing the index last keeps the loop from re-reading the same entry. The loop
            // ends once the index passes Count.
            AV248GXV1 = (int)(AV248GXV1+1);
         }
         // Each wwp_getfilterval call receives a flag telling whether the value is blank, and
         // returns the text to show through its out parameter. Each temporary is cleared before
         // its call, so nothing carries over between columns.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel))), AV44TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel))), AV46TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSPSDRecordId_Sel))), AV52TFSPSDRecordId_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSPSRecordId_Sel))), AV48TFSPSRecordId_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV59TFSPSDvtaTipoDocumento_Sel))), AV59TFSPSDvtaTipoDocumento_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV68TFSPSDCodigo_Repuesto_Sel))), AV68TFSPSDCodigo_Repuesto_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV70TFSPSDDescripcion_Repuesto_Sel))), AV70TFSPSDDescripcion_Repuesto_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV109TFSPSDCargaHora_Sel))), AV109TFSPSDCargaHora_Sel, out  GXt_char11) ;
         // The selected-values string has 13 slots in column order: country, group, detail record,
         // record, sucursal, document type, part code, part description, homologado, billing date,
         // sending date, load date, load time. Range and date columns have no selection, so their
         // slots stay empty. For example, the single "||" leaves the sucursal slot blank, and
         // "|||||" leaves homologado and the three date slots blank.
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|" + GXt_char6 + "|" + GXt_char7 + "||" + GXt_char8 + "|" + GXt_char9 + "|" + GXt_char10 + "|||||" + GXt_char11;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The GXt_char temporaries are reused here in reverse order. Each one is cleared before
         // its call, so the values from the selected-values pass do not leak into the filter-text
         // pass.
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry))), AV43TFtbCountry, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID))), AV45TFCCSGrupoID, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV51TFSPSDRecordId))), AV51TFSPSDRecordId, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSPSRecordId))), AV47TFSPSRecordId, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV58TFSPSDvtaTipoDocumento))), AV58TFSPSDvtaTipoDocumento, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV67TFSPSDCodigo_Repuesto))), AV67TFSPSDCodigo_Repuesto, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV69TFSPSDDescripcion_Repuesto))), AV69TFSPSDDescripcion_Repuesto, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV108TFSPSDCargaHora))), AV108TFSPSDCargaHora, out  GXt_char2) ;
         // The filter-text string uses the same 13 slots and holds the lower bound of every
         // column. A zero sucursal or homologado, or a date equal to DateTime.MinValue, becomes an
         // empty slot, so a stored 0 cannot be told apart from no filter. For example, sucursal 5
         // fills the fifth slot with 5 formatted to width 10.
         Ddo_grid_Filteredtext_set = GXt_char11 + "|" + GXt_char10 + "|" + GXt_char9 + "|" + GXt_char8 + "|" + ((0==AV49TFSPSvtaSucursalId) ? "" : StringUtil.Str( (decimal)(AV49TFSPSvtaSucursalId), 10, 0)) + "|" + GXt_char7 + "|" + GXt_char6 + "|" + GXt_char5 + "|" + ((0==AV110TFSPSDHomologado) ? "" : StringUtil.Str( (decimal)(AV110TFSPSDHomologado), 1, 0)) + "|" + ((DateTime.MinValue==AV62TFSPSDvtaFechaFacturacion) ? "" : context.localUtil.DToC( AV62TFSPSDvtaFechaFacturacion, 2, "/")) + "|" + ((DateTime.MinValue==AV53TFSPSDvtaProcesoFechaEnvio) ? "" : context.localUtil.DToC( AV53TFSPSDvtaProcesoFechaEnvio, 2, "/")) + "|" + ((DateTime.MinValue==AV103TFSPSDCargaFecha) ? "" : context.localUtil.DToC( AV103TFSPSDCargaFecha, 2, "/")) + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // The upper-bound string again has 13 slots, but only the range columns are filled:
         // sucursal (5), homologado (9), billing date (10), sending date (11) and load date (12).
         // Slots 1–4, 6–8 and the final slot 13 stay empty, and zero or MinValue bounds blank
         // their slot as above.
         Ddo_grid_Filteredtextto_set = "||||" + ((0==AV50TFSPSvtaSucursalId_To) ? "" : StringUtil.Str( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0)) + "||||" + ((0==AV111TFSPSDHomologado_To) ? "" : StringUtil.Str( (decimal)(AV111TFSPSDHomologado_To), 1, 0)) + "|" + ((DateTime.MinValue==AV63TFSPSDvtaFechaFacturacion_To) ? "" : context.localUtil.DToC( AV63TFSPSDvtaFechaFacturacion_To, 2, "/")) + "|" + ((DateTime.MinValue==AV54TFSPSDvtaProcesoFechaEnvio_To) ? "" : context.localUtil.DToC( AV54TFSPSDvtaProcesoFechaEnvio_To, 2, "/")) + "|" + ((DateTime.MinValue==AV104TFSPSDCargaFecha_To) ? "" : context.localUtil.DToC( AV104TFSPSDCargaFecha_To, 2, "/")) + "|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

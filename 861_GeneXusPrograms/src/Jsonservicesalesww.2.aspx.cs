/*
 * Restores a saved grid view (ordering, column filters, page size and current page) and pushes it
 * to the client-side grid and its column-filter control. S162 gets the state XML, either from the
 * session under the key program name + "GridState" or, when the session holds nothing there, from
 * the loadgridstate procedure. It copies the ordering, then runs S172, S372 and S232 in that
 * order, and stops as soon as one of them sets returnInSub. Only after that does it apply the page
 * size and current page. S372 turns each named filter entry into its matching AV variable. It then
 * builds three pipe-separated strings, one slot per filterable column, which the Ddo_grid control
 * receives as its selected values, filter texts and upper-range filter texts. The routines share
 * state through the page's fields: AV11GridState, returnInSub and the TF* filter variables.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Storage;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Web.WorkScheduler;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Deploy.AzureCloudStorage.Model;
using GeneXus.Encryption;
using GeneXus.Cryptography;
using System.Linq;
namespace GeneXus.Programs {
	public partial class jsonservicesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads AV11GridState and spreads it over the page variables and the grid. A caller must
      /// check returnInSub afterwards, because an early exit from any of the three nested routines
      /// leaves it set to true.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session copy wins when it is non-empty. The procedure fallback receives the same
         // key, so both sources agree on how state is named for this program.
         if ( StringUtil.StrCmp(AV36Session.Get(AV280Pgmname+"GridState"), "") == 0 )
         {
            // FromXml fills the existing AV11GridState object with the returned XML, so no new
            // state object is created here.
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV280Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV36Session.Get(AV280Pgmname+"GridState"), null, "", "");
         }
         // AssignAttri sends each changed variable to the client. The order number is sent as text
         // of at most 4 digits with no decimals.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         /* Execute user subroutine: 'VALIDATEGRIDSTATEFILTERVALUES' */
         S172 ();
         // The nested routine signalled an early exit. The flag stays true and control returns at
         // once, so S372, S232 and the paging steps below are skipped.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'LOADGRIDSTATEFILTERVALUES' */
         S372 ();
         // Same early-exit rule after S372, which always clears returnInSub at its start and never
         // sets it again in its shown body.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'UPDATEFILTERSFROMGRIDSTATE' */
         S232 ();
         // Early exit after S232 also skips the page-size and page restore below.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // A blank or whitespace-only page size leaves subGrid_Rows at its current value.
         // Otherwise the text is parsed with "." as the decimal separator and cast to int, so "25"
         // gives 25 rows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            // The row count is also written into the hidden field GRID_Rows as text of up to 6
            // digits, so the client sees the same page size.
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // The page jump comes last, after ordering, filters and page size are set, so the
         // requested page is computed against the restored view.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

      /// <summary>
      /// Copies every stored filter entry into its variable and then refreshes the column-filter
      /// control. It clears returnInSub first and never sets it, so its caller's check after it
      /// does not exit early.
      /// </summary>
      protected void S372( )
      {
         /* 'LOADGRIDSTATEFILTERVALUES' Routine */
         returnInSub = false;
         // FilterValues is walked with a 1-based index that runs from 1 through Count. An empty
         // collection skips the loop, and the control strings below are then built from whatever
         // values the variables already hold.
         AV366GXV1 = 1;
         while ( AV366GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV366GXV1));
            // Each entry is matched by its Name against a fixed list. A name that matches no
            // branch is ignored. If a name appears twice, the later entry overwrites the earlier
            // one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTEMPRESAID") == 0 )
            {
               // Numeric range filters take their lower bound from Value and their upper bound
               // from Valueto. Both are parsed with "." as the decimal separator and cast to long,
               // and sent to the client as text of up to 10 digits.
               AV55TFSSotEmpresaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV55TFSSotEmpresaId", StringUtil.LTrimStr( (decimal)(AV55TFSSotEmpresaId), 10, 0));
               AV56TFSSotEmpresaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV56TFSSotEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV56TFSSotEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTSUCURSALID") == 0 )
            {
               AV44TFSSotSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV44TFSSotSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFSSotSucursalId), 10, 0));
               AV45TFSSotSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV45TFSSotSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFSSotSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID") == 0 )
            {
               AV46TFSSotRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFSSotRecordId", AV46TFSSotRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID_SEL") == 0 )
            {
               AV47TFSSotRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFSSotRecordId_Sel", AV47TFSSotRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO") == 0 )
            {
               AV48TFSSotNumero = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV48TFSSotNumero", AV48TFSSotNumero);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO_SEL") == 0 )
            {
               AV49TFSSotNumero_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFSSotNumero_Sel", AV49TFSSotNumero_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOT_HOMOLOGADO") == 0 )
            {
               // This range is cast to short and sent to the client as a single-digit string.
               AV212TFSSot_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV212TFSSot_Homologado", StringUtil.Str( (decimal)(AV212TFSSot_Homologado), 1, 0));
               AV213TFSSot_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV213TFSSot_Homologado_To", StringUtil.Str( (decimal)(AV213TFSSot_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTPROCESOFECHAENVIO") == 0 )
            {
               // Date ranges are parsed with CToD using date format 2 for both bounds, and shown
               // on the client through the "99/99/9999" picture.
               AV50TFSSotProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV50TFSSotProcesoFechaEnvio", context.localUtil.Format(AV50TFSSotProcesoFechaEnvio, "99/99/9999"));
               AV51TFSSotProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV51TFSSotProcesoFechaEnvio_To", context.localUtil.Format(AV51TFSSotProcesoFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTFECHAINGRESOTALLER") == 0 )
            {
               AV73TFSSotFechaIngresoTaller = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV73TFSSotFechaIngresoTaller", context.localUtil.Format(AV73TFSSotFechaIngresoTaller, "99/99/9999"));
               AV74TFSSotFechaIngresoTaller_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV74TFSSotFechaIngresoTaller_To", context.localUtil.Format(AV74TFSSotFechaIngresoTaller_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTFECHADOCUMENTO") == 0 )
            {
               AV178TFSSotFechaDocumento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV178TFSSotFechaDocumento", context.localUtil.Format(AV178TFSSotFechaDocumento, "99/99/9999"));
               AV179TFSSotFechaDocumento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV179TFSSotFechaDocumento_To", context.localUtil.Format(AV179TFSSotFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTCLIENTEFECHANACIMIENTO") == 0 )
            {
               AV136TFSSotClienteFechaNacimiento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV136TFSSotClienteFechaNacimiento", context.localUtil.Format(AV136TFSSotClienteFechaNacimiento, "99/99/9999"));
               AV137TFSSotClienteFechaNacimiento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV137TFSSotClienteFechaNacimiento_To", context.localUtil.Format(AV137TFSSotClienteFechaNacimiento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTREVERSAFECHADOCUMENTO") == 0 )
            {
               AV171TFSSotReversaFechaDocumento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV171TFSSotReversaFechaDocumento", context.localUtil.Format(AV171TFSSotReversaFechaDocumento, "99/99/9999"));
               AV172TFSSotReversaFechaDocumento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV172TFSSotReversaFechaDocumento_To", context.localUtil.Format(AV172TFSSotReversaFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAFECHA") == 0 )
            {
               AV214TFSSotCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV214TFSSotCargaFecha", context.localUtil.Format(AV214TFSSotCargaFecha, "99/99/9999"));
               AV215TFSSotCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV215TFSSotCargaFecha_To", context.localUtil.Format(AV215TFSSotCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA") == 0 )
            {
               // Text filters come in pairs: the typed text and a separate _Sel value. Both are
               // copied as they are, with no parsing.
               AV219TFSSotCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV219TFSSotCargaHora", AV219TFSSotCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA_SEL") == 0 )
            {
               AV220TFSSotCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV220TFSSotCargaHora_Sel", AV220TFSSotCargaHora_Sel);
            }
            // Advances to the next entry; every path through the branches above reaches this step.
            AV366GXV1 = (int)(AV366GXV1+1);
         }
         GXt_char2 = "";
         // wwp_getfilterval is given a flag saying whether the value is blank, plus the value
         // itself, and writes the text to show into the out temporary. Each temporary is reset to
         // "" before its call.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSSotRecordId_Sel)), AV47TFSSotRecordId_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV49TFSSotNumero_Sel)), AV49TFSSotNumero_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV220TFSSotCargaHora_Sel)), AV220TFSSotCargaHora_Sel, out  GXt_char8) ;
         // The selected-value string has 14 slots, one per filterable column in the same order as
         // the filter-text string below. Only country, group, record id, number and load time have
         // selection lists, so slots 3, 4 and 7–13 stay empty. Example: country "X" and nothing
         // else selected gives "X" followed by 13 pipes.
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|||" + GXt_char6 + "|" + GXt_char7 + "||||||||" + GXt_char8;
         // The string is sent to the control right away, before the temporaries are reused.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same temporaries are reused in reverse order for the filter texts. This is safe
         // because the selected-value string above was already built and sent.
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV46TFSSotRecordId)), AV46TFSSotRecordId, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSSotNumero)), AV48TFSSotNumero, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV219TFSSotCargaHora)), AV219TFSSotCargaHora, out  GXt_char2) ;
         // Filter texts use the same 14 slots, in this order: country, group, company id, branch
         // id, record id, number, the homologado flag, then six dates, then load time. A zero
         // number or a DateTime.MinValue date counts as no filter and leaves its slot empty. So
         // company id 0 gives an empty slot 3, while 123 gives StringUtil.Str(123, 10, 0). Dates
         // are written with DToC using format 2 and "/".
         Ddo_grid_Filteredtext_set = GXt_char8 + "|" + GXt_char7 + "|" + (0==AV55TFSSotEmpresaId ? "" : StringUtil.Str( (decimal)(AV55TFSSotEmpresaId), 10, 0)) + "|" + (0==AV44TFSSotSucursalId ? "" : StringUtil.Str( (decimal)(AV44TFSSotSucursalId), 10, 0)) + "|" + GXt_char6 + "|" + GXt_char5 + "|" + (AV212TFSSot_Homologado==0 ? "" : StringUtil.Str( (decimal)(AV212TFSSot_Homologado), 1, 0)) + "|" + (DateTime.MinValue==AV50TFSSotProcesoFechaEnvio ? "" : context.localUtil.DToC( AV50TFSSotProcesoFechaEnvio, 2, "/")) + "|" + (DateTime.MinValue==AV73TFSSotFechaIngresoTaller ? "" : context.localUtil.DToC( AV73TFSSotFechaIngresoTaller, 2, "/")) + "|" + (DateTime.MinValue==AV178TFSSotFechaDocumento ? "" : context.localUtil.DToC( AV178TFSSotFechaDocumento, 2, "/")) + "|" + (DateTime.MinValue==AV136TFSSotClienteFechaNacimiento ? "" : context.localUtil.DToC( AV136TFSSotClienteFechaNacimiento, 2, "/")) + "|" + (DateTime.MinValue==AV171TFSSotReversaFechaDocumento ? "" : context.localUtil.DToC( AV171TFSSotReversaFechaDocumento, 2, "/")) + "|" + (DateTime.MinValue==AV214TFSSotCargaFecha ? "" : context.localUtil.DToC( AV214TFSSotCargaFecha, 2, "/")) + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // The upper-bound string uses the same 14 slots. Only range columns fill theirs: slots
         // 3–4 for the ids, 7 for the flag and 8–13 for the dates. Text columns stay empty, so the
         // string starts with "||" and ends with a trailing "|" for the load-time slot.
         Ddo_grid_Filteredtextto_set = "||" + (0==AV56TFSSotEmpresaId_To ? "" : StringUtil.Str( (decimal)(AV56TFSSotEmpresaId_To), 10, 0)) + "|" + (0==AV45TFSSotSucursalId_To ? "" : StringUtil.Str( (decimal)(AV45TFSSotSucursalId_To), 10, 0)) + "|||" + (AV213TFSSot_Homologado_To==0 ? "" : StringUtil.Str( (decimal)(AV213TFSSot_Homologado_To), 1, 0)) + "|" + (DateTime.MinValue==AV51TFSSotProcesoFechaEnvio_To ? "" : context.localUtil.DToC( AV51TFSSotProcesoFechaEnvio_To, 2, "/")) + "|" + (DateTime.MinValue==AV74TFSSotFechaIngresoTaller_To ? "" : context.localUtil.DToC( AV74TFSSotFechaIngresoTaller_To, 2, "/")) + "|" + (DateTime.MinValue==AV179TFSSotFechaDocumento_To ? "" : context.localUtil.DToC( AV179TFSSotFechaDocumento_To, 2, "/")) + "|" + (DateTime.MinValue==AV137TFSSotClienteFechaNacimiento_To ? "" : context.localUtil.DToC( AV137TFSSotClienteFechaNacimiento_To, 2, "/")) + "|" + (DateTime.MinValue==AV172TFSSotReversaFechaDocumento_To ? "" : context.localUtil.DToC( AV172TFSSotReversaFechaDocumento_To, 2, "/")) + "|" + (DateTime.MinValue==AV215TFSSotCargaFecha_To ? "" : context.localUtil.DToC( AV215TFSSotCargaFecha_To, 2, "/")) + "|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

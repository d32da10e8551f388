/*
 * Restores a grid's per-column filters from a saved grid state onto the page and onto the dropdown
 * filter control ucDdo_grid. S372 walks the filter values held in AV11GridState, copies each value
 * whose name it recognizes into the matching page variable, and pushes that variable to the client
 * with AssignAttri. After the loop it builds three pipe-separated strings of sixteen column slots
 * each: selected values, filtered text and upper-bound text. It sends each string to ucDdo_grid
 * with SendProperty. AV11GridState must already be loaded, and the strings must be built after the
 * loop because they read the variables it sets.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class jsonstockvehicleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The loop assigns a variable only when a name matches. A filter that is absent from the
      /// saved state therefore keeps whatever value its variable already holds, and that value
      /// still reaches all three strings built below.
      /// </summary>
      protected void S372( )
      {
         // Cleared on entry; nothing in this method sets it again, so the caller always sees it
         // false after the call.
         returnInSub = false;
         // The index is 1-based to match Item(), so the loop covers positions 1 through Count. An
         // empty Filtervalues collection skips the loop entirely, and the strings are then built
         // from the current variable values.
         AV305GXV1 = 1;
         while ( AV305GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Names are matched by exact StrCmp against fixed keys. An entry with an unknown name
            // falls through every branch and is ignored. If the same name appears twice, the later
            // entry overwrites the earlier one.
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV305GXV1));
            // Text filters arrive as a pair of keys. The plain key (here TFTBCOUNTRY) feeds
            // FilteredText_set, and the _SEL key feeds SelectedValue_set.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSALID") == 0 )
            {
               // Range filters read both bounds from one entry: Value gives the lower bound and
               // Valueto the upper bound. NumberUtil.Val parses with '.' as the decimal separator,
               // and the result is cast to long. For example, "25" gives 25, which LTrimStr with
               // width 10 and no decimals sends to the client as "25".
               AV44TFSVvehiSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV44TFSVvehiSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFSVvehiSucursalId), 10, 0));
               // This upper bound appears only in FilteredTextTo_set, at slot 3.
               AV45TFSVvehiSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV45TFSVvehiSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFSVvehiSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL") == 0 )
            {
               AV52TFSVvehiSucursal = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFSVvehiSucursal", AV52TFSVvehiSucursal);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL_SEL") == 0 )
            {
               AV53TFSVvehiSucursal_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFSVvehiSucursal_Sel", AV53TFSVvehiSucursal_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVRECORDID") == 0 )
            {
               AV46TFSVRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFSVRecordId", AV46TFSVRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVRECORDID_SEL") == 0 )
            {
               AV47TFSVRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFSVRecordId_Sel", AV47TFSVRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIEMPRESAID") == 0 )
            {
               // Same lower/upper pattern as the branch id. Here the bounds land in slot 6 of
               // FilteredText_set and FilteredTextTo_set.
               AV48TFSVvehiEmpresaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV48TFSVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFSVvehiEmpresaId), 10, 0));
               AV49TFSVvehiEmpresaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV49TFSVvehiEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFSVvehiEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHICONDICIONID") == 0 )
            {
               AV56TFSVvehiCondicionId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV56TFSVvehiCondicionId", StringUtil.LTrimStr( (decimal)(AV56TFSVvehiCondicionId), 10, 0));
               AV57TFSVvehiCondicionId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV57TFSVvehiCondicionId_To", StringUtil.LTrimStr( (decimal)(AV57TFSVvehiCondicionId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN") == 0 )
            {
               AV61TFSVvehiNumero_VIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFSVvehiNumero_VIN", AV61TFSVvehiNumero_VIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN_SEL") == 0 )
            {
               AV62TFSVvehiNumero_VIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV62TFSVvehiNumero_VIN_Sel", AV62TFSVvehiNumero_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO") == 0 )
            {
               AV67TFSVvehiCodigo_Interno = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFSVvehiCodigo_Interno", AV67TFSVvehiCodigo_Interno);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO_SEL") == 0 )
            {
               AV68TFSVvehiCodigo_Interno_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFSVvehiCodigo_Interno_Sel", AV68TFSVvehiCodigo_Interno_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHHOMOLOGADO") == 0 )
            {
               // Parsed into a short and shown with Str at width 1 and no decimals, so the client
               // receives a single character; for example "1" gives "1". Both bounds land in slot
               // 10.
               AV128TFSvvehHomologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV128TFSvvehHomologado", StringUtil.Str( (decimal)(AV128TFSvvehHomologado), 1, 0));
               AV129TFSvvehHomologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV129TFSvvehHomologado_To", StringUtil.Str( (decimal)(AV129TFSvvehHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               AV83TFSVvehiDocumento_Compra = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV83TFSVvehiDocumento_Compra", AV83TFSVvehiDocumento_Compra);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA_SEL") == 0 )
            {
               AV84TFSVvehiDocumento_Compra_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV84TFSVvehiDocumento_Compra_Sel", AV84TFSVvehiDocumento_Compra_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_DOCUMENTO") == 0 )
            {
               // Dates are parsed with CToD using format code 2 and sent to the client masked as
               // 99/99/9999. The strings below turn them back into text with DToC using the same
               // code 2 and "/" as separator.
               AV87TFSVvehiFecha_Documento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV87TFSVvehiFecha_Documento", context.localUtil.Format(AV87TFSVvehiFecha_Documento, "99/99/9999"));
               AV88TFSVvehiFecha_Documento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV88TFSVvehiFecha_Documento_To", context.localUtil.Format(AV88TFSVvehiFecha_Documento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_INGRESO") == 0 )
            {
               AV92TFSVvehiFecha_Ingreso = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV92TFSVvehiFecha_Ingreso", context.localUtil.Format(AV92TFSVvehiFecha_Ingreso, "99/99/9999"));
               AV93TFSVvehiFecha_Ingreso_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV93TFSVvehiFecha_Ingreso_To", context.localUtil.Format(AV93TFSVvehiFecha_Ingreso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHAPROCESO") == 0 )
            {
               AV97TFSVvehiFechaProceso = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV97TFSVvehiFechaProceso", context.localUtil.Format(AV97TFSVvehiFechaProceso, "99/99/9999"));
               AV98TFSVvehiFechaProceso_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV98TFSVvehiFechaProceso_To", context.localUtil.Format(AV98TFSVvehiFechaProceso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAFECHA") == 0 )
            {
               AV121TFSVVehCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV121TFSVVehCargaFecha", context.localUtil.Format(AV121TFSVVehCargaFecha, "99/99/9999"));
               AV122TFSVVehCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV122TFSVVehCargaFecha_To", context.localUtil.Format(AV122TFSVVehCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA") == 0 )
            {
               // Load time is handled as plain text with a _SEL pair rather than as a range. It
               // fills slot 16 of the first two strings and has no upper-bound slot.
               AV126TFSVvehCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV126TFSVvehCargaHora", AV126TFSVvehCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA_SEL") == 0 )
            {
               AV127TFSVvehCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV127TFSVvehCargaHora_Sel", AV127TFSVvehCargaHora_Sel);
            }
            // Advanced after the if-chain whichever branch matched, so each entry is visited
            // exactly once.
            AV305GXV1 = (int)(AV305GXV1+1);
         }
         // Each temporary is cleared before wwp_getfilterval writes it through its out parameter.
         // The helper receives whether the right-trimmed value is empty, together with the value
         // itself, and its output becomes that column's slot.
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV53TFSVvehiSucursal_Sel)), AV53TFSVvehiSucursal_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSVRecordId_Sel)), AV47TFSVRecordId_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV62TFSVvehiNumero_VIN_Sel)), AV62TFSVvehiNumero_VIN_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV68TFSVvehiCodigo_Interno_Sel)), AV68TFSVvehiCodigo_Interno_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV84TFSVvehiDocumento_Compra_Sel)), AV84TFSVvehiDocumento_Compra_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV127TFSVvehCargaHora_Sel)), AV127TFSVvehCargaHora_Sel, out  GXt_char11) ;
         // Sixteen slots separated by fifteen pipes, in the column order tbCountry, CCSGrupoID,
         // SVvehiSucursalId, SVvehiSucursal, SVRecordId, SVvehiEmpresaId, SVvehiCondicionId,
         // SVvehiNumero_VIN, SVvehiCodigo_Interno, SvvehHomologado, SVvehiDocumento_Compra, the
         // four dates, SVvehCargaHora. Columns without a _SEL variable get empty slots. For
         // example, the "||" after GXt_char5 leaves slot 3 empty, so GXt_char6 lands in slot 4.
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "||" + GXt_char6 + "|" + GXt_char7 + "|||" + GXt_char8 + "|" + GXt_char9 + "||" + GXt_char10 + "|||||" + GXt_char11;
         // Sent before the temporaries are reused, because the next block overwrites GXt_char2
         // through GXt_char11.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The temporaries now map to different columns than above: GXt_char11 holds tbCountry and
         // GXt_char2 holds the load time. Each one is read only in the string built right after
         // its own helper call.
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char11) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char10) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSVvehiSucursal)), AV52TFSVvehiSucursal, out  GXt_char9) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV46TFSVRecordId)), AV46TFSVRecordId, out  GXt_char8) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV61TFSVvehiNumero_VIN)), AV61TFSVvehiNumero_VIN, out  GXt_char7) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV67TFSVvehiCodigo_Interno)), AV67TFSVvehiCodigo_Interno, out  GXt_char6) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV83TFSVvehiDocumento_Compra)), AV83TFSVvehiDocumento_Compra, out  GXt_char5) ;
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV126TFSVvehCargaHora)), AV126TFSVvehCargaHora, out  GXt_char2) ;
         // Numeric lower bounds of 0 and dates equal to DateTime.MinValue become empty slots, so
         // they are sent the same way as an unset filter. For example, SVvehiSucursalId 25 fills
         // slot 3 with Str(25,10,0), while 0 leaves slot 3 empty. Text columns take their helper
         // output in the same positions as their _SEL counterparts above.
         Ddo_grid_Filteredtext_set = GXt_char11 + "|" + GXt_char10 + "|" + (0==AV44TFSVvehiSucursalId ? "" : StringUtil.Str( (decimal)(AV44TFSVvehiSucursalId), 10, 0)) + "|" + GXt_char9 + "|" + GXt_char8 + "|" + (0==AV48TFSVvehiEmpresaId ? "" : StringUtil.Str( (decimal)(AV48TFSVvehiEmpresaId), 10, 0)) + "|" + (0==AV56TFSVvehiCondicionId ? "" : StringUtil.Str( (decimal)(AV56TFSVvehiCondicionId), 10, 0)) + "|" + GXt_char7 + "|" + GXt_char6 + "|" + (AV128TFSvvehHomologado==0 ? "" : StringUtil.Str( (decimal)(AV128TFSvvehHomologado), 1, 0)) + "|" + GXt_char5 + "|" + (DateTime.MinValue==AV87TFSVvehiFecha_Documento ? "" : context.localUtil.DToC( AV87TFSVvehiFecha_Documento, 2, "/")) + "|" + (DateTime.MinValue==AV92TFSVvehiFecha_Ingreso ? "" : context.localUtil.DToC( AV92TFSVvehiFecha_Ingreso, 2, "/")) + "|" + (DateTime.MinValue==AV97TFSVvehiFechaProceso ? "" : context.localUtil.DToC( AV97TFSVvehiFechaProceso, 2, "/")) + "|" + (DateTime.MinValue==AV121TFSVVehCargaFecha ? "" : context.localUtil.DToC( AV121TFSVVehCargaFecha, 2, "/")) + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only range columns carry an upper bound. Slots 3, 6, 7 and 10 take the id and flag
         // upper values, slots 12 to 15 take the date upper values, and every text column stays
         // empty, including the trailing load-time slot. As in the lower-bound string, 0 and
         // DateTime.MinValue become empty slots.
         Ddo_grid_Filteredtextto_set = "||" + (0==AV45TFSVvehiSucursalId_To ? "" : StringUtil.Str( (decimal)(AV45TFSVvehiSucursalId_To), 10, 0)) + "|||" + (0==AV49TFSVvehiEmpresaId_To ? "" : StringUtil.Str( (decimal)(AV49TFSVvehiEmpresaId_To), 10, 0)) + "|" + (0==AV57TFSVvehiCondicionId_To ? "" : StringUtil.Str( (decimal)(AV57TFSVvehiCondicionId_To), 10, 0)) + "|||" + (AV129TFSvvehHomologado_To==0 ? "" : StringUtil.Str( (decimal)(AV129TFSvvehHomologado_To), 1, 0)) + "||" + (DateTime.MinValue==AV88TFSVvehiFecha_Documento_To ? "" : context.localUtil.DToC( AV88TFSVvehiFecha_Documento_To, 2, "/")) + "|" + (DateTime.MinValue==AV93TFSVvehiFecha_Ingreso_To ? "" : context.localUtil.DToC( AV93TFSVvehiFecha_Ingreso_To, 2, "/")) + "|" + (DateTime.MinValue==AV98TFSVvehiFechaProceso_To ? "" : context.localUtil.DToC( AV98TFSVvehiFechaProceso_To, 2, "/")) + "|" + (DateTime.MinValue==AV122TFSVVehCargaFecha_To ? "" : context.localUtil.DToC( AV122TFSVVehCargaFecha_To, 2, "/")) + "|";
         // All three strings share one sixteen-slot order. A column added, removed or moved in
         // this grid needs its slot placed at the same position in each of them.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

/*
 * Restores a saved filter state into the page's filter variables and then shows it in the grid's
 * dropdown filter control. S432 walks the filter values of AV11GridState and matches each entry's
 * name against a fixed set of keys. It parses the value as text, a numeric range or a date range,
 * and echoes each variable to the client with AssignAttri. It then builds three pipe-delimited
 * strings with one slot per grid column, for the selected values, the filter text and the upper
 * bounds, and sends them to ucDdo_grid. AV11GridState must already hold the state when S432 runs,
 * and the slot order must be the same in all three strings.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads every filter entry once and writes only the variables whose keys are present, so a
      /// variable with no entry keeps whatever value it had before the call. If a key appears
      /// twice, the later entry wins because each match simply overwrites the variable. The control
      /// strings at the end are built from all variables, not only those touched in this call.
      /// </summary>
      protected void S432( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The collection is read at positions 1 through Count inclusive, so Item is indexed from
         // 1 here; an empty collection skips the loop and leaves all filter variables untouched.
         AV418GXV1 = 1;
         while ( AV418GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // The cast assumes every item is a SdtWWPGridState_FilterValue; the current entry is
            // kept in a page field and not in a local.
            AV12GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV418GXV1));
            // Names are compared exactly with StrCmp, so an entry whose name matches none of these
            // keys is ignored without error.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Text filters come in pairs: the plain key holds typed filter text that later goes
               // into FilteredText_set, and the _SEL key holds a chosen value that later goes into
               // SelectedValue_set.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSALID") == 0 )
            {
               // Numeric ranges take Value as the lower bound and Valueto as the upper bound,
               // parsed with "." as the decimal separator and cast to long, which drops any
               // fraction. For example, Value "15" and Valueto "40" give 15 and 40, echoed as "15"
               // and "40" through LTrimStr with 10 digits. A bound of 0 is later shown as an empty
               // slot.
               AV44TFVSvtaSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV44TFVSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVSvtaSucursalId), 10, 0));
               AV45TFVSvtaSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV45TFVSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVSvtaSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSAL") == 0 )
            {
               AV52TFVSvtaSucursal = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFVSvtaSucursal", AV52TFVSvtaSucursal);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSAL_SEL") == 0 )
            {
               AV53TFVSvtaSucursal_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFVSvtaSucursal_Sel", AV53TFVSvtaSucursal_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSRECORDID") == 0 )
            {
               AV46TFVSRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFVSRecordId", AV46TFVSRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSRECORDID_SEL") == 0 )
            {
               AV47TFVSRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFVSRecordId_Sel", AV47TFVSRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAEMPRESAID") == 0 )
            {
               // Same range handling as the other numeric ranges: two variables, lower from Value
               // and upper from Valueto.
               AV48TFVSvtaEmpresaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV48TFVSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVSvtaEmpresaId), 10, 0));
               AV49TFVSvtaEmpresaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV49TFVSvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVSvtaEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAVENDEDORID") == 0 )
            {
               AV56TFVSvtaVendedorId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV56TFVSvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVSvtaVendedorId), 10, 0));
               AV57TFVSvtaVendedorId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV57TFVSvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVSvtaVendedorId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAMARCAID") == 0 )
            {
               AV70TFVSvtaMarcaId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV70TFVSvtaMarcaId", AV70TFVSvtaMarcaId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAMARCAID_SEL") == 0 )
            {
               AV71TFVSvtaMarcaId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV71TFVSvtaMarcaId_Sel", AV71TFVSvtaMarcaId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAVIN") == 0 )
            {
               AV68TFVSvtaVin = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFVSvtaVin", AV68TFVSvtaVin);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAVIN_SEL") == 0 )
            {
               AV69TFVSvtaVin_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFVSvtaVin_Sel", AV69TFVSvtaVin_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERUT") == 0 )
            {
               // The same long range parsing as the other numeric ranges, with both bounds echoed
               // through LTrimStr with 10 digits.
               AV112TFVSvtaClienteRut = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV112TFVSvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVSvtaClienteRut), 10, 0));
               AV113TFVSvtaClienteRut_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV113TFVSvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVSvtaClienteRut_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERAZONSOCIAL") == 0 )
            {
               AV118TFVSvtaClienteRazonSocial = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV118TFVSvtaClienteRazonSocial", AV118TFVSvtaClienteRazonSocial);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERAZONSOCIAL_SEL") == 0 )
            {
               AV119TFVSvtaClienteRazonSocial_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV119TFVSvtaClienteRazonSocial_Sel", AV119TFVSvtaClienteRazonSocial_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAHOMOLOGADO") == 0 )
            {
               // This range is held as short and echoed with Str at width 1 and no decimals, so a
               // value of 3 is sent as "3". As with the long ranges, 0 later counts as no value.
               AV199TFVSvtaHomologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV199TFVSvtaHomologado", StringUtil.Str( (decimal)(AV199TFVSvtaHomologado), 1, 0));
               AV200TFVSvtaHomologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV200TFVSvtaHomologado_To", StringUtil.Str( (decimal)(AV200TFVSvtaHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAFECHAENTREGA") == 0 )
            {
               // Date ranges are parsed from text with CToD, using the same mode argument that
               // DToC uses later when building the control strings, so a date round-trips in one
               // format. The echo to the client uses the "99/99/9999" picture. A date left at
               // DateTime.MinValue is treated as empty further down.
               AV86TFVSvtaFechaEntrega = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV86TFVSvtaFechaEntrega", context.localUtil.Format(AV86TFVSvtaFechaEntrega, "99/99/9999"));
               AV87TFVSvtaFechaEntrega_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV87TFVSvtaFechaEntrega_To", context.localUtil.Format(AV87TFVSvtaFechaEntrega_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAFECHADOCUMENTO") == 0 )
            {
               AV91TFVSvtaFechaDocumento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV91TFVSvtaFechaDocumento", context.localUtil.Format(AV91TFVSvtaFechaDocumento, "99/99/9999"));
               AV92TFVSvtaFechaDocumento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV92TFVSvtaFechaDocumento_To", context.localUtil.Format(AV92TFVSvtaFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               AV132TFVSvtaClienteFechaNacimiento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV132TFVSvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVSvtaClienteFechaNacimiento, "99/99/9999"));
               AV133TFVSvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV133TFVSvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVSvtaClienteFechaNacimiento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAPROCESOFECHAENVIO") == 0 )
            {
               // Same date range pattern: Value feeds the lower date and Valueto the upper date.
               AV163TFVSvtaProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV163TFVSvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVSvtaProcesoFechaEnvio, "99/99/9999"));
               AV164TFVSvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV164TFVSvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVSvtaProcesoFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTAREVERSAFECHADOCUMENTO") == 0 )
            {
               AV172TFVSvtaReversaFechaDocumento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV172TFVSvtaReversaFechaDocumento", context.localUtil.Format(AV172TFVSvtaReversaFechaDocumento, "99/99/9999"));
               AV173TFVSvtaReversaFechaDocumento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV173TFVSvtaReversaFechaDocumento_To", context.localUtil.Format(AV173TFVSvtaReversaFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAFECHA") == 0 )
            {
               AV192TFVSvtaCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV192TFVSvtaCargaFecha", context.localUtil.Format(AV192TFVSvtaCargaFecha, "99/99/9999"));
               AV193TFVSvtaCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV193TFVSvtaCargaFecha_To", context.localUtil.Format(AV193TFVSvtaCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAHORA") == 0 )
            {
               // This is a text filter with a _SEL partner, not a date range, even though it sits
               // next to the date keys.
               AV197TFVSvtaCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV197TFVSvtaCargaHora", AV197TFVSvtaCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAHORA_SEL") == 0 )
            {
               AV198TFVSvtaCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV198TFVSvtaCargaHora_Sel", AV198TFVSvtaCargaHora_Sel);
            }
            // Advance to the next filter entry; Count is read again on each test of the loop
            // condition.
            AV418GXV1 = (int)(AV418GXV1+1);
         }
         // Each text value goes through wwp_getfilterval together with a flag that is true when
         // the value is blank after trimming trailing spaces. The result arrives in a GXt_char
         // temporary that is reset to "" just before the call.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVSvtaSucursal_Sel)), AV53TFVSvtaSucursal_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVSRecordId_Sel)), AV47TFVSRecordId_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV71TFVSvtaMarcaId_Sel)), AV71TFVSvtaMarcaId_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV69TFVSvtaVin_Sel)), AV69TFVSvtaVin_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV119TFVSvtaClienteRazonSocial_Sel)), AV119TFVSvtaClienteRazonSocial_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV198TFVSvtaCargaHora_Sel)), AV198TFVSvtaCargaHora_Sel, out  GXt_char11) ;
         // Nineteen slots separated by 18 pipes, one per grid column in a fixed order. Only text
         // columns with a _SEL partner fill their slot: 1 country, 2 group, 4 branch name, 5
         // record id, 8 brand, 9 VIN, 11 client name, 19 load time. Slots 3, 6, 7, 10 and 12 to 18
         // stay empty. Adding or moving a column means changing this string, the two below and the
         // control together.
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "||" + GXt_char6 + "|" + GXt_char7 + "|||" + GXt_char8 + "|" + GXt_char9 + "||" + GXt_char10 + "||||||||" + GXt_char11;
         // Pushes the selected values to the dropdown control on the client; the page variable
         // keeps a copy of the same string.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same temporaries are reused in reverse order for the plain text filters, so
         // GXt_char11 now holds the country text and GXt_char2 the load time text. Each is cleared
         // before its call, so no value from the selected-values string carries over.
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVSvtaSucursal)), AV52TFVSvtaSucursal, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVSRecordId)), AV46TFVSRecordId, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV70TFVSvtaMarcaId)), AV70TFVSvtaMarcaId, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV68TFVSvtaVin)), AV68TFVSvtaVin, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV118TFVSvtaClienteRazonSocial)), AV118TFVSvtaClienteRazonSocial, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV197TFVSvtaCargaHora)), AV197TFVSvtaCargaHora, out  GXt_char2) ;
         // Fills all 19 slots with the lower bound or the filter text of each column, in the same
         // order as SelectedValue_set. Numeric bounds equal to 0 and dates equal to
         // DateTime.MinValue become empty slots; otherwise numbers go through Str at width 10
         // (width 1 for the short range), and dates go through DToC with "/" as the separator. For
         // example, a branch id range starting at 15 gives slot 3 as "15" padded to 10 characters
         // by Str.
         Ddo_grid_Filteredtext_set = GXt_char11 + "|" + GXt_char10 + "|" + ((0==AV44TFVSvtaSucursalId) ? "" : StringUtil.Str( (decimal)(AV44TFVSvtaSucursalId), 10, 0)) + "|" + GXt_char9 + "|" + GXt_char8 + "|" + ((0==AV48TFVSvtaEmpresaId) ? "" : StringUtil.Str( (decimal)(AV48TFVSvtaEmpresaId), 10, 0)) + "|" + ((0==AV56TFVSvtaVendedorId) ? "" : StringUtil.Str( (decimal)(AV56TFVSvtaVendedorId), 10, 0)) + "|" + GXt_char7 + "|" + GXt_char6 + "|" + ((0==AV112TFVSvtaClienteRut) ? "" : StringUtil.Str( (decimal)(AV112TFVSvtaClienteRut), 10, 0)) + "|" + GXt_char5 + "|" + ((AV199TFVSvtaHomologado==0) ? "" : StringUtil.Str( (decimal)(AV199TFVSvtaHomologado), 1, 0)) + "|" + ((DateTime.MinValue==AV86TFVSvtaFechaEntrega) ? "" : context.localUtil.DToC( AV86TFVSvtaFechaEntrega, 2, "/")) + "|" + ((DateTime.MinValue==AV91TFVSvtaFechaDocumento) ? "" : context.localUtil.DToC( AV91TFVSvtaFechaDocumento, 2, "/")) + "|" + ((DateTime.MinValue==AV132TFVSvtaClienteFechaNacimiento) ? "" : context.localUtil.DToC( AV132TFVSvtaClienteFechaNacimiento, 2, "/")) + "|" + ((DateTime.MinValue==AV163TFVSvtaProcesoFechaEnvio) ? "" : context.localUtil.DToC( AV163TFVSvtaProcesoFechaEnvio, 2, "/")) + "|" + ((DateTime.MinValue==AV172TFVSvtaReversaFechaDocumento) ? "" : context.localUtil.DToC( AV172TFVSvtaReversaFechaDocumento, 2, "/")) + "|" + ((DateTime.MinValue==AV192TFVSvtaCargaFecha) ? "" : context.localUtil.DToC( AV192TFVSvtaCargaFecha, 2, "/")) + "|" + GXt_char2;
         // Sends the filter text to the control; it must go out after the loop, since it reflects
         // the final value of every variable.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Holds only upper bounds, so the text-only columns (1, 2, 4, 5, 8, 9, 11 and 19) are
         // always empty here. The range columns 3, 6, 7, 10, 12 and 13 to 18 carry their _To
         // values, with 0 and DateTime.MinValue again giving empty slots. For example, a branch id
         // range of 15 to 40 puts the padded text of 40 in slot 3.
         Ddo_grid_Filteredtextto_set = "" + "|" + "" + "|" + ((0==AV45TFVSvtaSucursalId_To) ? "" : StringUtil.Str( (decimal)(AV45TFVSvtaSucursalId_To), 10, 0)) + "|" + "" + "|" + "" + "|" + ((0==AV49TFVSvtaEmpresaId_To) ? "" : StringUtil.Str( (decimal)(AV49TFVSvtaEmpresaId_To), 10, 0)) + "|" + ((0==AV57TFVSvtaVendedorId_To) ? "" : StringUtil.Str( (decimal)(AV57TFVSvtaVendedorId_To), 10, 0)) + "|" + "" + "|" + "" + "|" + ((0==AV113TFVSvtaClienteRut_To) ? "" : StringUtil.Str( (decimal)(AV113TFVSvtaClienteRut_To), 10, 0)) + "|" + "" + "|" + ((AV200TFVSvtaHomologado_To==0) ? "" : StringUtil.Str( (decimal)(AV200TFVSvtaHomologado_To), 1, 0)) + "|" + ((DateTime.MinValue==AV87TFVSvtaFechaEntrega_To) ? "" : context.localUtil.DToC( AV87TFVSvtaFechaEntrega_To, 2, "/")) + "|" + ((DateTime.MinValue==AV92TFVSvtaFechaDocumento_To) ? "" : context.localUtil.DToC( AV92TFVSvtaFechaDocumento_To, 2, "/")) + "|" + ((DateTime.MinValue==AV133TFVSvtaClienteFechaNacimiento_To) ? "" : context.localUtil.DToC( AV133TFVSvtaClienteFechaNacimiento_To, 2, "/")) + "|" + ((DateTime.MinValue==AV164TFVSvtaProcesoFechaEnvio_To) ? "" : context.localUtil.DToC( AV164TFVSvtaProcesoFechaEnvio_To, 2, "/")) + "|" + ((DateTime.MinValue==AV173TFVSvtaReversaFechaDocumento_To) ? "" : context.localUtil.DToC( AV173TFVSvtaReversaFechaDocumento_To, 2, "/")) + "|" + ((DateTime.MinValue==AV193TFVSvtaCargaFecha_To) ? "" : context.localUtil.DToC( AV193TFVSvtaCargaFecha_To, 2, "/")) + "|" + "";
         // Last step: sends the upper bounds, which completes the three property updates the
         // control reads to show the restored filters.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

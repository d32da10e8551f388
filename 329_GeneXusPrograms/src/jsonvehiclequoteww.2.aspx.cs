/*
 * Restores a grid's column filters from a saved grid state and mirrors them into the grid's filter
 * dropdown control. S402 walks the state's filter entries, matches each by name, and copies it
 * into a text, numeric-range or date-range variable, reporting each new value through AssignAttri.
 * It then builds three pipe-separated strings from those variables: selected list values, typed or
 * lower-bound text, and upper bounds. Each string has the same 19 slots in the same column order.
 * Each string is sent to ucDdo_grid with SendProperty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
   public partial class jsonvehiclequoteww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads AV11GridState as it stands; nothing in this routine loads it. A filter variable
      /// whose name is absent from the state keeps whatever value it already had, and that older
      /// value still flows into the three dropdown strings built at the end.
      /// </summary>
      protected void S402( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The index starts at 1 because Item is addressed from 1 to Count here. An empty
         // Filtervalues collection skips the loop entirely, and the dropdown strings are still
         // rebuilt from the existing variable values.
         AV400GXV1 = 1;
         while ( AV400GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry is matched by exact name against the chain below. A name with no branch
            // is silently ignored, and if the same name appears twice the later entry overwrites
            // the earlier one.
            AV12GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV400GXV1));
            // Text columns come in pairs: the plain name carries typed filter text and the _Sel
            // name carries a value chosen from a list. Both are copied as strings, untrimmed, and
            // only Value is read, never Valueto.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               // Every assignment in this chain is followed by an AssignAttri call under the
               // variable's own name. Numbers and dates are turned into text first.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSALID") == 0 )
            {
               // Numeric range filters take the lower bound from Value and the upper bound from
               // Valueto. Both are parsed with "." as the decimal separator and cast to long,
               // which drops any fractional part: "12.9" becomes 12.
               AV44TFVQvtaSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // LTrimStr with length 10 and no decimals gives the id as digits without leading
               // spaces, so 42 is reported as "42".
               AssignAttri("", false, "AV44TFVQvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVQvtaSucursalId), 10, 0));
               AV45TFVQvtaSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV45TFVQvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVQvtaSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSAL") == 0 )
            {
               AV52TFVQvtaSucursal = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFVQvtaSucursal", AV52TFVQvtaSucursal);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSAL_SEL") == 0 )
            {
               AV53TFVQvtaSucursal_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFVQvtaSucursal_Sel", AV53TFVQvtaSucursal_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQRECORDID") == 0 )
            {
               AV46TFVQRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFVQRecordId", AV46TFVQRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQRECORDID_SEL") == 0 )
            {
               AV47TFVQRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFVQRecordId_Sel", AV47TFVQRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAEMPRESAID") == 0 )
            {
               // Same lower/upper pattern as SucursalId; an empty or unparsable Valueto yields
               // whatever Val returns for it, cast to long.
               AV48TFVQvtaEmpresaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV48TFVQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVQvtaEmpresaId), 10, 0));
               AV49TFVQvtaEmpresaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV49TFVQvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVQvtaEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAVENDEDORID") == 0 )
            {
               // Same range pattern, with both bounds kept as long and reported at length 10.
               AV56TFVQvtaVendedorId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV56TFVQvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVQvtaVendedorId), 10, 0));
               AV57TFVQvtaVendedorId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV57TFVQvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVQvtaVendedorId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAMARCAID") == 0 )
            {
               // Same range pattern again; all five long ranges (SucursalId, EmpresaId,
               // VendedorId, MarcaId, ClienteRut) are handled identically.
               AV70TFVQvtaMarcaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV70TFVQvtaMarcaId", StringUtil.LTrimStr( (decimal)(AV70TFVQvtaMarcaId), 10, 0));
               AV71TFVQvtaMarcaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV71TFVQvtaMarcaId_To", StringUtil.LTrimStr( (decimal)(AV71TFVQvtaMarcaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAVIN") == 0 )
            {
               // Vin is a plain text column with a _Sel partner, like Country and Sucursal.
               AV68TFVQvtaVin = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFVQvtaVin", AV68TFVQvtaVin);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAVIN_SEL") == 0 )
            {
               AV69TFVQvtaVin_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFVQvtaVin_Sel", AV69TFVQvtaVin_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACODIGOUNIDAD") == 0 )
            {
               AV110TFVQvtaCodigoUnidad = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV110TFVQvtaCodigoUnidad", AV110TFVQvtaCodigoUnidad);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACODIGOUNIDAD_SEL") == 0 )
            {
               AV111TFVQvtaCodigoUnidad_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV111TFVQvtaCodigoUnidad_Sel", AV111TFVQvtaCodigoUnidad_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERUT") == 0 )
            {
               // ClienteRut is treated as a numeric range, not as text, so it fills a range slot
               // in the dropdown strings below.
               AV112TFVQvtaClienteRut = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV112TFVQvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVQvtaClienteRut), 10, 0));
               AV113TFVQvtaClienteRut_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV113TFVQvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVQvtaClienteRut_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERAZONSOCIAL") == 0 )
            {
               AV118TFVQvtaClienteRazonSocial = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV118TFVQvtaClienteRazonSocial", AV118TFVQvtaClienteRazonSocial);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERAZONSOCIAL_SEL") == 0 )
            {
               AV119TFVQvtaClienteRazonSocial_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV119TFVQvtaClienteRazonSocial_Sel", AV119TFVQvtaClienteRazonSocial_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAHOMOLOGADO") == 0 )
            {
               // Homologado is cast to short and reported with Str at length 1, so it is formatted
               // as a single digit. Its upper bound comes from Valueto like the other ranges.
               AV190TFVQvtaHomologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV190TFVQvtaHomologado", StringUtil.Str( (decimal)(AV190TFVQvtaHomologado), 1, 0));
               AV191TFVQvtaHomologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV191TFVQvtaHomologado_To", StringUtil.Str( (decimal)(AV191TFVQvtaHomologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAFECHAENTREGA") == 0 )
            {
               // Date ranges are parsed with CToD using format code 2 and reported in the
               // 99/99/9999 picture. The _To bound comes from Valueto, just as for numeric ranges.
               AV86TFVQvtaFechaEntrega = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV86TFVQvtaFechaEntrega", context.localUtil.Format(AV86TFVQvtaFechaEntrega, "99/99/9999"));
               AV87TFVQvtaFechaEntrega_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV87TFVQvtaFechaEntrega_To", context.localUtil.Format(AV87TFVQvtaFechaEntrega_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAFECHADOCUMENTO") == 0 )
            {
               // Same date-range pattern as FechaEntrega; the four date filters that follow differ
               // only in the variables they fill.
               AV91TFVQvtaFechaDocumento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV91TFVQvtaFechaDocumento", context.localUtil.Format(AV91TFVQvtaFechaDocumento, "99/99/9999"));
               AV92TFVQvtaFechaDocumento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV92TFVQvtaFechaDocumento_To", context.localUtil.Format(AV92TFVQvtaFechaDocumento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               AV132TFVQvtaClienteFechaNacimiento = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV132TFVQvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVQvtaClienteFechaNacimiento, "99/99/9999"));
               AV133TFVQvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV133TFVQvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVQvtaClienteFechaNacimiento_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTAPROCESOFECHAENVIO") == 0 )
            {
               AV163TFVQvtaProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV163TFVQvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVQvtaProcesoFechaEnvio, "99/99/9999"));
               AV164TFVQvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV164TFVQvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVQvtaProcesoFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAFECHA") == 0 )
            {
               AV183TFVQvtaCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV183TFVQvtaCargaFecha", context.localUtil.Format(AV183TFVQvtaCargaFecha, "99/99/9999"));
               AV184TFVQvtaCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV184TFVQvtaCargaFecha_To", context.localUtil.Format(AV184TFVQvtaCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAHORA") == 0 )
            {
               // CargaHora is handled as text with a _Sel partner, not as a time range, so Valueto
               // is never read for it.
               AV188TFVQvtaCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV188TFVQvtaCargaHora", AV188TFVQvtaCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAHORA_SEL") == 0 )
            {
               AV189TFVQvtaCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV189TFVQvtaCargaHora_Sel", AV189TFVQvtaCargaHora_Sel);
            }
            // Moving to the next entry; the loop ends once the index passes Count.
            AV400GXV1 = (int)(AV400GXV1+1);
         }
         // Each selected list value goes to wwp_getfilterval with a flag that is true when the
         // value is empty after RTrim, so a value made only of trailing spaces counts as empty.
         // The result comes back in a GXt_char temporary.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVQvtaSucursal_Sel)), AV53TFVQvtaSucursal_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVQRecordId_Sel)), AV47TFVQRecordId_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV69TFVQvtaVin_Sel)), AV69TFVQvtaVin_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV111TFVQvtaCodigoUnidad_Sel)), AV111TFVQvtaCodigoUnidad_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV119TFVQvtaClienteRazonSocial_Sel)), AV119TFVQvtaClienteRazonSocial_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV189TFVQvtaCargaHora_Sel)), AV189TFVQvtaCargaHora_Sel, out  GXt_char11) ;
         // SelectedValue has 19 slots in column order. Only the eight text columns with a _Sel
         // variable are filled: slots 1, 2, 4, 5, 9, 10, 12 and 19. Every range slot stays empty;
         // for example, slot 3 (SucursalId) and slots 13 to 18 (Homologado and the five dates) are
         // blank.
         Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"||"+GXt_char6+"|"+GXt_char7+"||||"+GXt_char8+"|"+GXt_char9+"||"+GXt_char10+"|||||||"+GXt_char11;
         // Sends the selected values to the dropdown control under SelectedValue_set.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The GXt_char temporaries are reused in reverse order for the typed text. This works
         // only because the SelectedValue string has already been built from their earlier
         // contents. Building it after this point would pick up the wrong values.
         GXt_char11 = "";
         // Typed text goes through the same empty-after-RTrim check as the selected values did.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVQvtaSucursal)), AV52TFVQvtaSucursal, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVQRecordId)), AV46TFVQRecordId, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV68TFVQvtaVin)), AV68TFVQvtaVin, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV110TFVQvtaCodigoUnidad)), AV110TFVQvtaCodigoUnidad, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV118TFVQvtaClienteRazonSocial)), AV118TFVQvtaClienteRazonSocial, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV188TFVQvtaCargaHora)), AV188TFVQvtaCargaHora, out  GXt_char2) ;
         // FilteredText uses the same 19 slots. Text columns get their typed text, and range
         // columns get their lower bound. A numeric bound of 0, or a date equal to
         // DateTime.MinValue, is written as an empty slot, so a zero id means no filter. For
         // example, with only AV44TFVQvtaSucursalId set to 5, slots 1 and 2 are empty, slot 3
         // holds Str(5, 10, 0), and the rest are empty.
         Ddo_grid_Filteredtext_set = GXt_char11+"|"+GXt_char10+"|"+(0==AV44TFVQvtaSucursalId ? "" : StringUtil.Str( (decimal)(AV44TFVQvtaSucursalId), 10, 0))+"|"+GXt_char9+"|"+GXt_char8+"|"+(0==AV48TFVQvtaEmpresaId ? "" : StringUtil.Str( (decimal)(AV48TFVQvtaEmpresaId), 10, 0))+"|"+(0==AV56TFVQvtaVendedorId ? "" : StringUtil.Str( (decimal)(AV56TFVQvtaVendedorId), 10, 0))+"|"+(0==AV70TFVQvtaMarcaId ? "" : StringUtil.Str( (decimal)(AV70TFVQvtaMarcaId), 10, 0))+"|"+GXt_char7+"|"+GXt_char6+"|"+(0==AV112TFVQvtaClienteRut ? "" : StringUtil.Str( (decimal)(AV112TFVQvtaClienteRut), 10, 0))+"|"+GXt_char5+"|"+(AV190TFVQvtaHomologado==0 ? "" : StringUtil.Str( (decimal)(AV190TFVQvtaHomologado), 1, 0))+"|"+(DateTime.MinValue==AV86TFVQvtaFechaEntrega ? "" : context.localUtil.DToC( AV86TFVQvtaFechaEntrega, 2, "/"))+"|"+(DateTime.MinValue==AV91TFVQvtaFechaDocumento ? "" : context.localUtil.DToC( AV91TFVQvtaFechaDocumento, 2, "/"))+"|"+(DateTime.MinValue==AV132TFVQvtaClienteFechaNacimiento ? "" : context.localUtil.DToC( AV132TFVQvtaClienteFechaNacimiento, 2, "/"))+"|"+(DateTime.MinValue==AV163TFVQvtaProcesoFechaEnvio ? "" : context.localUtil.DToC( AV163TFVQvtaProcesoFechaEnvio, 2, "/"))+"|"+(DateTime.MinValue==AV183TFVQvtaCargaFecha ? "" : context.localUtil.DToC( AV183TFVQvtaCargaFecha, 2, "/"))+"|"+GXt_char2;
         // Sends the typed text and lower bounds under FilteredText_set.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // FilteredTextTo fills only the upper bounds of the range columns: slots 3, 6, 7, 8, 11,
         // 13 and 14 to 18. Text slots are left empty, and the trailing pipe closes the empty
         // CargaHora slot 19 so the count stays at 19. The same 0 and DateTime.MinValue rule turns
         // an unset bound into an empty slot.
         Ddo_grid_Filteredtextto_set = "||"+(0==AV45TFVQvtaSucursalId_To ? "" : StringUtil.Str( (decimal)(AV45TFVQvtaSucursalId_To), 10, 0))+"|||"+(0==AV49TFVQvtaEmpresaId_To ? "" : StringUtil.Str( (decimal)(AV49TFVQvtaEmpresaId_To), 10, 0))+"|"+(0==AV57TFVQvtaVendedorId_To ? "" : StringUtil.Str( (decimal)(AV57TFVQvtaVendedorId_To), 10, 0))+"|"+(0==AV71TFVQvtaMarcaId_To ? "" : StringUtil.Str( (decimal)(AV71TFVQvtaMarcaId_To), 10, 0))+"|||"+(0==AV113TFVQvtaClienteRut_To ? "" : StringUtil.Str( (decimal)(AV113TFVQvtaClienteRut_To), 10, 0))+"||"+(AV191TFVQvtaHomologado_To==0 ? "" : StringUtil.Str( (decimal)(AV191TFVQvtaHomologado_To), 1, 0))+"|"+(DateTime.MinValue==AV87TFVQvtaFechaEntrega_To ? "" : context.localUtil.DToC( AV87TFVQvtaFechaEntrega_To, 2, "/"))+"|"+(DateTime.MinValue==AV92TFVQvtaFechaDocumento_To ? "" : context.localUtil.DToC( AV92TFVQvtaFechaDocumento_To, 2, "/"))+"|"+(DateTime.MinValue==AV133TFVQvtaClienteFechaNacimiento_To ? "" : context.localUtil.DToC( AV133TFVQvtaClienteFechaNacimiento_To, 2, "/"))+"|"+(DateTime.MinValue==AV164TFVQvtaProcesoFechaEnvio_To ? "" : context.localUtil.DToC( AV164TFVQvtaProcesoFechaEnvio_To, 2, "/"))+"|"+(DateTime.MinValue==AV184TFVQvtaCargaFecha_To ? "" : context.localUtil.DToC( AV184TFVQvtaCargaFecha_To, 2, "/"))+"|";
         // Sends the upper bounds under FilteredTextTo_set; this is the last of the three strings
         // pushed to the control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

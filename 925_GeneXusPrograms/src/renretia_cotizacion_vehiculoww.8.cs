/*
 * Restores the grid's column filters from a saved grid state and shows them again in the column
 * dropdown control. S312 reads the filter list in AV11GridState once. It matches each entry by
 * name and copies its value into one page variable. For range columns it also copies the upper
 * bound into a second variable. Each assignment is echoed to the client with AssignAttri. The
 * method then builds three pipe-delimited strings with one slot per grid column: selected values,
 * filtered text and upper-bound filtered text. It sends each string to ucDdo_grid. AV11GridState
 * must already hold the state when S312 runs, because the method only reads it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculoww : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Maps each named filter value to its variable, then turns all the filter variables into the
      /// three slot strings the dropdown control expects. A filter absent from the state leaves its
      /// variable with whatever value it already had, so callers must clear the variables first if
      /// they want a clean slate.
      /// </summary>
      protected void S312( )
      {
         // Nothing later in this method sets the flag to true, so S312 always returns with it
         // false.
         returnInSub = false ;
         // The loop index starts at 1 because Item is called with positions 1 through Count. An
         // empty filter list skips the loop entirely, and only the string-building steps below
         // run.
         AV300GXV1 = 1;
         while ( AV300GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each pass works on a single filter entry. Every branch below reads only this entry's
            // Name, Value and Valueto.
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV300GXV1));
            // The names are compared exactly with StrCmp. An entry whose name matches no branch is
            // silently ignored. If a name occurs twice, the later entry overwrites the earlier
            // one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // The plain text filter and its _SEL companion are separate entries. The first
               // holds typed text and feeds FilteredText_set. The second holds the chosen list
               // value and feeds SelectedValue_set.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER") == 0 )
            {
               AV44TFOV_CodigoDealer = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFOV_CodigoDealer", AV44TFOV_CodigoDealer);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER_SEL") == 0 )
            {
               AV45TFOV_CodigoDealer_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFOV_CodigoDealer_Sel", AV45TFOV_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOTIZACION") == 0 )
            {
               // Quote number is a range column. Its lower bound is parsed with "." as the decimal
               // separator and then cast to long, so "4521.9" becomes 4521.
               AV46TFOV_CodigoCotizacion = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // The client copy is rendered with LTrimStr, 10 digits and no decimals. For
               // example, 4521 is sent as "4521".
               AssignAttri("", false, "AV46TFOV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(AV46TFOV_CodigoCotizacion), 10, 0));
               // The upper bound comes from Valueto of the same entry, not from a separate _TO
               // entry. A missing Valueto therefore yields 0 here.
               AV47TFOV_CodigoCotizacion_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV47TFOV_CodigoCotizacion_To", StringUtil.LTrimStr( (decimal)(AV47TFOV_CodigoCotizacion_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA") == 0 )
            {
               AV58TFOV_CodigoMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV58TFOV_CodigoMarca", AV58TFOV_CodigoMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA_SEL") == 0 )
            {
               AV59TFOV_CodigoMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV59TFOV_CodigoMarca_Sel", AV59TFOV_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO") == 0 )
            {
               AV62TFOV_CodigoModelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV62TFOV_CodigoModelo", AV62TFOV_CodigoModelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO_SEL") == 0 )
            {
               AV63TFOV_CodigoModelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV63TFOV_CodigoModelo_Sel", AV63TFOV_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR") == 0 )
            {
               AV68TFOV_CodigoColor = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFOV_CodigoColor", AV68TFOV_CodigoColor);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR_SEL") == 0 )
            {
               AV69TFOV_CodigoColor_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFOV_CodigoColor_Sel", AV69TFOV_CodigoColor_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_VERSION") == 0 )
            {
               AV66TFOV_Version = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV66TFOV_Version", AV66TFOV_Version);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_VERSION_SEL") == 0 )
            {
               AV67TFOV_Version_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFOV_Version_Sel", AV67TFOV_Version_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA") == 0 )
            {
               AV48TFOV_NombreEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV48TFOV_NombreEmpresa", AV48TFOV_NombreEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA_SEL") == 0 )
            {
               AV49TFOV_NombreEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFOV_NombreEmpresa_Sel", AV49TFOV_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS") == 0 )
            {
               // The state key TFOV_NOMBRECCS fills a variable named NombreVELRANEX. Searching the
               // code for one spelling will not find the other.
               AV50TFOV_NombreVELRANEX = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV50TFOV_NombreVELRANEX", AV50TFOV_NombreVELRANEX);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS_SEL") == 0 )
            {
               AV51TFOV_NombreVELRANEX_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFOV_NombreVELRANEX_Sel", AV51TFOV_NombreVELRANEX_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_VIN") == 0 )
            {
               AV56TFOV_VIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV56TFOV_VIN", AV56TFOV_VIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_VIN_SEL") == 0 )
            {
               AV57TFOV_VIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV57TFOV_VIN_Sel", AV57TFOV_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE") == 0 )
            {
               // The client ID uses the same text/_SEL pair pattern as the columns above.
               AV105TFOV_RutCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV105TFOV_RutCliente", AV105TFOV_RutCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE_SEL") == 0 )
            {
               AV106TFOV_RutCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV106TFOV_RutCliente_Sel", AV106TFOV_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP") == 0 )
            {
               AV107TFOV_AutorizacionTDP = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV107TFOV_AutorizacionTDP", AV107TFOV_AutorizacionTDP);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV108TFOV_AutorizacionTDP_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV108TFOV_AutorizacionTDP_Sel", AV108TFOV_AutorizacionTDP_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_HOMOLOGADO") == 0 )
            {
               // The approval flag is a numeric range held in a short. It is sent with Str at
               // width 1, so a value of 1 is shown as "1".
               AV135TFOV_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV135TFOV_Homologado", StringUtil.Str( (decimal)(AV135TFOV_Homologado), 1, 0));
               // The upper bound of the approval flag is parsed from Valueto, in the same way as
               // the quote number bound.
               AV136TFOV_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV136TFOV_Homologado_To", StringUtil.Str( (decimal)(AV136TFOV_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_FECHAVENTA") == 0 )
            {
               // The sale date is parsed with CToD using date-format code 2. It is echoed back as
               // "99/99/99", which is a two-digit-year picture.
               AV74TFOV_FechaVenta = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV74TFOV_FechaVenta", context.localUtil.Format(AV74TFOV_FechaVenta, "99/99/99"));
               AV75TFOV_FechaVenta_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV75TFOV_FechaVenta_To", context.localUtil.Format(AV75TFOV_FechaVenta_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CARGAFECHA") == 0 )
            {
               // The load date is parsed the same way as the sale date. It is echoed as
               // "99/99/9999", so the two date columns show different year widths on the client.
               AV128TFOV_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV128TFOV_CargaFecha", context.localUtil.Format(AV128TFOV_CargaFecha, "99/99/9999"));
               AV129TFOV_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV129TFOV_CargaFecha_To", context.localUtil.Format(AV129TFOV_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA") == 0 )
            {
               // The load hour is kept as text, with a _SEL companion, rather than as a time
               // range.
               AV133TFOV_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV133TFOV_CargaHora", AV133TFOV_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA_SEL") == 0 )
            {
               AV134TFOV_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV134TFOV_CargaHora_Sel", AV134TFOV_CargaHora_Sel);
            }
            // The index is advanced after every entry, matched or not, so an unrecognised name
            // cannot stall the loop.
            AV300GXV1 = (int)(AV300GXV1+1);
         }
         // Each wwp_getfilterval call receives a flag that is true when the value is blank after
         // RTrim, along with the value itself. It returns the slot text through the out parameter.
         // GXt_char2 through GXt_char16 are scratch buffers reused by the next block.
         GXt_char2 = "";
         // This call handles the country selection. The result lands in slot 0 of
         // SelectedValue_set.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel))), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel))), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         // This call handles the dealer selection, which fills slot 2. Slot 3 belongs to the quote
         // number, which has no selection list.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOV_CodigoDealer_Sel))), AV45TFOV_CodigoDealer_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV59TFOV_CodigoMarca_Sel))), AV59TFOV_CodigoMarca_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV63TFOV_CodigoModelo_Sel))), AV63TFOV_CodigoModelo_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOV_CodigoColor_Sel))), AV69TFOV_CodigoColor_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOV_Version_Sel))), AV67TFOV_Version_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV49TFOV_NombreEmpresa_Sel))), AV49TFOV_NombreEmpresa_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV51TFOV_NombreVELRANEX_Sel))), AV51TFOV_NombreVELRANEX_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOV_VIN_Sel))), AV57TFOV_VIN_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV106TFOV_RutCliente_Sel))), AV106TFOV_RutCliente_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOV_AutorizacionTDP_Sel))), AV108TFOV_AutorizacionTDP_Sel, out  GXt_char15) ;
         GXt_char16 = "";
         // This call handles the load hour selection, which fills slot 16, the last slot.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV134TFOV_CargaHora_Sel))), AV134TFOV_CargaHora_Sel, out  GXt_char16) ;
         // Selected values by column slot: country, group, dealer, quote number, brand, model,
         // colour, version, company, VELRANEX name, VIN, client ID, authorization, approval flag, sale
         // date, load date, load hour. Quote number, approval flag and both dates have no
         // selection list, so their slots stay empty, as in "||" and "||||". Adding or removing a
         // column means changing this string, the FilteredText string and the FilteredTextTo
         // string together.
         Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"|"+GXt_char6+"||"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"|"+GXt_char14+"|"+GXt_char15+"||||"+GXt_char16;
         // Sends the selected-values string to the dropdown control so each column's list shows
         // its chosen value.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The scratch buffers are reused in reverse order for the typed text filters. Here
         // GXt_char16 holds country and GXt_char2 holds load hour, which is the opposite of the
         // block above. Check the assignment, not the buffer number, when editing either string.
         GXt_char16 = "";
         // This call handles country text and gives slot 0 of FilteredText_set.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry))), AV40TFtbCountry, out  GXt_char16) ;
         GXt_char15 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID))), AV42TFCCSGrupoID, out  GXt_char15) ;
         GXt_char14 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOV_CodigoDealer))), AV44TFOV_CodigoDealer, out  GXt_char14) ;
         GXt_char13 = "";
         // This call handles brand text and gives slot 4. Slot 3, the quote number, is formatted
         // directly in the string below.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV58TFOV_CodigoMarca))), AV58TFOV_CodigoMarca, out  GXt_char13) ;
         GXt_char12 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV62TFOV_CodigoModelo))), AV62TFOV_CodigoModelo, out  GXt_char12) ;
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOV_CodigoColor))), AV68TFOV_CodigoColor, out  GXt_char11) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOV_Version))), AV66TFOV_Version, out  GXt_char10) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV48TFOV_NombreEmpresa))), AV48TFOV_NombreEmpresa, out  GXt_char9) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV50TFOV_NombreVELRANEX))), AV50TFOV_NombreVELRANEX, out  GXt_char8) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOV_VIN))), AV56TFOV_VIN, out  GXt_char7) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV105TFOV_RutCliente))), AV105TFOV_RutCliente, out  GXt_char6) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV107TFOV_AutorizacionTDP))), AV107TFOV_AutorizacionTDP, out  GXt_char5) ;
         GXt_char2 = "";
         // This call handles load hour text and fills the final slot, 16.
         new wwpbaseobjects.wwp_getfilterval(context ).execute( (String.IsNullOrEmpty(StringUtil.RTrim( AV133TFOV_CargaHora))), AV133TFOV_CargaHora, out  GXt_char2) ;
         // Text columns take the buffers filled above, while numeric and date columns are
         // formatted inline. A value of 0 or DateTime.MinValue means no filter and gives an empty
         // slot. For example, quote number 4521 and no approval flag give "...|4521|...||..." with
         // those two slots filled as shown. Because 0 reads as unset, a stored lower bound of
         // exactly 0 cannot be shown here.
         Ddo_grid_Filteredtext_set = GXt_char16+"|"+GXt_char15+"|"+GXt_char14+"|"+((0==AV46TFOV_CodigoCotizacion) ? "" : StringUtil.Str( (decimal)(AV46TFOV_CodigoCotizacion), 10, 0))+"|"+GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+GXt_char5+"|"+((AV135TFOV_Homologado==0) ? "" : StringUtil.Str( (decimal)(AV135TFOV_Homologado), 1, 0))+"|"+((DateTime.MinValue==AV74TFOV_FechaVenta) ? "" : context.localUtil.DToC( AV74TFOV_FechaVenta, 2, "/"))+"|"+((DateTime.MinValue==AV128TFOV_CargaFecha) ? "" : context.localUtil.DToC( AV128TFOV_CargaFecha, 2, "/"))+"|"+GXt_char2;
         // Pushes the lower-bound or text filters to the dropdown control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only the range columns carry an upper bound. The quote number sits in slot 3 after
         // "|||", and ten pipes then skip slots 4 to 12. The approval flag is in slot 13, the sale
         // date in slot 14 and the load date in slot 15. The trailing "|" leaves slot 16, the load
         // hour, empty, for 17 slots in total to match the other two strings.
         Ddo_grid_Filteredtextto_set = "|||"+((0==AV47TFOV_CodigoCotizacion_To) ? "" : StringUtil.Str( (decimal)(AV47TFOV_CodigoCotizacion_To), 10, 0))+"||||||||||"+((AV136TFOV_Homologado_To==0) ? "" : StringUtil.Str( (decimal)(AV136TFOV_Homologado_To), 1, 0))+"|"+((DateTime.MinValue==AV75TFOV_FechaVenta_To) ? "" : context.localUtil.DToC( AV75TFOV_FechaVenta_To, 2, "/"))+"|"+((DateTime.MinValue==AV129TFOV_CargaFecha_To) ? "" : context.localUtil.DToC( AV129TFOV_CargaFecha_To, 2, "/"))+"|";
         // Pushes the upper bounds last, after both other strings have been sent.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

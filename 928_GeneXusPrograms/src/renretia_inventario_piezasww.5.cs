/*
 * Restores a saved grid filter state into this page's filter variables and mirrors it onto the
 * grid's column-filter dropdown control. S342 first walks AV11GridState's filter values and routes
 * each entry by name into a matching variable, echoing every assignment to the client through
 * AssignAttri. It then builds three pipe-delimited strings from those variables: selected values,
 * filter text, and upper range bounds. Each string is sent to ucDdo_grid. The strings are
 * positional, so every segment must stay in the same column order across all three strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web;
using System.Xml.XPath;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class renretia_inventario_piezasww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// 'LOADGRIDSTATE' routine. It only reads AV11GridState, so that object must already hold the
      /// saved state when this runs. The routine overwrites only the variables whose names appear
      /// in that state; any other variables keep their current values.
      /// </summary>
      protected void S342( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The collection is read with a 1-based index. The loop runs from 1 up to and including
         // Count, so an empty collection skips straight to building the dropdown strings.
         AV242GXV1 = 1;
         while ( AV242GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV242GXV1));
            // Names are matched by exact string comparison, and any name not listed is ignored. If
            // the same name appears twice, the later entry overwrites the earlier one, because
            // each branch simply assigns.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Plain names carry the free text typed into a column filter. The matching _SEL
               // names carry the value picked from that column's selection list.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGODEALER") == 0 )
            {
               AV44TFIP_CodigoDealer = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFIP_CodigoDealer", AV44TFIP_CodigoDealer);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGODEALER_SEL") == 0 )
            {
               AV45TFIP_CodigoDealer_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFIP_CodigoDealer_Sel", AV45TFIP_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOARTICULO") == 0 )
            {
               AV46TFIP_CodigoArticulo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFIP_CodigoArticulo", AV46TFIP_CodigoArticulo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOARTICULO_SEL") == 0 )
            {
               AV47TFIP_CodigoArticulo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFIP_CodigoArticulo_Sel", AV47TFIP_CodigoArticulo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREARTICULO") == 0 )
            {
               AV54TFIP_NombreArticulo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV54TFIP_NombreArticulo", AV54TFIP_NombreArticulo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREARTICULO_SEL") == 0 )
            {
               AV55TFIP_NombreArticulo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV55TFIP_NombreArticulo_Sel", AV55TFIP_NombreArticulo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBRECCS") == 0 )
            {
               AV48TFIP_NombreVELRANEX = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV48TFIP_NombreVELRANEX", AV48TFIP_NombreVELRANEX);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBRECCS_SEL") == 0 )
            {
               AV49TFIP_NombreVELRANEX_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFIP_NombreVELRANEX_Sel", AV49TFIP_NombreVELRANEX_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOBODEGA") == 0 )
            {
               AV50TFIP_CodigoBodega = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV50TFIP_CodigoBodega", AV50TFIP_CodigoBodega);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOBODEGA_SEL") == 0 )
            {
               AV51TFIP_CodigoBodega_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFIP_CodigoBodega_Sel", AV51TFIP_CodigoBodega_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREMARCA") == 0 )
            {
               AV60TFIP_NombreMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV60TFIP_NombreMarca", AV60TFIP_NombreMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREMARCA_SEL") == 0 )
            {
               AV61TFIP_NombreMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFIP_NombreMarca_Sel", AV61TFIP_NombreMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_HOMOLOGADO") == 0 )
            {
               // Homologado is a numeric range. Value is the lower bound and Valueto is the upper
               // bound, both parsed with "." as the decimal separator and cast to short. The
               // bounds are echoed with length 1 and no decimals, so a stored "1" becomes 1 and is
               // shown as "1".
               AV93TFIP_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV93TFIP_Homologado", StringUtil.Str( (decimal)(AV93TFIP_Homologado), 1, 0));
               AV94TFIP_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV94TFIP_Homologado_To", StringUtil.Str( (decimal)(AV94TFIP_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_FECHAULTIMACOMPRA") == 0 )
            {
               // Date ranges read Value as the start and Valueto as the end, parsed by CToD with
               // format code 2. The echo uses the "99/99/99" picture, which shows a two-digit
               // year.
               AV64TFIP_FechaUltimaCompra = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV64TFIP_FechaUltimaCompra", context.localUtil.Format(AV64TFIP_FechaUltimaCompra, "99/99/99"));
               AV65TFIP_FechaUltimaCompra_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV65TFIP_FechaUltimaCompra_To", context.localUtil.Format(AV65TFIP_FechaUltimaCompra_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_FECHAULTIMAVENTA") == 0 )
            {
               AV69TFIP_FechaUltimaVenta = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV69TFIP_FechaUltimaVenta", context.localUtil.Format(AV69TFIP_FechaUltimaVenta, "99/99/99"));
               AV70TFIP_FechaUltimaVenta_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV70TFIP_FechaUltimaVenta_To", context.localUtil.Format(AV70TFIP_FechaUltimaVenta_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CARGAFECHA") == 0 )
            {
               // The load date uses the "99/99/9999" picture, so it is echoed with a four-digit
               // year, unlike the two purchase and sale dates.
               AV95TFIP_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV95TFIP_CargaFecha", context.localUtil.Format(AV95TFIP_CargaFecha, "99/99/9999"));
               AV96TFIP_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV96TFIP_CargaFecha_To", context.localUtil.Format(AV96TFIP_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CARGAHORA") == 0 )
            {
               // CargaHora is kept as text with a free-text and a selection pair, not parsed as a
               // time, so it follows the same path as the code and name columns.
               AV100TFIP_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV100TFIP_CargaHora", AV100TFIP_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIP_CARGAHORA_SEL") == 0 )
            {
               AV101TFIP_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV101TFIP_CargaHora_Sel", AV101TFIP_CargaHora_Sel);
            }
            // Advancing the index last means every entry, matched or not, is visited exactly once.
            AV242GXV1 = (int)(AV242GXV1+1);
         }
         // Each wwp_getfilterval call receives whether the value is empty after trailing blanks
         // are trimmed, plus the value itself. It returns the text for that column's segment
         // through the out parameter. Every GXt_char temporary is reset before its call.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV45TFIP_CodigoDealer_Sel)), AV45TFIP_CodigoDealer_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV47TFIP_CodigoArticulo_Sel)), AV47TFIP_CodigoArticulo_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV55TFIP_NombreArticulo_Sel)), AV55TFIP_NombreArticulo_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV49TFIP_NombreVELRANEX_Sel)), AV49TFIP_NombreVELRANEX_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV51TFIP_CodigoBodega_Sel)), AV51TFIP_CodigoBodega_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV61TFIP_NombreMarca_Sel)), AV61TFIP_NombreMarca_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV101TFIP_CargaHora_Sel)), AV101TFIP_CargaHora_Sel, out  GXt_char12) ;
         // The selected-value string has 13 segments. Segments 1 to 8 are the selection columns,
         // from country through brand. The "|||||" leaves segments 9 to 12 empty for Homologado
         // and the three date ranges, which have no selection list. Segment 13 is CargaHora.
         this.Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"|"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|||||"+GXt_char12;
         // Sending the property pushes the rebuilt selections to the client-side dropdown control,
         // so the column filters reopen showing the restored choices.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same temporaries are reused in reverse order for the free-text values. After this
         // block GXt_char12 holds country and GXt_char2 holds CargaHora, which is the order the
         // next string concatenates them in.
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV44TFIP_CodigoDealer)), AV44TFIP_CodigoDealer, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFIP_CodigoArticulo)), AV46TFIP_CodigoArticulo, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV54TFIP_NombreArticulo)), AV54TFIP_NombreArticulo, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV48TFIP_NombreVELRANEX)), AV48TFIP_NombreVELRANEX, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV50TFIP_CodigoBodega)), AV50TFIP_CodigoBodega, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV60TFIP_NombreMarca)), AV60TFIP_NombreMarca, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV100TFIP_CargaHora)), AV100TFIP_CargaHora, out  GXt_char2) ;
         // Segments 9 to 12 hold the lower bounds of the ranges. A zero Homologado or a
         // DateTime.MinValue date is written as an empty segment, so those values mean no filter.
         // For example, Homologado 1 gives "1" in segment 9, while 0 leaves it blank. Dates are
         // formatted by DToC with code 2 and "/" separators. Segment 13 is the CargaHora text.
         this.Ddo_grid_Filteredtext_set = GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+GXt_char5+"|"+((AV93TFIP_Homologado==0) ? "" : StringUtil.Str( (decimal)(AV93TFIP_Homologado), 1, 0))+"|"+((DateTime.MinValue==AV64TFIP_FechaUltimaCompra) ? "" : context.localUtil.DToC( AV64TFIP_FechaUltimaCompra, 2, "/"))+"|"+((DateTime.MinValue==AV69TFIP_FechaUltimaVenta) ? "" : context.localUtil.DToC( AV69TFIP_FechaUltimaVenta, 2, "/"))+"|"+((DateTime.MinValue==AV95TFIP_CargaFecha) ? "" : context.localUtil.DToC( AV95TFIP_CargaFecha, 2, "/"))+"|"+GXt_char2;
         // The filter text is sent separately from the selected values, so the control receives
         // typed text and list choices as distinct properties.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Eight leading pipes leave segments 1 to 8 empty, because text columns have no upper
         // bound. Segments 9 to 12 carry the upper bounds, with 0 or DateTime.MinValue blanked as
         // before. The trailing pipe produces an empty 13th segment for CargaHora, keeping all
         // three strings at 13 aligned positions.
         this.Ddo_grid_Filteredtextto_set = "||||||||"+((AV94TFIP_Homologado_To==0) ? "" : StringUtil.Str( (decimal)(AV94TFIP_Homologado_To), 1, 0))+"|"+((DateTime.MinValue==AV65TFIP_FechaUltimaCompra_To) ? "" : context.localUtil.DToC( AV65TFIP_FechaUltimaCompra_To, 2, "/"))+"|"+((DateTime.MinValue==AV70TFIP_FechaUltimaVenta_To) ? "" : context.localUtil.DToC( AV70TFIP_FechaUltimaVenta_To, 2, "/"))+"|"+((DateTime.MinValue==AV96TFIP_CargaFecha_To) ? "" : context.localUtil.DToC( AV96TFIP_CargaFecha_To, 2, "/"))+"|";
         // This sends the upper range bounds so the dropdown shows both ends of each restored
         // range.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

/*
 * Restores the list page's saved column filters from a grid-state object and mirrors them into the
 * grid's filter dropdown control. The loop reads the filter entries of AV11GridState, which must
 * already be loaded before this routine runs. It writes each entry into its page variable and
 * pushes that value to the client with AssignAttri. Once the loop has finished, the routine builds
 * three strings from those same variables, sends them to ucDdo_grid with SendProperty, and reuses
 * the GXt_char temporaries along the way.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies each saved filter from the grid state into its page variable, then rebuilds the
      /// three pipe-delimited strings that the grid's filter dropdown reads. Each string has one
      /// slot per grid column, in this order: 1 country, 2 VELRANEX, 3 Mandante, 4 Modulo, 5 NINV, 6
      /// unfiltered, 7 Empresa, 8 Homologado, 9 CargaUsuario, 10 unfiltered, 11 CargaFecha, 12
      /// CargaHora.
      /// </summary>
      protected void S312( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub =false;
         // The index starts at 1 and runs up to and including Count, matching the 1-based Item
         // access on the collection.
         AV208GXV1 = 1;
         // An empty Filtervalues list skips the loop, so the dropdown strings below are built from
         // whatever values the page variables already hold.
         while ( AV208GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry carries a Name, a Value and, for range filters, a Valueto, and the
            // branches below read only those fields.
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV208GXV1));
            // Names are matched exactly, so a name that fits no branch is ignored. If a name
            // appears twice, the later entry overwrites the earlier one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // The plain TF value holds the typed filter text, while the matching _SEL entry
               // holds the value picked from the list, and the two are kept in separate variables.
               AV86TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV86TFtbCountry", AV86TFtbCountry);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV87TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV87TFtbCountry_Sel", AV87TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_VELRANEX") == 0 )
            {
               // Range filters parse Value as the lower bound and Valueto as the upper bound, with
               // "." as the decimal separator. The cast to int truncates, so "12.7" becomes 12.
               AV64TFCROINV_VELRANEX = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // The client receives the number as a left-trimmed string with no decimals, so 42
               // is sent as "42".
               AssignAttri("", false, "AV64TFCROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(AV64TFCROINV_VELRANEX), 6, 0));
               AV84TFCROINV_VELRANEX_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV84TFCROINV_VELRANEX_To", StringUtil.LTrimStr( (decimal)(AV84TFCROINV_VELRANEX_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_MANDANTE") == 0 )
            {
               // This follows the same lower/upper pattern as VELRANEX, and the number is stored
               // as an int.
               AV40TFCROINV_Mandante = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV40TFCROINV_Mandante", StringUtil.LTrimStr( (decimal)(AV40TFCROINV_Mandante), 6, 0));
               AV41TFCROINV_Mandante_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV41TFCROINV_Mandante_To", StringUtil.LTrimStr( (decimal)(AV41TFCROINV_Mandante_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_MODULO") == 0 )
            {
               AV42TFCROINV_Modulo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV42TFCROINV_Modulo", StringUtil.LTrimStr( (decimal)(AV42TFCROINV_Modulo), 6, 0));
               AV43TFCROINV_Modulo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV43TFCROINV_Modulo_To", StringUtil.LTrimStr( (decimal)(AV43TFCROINV_Modulo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_NINV") == 0 )
            {
               AV44TFCROINV_NINV = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV44TFCROINV_NINV", StringUtil.LTrimStr( (decimal)(AV44TFCROINV_NINV), 6, 0));
               AV45TFCROINV_NINV_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV45TFCROINV_NINV_To", StringUtil.LTrimStr( (decimal)(AV45TFCROINV_NINV_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA") == 0 )
            {
               AV88TFCROINV_Empresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV88TFCROINV_Empresa", AV88TFCROINV_Empresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA_SEL") == 0 )
            {
               AV89TFCROINV_Empresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV89TFCROINV_Empresa_Sel", AV89TFCROINV_Empresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_HOMOLOGADO") == 0 )
            {
               // Homologado is held in a short and echoed to the client as a one-digit field with
               // Str(…, 1, 0).
               AV78TFCROINV_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV78TFCROINV_Homologado", StringUtil.Str( (decimal)(AV78TFCROINV_Homologado), 1, 0));
               AV79TFCROINV_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV79TFCROINV_Homologado_To", StringUtil.Str( (decimal)(AV79TFCROINV_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO") == 0 )
            {
               AV66TFCROINV_CargaUsuario = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV66TFCROINV_CargaUsuario", AV66TFCROINV_CargaUsuario);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO_SEL") == 0 )
            {
               AV67TFCROINV_CargaUsuario_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFCROINV_CargaUsuario_Sel", AV67TFCROINV_CargaUsuario_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAFECHA") == 0 )
            {
               // Dates are parsed with CToD using format 2 and echoed to the client with the
               // "99/99/9999" picture. The upper bound comes from Valueto.
               AV68TFCROINV_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV68TFCROINV_CargaFecha", context.localUtil.Format(AV68TFCROINV_CargaFecha, "99/99/9999"));
               AV69TFCROINV_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV69TFCROINV_CargaFecha_To", context.localUtil.Format(AV69TFCROINV_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA") == 0 )
            {
               // CargaHora is kept as text, not as a time value, so it follows the same text and
               // _SEL pattern as CargaUsuario.
               AV73TFCROINV_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV73TFCROINV_CargaHora", AV73TFCROINV_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA_SEL") == 0 )
            {
               AV83TFCROINV_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV83TFCROINV_CargaHora_Sel", AV83TFCROINV_CargaHora_Sel);
            }
            // The counter advances on every pass, including for entries that matched no branch.
            AV208GXV1 = (int)(AV208GXV1+1);
         }
         GXt_char2 = "";
         // The first argument is true when the selection is empty after trailing spaces are
         // removed, so "  " counts as blank. The formatted result comes back through the out
         // parameter.
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV87TFtbCountry_Sel)),  AV87TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV89TFCROINV_Empresa_Sel)),  AV89TFCROINV_Empresa_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV67TFCROINV_CargaUsuario_Sel)),  AV67TFCROINV_CargaUsuario_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV83TFCROINV_CargaHora_Sel)),  AV83TFCROINV_CargaHora_Sel, out  GXt_char8) ;
         // The result has 11 separators and therefore 12 slots. The country selection fills slot
         // 1, and after six pipes Empresa fills slot 7. Two more pipes place CargaUsuario in slot
         // 9, and three more place CargaHora in slot 12.
         this.Ddo_grid_Selectedvalue_set = GXt_char2 + "||||||" + GXt_char6 + "||" + GXt_char7 + "|||" + GXt_char8;
         // Pushes the rebuilt selection string to the dropdown control on the client.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The temporaries are reused in reverse order. Their earlier contents were already
         // concatenated into Ddo_grid_Selectedvalue_set, so overwriting them leaves the sent value
         // unchanged.
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV86TFtbCountry)),  AV86TFtbCountry, out  GXt_char8) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV88TFCROINV_Empresa)),  AV88TFCROINV_Empresa, out  GXt_char7) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV66TFCROINV_CargaUsuario)),  AV66TFCROINV_CargaUsuario, out  GXt_char6) ;
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV73TFCROINV_CargaHora)),  AV73TFCROINV_CargaHora, out  GXt_char2) ;
         // Numeric filters equal to 0 and dates equal to DateTime.MinValue become empty slots, so
         // a zero lower bound looks the same as no filter. Other numbers go through Str with a
         // width of 6, Homologado with a width of 1, and the date through DToC with "/"
         // separators. The doubled "||" leaves slots 6 and 10 empty.
         this.Ddo_grid_Filteredtext_set = GXt_char8 + "|" + (AV64TFCROINV_VELRANEX==0 ? "" : StringUtil.Str( (decimal)(AV64TFCROINV_VELRANEX), 6, 0)) + "|" + (AV40TFCROINV_Mandante==0 ? "" : StringUtil.Str( (decimal)(AV40TFCROINV_Mandante), 6, 0)) + "|" + (AV42TFCROINV_Modulo==0 ? "" : StringUtil.Str( (decimal)(AV42TFCROINV_Modulo), 6, 0)) + "|" + (AV44TFCROINV_NINV==0 ? "" : StringUtil.Str( (decimal)(AV44TFCROINV_NINV), 6, 0)) + "||" + GXt_char7 + "|" + (AV78TFCROINV_Homologado==0 ? "" : StringUtil.Str( (decimal)(AV78TFCROINV_Homologado), 1, 0)) + "|" + GXt_char6 + "||" + (DateTime.MinValue==AV68TFCROINV_CargaFecha ? "" : context.localUtil.DToC( AV68TFCROINV_CargaFecha, 2, "/")) + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only range columns have an upper bound, so the string starts with "|" to leave the
         // country slot empty. The "|||" runs leave slots 6, 7, 9 and 10 empty, and the trailing
         // "|" closes the empty CargaHora slot 12, which keeps all 12 positions aligned with the
         // two strings above.
         this.Ddo_grid_Filteredtextto_set = "|" + (AV84TFCROINV_VELRANEX_To==0 ? "" : StringUtil.Str( (decimal)(AV84TFCROINV_VELRANEX_To), 6, 0)) + "|" + (AV41TFCROINV_Mandante_To==0 ? "" : StringUtil.Str( (decimal)(AV41TFCROINV_Mandante_To), 6, 0)) + "|" + (AV43TFCROINV_Modulo_To==0 ? "" : StringUtil.Str( (decimal)(AV43TFCROINV_Modulo_To), 6, 0)) + "|" + (AV45TFCROINV_NINV_To==0 ? "" : StringUtil.Str( (decimal)(AV45TFCROINV_NINV_To), 6, 0)) + "|||" + (AV79TFCROINV_Homologado_To==0 ? "" : StringUtil.Str( (decimal)(AV79TFCROINV_Homologado_To), 1, 0)) + "|||" + (DateTime.MinValue==AV69TFCROINV_CargaFecha_To ? "" : context.localUtil.DToC( AV69TFCROINV_CargaFecha_To, 2, "/")) + "|";
         // Sends the upper-bound string last, after the selected and filtered-text values have
         // already been set on the control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }
}

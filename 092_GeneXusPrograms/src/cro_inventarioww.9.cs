/*
 * Handles four client events of a grid page that has up to three dynamic filter rows. Two handlers
 * react to changes in row 1's date ranges, one clears row 1's date range, and one opens the third
 * filter row. Each handler updates page-state fields and echoes changed values to the client with
 * AssignAttri or AssignProp. It then calls gxgrGrid_refresh with the whole filter, ordering,
 * grid-state and authorization set, rebuilds the three operator combo boxes from their short
 * fields, and pushes the columns selector, manage-filters data and grid state back through the
 * Ajax context. The shared returnInSub flag is cleared on entry and checked after subroutine calls
 * to stop a handler early.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Application ;
using GeneXus.Metadata ;
using GeneXus.Reorg ;
using GeneXus.Search ;
using GeneXus.WebControls ;
using GeneXus.Http.Client ;
using GeneXus.Programs ;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when row 1's FechaRecepSocio range changes. It reformats both ends with the
      /// two-digit-year mask "99/99/99" and sends them back to the client, so a date in the year
      /// 2024 comes back with year digits 24, before the refresh runs with the new bounds.
      /// </summary>
      protected void E166K2( )
      {
         // Cleared at entry so a flag left set by an earlier event or subroutine cannot make this
         // handler look as if it stopped early.
         returnInSub = false;
         AssignAttri("", false, "AV109CROINV_FechaRecepSocio1", context.localUtil.Format(AV109CROINV_FechaRecepSocio1, "99/99/99"));
         AssignAttri("", false, "AV110CROINV_FechaRecepSocio_To1", context.localUtil.Format(AV110CROINV_FechaRecepSocio_To1, "99/99/99"));
         // Every filter value is passed, not only the one that changed, in a fixed positional
         // order. Adding, removing or reordering a filter field means editing this argument list
         // in the same way in every handler, or the values land in the wrong parameters.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         // CurrentValue is a string, so the short operator is formatted with Str to width 4 and no
         // decimals, then trimmed: operator 2 becomes "   2" and then "2". Doing this after the
         // refresh means the client sees the field as it stands once the refresh returns.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // ToJavascriptSource serializes the combo, and AssignProp posts it as the "Values"
         // property of the control with that internal name so the client redraws the list and its
         // selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured objects are sent whole with ajax_rsp_assign_sdt_attri rather than
         // AssignAttri, so the client copies of the columns selector, manage-filters list and grid
         // state match the server after the event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same flow as the FechaRecepSocio handler but for row 1's CargaFecha range. This range uses
      /// the four-digit-year mask "99/99/9999", so a date in 2024 keeps all four year digits on the
      /// client.
      /// </summary>
      protected void E176K2( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV111CROINV_CargaFecha1", context.localUtil.Format(AV111CROINV_CargaFecha1, "99/99/9999"));
         AssignAttri("", false, "AV112CROINV_CargaFecha_To1", context.localUtil.Format(AV112CROINV_CargaFecha_To1, "99/99/9999"));
         // Refresh order matters: the formatted bounds are echoed first, then the grid is reloaded
         // with AV111 and AV112 in their CargaFecha positions.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the date range of row 1. Only two selector codes are handled. For
      /// "CROINV_FECHARECEPSOCIO" or "CROINV_CARGAFECHA", both range ends are reset and the
      /// matching subroutine runs before the refresh. For any other selector nothing is cleared and
      /// no refresh happens, but the combos and structured data are still resent.
      /// </summary>
      protected void E316K2( )
      {
         returnInSub = false;
         // The selector decides which pair of bounds is cleared; StrCmp returning 0 means the
         // codes are equal.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_FECHARECEPSOCIO") == 0 )
         {
            // DateTime.MinValue serves as the empty date. Both ends are reset together so the
            // range cannot keep one bound from the old filter.
            AV109CROINV_FechaRecepSocio1 = DateTime.MinValue;
            AssignAttri("", false, "AV109CROINV_FechaRecepSocio1", context.localUtil.Format(AV109CROINV_FechaRecepSocio1, "99/99/99"));
            AV110CROINV_FechaRecepSocio_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV110CROINV_FechaRecepSocio_To1", context.localUtil.Format(AV110CROINV_FechaRecepSocio_To1, "99/99/99"));
            // S242 runs after the fields are cleared, so it sees the empty range. If it leaves
            // returnInSub set, the handler returns at once, skipping the refresh, the combo
            // rebuild and the structured-data pushes below.
            S242 ();
            if ( returnInSub )
            {
               // The flag stays true on exit, marking that the handler stopped early.
               returnInSub = true;
               if (true) return;
            }
            // This refresh is reached only on the FechaRecepSocio branch and only when S242 did
            // not stop the handler. The cleared bounds travel in the AV109 and AV110 positions.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_CARGAFECHA") == 0 )
         {
            // Same clearing for the CargaFecha pair, echoed with the four-digit-year mask instead
            // of the two-digit one.
            AV111CROINV_CargaFecha1 = DateTime.MinValue;
            AssignAttri("", false, "AV111CROINV_CargaFecha1", context.localUtil.Format(AV111CROINV_CargaFecha1, "99/99/9999"));
            AV112CROINV_CargaFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV112CROINV_CargaFecha_To1", context.localUtil.Format(AV112CROINV_CargaFecha_To1, "99/99/9999"));
            // S252 plays the part S242 plays in the other branch, and its returnInSub result stops
            // the handler in the same way.
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Refresh for the CargaFecha branch, carrying the cleared AV111 and AV112 values.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         }
         // Reached for every selector, including ones that match neither branch, unless a
         // subroutine stopped the handler first.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      protected void E326K2( )
      {
         /* 'Adddynamicfilters2' Routine */
         returnInSub = false;
         // Turns on the third filter row. The flag is echoed to the client and is also passed to
         // the refresh below in the AV24DynamicFiltersEnabled3 position, so the refresh receives
         // the row as enabled.
         AV24DynamicFiltersEnabled3 = true;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         // Visibility is an integer, 0 hidden and 1 shown. Row 2's add image is hidden because row
         // 3 is now open, and row 2's remove image is shown in its place.
         imgAdddynamicfilters2_Visible = 0;
         // LTrimStr formats the int to width 5 with no decimals and drops leading spaces, so 0 is
         // sent as "0" and 1 as "1".
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // The refresh comes after the visibility and enabled-flag changes, so it sees the third
         // row as open. The combos and structured values are resent after it, as in the other
         // handlers.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Comparison operator chosen in filter row 1. It is turned into a trimmed string for its
      /// combo at the end of each handler.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV94CROINV_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV99CROINV_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV104CROINV_Homologado3 ;
      private short AV39ManageFiltersExecutionStep ;
      private short AV78TFCROINV_Homologado ;
      private short AV79TFCROINV_Homologado_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Row count passed as the first refresh argument. It is read but not assigned in these
      /// handlers.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Integer values of filter row 1. Rows 2 and 3 repeat the same set with suffixes 2 and 3,
      /// and each is passed in its own fixed position to the refresh.
      /// </summary>
      private int AV90CROINV_VELRANEX1 ;
      private int AV19CROINV_Mandante1 ;
      private int AV91CROINV_Modulo1 ;
      private int AV92CROINV_NINV1 ;
      private int AV61CROINV_NC1 ;
      private int AV95CROINV_VELRANEX2 ;
      private int AV23CROINV_Mandante2 ;
      private int AV96CROINV_Modulo2 ;
      private int AV97CROINV_NINV2 ;
      private int AV62CROINV_NC2 ;
      private int AV100CROINV_VELRANEX3 ;
      private int AV27CROINV_Mandante3 ;
      private int AV101CROINV_Modulo3 ;
      private int AV102CROINV_NINV3 ;
      private int AV63CROINV_NC3 ;
      /// <summary>
      /// Column-filter values passed to the refresh as adjacent pairs, each value followed by its
      /// _To partner.
      /// </summary>
      private int AV64TFCROINV_VELRANEX ;
      private int AV84TFCROINV_VELRANEX_To ;
      private int AV40TFCROINV_Mandante ;
      private int AV41TFCROINV_Mandante_To ;
      private int AV42TFCROINV_Modulo ;
      private int AV43TFCROINV_Modulo_To ;
      private int AV44TFCROINV_NINV ;
      private int AV45TFCROINV_NINV_To ;
      /// <summary>
      /// Visibility flags of row 2's add and remove images, 0 for hidden and 1 for shown, as set by
      /// E326K2.
      /// </summary>
      private int imgAdddynamicfilters2_Visible ;
      private int imgRemovedynamicfilters2_Visible ;
      private string AV107tbCountry1 ;
      private string AV108CROINV_CargaUsuario1 ;
      private string AV113CROINV_CargaHora1 ;
      private string AV114tbCountry2 ;
      private string AV115CROINV_CargaUsuario2 ;
      private string AV120CROINV_CargaHora2 ;
      private string AV121tbCountry3 ;
      private string AV122CROINV_CargaUsuario3 ;
      private string AV127CROINV_CargaHora3 ;
      private string AV86TFtbCountry ;
      private string AV87TFtbCountry_Sel ;
      private string AV136Pgmname ;
      private string AV66TFCROINV_CargaUsuario ;
      private string AV67TFCROINV_CargaUsuario_Sel ;
      private string AV73TFCROINV_CargaHora ;
      private string AV83TFCROINV_CargaHora_Sel ;
      /// <summary>
      /// Client-side control names that AssignProp uses to address the operator combos and row 2's
      /// images.
      /// </summary>
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      private string imgAdddynamicfilters2_Internalname ;
      private string imgRemovedynamicfilters2_Internalname ;
      /// <summary>
      /// Date bounds of the three filter rows. DateTime.MinValue marks an empty bound, as E316K2
      /// sets for both ends of row 1.
      /// </summary>
      private DateTime AV109CROINV_FechaRecepSocio1 ;
      private DateTime AV111CROINV_CargaFecha1 ;
      private DateTime AV116CROINV_FechaRecepSocio2 ;
      private DateTime AV118CROINV_CargaFecha2 ;
      private DateTime AV123CROINV_FechaRecepSocio3 ;
      private DateTime AV125CROINV_CargaFecha3 ;
      private DateTime AV110CROINV_FechaRecepSocio_To1 ;
      private DateTime AV112CROINV_CargaFecha_To1 ;
      private DateTime AV117CROINV_FechaRecepSocio_To2 ;
      private DateTime AV119CROINV_CargaFecha_To2 ;
      private DateTime AV124CROINV_FechaRecepSocio_To3 ;
      private DateTime AV126CROINV_CargaFecha_To3 ;
      private DateTime AV68TFCROINV_CargaFecha ;
      private DateTime AV69TFCROINV_CargaFecha_To ;
      /// <summary>
      /// Date passed near the end of every refresh call; these handlers do not change it.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Enabled flags for rows 2 and 3; E326K2 sets only the row 3 flag.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      private bool AV106IsAuthorized_Display ;
      private bool AV60IsAuthorized_Insert ;
      /// <summary>
      /// Early-exit flag shared between a handler and the subroutines it calls. When it is true
      /// after a call, the handler returns without refreshing.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Selector code of row 1. E316K2 compares it with "CROINV_FECHARECEPSOCIO" and
      /// "CROINV_CARGAFECHA" to pick which date pair to clear.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV93CROINV_Empresa1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV98CROINV_Empresa2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV103CROINV_Empresa3 ;
      private string AV88TFCROINV_Empresa ;
      private string AV89TFCROINV_Empresa_Sel ;
      /// <summary>
      /// Operator combo boxes of the three filter rows. Each is rebuilt from its short operator
      /// field at the end of every handler that runs to completion.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Manage-filters entries. They are resent whole at the end of each completed handler,
      /// although no handler here changes them.
      /// </summary>
      private GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
      /// <summary>
      /// Grid state. It is passed to the refresh and then sent back to the client so both sides
      /// hold the same copy.
      /// </summary>
      private wwpbaseobjects.SdtWWPGridState AV11GridState ;
      /// <summary>
      /// Columns selector. Like the grid state, it is passed to the refresh and then resent to the
      /// client.
      /// </summary>
      private wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
   }

}

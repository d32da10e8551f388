/*
 * Handles the refresh of the inventory work-with grid and sets up its filter operators and column
 * visibility. On the first refresh call it loads the WWP context and advances a two-step
 * manage-filters counter. It then rebuilds the operator combos for up to three dynamic filters and
 * restores the column selector, from the session or through S202. Next it sets each grid column's
 * visibility and publishes paging and applied-filter text. Finally it copies every filter value
 * into a numbered parameter set and sends combo values and structured state back to the client.
 * The column selector must be loaded before ColumnVisibility reads it, and each operator combo
 * must be cleared before LoadDynamicFiltersOperators refills it.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cro_inventarioww
   {
      /// <summary>
      /// Runs its body at most once while gx_refresh_fired stays true; any later call finds the
      /// flag set and returns without doing anything.
      /// </summary>
      protected void E386K2( )
      {
         if ( gx_refresh_fired )
         {
         }
         else
         {
            // The flag is set before any other work, so a call made while the body is still
            // running also falls into the empty branch.
            gx_refresh_fired = true;
            // returnInSub is cleared so that each subroutine below can request an early exit; the
            // check after every subroutine call ends this handler, and any steps after it are
            // skipped.
            returnInSub = false;
            // The context is loaded before any user subroutine runs.
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
            /* Execute user subroutine: 'S182' */
            S182 ();
            if (returnInSub) return;
            // Two-step counter: a value of 1 becomes 2 with no other action, and a value of 2
            // becomes 0 and runs S112. So a counter set to 1 runs S112 only on the second refresh
            // after that. Any other value, such as 0, is left untouched.
            if ( AV39ManageFiltersExecutionStep == 1 )
            {
               AV39ManageFiltersExecutionStep = 2;
               // The new step is sent to the client as a one-digit string, so the counter is
               // expected to stay between 0 and 9.
               AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
            }
            else if ( AV39ManageFiltersExecutionStep == 2 )
            {
               AV39ManageFiltersExecutionStep = 0;
               AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV39ManageFiltersExecutionStep), 1, 0));
               /* Execute user subroutine: 'S112' */
               S112 ();
               if (returnInSub) return;
            }
            // Clearing first leaves only the operators that match the current selector in the
            // list.
            cmbavDynamicfiltersoperator1.removeAllItems();
            LoadDynamicFiltersOperators( cmbavDynamicfiltersoperator1, AV17DynamicFiltersSelector1);
            // The third filter's combo is rebuilt only when both the second and the third filters
            // are enabled.
            if ( AV20DynamicFiltersEnabled2 )
            {
               cmbavDynamicfiltersoperator2.removeAllItems();
               LoadDynamicFiltersOperators( cmbavDynamicfiltersoperator2, AV21DynamicFiltersSelector2);
               if ( AV24DynamicFiltersEnabled3 )
               {
                  cmbavDynamicfiltersoperator3.removeAllItems();
                  LoadDynamicFiltersOperators( cmbavDynamicfiltersoperator3, AV25DynamicFiltersSelector3);
               }
            }
            /* Execute user subroutine: 'S192' */
            S192 ();
            if (returnInSub) return;
            // If the session holds the serialized column selector, it is rebuilt from that XML; an
            // empty session value falls back to S202. Either way AV34ColumnsSelector is filled
            // before the visibility calls below read it.
            if ( StringUtil.StrCmp(AV36Session.Get("CRO_InventarioWWColumnsSelector"), "") != 0 )
            {
               AV32ColumnsSelectorXML = AV36Session.Get("CRO_InventarioWWColumnsSelector");
               AV34ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "", "");
            }
            else
            {
               /* Execute user subroutine: 'S202' */
               S202 ();
               if (returnInSub) return;
            }
            // Positions 1 to 12 are read in a fixed column order, so they must match the order of
            // the columns in the selector. Each result, 1 or 0, goes to the client as the column's
            // Visible property. The last AssignProp argument is false while grid 226 is
            // refreshing.
            edttbCountry_Visible = ColumnVisibility( 1);
            AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_VELRANEX_Visible = ColumnVisibility( 2);
            AssignProp("", false, edtCROINV_VELRANEX_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_VELRANEX_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_Mandante_Visible = ColumnVisibility( 3);
            AssignProp("", false, edtCROINV_Mandante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_Mandante_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_Modulo_Visible = ColumnVisibility( 4);
            AssignProp("", false, edtCROINV_Modulo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_Modulo_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_NINV_Visible = ColumnVisibility( 5);
            AssignProp("", false, edtCROINV_NINV_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_NINV_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_NC_Visible = ColumnVisibility( 6);
            AssignProp("", false, edtCROINV_NC_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_NC_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_Empresa_Visible = ColumnVisibility( 7);
            AssignProp("", false, edtCROINV_Empresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_Empresa_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_Homologado_Visible = ColumnVisibility( 8);
            AssignProp("", false, edtCROINV_Homologado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_Homologado_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_CargaUsuario_Visible = ColumnVisibility( 9);
            AssignProp("", false, edtCROINV_CargaUsuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaUsuario_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_FechaRecepSocio_Visible = ColumnVisibility( 10);
            AssignProp("", false, edtCROINV_FechaRecepSocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_FechaRecepSocio_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_CargaFecha_Visible = ColumnVisibility( 11);
            AssignProp("", false, edtCROINV_CargaFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaFecha_Visible), 5, 0), !bGXsfl_226_Refreshing);
            edtCROINV_CargaHora_Visible = ColumnVisibility( 12);
            AssignProp("", false, edtCROINV_CargaHora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaHora_Visible), 5, 0), !bGXsfl_226_Refreshing);
            // The current page and page count are sent as trimmed numbers of up to 10 digits.
            AV48GridCurrentPage = subGrid_fnc_Currentpage( );
            AssignAttri("", false, "AV48GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV48GridCurrentPage), 10, 0));
            AV49GridPageCount = subGrid_fnc_Pagecount( );
            AssignAttri("", false, "AV49GridPageCount", StringUtil.LTrimStr( (decimal)(AV49GridPageCount), 10, 0));
            // GXt_char2 serves as the out target for the procedure, and the result is then copied
            // back into AV50GridAppliedFilters.
            GXt_char2 = AV50GridAppliedFilters;
            new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute(  AV136Pgmname, out  GXt_char2) ;
            AV50GridAppliedFilters = GXt_char2;
            AssignAttri("", false, "AV50GridAppliedFilters", AV50GridAppliedFilters);
            // Every filter value is copied into the AV137 to AV206 set, whose names are numbered 1
            // to 70 in sequence. Adding a filter field means adding a matching copy here in the
            // same order.
            AV137Cro_inventariowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
            AV138Cro_inventariowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
            AV139Cro_inventariowwds_3_tbcountry1 = AV107tbCountry1;
            AV140Cro_inventariowwds_4_croinv_velranex1 = AV90CROINV_VELRANEX1;
            AV141Cro_inventariowwds_5_croinv_mandante1 = AV19CROINV_Mandante1;
            AV142Cro_inventariowwds_6_croinv_modulo1 = AV91CROINV_Modulo1;
            AV143Cro_inventariowwds_7_croinv_ninv1 = AV92CROINV_NINV1;
            AV144Cro_inventariowwds_8_croinv_nc1 = AV61CROINV_NC1;
            AV145Cro_inventariowwds_9_croinv_empresa1 = AV93CROINV_Empresa1;
            AV146Cro_inventariowwds_10_croinv_homologado1 = AV94CROINV_Homologado1;
            AV147Cro_inventariowwds_11_croinv_cargausuario1 = AV108CROINV_CargaUsuario1;
            AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV109CROINV_FechaRecepSocio1;
            AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV110CROINV_FechaRecepSocio_To1;
            AV150Cro_inventariowwds_14_croinv_cargafecha1 = AV111CROINV_CargaFecha1;
            AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = AV112CROINV_CargaFecha_To1;
            AV152Cro_inventariowwds_16_croinv_cargahora1 = AV113CROINV_CargaHora1;
            // The values of the second and third filters are copied whether or not those filters
            // are enabled; the enabled flags are copied along with them.
            AV153Cro_inventariowwds_17_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
            AV154Cro_inventariowwds_18_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
            AV155Cro_inventariowwds_19_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
            AV156Cro_inventariowwds_20_tbcountry2 = AV114tbCountry2;
            AV157Cro_inventariowwds_21_croinv_velranex2 = AV95CROINV_VELRANEX2;
            AV158Cro_inventariowwds_22_croinv_mandante2 = AV23CROINV_Mandante2;
            AV159Cro_inventariowwds_23_croinv_modulo2 = AV96CROINV_Modulo2;
            AV160Cro_inventariowwds_24_croinv_ninv2 = AV97CROINV_NINV2;
            AV161Cro_inventariowwds_25_croinv_nc2 = AV62CROINV_NC2;
            AV162Cro_inventariowwds_26_croinv_empresa2 = AV98CROINV_Empresa2;
            AV163Cro_inventariowwds_27_croinv_homologado2 = AV99CROINV_Homologado2;
            AV164Cro_inventariowwds_28_croinv_cargausuario2 = AV115CROINV_CargaUsuario2;
            AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV116CROINV_FechaRecepSocio2;
            AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV117CROINV_FechaRecepSocio_To2;
            AV167Cro_inventariowwds_31_croinv_cargafecha2 = AV118CROINV_CargaFecha2;
            AV168Cro_inventariowwds_32_croinv_cargafecha_to2 = AV119CROINV_CargaFecha_To2;
            AV169Cro_inventariowwds_33_croinv_cargahora2 = AV120CROINV_CargaHora2;
            AV170Cro_inventariowwds_34_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
            AV171Cro_inventariowwds_35_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
            AV172Cro_inventariowwds_36_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
            AV173Cro_inventariowwds_37_tbcountry3 = AV121tbCountry3;
            AV174Cro_inventariowwds_38_croinv_velranex3 = AV100CROINV_VELRANEX3;
            AV175Cro_inventariowwds_39_croinv_mandante3 = AV27CROINV_Mandante3;
            AV176Cro_inventariowwds_40_croinv_modulo3 = AV101CROINV_Modulo3;
            AV177Cro_inventariowwds_41_croinv_ninv3 = AV102CROINV_NINV3;
            AV178Cro_inventariowwds_42_croinv_nc3 = AV63CROINV_NC3;
            AV179Cro_inventariowwds_43_croinv_empresa3 = AV103CROINV_Empresa3;
            AV180Cro_inventariowwds_44_croinv_homologado3 = AV104CROINV_Homologado3;
            AV181Cro_inventariowwds_45_croinv_cargausuario3 = AV122CROINV_CargaUsuario3;
            AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV123CROINV_FechaRecepSocio3;
            AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV124CROINV_FechaRecepSocio_To3;
            AV184Cro_inventariowwds_48_croinv_cargafecha3 = AV125CROINV_CargaFecha3;
            AV185Cro_inventariowwds_49_croinv_cargafecha_to3 = AV126CROINV_CargaFecha_To3;
            AV186Cro_inventariowwds_50_croinv_cargahora3 = AV127CROINV_CargaHora3;
            // Column filters come in pairs: a _To upper bound for range fields, or a _Sel selected
            // value for text fields.
            AV187Cro_inventariowwds_51_tftbcountry = AV86TFtbCountry;
            AV188Cro_inventariowwds_52_tftbcountry_sel = AV87TFtbCountry_Sel;
            AV189Cro_inventariowwds_53_tfcroinv_velranex = AV64TFCROINV_VELRANEX;
            AV190Cro_inventariowwds_54_tfcroinv_velranex_to = AV84TFCROINV_VELRANEX_To;
            AV191Cro_inventariowwds_55_tfcroinv_mandante = AV40TFCROINV_Mandante;
            AV192Cro_inventariowwds_56_tfcroinv_mandante_to = AV41TFCROINV_Mandante_To;
            AV193Cro_inventariowwds_57_tfcroinv_modulo = AV42TFCROINV_Modulo;
            AV194Cro_inventariowwds_58_tfcroinv_modulo_to = AV43TFCROINV_Modulo_To;
            AV195Cro_inventariowwds_59_tfcroinv_ninv = AV44TFCROINV_NINV;
            AV196Cro_inventariowwds_60_tfcroinv_ninv_to = AV45TFCROINV_NINV_To;
            AV197Cro_inventariowwds_61_tfcroinv_empresa = AV88TFCROINV_Empresa;
            AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = AV89TFCROINV_Empresa_Sel;
            AV199Cro_inventariowwds_63_tfcroinv_homologado = AV78TFCROINV_Homologado;
            AV200Cro_inventariowwds_64_tfcroinv_homologado_to = AV79TFCROINV_Homologado_To;
            AV201Cro_inventariowwds_65_tfcroinv_cargausuario = AV66TFCROINV_CargaUsuario;
            AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV67TFCROINV_CargaUsuario_Sel;
            AV203Cro_inventariowwds_67_tfcroinv_cargafecha = AV68TFCROINV_CargaFecha;
            AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV69TFCROINV_CargaFecha_To;
            AV205Cro_inventariowwds_69_tfcroinv_cargahora = AV73TFCROINV_CargaHora;
            AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV83TFCROINV_CargaHora_Sel;
            // The operator is formatted as a trimmed integer string, for example 1 becomes "1".
            // That string matches the item codes added by LoadDynamicFiltersOperators. The full
            // item list is then sent to the client.
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
            // The second and third combos get their current values and are sent to the client even
            // when their filters are disabled.
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
            // The column selector, the manage-filters data and the grid state are sent to the
            // client as structured data after all changes to them above.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         }
      }

      /// <summary>
      /// Adds operator items to the combo according to the selector's field name. Matching is exact
      /// and case-sensitive through StrCmp. A selector that matches none of the three groups adds
      /// nothing, so after removeAllItems the combo stays empty. Item codes start at 0 within each
      /// group.
      /// </summary>
      private void LoadDynamicFiltersOperators( GeneXus.WebControls.GXWebListControl cmbOperator ,
                                                string selector )
      {
         // Text fields offer two operators: 0 for starts-with and 1 for contains.
         if ( ( StringUtil.StrCmp(selector, "TBCOUNTRY") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_EMPRESA") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_CARGAUSUARIO") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_CARGAHORA") == 0 ) )
         {
            cmbOperator.addItem("0", "Comienza con", 0);
            cmbOperator.addItem("1", "Contiene", 0);
         }
         else if ( ( StringUtil.StrCmp(selector, "CROINV_VELRANEX") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_MANDANTE") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_MODULO") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_NINV") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_NC") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_HOMOLOGADO") == 0 ) )
         {
            // The comparison fields use codes 0, 1 and 2 for less than, equal and greater than.
            cmbOperator.addItem("0", "<", 0);
            cmbOperator.addItem("1", "=", 0);
            cmbOperator.addItem("2", ">", 0);
         }
         else if ( ( StringUtil.StrCmp(selector, "CROINV_FECHARECEPSOCIO") == 0 ) || ( StringUtil.StrCmp(selector, "CROINV_CARGAFECHA") == 0 ) )
         {
            // The date fields use codes 0 to 3, where code 3 selects a period.
            cmbOperator.addItem("0", "Pasado", 0);
            cmbOperator.addItem("1", "Hoy", 0);
            cmbOperator.addItem("2", "En el futuro", 0);
            cmbOperator.addItem("3", "Período", 0);
         }
      }

      /// <summary>
      /// Reads the column entry at the given position from AV34ColumnsSelector and turns its
      /// visible flag into 1 or 0 for a _Visible property. The handler calls it with positions 1
      /// through 12 only after the selector has been loaded.
      /// </summary>
      private int ColumnVisibility( int position )
      {
         return (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV34ColumnsSelector.gxTpr_Columns.Item(position)).gxTpr_Isvisible ? 1 : 0);
      }

   }

}

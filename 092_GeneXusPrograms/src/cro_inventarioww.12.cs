/*
 * Saves the grid's current view into a grid-state object that is stored as XML under the key
 * AV136Pgmname+"GridState": the ordering, the per-column filter values, up to three dynamic
 * filters, the page size and the current page. S192 drives the save. It reloads the stored XML
 * from session, overwrites the ordering and column filters, and calls S212 to rebuild the dynamic
 * filters. It then sets the paging fields and writes the XML back under the same key. Both
 * routines work on the shared fields AV11GridState and AV13GridStateDynamicFilter and signal early
 * exit through returnInSub, so S212 expects AV11GridState to be loaded already.
 */
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Starts from the previously stored XML rather than a new object, so any grid-state property
      /// this routine does not assign keeps the value it had in session. Ordering, column filters,
      /// dynamic filters and paging are then replaced with the current screen values.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // The key read here must match the key written at the end of the routine, or each save
         // would start from a different stored state.
         AV11GridState.FromXml(AV36Session.Get(AV136Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The column filter list is emptied before it is rebuilt, so a filter the user has since
         // cleared does not survive from the loaded XML.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // The "andsel" variant records two things: typed text and a selected value. Each carries
         // its own flag, which is true only when the text is not blank after RTrim, so a value of
         // "   " counts as unset.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais Código", !String.IsNullOrEmpty(StringUtil.RTrim( AV86TFtbCountry)), 0, AV86TFtbCountry, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV87TFtbCountry_Sel)), AV87TFtbCountry_Sel, "");
         // Range filters are flagged active when either bound is nonzero, so zero means "no
         // bound". Each bound is formatted with Str to width 6 and no decimals, then trimmed, so
         // 42 becomes "    42" and then "42".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_VELRANEX", "VELRANEX", !(0==AV64TFCROINV_VELRANEX) || !(0==AV84TFCROINV_VELRANEX_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV64TFCROINV_VELRANEX), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV84TFCROINV_VELRANEX_To), 6, 0)));
         // Same range rule as above. For example, a lower bound of 0 and an upper bound of 5 still
         // flags the filter active and stores "0" and "5".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_MANDANTE", "Mandante", !(0==AV40TFCROINV_Mandante) || !(0==AV41TFCROINV_Mandante_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV40TFCROINV_Mandante), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV41TFCROINV_Mandante_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_MODULO", "Módulo", !(0==AV42TFCROINV_Modulo) || !(0==AV43TFCROINV_Modulo_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV42TFCROINV_Modulo), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV43TFCROINV_Modulo_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_NINV", "inventario", !(0==AV44TFCROINV_NINV) || !(0==AV45TFCROINV_NINV_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFCROINV_NINV), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFCROINV_NINV_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCROINV_EMPRESA", "Empresa", !String.IsNullOrEmpty(StringUtil.RTrim( AV88TFCROINV_Empresa)), 0, AV88TFCROINV_Empresa, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV89TFCROINV_Empresa_Sel)), AV89TFCROINV_Empresa_Sel, "");
         // Homologado is formatted with width 1 instead of 6, so a value of 1 is stored as "1".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_HOMOLOGADO", "Homologado", !(0==AV78TFCROINV_Homologado) || !(0==AV79TFCROINV_Homologado_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV78TFCROINV_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV79TFCROINV_Homologado_To), 1, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCROINV_CARGAUSUARIO", "Usuario", !String.IsNullOrEmpty(StringUtil.RTrim( AV66TFCROINV_CargaUsuario)), 0, AV66TFCROINV_CargaUsuario, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV67TFCROINV_CargaUsuario_Sel)), AV67TFCROINV_CargaUsuario_Sel, "");
         // For dates, DateTime.MinValue is the empty marker. The range is active when either bound
         // differs from it, and both bounds are written as text through DToC with format 2 and "/"
         // as separator.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCROINV_CARGAFECHA", "Fecha", !(DateTime.MinValue==AV68TFCROINV_CargaFecha) || !(DateTime.MinValue==AV69TFCROINV_CargaFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV68TFCROINV_CargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV69TFCROINV_CargaFecha_To, 2, "/")));
         // Same pattern as the other "andsel" filters: the time text and the selected time are
         // each flagged only when not blank after RTrim.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCROINV_CARGAHORA", "Hora", !String.IsNullOrEmpty(StringUtil.RTrim( AV73TFCROINV_CargaHora)), 0, AV73TFCROINV_CargaHora, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV83TFCROINV_CargaHora_Sel)), AV83TFCROINV_CargaHora_Sel, "");
         // Dynamic filters are rebuilt before paging is written, so the XML produced on the last
         // line contains the complete state.
         S212 ();
         // The shared returnInSub flag lets S192 stop before saving if the subroutine asked for an
         // early return.
         if (returnInSub) return;
         // The page size is stored as text and is not trimmed: Str with width 10 turns 10 rows
         // into "        10".
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short when stored.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The whole state is serialized and handed to savegridstate under the same key it was
         // loaded from.
         new wwpbaseobjects.savegridstate(context ).execute( AV136Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds the dynamic-filter list from three slots, each with its own selector, operator
      /// and value fields. Slot 1 is skipped when AV29DynamicFiltersIgnoreFirst is set; slots 2 and
      /// 3 are used only when their enabled flags are set. For each slot used, the selector string
      /// picks which value field is read, and the first matching branch of the if-chain fills the
      /// description, value and operator. Date ranges also fill Valueto. A slot is appended only
      /// when it carries a value or a removal is in progress.
      /// </summary>
      protected void S212( )
      {
         /* 'SAVEDYNFILTERSSTATE' Routine */
         returnInSub = false;
         // Emptying the list first means the saved list holds only the slots processed below, in
         // slot order 1, 2, 3.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh filter object per slot ensures no Dsc, Value or Valueto left from an earlier
            // slot or earlier call leaks into this one.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Selected is set even if no branch below matches, so a slot whose field has no value
            // still records which field was chosen.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Selectors are compared exactly with StrCmp. A text value counts only if it is not
            // blank after RTrim; otherwise the chain moves on and no description or value is set.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107tbCountry1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
               AV13GridStateDynamicFilter.gxTpr_Value = AV107tbCountry1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_VELRANEX") == 0 && ( AV90CROINV_VELRANEX1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               // Unlike the column filters, numeric dynamic values are not trimmed: 7 is stored as
               // "     7".
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV90CROINV_VELRANEX1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_MANDANTE") == 0 && ( AV19CROINV_Mandante1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Mandante";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV19CROINV_Mandante1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_MODULO") == 0 && ( AV91CROINV_Modulo1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Módulo";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV91CROINV_Modulo1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_NINV") == 0 && ( AV92CROINV_NINV1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "inventario";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV92CROINV_NINV1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_NC") == 0 && ( AV61CROINV_NC1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "NC";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV61CROINV_NC1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_EMPRESA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV93CROINV_Empresa1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
               AV13GridStateDynamicFilter.gxTpr_Value = AV93CROINV_Empresa1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_HOMOLOGADO") == 0 && ( AV94CROINV_Homologado1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // Width 1 matches the column filter formatting of Homologado, so 1 is stored as
               // "1".
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV94CROINV_Homologado1), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV108CROINV_CargaUsuario1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV108CROINV_CargaUsuario1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_FECHARECEPSOCIO") == 0 && ( ! (DateTime.MinValue==AV109CROINV_FechaRecepSocio1) || ! (DateTime.MinValue==AV110CROINV_FechaRecepSocio_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Recep Socio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV109CROINV_FechaRecepSocio1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               // Valueto is assigned only in the date branches, so for other selectors it stays at
               // whatever a new object starts with.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV110CROINV_FechaRecepSocio_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV111CROINV_CargaFecha1) || ! (DateTime.MinValue==AV112CROINV_CargaFecha_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV111CROINV_CargaFecha1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV112CROINV_CargaFecha_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CROINV_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV113CROINV_CargaHora1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV113CROINV_CargaHora1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            // While AV28DynamicFiltersRemoving is set, the slot is kept even if it is empty, so a
            // blank row stays in the saved list. Otherwise a slot with no recognized selector, or
            // with empty values, is left out. For example, selector "CROINV_MANDANTE" with
            // Mandante 0 leaves Value blank and is dropped.
            if ( (AV28DynamicFiltersRemoving) || ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 2 depends only on its own enabled flag, not on whether slot 1 was kept. When the
         // flag is off, its values are ignored even if they are filled in.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // New object for slot 2, for the same reason as slot 1: no fields carry over from the
            // previous slot.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // The branches mirror slot 1 but read the suffix-2 value fields and use
            // AV22DynamicFiltersOperator2 as the operator.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114tbCountry2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
               AV13GridStateDynamicFilter.gxTpr_Value = AV114tbCountry2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_VELRANEX") == 0 && ( AV95CROINV_VELRANEX2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV95CROINV_VELRANEX2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_MANDANTE") == 0 && ( AV23CROINV_Mandante2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Mandante";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV23CROINV_Mandante2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_MODULO") == 0 && ( AV96CROINV_Modulo2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Módulo";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV96CROINV_Modulo2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_NINV") == 0 && ( AV97CROINV_NINV2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "inventario";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV97CROINV_NINV2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_NC") == 0 && ( AV62CROINV_NC2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "NC";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV62CROINV_NC2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_EMPRESA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV98CROINV_Empresa2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
               AV13GridStateDynamicFilter.gxTpr_Value = AV98CROINV_Empresa2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_HOMOLOGADO") == 0 && ( AV99CROINV_Homologado2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV99CROINV_Homologado2), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115CROINV_CargaUsuario2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV115CROINV_CargaUsuario2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_FECHARECEPSOCIO") == 0 && ( ! (DateTime.MinValue==AV116CROINV_FechaRecepSocio2) || ! (DateTime.MinValue==AV117CROINV_FechaRecepSocio_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Recep Socio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV116CROINV_FechaRecepSocio2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV117CROINV_FechaRecepSocio_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV118CROINV_CargaFecha2) || ! (DateTime.MinValue==AV119CROINV_CargaFecha_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV118CROINV_CargaFecha2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV119CROINV_CargaFecha_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CROINV_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120CROINV_CargaHora2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV120CROINV_CargaHora2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            // Same keep rule as slot 1. The shared AV28DynamicFiltersRemoving flag applies to
            // every slot in this call.
            if ( (AV28DynamicFiltersRemoving) || ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 3 follows the same pattern, using its own enabled flag,
         // AV25DynamicFiltersSelector3 and AV26DynamicFiltersOperator3.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // Fresh object for slot 3, so slot 2's values are not carried into it.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // Same selector chain again, reading the suffix-3 value fields. Only the first
            // matching branch runs.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV121tbCountry3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais Código";
               AV13GridStateDynamicFilter.gxTpr_Value = AV121tbCountry3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_VELRANEX") == 0 && ( AV100CROINV_VELRANEX3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV100CROINV_VELRANEX3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_MANDANTE") == 0 && ( AV27CROINV_Mandante3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Mandante";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV27CROINV_Mandante3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_MODULO") == 0 && ( AV101CROINV_Modulo3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Módulo";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV101CROINV_Modulo3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_NINV") == 0 && ( AV102CROINV_NINV3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "inventario";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV102CROINV_NINV3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_NC") == 0 && ( AV63CROINV_NC3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "NC";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV63CROINV_NC3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_EMPRESA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV103CROINV_Empresa3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
               AV13GridStateDynamicFilter.gxTpr_Value = AV103CROINV_Empresa3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_HOMOLOGADO") == 0 && ( AV104CROINV_Homologado3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV104CROINV_Homologado3), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV122CROINV_CargaUsuario3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV122CROINV_CargaUsuario3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_FECHARECEPSOCIO") == 0 && ( ! (DateTime.MinValue==AV123CROINV_FechaRecepSocio3) || ! (DateTime.MinValue==AV124CROINV_FechaRecepSocio_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Recep Socio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV123CROINV_FechaRecepSocio3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV124CROINV_FechaRecepSocio_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV125CROINV_CargaFecha3) || ! (DateTime.MinValue==AV126CROINV_CargaFecha_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV125CROINV_CargaFecha3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV126CROINV_CargaFecha_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CROINV_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV127CROINV_CargaHora3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV127CROINV_CargaHora3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            // Last keep check. After it, the list holds between zero and three entries, appended
            // in slot order.
            if ( (AV28DynamicFiltersRemoving) || ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }

}

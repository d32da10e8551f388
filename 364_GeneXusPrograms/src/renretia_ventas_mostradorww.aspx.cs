/*
 * Restores the column filters of a sales grid from a saved grid state and pushes them to the page.
 * S282 walks the state's filter entries, copies each recognised one into the matching field and
 * mirrors it to the client with AssignAttri. It then folds those fields into three pipe-delimited
 * strings sent to the ucDdo_grid control as selected values, filter texts and range upper bounds.
 * AV11GridState, ucDdo_grid and Ddo_grid_Internalname are shared fields and must be set before
 * S282 runs.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState gives this page read/write access to the ASP.NET session
   /// state while it handles a request.
   /// </summary>
   public class renretia_ventas_mostradorww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Lower and upper bounds of the numeric Homologado range filter; a value of 0 is written as
      /// an empty slot in the filter strings.
      /// </summary>
      private short AV120TFVM_Homologado ;
      private short AV121TFVM_Homologado_To ;
      /// <summary>
      /// One-based cursor over AV11GridState.gxTpr_Filtervalues, used by S282's loop.
      /// </summary>
      private int AV239GXV1 ;
      /// <summary>
      /// Filter fields come in pairs: the plain field fills its column's slot in FilteredText_set,
      /// and the _Sel field fills the same slot in SelectedValue_set.
      /// </summary>
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV82TFVM_AutorizacionTDP ;
      private string AV83TFVM_AutorizacionTDP_Sel ;
      private string AV118TFVM_CargaHora ;
      private string AV119TFVM_CargaHora_Sel ;
      /// <summary>
      /// Each of these three strings holds twelve pipe-separated slots, one per filterable column
      /// in a fixed order, and is sent as a property of the grid's dropdown control.
      /// </summary>
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Internalname ;
      /// <summary>
      /// Scratch outputs of wwp_getfilterval, reused for the selected-value pass and then again, in
      /// reverse order, for the filter-text pass.
      /// </summary>
      private string GXt_char13 ;
      private string GXt_char12 ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char2 ;
      /// <summary>
      /// Date range for the CargaFecha filter; DateTime.MinValue means no bound and becomes an
      /// empty slot.
      /// </summary>
      private DateTime AV113TFVM_CargaFecha ;
      private DateTime AV114TFVM_CargaFecha_To ;
      private bool returnInSub ;
      private string AV44TFVM_CodigoDealer ;
      private string AV45TFVM_CodigoDealer_Sel ;
      private string AV46TFVM_CodigoAlmacen ;
      private string AV47TFVM_CodigoAlmacen_Sel ;
      private string AV60TFVM_NombreEmpresa ;
      private string AV61TFVM_NombreEmpresa_Sel ;
      private string AV52TFVM_SerieNumero ;
      private string AV53TFVM_SerieNumero_Sel ;
      private string AV80TFVM_RutCliente ;
      private string AV81TFVM_RutCliente_Sel ;
      private string AV84TFVM_Codigorepuesto ;
      private string AV85TFVM_Codigorepuesto_Sel ;
      private GXUserControl ucDdo_grid ;
      /// <summary>
      /// Saved grid state whose Filtervalues list drives S282; it must be non-null before the
      /// method runs.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV12GridStateFilterValue ;
      /// <summary>
      /// Loads each named filter value from AV11GridState into its field, then rebuilds the
      /// control's SelectedValue_set, FilteredText_set and FilteredTextTo_set strings from those
      /// fields.
      /// </summary>
      protected void S282( )
      {
         returnInSub = false;
         // The Filtervalues collection is indexed from 1, so the loop runs while the cursor is at
         // most Count.
         AV239GXV1 = 1;
         while ( ( AV239GXV1 <= AV11GridState.gxTpr_Filtervalues.Count ) )
         {
            // Casts the current item to a filter value entry so that its Name, Value and Valueto
            // can be read.
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV239GXV1));
            // Names are compared exactly, one branch per known name. Unknown names are skipped, a
            // repeated name lets the last entry win, and fields whose name never appears keep the
            // value they held before the call.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               // AssignAttri sends the restored value to the client under the field's name, so the
               // page's copy matches the server field.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER") == 0 )
            {
               AV44TFVM_CodigoDealer = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFVM_CodigoDealer", AV44TFVM_CodigoDealer);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER_SEL") == 0 )
            {
               AV45TFVM_CodigoDealer_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFVM_CodigoDealer_Sel", AV45TFVM_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN") == 0 )
            {
               AV46TFVM_CodigoAlmacen = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFVM_CodigoAlmacen", AV46TFVM_CodigoAlmacen);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN_SEL") == 0 )
            {
               AV47TFVM_CodigoAlmacen_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFVM_CodigoAlmacen_Sel", AV47TFVM_CodigoAlmacen_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA") == 0 )
            {
               AV60TFVM_NombreEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV60TFVM_NombreEmpresa", AV60TFVM_NombreEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA_SEL") == 0 )
            {
               AV61TFVM_NombreEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFVM_NombreEmpresa_Sel", AV61TFVM_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO") == 0 )
            {
               AV52TFVM_SerieNumero = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFVM_SerieNumero", AV52TFVM_SerieNumero);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO_SEL") == 0 )
            {
               AV53TFVM_SerieNumero_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFVM_SerieNumero_Sel", AV53TFVM_SerieNumero_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE") == 0 )
            {
               AV80TFVM_RutCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV80TFVM_RutCliente", AV80TFVM_RutCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE_SEL") == 0 )
            {
               AV81TFVM_RutCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV81TFVM_RutCliente_Sel", AV81TFVM_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO") == 0 )
            {
               AV84TFVM_Codigorepuesto = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV84TFVM_Codigorepuesto", AV84TFVM_Codigorepuesto);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO_SEL") == 0 )
            {
               AV85TFVM_Codigorepuesto_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV85TFVM_Codigorepuesto_Sel", AV85TFVM_Codigorepuesto_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP") == 0 )
            {
               AV82TFVM_AutorizacionTDP = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV82TFVM_AutorizacionTDP", AV82TFVM_AutorizacionTDP);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV83TFVM_AutorizacionTDP_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV83TFVM_AutorizacionTDP_Sel", AV83TFVM_AutorizacionTDP_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_HOMOLOGADO") == 0 )
            {
               // Value is parsed as a number with "." as the decimal separator and then cast to
               // short; for example, "1" gives 1, shown to the client as "1" with width 1 and no
               // decimals.
               AV120TFVM_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV120TFVM_Homologado", StringUtil.Str( (decimal)(AV120TFVM_Homologado), 1, 0));
               // The upper bound of the range comes from the same entry's Valueto, not from a
               // separate named entry.
               AV121TFVM_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV121TFVM_Homologado_To", StringUtil.Str( (decimal)(AV121TFVM_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CARGAFECHA") == 0 )
            {
               // Parses the date text with the context's CToD and sends it to the client formatted
               // with the picture "99/99/9999".
               AV113TFVM_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV113TFVM_CargaFecha", context.localUtil.Format(AV113TFVM_CargaFecha, "99/99/9999"));
               // The upper date bound also comes from Valueto of the same entry.
               AV114TFVM_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV114TFVM_CargaFecha_To", context.localUtil.Format(AV114TFVM_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA") == 0 )
            {
               AV118TFVM_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV118TFVM_CargaHora", AV118TFVM_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA_SEL") == 0 )
            {
               AV119TFVM_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV119TFVM_CargaHora_Sel", AV119TFVM_CargaHora_Sel);
            }
            // Advances to the next entry; no branch exits early, so every entry is visited.
            AV239GXV1 = (int)(AV239GXV1+1);
         }
         // Selected-value pass: wwp_getfilterval receives a flag that is true when the value is
         // empty or holds only trailing spaces (RTrim runs first), plus the value itself, and
         // returns the text for one slot.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV45TFVM_CodigoDealer_Sel)), AV45TFVM_CodigoDealer_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV47TFVM_CodigoAlmacen_Sel)), AV47TFVM_CodigoAlmacen_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV61TFVM_NombreEmpresa_Sel)), AV61TFVM_NombreEmpresa_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV53TFVM_SerieNumero_Sel)), AV53TFVM_SerieNumero_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV81TFVM_RutCliente_Sel)), AV81TFVM_RutCliente_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV85TFVM_Codigorepuesto_Sel)), AV85TFVM_Codigorepuesto_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV83TFVM_AutorizacionTDP_Sel)), AV83TFVM_AutorizacionTDP_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV119TFVM_CargaHora_Sel)), AV119TFVM_CargaHora_Sel, out  GXt_char13) ;
         this.Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"|"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|||"+GXt_char13;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // Filter-text pass: the same temporaries are reused in reverse order, now fed from the
         // plain text fields rather than the _Sel fields.
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV44TFVM_CodigoDealer)), AV44TFVM_CodigoDealer, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV46TFVM_CodigoAlmacen)), AV46TFVM_CodigoAlmacen, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV60TFVM_NombreEmpresa)), AV60TFVM_NombreEmpresa, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV52TFVM_SerieNumero)), AV52TFVM_SerieNumero, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV80TFVM_RutCliente)), AV80TFVM_RutCliente, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV84TFVM_Codigorepuesto)), AV84TFVM_Codigorepuesto, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV82TFVM_AutorizacionTDP)), AV82TFVM_AutorizacionTDP, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV118TFVM_CargaHora)), AV118TFVM_CargaHora, out  GXt_char2) ;
         // Same twelve-slot order as the selected values, with the range columns filled from their
         // lower bounds. For example, Homologado 0 and an unset date give "…|||" plus the
         // cargahora text, while Homologado 1 and a set date give "…|1|" plus the date from DToC
         // with "/" separators.
         this.Ddo_grid_Filteredtext_set = GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+GXt_char5+"|"+((AV120TFVM_Homologado==0) ? "" : StringUtil.Str( (decimal)(AV120TFVM_Homologado), 1, 0))+"|"+((DateTime.MinValue==AV113TFVM_CargaFecha) ? "" : context.localUtil.DToC( AV113TFVM_CargaFecha, 2, "/"))+"|"+GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only the two range columns have upper bounds, so nine empty slots lead and the trailing
         // cargahora slot stays empty. For example, with no bounds set, the string is eleven pipes
         // and nothing else.
         this.Ddo_grid_Filteredtextto_set = "|||||||||"+((AV121TFVM_Homologado_To==0) ? "" : StringUtil.Str( (decimal)(AV121TFVM_Homologado_To), 1, 0))+"|"+((DateTime.MinValue==AV114TFVM_CargaFecha_To) ? "" : context.localUtil.DToC( AV114TFVM_CargaFecha_To, 2, "/"))+"|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }
}

/*
 * Restores the grid's column filters from a saved grid state and pushes them back to the grid's
 * dropdown-filter control. A loop walks the state's filter values by name and copies each one into
 * its matching filter variable. Numbers are parsed with a period as the decimal separator and
 * dates with date format 2, and each new value is echoed through AssignAttri. After the loop,
 * three pipe-separated strings are built from those variables and sent to ucDdo_grid as its
 * selected values, filtered text and filtered-to text. Each string has twenty slots, and a slot
 * position names the same column in all three, so adding or moving a column means editing all
 * three strings together.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the 'LOADGRIDSTATE' routine and reads AV11GridState, which must already hold the
      /// saved state. It never clears the filter variables first, so a filter missing from the
      /// state keeps whatever value its variable had before the call.
      /// </summary>
      protected void S342( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false ;
         // The filter collection is read from index 1 up to Count inclusive. An empty collection
         // skips the loop entirely and leaves every filter variable untouched.
         AV379GXV1 = 1 ;
         while ( AV379GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Name says which filter an item belongs to. Value holds the text or the lower end of
            // a range, and Valueto holds the upper end for range filters.
            AV12GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV379GXV1));
            // Names are matched with StrCmp, one branch per name. An unknown name matches no
            // branch and is skipped without error. If a name appears twice, the later item
            // overwrites the earlier one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Text filters come in pairs. The plain name and its _SEL twin land in separate
               // variables, which later feed different control properties (FilteredText_set versus
               // SelectedValue_set). Both are stored as raw text without parsing.
               AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               // Every branch pairs its assignment with an AssignAttri call. The call passes the
               // variable's name and its value as text, so numeric and date branches format the
               // value first.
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
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGODEALER") == 0 )
            {
               AV44TFOR_CodigoDealer = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFOR_CodigoDealer", AV44TFOR_CodigoDealer);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGODEALER_SEL") == 0 )
            {
               AV45TFOR_CodigoDealer_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFOR_CodigoDealer_Sel", AV45TFOR_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOTALLER") == 0 )
            {
               // A numeric range reads both ends from one item. NumberUtil.Val parses with '.' as
               // the decimal separator, and the int cast drops any fraction, so a stored "12.7"
               // becomes 12. The echoed text is left-trimmed at a length of 6 digits.
               AV48TFOR_CodigoTaller = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV48TFOR_CodigoTaller", StringUtil.LTrimStr( (decimal)(AV48TFOR_CodigoTaller), 6, 0));
               AV49TFOR_CodigoTaller_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV49TFOR_CodigoTaller_To", StringUtil.LTrimStr( (decimal)(AV49TFOR_CodigoTaller_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMARCA") == 0 )
            {
               AV52TFOR_CodigoMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFOR_CodigoMarca", AV52TFOR_CodigoMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMARCA_SEL") == 0 )
            {
               AV53TFOR_CodigoMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFOR_CodigoMarca_Sel", AV53TFOR_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMODELO") == 0 )
            {
               AV56TFOR_CodigoModelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV56TFOR_CodigoModelo", AV56TFOR_CodigoModelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMODELO_SEL") == 0 )
            {
               AV57TFOR_CodigoModelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV57TFOR_CodigoModelo_Sel", AV57TFOR_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOVERSION") == 0 )
            {
               AV60TFOR_CodigoVersion = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV60TFOR_CodigoVersion", AV60TFOR_CodigoVersion);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOVERSION_SEL") == 0 )
            {
               AV61TFOR_CodigoVersion_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFOR_CodigoVersion_Sel", AV61TFOR_CodigoVersion_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_NORDEN") == 0 )
            {
               // Order numbers use the same two-ended parse as the workshop code, but they are
               // formatted at 8 digits instead of 6.
               AV46TFOR_NOrden = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV46TFOR_NOrden", StringUtil.LTrimStr( (decimal)(AV46TFOR_NOrden), 8, 0));
               AV47TFOR_NOrden_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV47TFOR_NOrden_To", StringUtil.LTrimStr( (decimal)(AV47TFOR_NOrden_To), 8, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_NDOCUMENTOVENTA") == 0 )
            {
               // The sales document number range follows the same pattern as the order number,
               // with 8 digits for both ends.
               AV107TFOR_NDocumentoVenta = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV107TFOR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(AV107TFOR_NDocumentoVenta), 8, 0));
               AV108TFOR_NDocumentoVenta_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV108TFOR_NDocumentoVenta_To", StringUtil.LTrimStr( (decimal)(AV108TFOR_NDocumentoVenta_To), 8, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_VIN") == 0 )
            {
               // VIN is kept as plain text in both its typed and _SEL forms. No length or format
               // check is applied here.
               AV71TFOR_VIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV71TFOR_VIN", AV71TFOR_VIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_VIN_SEL") == 0 )
            {
               AV72TFOR_VIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV72TFOR_VIN_Sel", AV72TFOR_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_TIPOOT") == 0 )
            {
               AV77TFOR_TipoOT = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV77TFOR_TipoOT", AV77TFOR_TipoOT);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_TIPOOT_SEL") == 0 )
            {
               AV78TFOR_TipoOT_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV78TFOR_TipoOT_Sel", AV78TFOR_TipoOT_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_TIPODOCUMENTO") == 0 )
            {
               AV109TFOR_TipoDocumento = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV109TFOR_TipoDocumento", AV109TFOR_TipoDocumento);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_TIPODOCUMENTO_SEL") == 0 )
            {
               AV110TFOR_TipoDocumento_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV110TFOR_TipoDocumento_Sel", AV110TFOR_TipoDocumento_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_RUTCLIENTE") == 0 )
            {
               // RutCliente is stored exactly as it appears in the state, with no reformatting, so
               // matching later depends on the saved text.
               AV144TFOR_RutCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV144TFOR_RutCliente", AV144TFOR_RutCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_RUTCLIENTE_SEL") == 0 )
            {
               AV145TFOR_RutCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV145TFOR_RutCliente_Sel", AV145TFOR_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_AUTORIZACIONTDP") == 0 )
            {
               AV146TFOR_AutorizacionTDP = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV146TFOR_AutorizacionTDP", AV146TFOR_AutorizacionTDP);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV147TFOR_AutorizacionTDP_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV147TFOR_AutorizacionTDP_Sel", AV147TFOR_AutorizacionTDP_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_HOMOLOGADO") == 0 )
            {
               // This range is parsed into a short and echoed with Str at length 1 and no
               // decimals. For example, a stored "1" yields 1 and is echoed as "1".
               AV179TFOR_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV179TFOR_Homologado", StringUtil.Str( (decimal)(AV179TFOR_Homologado), 1, 0));
               AV180TFOR_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV180TFOR_Homologado_To", StringUtil.Str( (decimal)(AV180TFOR_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_FECHAINGRESO") == 0 )
            {
               // Dates are parsed with CToD using date format 2. The same code 2 is passed to DToC
               // when the filter text is rebuilt below, so a date read here is written back in the
               // same layout.
               AV66TFOR_FechaIngreso = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV66TFOR_FechaIngreso", context.localUtil.Format(AV66TFOR_FechaIngreso, "99/99/99"));
               AV67TFOR_FechaIngreso_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV67TFOR_FechaIngreso_To", context.localUtil.Format(AV67TFOR_FechaIngreso_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_FECHADOCUMENTOVENTA") == 0 )
            {
               // The sales document date range uses the same parse and the two-digit-year echo
               // mask "99/99/99" as the entry date.
               AV111TFOR_FechaDocumentoVenta = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV111TFOR_FechaDocumentoVenta", context.localUtil.Format(AV111TFOR_FechaDocumentoVenta, "99/99/99"));
               AV112TFOR_FechaDocumentoVenta_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV112TFOR_FechaDocumentoVenta_To", context.localUtil.Format(AV112TFOR_FechaDocumentoVenta_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CARGAFECHA") == 0 )
            {
               AV181TFOR_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               // The load date is echoed with the four-digit-year mask "99/99/9999", unlike the
               // other two date filters. The parse itself still uses date format 2.
               AssignAttri("", false, "AV181TFOR_CargaFecha", context.localUtil.Format(AV181TFOR_CargaFecha, "99/99/9999"));
               AV182TFOR_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV182TFOR_CargaFecha_To", context.localUtil.Format(AV182TFOR_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CARGAHORA") == 0 )
            {
               // The load time is handled as a text filter with a _SEL twin, not as a time value,
               // so no time parsing happens here.
               AV186TFOR_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV186TFOR_CargaHora", AV186TFOR_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOR_CARGAHORA_SEL") == 0 )
            {
               AV187TFOR_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV187TFOR_CargaHora_Sel", AV187TFOR_CargaHora_Sel);
            }
            // The counter is advanced at the end of every pass, including passes whose name
            // matched no branch. This keeps the loop from stalling on unknown filters.
            AV379GXV1 = (int)(AV379GXV1+1);
         }
         // Each wwp_getfilterval call receives a flag telling whether the right-trimmed value is
         // empty, plus the value itself. It writes the slot text to an out variable, which is
         // reset to "" before every call.
         GXt_char2 = "";
         // This first batch covers only the _SEL variables, in the column order used by
         // SelectedValue_set.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOR_CodigoDealer_Sel)), AV45TFOR_CodigoDealer_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV53TFOR_CodigoMarca_Sel)), AV53TFOR_CodigoMarca_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOR_CodigoModelo_Sel)), AV57TFOR_CodigoModelo_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV61TFOR_CodigoVersion_Sel)), AV61TFOR_CodigoVersion_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV72TFOR_VIN_Sel)), AV72TFOR_VIN_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV78TFOR_TipoOT_Sel)), AV78TFOR_TipoOT_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV110TFOR_TipoDocumento_Sel)), AV110TFOR_TipoDocumento_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV145TFOR_RutCliente_Sel)), AV145TFOR_RutCliente_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV147TFOR_AutorizacionTDP_Sel)), AV147TFOR_AutorizacionTDP_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV187TFOR_CargaHora_Sel)), AV187TFOR_CargaHora_Sel, out  GXt_char15) ;
         // Slots in order: TFtbCountry_Sel, TFCCSGrupoID_Sel, TFOR_CodigoDealer_Sel, an empty
         // CodigoTaller slot, CodigoMarca, CodigoModelo and CodigoVersion selections, three empty
         // slots, VIN, TipoOT, TipoDocumento, RutCliente and AutorizacionTDP selections, four
         // empty slots, then CargaHora_Sel. Numeric and date columns have no selected-value slot,
         // so their positions stay empty.
         Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"|"+GXt_char6+"||"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"||||"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"|"+GXt_char14+"|||||"+GXt_char15;
         // The assembled selection string is sent to the dropdown-filter control as its
         // SelectedValue_set property.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same GXt_char temporaries are reused here in reverse order for the typed text
         // filters. This only works because Selectedvalue_set was already built and sent. Building
         // it after this block would pick up the wrong values.
         GXt_char15 = "";
         // The out variable names now differ from the first batch: GXt_char15 holds the country
         // text and GXt_char2 holds the load time text. The concatenation below depends on that
         // mapping.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOR_CodigoDealer)), AV44TFOR_CodigoDealer, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV52TFOR_CodigoMarca)), AV52TFOR_CodigoMarca, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOR_CodigoModelo)), AV56TFOR_CodigoModelo, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV60TFOR_CodigoVersion)), AV60TFOR_CodigoVersion, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV71TFOR_VIN)), AV71TFOR_VIN, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV77TFOR_TipoOT)), AV77TFOR_TipoOT, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOR_TipoDocumento)), AV109TFOR_TipoDocumento, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV144TFOR_RutCliente)), AV144TFOR_RutCliente, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV146TFOR_AutorizacionTDP)), AV146TFOR_AutorizacionTDP, out  GXt_char5) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV186TFOR_CargaHora)), AV186TFOR_CargaHora, out  GXt_char2) ;
         // The twenty positions match the selection string. Text filters fill their slots, and
         // numeric starts fill slots 3, 8, 9 and 15. The three dates fill slots 16 to 18, load
         // time fills slot 19, and slot 7 stays empty. A number equal to 0 and a date equal to
         // DateTime.MinValue are written as empty, so a range starting at 0 looks the same as no
         // filter. For example, with only AV48TFOR_CodigoTaller = 120, slot 3 holds the Str text
         // of 120 at length 6 and every other slot is empty.
         Ddo_grid_Filteredtext_set = GXt_char15+"|"+GXt_char14+"|"+GXt_char13+"|"+(AV48TFOR_CodigoTaller==0 ? "" : StringUtil.Str( (decimal)(AV48TFOR_CodigoTaller), 6, 0))+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"||"+(AV46TFOR_NOrden==0 ? "" : StringUtil.Str( (decimal)(AV46TFOR_NOrden), 8, 0))+"|"+(AV107TFOR_NDocumentoVenta==0 ? "" : StringUtil.Str( (decimal)(AV107TFOR_NDocumentoVenta), 8, 0))+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+GXt_char5+"|"+(AV179TFOR_Homologado==0 ? "" : StringUtil.Str( (decimal)(AV179TFOR_Homologado), 1, 0))+"|"+(DateTime.MinValue==AV66TFOR_FechaIngreso ? "" : context.localUtil.DToC( AV66TFOR_FechaIngreso, 2, "/"))+"|"+(DateTime.MinValue==AV111TFOR_FechaDocumentoVenta ? "" : context.localUtil.DToC( AV111TFOR_FechaDocumentoVenta, 2, "/"))+"|"+(DateTime.MinValue==AV181TFOR_CargaFecha ? "" : context.localUtil.DToC( AV181TFOR_CargaFecha, 2, "/"))+"|"+GXt_char2;
         // The rebuilt typed-text string is sent to the dropdown-filter control as its
         // FilteredText_set property.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only range columns carry an upper bound: slot 3 for CodigoTaller_To, 8 for NOrden_To, 9
         // for NDocumentoVenta_To, 15 for Homologado_To, and 16 to 18 for the three dates. All
         // other slots are empty, and the trailing '|' leaves slot 19 blank. The same 0 and
         // MinValue rule turns an unset upper bound into an empty slot.
         Ddo_grid_Filteredtextto_set = "|||"+(AV49TFOR_CodigoTaller_To==0 ? "" : StringUtil.Str( (decimal)(AV49TFOR_CodigoTaller_To), 6, 0))+"|||||"+(AV47TFOR_NOrden_To==0 ? "" : StringUtil.Str( (decimal)(AV47TFOR_NOrden_To), 8, 0))+"|"+(AV108TFOR_NDocumentoVenta_To==0 ? "" : StringUtil.Str( (decimal)(AV108TFOR_NDocumentoVenta_To), 8, 0))+"||||||"+(AV180TFOR_Homologado_To==0 ? "" : StringUtil.Str( (decimal)(AV180TFOR_Homologado_To), 1, 0))+"|"+(DateTime.MinValue==AV67TFOR_FechaIngreso_To ? "" : context.localUtil.DToC( AV67TFOR_FechaIngreso_To, 2, "/"))+"|"+(DateTime.MinValue==AV112TFOR_FechaDocumentoVenta_To ? "" : context.localUtil.DToC( AV112TFOR_FechaDocumentoVenta_To, 2, "/"))+"|"+(DateTime.MinValue==AV182TFOR_CargaFecha_To ? "" : context.localUtil.DToC( AV182TFOR_CargaFecha_To, 2, "/"))+"|";
         // Sending FilteredTextTo_set last completes the control's state: selections, lower bounds
         // and upper bounds now all reflect the loaded grid state.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

/*
 * Restores a saved grid filter state into the page's filter variables and mirrors it to the
 * column-filter dropdown control. S242 walks the filter values held in AV11GridState, copies each
 * recognised filter into its matching AV variable, and converts numbers and dates from text as it
 * goes. Each assignment is echoed to the client with AssignAttri. It then builds three
 * pipe-separated strings with one slot per grid column: the selected values, the typed filter text
 * and the range upper bounds. It sends them to ucDdo_grid so the control shows the same filters
 * the variables now hold. The routine only reads AV11GridState, so that state has to be filled
 * before it runs.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class garnerencleanningww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the grid state into the TF variables and the dropdown control. returnInSub is reset
      /// to false at entry and nothing later in this body sets it, so a caller checking it
      /// afterwards sees a normal finish.
      /// </summary>
      protected void S242( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // AV186GXV1 is a 1-based index that runs from 1 to Count inclusive. With an empty
         // collection the loop body never runs, and every TF variable keeps the value it had
         // before the call. The strings built after the loop are then made from those earlier
         // values.
         AV186GXV1 = 1;
         while ( AV186GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each item is cast to the WWP filter value type and dispatched by its Name through
            // exact StrCmp matches. A name that matches no branch is skipped silently, so a filter
            // saved under an unknown name has no effect here.
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV186GXV1));
            // Text columns come in pairs. The plain name carries the typed filter text and the
            // _SEL name carries the selection list for the same column. The two are stored in
            // separate variables and end up in different output strings below.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV67TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
               // AssignAttri pushes the new value of the named variable to the client, so the
               // variable name passed as text has to match the field.
               AssignAttri("", false, "AV67TFCCSGrupoID", AV67TFCCSGrupoID);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV68TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFCCSGrupoID_Sel", AV68TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
            {
               // Range filters keep the lower bound in Value and the upper bound in Valueto. The
               // text is parsed with "." as the decimal separator, and the cast to int drops any
               // fractional part. A bound of 0 is later treated as "no filter".
               AV69TFCCSCodigo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // The client copy is formatted as text 6 digits wide with no decimals and leading
               // blanks trimmed.
               AssignAttri("", false, "AV69TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV69TFCCSCodigo), 6, 0));
               AV70TFCCSCodigo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV70TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV70TFCCSCodigo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO") == 0 )
            {
               AV71TFINT_TipoDocto = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV71TFINT_TipoDocto", AV71TFINT_TipoDocto);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO_SEL") == 0 )
            {
               AV72TFINT_TipoDocto_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV72TFINT_TipoDocto_Sel", AV72TFINT_TipoDocto_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_AGENTE") == 0 )
            {
               // Same range handling as the code filter: lower bound from Value, upper bound from
               // Valueto, both cast to int and formatted 6 wide for the client.
               AV73TFINT_Agente = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV73TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV73TFINT_Agente), 6, 0));
               AV74TFINT_Agente_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV74TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV74TFINT_Agente_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO") == 0 )
            {
               AV75TFINT_Numero = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV75TFINT_Numero", AV75TFINT_Numero);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO_SEL") == 0 )
            {
               AV76TFINT_Numero_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV76TFINT_Numero_Sel", AV76TFINT_Numero_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT") == 0 )
            {
               AV77TFINT_Rut = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV77TFINT_Rut", AV77TFINT_Rut);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT_SEL") == 0 )
            {
               AV78TFINT_Rut_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV78TFINT_Rut_Sel", AV78TFINT_Rut_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE") == 0 )
            {
               // The filter name TFINT_CCSNOMBRE is stored in AV79TFINT_VELRANEXNombre. The two
               // names differ, so renaming either side means keeping the saved-state string and
               // this branch in step.
               AV79TFINT_VELRANEXNombre = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV79TFINT_VELRANEXNombre", AV79TFINT_VELRANEXNombre);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE_SEL") == 0 )
            {
               AV80TFINT_VELRANEXNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV80TFINT_VELRANEXNombre_Sel", AV80TFINT_VELRANEXNombre_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES") == 0 )
            {
               AV81TFINT_Nombres = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV81TFINT_Nombres", AV81TFINT_Nombres);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES_SEL") == 0 )
            {
               AV82TFINT_Nombres_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV82TFINT_Nombres_Sel", AV82TFINT_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOLINEA") == 0 )
            {
               // The line range is cast to short and echoed with width 4. Larger saved values do
               // not fit that width.
               AV83TFINT_EventoLinea = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV83TFINT_EventoLinea", StringUtil.LTrimStr( (decimal)(AV83TFINT_EventoLinea), 4, 0));
               AV84TFINT_EventoLinea_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV84TFINT_EventoLinea_To", StringUtil.LTrimStr( (decimal)(AV84TFINT_EventoLinea_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOCAMPO") == 0 )
            {
               AV85TFINT_EventoCampo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV85TFINT_EventoCampo", AV85TFINT_EventoCampo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOCAMPO_SEL") == 0 )
            {
               AV86TFINT_EventoCampo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV86TFINT_EventoCampo_Sel", AV86TFINT_EventoCampo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOORIGINAL") == 0 )
            {
               AV87TFINT_EventoOriginal = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV87TFINT_EventoOriginal", AV87TFINT_EventoOriginal);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOORIGINAL_SEL") == 0 )
            {
               AV88TFINT_EventoOriginal_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV88TFINT_EventoOriginal_Sel", AV88TFINT_EventoOriginal_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOCORREGIDO") == 0 )
            {
               AV89TFINT_EventoCorregido = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV89TFINT_EventoCorregido", AV89TFINT_EventoCorregido);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOCORREGIDO_SEL") == 0 )
            {
               AV90TFINT_EventoCorregido_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV90TFINT_EventoCorregido_Sel", AV90TFINT_EventoCorregido_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOUSUARIO") == 0 )
            {
               AV91TFINT_EventoUsuario = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV91TFINT_EventoUsuario", AV91TFINT_EventoUsuario);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOUSUARIO_SEL") == 0 )
            {
               AV92TFINT_EventoUsuario_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV92TFINT_EventoUsuario_Sel", AV92TFINT_EventoUsuario_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOFECHA") == 0 )
            {
               // Dates are parsed from text with date format 2, and the client copy is formatted
               // with the 99/99/9999 picture. An unset date stays at DateTime.MinValue, which the
               // output strings below turn into an empty slot.
               AV93TFINT_EventoFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV93TFINT_EventoFecha", context.localUtil.Format(AV93TFINT_EventoFecha, "99/99/9999"));
               AV94TFINT_EventoFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV94TFINT_EventoFecha_To", context.localUtil.Format(AV94TFINT_EventoFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOHORA") == 0 )
            {
               // Unlike the date, the hour filter stays as text and has a _SEL selection list, so
               // it is handled like the other text columns.
               AV98TFINT_EventoHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV98TFINT_EventoHora", AV98TFINT_EventoHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOHORA_SEL") == 0 )
            {
               AV99TFINT_EventoHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV99TFINT_EventoHora_Sel", AV99TFINT_EventoHora_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOOK") == 0 )
            {
               AV100TFINT_EventoOK = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV100TFINT_EventoOK", AV100TFINT_EventoOK);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFINT_EVENTOOK_SEL") == 0 )
            {
               AV101TFINT_EventoOK_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV101TFINT_EventoOK_Sel", AV101TFINT_EventoOK_Sel);
            }
            // The index advances only here, after the if/else chain, so every item is visited
            // exactly once whether or not its name matched.
            AV186GXV1 = (int)(AV186GXV1+1);
         }
         // wwp_getfilterval takes an is-empty flag, true when the value is blank after trailing
         // spaces are trimmed, plus the value itself. It writes its result into a GXt_char
         // temporary. Each temporary is cleared to "" first so no earlier result leaks into the
         // out parameter.
         GXt_char3 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV68TFCCSGrupoID_Sel))),  AV68TFCCSGrupoID_Sel, out  GXt_char3) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV72TFINT_TipoDocto_Sel))),  AV72TFINT_TipoDocto_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV76TFINT_Numero_Sel))),  AV76TFINT_Numero_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV78TFINT_Rut_Sel))),  AV78TFINT_Rut_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV80TFINT_VELRANEXNombre_Sel))),  AV80TFINT_VELRANEXNombre_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV82TFINT_Nombres_Sel))),  AV82TFINT_Nombres_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV86TFINT_EventoCampo_Sel))),  AV86TFINT_EventoCampo_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV88TFINT_EventoOriginal_Sel))),  AV88TFINT_EventoOriginal_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV90TFINT_EventoCorregido_Sel))),  AV90TFINT_EventoCorregido_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV92TFINT_EventoUsuario_Sel))),  AV92TFINT_EventoUsuario_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV99TFINT_EventoHora_Sel))),  AV99TFINT_EventoHora_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV101TFINT_EventoOK_Sel))),  AV101TFINT_EventoOK_Sel, out  GXt_char15) ;
         // The selected-value string has 16 slots in grid column order, separated by "|". A
         // doubled "||" leaves an empty slot for a column that has no selection list. Those are
         // the code, agent, line and date range columns at slots 2, 4, 9 and 14. Reordering the
         // temporaries or separators shifts every later column.
         this.Ddo_grid_Selectedvalue_set = GXt_char3+"||"+GXt_char5+"||"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"||"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"||"+GXt_char14+"|"+GXt_char15;
         // SendProperty pushes the string to the client-side control named by
         // Ddo_grid_Internalname. The same call pattern sends each of the three strings.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         GXt_char15 = "";
         // The same temporaries are reused in reverse order for the typed filter text. This is
         // possible only because the selected-value string was already built and sent above. For
         // example, GXt_char15 now holds the group ID text instead of the OK selection.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV67TFCCSGrupoID))),  AV67TFCCSGrupoID, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV71TFINT_TipoDocto))),  AV71TFINT_TipoDocto, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV75TFINT_Numero))),  AV75TFINT_Numero, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV77TFINT_Rut))),  AV77TFINT_Rut, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV79TFINT_VELRANEXNombre))),  AV79TFINT_VELRANEXNombre, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV81TFINT_Nombres))),  AV81TFINT_Nombres, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV85TFINT_EventoCampo))),  AV85TFINT_EventoCampo, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV87TFINT_EventoOriginal))),  AV87TFINT_EventoOriginal, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV89TFINT_EventoCorregido))),  AV89TFINT_EventoCorregido, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV91TFINT_EventoUsuario))),  AV91TFINT_EventoUsuario, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV98TFINT_EventoHora))),  AV98TFINT_EventoHora, out  GXt_char5) ;
         GXt_char3 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  (String.IsNullOrEmpty(StringUtil.RTrim( AV100TFINT_EventoOK))),  AV100TFINT_EventoOK, out  GXt_char3) ;
         // The filtered-text string uses the same 16-slot layout. Range columns put their lower
         // bound in slots 2, 4, 9 and 14. A numeric bound of 0 or a date equal to
         // DateTime.MinValue gives an empty slot, so a saved lower bound of exactly 0 looks the
         // same as no filter. For example, Codigo 0 and Agente 25 give "text|" followed by an
         // empty slot and then the formatted 25 in slot 4. Dates are written with format 2 and "/"
         // as the separator.
         this.Ddo_grid_Filteredtext_set = GXt_char15+"|"+((AV69TFCCSCodigo==0) ? "" : StringUtil.Str( (decimal)(AV69TFCCSCodigo), 6, 0))+"|"+GXt_char14+"|"+((AV73TFINT_Agente==0) ? "" : StringUtil.Str( (decimal)(AV73TFINT_Agente), 6, 0))+"|"+GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+((AV83TFINT_EventoLinea==0) ? "" : StringUtil.Str( (decimal)(AV83TFINT_EventoLinea), 4, 0))+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+((DateTime.MinValue==AV93TFINT_EventoFecha) ? "" : context.localUtil.DToC( AV93TFINT_EventoFecha, 2, "/"))+"|"+GXt_char5+"|"+GXt_char3;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // The upper-bound string fills only the four range columns, slots 2, 4, 9 and 14. The
         // runs of "|" leave the other twelve slots empty so the string keeps all 16 positions
         // aligned with the other two. Zero upper bounds and a MinValue end date give empty slots,
         // the same as on the lower side.
         this.Ddo_grid_Filteredtextto_set = "|"+((AV70TFCCSCodigo_To==0) ? "" : StringUtil.Str( (decimal)(AV70TFCCSCodigo_To), 6, 0))+"||"+((AV74TFINT_Agente_To==0) ? "" : StringUtil.Str( (decimal)(AV74TFINT_Agente_To), 6, 0))+"|||||"+((AV84TFINT_EventoLinea_To==0) ? "" : StringUtil.Str( (decimal)(AV84TFINT_EventoLinea_To), 4, 0))+"|||||"+((DateTime.MinValue==AV94TFINT_EventoFecha_To) ? "" : context.localUtil.DToC( AV94TFINT_EventoFecha_To, 2, "/"))+"||";
         // Sending this string last completes the three properties the dropdown control needs to
         // show the restored filter ranges.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }
}

/*
 * Restores a grid's column filters from a saved grid-state collection and pushes them back to the
 * page. S312 walks every saved filter entry, copies the value of each recognised entry name into
 * the matching page variable, and mirrors that variable to the client with AssignAttri. Only after
 * the loop does it compose three pipe-delimited strings (selected values, filtered text,
 * filtered-text-to) and send them to the ucDdo_grid control. The three strings must keep the same
 * slot order, one slot per filterable column, so each value lands on the right column.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea
   {
      /// <summary>
      /// Runs the whole restore in one pass; the loop must finish before the strings are built,
      /// because the strings read the variables the loop fills. Variables with no matching entry
      /// keep whatever value they already held.
      /// </summary>
      protected void S312( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The collection is read with 1-based indexes, so the loop runs Count times; an empty
         // collection skips it and leaves every filter variable unchanged.
         AV236GXV1 = 1;
         while ( AV236GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry carries a Name that picks the column, a Value and, for range filters, a
            // Valueto.
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV236GXV1));
            // Names matching no branch are skipped. If a name appears twice, the later entry
            // overwrites the earlier one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Plain-text columns have two entries: the bare name holds the typed filter text
               // and the _SEL name holds the chosen list value; the two are stored in separate
               // variables.
               AV118TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               // Mirrors the new value to the page under the variable's name so the client copy
               // stays in step with the server.
               AssignAttri("", false, "AV118TFtbCountry", AV118TFtbCountry);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV119TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV119TFtbCountry_Sel", AV119TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_TYPE") == 0 )
            {
               AV84TFMi_Type = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV84TFMi_Type", AV84TFMi_Type);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_TYPE_SEL") == 0 )
            {
               AV85TFMi_Type_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV85TFMi_Type_Sel", AV85TFMi_Type_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER") == 0 )
            {
               AV86TFMi_Number = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV86TFMi_Number", AV86TFMi_Number);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER_SEL") == 0 )
            {
               AV87TFMi_Number_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV87TFMi_Number_Sel", AV87TFMi_Number_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO") == 0 )
            {
               AV88TFMi_SIIFolio = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV88TFMi_SIIFolio", AV88TFMi_SIIFolio);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO_SEL") == 0 )
            {
               AV89TFMi_SIIFolio_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV89TFMi_SIIFolio_Sel", AV89TFMi_SIIFolio_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_HDL") == 0 )
            {
               AV90TFMi_HDL = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV90TFMi_HDL", AV90TFMi_HDL);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_HDL_SEL") == 0 )
            {
               AV91TFMi_HDL_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV91TFMi_HDL_Sel", AV91TFMi_HDL_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_RUT") == 0 )
            {
               AV92TFMi_Rut = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV92TFMi_Rut", AV92TFMi_Rut);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_RUT_SEL") == 0 )
            {
               AV93TFMi_Rut_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV93TFMi_Rut_Sel", AV93TFMi_Rut_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES") == 0 )
            {
               AV94TFMi_Nombres = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV94TFMi_Nombres", AV94TFMi_Nombres);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES_SEL") == 0 )
            {
               AV95TFMi_Nombres_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV95TFMi_Nombres_Sel", AV95TFMi_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS") == 0 )
            {
               AV96TFMi_Apellidos = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV96TFMi_Apellidos", AV96TFMi_Apellidos);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS_SEL") == 0 )
            {
               AV97TFMi_Apellidos_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV97TFMi_Apellidos_Sel", AV97TFMi_Apellidos_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_CORREO") == 0 )
            {
               AV98TFMi_Correo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV98TFMi_Correo", AV98TFMi_Correo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_CORREO_SEL") == 0 )
            {
               AV99TFMi_Correo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV99TFMi_Correo_Sel", AV99TFMi_Correo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_VIN") == 0 )
            {
               AV100TFMi_Vin = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV100TFMi_Vin", AV100TFMi_Vin);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_VIN_SEL") == 0 )
            {
               AV101TFMi_Vin_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV101TFMi_Vin_Sel", AV101TFMi_Vin_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_AAK") == 0 )
            {
               // Numeric range filter: Value and Valueto are parsed with "." as the decimal
               // separator and cast to short, so "12.7" becomes 12. A number outside the short
               // range makes the decimal-to-short cast throw.
               AV102TFMi_Aak = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // The value is sent as text with at most four integer digits and no decimals.
               AssignAttri("", false, "AV102TFMi_Aak", StringUtil.LTrimStr( (decimal)(AV102TFMi_Aak), 4, 0));
               AV103TFMi_Aak_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV103TFMi_Aak_To", StringUtil.LTrimStr( (decimal)(AV103TFMi_Aak_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_HOMOLOGADO_SEL") == 0 )
            {
               // Only Value is read here and the result is sent as a one-digit string; zero later
               // counts as "no selection".
               AV54TFMi_Homologado_Sel = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV54TFMi_Homologado_Sel", StringUtil.Str( (decimal)(AV54TFMi_Homologado_Sel), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_SIIFECHA") == 0 )
            {
               // Date range filter: both ends are parsed with date format 2. A text that does not
               // parse leaves a value that compares equal to DateTime.MinValue, which later code
               // treats as empty.
               AV136TFMi_SIIFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV136TFMi_SIIFecha", context.localUtil.Format(AV136TFMi_SIIFecha, "99/99/9999"));
               AV137TFMi_SIIFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV137TFMi_SIIFecha_To", context.localUtil.Format(AV137TFMi_SIIFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_FECHACARGA") == 0 )
            {
               // Same date handling as above, for the second date range: both ends are read and
               // each is formatted as "99/99/9999" for the page.
               AV123TFMi_FechaCarga = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV123TFMi_FechaCarga", context.localUtil.Format(AV123TFMi_FechaCarga, "99/99/9999"));
               AV124TFMi_FechaCarga_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV124TFMi_FechaCarga_To", context.localUtil.Format(AV124TFMi_FechaCarga_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA") == 0 )
            {
               // This column is held as text, not as a time value, so it takes the same two-entry
               // text-filter path as the columns above it.
               AV128TFMi_HoraCarga = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV128TFMi_HoraCarga", AV128TFMi_HoraCarga);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA_SEL") == 0 )
            {
               AV129TFMi_HoraCarga_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV129TFMi_HoraCarga_Sel", AV129TFMi_HoraCarga_Sel);
            }
            // Advances to the next entry; the loop ends once the index passes Count.
            AV236GXV1 = (int)(AV236GXV1+1);
         }
         // The GXt_char temporaries are shared scratch buffers: each is reset to "" before the
         // call writes it. wwp_getfilterval takes a flag that says whether the trimmed value is
         // empty, and its output fills the slot.
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV119TFtbCountry_Sel)), AV119TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV85TFMi_Type_Sel)), AV85TFMi_Type_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV87TFMi_Number_Sel)), AV87TFMi_Number_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV89TFMi_SIIFolio_Sel)), AV89TFMi_SIIFolio_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV91TFMi_HDL_Sel)), AV91TFMi_HDL_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV93TFMi_Rut_Sel)), AV93TFMi_Rut_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV95TFMi_Nombres_Sel)), AV95TFMi_Nombres_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV97TFMi_Apellidos_Sel)), AV97TFMi_Apellidos_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV99TFMi_Correo_Sel)), AV99TFMi_Correo_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV101TFMi_Vin_Sel)), AV101TFMi_Vin_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV129TFMi_HoraCarga_Sel)), AV129TFMi_HoraCarga_Sel, out  GXt_char15) ;
         // Fifteen slots joined by fourteen pipes. Slots 1–10 are the text-column selections, slot
         // 12 is the one-digit selection (empty when 0), slot 15 is the last text column. Slots
         // 11, 13 and 14 are the range columns and stay empty, since ranges have no list
         // selection. Example: with only the slot-12 selection set to 1, the string is
         // "||||||||||||1|||" plus the outputs of the ten empty-flagged calls in their slots.
         Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"|"+GXt_char14+"||"+((AV54TFMi_Homologado_Sel==0) ? "" : StringUtil.Str( (decimal)(AV54TFMi_Homologado_Sel), 1, 0))+"|||"+GXt_char15;
         // Pushes the selected-values string to the grid control so its dropdowns show the
         // restored choices.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same temporaries are now reused in reverse order: GXt_char15 holds the first
         // column's text and GXt_char2 the last. Each value still goes to its column's slot,
         // because the string below lists them in matching order.
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV118TFtbCountry)), AV118TFtbCountry, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV84TFMi_Type)), AV84TFMi_Type, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV86TFMi_Number)), AV86TFMi_Number, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV88TFMi_SIIFolio)), AV88TFMi_SIIFolio, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV90TFMi_HDL)), AV90TFMi_HDL, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV92TFMi_Rut)), AV92TFMi_Rut, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV94TFMi_Nombres)), AV94TFMi_Nombres, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV96TFMi_Apellidos)), AV96TFMi_Apellidos, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV98TFMi_Correo)), AV98TFMi_Correo, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV100TFMi_Vin)), AV100TFMi_Vin, out  GXt_char6) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV128TFMi_HoraCarga)), AV128TFMi_HoraCarga, out  GXt_char2) ;
         // Same fifteen-slot order as the selected-values string. Slot 11 is the start of the
         // numeric range (empty when 0, otherwise formatted to four positions). Slot 12 stays
         // empty because that column has no free text. Slots 13 and 14 are the range start dates,
         // written with format 2 and "/" and left empty when equal to DateTime.MinValue. Slot 15
         // is the last text column.
         Ddo_grid_Filteredtext_set = GXt_char15+"|"+GXt_char14+"|"+GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"|"+((AV102TFMi_Aak==0) ? "" : StringUtil.Str( (decimal)(AV102TFMi_Aak), 4, 0))+"||"+((DateTime.MinValue==AV136TFMi_SIIFecha) ? "" : context.localUtil.DToC( AV136TFMi_SIIFecha, 2, "/"))+"|"+((DateTime.MinValue==AV123TFMi_FechaCarga) ? "" : context.localUtil.DToC( AV123TFMi_FechaCarga, 2, "/"))+"|"+GXt_char2;
         // Sends the range-start and free-text values to the control's FilteredText property.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Carries only the upper bounds: ten leading pipes leave slots 1–10 empty, slot 11 is the
         // numeric upper bound, slot 12 is empty, slots 13 and 14 are the end dates, and the
         // trailing pipe leaves slot 15 empty. Example: an upper bound of 50 and no dates gives
         // "||||||||||" + "  50"-style text + "||||".
         Ddo_grid_Filteredtextto_set = "||||||||||"+((AV103TFMi_Aak_To==0) ? "" : StringUtil.Str( (decimal)(AV103TFMi_Aak_To), 4, 0))+"||"+((DateTime.MinValue==AV137TFMi_SIIFecha_To) ? "" : context.localUtil.DToC( AV137TFMi_SIIFecha_To, 2, "/"))+"|"+((DateTime.MinValue==AV124TFMi_FechaCarga_To) ? "" : context.localUtil.DToC( AV124TFMi_FechaCarga_To, 2, "/"))+"|";
         // Sent last so the control receives the upper bounds through its own FilteredTextTo
         // property.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}

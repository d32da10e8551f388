/*
 * Moves the value of one parameter, read from AV26CurrentParameter, into one of ten numbered sets
 * of screen variables chosen by AV27CurrentParameterNumber, and reports every change to the
 * browser through the AJAX response. Each routine handles one concern: collection visibility, or
 * the collection, integer, real, character, boolean or date value. Each follows the same path:
 * read gxTpr_Value (or gxTpr_Iscollection), convert it into a shared work variable, copy that into
 * the slot whose name ends in the matching number, and send the slot to the client under this
 * component's prefix. None of the routines changes AV26CurrentParameter or
 * AV27CurrentParameterNumber, so both have to be set before any of them runs. A number outside 1
 * to 10 changes only the work variable. The date routine first hands the text to S352 and stops
 * early if returnInSub is set.
 */
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public partial class parametersgriddialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Shows or hides the collection field and its image editor for the current slot, depending
      /// on whether the parameter is a collection. The flag is computed once into AV116ParVisible
      /// and applied to the two controls of exactly one slot, so other slots keep the visibility
      /// earlier runs gave them. To update several slots, AV27CurrentParameterNumber has to be set
      /// to each one in turn and the routine run again.
      /// </summary>
      protected void S272( )
      {
         /* 'FILLCONTROLSVISIBLES' Routine */
         AV116ParVisible = AV26CurrentParameter.gxTpr_Iscollection;
         // The chain tests the number against 1 to 10 in order and acts only on the first match. A
         // value of 0, 11 or a negative number matches nothing, so no control changes, and the
         // flag is simply left in AV116ParVisible.
         if ( AV27CurrentParameterNumber == 1 )
         {
            // The control's Visible property is numeric, so the boolean becomes 1 when the
            // parameter is a collection and 0 otherwise.
            edtavParcollection1_Visible = (AV116ParVisible ? 1 : 0);
            // The property is sent as text. Str lays the 1 or 0 out in a five-character field and
            // LTrim strips the left padding, so the client receives "1" or "0" for the control
            // with this internal name inside this component.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection1_Visible), 5, 0)));
            // The image editor takes the same flag as the field, so both controls of a slot are
            // shown or hidden together.
            imgImagecustomeditor1_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor1_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            // Slot 2 repeats slot 1 but names its own pair of controls. Each branch hard-codes its
            // control names, so each slot's visibility is independent of the others.
            edtavParcollection2_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection2_Visible), 5, 0)));
            imgImagecustomeditor2_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor2_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            edtavParcollection3_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection3_Visible), 5, 0)));
            imgImagecustomeditor3_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor3_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            edtavParcollection4_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection4_Visible), 5, 0)));
            imgImagecustomeditor4_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor4_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            edtavParcollection5_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection5_Visible), 5, 0)));
            imgImagecustomeditor5_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor5_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            edtavParcollection6_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection6_Visible), 5, 0)));
            imgImagecustomeditor6_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor6_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            edtavParcollection7_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection7_Visible), 5, 0)));
            imgImagecustomeditor7_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor7_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            edtavParcollection8_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection8_Visible), 5, 0)));
            imgImagecustomeditor8_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor8_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            edtavParcollection9_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection9_Visible), 5, 0)));
            imgImagecustomeditor9_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor9_Visible), 5, 0)));
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 ends the chain. A further slot would need its own branch here and a matching
            // branch in every assign routine below, because each routine hard-codes the same ten
            // slots.
            edtavParcollection10_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParcollection10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParcollection10_Visible), 5, 0)));
            imgImagecustomeditor10_Visible = (AV116ParVisible ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagecustomeditor10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImagecustomeditor10_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// Copies the parameter's raw text value, without conversion, into the collection variable of
      /// the current slot and pushes it to the client. No parsing happens, so whatever string the
      /// parameter holds, including an empty one, is what the slot and the page receive.
      /// </summary>
      protected void S282( )
      {
         /* 'ASSIGNPARAMETERSVALUE' Routine */
         AV59ParCollection = AV26CurrentParameter.gxTpr_Value;
         // AV59ParCollection keeps the copied value after the routine ends, even when no slot
         // matches the number.
         if ( AV27CurrentParameterNumber == 1 )
         {
            // Only the value is stored here. Visibility for the same slot is set separately by
            // S272, so a parameter that is not a collection still has its value stored while its
            // field may stay hidden.
            AV60ParCollection1 = AV59ParCollection;
            // ajax_rsp_assign_attri identifies the variable by this name string, so the literal
            // has to match the variable's own name exactly for the client to update the right
            // field.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60ParCollection1", AV60ParCollection1);
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV62ParCollection2 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62ParCollection2", AV62ParCollection2);
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV63ParCollection3 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ParCollection3", AV63ParCollection3);
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV64ParCollection4 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64ParCollection4", AV64ParCollection4);
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV65ParCollection5 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65ParCollection5", AV65ParCollection5);
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV66ParCollection6 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66ParCollection6", AV66ParCollection6);
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV67ParCollection7 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67ParCollection7", AV67ParCollection7);
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV68ParCollection8 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68ParCollection8", AV68ParCollection8);
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV69ParCollection9 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69ParCollection9", AV69ParCollection9);
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 pairs with AV61ParCollection10, not with a number after AV69. The variable
            // numbers do not run in slot order, so match slots by the trailing digits of each
            // name.
            AV61ParCollection10 = AV59ParCollection;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ParCollection10", AV61ParCollection10);
         }
      }

      /// <summary>
      /// Parses the parameter's text as a number, with "." as the decimal separator, and stores it
      /// as a whole number in the integer variable of the current slot. For example, "42.9" parses
      /// to 42.9 and the cast to long drops the fraction toward zero, giving 42, while "-7.5" gives
      /// -7.
      /// </summary>
      protected void S292( )
      {
         /* 'ASSIGNPARAMETERSINTEGER' Routine */
         AV94ParInteger = (long)(NumberUtil.Val( AV26CurrentParameter.gxTpr_Value, "."));
         // The parsed value stays in AV94ParInteger regardless of the slot number, and only the
         // matching slot variable is changed.
         if ( AV27CurrentParameterNumber == 1 )
         {
            AV95ParInteger1 = AV94ParInteger;
            // The number goes to the client as text. Str lays 42 out in a 12-character field with
            // no decimals, and LTrim removes the leading spaces, leaving "42".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95ParInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95ParInteger1), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV97ParInteger2 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97ParInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97ParInteger2), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV98ParInteger3 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98ParInteger3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV98ParInteger3), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV99ParInteger4 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99ParInteger4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV99ParInteger4), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV100ParInteger5 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100ParInteger5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100ParInteger5), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV101ParInteger6 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101ParInteger6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV101ParInteger6), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV102ParInteger7 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102ParInteger7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV102ParInteger7), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV103ParInteger8 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103ParInteger8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV103ParInteger8), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV104ParInteger9 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104ParInteger9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104ParInteger9), 12, 0)));
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 pairs with AV96ParInteger10, again out of step with the numbering of the
            // other integer slot variables.
            AV96ParInteger10 = AV94ParInteger;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96ParInteger10", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96ParInteger10), 12, 0)));
         }
      }

      /// <summary>
      /// Parses the text the same way as S292 but keeps the fraction, so "12.345" becomes 12.345 in
      /// the shared AV105ParReal before it is copied into the slot. Only the text sent to the
      /// client is limited to two decimals by the Str format.
      /// </summary>
      protected void S302( )
      {
         /* 'ASSIGNPARAMETERSREAL' Routine */
         AV105ParReal = NumberUtil.Val( AV26CurrentParameter.gxTpr_Value, ".");
         if ( AV27CurrentParameterNumber == 1 )
         {
            AV106ParReal1 = AV105ParReal;
            // With a field width of 12 and 2 decimals, a value of 12.5 is laid out as padded
            // "12.50", and LTrim leaves "12.50" for the client.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106ParReal1", StringUtil.LTrim( StringUtil.Str( AV106ParReal1, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV108ParReal2 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV108ParReal2", StringUtil.LTrim( StringUtil.Str( AV108ParReal2, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV109ParReal3 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV109ParReal3", StringUtil.LTrim( StringUtil.Str( AV109ParReal3, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV110ParReal4 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV110ParReal4", StringUtil.LTrim( StringUtil.Str( AV110ParReal4, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV111ParReal5 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111ParReal5", StringUtil.LTrim( StringUtil.Str( AV111ParReal5, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV112ParReal6 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV112ParReal6", StringUtil.LTrim( StringUtil.Str( AV112ParReal6, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV113ParReal7 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113ParReal7", StringUtil.LTrim( StringUtil.Str( AV113ParReal7, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV114ParReal8 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114ParReal8", StringUtil.LTrim( StringUtil.Str( AV114ParReal8, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV115ParReal9 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV115ParReal9", StringUtil.LTrim( StringUtil.Str( AV115ParReal9, 12, 2)));
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 uses AV107ParReal10. As in the other routines, the variable numbers do not
            // follow slot order.
            AV107ParReal10 = AV105ParReal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV107ParReal10", StringUtil.LTrim( StringUtil.Str( AV107ParReal10, 12, 2)));
         }
      }

      /// <summary>
      /// Character parameters need no conversion. The value string goes through AV48ParChar into
      /// the slot's character variable unchanged and is sent to the client as it is.
      /// </summary>
      protected void S312( )
      {
         /* 'ASSIGNPARAMETERSCHAR' Routine */
         AV48ParChar = AV26CurrentParameter.gxTpr_Value;
         // AV48ParChar holds the copied text even when the number matches no slot, so the shared
         // variable always reflects the last parameter processed.
         if ( AV27CurrentParameterNumber == 1 )
         {
            AV49ParChar1 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ParChar1", AV49ParChar1);
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV51ParChar2 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51ParChar2", AV51ParChar2);
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV52ParChar3 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52ParChar3", AV52ParChar3);
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV53ParChar4 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53ParChar4", AV53ParChar4);
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV54ParChar5 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54ParChar5", AV54ParChar5);
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV55ParChar6 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55ParChar6", AV55ParChar6);
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV56ParChar7 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV56ParChar7", AV56ParChar7);
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV57ParChar8 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57ParChar8", AV57ParChar8);
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV58ParChar9 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV58ParChar9", AV58ParChar9);
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 pairs with AV50ParChar10, which is numbered below the slot 2 to 9 variables,
            // so the slots follow the name suffixes rather than the variable numbers.
            AV50ParChar10 = AV48ParChar;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50ParChar10", AV50ParChar10);
         }
      }

      /// <summary>
      /// Turns the parameter's text into a boolean by comparing it with "true". Only a comparison
      /// result of zero gives true, so "false", an empty string or any other text all give false.
      /// </summary>
      protected void S322( )
      {
         /* 'ASSIGNPARAMETERSBOOLEAN' Routine */
         AV37ParBoolean = StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Value, "true")==0;
         // The comparison result is kept in AV37ParBoolean whatever the slot number, and only the
         // matching slot variable is updated from it.
         if ( AV27CurrentParameterNumber == 1 )
         {
            AV38ParBoolean1 = AV37ParBoolean;
            // The client receives the text that BoolToStr produces from the stored boolean, not
            // the raw parameter text, so unrecognised input such as "yes" reaches the page as
            // false.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38ParBoolean1", StringUtil.BoolToStr( AV38ParBoolean1));
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV40ParBoolean2 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40ParBoolean2", StringUtil.BoolToStr( AV40ParBoolean2));
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV41ParBoolean3 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ParBoolean3", StringUtil.BoolToStr( AV41ParBoolean3));
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV42ParBoolean4 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42ParBoolean4", StringUtil.BoolToStr( AV42ParBoolean4));
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV43ParBoolean5 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ParBoolean5", StringUtil.BoolToStr( AV43ParBoolean5));
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV44ParBoolean6 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44ParBoolean6", StringUtil.BoolToStr( AV44ParBoolean6));
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV45ParBoolean7 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45ParBoolean7", StringUtil.BoolToStr( AV45ParBoolean7));
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV46ParBoolean8 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46ParBoolean8", StringUtil.BoolToStr( AV46ParBoolean8));
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV47ParBoolean9 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47ParBoolean9", StringUtil.BoolToStr( AV47ParBoolean9));
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            AV39ParBoolean10 = AV37ParBoolean;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ParBoolean10", StringUtil.BoolToStr( AV39ParBoolean10));
         }
      }

      /// <summary>
      /// Stores the parameter's text in AV29DateStr, then runs S352 ('FILLDATE') before choosing a
      /// slot. The order matters because AV70ParDate is read only after S352 returns, and moving
      /// the copy above that call would send the previous date.
      /// </summary>
      protected void S332( )
      {
         /* 'ASSIGNPARAMETERSDATE' Routine */
         AV29DateStr = AV26CurrentParameter.gxTpr_Value;
         /* Execute user subroutine: 'FILLDATE' */
         S352 ();
         // returnInSub acts as a shared flag rather than a return value. When S352 sets it, this
         // routine leaves before touching any slot, so no date variable or client field changes.
         if ( returnInSub )
         {
            // The flag is set to true again before returning, so it stays set for whatever checks
            // it after this routine ends.
            returnInSub = true;
            if (true) return;
         }
         // This point is reached only when S352 left returnInSub unset. The chain then copies
         // AV70ParDate into one of the ten date slots, or into none if the number falls outside 1
         // to 10.
         if ( AV27CurrentParameterNumber == 1 )
         {
            AV71ParDate1 = AV70ParDate;
            // The date is sent to the client formatted with the picture "99/99/9999": two digits,
            // two digits and a four-digit year, separated by slashes.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV71ParDate1", context.localUtil.Format(AV71ParDate1, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 2 )
         {
            AV73ParDate2 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73ParDate2", context.localUtil.Format(AV73ParDate2, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 3 )
         {
            AV74ParDate3 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74ParDate3", context.localUtil.Format(AV74ParDate3, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 4 )
         {
            AV75ParDate4 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75ParDate4", context.localUtil.Format(AV75ParDate4, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 5 )
         {
            AV76ParDate5 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76ParDate5", context.localUtil.Format(AV76ParDate5, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 6 )
         {
            AV77ParDate6 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ParDate6", context.localUtil.Format(AV77ParDate6, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 7 )
         {
            AV78ParDate7 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78ParDate7", context.localUtil.Format(AV78ParDate7, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 8 )
         {
            AV79ParDate8 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79ParDate8", context.localUtil.Format(AV79ParDate8, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 9 )
         {
            AV80ParDate9 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ParDate9", context.localUtil.Format(AV80ParDate9, "99/99/9999"));
         }
         else if ( AV27CurrentParameterNumber == 10 )
         {
            // Slot 10 uses AV72ParDate10. As in the other routines, the variable numbers do not
            // follow slot order, so the trailing digits of each name decide which slot a variable
            // belongs to.
            AV72ParDate10 = AV70ParDate;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72ParDate10", context.localUtil.Format(AV72ParDate10, "99/99/9999"));
         }
      }
   }
}

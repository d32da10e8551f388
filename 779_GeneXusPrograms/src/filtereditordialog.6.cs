/*
 * Drives the filter editor dialog's Ajax state. It shows or hides labels, the filter-type combo,
 * layout regions and toolbar buttons according to the attribute name and filter type. It opens
 * popups by handing a PopupCommandEventInfo with JSON parameters to the dispatcher control. It
 * edits the value list and range list, which live between calls as the JSON strings AV49ValuesJSON
 * and AV75RangesJSON and are parsed into collections, changed, re-serialized and pushed back
 * through ajax_rsp_assign_attri. After every subroutine call the returnInSub flag is checked, and
 * once it is set the calling routine stops without running its later steps.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class filtereditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets visibility from two inputs: whether AV42AttName is empty and the value of
      /// AV31FilterType. An empty name shows the expression-only label and hides the type label and
      /// the filter-type combo; a non-empty name does the reverse. Each new visibility is pushed to
      /// the client right after it is set.
      /// </summary>
      protected void S182( )
      {
         /* 'UPDATEEDITOR' Routine */
         lblTextblockonlyexpression_Visible = (short)(((StringUtil.StrCmp(AV42AttName, "")==0) ? 1 : 0));
         // Str with width 5 and no decimals pads on the left, and LTrim removes the padding, so a
         // visibility of 1 is sent as "1".
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockonlyexpression_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockonlyexpression_Visible), 5, 0)));
         lblTextblocktype_Visible = (short)(((StringUtil.StrCmp(AV42AttName, "")==0) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocktype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblocktype_Visible), 5, 0)));
         cmbavFiltertype.Visible = (((StringUtil.StrCmp(AV42AttName, "")==0) ? 0 : 1));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavFiltertype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavFiltertype.Visible), 5, 0)));
         // Types L and R both use the West region. Every other value, including E and an empty
         // type, hides West and shows East.
         if ( ( StringUtil.StrCmp(AV31FilterType, "L") == 0 ) || ( StringUtil.StrCmp(AV31FilterType, "R") == 0 ) )
         {
            this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {"East"} );
            this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {"West"} );
         }
         else
         {
            this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {"West"} );
            this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {"East"} );
         }
         // The exclude-values label and checkbox are visible only for type L and hidden for R, E
         // and every other type.
         lblTextblockexcludevalues_Visible = (short)(((StringUtil.StrCmp(AV31FilterType, "L")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockexcludevalues_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockexcludevalues_Visible), 5, 0)));
         chkavExcludevalues.Visible = (((StringUtil.StrCmp(AV31FilterType, "L")==0) ? 1 : 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavExcludevalues_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavExcludevalues.Visible), 5, 0)));
         // The panel title changes only for L and R. For any other type the panel keeps whatever
         // title it had before.
         if ( StringUtil.StrCmp(AV31FilterType, "L") == 0 )
         {
            Gxui_panellistandranges_Title = AV34ListMsg;
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panellistandranges_Internalname, "Title", Gxui_panellistandranges_Title);
         }
         else if ( StringUtil.StrCmp(AV31FilterType, "R") == 0 )
         {
            Gxui_panellistandranges_Title = AV35RangesMsg;
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panellistandranges_Internalname, "Title", Gxui_panellistandranges_Title);
         }
         if ( StringUtil.StrCmp(AV31FilterType, "E") == 0 )
         {
            // AV27AttFncMetLoaded keeps S442 from running more than once. The flag is set only
            // after S442 returns without setting returnInSub; otherwise it stays false and S452
            // and S462 are skipped for this call.
            if ( ! AV27AttFncMetLoaded )
            {
               /* Execute user subroutine: 'LOADVARIABLESATTFNCMET' */
               S442 ();
               if (returnInSub) return;
               AV27AttFncMetLoaded = true;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27AttFncMetLoaded", StringUtil.BoolToStr( AV27AttFncMetLoaded));
            }
            /* Execute user subroutine: 'CONFIGUREEXPRESSIONBUTTONS' */
            S452 ();
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'UPDATETOOLBARS' */
         S462 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds an "Open" command for the SelectValues target with multiselect and restrictions
      /// switched on, the current MetaId and the attribute name. It serializes the parameters into
      /// the command, shows the calculating-values message, and passes the command to the
      /// dispatcher control's CallTracker method.
      /// </summary>
      protected void S162( )
      {
         /* 'SHOWSELECTVALUESPOPUP' Routine */
         AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV8PopupCommandEventInfo.gxTpr_Target = "SelectValues";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV8PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV41SelectValuesPopupParameters.gxTpr_Caller = AV154Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41SelectValuesPopupParameters", AV41SelectValuesPopupParameters);
         AV41SelectValuesPopupParameters.gxTpr_Multiselect = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41SelectValuesPopupParameters", AV41SelectValuesPopupParameters);
         AV41SelectValuesPopupParameters.gxTpr_Metaid = AV147MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41SelectValuesPopupParameters", AV41SelectValuesPopupParameters);
         AV41SelectValuesPopupParameters.gxTpr_Attname = AV42AttName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41SelectValuesPopupParameters", AV41SelectValuesPopupParameters);
         AV41SelectValuesPopupParameters.gxTpr_Applyrestrictions = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41SelectValuesPopupParameters", AV41SelectValuesPopupParameters);
         // The parameters are serialized only after every field has been set; a change to
         // AV41SelectValuesPopupParameters made after this line would not reach the popup.
         AV8PopupCommandEventInfo.gxTpr_Parameters = AV41SelectValuesPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         // The message caption is set before the dispatcher is called, so the client gets both in
         // the same response.
         lblTextblockmessage_Caption = AV101CalculatingAvailableValuesMsg;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockmessage_Internalname, "Caption", lblTextblockmessage_Caption);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV8PopupCommandEventInfo,true});
      }

      /// <summary>
      /// Opens the SelectParameter popup with AV138QueryParameters as its parameter list. S242 runs
      /// first, before AV138QueryParameters is copied, and if it sets returnInSub no popup is
      /// opened.
      /// </summary>
      protected void S292( )
      {
         /* 'SHOWSELECTPARAMETERPOPUP' Routine */
         /* Execute user subroutine: 'SAVELISTOFVALUESTOQUERYPARAMETERS' */
         S242 ();
         if (returnInSub) return;
         AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV8PopupCommandEventInfo.gxTpr_Target = "SelectParameter";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV8PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV142SelectParameterPopupParameters.gxTpr_Caller = AV154Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142SelectParameterPopupParameters", AV142SelectParameterPopupParameters);
         AV142SelectParameterPopupParameters.gxTpr_Parameters = AV138QueryParameters;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142SelectParameterPopupParameters", AV142SelectParameterPopupParameters);
         AV8PopupCommandEventInfo.gxTpr_Parameters = AV142SelectParameterPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV8PopupCommandEventInfo,false});
      }

      /// <summary>
      /// Opens the EditRange popup in new-range mode, after S242 has run. It sets the attribute
      /// name, description, GeneXus type and valid parameters, but not Index or Range, on
      /// AV73EditRangePopupParameters.
      /// </summary>
      protected void S172( )
      {
         /* 'SHOWEDITRANGEPOPUP' Routine */
         /* Execute user subroutine: 'SAVELISTOFVALUESTOQUERYPARAMETERS' */
         S242 ();
         if (returnInSub) return;
         AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV8PopupCommandEventInfo.gxTpr_Target = "EditRange";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV8PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV73EditRangePopupParameters.gxTpr_Isnewrange = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Attname = AV42AttName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Attdsc = AV106AttDsc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Gxtype = AV52GXType;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Validparameters = AV138QueryParameters;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV8PopupCommandEventInfo.gxTpr_Parameters = AV73EditRangePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV8PopupCommandEventInfo,true});
      }

      /// <summary>
      /// Opens the same EditRange popup as S172, but with Isnewrange false. It also passes the
      /// index of the selected range and the range itself, read from AV129SelectedRangeJSON.
      /// </summary>
      protected void S302( )
      {
         /* 'SHOWEDITSELECTEDRANGEPOPUP' Routine */
         /* Execute user subroutine: 'SAVELISTOFVALUESTOQUERYPARAMETERS' */
         S242 ();
         if (returnInSub) return;
         AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV8PopupCommandEventInfo.gxTpr_Target = "EditRange";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV8PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         AV73EditRangePopupParameters.gxTpr_Isnewrange = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Index = AV128SelectedRangeIndex;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Attname = AV42AttName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Attdsc = AV106AttDsc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Gxtype = AV52GXType;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV73EditRangePopupParameters.gxTpr_Validparameters = AV138QueryParameters;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         // The selected range arrives as JSON, so it is loaded into AV82Range before being
         // attached to the popup parameters.
         AV82Range.FromJSonString(AV129SelectedRangeJSON);
         AV73EditRangePopupParameters.gxTpr_Range = AV82Range;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73EditRangePopupParameters", AV73EditRangePopupParameters);
         AV8PopupCommandEventInfo.gxTpr_Parameters = AV73EditRangePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8PopupCommandEventInfo", AV8PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV8PopupCommandEventInfo,false});
      }

      /// <summary>
      /// Removes the first value that is exactly equal to AV130SelectedValue from the value list,
      /// then re-serializes the list and calls S192. For example, ["a","b","a"] with "a" selected
      /// becomes ["b","a"]. If no value matches, the list is unchanged but is still re-sent and
      /// S192 still runs.
      /// </summary>
      protected void S312( )
      {
         /* 'AFTERVALUECHANGE' Routine */
         AV54Values.FromJSonString(AV49ValuesJSON);
         // Collection indexes here start at 1, so the loop runs from 1 to Count inclusive.
         AV67i = 1;
         while ( AV67i <= AV54Values.Count )
         {
            if ( StringUtil.StrCmp(AV54Values.GetString((int)(AV67i)), AV130SelectedValue) == 0 )
            {
               AV54Values.RemoveItem((int)(AV67i));
               // The loop stops right after removing an item. That limits removal to one match and
               // avoids reading positions that shifted after the removal.
               if (true) break;
            }
            AV67i = (short)(AV67i+1);
         }
         AV49ValuesJSON = AV54Values.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Removes the range at the 1-based position AV83RangeIndex. For example, index 2 in a list
      /// of three ranges removes the second one. An index of 0 or one above Count matches nothing,
      /// and the list is re-sent unchanged. S192 runs in either case.
      /// </summary>
      protected void S322( )
      {
         /* 'AFTERRANGECHANGE' Routine */
         AV81Ranges.FromJSonString(AV75RangesJSON);
         AV67i = 1;
         while ( AV67i <= AV81Ranges.Count )
         {
            if ( AV67i == AV83RangeIndex )
            {
               AV81Ranges.RemoveItem((int)(AV67i));
               if (true) break;
            }
            AV67i = (short)(AV67i+1);
         }
         AV75RangesJSON = AV81Ranges.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Merges AV55NewValues into the value list and adds only strings not already present,
      /// compared exactly. The inner loop scans the growing AV54Values, so duplicates within the
      /// new values are also dropped. For example, existing ["a","b"] plus new ["b","c","c"] ends
      /// with a, b and c once each.
      /// </summary>
      protected void S47690( )
      {
         /* 'CONFIRMNEWVALUES' Routine */
         AV54Values.FromJSonString(AV49ValuesJSON);
         AV162GXV7 = 1;
         while ( AV162GXV7 <= AV55NewValues.Count )
         {
            AV46Value = AV55NewValues.GetString(AV162GXV7);
            AV56Found = false;
            AV163GXV8 = 1;
            while ( AV163GXV8 <= AV54Values.Count )
            {
               AV57ValueAux = AV54Values.GetString(AV163GXV8);
               if ( StringUtil.StrCmp(AV57ValueAux, AV46Value) == 0 )
               {
                  AV56Found = true;
                  if (true) break;
               }
               AV163GXV8 = (int)(AV163GXV8+1);
            }
            if ( ! AV56Found )
            {
               AV54Values.Add(AV46Value, 0);
            }
            AV162GXV7 = (int)(AV162GXV7+1);
         }
         AV49ValuesJSON = AV54Values.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Looks up the DeleteValue and DeleteRange buttons by Id in the values-and-ranges toolbar,
      /// enables both, and sends the toolbar to the panel with ChangeToolbar. If two buttons share
      /// an Id, the last one found is the one enabled.
      /// </summary>
      protected void S332( )
      {
         /* 'ENABLEDELETEBUTTONS' Routine */
         AV43gxuiButtonCol = AV6gxuiToolbarValuesAndRanges.gxTpr_Buttons;
         AV164GXV9 = 1;
         while ( AV164GXV9 <= AV43gxuiButtonCol.Count )
         {
            AV37gxuiButton = (SdtgxuiButton)(AV43gxuiButtonCol.Item(AV164GXV9));
            if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteValue") == 0 )
            {
               AV39gxuiButtonDeleteValue = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteRange") == 0 )
            {
               AV111gxuiButtonDeleteRange = AV37gxuiButton;
            }
            AV164GXV9 = (int)(AV164GXV9+1);
         }
         AV39gxuiButtonDeleteValue.gxTpr_Disabled = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39gxuiButtonDeleteValue", AV39gxuiButtonDeleteValue);
         AV111gxuiButtonDeleteRange.gxTpr_Disabled = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111gxuiButtonDeleteRange", AV111gxuiButtonDeleteRange);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELLISTANDRANGESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV6gxuiToolbarValuesAndRanges});
      }

      /// <summary>
      /// Finds six toolbar buttons by Id and hides them by filter type. L shows AddValues,
      /// AddParameter and DeleteValue. R shows AddRange, UpdateRange and DeleteRange. Any other
      /// type, E included, hides all six. As in S332, the last button with a given Id wins.
      /// </summary>
      protected void S462( )
      {
         /* 'UPDATETOOLBARS' Routine */
         AV43gxuiButtonCol = AV6gxuiToolbarValuesAndRanges.gxTpr_Buttons;
         AV165GXV10 = 1;
         while ( AV165GXV10 <= AV43gxuiButtonCol.Count )
         {
            AV37gxuiButton = (SdtgxuiButton)(AV43gxuiButtonCol.Item(AV165GXV10));
            if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddValues") == 0 )
            {
               AV71gxuiButtonAddValues = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddParameter") == 0 )
            {
               AV141gxuiButtonAddParameter = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteValue") == 0 )
            {
               AV39gxuiButtonDeleteValue = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddRange") == 0 )
            {
               AV110gxuiButtonAddRange = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "UpdateRange") == 0 )
            {
               AV72gxuiButtonUpdateRange = AV37gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteRange") == 0 )
            {
               AV111gxuiButtonDeleteRange = AV37gxuiButton;
            }
            AV165GXV10 = (int)(AV165GXV10+1);
         }
         // Each Hidden flag is the negation of a type test, so a button is visible only when
         // AV31FilterType equals its type exactly.
         AV71gxuiButtonAddValues.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "L")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71gxuiButtonAddValues", AV71gxuiButtonAddValues);
         AV141gxuiButtonAddParameter.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "L")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV141gxuiButtonAddParameter", AV141gxuiButtonAddParameter);
         AV39gxuiButtonDeleteValue.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "L")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39gxuiButtonDeleteValue", AV39gxuiButtonDeleteValue);
         AV110gxuiButtonAddRange.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "R")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonAddRange", AV110gxuiButtonAddRange);
         AV72gxuiButtonUpdateRange.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "R")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV72gxuiButtonUpdateRange", AV72gxuiButtonUpdateRange);
         AV111gxuiButtonDeleteRange.gxTpr_Hidden = (StringUtil.StrCmp(AV31FilterType, "R")!=0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111gxuiButtonDeleteRange", AV111gxuiButtonDeleteRange);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELLISTANDRANGESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV6gxuiToolbarValuesAndRanges});
      }

      /// <summary>
      /// Converts the range list into the value list. Only EQ and NE ranges are kept. The first one
      /// fixes the operator, and later ranges with the other operator, along with all other
      /// operators, are dropped. Their Value1 values are added to the values already in
      /// AV49ValuesJSON, and the range list is then emptied. For example, [GT 5, NE x, EQ y, NE z]
      /// adds x and z and sets AV63ExcludeValues to true.
      /// </summary>
      protected void S432( )
      {
         /* 'CHANGETORANGESLIST' Routine */
         AV81Ranges.FromJSonString(AV75RangesJSON);
         AV54Values.FromJSonString(AV49ValuesJSON);
         // Both resets are needed. Clearing AV96Operator lets the first EQ or NE range of this
         // call choose the operator. Resetting AV63ExcludeValues to false means a list with no EQ
         // or NE range ends up in include mode.
         AV96Operator = "";
         AV63ExcludeValues = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ExcludeValues", StringUtil.BoolToStr( AV63ExcludeValues));
         AV166GXV11 = 1;
         while ( AV166GXV11 <= AV81Ranges.Count )
         {
            AV82Range = (SdtFilterRange)(AV81Ranges.Item(AV166GXV11));
            if ( ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "EQ") == 0 ) || ( StringUtil.StrCmp(AV82Range.gxTpr_Operator, "NE") == 0 ) )
            {
               // RTrim comes before the emptiness test, so an operator made only of blanks counts
               // as not chosen yet.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV96Operator)) )
               {
                  AV96Operator = AV82Range.gxTpr_Operator;
                  AV54Values.Add(AV82Range.gxTpr_Value1, 0);
                  // Exclude mode is on exactly when the chosen operator is NE, since only EQ and
                  // NE can reach this line.
                  AV63ExcludeValues = (StringUtil.StrCmp(AV96Operator, "EQ")!=0);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ExcludeValues", StringUtil.BoolToStr( AV63ExcludeValues));
               }
               else if ( StringUtil.StrCmp(AV96Operator, AV82Range.gxTpr_Operator) == 0 )
               {
                  AV54Values.Add(AV82Range.gxTpr_Value1, 0);
               }
            }
            AV166GXV11 = (int)(AV166GXV11+1);
         }
         AV49ValuesJSON = AV54Values.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
         // The ranges are cleared only after the values have been saved, so the converted data is
         // not lost.
         AV75RangesJSON = "[]";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
      }

      /// <summary>
      /// Does the reverse of S432. Each value becomes a range whose Value1 is that value, with
      /// operator NE when AV63ExcludeValues is true and EQ otherwise. The new ranges are added to
      /// the ranges already parsed from AV75RangesJSON, and the value list is emptied. For example,
      /// ["a","b"] in exclude mode gives two NE ranges.
      /// </summary>
      protected void S412( )
      {
         /* 'CHANGETOVALUESLIST' Routine */
         AV81Ranges.FromJSonString(AV75RangesJSON);
         AV54Values.FromJSonString(AV49ValuesJSON);
         AV167GXV12 = 1;
         while ( AV167GXV12 <= AV54Values.Count )
         {
            AV46Value = AV54Values.GetString(AV167GXV12);
            // A new SdtFilterRange is created for each value, so every added range is a separate
            // object rather than one object added again.
            AV82Range = new SdtFilterRange(context);
            if ( AV63ExcludeValues )
            {
               AV82Range.gxTpr_Operator = "NE";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82Range", AV82Range);
            }
            else
            {
               AV82Range.gxTpr_Operator = "EQ";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82Range", AV82Range);
            }
            AV82Range.gxTpr_Value1 = AV46Value;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV82Range", AV82Range);
            AV81Ranges.Add(AV82Range, 0);
            AV167GXV12 = (int)(AV167GXV12+1);
         }
         AV75RangesJSON = AV81Ranges.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
         AV49ValuesJSON = "[]";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
      }

      /// <summary>
      /// Runs S212 and then S202; S202 is skipped if S212 sets returnInSub.
      /// </summary>
      protected void S48822( )
      {
         /* GXUI_LAYOUTTOGGLECONTAINER.Showregionevent Routine */
         S212 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'UPDATEFORM' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same order as S48822, with S222 in place of S212.
      /// </summary>
      protected void S49827( )
      {
         /* GXUI_LAYOUTTOGGLECONTAINER.Hideregionevent Routine */
         S222 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'UPDATEFORM' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// S392 always runs first. Then a non-empty AV5FilterStructure is passed on to S152. An empty
      /// one instead starts both lists as empty JSON arrays and calls S192.
      /// </summary>
      protected void S50832( )
      {
         /* START Routine */
         /* Execute user subroutine: 'GETREGIONS' */
         S392 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV5FilterStructure, "") != 0 )
         {
            /* Execute user subroutine: 'PARSEVALUES' */
            S152 ();
            if (returnInSub) return;
         }
         else
         {
            AV49ValuesJSON = "[]";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
            AV75RangesJSON = "[]";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
            S192 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Decides whether the latest click is a double click by comparing it with the previous one.
      /// The two clicks must be on the same item and less than 500 apart. For example, clicks on
      /// the same item at 1000 and 1400 give 400 and count; clicks at 1000 and 1500 give 500 and do
      /// not.
      /// </summary>
      protected void S342( )
      {
         /* 'DOUBLECLICKDETERMINATION' Routine */
         if ( ( AV125Milliseconds2 - AV124Milliseconds1 < 500 ) && ( StringUtil.StrCmp(AV122ItemClicked2, AV121ItemClicked1) == 0 ) )
         {
            AV123IsDoubleClick = true;
         }
         else
         {
            AV123IsDoubleClick = false;
         }
         // The current click becomes the previous one for the next call. A third quick click on
         // the same item is therefore measured against the second, and can also count as a double
         // click.
         AV124Milliseconds1 = AV125Milliseconds2;
         AV121ItemClicked1 = AV122ItemClicked2;
      }

   }

}

/*
 * Shows the preferences of one group, whose id arrives as a component parameter or a posted hidden
 * field, as rows of a grid, and saves the values a user changes. componentprepare and
 * WCParametersGet settle AV35prefGrpId. The load routine hides the technical columns and sets the
 * title. The row routine reads each preference and its choices, sets per-row enabling and
 * visibility, and sends the row. Enter reads every posted row back, saves the changed values of
 * enabled rows and stores a confirmation in session. Control internal names depend on the current
 * row index, so the index strings must be set before SubsflControlProps_152 or its _fel_ variant
 * rebuilds them.
 */
namespace GXflow.Programs {
   using System;
   using System.Diagnostics;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Web.SessionState;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Db;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using GeneXus.Mime;   
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Resources;
   using GeneXus.Reorg;
   using GeneXus.Utils;
   using GeneXus.Search;
   using GeneXus.XMLSerializer;
   using GeneXus.Encryption;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   public partial class wfserversettings : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reloads the user value kept in session under "GXflowUsrSH" into AV61UsrSH. AV61UsrSH is
      /// the first argument of every preference save and default lookup in this class.
      /// </summary>
      protected void E131D2( )
      {
         /* 'RefreshSessionVariables' Routine */
         returnInSub = false;
         AV61UsrSH = AV52Session.Get("GXflowUsrSH");
         AssignAttri(sPrefix, false, "AV61UsrSH", AV61UsrSH);
         // Writes a signed token of the right-trimmed value into a hidden field named with the
         // component prefix, so the value and its signed copy travel together in the page.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSRSH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV61UsrSH, "")), context));
         AV60UsrCod = AV52Session.Get("GXFlowUsrCod");
      }

      /// <summary>
      /// Guarded by gx_refresh_fired, so a second call in the same request returns at once and does
      /// nothing further.
      /// </summary>
      protected void E141D2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Business event */
         returnInSub = false;
      }

      /// <summary>
      /// Load routine: hides the id, default flag, enabled flag, control type and raw value
      /// columns, so users see only the description, the value controls and the default icon.
      /// </summary>
      protected void E151D2( )
      {
         /* Load Routine */
         returnInSub = false;
         edtavPrefid_Visible = 0;
         // The last argument is false while the grid is refreshing, so visibility changes made
         // during a grid refresh are not flagged like those made outside it.
         AssignProp(sPrefix, false, edtavPrefid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPrefid_Visible), 5, 0), !bGXsfl_15_Refreshing);
         edtavPrefdef_Visible = 0;
         AssignProp(sPrefix, false, edtavPrefdef_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPrefdef_Visible), 5, 0), !bGXsfl_15_Refreshing);
         edtavPrefenb_Visible = 0;
         AssignProp(sPrefix, false, edtavPrefenb_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPrefenb_Visible), 5, 0), !bGXsfl_15_Refreshing);
         cmbavPrefctrl.Visible = 0;
         AssignProp(sPrefix, false, cmbavPrefctrl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPrefctrl.Visible), 5, 0), !bGXsfl_15_Refreshing);
         edtavPrefvalue_Visible = 0;
         AssignProp(sPrefix, false, edtavPrefvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPrefvalue_Visible), 5, 0), !bGXsfl_15_Refreshing);
         /* Using cursor H001D2 */
         pr_default.execute(0, new Object[] {AV35prefGrpId});
         // Only the first row of cursor 0 for the group is used; the break ends the loop after it.
         // If the group has no row, the title caption keeps its current value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A760WFPrefGrpId = H001D2_A760WFPrefGrpId[0];
            A761WFPrefGrpDsc = H001D2_A761WFPrefGrpDsc[0];
            lblTitle_Caption = context.GetMessage( A761WFPrefGrpDsc, "");
            AssignProp(sPrefix, false, lblTitle_Internalname, "Caption", lblTitle_Caption, true);
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Runs once per read preference of the group. It copies the row's columns into the row
      /// variables, sets enabling and visibility, then emits the row with sendrow_152 before
      /// advancing cursor 1.
      /// </summary>
      private void E161D2( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Using cursor H001D3 */
         pr_default.execute(1, new Object[] {AV35prefGrpId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A85WFPrefId = H001D3_A85WFPrefId[0];
            A752WFPrefVis = H001D3_A752WFPrefVis[0];
            A760WFPrefGrpId = H001D3_A760WFPrefGrpId[0];
            A782WFPrefDsc = H001D3_A782WFPrefDsc[0];
            A83WFPrefValue = H001D3_A83WFPrefValue[0];
            A755WFPrefEnb = H001D3_A755WFPrefEnb[0];
            A754WFPrefDef = H001D3_A754WFPrefDef[0];
            A783WFPrefCtrlType = H001D3_A783WFPrefCtrlType[0];
            A795WFPrefIsPwd = H001D3_A795WFPrefIsPwd[0];
            n795WFPrefIsPwd = H001D3_n795WFPrefIsPwd[0];
            A789WFPrefOrder = H001D3_A789WFPrefOrder[0];
            AV40prefId = A85WFPrefId;
            AssignAttri(sPrefix, false, edtavPrefid_Internalname, StringUtil.LTrimStr( (decimal)(AV40prefId), 4, 0));
            // Each hidden token is keyed by the prefix plus the four-digit row index, for example
            // sPrefix+"0003", so every row carries its own signed id, enabled flag, default flag
            // and control type.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPREFID_"+sGXsfl_15_idx, GetSecureSignedToken( sPrefix+sGXsfl_15_idx, context.localUtil.Format( (decimal)(AV40prefId), "ZZZ9"), context));
            AV29prefDsc = context.GetMessage( A782WFPrefDsc, "");
            AssignAttri(sPrefix, false, edtavPrefdsc_Internalname, AV29prefDsc);
            AV42prefValue = A83WFPrefValue;
            AssignAttri(sPrefix, false, edtavPrefvalue_Internalname, AV42prefValue);
            AV30prefEnb = A755WFPrefEnb;
            AssignAttri(sPrefix, false, edtavPrefenb_Internalname, AV30prefEnb);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPREFENB_"+sGXsfl_15_idx, GetSecureSignedToken( sPrefix+sGXsfl_15_idx, StringUtil.RTrim( context.localUtil.Format( AV30prefEnb, "@!")), context));
            AV28prefDef = A754WFPrefDef;
            AssignAttri(sPrefix, false, edtavPrefdef_Internalname, AV28prefDef);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPREFDEF_"+sGXsfl_15_idx, GetSecureSignedToken( sPrefix+sGXsfl_15_idx, StringUtil.RTrim( context.localUtil.Format( AV28prefDef, "@!")), context));
            AV27prefCtrl = A783WFPrefCtrlType;
            AssignAttri(sPrefix, false, cmbavPrefctrl_Internalname, AV27prefCtrl);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPREFCTRL_"+sGXsfl_15_idx, GetSecureSignedToken( sPrefix+sGXsfl_15_idx, StringUtil.RTrim( context.localUtil.Format( AV27prefCtrl, "@!")), context));
            // Enabled flag "Y" makes both the combo and the edit control editable; any other
            // value, including blank or lowercase, disables both.
            if ( StringUtil.StrCmp(AV30prefEnb, "Y") == 0 )
            {
               cmbavPrefvaluecombo.Enabled = 1;
               edtavPrefvalueedit_Enabled = 1;
            }
            else
            {
               cmbavPrefvaluecombo.Enabled = 0;
               edtavPrefvalueedit_Enabled = 0;
            }
            // Picks the default icon by the default flag. AV9bmpDefault is cleared, so the image
            // comes from the _GXI URI only.
            if ( StringUtil.StrCmp(AV28prefDef, "Y") == 0 )
            {
               AV72Bmpdefault_GXI = "gx-image://GXflow.wf_icon_default_yes";
               AV9bmpDefault = "";
               AssignAttri(sPrefix, false, edtavBmpdefault_Internalname, AV9bmpDefault);
            }
            else
            {
               AV72Bmpdefault_GXI = "gx-image://GXflow.wf_icon_default_no";
               AV9bmpDefault = "";
               AssignAttri(sPrefix, false, edtavBmpdefault_Internalname, AV9bmpDefault);
            }
            // Control type "C" shows a combo. Type "E" shows an edit box. Any other type sets none
            // of the three value controls' visibility here, so those keep whatever the previous
            // row left.
            if ( StringUtil.StrCmp(AV27prefCtrl, "C") == 0 )
            {
               edtavPrefvalueedit_Visible = 0;
               if ( StringUtil.StrCmp(AV30prefEnb, "Y") == 0 )
               {
                  cmbavPrefvaluecombo.Visible = 1;
                  edtavPrefvaluedisabled_Visible = 0;
                  AV43prefValueCombo = StringUtil.Trim( AV42prefValue);
                  AssignAttri(sPrefix, false, cmbavPrefvaluecombo_Internalname, AV43prefValueCombo);
                  // The combo is emptied before refilling, because the same control object is
                  // reused for every row. Each value of this preference from cursor 2 becomes an
                  // item: trimmed value as key, translated trimmed text as label.
                  cmbavPrefvaluecombo.removeAllItems();
                  /* Using cursor H001D4 */
                  pr_default.execute(2, new Object[] {A85WFPrefId});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A784WFPrefText = H001D4_A784WFPrefText[0];
                     A785WFPrefVal = H001D4_A785WFPrefVal[0];
                     A790WFPrefValOrder = H001D4_A790WFPrefValOrder[0];
                     AV41prefText = context.GetMessage( A784WFPrefText, "");
                     cmbavPrefvaluecombo.addItem(StringUtil.Trim( A785WFPrefVal), StringUtil.Trim( AV41prefText), 0);
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               else
               {
                  // A disabled combo row shows the read-only value field instead of the combo.
                  // Cursor 3 is opened and read through in this branch.
                  cmbavPrefvaluecombo.Visible = 0;
                  edtavPrefvaluedisabled_Visible = 1;
                  /* Using cursor H001D5 */
                  pr_default.execute(3, new Object[] {A85WFPrefId});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A784WFPrefText = H001D5_A784WFPrefText[0];
                     A790WFPrefValOrder = H001D5_A790WFPrefValOrder[0];
                     AV41prefText = context.GetMessage( A784WFPrefText, "");
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
               }
            }
            else if ( StringUtil.StrCmp(AV27prefCtrl, "E") == 0 )
            {
               cmbavPrefvaluecombo.Visible = 0;
               edtavPrefvaluedisabled_Visible = 0;
               edtavPrefvalueedit_Visible = 1;
               AV45prefValueEdit = StringUtil.Trim( AV42prefValue);
               AssignAttri(sPrefix, false, edtavPrefvalueedit_Internalname, AV45prefValueEdit);
               // Only "Y" in the password column masks the edit box. A null password column
               // reaches this test as whatever value the cursor left in A795WFPrefIsPwd.
               if ( StringUtil.StrCmp(A795WFPrefIsPwd, "Y") == 0 )
               {
                  edtavPrefvalueedit_Ispassword = 1;
               }
               else
               {
                  edtavPrefvalueedit_Ispassword = 0;
               }
            }
            // wbStart is set to the grid number 15 only the first time, while it still holds -1.
            if ( wbStart == -1 )
            {
               wbStart = 15;
            }
            sendrow_152( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_15_Refreshing )
            {
               // In full Ajax mode, outside a grid refresh, each sent row is also pushed to the
               // client as an Ajax load of grid 15.
               context.DoAjaxLoad(15, GridRow);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // After the loop these hold the last row's control type and combo value. With no rows
         // they keep their earlier contents.
         cmbavPrefctrl.CurrentValue = StringUtil.RTrim( AV27prefCtrl);
         cmbavPrefvaluecombo.CurrentValue = StringUtil.RTrim( AV43prefValueCombo);
      }

      /// <summary>
      /// Runs when the value combo is validated. For an enabled row it copies the visible control's
      /// value into AV42prefValue: the combo for "C", the edit box for "E". Other types leave
      /// AV42prefValue unchanged.
      /// </summary>
      protected void E171D2( )
      {
         /* Prefvaluecombo_Isvalid Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV30prefEnb, "Y") == 0 )
         {
            if ( StringUtil.StrCmp(AV27prefCtrl, "C") == 0 )
            {
               AV42prefValue = AV43prefValueCombo;
               AssignAttri(sPrefix, false, edtavPrefvalue_Internalname, AV42prefValue);
            }
            else if ( StringUtil.StrCmp(AV27prefCtrl, "E") == 0 )
            {
               AV42prefValue = AV45prefValueEdit;
               AssignAttri(sPrefix, false, edtavPrefvalue_Internalname, AV42prefValue);
            }
            // A row flagged as default saves the current value through pwfsaveserpref. Otherwise
            // pwfgetserprefdef is called with the user value and preference id only, so the value
            // just copied is not passed along.
            if ( StringUtil.StrCmp(AV28prefDef, "Y") == 0 )
            {
               new GXflow.Programs.pwfsaveserpref(context ).execute(  AV61UsrSH,  AV40prefId,  AV42prefValue) ;
            }
            else
            {
               new GXflow.Programs.pwfgetserprefdef(context ).execute(  AV61UsrSH,  AV40prefId) ;
            }
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E111D2 ();
         // Stops here when the Enter routine sets returnInSub.
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter: walks every posted grid row, rebuilds that row's control names, reads the posted
      /// values back into the row variables and saves changes. It then handles group 101, shows the
      /// confirmation and refreshes the grid.
      /// </summary>
      protected void E111D2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The row count comes from the hidden field nRC_GXsfl_15 and is parsed with the
         // language's decimal point and thousands separator. For example "12" gives 12 iterations;
         // a missing or zero count skips the loop.
         nRC_GXsfl_15 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_15"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         nGXsfl_15_fel_idx = 0;
         while ( nGXsfl_15_fel_idx < nRC_GXsfl_15 )
         {
            // On the last page the index wraps to 1 once it would pass the records per page. With
            // 10 per page, index 10 goes to 1 instead of 11; otherwise it just increments.
            nGXsfl_15_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_15_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_15_fel_idx+1);
            // The index is left-padded to four digits, so 7 becomes "0007", which matches the
            // suffix used when the rows were sent.
            sGXsfl_15_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_fel_idx), 4, 0), 4, "0");
            // Must run before any cgiGet below, because every internal name read in this loop
            // includes the row suffix it sets.
            SubsflControlProps_fel_152( ) ;
            AV29prefDsc = cgiGet( edtavPrefdsc_Internalname);
            AV42prefValue = cgiGet( edtavPrefvalue_Internalname);
            AV44prefValueDisabled = cgiGet( edtavPrefvaluedisabled_Internalname);
            cmbavPrefvaluecombo.Name = cmbavPrefvaluecombo_Internalname;
            cmbavPrefvaluecombo.CurrentValue = cgiGet( cmbavPrefvaluecombo_Internalname);
            AV43prefValueCombo = cgiGet( cmbavPrefvaluecombo_Internalname);
            AV45prefValueEdit = cgiGet( edtavPrefvalueedit_Internalname);
            AV9bmpDefault = cgiGet( edtavBmpdefault_Internalname);
            cmbavPrefctrl.Name = cmbavPrefctrl_Internalname;
            cmbavPrefctrl.CurrentValue = cgiGet( cmbavPrefctrl_Internalname);
            AV27prefCtrl = cgiGet( cmbavPrefctrl_Internalname);
            // An id outside 0 to 9999, the range of its four-digit format, adds a bad-number
            // message, focuses the id field, flags an error and uses 0 as the id.
            if ( ( context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPREFID");
               GX_FocusControl = edtavPrefid_Internalname;
               wbErr = true;
               AV40prefId = 0;
            }
            else
            {
               AV40prefId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            }
            // Both flags are upper-cased, so a posted "y" counts as "Y" in the tests below.
            AV28prefDef = StringUtil.Upper( cgiGet( edtavPrefdef_Internalname));
            AV30prefEnb = StringUtil.Upper( cgiGet( edtavPrefenb_Internalname));
            if ( StringUtil.StrCmp(AV30prefEnb, "Y") == 0 )
            {
               // A row is saved only when it is enabled and the posted combo or edit value differs
               // from the stored value in the hidden value field. Unchanged rows and disabled rows
               // cause no save.
               if ( ( StringUtil.StrCmp(AV27prefCtrl, "C") == 0 ) && ( StringUtil.StrCmp(AV43prefValueCombo, AV42prefValue) != 0 ) )
               {
                  // For preference 1201, a combo value that parses to 1 also stores the
                  // restart-required error in session before the save.
                  if ( ( AV40prefId == 1201 ) && ( NumberUtil.Val( AV43prefValueCombo, ".") == Convert.ToDecimal( 1 )) )
                  {
                     /* Execute user subroutine: 'SAVEERPMESSAGE' */
                     S112 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                  }
                  // For preference 1341, choosing 0 also saves preference 1342 as the translated
                  // text "None", before 1341 itself is saved.
                  if ( ( AV40prefId == 1341 ) && ( NumberUtil.Val( AV43prefValueCombo, ".") == Convert.ToDecimal( 0 )) )
                  {
                     new GXflow.Programs.pwfsaveserpref(context ).execute(  AV61UsrSH,  1342,  context.GetMessage( "None", "")) ;
                  }
                  new GXflow.Programs.pwfsaveserpref(context ).execute(  AV61UsrSH,  AV40prefId,  AV43prefValueCombo) ;
               }
               else if ( ( StringUtil.StrCmp(AV27prefCtrl, "E") == 0 ) && ( StringUtil.StrCmp(AV45prefValueEdit, AV42prefValue) != 0 ) )
               {
                  new GXflow.Programs.pwfsaveserpref(context ).execute(  AV61UsrSH,  AV40prefId,  AV45prefValueEdit) ;
               }
            }
         }
         // An index still at 0 means the loop never ran. The grid index is then reset to row 1 and
         // the names are rebuilt for "0001".
         if ( nGXsfl_15_fel_idx == 0 )
         {
            nGXsfl_15_idx = 1;
            sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
            SubsflControlProps_152( ) ;
         }
         nGXsfl_15_fel_idx = 1;
         // For group 101, the link to wfnewtasknotification.aspx is made absolute by
         // pwfgetabsoluteurl and saved as preference 1170 on every Enter, whether or not any row
         // changed.
         if ( AV35prefGrpId == 101 )
         {
            AV59URL = formatLink("wfnewtasknotification.aspx")  ;
            GXt_char1 = AV59URL;
            new GXflow.Programs.pwfgetabsoluteurl(context ).execute(  AV59URL, out  GXt_char1) ;
            AV59URL = GXt_char1;
            new GXflow.Programs.pwfsaveserpref(context ).execute(  AV61UsrSH,  1170,  AV59URL) ;
         }
         /* Execute user subroutine: 'CONFIRMMESSAGE' */
         S122 ();
         // Leaves before the grid refresh when CONFIRMMESSAGE sets returnInSub.
         if (returnInSub) return;
         /* Event for Grid grid */
         gxgrGrid_refresh( A760WFPrefGrpId, AV35prefGrpId, A761WFPrefGrpDsc, A789WFPrefOrder, A752WFPrefVis, A85WFPrefId, A782WFPrefDsc, A83WFPrefValue, A755WFPrefEnb, A754WFPrefDef, A783WFPrefCtrlType, A790WFPrefValOrder, A784WFPrefText, A785WFPrefVal, A795WFPrefIsPwd, AV61UsrSH, sPrefix) ;
      }

      /// <summary>
      /// Resets the whole group through pwfgetserprefdefs, then shows the same confirmation and
      /// refreshes the grid so the rows show the reloaded values.
      /// </summary>
      protected void E121D2( )
      {
         /* 'RefreshDefaultValues' Routine */
         returnInSub = false;
         new GXflow.Programs.pwfgetserprefdefs(context ).execute(  AV61UsrSH,  AV35prefGrpId) ;
         /* Execute user subroutine: 'CONFIRMMESSAGE' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         /* Event for Grid grid */
         gxgrGrid_refresh( A760WFPrefGrpId, AV35prefGrpId, A761WFPrefGrpDsc, A789WFPrefOrder, A752WFPrefVis, A85WFPrefId, A782WFPrefDsc, A83WFPrefValue, A755WFPrefEnb, A754WFPrefDef, A783WFPrefCtrlType, A790WFPrefValOrder, A784WFPrefText, A785WFPrefVal, A795WFPrefIsPwd, AV61UsrSH, sPrefix) ;
      }

      /// <summary>
      /// Puts the translated success message into session under "GXflowInfoMessage" and asks the
      /// client to refresh the whole form.
      /// </summary>
      protected void S122( )
      {
         /* 'CONFIRMMESSAGE' Routine */
         returnInSub = false;
         AV52Session.Set("GXflowInfoMessage", context.GetMessage( "GXWF_CHANGES_SAVED_SUCCESSFULLY", ""));
         context.DoAjaxRefreshForm();
      }

      /// <summary>
      /// Puts the translated restart message into session under "GXFlowError" and asks for a full
      /// form refresh.
      /// </summary>
      protected void S112( )
      {
         /* 'SAVEERPMESSAGE' Routine */
         returnInSub = false;
         AV52Session.Set("GXFlowError", context.GetMessage( "GXWF_SERVICE_MUST_BE_RESTARTED_INMEDIATELY", ""));
         context.DoAjaxRefreshForm();
      }

      /// <summary>
      /// Objects are created and initialized before the group id is read from parameter 0 and
      /// converted to a short.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         this.createObjects();
         this.initialize();
         AV35prefGrpId = Convert.ToInt16(((short)(Convert.ToInt16(getParm(obj,0)))));
         AssignAttri(sPrefix, false, "AV35prefGrpId", StringUtil.LTrimStr( (decimal)(AV35prefGrpId), 4, 0));
      }

      /// <summary>
      /// Renders the component as a standalone wrapped response. The shared message list is swapped
      /// for the local one during PA, WS and WE, then restored. The method returns an empty string,
      /// so its output goes through the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA1D2( ) ;
         WS1D2( ) ;
         WE1D2( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Keeps the name of the control bound to the group id. It does nothing once the URL has been
      /// created.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV35prefGrpId = (string)((string)getParm(obj,0));
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The full prefix is the component prefix followed by the subfile prefix.
         sPrefix = sPPrefix+sPSFPrefix;
         PA1D2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Parameters: 0 is the component prefix, 1 is the subfile prefix, 2 is the group id. A first
      /// start of a non-dynamic component gets a full INITWEB; otherwise only properties and
      /// controls are initialized.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix+sSFPrefix;
         this.AddComponentObject(sPrefix, "wfserversettings", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA1D2( ) ;
         // On a postback of an existing component, or once the global start has run, the group id
         // comes from posted hidden fields; otherwise it comes from parameter 2.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )) || ( context.wbGlbDoneStart != 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV35prefGrpId = Convert.ToInt16(((short)(Convert.ToInt16(getParm(obj,2)))));
            AssignAttri(sPrefix, false, "AV35prefGrpId", StringUtil.LTrimStr( (decimal)(AV35prefGrpId), 4, 0));
         }
         // The group id posted from the last render is compared with the current one. If an
         // existing component now shows a different group, it is marked just created, so it loads
         // as new rather than reusing old state.
         wcpOAV35prefGrpId = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35prefGrpId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         if ( ! GetJustCreated( ) && ( AV35prefGrpId != wcpOAV35prefGrpId ) )
         {
            setjustcreated();
         }
         wcpOAV35prefGrpId = AV35prefGrpId;
      }

      /// <summary>
      /// Reads the group id in the same two forms WCParametersSet writes. If a bound control name
      /// was posted, the id is taken from that control's value; otherwise from the prefixed _PARM
      /// field.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV35prefGrpId = cgiGet( sPrefix+"AV35prefGrpId_CTRL");
         if ( StringUtil.Len( sCtrlAV35prefGrpId) > 0 )
         {
            AV35prefGrpId = (short)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlAV35prefGrpId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV35prefGrpId", StringUtil.LTrimStr( (decimal)(AV35prefGrpId), 4, 0));
         }
         else
         {
            AV35prefGrpId = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"AV35prefGrpId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw 0 runs event processing without drawing. Drawing then happens only in full Ajax
         // mode, through componentdraw.
         nDraw = 0;
         PA1D2( ) ;
         /* Process Parameters */
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS1D2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // WCStart runs only while nDoneStart is 0, so repeated starts do not process the
         // component again.
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs WS1D2 with drawing enabled (nDraw 1) and the local message list swapped in, saving
      /// the component's messages before restoring the shared list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS1D2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the group id into the _PARM hidden field, and the bound control name into _CTRL
      /// only when it is not blank, so WCParametersGet can read them back on the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV35prefGrpId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35prefGrpId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV35prefGrpId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV35prefGrpId_CTRL", StringUtil.RTrim( sCtrlAV35prefGrpId));
         }
      }

      /// <summary>
      /// Starts the component first if it has not started, then writes its parameters and ends the
      /// page with the local message list in place.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE1D2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted value. A leading "&amp;" is dropped and the rest
      /// upper-cased, so "&amp;prefId" reads the field sPrefix+"vPREFID".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // For single-page requests, output is switched on while the form's script sources are
         // added. It is switched off again afterwards only if it was off at entry.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552114271189", true, true);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("wfserversettings.js", "?202552114271189", false, true);
      }

      /// <summary>
      /// Builds every row control's name from the prefix, the variable name and the grid row index.
      /// For example, row "0003" gives sPrefix+"vPREFDSC_0003". sGXsfl_15_idx must be set first.
      /// </summary>
      protected void SubsflControlProps_152( )
      {
         edtavPrefdsc_Internalname = sPrefix+"vPREFDSC_"+sGXsfl_15_idx;
         edtavPrefvalue_Internalname = sPrefix+"vPREFVALUE_"+sGXsfl_15_idx;
         edtavPrefvaluedisabled_Internalname = sPrefix+"vPREFVALUEDISABLED_"+sGXsfl_15_idx;
         cmbavPrefvaluecombo_Internalname = sPrefix+"vPREFVALUECOMBO_"+sGXsfl_15_idx;
         edtavPrefvalueedit_Internalname = sPrefix+"vPREFVALUEEDIT_"+sGXsfl_15_idx;
         edtavBmpdefault_Internalname = sPrefix+"vBMPDEFAULT_"+sGXsfl_15_idx;
         cmbavPrefctrl_Internalname = sPrefix+"vPREFCTRL_"+sGXsfl_15_idx;
         edtavPrefid_Internalname = sPrefix+"vPREFID_"+sGXsfl_15_idx;
         edtavPrefdef_Internalname = sPrefix+"vPREFDEF_"+sGXsfl_15_idx;
         edtavPrefenb_Internalname = sPrefix+"vPREFENB_"+sGXsfl_15_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_152 but from the posted-row index sGXsfl_15_fel_idx. The
      /// Enter loop relies on it to read each submitted row.
      /// </summary>
      protected void SubsflControlProps_fel_152( )
      {
         edtavPrefdsc_Internalname = sPrefix+"vPREFDSC_"+sGXsfl_15_fel_idx;
         edtavPrefvalue_Internalname = sPrefix+"vPREFVALUE_"+sGXsfl_15_fel_idx;
         edtavPrefvaluedisabled_Internalname = sPrefix+"vPREFVALUEDISABLED_"+sGXsfl_15_fel_idx;
         cmbavPrefvaluecombo_Internalname = sPrefix+"vPREFVALUECOMBO_"+sGXsfl_15_fel_idx;
         edtavPrefvalueedit_Internalname = sPrefix+"vPREFVALUEEDIT_"+sGXsfl_15_fel_idx;
         edtavBmpdefault_Internalname = sPrefix+"vBMPDEFAULT_"+sGXsfl_15_fel_idx;
         cmbavPrefctrl_Internalname = sPrefix+"vPREFCTRL_"+sGXsfl_15_fel_idx;
         edtavPrefid_Internalname = sPrefix+"vPREFID_"+sGXsfl_15_fel_idx;
         edtavPrefdef_Internalname = sPrefix+"vPREFDEF_"+sGXsfl_15_fel_idx;
         edtavPrefenb_Internalname = sPrefix+"vPREFENB_"+sGXsfl_15_fel_idx;
      }

   }

}

/*
 * Renders and saves one user's workflow preferences inside a web component, using three nested
 * freestyle grids: top-level groups (grid 8), subgroups (grid 21) and individual preferences (grid
 * 34). On load, E190T5 and E220T8 read database cursors to emit subgroup and preference rows,
 * choosing icons, combo or edit controls and visibility for each row. On postback, E110T2 walks
 * the posted rows of all three grids in nesting order and passes each changed, enabled preference
 * value to pwfsaveusrpref. The wb_table methods write the HTML layout as a chain, each opener
 * calling the next and each "e" closer handing back outward. getresponse drives the component
 * lifecycle while swapping in a local message list.
 */
using System ;
namespace GXflow.Programs {
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Web.Security;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Application;
   public partial class wfuserpreference : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads back every posted row of the three nested grids and saves changed preference values.
      /// Each inner grid's row count comes from a hidden field keyed by its parent row's suffix, so
      /// a subgroup or preference is always read in the context of its parent row. Row suffixes are
      /// four-digit padded indexes with the parent suffix appended: preference 5 of subgroup 2 of
      /// group 3 gives "0005" + "0002" + "0003" = "000500020003".
      /// </summary>
      protected void E110T2( )
      {
         returnInSub = false;
         /* Start For Each Line */
         nRC_GXsfl_8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         nGXsfl_8_fel_idx = 0;
         while ( nGXsfl_8_fel_idx < nRC_GXsfl_8 )
         {
            // Advances the row index. When the grid is on its last page and the next index would
            // pass the records-per-page value, it wraps to 1 instead. Example: 10 records per page
            // at index 10 gives 1, not 11.
            nGXsfl_8_fel_idx = (((subSfhighgroups_Islastpage==1)&&(nGXsfl_8_fel_idx+1>subSfhighgroups_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_fel_idx+1));
            sGXsfl_8_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_fel_idx), 4, 0), 4, "0");
            // Recomputes the internal names of the row's controls for the current suffix; the
            // cgiGet calls below depend on those names.
            SubsflControlProps_fel_82( ) ;
            AV61bmpColl = cgiGet( edtavBmpcoll_Internalname);
            // Values outside 0..9999 add a bad-number message, move focus to the field, set wbErr
            // and zero the variable instead of being cast to short.
            if ( ( context.localUtil.CToN( cgiGet( edtavPrefgrpparid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPrefgrpparid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPREFGRPPARID");
               GX_FocusControl = edtavPrefgrpparid_Internalname;
               wbErr = true;
               AV59prefGrpParId = 0;
            }
            else
            {
               AV59prefGrpParId = (short)(context.localUtil.CToN( cgiGet( edtavPrefgrpparid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            AV58prefGrpParDsc = cgiGet( edtavPrefgrppardsc_Internalname);
            // A failed row security check stops the whole loop. Preferences saved for earlier rows
            // in this pass are not reverted.
            CheckSecurityRow0T8( sGXsfl_8_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Builds the hidden-field name that holds this group's subgroup count, e.g.
            // "nRC_GXsfl_21_0003" for group row 3.
            GXCCtl = "nRC_GXsfl_21_" + sGXsfl_8_fel_idx;
            nRC_GXsfl_21 = (int)(context.localUtil.CToN( cgiGet( sPrefix+GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            nGXsfl_21_fel_idx = 0;
            while ( nGXsfl_21_fel_idx < nRC_GXsfl_21 )
            {
               nGXsfl_21_fel_idx = (((subSfgroups_Islastpage==1)&&(nGXsfl_21_fel_idx+1>subSfgroups_fnc_Recordsperpage( )) ? 1 : nGXsfl_21_fel_idx+1));
               sGXsfl_21_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_fel_idx), 4, 0), 4, "0") + sGXsfl_8_fel_idx;
               SubsflControlProps_fel_215( ) ;
               AV60bmpColl2 = cgiGet( edtavBmpcoll2_Internalname);
               // Same 0..9999 range check as for the parent group id, applied to the subgroup id.
               if ( ( context.localUtil.CToN( cgiGet( edtavPrefgrpid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPrefgrpid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPREFGRPID");
                  GX_FocusControl = edtavPrefgrpid_Internalname;
                  wbErr = true;
                  AV45prefGrpId = 0;
               }
               else
               {
                  AV45prefGrpId = (short)(context.localUtil.CToN( cgiGet( edtavPrefgrpid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               AV44prefGrpDsc = cgiGet( edtavPrefgrpdsc_Internalname);
               CheckSecurityRow0T21( sGXsfl_21_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               GXCCtl = "nRC_GXsfl_34_" + sGXsfl_21_fel_idx;
               nRC_GXsfl_34 = (int)(context.localUtil.CToN( cgiGet( sPrefix+GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               nGXsfl_34_fel_idx = 0;
               while ( nGXsfl_34_fel_idx < nRC_GXsfl_34 )
               {
                  nGXsfl_34_fel_idx = (((subSfpreferences_Islastpage==1)&&(nGXsfl_34_fel_idx+1>subSfpreferences_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_fel_idx+1));
                  sGXsfl_34_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_fel_idx), 4, 0), 4, "0") + sGXsfl_21_fel_idx;
                  SubsflControlProps_fel_348( ) ;
                  AV40prefDsc = cgiGet( edtavPrefdsc_Internalname);
                  // Same range check for the preference id. A rejected value leaves AV48prefId at
                  // 0, and that 0 is what a save below would pass.
                  if ( ( context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPREFID");
                     GX_FocusControl = edtavPrefid_Internalname;
                     wbErr = true;
                     AV48prefId = 0;
                  }
                  else
                  {
                     AV48prefId = (short)(context.localUtil.CToN( cgiGet( edtavPrefid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  }
                  // The flag and control-type fields are upper-cased so the "Y", "C" and "E"
                  // comparisons below match posted lower-case values too.
                  AV42prefDef = StringUtil.Upper( cgiGet( edtavPrefdef_Internalname));
                  AV46prefEnb = StringUtil.Upper( cgiGet( edtavPrefenb_Internalname));
                  AV49prefCtrl = StringUtil.Upper( cgiGet( edtavPrefctrl_Internalname));
                  AV41prefValue = cgiGet( edtavPrefvalue_Internalname);
                  AV64prefValueDisabled = cgiGet( edtavPrefvaluedisabled_Internalname);
                  ((GXWebControl)cmbavPrefvaluecombo).Name = cmbavPrefvaluecombo_Internalname ;
                  ((GXWebListControl)cmbavPrefvaluecombo).CurrentValue = cgiGet( cmbavPrefvaluecombo_Internalname);
                  AV51prefValueCombo = cgiGet( cmbavPrefvaluecombo_Internalname);
                  AV50prefValueEdit = cgiGet( edtavPrefvalueedit_Internalname);
                  AV43bmpDefault = cgiGet( edtavBmpdefault_Internalname);
                  // Must run before any save so that a row failing its security check is never
                  // saved.
                  CheckSecurityRow0T34( sGXsfl_34_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // Only enabled preferences are saved. Type "C" takes the combo value and type
                  // "E" the edit value; any other control type is skipped. A save happens only
                  // when the posted value differs from AV41prefValue, the value shown when the row
                  // was rendered (user value or default), so leaving a displayed default untouched
                  // stores nothing.
                  if ( StringUtil.StrCmp(AV46prefEnb, "Y") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV49prefCtrl, "C") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV51prefValueCombo, AV41prefValue) != 0 )
                        {
                           new GXflow.Programs.pwfsaveusrpref(context ).execute(  AV47UsrSH,  AV48prefId,  AV51prefValueCombo) ;
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV49prefCtrl, "E") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV50prefValueEdit, AV41prefValue) != 0 )
                           {
                              new GXflow.Programs.pwfsaveusrpref(context ).execute(  AV47UsrSH,  AV48prefId,  AV50prefValueEdit) ;
                           }
                        }
                     }
                  }
               }
               // If the preference grid had no posted rows, the read index is still 0. The render
               // index is set to 1 and control names are rebuilt so later code points at a valid
               // row.
               if ( nGXsfl_34_fel_idx == 0 )
               {
                  nGXsfl_34_idx = 1;
                  sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0") + sGXsfl_21_fel_idx;
                  SubsflControlProps_348( ) ;
               }
               // Leaves the read index at 1 for whatever reads this grid next.
               nGXsfl_34_fel_idx = 1;
            }
            // Same empty-grid handling for the subgroup grid of this group.
            if ( nGXsfl_21_fel_idx == 0 )
            {
               nGXsfl_21_idx = 1;
               sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0") + sGXsfl_8_fel_idx;
               SubsflControlProps_215( ) ;
            }
            nGXsfl_21_fel_idx = 1;
         }
         // Same empty-grid handling for the top-level group grid.
         if ( nGXsfl_8_fel_idx == 0 )
         {
            nGXsfl_8_idx = 1;
            sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
            SubsflControlProps_82( ) ;
         }
         nGXsfl_8_fel_idx = 1;
         /* End function E110T2 */
      }

      protected void E120T2( )
      {
         returnInSub = false;
         // Passes only the user handle; the procedure receives no preference or group id.
         new GXflow.Programs.pwfgetusrprefdefs(context ).execute(  AV47UsrSH) ;
      }

      protected void E240T2( )
      {
         returnInSub = false;
         // Saves the combo value under the same did-it-change test as E110T2, but without checking
         // the enabled flag or the control type.
         if ( StringUtil.StrCmp(AV51prefValueCombo, AV41prefValue) != 0 )
         {
            new GXflow.Programs.pwfsaveusrpref(context ).execute(  AV47UsrSH,  AV48prefId,  AV51prefValueCombo) ;
         }
      }

      protected void E170T2( )
      {
         returnInSub = false;
         // Passes the user code and the group id of the current top-level row.
         new GXflow.Programs.pwfcolluserprefgroup(context ).execute(  AV10UsrCod,  AV59prefGrpParId) ;
      }

      protected void E200T2( )
      {
         returnInSub = false;
         // Same procedure as E170T2, but with the id of the current subgroup row.
         new GXflow.Programs.pwfcolluserprefgroup(context ).execute(  AV10UsrCod,  AV45prefGrpId) ;
      }

      /// <summary>
      /// Loads the button captions from the message resources and pushes each one to the client, so
      /// the labels follow the session language.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         bttBtnok_Caption = context.GetMessage( "OK", "");
         AssignProp(sPrefix, false, bttBtnok_Internalname, "Caption", bttBtnok_Caption, true);
         bttBtndefaults_Caption = context.GetMessage( "GXWF_GETDEFAULTS", "");
         AssignProp(sPrefix, false, bttBtndefaults_Internalname, "Caption", bttBtndefaults_Caption, true);
      }

      /// <summary>
      /// Emits the subgroup rows under the current top-level group. It only does so when that
      /// group's flag AV62prefGrpParColl is "N"; with any other value no rows are sent. For each
      /// child group from cursor 2, cursor 3 checks whether a row exists for this user and group,
      /// and the result sets AV63prefGrpColl and the matching icon before the row is sent.
      /// </summary>
      private void E190T5( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV62prefGrpParColl, "N") == 0 )
         {
            /* Using cursor H000T4 */
            pr_default.execute(2, new Object[] {AV59prefGrpParId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A760WFPrefGrpId = H000T4_A760WFPrefGrpId[0];
               A764WFPrefGrpParGrpId = H000T4_A764WFPrefGrpParGrpId[0];
               A762WFPrefGrpType = H000T4_A762WFPrefGrpType[0];
               A761WFPrefGrpDsc = H000T4_A761WFPrefGrpDsc[0];
               A763WFPrefGrpOrder = H000T4_A763WFPrefGrpOrder[0];
               AV45prefGrpId = A760WFPrefGrpId;
               AV44prefGrpDsc = A761WFPrefGrpDsc;
               AV44prefGrpDsc = context.GetMessage( AV44prefGrpDsc, "");
               // Reset for each group; it records whether cursor 3 returned a row.
               AV72GXLvl56 = 0;
               /* Using cursor H000T5 */
               pr_default.execute(3, new Object[] {AV10UsrCod, A760WFPrefGrpId});
               // Reads at most one row, because the loop breaks after the first match. Any match
               // sets the flag to "N" and picks the first icon.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A80WFUsrCod = H000T5_A80WFUsrCod[0];
                  AV72GXLvl56 = 1;
                  AV63prefGrpColl = "N";
                  AssignAttri(sPrefix, false, "AV63prefGrpColl", AV63prefGrpColl);
                  AV60bmpColl2 = context.GetImagePath( "d4231409-371e-4887-9483-18f8e2f1090b", "GXflow", context.GetTheme( ));
                  AV73Bmpcoll2_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d4231409-371e-4887-9483-18f8e2f1090b", "GXflow", context.GetTheme( )), (IGxContext)null)
                  ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               // No row for this user and group gives "Y" and the other icon.
               if ( AV72GXLvl56 == 0 )
               {
                  AV63prefGrpColl = "Y";
                  AssignAttri(sPrefix, false, "AV63prefGrpColl", AV63prefGrpColl);
                  AV60bmpColl2 = context.GetImagePath( "73422180-e073-4cef-b632-d09445779383", "GXflow", context.GetTheme( ));
                  AV73Bmpcoll2_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73422180-e073-4cef-b632-d09445779383", "GXflow", context.GetTheme( )), (IGxContext)null)
                  ;
               }
               // A value of -1 is left unchanged. Any other value is set to this grid's number
               // before the row is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 21;
               }
               // Sends the row's data first, then its security data, and only then advances cursor
               // 2.
               sendrow_215( ) ;
               sendsecurityrow_215( ) ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Emits the preference rows of the current subgroup, but only when its AV63prefGrpColl is
      /// "N". For each preference, the shown value starts as the stored default. When the
      /// preference is enabled, a user-specific value from cursor 5 replaces it, and AV42prefDef
      /// becomes "N".
      /// </summary>
      private void E220T8( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV63prefGrpColl, "N") == 0 )
         {
            /* Using cursor H000T6 */
            pr_default.execute(4, new Object[] {AV45prefGrpId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A85WFPrefId = H000T6_A85WFPrefId[0];
               A760WFPrefGrpId = H000T6_A760WFPrefGrpId[0];
               A782WFPrefDsc = H000T6_A782WFPrefDsc[0];
               A83WFPrefValue = H000T6_A83WFPrefValue[0];
               A755WFPrefEnb = H000T6_A755WFPrefEnb[0];
               A783WFPrefCtrlType = H000T6_A783WFPrefCtrlType[0];
               A756WFPrefDepId = H000T6_A756WFPrefDepId[0];
               A757WFPrefDepVal = H000T6_A757WFPrefDepVal[0];
               A789WFPrefOrder = H000T6_A789WFPrefOrder[0];
               AV48prefId = A85WFPrefId;
               AV40prefDsc = context.GetMessage( A782WFPrefDsc, "");
               // Prefixes a non-breaking space entity to the translated description.
               AV40prefDsc = "&nbsp;" + AV40prefDsc;
               AV41prefValue = A83WFPrefValue;
               AV46prefEnb = A755WFPrefEnb;
               AV42prefDef = "Y";
               AV49prefCtrl = A783WFPrefCtrlType;
               // The enabled flag both unlocks the combo and edit controls and decides whether a
               // user-specific value is looked up. Disabled preferences always show the default.
               if ( StringUtil.StrCmp(AV46prefEnb, "Y") == 0 )
               {
                  ((GXWebControl)cmbavPrefvaluecombo).Enabled = 1;
                  edtavPrefvalueedit_Enabled = 1;
                  /* Using cursor H000T7 */
                  pr_default.execute(5, new Object[] {AV10UsrCod, A85WFPrefId});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A80WFUsrCod = H000T7_A80WFUsrCod[0];
                     A84WFUsrPrefValue = H000T7_A84WFUsrPrefValue[0];
                     AV41prefValue = A84WFUsrPrefValue;
                     AV42prefDef = "N";
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(5);
               }
               else
               {
                  ((GXWebControl)cmbavPrefvaluecombo).Enabled = 0;
                  edtavPrefvalueedit_Enabled = 0;
               }
               // The icon shows whether the displayed value is the default ("Y") or the user's own
               // value.
               if ( StringUtil.StrCmp(AV42prefDef, "Y") == 0 )
               {
                  AV43bmpDefault = context.GetImagePath( "56af435e-be47-42e6-9b5c-61c8d0ece431", "GXflow", context.GetTheme( ));
                  AV76Bmpdefault_GXI = GXDbFile.PathToUrl( context.GetImagePath( "56af435e-be47-42e6-9b5c-61c8d0ece431", "GXflow", context.GetTheme( )), (IGxContext)null)
                  ;
               }
               else
               {
                  AV43bmpDefault = context.GetImagePath( "422c0db5-3155-4a8f-af5f-e4c06fcc121c", "GXflow", context.GetTheme( ));
                  AV76Bmpdefault_GXI = GXDbFile.PathToUrl( context.GetImagePath( "422c0db5-3155-4a8f-af5f-e4c06fcc121c", "GXflow", context.GetTheme( )), (IGxContext)null)
                  ;
               }
               // Control type "C" with the preference enabled fills the live combo from cursor 6's
               // value list. Trimmed values and texts are used, and the trimmed current value
               // becomes the selection.
               if ( StringUtil.StrCmp(AV49prefCtrl, "C") == 0 )
               {
                  edtavPrefvalueedit_Visible = 0;
                  if ( StringUtil.StrCmp(AV46prefEnb, "Y") == 0 )
                  {
                     ((GXWebControl)cmbavPrefvaluecombo).Visible = 1;
                     edtavPrefvaluedisabled_Visible = 0;
                     // Set before the items are rebuilt, so the selection does not depend on the
                     // item order.
                     AV51prefValueCombo = StringUtil.Trim( AV41prefValue);
                     ((GXWebListControl)cmbavPrefvaluecombo).removeAllItems();
                     /* Using cursor H000T8 */
                     pr_default.execute(6, new Object[] {A85WFPrefId});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A784WFPrefText = H000T8_A784WFPrefText[0];
                        A785WFPrefVal = H000T8_A785WFPrefVal[0];
                        A790WFPrefValOrder = H000T8_A790WFPrefValOrder[0];
                        AV52prefText = context.GetMessage( A784WFPrefText, "");
                        ((GXWebListControl)cmbavPrefvaluecombo).addItem(StringUtil.Trim( A785WFPrefVal), StringUtil.Trim( AV52prefText), 0);
                        pr_default.readNext(6);
                     }
                     pr_default.close(6);
                  }
                  else
                  {
                     ((GXWebControl)cmbavPrefvaluecombo).Visible = 0;
                     edtavPrefvaluedisabled_Visible = 1;
                     AV64prefValueDisabled = "<select class=\"ReadonlyEditPreference\" disabled=\"disabled\">";
                     /* Using cursor H000T9 */
                     pr_default.execute(7, new Object[] {A85WFPrefId});
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A784WFPrefText = H000T9_A784WFPrefText[0];
                        A785WFPrefVal = H000T9_A785WFPrefVal[0];
                        A790WFPrefValOrder = H000T9_A790WFPrefValOrder[0];
                        AV52prefText = context.GetMessage( A784WFPrefText, "");
                        if ( StringUtil.StrCmp(A785WFPrefVal, AV41prefValue) == 0 )
                        {
                           AV64prefValueDisabled = AV64prefValueDisabled + "<option value=\"" + StringUtil.Trim( A785WFPrefVal) + "\" selected >" + StringUtil.Trim( AV52prefText) + "</option>";
                        }
                        else
                        {
                           AV64prefValueDisabled = AV64prefValueDisabled + "<option value=\"" + StringUtil.Trim( A785WFPrefVal) + "\">" + StringUtil.Trim( AV52prefText) + "</option>";
                        }
                        pr_default.readNext(7);
                     }
                     pr_default.close(7);
                     AV64prefValueDisabled += "</select>";
                  }
               }
               else if ( StringUtil.StrCmp(AV49prefCtrl, "E") == 0 )
               {
                  ((GXWebControl)cmbavPrefvaluecombo).Visible = 0;
                  edtavPrefvaluedisabled_Visible = 0;
                  edtavPrefvalueedit_Visible = 1;
                  AV50prefValueEdit = StringUtil.Trim( AV41prefValue);
               }
               // A dependency id above 0 makes visibility depend on pwfgetusrprefvis for this
               // user, dependency id and dependency value. With no dependency the row is always
               // visible.
               if ( A756WFPrefDepId > 0 )
               {
                  GXt_char1 = AV53visible;
                  new GXflow.Programs.pwfgetusrprefvis(context ).execute(  AV10UsrCod,  A756WFPrefDepId,  A757WFPrefDepVal, out  GXt_char1) ;
                  AV53visible = GXt_char1;
               }
               else
               {
                  AV53visible = "Y";
               }
               // Rows whose visibility is not "Y" are never sent, so they are not posted back and
               // E110T2 cannot save them.
               if ( StringUtil.StrCmp(AV53visible, "Y") == 0 )
               {
                  if ( wbStart != -1 )
                  {
                     wbStart = 34;
                  }
                  sendrow_348( ) ;
                  sendsecurityrow_348( ) ;
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Opens the outer layout table and its white cell, then hands off to wb_table2_5_0T2. With
      /// wbgen false nothing is written, but the chain is still followed so that the grid-end
      /// handling in wb_table2_5_0T2 runs.
      /// </summary>
      protected void wb_table1_2_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Row start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\" >") ;
            wb_table2_5_0T2( true) ;
         }
         else
         {
            wb_table2_5_0T2( false) ;
         }
      }

      /// <summary>
      /// Closes the grid cell, opens a new row for the button bar and continues with
      /// wb_table3_51_0T2.
      /// </summary>
      protected void wb_table2_5_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table row end */
            context.WriteHtmlText( "</tr>") ;
            /* Table row start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            wb_table3_51_0T2( true) ;
         }
         else
         {
            wb_table3_51_0T2( false) ;
         }
      }

      /// <summary>
      /// Closes the button row and the outer table, then returns through wb_table1_2_0T2e.
      /// </summary>
      protected void wb_table3_51_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table row end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0T2e( true) ;
         }
         else
         {
            wb_table1_2_0T2e( false) ;
         }
      }

      /// <summary>
      /// Writes a right-aligned table holding two buttons. OK raises the ENTER event and Defaults
      /// raises the 'DEFAULTS' event. Both are scoped to grid 8 through setGridEvt(8), so grid 8's
      /// rows are posted with them.
      /// </summary>
      protected void wb_table3_51_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "right", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Row start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            /* Button */
            GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", bttBtnok_Caption, bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, bttBtnok_Visible, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_WFUserPreference.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell end */
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            /* Button */
            GxWebStd.gx_button_ctrl( context, bttBtndefaults_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", bttBtndefaults_Caption, bttBtndefaults_Jsonclick, 5, context.GetMessage( "Defaults", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'DEFAULTS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_WFUserPreference.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_51_0T2e( true) ;
         }
         else
         {
            wb_table3_51_0T2e( false) ;
         }
      }

      /// <summary>
      /// Starts the freestyle grid of top-level groups when wbgen is true. The closing part runs
      /// only after the grid has signalled its end with wbEnd == 8.
      /// </summary>
      protected void wb_table2_5_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TablePreferences", 0, "", "", 0, 1, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Row start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            SfhighgroupsContainer.SetIsFreestyle(true);
            SfhighgroupsContainer.SetWrapped(nGXWrapped);
            StartGridControl8( ) ;
         }
         if ( wbEnd == 8 )
         {
            wbEnd = 0;
            // nGXsfl_8_idx points at the next unused row, so subtracting 1 gives the count
            // written: 3 rows sent leaves the index at 4 and the count at 3.
            nRC_GXsfl_8 = (int)(nGXsfl_8_idx-1);
            // A wrapped grid only needs its table and div closed. Otherwise an empty placeholder
            // div is written and the grid data goes to the client in the ajax response and hidden
            // fields.
            if ( SfhighgroupsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"SfhighgroupsContainerDiv\" "+sStyleString+"></div>");
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Sfhighgroups", SfhighgroupsContainer, subSfhighgroups_Internalname);
               // The grid's script source goes into a hidden field only on full page requests, not
               // on ajax or SPA ones.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"SfhighgroupsContainerData", SfhighgroupsContainer.ToJavascriptSource());
               }
               // The grid values are emitted through the hidden-field helper on ajax or SPA
               // requests, and as a literal input element otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"SfhighgroupsContainerDataV", SfhighgroupsContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"SfhighgroupsContainerDataV\" value='"+SfhighgroupsContainer.GridValuesHidden()+"'>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_0T2e( true) ;
         }
         else
         {
            wb_table2_5_0T2e( false) ;
         }
      }

      /// <summary>
      /// Ignores the passed array and only creates and initializes the component's objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Redirects messages to the component's own list for the whole PA, WS, WE sequence. It then
      /// saves them under the component prefix and restores the caller's list. The markup is
      /// written to the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0T2( ) ;
         WS0T2( ) ;
         WE0T2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated() )
         {
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                   string sPSFPrefix )
      {
         // The component's prefix is the concatenation of the two given prefixes, and control
         // names derived from sPrefix use it after the restore.
         sPrefix = sPPrefix+sPSFPrefix ;
         PA0T2( ) ;
         WCParametersGet ();
      }

   }

}

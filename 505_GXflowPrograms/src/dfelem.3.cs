/*
 * Runs the server side of a web form for one record: it reads posted events, checks a permission
 * for the current mode, sets the form caption and the list of display options, keeps a snapshot of
 * original values and resets control state. Process decodes the posted event name and sends START
 * to E11022, DFELEMTYPE.CLICK to E12022, AFTERTRN to E13022 and ENTER to btn_enter. E11022 runs
 * S112 and then S122. Each subroutine can set the shared returnInSub flag, which stops the caller;
 * on that early exit the caller closes pr_default cursors 1 and 2. AfterTrn and standaloneNotModal
 * reset messages, keys and control state when a transaction ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Http;
namespace GXflow.Programs {
   public partial class dfelem : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Acts only on POST requests. The event name comes with a one-character type prefix. Events
      /// whose type is "M" are left untouched here; every other event is marked handled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid and row ids are read along with the event name, but the dispatch below
            // looks only at the name.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means there is nothing to dispatch, so the request is not marked
            // handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the type character, e.g. "ESTART." gives type "E" and sEvt "START.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character. Only names ending in "." are
                     // dispatched, so "START." becomes "START" before the comparisons.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // dynload_actions runs before each user event, so those actions are in
                           // place when the handler runs.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E11022 */
                           E11022 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DFELEMTYPE.CLICK") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12022 */
                           E12022 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTERTRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E13022 */
                           E13022 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER does nothing in display mode; btn_enter runs only in the other
                           // modes.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any event that is not of type "M" ends up marked handled, including unknown
                  // names and "E" events without a trailing ".", even though no handler ran for
                  // them.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does its work only once trnEnded is 1. It shows the pending end message, clears the flag
      /// and reruns the standalone setup. In insert mode it also calls InitAll022 and repeats the
      /// standalone steps, so those settings apply to the reinitialized state.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A message that is blank after right-trimming is skipped; otherwise it is added with
            // its code endTrnMsgCod.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll022( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared whether or not a transaction ended, so a message is never shown twice.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Display and delete modes both disable the attributes. Only display mode also hides the
      /// Enter button; delete mode keeps it.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               // The visibility is sent to the client as a left-trimmed number string of up to 5
               // digits, e.g. 0 becomes "0".
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes022( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation step that ended with no errors: GXM_confdelete in
      /// delete mode, GXM_mustconfirm in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs BeforeValidate022 first. If that raises no error, delete mode runs the delete checks,
      /// and other modes check the extended table and then close its cursors. IsConfirmed becomes 1
      /// only if AnyError is still 0 after all steps, and is then synced to the client as a string
      /// of up to 4 digits.
      /// </summary>
      protected void CONFIRM_020( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls022( ) ;
            }
            else
            {
               CheckExtendedTable022( ) ;
               CloseExtendedTableCursors022( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has an empty body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption020( )
      {
      }

      /// <summary>
      /// Handles START. If S112 sets returnInSub, for example because the permission was denied,
      /// S122 never runs and the caption stays unset.
      /// </summary>
      protected void E11022( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Execute user subroutine: 'UPDATE ACTION LEVEL' */
         S112 ();
         if ( returnInSub )
         {
            pr_default.close(1);
            pr_default.close(2);
            // returnInSub stays true so that the caller also sees the subroutine ended early.
            returnInSub = true;
            return;
         }
         /* Execute user subroutine: 'UPDATE CAPTION' */
         S122 ();
         if ( returnInSub )
         {
            pr_default.close(1);
            pr_default.close(2);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Maps Gx_mode to a permission name and syncs it to the client. For example, "UPD" maps to
      /// DYNAMIC_FORM_ELEMENTS_EDIT. The permission is then checked with pwfcheckpermission.
      /// </summary>
      protected void S112( )
      {
         /* 'UPDATE ACTION LEVEL' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV10permission = "DYNAMIC_FORM_ELEMENTS_DISPLAY";
            AssignAttri("", false, "AV10permission", AV10permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV10permission = "DYNAMIC_FORM_ELEMENTS_NEW";
            AssignAttri("", false, "AV10permission", AV10permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV10permission = "DYNAMIC_FORM_ELEMENTS_REMOVE";
            AssignAttri("", false, "AV10permission", AV10permission);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV10permission = "DYNAMIC_FORM_ELEMENTS_EDIT";
            AssignAttri("", false, "AV10permission", AV10permission);
         }
         else
         {
            // A mode other than DSP, INS, DLT or UPD is handled like a denied permission: the
            // request returns with no parameters, the form is disabled and both cursors are
            // closed.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            pr_default.close(1);
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
         // A false result from executeUdp ends the request in the same way as an unknown mode.
         if ( ! new GXflow.Programs.pwfcheckpermission(context ).executeUdp( AV10permission) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            pr_default.close(1);
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Sets a caption for the mode and then appends a space and the GXWF_ELEMENT text. For
      /// example, in UPD mode the caption becomes the GXWF_EDIT text, a space and the GXWF_ELEMENT
      /// text. Each assignment is pushed to the client.
      /// </summary>
      protected void S122( )
      {
         /* 'UPDATE CAPTION' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_NEW", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_EDIT", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_DELETE", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_DISPLAY", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         // For a mode not listed above, the suffix is appended to whatever caption the form
         // already had.
         Form.Caption = Form.Caption+" "+context.GetMessage( "GXWF_ELEMENT", "");
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
      }

      /// <summary>
      /// Runs when the type control is clicked, so the display options follow the newly chosen
      /// type.
      /// </summary>
      protected void E12022( )
      {
         /* Dfelemtype_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CHANGE CONTROLS VISIBILITY' */
         S132 ();
         if ( returnInSub )
         {
            pr_default.close(1);
            pr_default.close(2);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Rebuilds the display combo from scratch. It always starts with "default" and then adds the
      /// options for A37DFElemType. For example, "character" gives five entries in total, and
      /// "date" gives "default" and "datenopicker". Any unlisted type gets only "default".
      /// </summary>
      protected void S132( )
      {
         /* 'CHANGE CONTROLS VISIBILITY' Routine */
         returnInSub = false;
         cmbDFElemDsp.removeAllItems();
         cmbDFElemDsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
         if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 )
         {
            cmbDFElemDsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
            cmbDFElemDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
            cmbDFElemDsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
            cmbDFElemDsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "date") == 0 )
         {
            cmbDFElemDsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
         {
            cmbDFElemDsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 )
         {
            // For "enum", "radio" is offered only when AV11ElementoFormulario has a nonzero
            // Dfdomid; otherwise only "default" remains.
            if ( 0 != AV11ElementoFormulario.gxTpr_Dfdomid )
            {
               cmbDFElemDsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
            }
         }
         else if ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 )
         {
            cmbDFElemDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
         }
      }

      /// <summary>
      /// After a transaction the page returns to its caller with empty return parameters, disables
      /// the form and closes cursors 1 and 2.
      /// </summary>
      protected void E13022( )
      {
         /* AfterTrn Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         pr_default.close(1);
         pr_default.close(2);
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Fills the Z fields, a snapshot of original values. With GX_JID 68 or 0, non-insert modes
      /// copy from the fetched T00023 buffers and insert mode copies the current A values. GX_JID
      /// -68 copies the current A values.
      /// </summary>
      protected void ZM022( short GX_JID )
      {
         if ( ( GX_JID == 68 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Index [0] reads the first row of the last T00023 fetch, so this branch is only
               // meaningful after that fetch has run.
               Z30DFElemGuid = T00023_A30DFElemGuid[0];
               Z27DFElemDsp = T00023_A27DFElemDsp[0];
               Z37DFElemType = T00023_A37DFElemType[0];
               Z14DFElemAllowDlt = T00023_A14DFElemAllowDlt[0];
               Z15DFElemAllowIns = T00023_A15DFElemAllowIns[0];
               Z16DFElemAllowUpd = T00023_A16DFElemAllowUpd[0];
               Z19DFElemCmpWth = T00023_A19DFElemCmpWth[0];
               Z42DFElemLblWth = T00023_A42DFElemLblWth[0];
               Z20DFElemCntCols = T00023_A20DFElemCntCols[0];
               Z21DFElemCntDec = T00023_A21DFElemCntDec[0];
               Z22DFElemCntRows = T00023_A22DFElemCntRows[0];
               Z24DFElemDftVal = T00023_A24DFElemDftVal[0];
               Z25DFElemDsc = T00023_A25DFElemDsc[0];
               Z29DFElemForceSuggSel = T00023_A29DFElemForceSuggSel[0];
               Z34DFElemIsFlt = T00023_A34DFElemIsFlt[0];
               Z39DFElemIsOrd = T00023_A39DFElemIsOrd[0];
               Z43DFElemLen = T00023_A43DFElemLen[0];
               Z57DFElemWth = T00023_A57DFElemWth[0];
               Z45DFElemMaxSuggRes = T00023_A45DFElemMaxSuggRes[0];
               Z47DFElemMinCntCharSugg = T00023_A47DFElemMinCntCharSugg[0];
               Z52DFElemRegexVal = T00023_A52DFElemRegexVal[0];
               Z28DFElemFileType = T00023_A28DFElemFileType[0];
               Z55DFElemUseBtns = T00023_A55DFElemUseBtns[0];
               Z48DFElemName = T00023_A48DFElemName[0];
               Z18DFElemClsName = T00023_A18DFElemClsName[0];
               Z31DFElemHasPmpt = T00023_A31DFElemHasPmpt[0];
               Z23DFElemDateSel = T00023_A23DFElemDateSel[0];
               Z53DFElemShwNbr = T00023_A53DFElemShwNbr[0];
               Z54DFElemShwNbrLbl = T00023_A54DFElemShwNbrLbl[0];
               Z17DFElemBtnPos = T00023_A17DFElemBtnPos[0];
               Z44DFElemLoadPrgName = T00023_A44DFElemLoadPrgName[0];
               Z26DFElemDscPrgName = T00023_A26DFElemDscPrgName[0];
               Z40DFElemIsVis = T00023_A40DFElemIsVis[0];
               Z41DFElemIsVisPrt = T00023_A41DFElemIsVisPrt[0];
               Z50DFElemPrtName = T00023_A50DFElemPrtName[0];
               Z49DFElemPrtAddRows = T00023_A49DFElemPrtAddRows[0];
               Z51DFElemPrtNumRowSkip = T00023_A51DFElemPrtNumRowSkip[0];
               Z33DFElemIsColap = T00023_A33DFElemIsColap[0];
               Z46DFElemMetadata = T00023_A46DFElemMetadata[0];
               Z8DFDomId = T00023_A8DFDomId[0];
            }
            else
            {
               Z30DFElemGuid = A30DFElemGuid;
               Z27DFElemDsp = A27DFElemDsp;
               Z37DFElemType = A37DFElemType;
               Z14DFElemAllowDlt = A14DFElemAllowDlt;
               Z15DFElemAllowIns = A15DFElemAllowIns;
               Z16DFElemAllowUpd = A16DFElemAllowUpd;
               Z19DFElemCmpWth = A19DFElemCmpWth;
               Z42DFElemLblWth = A42DFElemLblWth;
               Z20DFElemCntCols = A20DFElemCntCols;
               Z21DFElemCntDec = A21DFElemCntDec;
               Z22DFElemCntRows = A22DFElemCntRows;
               Z24DFElemDftVal = A24DFElemDftVal;
               Z25DFElemDsc = A25DFElemDsc;
               Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
               Z34DFElemIsFlt = A34DFElemIsFlt;
               Z39DFElemIsOrd = A39DFElemIsOrd;
               Z43DFElemLen = A43DFElemLen;
               Z57DFElemWth = A57DFElemWth;
               Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
               Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
               Z52DFElemRegexVal = A52DFElemRegexVal;
               Z28DFElemFileType = A28DFElemFileType;
               Z55DFElemUseBtns = A55DFElemUseBtns;
               Z48DFElemName = A48DFElemName;
               Z18DFElemClsName = A18DFElemClsName;
               Z31DFElemHasPmpt = A31DFElemHasPmpt;
               Z23DFElemDateSel = A23DFElemDateSel;
               Z53DFElemShwNbr = A53DFElemShwNbr;
               Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
               Z17DFElemBtnPos = A17DFElemBtnPos;
               Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
               Z26DFElemDscPrgName = A26DFElemDscPrgName;
               Z40DFElemIsVis = A40DFElemIsVis;
               Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
               Z50DFElemPrtName = A50DFElemPrtName;
               Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
               Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
               Z33DFElemIsColap = A33DFElemIsColap;
               Z46DFElemMetadata = A46DFElemMetadata;
               Z8DFDomId = A8DFDomId;
            }
         }
         // The -68 branch also copies the key fields (Z32DFElemId, Z56DFElemVer) and the domain
         // fields Z13DFDomDsp and Z36DFDomType. The 68/0 branch never sets these.
         if ( GX_JID == -68 )
         {
            Z32DFElemId = A32DFElemId;
            Z56DFElemVer = A56DFElemVer;
            Z30DFElemGuid = A30DFElemGuid;
            Z27DFElemDsp = A27DFElemDsp;
            Z37DFElemType = A37DFElemType;
            Z14DFElemAllowDlt = A14DFElemAllowDlt;
            Z15DFElemAllowIns = A15DFElemAllowIns;
            Z16DFElemAllowUpd = A16DFElemAllowUpd;
            Z19DFElemCmpWth = A19DFElemCmpWth;
            Z42DFElemLblWth = A42DFElemLblWth;
            Z20DFElemCntCols = A20DFElemCntCols;
            Z21DFElemCntDec = A21DFElemCntDec;
            Z22DFElemCntRows = A22DFElemCntRows;
            Z24DFElemDftVal = A24DFElemDftVal;
            Z25DFElemDsc = A25DFElemDsc;
            Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
            Z34DFElemIsFlt = A34DFElemIsFlt;
            Z39DFElemIsOrd = A39DFElemIsOrd;
            Z43DFElemLen = A43DFElemLen;
            Z57DFElemWth = A57DFElemWth;
            Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
            Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
            Z52DFElemRegexVal = A52DFElemRegexVal;
            Z28DFElemFileType = A28DFElemFileType;
            Z55DFElemUseBtns = A55DFElemUseBtns;
            Z48DFElemName = A48DFElemName;
            Z18DFElemClsName = A18DFElemClsName;
            Z31DFElemHasPmpt = A31DFElemHasPmpt;
            Z23DFElemDateSel = A23DFElemDateSel;
            Z53DFElemShwNbr = A53DFElemShwNbr;
            Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
            Z17DFElemBtnPos = A17DFElemBtnPos;
            Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
            Z26DFElemDscPrgName = A26DFElemDscPrgName;
            Z40DFElemIsVis = A40DFElemIsVis;
            Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
            Z50DFElemPrtName = A50DFElemPrtName;
            Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
            Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
            Z33DFElemIsColap = A33DFElemIsColap;
            Z46DFElemMetadata = A46DFElemMetadata;
            Z8DFDomId = A8DFDomId;
            Z13DFDomDsp = A13DFDomDsp;
            Z36DFDomType = A36DFDomType;
         }
      }

      /// <summary>
      /// Refreshes the domain combo and disables the id and version fields. It hides the
      /// date-selectable table and the label and input pairs for the description program, metadata
      /// and print settings, and resets Gx_BScreen to 0. Finally it takes key values from
      /// AV7DFElemId and AV8DFElemVer when they are nonzero.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXADFDOMID_html022( ) ;
         // The id and version fields are disabled here and again further down; each change is
         // pushed to the client with AssignProp.
         edtDFElemId_Enabled = 0;
         AssignProp("", false, edtDFElemId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemId_Enabled), 5, 0), true);
         edtDFElemVer_Enabled = 0;
         AssignProp("", false, edtDFElemVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemVer_Enabled), 5, 0), true);
         tblTabledateselectable_Visible = 0;
         AssignProp("", false, tblTabledateselectable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledateselectable_Visible), 5, 0), true);
         lblTextblockdfelemdscprgname_Visible = 0;
         AssignProp("", false, lblTextblockdfelemdscprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemdscprgname_Visible), 5, 0), true);
         edtDFElemDscPrgName_Visible = 0;
         AssignProp("", false, edtDFElemDscPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDscPrgName_Visible), 5, 0), true);
         lblTextblockdfelemmetadata_Visible = 0;
         AssignProp("", false, lblTextblockdfelemmetadata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemmetadata_Visible), 5, 0), true);
         edtDFElemMetadata_Visible = 0;
         AssignProp("", false, edtDFElemMetadata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemMetadata_Visible), 5, 0), true);
         lblTextblockdfelemisvisprt_Visible = 0;
         AssignProp("", false, lblTextblockdfelemisvisprt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemisvisprt_Visible), 5, 0), true);
         chkDFElemIsVisPrt.Visible = 0;
         AssignProp("", false, chkDFElemIsVisPrt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsVisPrt.Visible), 5, 0), true);
         lblTextblockdfelemprtname_Visible = 0;
         AssignProp("", false, lblTextblockdfelemprtname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemprtname_Visible), 5, 0), true);
         edtDFElemPrtName_Visible = 0;
         AssignProp("", false, edtDFElemPrtName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemPrtName_Visible), 5, 0), true);
         lblTextblockdfelemprtaddrows_Visible = 0;
         AssignProp("", false, lblTextblockdfelemprtaddrows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemprtaddrows_Visible), 5, 0), true);
         chkDFElemPrtAddRows.Visible = 0;
         AssignProp("", false, chkDFElemPrtAddRows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemPrtAddRows.Visible), 5, 0), true);
         lblTextblockdfelemprtnumrowskip_Visible = 0;
         AssignProp("", false, lblTextblockdfelemprtnumrowskip_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemprtnumrowskip_Visible), 5, 0), true);
         edtDFElemPrtNumRowSkip_Visible = 0;
         AssignProp("", false, edtDFElemPrtNumRowSkip_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemPrtNumRowSkip_Visible), 5, 0), true);
         // Gx_BScreen is sent as a one-character string, "0".
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtDFElemId_Enabled = 0;
         AssignProp("", false, edtDFElemId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemId_Enabled), 5, 0), true);
         edtDFElemVer_Enabled = 0;
         AssignProp("", false, edtDFElemVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemVer_Enabled), 5, 0), true);
         // A nonzero AV7DFElemId replaces A32DFElemId, and 0 leaves it unchanged. The value is
         // sent as a trimmed string of up to 6 digits, e.g. 42 becomes "42".
         if ( 0 != AV7DFElemId )
         {
            A32DFElemId = AV7DFElemId;
            AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
         }
         // Same rule for the version: only a nonzero AV8DFElemVer overrides A56DFElemVer.
         if ( 0 != AV8DFElemVer )
         {
            A56DFElemVer = AV8DFElemVer;
            AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
         }
      }
   }
}

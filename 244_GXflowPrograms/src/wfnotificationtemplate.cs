/*
 * Drives a GXflow web panel for creating, editing, deleting or displaying one notification
 * template, chosen by the mode string in AV72wfmode (INS, UPD, DLT, DSP) and the template id in
 * AV52parmCod. The start event sets titles and clears fields, the refresh event loads a stored
 * template and turns its recipients into semicolon-separated To/Cc/Bcc texts, and Enter turns
 * those texts back into recipients and saves or deletes through pwfadunotificationtemplate.
 * Subroutines share state through the AV fields and signal early exit through returnInSub, which
 * callers check after every call. A positive AV16error shows an error popup instead of closing the
 * panel.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;

namespace GXflow.Programs {
   public partial class wfnotificationtemplate : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event: hides the helper combos, sets the title, clears every input and resets the
      /// error counter to 0. S112 and S122 run in that order, so the title is set before the fields
      /// are emptied.
      /// </summary>
      protected void E12302( )
      {
         /* Start Routine */
         returnInSub = false;
         // Keeps the session value stored under "GXflowUsrSH" in AV70UsrSH.
         AV70UsrSH = AV61Session.Get("GXflowUsrSH");
         AV22id = AV52parmCod;
         AssignAttri("", false, "AV22id", StringUtil.LTrimStr( (decimal)(AV22id), 4, 0));
         // Puts a signed token of the id, formatted with picture ZZZ9, in the hidden field
         // gxhash_vID so the id value round-trips with the page.
         GxWebStd.gx_hidden_field( context, "gxhash_vID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22id), "ZZZ9"), context));
         cmbavWfmode.Visible = 0;
         AssignProp("", false, cmbavWfmode_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavWfmode.Visible), 5, 0), true);
         cmbavGrouptype.Visible = 0;
         // The last argument ties the property push to whether the matching grid (47 or 58) is
         // being refreshed.
         AssignProp("", false, cmbavGrouptype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGrouptype.Visible), 5, 0), !bGXsfl_47_Refreshing);
         cmbavGrouptype2.Visible = 0;
         AssignProp("", false, cmbavGrouptype2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGrouptype2.Visible), 5, 0), !bGXsfl_58_Refreshing);
         cmbavVariableid.Visible = 0;
         AssignProp("", false, cmbavVariableid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVariableid.Visible), 5, 0), !bGXsfl_58_Refreshing);
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         AV16error = 0;
         AssignAttri("", false, "AV16error", StringUtil.LTrimStr( (decimal)(AV16error), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16error), "ZZZ9"), context));
         Gx_emsg = "";
      }

      /// <summary>
      /// Refresh event: for UPD, DLT and DSP it loads the stored template by AV22id, copies name,
      /// description, subject and body into the form and rebuilds the To/Cc/Bcc texts. DSP and DLT
      /// also make those inputs read-only.
      /// </summary>
      protected void E13302( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV72wfmode, "UPD") == 0 ) || ( StringUtil.StrCmp(AV72wfmode, "DLT") == 0 ) || ( StringUtil.StrCmp(AV72wfmode, "DSP") == 0 ) )
         {
            // Loads the template whose id is AV22id into AV64template; its recipient collection is
            // read by S132 below.
            new pwfloadnotificationtemplate(context ).execute(  AV22id, out  AV64template) ;
            AV50name = AV64template.gxTpr_Name;
            AssignAttri("", false, "AV50name", AV50name);
            AV15description = AV64template.gxTpr_Description;
            AssignAttri("", false, "AV15description", AV15description);
            AV62subject = AV64template.gxTpr_Subject;
            AssignAttri("", false, "AV62subject", AV62subject);
            AV8body = AV64template.gxTpr_Body;
            AssignAttri("", false, "AV8body", AV8body);
            S132 ();
            if (returnInSub) return;
         }
         if ( ( StringUtil.StrCmp(AV72wfmode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV72wfmode, "DLT") == 0 ) )
         {
            // Only display and delete lock the inputs; update keeps them editable.
            S142 ();
            if (returnInSub) return;
         }
         // Sends the current template object back in the Ajax response so the client copy matches
         // the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64template", AV64template);
      }

      /// <summary>
      /// Public entry for the Enter action; it only delegates to E11302.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E11302 */
         E11302 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event: DLT deletes through S152, INS and UPD save through S162, and any other mode
      /// skips straight to the error check. When AV16error is 0 it returns the id and mode to the
      /// caller and ends the panel; when it is positive it shows the error popup and stays open.
      /// </summary>
      protected void E11302( )
      {
         /* 'Enter' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV72wfmode, "DLT") == 0 )
         {
            S152 ();
            if (returnInSub) return;
         }
         else
         {
            if ( ( StringUtil.StrCmp(AV72wfmode, "INS") == 0 ) || ( StringUtil.StrCmp(AV72wfmode, "UPD") == 0 ) )
            {
               S162 ();
               if (returnInSub) return;
            }
         }
         if ( AV16error > 0 )
         {
            S172 ();
            if (returnInSub) return;
         }
         else
         {
            // Hands back the id and mode as return parameters; the metadata array gives their
            // names in the same order.
            context.setWebReturnParms(new Object[] {(short)AV52parmCod,(string)AV72wfmode});
            context.setWebReturnParmsMetadata(new Object[] {"AV52parmCod","AV72wfmode"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            // Setting returnInSub here makes the caller GXEnter stop after this event.
            returnInSub = true;
            if (true) return;
         }
         // Reached only on the error path, so the client receives the template, recipients and
         // split e-mail list as they stood at the failure.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64template", AV64template);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57recipients", AV57recipients);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79EmailCollections", AV79EmailCollections);
      }

      /// <summary>
      /// Fills grid 47 with seven fixed rows, each pairing a group type code with its display name:
      /// 0 Base, 1 Workitem, 3 Process Instance, 2 Process Definition, 10 Activity, 8 Event, 9
      /// User. Each pair is written into AV74groupType and AV17groupName and then sent as one row,
      /// so the rows appear in that order.
      /// </summary>
      private void E14302( )
      {
         /* 'AddAll' Routine */
         returnInSub = false;
         AV74groupType = 0;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Base";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         // A wbStart of -1 is left as it is; any other value points the row output at grid 47.
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            // In full Ajax mode, unless grid 47 is itself refreshing, the new row is also pushed
            // to the client.
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 1;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Workitem";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 3;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Process Instance";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 2;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Process Definition";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 10;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Activity";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 8;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "Event";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         AV74groupType = 9;
         AssignAttri("", false, cmbavGrouptype_Internalname, StringUtil.LTrimStr( (decimal)(AV74groupType), 2, 0));
         AV17groupName = "User";
         AssignAttri("", false, edtavGroupname_Internalname, AV17groupName);
         if ( wbStart != -1 )
         {
            wbStart = 47;
         }
         sendrow_472( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_47_Refreshing )
         {
            context.DoAjaxLoad(47, GriddatatypesRow);
         }
         // After the last row the combo holds the final code, 9, as text.
         cmbavGrouptype.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74groupType), 2, 0));
      }

      /// <summary>
      /// Delete routine: stamps AV22id onto the template and passes the current mode, DLT when
      /// reached from Enter, to the same procedure used for saving.
      /// </summary>
      protected void S152( )
      {
         /* 'ADUPDATE' Routine */
         returnInSub = false;
         AV64template.gxTpr_Id = AV22id;
         new pwfadunotificationtemplate(context ).execute(  AV72wfmode,  AV64template) ;
      }

      protected void S132( )
      {
         /* 'FILLTO' Routine */
         returnInSub = false;
         AV67to = "";
         AssignAttri("", false, "AV67to", AV67to);
         AV9cc = "";
         AssignAttri("", false, "AV9cc", AV9cc);
         AV5bcc = "";
         AssignAttri("", false, "AV5bcc", AV5bcc);
         AV82GXV1 = 1;
         // The recipient collection is walked with a 1-based index, from 1 up to Count.
         while ( AV82GXV1 <= AV64template.gxTpr_Recipients.Count )
         {
            AV54recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV64template.gxTpr_Recipients.Item(AV82GXV1));
            GXt_char1 = AV78Email;
            new pwfgetuseremailfromcode(context).execute(  AV54recipient.gxTpr_Recipientid, out  GXt_char1) ;
            AV78Email = GXt_char1;
            if ( StringUtil.StrCmp(AV54recipient.gxTpr_Recipientposition, "TO") == 0 )
            {
               AV67to = AV67to + StringUtil.Trim( AV78Email) + ";";
               AssignAttri("", false, "AV67to", AV67to);
            }
            else
            {
               if ( StringUtil.StrCmp(AV54recipient.gxTpr_Recipientposition, "CC") == 0 )
               {
                  AV9cc = AV9cc + StringUtil.Trim( AV78Email) + ";";
                  AssignAttri("", false, "AV9cc", AV9cc);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV54recipient.gxTpr_Recipientposition, "BC") == 0 )
                  {
                     AV5bcc = AV5bcc + StringUtil.Trim( AV78Email) + ";";
                     AssignAttri("", false, "AV5bcc", AV5bcc);
                  }
               }
            }
            AV82GXV1 = (int)(AV82GXV1+1);
         }
      }

      /// <summary>
      /// Copies the form fields into AV64template, rebuilds its recipient list from the three
      /// address texts and saves it with the current mode (INS or UPD). The collection
      /// AV57recipients is created once and then filled by three S182 passes, so recipients end up
      /// ordered To, then Cc, then Bcc.
      /// </summary>
      protected void S162( )
      {
         /* 'DATA2BD' Routine */
         returnInSub = false;
         AV64template.gxTpr_Id = AV22id;
         AV64template.gxTpr_Name = AV50name;
         AV64template.gxTpr_Description = AV15description;
         AV64template.gxTpr_Subject = AV62subject;
         AV64template.gxTpr_Body = AV8body;
         AV57recipients = new GXBaseCollection<SdtWFSDTNotificationTemplate_Recipient>( context, "WFSDTNotificationTemplate.Recipient", "GXflow_Stable");
         AV79EmailCollections = new GxSimpleCollection<string>();
         // Splits the To text on ";", so the text written by S132 round-trips to the same
         // addresses.
         AV79EmailCollections = GxRegex.Split(AV67to,";");
         // S182 reads the position from AV80WFRecipientPosition, so it has to be set before each
         // call.
         AV80WFRecipientPosition = "TO";
         AssignAttri("", false, "AV80WFRecipientPosition", AV80WFRecipientPosition);
         S182 ();
         if (returnInSub) return;
         AV79EmailCollections = new GxSimpleCollection<string>();
         AV79EmailCollections = GxRegex.Split(AV9cc,";");
         AV80WFRecipientPosition = "CC";
         AssignAttri("", false, "AV80WFRecipientPosition", AV80WFRecipientPosition);
         S182 ();
         if (returnInSub) return;
         AV79EmailCollections = new GxSimpleCollection<string>();
         AV79EmailCollections = GxRegex.Split(AV5bcc,";");
         AV80WFRecipientPosition = "BC";
         AssignAttri("", false, "AV80WFRecipientPosition", AV80WFRecipientPosition);
         S182 ();
         if (returnInSub) return;
         // The old recipient list on the template is replaced as a whole by the one just built.
         AV64template.gxTpr_Recipients = AV57recipients;
         new pwfadunotificationtemplate(context ).execute(  AV72wfmode,  AV64template) ;
      }

      /// <summary>
      /// Adds a recipient for each entry of AV79EmailCollections that looks like an e-mail address
      /// and maps to a user code, using the position in AV80WFRecipientPosition. Entries that fail
      /// the pattern are skipped; an empty entry, such as one after a trailing semicolon, always
      /// fails it. Addresses whose user code comes back blank are dropped without error.
      /// </summary>
      protected void S182( )
      {
         /* 'RECIPIENTPROCESSING' Routine */
         returnInSub = false;
         AV83GXV2 = 1;
         while ( AV83GXV2 <= AV79EmailCollections.Count )
         {
            AV78Email = AV79EmailCollections.GetString(AV83GXV2);
            // IsMatch succeeds when the address pattern is found anywhere in the entry.
            if ( GeneXus.Utils.GxRegex.IsMatch(AV78Email,"\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*") )
            {
               GXt_char1 = AV55recipientId;
               new pwfgetvalidusercodefromemail(context).execute(  AV78Email, out  GXt_char1) ;
               AV55recipientId = GXt_char1;
               // RTrim makes a code of only spaces count as empty.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55recipientId)) )
               {
                  AV54recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
                  AV54recipient.gxTpr_Recipientid = AV55recipientId;
                  AV54recipient.gxTpr_Recipientposition = AV80WFRecipientPosition;
                  AV57recipients.Add(AV54recipient, 0);
               }
            }
            AV83GXV2 = (int)(AV83GXV2+1);
         }
      }

      /// <summary>
      /// Clears every editable field so the form starts empty, and copies the parameter id into
      /// AV22id again, together with a fresh hidden signed token.
      /// </summary>
      protected void S122( )
      {
         /* 'INITIALIZEDATA' Routine */
         returnInSub = false;
         AV22id = AV52parmCod;
         AssignAttri("", false, "AV22id", StringUtil.LTrimStr( (decimal)(AV22id), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22id), "ZZZ9"), context));
         AV50name = "";
         AssignAttri("", false, "AV50name", AV50name);
         AV15description = "";
         AssignAttri("", false, "AV15description", AV15description);
         AV62subject = "";
         AssignAttri("", false, "AV62subject", AV62subject);
         AV8body = "";
         AssignAttri("", false, "AV8body", AV8body);
         AV67to = "";
         AssignAttri("", false, "AV67to", AV67to);
         AV9cc = "";
         AssignAttri("", false, "AV9cc", AV9cc);
         AV5bcc = "";
         AssignAttri("", false, "AV5bcc", AV5bcc);
      }

      /// <summary>
      /// Sets Enabled to 0 on the name, description, subject, To, Cc and Bcc editors so a displayed
      /// or deleted template can't be changed; the body editor is left as it is.
      /// </summary>
      protected void S142( )
      {
         /* 'DISABLEATTRIBUTESIFDLTORDSP' Routine */
         returnInSub = false;
         edtavName_Enabled = 0;
         AssignProp("", false, edtavName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavName_Enabled), 5, 0), true);
         edtavDescription_Enabled = 0;
         AssignProp("", false, edtavDescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDescription_Enabled), 5, 0), true);
         edtavSubject_Enabled = 0;
         AssignProp("", false, edtavSubject_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSubject_Enabled), 5, 0), true);
         edtavTo_Enabled = 0;
         AssignProp("", false, edtavTo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTo_Enabled), 5, 0), true);
         edtavCc_Enabled = 0;
         AssignProp("", false, edtavCc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCc_Enabled), 5, 0), true);
         edtavBcc_Enabled = 0;
         AssignProp("", false, edtavBcc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBcc_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Shows the error popup: it stores the error number in the session under "GXFlowError", then
      /// builds the WFErrorPopUp component and draws it.
      /// </summary>
      protected void S172( )
      {
         /* 'WRITEERROR' Routine */
         returnInSub = false;
         AV61Session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV16error), 10, 0)));
         bDynCreated_Wcerror = true;
         // The component is created and initialised only when the current component name, ignoring
         // case, is not already WFErrorPopUp; otherwise the existing instance is reused.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcerror_Component), StringUtil.Lower( "WFErrorPopUp")) != 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferrorpopup", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFErrorPopUp";
            WebComp_Wcerror_Component = "WFErrorPopUp";
         }
         if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
         {
            WebComp_Wcerror.setjustcreated();
            // Prepares the component under the prefix W0006, which matches the wrapper element
            // gxHTMLWrpW0006 used below.
            WebComp_Wcerror.componentprepare(new Object[] {(string)"W0006",(string)""});
            WebComp_Wcerror.componentbind(new Object[] {});
         }
         // Because bDynCreated_Wcerror was just set, the popup is drawn in any Ajax call as well
         // as in full Ajax mode.
         if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcerror ) )
         {
            context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
            WebComp_Wcerror.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
      }

      /// <summary>
      /// Picks the form caption from a localized message key for the mode: GXWF_NEW, GXWF_EDIT,
      /// GXWF_DELETE or GXWF_DISPLAY. Any other mode leaves the caption unchanged at this step.
      /// </summary>
      protected void S112( )
      {
         /* 'ENABLEPAGETITLE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV72wfmode, "INS") == 0 )
         {
            Form.Caption = context.GetMessage( "GXWF_NEW", "");
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else
         {
            if ( StringUtil.StrCmp(AV72wfmode, "UPD") == 0 )
            {
               Form.Caption = context.GetMessage( "GXWF_EDIT", "");
               AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            }
            else
            {
               if ( StringUtil.StrCmp(AV72wfmode, "DLT") == 0 )
               {
                  Form.Caption = context.GetMessage( "GXWF_DELETE", "");
                  AssignProp("", false, "FORM", "Caption", Form.Caption, true);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV72wfmode, "DSP") == 0 )
                  {
                     Form.Caption = context.GetMessage( "GXWF_DISPLAY", "");
                     AssignProp("", false, "FORM", "Caption", Form.Caption, true);
                  }
               }
            }
         }
         // The caption is then set to the GXWF_NOTIFICATION_TEMPLATE message.
         Form.Caption = context.GetMessage( "GXWF_NOTIFICATION_TEMPLATE", "");
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // The variables label joins two messages as "label (hint)", for example "Variables (click
         // to insert)" when those are the localized texts.
         lblTxbvariables_Caption = context.GetMessage( "GXWF_VARIABLES", "") + " (" + context.GetMessage( "GXWF_CLICK_TO_INSERT_VARIABLES_BODY", "") + ")";
         AssignProp("", false, lblTxbvariables_Internalname, "Caption", lblTxbvariables_Caption, true);
      }
   }

}

/*
 * Shows, hides and titles popup panels from one command held in AV6PopupCommandInfo. The Target
 * string picks the panel, and the Command string decides whether that panel is shown ("Open") or
 * hidden (any other value). Each change is stored in the panel's own field and also queued on the
 * Ajax response through ajax_rsp_assign_uc_prop, keyed by sPrefix and the panel's internal name.
 * For some targets, opening also loads the JSON Parameters into a typed parameters object and
 * picks the panel title from its flags or strings. Only the first matching target is handled, an
 * unmatched target changes nothing, and the DataStoreProperties branch calls S142 and may end the
 * routine early through returnInSub.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class popupmanager : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'SHOW' routine. AV6PopupCommandInfo must already hold the command before this runs. Target
      /// and Command are compared with StringUtil.StrCmp, and a result of 0 counts as a match. The
      /// branches form one else-if chain, so a single call touches at most one panel, and panels
      /// other than the matched one keep their current visibility.
      /// </summary>
      protected void S132( )
      {
         /* 'SHOW' Routine */
         if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewQuery") == 0 )
         {
            // Visible is true only when Command is "Open". Any other value, such as "Close" or an
            // empty string, hides the panel, so the same branch serves both opening and closing.
            Panelnewquery_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            // Setting the field alone changes only server-side state. This call queues the Visible
            // property on the Ajax response for the control addressed by sPrefix and the panel's
            // internal name, and BoolToStr turns the flag into the string form the call takes. The
            // same field-then-response pair repeats in every branch below.
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewquery_Internalname, "Visible", StringUtil.BoolToStr( Panelnewquery_Visible));
            // Parameters are loaded and the title is picked only when opening. A close command
            // skips this block, so the parameter object and the title keep whatever values they
            // had.
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               // FromJSonString fills AV61NewQueryPopupParameters from the Parameters text sent
               // with the command. The flags read just below come from this load.
               AV61NewQueryPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // IsSaveAs chooses between two titles. For example, Parameters with IsSaveAs true
               // give "Save as", and false gives "New query". Both outcomes set and send a title,
               // so an open command always refreshes it.
               if ( AV61NewQueryPopupParameters.gxTpr_Issaveas )
               {
                  // The text is passed through context.GetMessage before it is stored and sent, so
                  // the shown title is whatever GetMessage returns for this text.
                  Panelnewquery_Title = context.GetMessage( "Save as", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewquery_Internalname, "Title", Panelnewquery_Title);
               }
               else
               {
                  Panelnewquery_Title = context.GetMessage( "New query", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewquery_Internalname, "Title", Panelnewquery_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewOrEditQueryElement") == 0 )
         {
            // Same open/close rule as the other panels: visible only for "Open".
            Panelneworeditqueryelement_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelneworeditqueryelement_Internalname, "Visible", StringUtil.BoolToStr( Panelneworeditqueryelement_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               // The element parameters are loaded before the title is chosen, because the title
               // depends on two of their flags.
               AV22NewOrEditQueryElementPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // Three outcomes. New and order-by gives the GXQUERY_MSG_NewOrderByElement message,
               // new but not order-by gives "New query element", and not new gives "Structure"
               // whatever IsOrderByElement holds.
               if ( AV22NewOrEditQueryElementPopupParameters.gxTpr_Isnewelement )
               {
                  if ( AV22NewOrEditQueryElementPopupParameters.gxTpr_Isorderbyelement )
                  {
                     // A message key rather than a plain phrase is passed to GetMessage here. The
                     // displayed title is the text GetMessage returns for that key.
                     Panelneworeditqueryelement_Title = context.GetMessage( "GXQUERY_MSG_NewOrderByElement", "");
                     context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelneworeditqueryelement_Internalname, "Title", Panelneworeditqueryelement_Title);
                  }
                  else
                  {
                     Panelneworeditqueryelement_Title = context.GetMessage( "New query element", "");
                     context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelneworeditqueryelement_Internalname, "Title", Panelneworeditqueryelement_Title);
                  }
               }
               else
               {
                  // Editing an existing element ignores IsOrderByElement entirely, because the
                  // flag is only checked inside the new-element branch.
                  Panelneworeditqueryelement_Title = context.GetMessage( "Structure", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelneworeditqueryelement_Internalname, "Title", Panelneworeditqueryelement_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "DrillDown") == 0 )
         {
            // DrillDown only switches visibility. It reads no parameters and leaves the panel
            // title untouched on open.
            Paneldrilldown_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldrilldown_Internalname, "Visible", StringUtil.BoolToStr( Paneldrilldown_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Parameters") == 0 )
         {
            // Parameters panel: visibility only, no title change.
            Panelparameters_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelparameters_Internalname, "Visible", StringUtil.BoolToStr( Panelparameters_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Filter") == 0 )
         {
            // Filter panel: visibility only, no title change.
            Panelfilter_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelfilter_Internalname, "Visible", StringUtil.BoolToStr( Panelfilter_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectKBObject") == 0 )
         {
            // SelectKBObject uses the same open/close rule. On open its title comes from a
            // priority chain of Include flags.
            Panelselectkbobject_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Visible", StringUtil.BoolToStr( Panelselectkbobject_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               // The Include flags read below all come from this one load of the Parameters JSON.
               AV25SelectKBObjectPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // The flags are tested in a fixed priority order, and the first true test wins.
               // IncludeTables outranks every other flag, so Parameters with IncludeTables and
               // IncludeQueries both true still get "Select extensible entity".
               if ( AV25SelectKBObjectPopupParameters.gxTpr_Includetables )
               {
                  Panelselectkbobject_Title = context.GetMessage( "Select extensible entity", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includequeries && AV25SelectKBObjectPopupParameters.gxTpr_Includefolders )
               {
                  // Reached only when IncludeTables is false and both IncludeQueries and
                  // IncludeFolders are true. It wins even if IncludeAttributes is also set,
                  // because pairs are tested before single flags.
                  Panelselectkbobject_Title = context.GetMessage( "Select query or folder", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includeattributes && AV25SelectKBObjectPopupParameters.gxTpr_Includecategories )
               {
                  // Attributes and categories together give "Select attribute or folder". This
                  // pair is only reached when the queries-and-folders pair did not match.
                  Panelselectkbobject_Title = context.GetMessage( "Select attribute or folder", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includequeries )
               {
                  // From here each test checks a single flag. IncludeQueries alone, for example
                  // with IncludeFolders false, lands here.
                  Panelselectkbobject_Title = context.GetMessage( "Select query", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includefolders )
               {
                  // IncludeFolders alone gives "Select folder". IncludeCategories alone, tested
                  // last, gives the same text.
                  Panelselectkbobject_Title = context.GetMessage( "Select folder", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includeattributes )
               {
                  // IncludeAttributes alone, with IncludeCategories false, lands here.
                  Panelselectkbobject_Title = context.GetMessage( "Select attribute", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
               else if ( AV25SelectKBObjectPopupParameters.gxTpr_Includecategories )
               {
                  // Last test in the chain. If no Include flag is true at all, no title is
                  // assigned, and the panel keeps the title it had before.
                  Panelselectkbobject_Title = context.GetMessage( "Select folder", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectGAMObject") == 0 )
         {
            // SelectGAMObject: visible only for "Open".
            Panelselectgamobject_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Visible", StringUtil.BoolToStr( Panelselectgamobject_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV26SelectGAMObjectPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // Users and roles together are tested before either flag alone. For example, both
               // true gives "Select user or role", only IncludeRoles gives "Select role", and
               // neither set leaves the earlier title in place.
               if ( AV26SelectGAMObjectPopupParameters.gxTpr_Includeusers && AV26SelectGAMObjectPopupParameters.gxTpr_Includeroles )
               {
                  Panelselectgamobject_Title = context.GetMessage( "Select user or role", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Title", Panelselectgamobject_Title);
               }
               else if ( AV26SelectGAMObjectPopupParameters.gxTpr_Includeusers )
               {
                  // IncludeUsers without IncludeRoles lands here.
                  Panelselectgamobject_Title = context.GetMessage( "Select user", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Title", Panelselectgamobject_Title);
               }
               else if ( AV26SelectGAMObjectPopupParameters.gxTpr_Includeroles )
               {
                  // IncludeRoles without IncludeUsers. There is no further else, so with both
                  // flags false no title is sent.
                  Panelselectgamobject_Title = context.GetMessage( "Select role", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Title", Panelselectgamobject_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectValues") == 0 )
         {
            // SelectValues: visibility only.
            Panelselectvalues_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectvalues_Internalname, "Visible", StringUtil.BoolToStr( Panelselectvalues_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EventDetails") == 0 )
         {
            // EventDetails: visibility only.
            Paneleventdetails_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleventdetails_Internalname, "Visible", StringUtil.BoolToStr( Paneleventdetails_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Message") == 0 )
         {
            // Message panel: visible only for "Open". On open, the title follows the message type.
            Panelmessage_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Visible", StringUtil.BoolToStr( Panelmessage_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               // The message details sit one level down, inside the MessageInfo member of the
               // loaded parameters.
               AV9MessagePopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // AV10MessageInfo is taken from the parameters just loaded, and its Type string
               // picks the title below.
               AV10MessageInfo = AV9MessagePopupParameters.gxTpr_Messageinfo;
               // Four types are recognised: "Info", "Warning", "Error" and "Question". Any other
               // Type, including empty, sets no title, so the panel shows the title left from an
               // earlier message.
               if ( StringUtil.StrCmp(AV10MessageInfo.gxTpr_Type, "Info") == 0 )
               {
                  Panelmessage_Title = context.GetMessage( "Information", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Title", Panelmessage_Title);
               }
               else if ( StringUtil.StrCmp(AV10MessageInfo.gxTpr_Type, "Warning") == 0 )
               {
                  // Type "Warning" gives the "Warning" title.
                  Panelmessage_Title = context.GetMessage( "Warning", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Title", Panelmessage_Title);
               }
               else if ( StringUtil.StrCmp(AV10MessageInfo.gxTpr_Type, "Error") == 0 )
               {
                  // Type "Error" gives the "Error" title.
                  Panelmessage_Title = context.GetMessage( "Error", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Title", Panelmessage_Title);
               }
               else if ( StringUtil.StrCmp(AV10MessageInfo.gxTpr_Type, "Question") == 0 )
               {
                  // Type "Question" gives the "Question" title, the last recognised type.
                  Panelmessage_Title = context.GetMessage( "Question", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Title", Panelmessage_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ChangePassword") == 0 )
         {
            // ChangePassword: visible only for "Open".
            Panelchangepassword_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelchangepassword_Internalname, "Visible", StringUtil.BoolToStr( Panelchangepassword_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV73ChangePasswordPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // An empty UserGUID gives "Change password", and any non-empty UserGUID gives "Set
               // password". Both outcomes set a title, so opening always refreshes it.
               if ( StringUtil.StrCmp(AV73ChangePasswordPopupParameters.gxTpr_Userguid, "") == 0 )
               {
                  Panelchangepassword_Title = context.GetMessage( "Change password", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelchangepassword_Internalname, "Title", Panelchangepassword_Title);
               }
               else
               {
                  // Reached whenever UserGUID holds any text.
                  Panelchangepassword_Title = context.GetMessage( "Set password", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelchangepassword_Internalname, "Title", Panelchangepassword_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewUser") == 0 )
         {
            // NewUser: visibility only.
            Panelnewuser_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewuser_Internalname, "Visible", StringUtil.BoolToStr( Panelnewuser_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "UpdateMetadata") == 0 )
         {
            // UpdateMetadata: visible only for "Open".
            Panelupdatemetadata_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelupdatemetadata_Internalname, "Visible", StringUtil.BoolToStr( Panelupdatemetadata_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV7UpdateMetadataPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // An empty MetaId means no existing entry is named, so the title is "Insert
               // metadata". Any MetaId text gives "Update metadata".
               if ( StringUtil.StrCmp(AV7UpdateMetadataPopupParameters.gxTpr_Metaid, "") == 0 )
               {
                  Panelupdatemetadata_Title = context.GetMessage( "Insert metadata", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelupdatemetadata_Internalname, "Title", Panelupdatemetadata_Title);
               }
               else
               {
                  Panelupdatemetadata_Title = context.GetMessage( "Update metadata", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelupdatemetadata_Internalname, "Title", Panelupdatemetadata_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "UploadFile") == 0 )
         {
            // UploadFile: visibility only. The branches that follow, down to StyleEditor and the
            // two styles editors, follow the same visibility-only pattern.
            Paneluploadfile_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneluploadfile_Internalname, "Visible", StringUtil.BoolToStr( Paneluploadfile_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ExternalGAM") == 0 )
         {
            // ExternalGAM: visibility only.
            Panelexternalgam_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelexternalgam_Internalname, "Visible", StringUtil.BoolToStr( Panelexternalgam_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "AuthenticationWebService") == 0 )
         {
            // AuthenticationWebService: visibility only.
            Panelauthenticationwebservice_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelauthenticationwebservice_Internalname, "Visible", StringUtil.BoolToStr( Panelauthenticationwebservice_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "TestAuthentication") == 0 )
         {
            // TestAuthentication: visibility only.
            Paneltestauthentication_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneltestauthentication_Internalname, "Visible", StringUtil.BoolToStr( Paneltestauthentication_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "StyleEditor") == 0 )
         {
            // StyleEditor: visibility only.
            Panelstyleeditor_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelstyleeditor_Internalname, "Visible", StringUtil.BoolToStr( Panelstyleeditor_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ConditionalStylesEditor") == 0 )
         {
            // ConditionalStylesEditor: visibility only.
            Panelconditionalstyleseditor_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelconditionalstyleseditor_Internalname, "Visible", StringUtil.BoolToStr( Panelconditionalstyleseditor_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ValuesStylesEditor") == 0 )
         {
            // ValuesStylesEditor: visibility only.
            Panelvaluesstyleseditor_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelvaluesstyleseditor_Internalname, "Visible", StringUtil.BoolToStr( Panelvaluesstyleseditor_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "JSONCollectionEditor") == 0 )
         {
            // The target string "JSONCollectionEditor" drives the panel whose fields are named
            // Panelgenericjsoncollectioneditor, so the target text and the field names differ
            // here.
            Panelgenericjsoncollectioneditor_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Visible", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV23JSONCollectionPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // The Property string picks the title. "CustomOrder", "ShowedValues" and
               // "ExpandedValues" have their own titles. Any other value, for example "Categories"
               // or an empty string, falls to "Values", so this panel always gets a title on open.
               if ( StringUtil.StrCmp(AV23JSONCollectionPopupParameters.gxTpr_Property, "CustomOrder") == 0 )
               {
                  Panelgenericjsoncollectioneditor_Title = context.GetMessage( "Custom order", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Title", Panelgenericjsoncollectioneditor_Title);
               }
               else if ( StringUtil.StrCmp(AV23JSONCollectionPopupParameters.gxTpr_Property, "ShowedValues") == 0 )
               {
                  // Property "ShowedValues" lands here.
                  Panelgenericjsoncollectioneditor_Title = context.GetMessage( "Showed values", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Title", Panelgenericjsoncollectioneditor_Title);
               }
               else if ( StringUtil.StrCmp(AV23JSONCollectionPopupParameters.gxTpr_Property, "ExpandedValues") == 0 )
               {
                  // Property "ExpandedValues" lands here.
                  Panelgenericjsoncollectioneditor_Title = context.GetMessage( "Expanded values", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Title", Panelgenericjsoncollectioneditor_Title);
               }
               else
               {
                  // Catch-all title for every other Property value.
                  Panelgenericjsoncollectioneditor_Title = context.GetMessage( "Values", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Title", Panelgenericjsoncollectioneditor_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewRepository") == 0 )
         {
            // NewRepository: visibility only. The role and permission panels that follow behave
            // the same way.
            Panelnewrepository_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrepository_Internalname, "Visible", StringUtil.BoolToStr( Panelnewrepository_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewRole") == 0 )
         {
            // NewRole: visibility only.
            Panelnewrole_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrole_Internalname, "Visible", StringUtil.BoolToStr( Panelnewrole_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ManageUserRoles") == 0 )
         {
            // ManageUserRoles: visibility only.
            Panelmanageuserroles_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanageuserroles_Internalname, "Visible", StringUtil.BoolToStr( Panelmanageuserroles_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ViewUserRoles") == 0 )
         {
            // ViewUserRoles: visibility only.
            Panelviewuserroles_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelviewuserroles_Internalname, "Visible", StringUtil.BoolToStr( Panelviewuserroles_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ManageGAMObjectPermissions") == 0 )
         {
            // ManageGAMObjectPermissions: visibility only.
            Panelmanagegamobjectpermissions_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanagegamobjectpermissions_Internalname, "Visible", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "DataStoreProperties") == 0 )
         {
            // DataStoreProperties: visible only for "Open". Visibility is queued before S142 runs,
            // so an early return below still leaves the panel shown.
            Paneldatastoreproperties_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldatastoreproperties_Internalname, "Visible", StringUtil.BoolToStr( Paneldatastoreproperties_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               // The parameters must be loaded before S142 is called, because S142 runs right
               // after with this object already filled.
               AV63DataStorePropertiesPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // S142 is called as a subroutine. The title below reads AV65DBMSName as it stands
               // once S142 has run.
               S142 ();
               // If S142 set returnInSub, S132 stops here. The title assignment is skipped, and
               // the panel keeps its previous title even though it is visible.
               if (returnInSub) return;
               // The title joins the message for "Edit connection", a space, and AV65DBMSName in
               // parentheses. For example, with AV65DBMSName "ABC" and GetMessage returning its
               // text unchanged, the title is "Edit connection (ABC)". An empty name gives "Edit
               // connection ()".
               Paneldatastoreproperties_Title = context.GetMessage( "Edit connection", "") + " (" + AV65DBMSName + ")";
               context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldatastoreproperties_Internalname, "Title", Paneldatastoreproperties_Title);
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EditUDA") == 0 )
         {
            // EditUDA: visible only for "Open".
            Paneledituda_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneledituda_Internalname, "Visible", StringUtil.BoolToStr( Paneledituda_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV67EditUDAPopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // An empty UDAName gives the new-attribute wizard title. Any UDAName text gives the
               // update wizard title, so both cases set a title on open.
               if ( StringUtil.StrCmp(AV67EditUDAPopupParameters.gxTpr_Udaname, "") == 0 )
               {
                  Paneledituda_Title = context.GetMessage( "New user defined attribute wizard", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneledituda_Internalname, "Title", Paneledituda_Title);
               }
               else
               {
                  // Reached whenever UDAName holds any text.
                  Paneledituda_Title = context.GetMessage( "Update user defined attribute wizard", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneledituda_Internalname, "Title", Paneledituda_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EditRange") == 0 )
         {
            // EditRange: visible only for "Open".
            Paneleditrange_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleditrange_Internalname, "Visible", StringUtil.BoolToStr( Paneleditrange_Visible));
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
            {
               AV69EditRangePopupParameters.FromJSonString(AV6PopupCommandInfo.gxTpr_Parameters);
               // IsNewRange true gives "New range". False passes the GXQUERY_MSG_UpdateRange key
               // to GetMessage, and the title is whatever that returns.
               if ( AV69EditRangePopupParameters.gxTpr_Isnewrange )
               {
                  Paneleditrange_Title = context.GetMessage( "New range", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleditrange_Internalname, "Title", Paneleditrange_Title);
               }
               else
               {
                  Paneleditrange_Title = context.GetMessage( "GXQUERY_MSG_UpdateRange", "");
                  context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleditrange_Internalname, "Title", Paneleditrange_Title);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "PictureEditor") == 0 )
         {
            // PictureEditor: visibility only. The remaining branches to the end of the chain
            // follow the same pattern.
            Panelpictureeditor_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelpictureeditor_Internalname, "Visible", StringUtil.BoolToStr( Panelpictureeditor_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectAttribute") == 0 )
         {
            // SelectAttribute: visibility only.
            Panelselectattribute_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectattribute_Internalname, "Visible", StringUtil.BoolToStr( Panelselectattribute_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectParameter") == 0 )
         {
            // SelectParameter: visibility only.
            Panelselectparameter_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectparameter_Internalname, "Visible", StringUtil.BoolToStr( Panelselectparameter_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "MetadataRestrictions") == 0 )
         {
            // MetadataRestrictions: visibility only.
            Panelmetadatarestrictions_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictions_Internalname, "Visible", StringUtil.BoolToStr( Panelmetadatarestrictions_Visible));
         }
         else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "MetadataRestrictionProperties") == 0 )
         {
            // This is the last target in the chain. Any Target not matched by one of the
            // comparisons above falls through and changes no panel's visibility or title.
            Panelmetadatarestrictionproperties_Visible = (StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open")==0);
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictionproperties_Internalname, "Visible", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Visible));
         }
      }

   }

}

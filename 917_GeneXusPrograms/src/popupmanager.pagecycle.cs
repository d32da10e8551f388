using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The page cycle of the popup manager that its other pieces call and no piece holds (issue
   /// 18): the request entry, the body writer (each popup panel with its component container and
   /// its dialog-created flag), the Load event, the styles and scripts, the component interface
   /// that the master page drives, and the subroutine that names the data store's DBMS.
   /// </summary>
   public partial class popupmanager
   {
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA0B2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               AV83Pgmname = "PopupManager";
               context.Gx_err = 0;
               WS0B2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Popup Manager", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\" ") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("popupmanager.aspx") +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      protected void WB0B0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "popupmanager.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+Dispatcher_Internalname+"Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+Wcmanager_Internalname+"Container\"></div>") ;
            wb_panel0B2( Panelnewquery_Internalname, Wccnewquery_Internalname, chkavNewquerydialogcreated, chkavNewquerydialogcreated_Internalname, AV27NewQueryDialogCreated) ;
            wb_panel0B2( Paneldrilldown_Internalname, Wccdrilldown_Internalname, chkavDrilldowndialogcreated, chkavDrilldowndialogcreated_Internalname, AV35DrillDownDialogCreated) ;
            wb_panel0B2( Panelneworeditqueryelement_Internalname, Wccneworeditqueryelement_Internalname, chkavNeworeditqueryelementdialogcreated, chkavNeworeditqueryelementdialogcreated_Internalname, AV55NewOrEditQueryElementDialogCreated) ;
            wb_panel0B2( Panelparameters_Internalname, Wccparameters_Internalname, chkavParametersgriddialogcreated, chkavParametersgriddialogcreated_Internalname, AV37ParametersGridDialogCreated) ;
            wb_panel0B2( Panelselectkbobject_Internalname, Wccselectkbobject_Internalname, chkavSelectkbobjectdialogcreated, chkavSelectkbobjectdialogcreated_Internalname, AV38SelectKBObjectDialogCreated) ;
            wb_panel0B2( Panelfilter_Internalname, Wccfiltereditor_Internalname, chkavFiltereditordialogcreated, chkavFiltereditordialogcreated_Internalname, AV56FilterEditorDialogCreated) ;
            wb_panel0B2( Panelmessage_Internalname, Wccmessage_Internalname, chkavMessagedialogcreated, chkavMessagedialogcreated_Internalname, AV32MessageDialogCreated) ;
            wb_panel0B2( Panelchangepassword_Internalname, Wccchangepassword_Internalname, chkavChangepassworddialogcreated, chkavChangepassworddialogcreated_Internalname, AV31ChangePasswordDialogCreated) ;
            wb_panel0B2( Panelnewuser_Internalname, Wccnewuser_Internalname, chkavNewuserdialogcreated, chkavNewuserdialogcreated_Internalname, AV41NewUserDialogCreated) ;
            wb_panel0B2( Panelupdatemetadata_Internalname, Wccupdatemetadata_Internalname, chkavUpdatemetadatadialogcreated, chkavUpdatemetadatadialogcreated_Internalname, AV33UpdateMetadataDialogCreated) ;
            wb_panel0B2( Panelvaluesstyleseditor_Internalname, Wccvaluesstyles_Internalname, chkavValuesstyleseditordialogcreated, chkavValuesstyleseditordialogcreated_Internalname, AV49ValuesStylesEditorDialogCreated) ;
            wb_panel0B2( Panelgenericjsoncollectioneditor_Internalname, Wccjsoncollectioneditor_Internalname, chkavJsoncollectioneditordialogcreated, chkavJsoncollectioneditordialogcreated_Internalname, AV44JSONCollectionEditorDialogCreated) ;
            wb_panel0B2( Panelstyleeditor_Internalname, Wccstyleeditor_Internalname, chkavStyleeditordialogcreated, chkavStyleeditordialogcreated_Internalname, AV45StyleEditorDialogCreated) ;
            wb_panel0B2( Panelconditionalstyleseditor_Internalname, Wccconditionalstyles_Internalname, chkavConditionalstyleseditordialogcreated, chkavConditionalstyleseditordialogcreated_Internalname, AV48ConditionalStylesEditorDialogCreated) ;
            wb_panel0B2( Panelnewrepository_Internalname, Wccnewrepository_Internalname, chkavNewrepositorydialogcreated, chkavNewrepositorydialogcreated_Internalname, AV43NewRepositoryDialogCreated) ;
            wb_panel0B2( Panelnewrole_Internalname, Wccnewrole_Internalname, chkavNewroledialogcreated, chkavNewroledialogcreated_Internalname, AV42NewRoleDialogCreated) ;
            wb_panel0B2( Panelmanageuserroles_Internalname, Wccmanageuserroles_Internalname, chkavManageuserrolesdialogcreated, chkavManageuserrolesdialogcreated_Internalname, AV46ManageUserRolesDialogCreated) ;
            wb_panel0B2( Panelmanagegamobjectpermissions_Internalname, Wccmanagegamobjectpermissions_Internalname, chkavManagegamobjectpermissionsdialogcreated, chkavManagegamobjectpermissionsdialogcreated_Internalname, AV47ManageGAMObjectPermissionsDialogCreated) ;
            wb_panel0B2( Panelselectgamobject_Internalname, Wccselectgamobject_Internalname, chkavSelectgamobjectdialogcreated, chkavSelectgamobjectdialogcreated_Internalname, AV39SelectGAMObjectDialogCreated) ;
            wb_panel0B2( Panelselectvalues_Internalname, Wccselectvalues_Internalname, chkavSelectvaluesdialogcreated, chkavSelectvaluesdialogcreated_Internalname, AV40SelectValuesDialogCreated) ;
            wb_panel0B2( Paneleventdetails_Internalname, Wcceventdetails_Internalname, chkavEventdetailsdialogcreated, chkavEventdetailsdialogcreated_Internalname, AV36EventDetailsDialogCreated) ;
            wb_panel0B2( Paneldatastoreproperties_Internalname, Wccdatastoreproperties_Internalname, chkavDatastorepropertiesdialogcreated, chkavDatastorepropertiesdialogcreated_Internalname, AV62DataStorePropertiesDialogCreated) ;
            wb_panel0B2( Paneledituda_Internalname, Wccedituda_Internalname, chkavEditudadialogcreated, chkavEditudadialogcreated_Internalname, AV66EditUDADialogCreated) ;
            wb_panel0B2( Paneleditrange_Internalname, Wcceditrange_Internalname, chkavEditrangedialogcreated, chkavEditrangedialogcreated_Internalname, AV68EditRangeDialogCreated) ;
            wb_panel0B2( Panelpictureeditor_Internalname, Wccpictureeditor_Internalname, chkavPictureeditordialogcreated, chkavPictureeditordialogcreated_Internalname, AV70PictureEditorDialogCreated) ;
            wb_panel0B2( Panelselectattribute_Internalname, Wccselectattribute_Internalname, chkavSelectattributedialogcreated, chkavSelectattributedialogcreated_Internalname, AV71SelectAttributeDialogCreated) ;
            wb_panel0B2( Panelselectparameter_Internalname, Wccselectparameter_Internalname, chkavSelectparameterdialogcreated, chkavSelectparameterdialogcreated_Internalname, AV72SelectParameterDialogCreated) ;
            wb_panel0B2( Panelmetadatarestrictions_Internalname, Wccmetadatarestrictions_Internalname, chkavMetadatarestrictionsdialogcreated, chkavMetadatarestrictionsdialogcreated_Internalname, AV74MetadataRestrictionsDialogCreated) ;
            wb_panel0B2( Panelmetadatarestrictionproperties_Internalname, Wccmetadatarestrictionproperties_Internalname, chkavMetadatarestrictionpropertiesdialogcreated, chkavMetadatarestrictionpropertiesdialogcreated_Internalname, AV75MetadataRestrictionPropertiesDialogCreated) ;
            wb_panel0B2( Paneluploadfile_Internalname, Wccuploadfile_Internalname, chkavUploadfiledialogcreated, chkavUploadfiledialogcreated_Internalname, AV76UploadFileDialogCreated) ;
            wb_panel0B2( Panelexternalgam_Internalname, Wccexternalgam_Internalname, chkavExternalgamdialogcreated, chkavExternalgamdialogcreated_Internalname, AV77ExternalGAMDialogCreated) ;
            wb_panel0B2( Panelauthenticationwebservice_Internalname, Wccauthenticationwebservice_Internalname, chkavAuthenticationwebservicedialogcreated, chkavAuthenticationwebservicedialogcreated_Internalname, AV78AuthenticationWebServiceDialogCreated) ;
            wb_panel0B2( Paneltestauthentication_Internalname, Wcctestauthentication_Internalname, chkavTestauthenticationdialogcreated, chkavTestauthenticationdialogcreated_Internalname, AV79TestAuthenticationDialogCreated) ;
            wb_panel0B2( Panelviewuserroles_Internalname, Wccviewuserroles_Internalname, chkavViewuserrolesdialogcreated, chkavViewuserrolesdialogcreated_Internalname, AV80ViewUserRolesDialogCreated) ;
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavPopupcommandinfojson_Internalname, StringUtil.RTrim( AV60PopupCommandInfoJSON), StringUtil.RTrim( context.localUtil.Format( AV60PopupCommandInfoJSON, "")), " onchange=\"gx.evt.onchange(this)\" ", "", "", "", "", "", edtavPopupcommandinfojson_Jsonclick, 0, ClassString, StyleString, "", edtavPopupcommandinfojson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PopupManager.htm");
         }
         wbLoad = true;
      }

      /// <summary>One popup panel: its user control, and in its body the container the dialog
      /// component is drawn into and the flag saying the dialog was created.</summary>
      protected void wb_panel0B2( string sPanel ,
                                  string sWcc ,
                                  GXCheckbox chkCreated ,
                                  string sChk ,
                                  bool bCreated )
      {
         context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPanel+"Container\"></div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPanel+"ContainerBody\" style=\"display:none;\">") ;
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gxwebcomponent");
         context.WriteHtmlText( " id=\""+sWcc+"\""+">") ;
         context.WriteHtmlText( "</div>") ;
         GxWebStd.gx_checkbox_ctrl( context, sChk, StringUtil.BoolToStr( bCreated), "", chkCreated.Visible, 1, "true", "", "", "Attribute", " onclick=\"gx.evt.onchange(this);\" ");
         context.WriteHtmlText( "</div>") ;
      }

      protected void E120B2( )
      {
         /* Load Routine */
      }

      protected void S142( )
      {
         GXt_SdtWebConfigDatastoreConnection2 = new SdtWebConfigDatastoreConnection(context);
         new datastoretowebconfigdatastoreconnection(context ).execute(  AV64DataStore, out  GXt_SdtWebConfigDatastoreConnection2) ;
         AV65DBMSName = GXt_SdtWebConfigDatastoreConnection2.gxTpr_Dbms;
      }

      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override String getresponse( String sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0B2( ) ;
         WS0B2( ) ;
         WE0B2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA0B2( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "popupmanager");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA0B2( ) ;
      }

      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA0B2( ) ;
         sEvt = sCompEvt;
         WS0B2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0B2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WE0B2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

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
         return (cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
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
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "");
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (int)(idxLst+1))
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619291020");
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("popupmanager.js", "?201492619291020");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
      }

      private SdtWebConfigDatastoreConnection GXt_SdtWebConfigDatastoreConnection2 ;
   }
}

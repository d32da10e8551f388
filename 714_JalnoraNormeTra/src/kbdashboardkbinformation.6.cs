/*
 * Part of a dashboard web component: it declares, for each client event, which handler runs and
 * which variables and control properties travel to and from the server, and it resets the
 * component's state. InitializeDynEvents makes two setEventMetadata calls per event; the first
 * opens a descriptor holding the handler and its iparms, and the second adds ",oparms:[...]}" to
 * close it, so the two strings only form one object when both are present. initialize sets every
 * string field to empty and builds fresh grids, user controls, collections and business objects.
 * cleanup flushes output and closes connections only when the component runs as main.
 */
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace Jalnora.NormeTra
{
   public partial class kbdashboardkbinformation : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      public override void InitializeDynEvents( )
      {
         // Refresh sends the paging state of both grids, the visibility of the current-version
         // controls, the filter, the prefix, the editing and confirmed flags, and the KB name; the
         // KB name carries hsh:true here and in the CHANGEKBNAME inputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'KBVERSIONGRID_nFirstRecordOnPage'},{av:'KBVERSIONGRID_nEOF'},{av:'edtavCurrentversionid_Visible',ctrl:'vCURRENTVERSIONID',prop:'Visible'},{av:'edtavCurrentversion_Visible',ctrl:'vCURRENTVERSION',prop:'Visible'},{av:'AV13Filter',fld:'vFILTER',pic:''},{av:'TCMODELGRID_nFirstRecordOnPage'},{av:'TCMODELGRID_nEOF'},{av:'cmbavTcmodelitem'},{av:'sPrefix'},{av:'AV41editingDescription',fld:'vEDITINGDESCRIPTION',pic:''},{av:'AV7Confirmed',fld:'vCONFIRMED',pic:''},{av:'AV43KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:'',hsh:true}]");
         // The empty oparms list means a refresh declares no values to send back to the client.
         setEventMetadata("REFRESH",",oparms:[]}");
         // In each entry, av names a server variable, fld its form field, ctrl a control and prop
         // the property that is sent; this event reads only the editing flag.
         setEventMetadata("'EDITDESCRIPTION'","{handler:'E145C2',iparms:[{av:'AV41editingDescription',fld:'vEDITINGDESCRIPTION',pic:''}]");
         // Besides the description label and edit field, this output list covers all four section
         // divs and their arrow images, as the other section-toggling events do, so a new section
         // has to be added to every such list.
         setEventMetadata("'EDITDESCRIPTION'",",oparms:[{av:'lblKbdescription_Visible',ctrl:'KBDESCRIPTION',prop:'Visible'},{av:'imgKbdescriptionuparrowimage_Visible',ctrl:'KBDESCRIPTIONUPARROWIMAGE',prop:'Visible'},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'},{av:'edtavKbdescription_Visible',ctrl:'vKBDESCRIPTION',prop:'Visible'},{av:'AV41editingDescription',fld:'vEDITINGDESCRIPTION',pic:''},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'},{av:'imgTcmodeluparrowimage_Visible',ctrl:'TCMODELUPARROWIMAGE',prop:'Visible'},{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'},{av:'imgKbversionuparrowimage_Visible',ctrl:'KBVERSIONUPARROWIMAGE',prop:'Visible'},{av:'imgKbimageuparrowimage_Visible',ctrl:'KBIMAGEUPARROWIMAGE',prop:'Visible'},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'}]}");
         // Reads the load flag and the image section's visibility, then returns the visibility of
         // all four sections and their arrows along with the load flag.
         setEventMetadata("'SHOWIMAGEMENU'","{handler:'E155C2',iparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'}]");
         setEventMetadata("'SHOWIMAGEMENU'",",oparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'},{av:'imgKbimageuparrowimage_Visible',ctrl:'KBIMAGEUPARROWIMAGE',prop:'Visible'},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'},{av:'imgTcmodeluparrowimage_Visible',ctrl:'TCMODELUPARROWIMAGE',prop:'Visible'},{av:'imgKbdescriptionuparrowimage_Visible',ctrl:'KBDESCRIPTIONUPARROWIMAGE',prop:'Visible'},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'},{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'},{av:'imgKbversionuparrowimage_Visible',ctrl:'KBVERSIONUPARROWIMAGE',prop:'Visible'}]}");
         // Per-row load of the version grid, driven by the filter; each row sends back its version
         // name, its version id shown with picture ZZZZZZZZ9 (up to nine digits), and the caption
         // and class of BUTTONVERSION.
         setEventMetadata("KBVERSIONGRID.LOAD","{handler:'E235C2',iparms:[{av:'AV13Filter',fld:'vFILTER',pic:''}]");
         setEventMetadata("KBVERSIONGRID.LOAD",",oparms:[{av:'AV8CurrentVersion',fld:'vCURRENTVERSION',pic:''},{av:'AV9CurrentVersionId',fld:'vCURRENTVERSIONID',pic:'ZZZZZZZZ9'},{ctrl:'BUTTONVERSION',prop:'Caption'},{ctrl:'BUTTONVERSION',prop:'Class'}]}");
         // Takes no inputs; each row returns both combo boxes with their values and the caption
         // and class of BUTTONTCMODEL.
         setEventMetadata("TCMODELGRID.LOAD","{handler:'E245C3',iparms:[]");
         setEventMetadata("TCMODELGRID.LOAD",",oparms:[{av:'cmbavTcmodel'},{av:'AV25TCModel',fld:'vTCMODEL',pic:''},{av:'cmbavTcmodelitem'},{av:'AV26TCModelItem',fld:'vTCMODELITEM',pic:''},{ctrl:'BUTTONTCMODEL',prop:'Caption'},{ctrl:'BUTTONTCMODEL',prop:'Class'}]}");
         // Reads only the version section's visibility, and returns the visibility of all four
         // sections and their arrow images.
         setEventMetadata("'DISPLAYVERSIONS'","{handler:'E165C2',iparms:[{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'}]");
         setEventMetadata("'DISPLAYVERSIONS'",",oparms:[{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'},{av:'imgKbversionuparrowimage_Visible',ctrl:'KBVERSIONUPARROWIMAGE',prop:'Visible'},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'},{av:'imgTcmodeluparrowimage_Visible',ctrl:'TCMODELUPARROWIMAGE',prop:'Visible'},{av:'imgKbdescriptionuparrowimage_Visible',ctrl:'KBDESCRIPTIONUPARROWIMAGE',prop:'Visible'},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'},{av:'imgKbimageuparrowimage_Visible',ctrl:'KBIMAGEUPARROWIMAGE',prop:'Visible'},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'}]}");
         // Like SHOWIMAGEMENU, this reads and returns the load flag and switches every section and
         // arrow image, starting from the team collaboration model section.
         setEventMetadata("'DISPLAYTCMODEL'","{handler:'E175C2',iparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'}]");
         setEventMetadata("'DISPLAYTCMODEL'",",oparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'},{av:'imgTcmodeluparrowimage_Visible',ctrl:'TCMODELUPARROWIMAGE',prop:'Visible'},{av:'imgKbdescriptionuparrowimage_Visible',ctrl:'KBDESCRIPTIONUPARROWIMAGE',prop:'Visible'},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'},{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'},{av:'imgKbversionuparrowimage_Visible',ctrl:'KBVERSIONUPARROWIMAGE',prop:'Visible'},{av:'imgKbimageuparrowimage_Visible',ctrl:'KBIMAGEUPARROWIMAGE',prop:'Visible'},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'}]}");
         // Reads the description text and returns only the visibility of the description edit
         // field and label.
         setEventMetadata("JSCOMMANDS6.HIDEMENU","{handler:'E135C2',iparms:[{av:'AV40KBDescription',fld:'vKBDESCRIPTION',pic:''}]");
         setEventMetadata("JSCOMMANDS6.HIDEMENU",",oparms:[{av:'edtavKbdescription_Visible',ctrl:'vKBDESCRIPTION',prop:'Visible'},{av:'lblKbdescription_Visible',ctrl:'KBDESCRIPTION',prop:'Visible'}]}");
         // Its inputs (the confirmed flag, the event caller and the parameter confirmed) are among
         // the outputs of CHANGETCMODEL, so a popup opened by that event reports back through
         // these values.
         setEventMetadata("JSCOMMANDS1.ONPOPUPCLOSE","{handler:'E115C2',iparms:[{av:'AV7Confirmed',fld:'vCONFIRMED',pic:''},{av:'AV12EventCaller',fld:'vEVENTCALLER',pic:''},{av:'AV24ParameterConfirmed',fld:'vPARAMETERCONFIRMED',pic:''}]");
         setEventMetadata("JSCOMMANDS1.ONPOPUPCLOSE",",oparms:[{av:'cmbavTcmodel'},{av:'AV25TCModel',fld:'vTCMODEL',pic:''},{ctrl:'FORM',prop:'Class'}]}");
         // The new name, the error text and the current KB name go to the server; the new name,
         // the error and the form's class come back.
         setEventMetadata("'CHANGEKBNAME'","{handler:'E185C2',iparms:[{av:'AV20KBNameNew',fld:'vKBNAMENEW',pic:''},{av:'AV11Error',fld:'vERROR',pic:''},{av:'AV43KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:'',hsh:true}]");
         setEventMetadata("'CHANGEKBNAME'",",oparms:[{av:'AV20KBNameNew',fld:'vKBNAMENEW',pic:''},{ctrl:'FORM',prop:'Class'},{av:'AV11Error',fld:'vERROR',pic:''}]}");
         // Takes no inputs and returns the new-name value and the class of the new-name section.
         setEventMetadata("'CANCELCHANGEKBNAME'","{handler:'E255C1',iparms:[]");
         setEventMetadata("'CANCELCHANGEKBNAME'",",oparms:[{av:'AV20KBNameNew',fld:'vKBNAMENEW',pic:''},{av:'divKbdashboardnewnamesection_Class',ctrl:'KBDASHBOARDNEWNAMESECTION',prop:'Class'}]}");
         // Sends the selected version id and name and declares nothing to return.
         setEventMetadata("'CHANGEVERSION'","{handler:'E205C2',iparms:[{av:'AV9CurrentVersionId',fld:'vCURRENTVERSIONID',pic:'ZZZZZZZZ9'},{av:'AV8CurrentVersion',fld:'vCURRENTVERSION',pic:''}]");
         setEventMetadata("'CHANGEVERSION'",",oparms:[]}");
         // Reads the selected item and returns the model combo and its value, the form class, and
         // the three values that later feed ONPOPUPCLOSE.
         setEventMetadata("'CHANGETCMODEL'","{handler:'E215C2',iparms:[{av:'cmbavTcmodelitem'},{av:'AV26TCModelItem',fld:'vTCMODELITEM',pic:''}]");
         setEventMetadata("'CHANGETCMODEL'",",oparms:[{av:'cmbavTcmodel'},{av:'AV25TCModel',fld:'vTCMODEL',pic:''},{ctrl:'FORM',prop:'Class'},{av:'AV12EventCaller',fld:'vEVENTCALLER',pic:''},{av:'AV24ParameterConfirmed',fld:'vPARAMETERCONFIRMED',pic:''},{av:'AV7Confirmed',fld:'vCONFIRMED',pic:''}]}");
         // The handler receives the uploaded-file collection and returns nothing; UploadEnabled
         // and the collection built in initialize support this event.
         setEventMetadata("FILEUPLOAD1.UPLOADCOMPLETE","{handler:'E125C2',iparms:[{av:'AV49UploadedFiles',fld:'vUPLOADEDFILES',pic:''}]");
         setEventMetadata("FILEUPLOAD1.UPLOADCOMPLETE",",oparms:[]}");
         // Reads the load flag and the description section's visibility and switches every section
         // and arrow image.
         setEventMetadata("SECTION.CLICK","{handler:'E195C2',iparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'}]");
         setEventMetadata("SECTION.CLICK",",oparms:[{av:'AV36loadKB',fld:'vLOADKB',pic:''},{av:'imgKbdescriptionuparrowimage_Visible',ctrl:'KBDESCRIPTIONUPARROWIMAGE',prop:'Visible'},{av:'divKbdescriptionsection_Visible',ctrl:'KBDESCRIPTIONSECTION',prop:'Visible'},{av:'divTcmodelsection_Visible',ctrl:'TCMODELSECTION',prop:'Visible'},{av:'imgTcmodeluparrowimage_Visible',ctrl:'TCMODELUPARROWIMAGE',prop:'Visible'},{av:'divKbversionsection_Visible',ctrl:'KBVERSIONSECTION',prop:'Visible'},{av:'imgKbversionuparrowimage_Visible',ctrl:'KBVERSIONUPARROWIMAGE',prop:'Visible'},{av:'imgKbimageuparrowimage_Visible',ctrl:'KBIMAGEUPARROWIMAGE',prop:'Visible'},{av:'divKbimagesection_Visible',ctrl:'KBIMAGESECTION',prop:'Visible'}]}");
         setEventMetadata("VALIDV_TCMODEL","{handler:'Validv_Tcmodel',iparms:[]");
         setEventMetadata("VALIDV_TCMODEL",",oparms:[]}");
         // The current-version validator is registered under the event name NULL, with no inputs
         // or outputs, like the other two validators.
         setEventMetadata("NULL","{handler:'Validv_Currentversion',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALIDV_TCMODELITEM","{handler:'Validv_Tcmodelitem',iparms:[]");
         setEventMetadata("VALIDV_TCMODELITEM",",oparms:[]}");
      }

      /// <summary>
      /// The buffer is flushed before connections close; unlike the procedures in this document, no
      /// ExitApp call follows.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Reports uploads as enabled for this component, matching the FILEUPLOAD1 event registered
      /// above.
      /// </summary>
      public override bool UploadEnabled( )
      {
         return true ;
      }

      /// <summary>
      /// Every string field is reset to empty and every object gets a new instance bound to the
      /// current context, so no value from an earlier use carries over.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         sPrefix = "";
         AV13Filter = "";
         AV43KnowledgeBaseName = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // This collection of FileUploadData items is what the FILEUPLOAD1.UPLOADCOMPLETE handler
         // receives.
         AV49UploadedFiles = new GXBaseCollection<SdtFileUploadData>( context, "FileUploadData", "Jalnora.NormeTra");
         AV11Error = "";
         GX_FocusControl = "";
         ucJscommands2 = new GXUserControl();
         ucJscommands1 = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         ucJscommands3 = new GXUserControl();
         ucJscommands4 = new GXUserControl();
         ucJscommands6 = new GXUserControl();
         ucJscommands5 = new GXUserControl();
         ucCommanddispatcher1 = new GXUserControl();
         // Containers for the version and team collaboration model grids whose LOAD events are
         // registered in InitializeDynEvents.
         KbversiongridContainer = new GXWebGrid( context);
         sStyleString = "";
         TcmodelgridContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV8CurrentVersion = "";
         AV26TCModelItem = "";
         AV25TCModel = "";
         AV38ImageKB = "";
         AV20KBNameNew = "";
         AV24ParameterConfirmed = "";
         AV12EventCaller = "";
         AV40KBDescription = "";
         ucFileupload1 = new GXUserControl();
         GxContext = new SdtGxContext( context);
         AV18KB = new SdtKBEO(context);
         AV50KBDescriptionAux = "";
         // Session, error list and user objects from genexussecurity start as fresh instances
         // bound to the context.
         AV47GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV46GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV34GenexusConfiguration = new SdtGenexusConfiguration(context);
         Gxwebconfig = new SdtGxWebconfig(context);
         AV33GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV32errorText = "";
         AV55Imagekb_GXI = "";
         GxKBVersionCurrent = new SdtGxKbVersion(context);
         GxKBVersionCollection = new GXExternalCollection<SdtGxKbVersion>( context, "SdtGxKbVersion", "Jalnora.NormeTra");
         GxKBVersion = new SdtGxKbVersion(context);
         KbversiongridRow = new GXWebRow();
         GxUtil = new SdtGxUtil( context);
         AV21KBNameOld = "";
         AV28VersionName = "";
         AV44Parameters = "";
         AV30Window = new GXWindow();
         AV22KBNameParsedUrl = "";
         AV29VersionNameParsedUrl = "";
         AV27URL = "";
         AV23Message = "";
         AV48UploadedFile = new SdtFileUploadData(context);
         // The file object is rooted at the context's physical path.
         AV52imageFile = new GxFile(context.GetPhysicalPath());
         GXt_SdtGxContext1 = new SdtGxContext(context);
         TcmodelgridRow = new GXWebRow();
         AV57GXV2 = new GxSimpleCollection<string>();
         lblKbdescription_Jsonclick = "";
         bttKbdescriptionbuttonedit_Jsonclick = "";
         sImgUrl = "";
         lblNametextblock_Jsonclick = "";
         lblActiveversiontextblock_Jsonclick = "";
         lblTeamcollaborationmodetextblock_Jsonclick = "";
         lblTcmode_Jsonclick = "";
         lblCurrentversiontextblock_Jsonclick = "";
         lblKbnametextblock_Jsonclick = "";
         bttConfirmnewkbnamebutton_Jsonclick = "";
         bttCancelnewkbnamebutton_Jsonclick = "";
         // Two separate message lists are created empty.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subKbversiongrid_Linesclass = "";
         bttButtonversion_Jsonclick = "";
         ROClassString = "";
         subTcmodelgrid_Linesclass = "";
         bttButtontcmodel_Jsonclick = "";
         GXCCtl = "";
         subTcmodelgrid_Header = "";
         // A fresh column object is created for each of the two grids, after the header strings
         // are emptied.
         TcmodelgridColumn = new GXWebColumn();
         subKbversiongrid_Header = "";
         KbversiongridColumn = new GXWebColumn();
      }

   }

}

/*
 * Holds part of a web component that shows continuous-integration projects in a grid, plus two
 * standalone procedures. initialize_properties sets each grid column's default appearance, and
 * initialize resets the component's variables. InitializeDynEvents tells the client which handler
 * answers each event and which variables travel in and out. The flags set by the force-build and
 * remove-project click handlers are sent back later to the popup-close handler.
 * trygetgamapplicationbyname searches the GAM repository for an application whose name matches the
 * given one, ignoring case. getdatefromstringci turns a "date T time" string into a DateTime,
 * treating the parsed value as UTC.
 */
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace Jalnora.NormeTra {public partial class continuousintegrationprojectlist : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
      {
   /// <summary>
   /// Sets the default appearance of the Projects grid and its row controls. The theme call and the
   /// JS-output toggling run only when sPrefix is empty. disableJsOutput here pairs with
   /// enableJsOutput at the end under the same two conditions, so every default below is assigned
   /// while JS output is disabled.
   /// </summary>
   public override void initialize_properties( )
   {
      if ( StringUtil.Len( sPrefix) == 0 )
      {
         context.SetDefaultTheme("IDE_WEB", false);
      }
      if ( StringUtil.Len( sPrefix) == 0 )
      {
         if ( ! context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }
      // This call runs before the assignments below, so for any field it also sets, the values
      // here win.
      init_default_properties( ) ;
      subProjects_Allowcollapsing = 0;
      subProjects_Allowselection = 0;
      subProjects_Header = "";
      edtavRemoveproject_Jsonclick = "";
      edtavRemoveproject_Visible = -1;
      edtavRemoveproject_Enabled = 1;
      edtavEditproject_Jsonclick = "";
      edtavEditproject_Visible = -1;
      edtavEditproject_Enabled = 1;
      edtavForcebuildoption_Jsonclick = "";
      edtavForcebuildoption_Enabled = 1;
      // Both checkboxes get an empty caption and Visible 0, the same value given to the raw
      // Timestamp, NextExecution, Creator and ProjectNameElement fields.
      chkavRuntests.Caption = "";
      chkavRuntests.Visible = 0;
      chkavRuntests.Enabled = 1;
      chkavForcerebuild.Caption = "";
      chkavForcerebuild.Visible = 0;
      chkavForcerebuild.Enabled = 1;
      edtavNextexecution_Jsonclick = "";
      edtavNextexecution_Visible = 0;
      edtavNextexecution_Enabled = 1;
      edtavNextexecutionstring_Jsonclick = "";
      // The ...String variants of the timestamp and next-execution fields get Visible -1, while
      // their DateTime counterparts get 0.
      edtavNextexecutionstring_Visible = -1;
      edtavNextexecutionstring_Enabled = 1;
      edtavTimestamp_Jsonclick = "";
      edtavTimestamp_Visible = 0;
      edtavTimestamp_Enabled = 1;
      edtavTimestampstring_Jsonclick = "";
      edtavTimestampstring_Visible = -1;
      edtavTimestampstring_Enabled = 1;
      edtavBuild_Jsonclick = "";
      edtavBuild_Visible = -1;
      edtavBuild_Enabled = 1;
      edtavCreator_Jsonclick = "";
      edtavCreator_Visible = 0;
      edtavCreator_Enabled = 1;
      edtavProjectnameelement_Jsonclick = "";
      edtavProjectnameelement_Visible = 0;
      edtavProjectnameelement_Enabled = 1;
      edtavEnvironment_Jsonclick = "";
      edtavEnvironment_Visible = -1;
      edtavEnvironment_Enabled = 1;
      edtavKbversion_Jsonclick = "";
      edtavKbversion_Visible = -1;
      edtavKbversion_Enabled = 1;
      edtavKbname_Jsonclick = "";
      edtavKbname_Enabled = 1;
      edtavFriendlyname_Jsonclick = "";
      edtavFriendlyname_Visible = -1;
      edtavFriendlyname_Enabled = 1;
      edtavStatus_Jsonclick = "";
      edtavStatus_Visible = -1;
      edtavStatus_Enabled = 1;
      subProjects_Class = "PipelinesGrid";
      // edtavKbname_Visible and edtavForcebuildoption_Visible are also outputs of PROJECTS.LOAD,
      // so the load handler can change these defaults row by row.
      edtavKbname_Visible = -1;
      edtavForcebuildoption_Visible = -1;
      // Also an output of PROJECTS.LOAD, which lets each row set its own status colour, starting
      // from 0.
      edtavStatus_Forecolor = 0;
      subProjects_Width = 100;
      subProjects_Backcolorstyle = 0;
      if ( StringUtil.Len( sPrefix) == 0 )
      {
         if ( ! context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }
   }

   public override bool SupportAjaxEvent( )
   {
      return true ;
   }

   public override String AjaxOnSessionTimeout( )
   {
      return "Warn";
   }

   /// <summary>
   /// Each event is registered with two setEventMetadata calls. The first gives the handler and the
   /// iparms the client must send. The second starts with ",oparms:" and closes the text with the
   /// variables sent back. The two calls for an event must stay together and in this order, or the
   /// combined text is incomplete.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      // REFRESH takes the grid paging state, the filter, the knowledge base name, creator, status
      // and sPrefix, and returns nothing.
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'PROJECTS_nFirstRecordOnPage'},{av:'PROJECTS_nEOF'},{av:'AV21Filter',fld:'vFILTER',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV46creator',fld:'vCREATOR',pic:'',hsh:true},{av:'AV37Status',fld:'vSTATUS',pic:'',hsh:true},{av:'sPrefix'}]");
      setEventMetadata("REFRESH",",oparms:[]}");
      // Row load (E138S2) reads the filter inputs and fills every per-row variable. It also sets
      // the status colour and the visibility of the force-build option and kbname controls.
      setEventMetadata("PROJECTS.LOAD","{handler:'E138S2',iparms:[{av:'AV21Filter',fld:'vFILTER',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV46creator',fld:'vCREATOR',pic:'',hsh:true},{av:'AV37Status',fld:'vSTATUS',pic:'',hsh:true}]");
      setEventMetadata("PROJECTS.LOAD",",oparms:[{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV23FriendlyName',fld:'vFRIENDLYNAME',pic:''},{av:'AV24kbname',fld:'vKBNAME',pic:'',hsh:true},{av:'AV25kbversion',fld:'vKBVERSION',pic:''},{av:'AV20Environment',fld:'vENVIRONMENT',pic:''},{av:'AV8Build',fld:'vBUILD',pic:''},{av:'AV46creator',fld:'vCREATOR',pic:'',hsh:true},{av:'AV55forcerebuild',fld:'vFORCEREBUILD',pic:'',hsh:true},{av:'AV54runtests',fld:'vRUNTESTS',pic:'',hsh:true},{av:'AV37Status',fld:'vSTATUS',pic:'',hsh:true},{av:'edtavStatus_Forecolor',ctrl:'vSTATUS',prop:'Forecolor'},{av:'AV40TimestampString',fld:'vTIMESTAMPSTRING',pic:''},{av:'AV39Timestamp',fld:'vTIMESTAMP',pic:'99/99/99 99:99'},{av:'AV27NextExecution',fld:'vNEXTEXECUTION',pic:'99/99/99 99:99'},{av:'AV44NextExecutionString',fld:'vNEXTEXECUTIONSTRING',pic:''},{av:'edtavForcebuildoption_Visible',ctrl:'vFORCEBUILDOPTION',prop:'Visible'},{av:'AV53ForceBuildOption',fld:'vFORCEBUILDOPTION',pic:''},{av:'AV35RemoveProject',fld:'vREMOVEPROJECT',pic:''},{av:'AV19EditProject',fld:'vEDITPROJECT',pic:''},{av:'edtavKbname_Visible',ctrl:'vKBNAME',prop:'Visible'}]}");
      // Clicking the friendly name sends and returns the same three context values (BuildId,
      // ProjectNameElement, KnowledgeBaseName). It also needs the filter as input.
      setEventMetadata("VFRIENDLYNAME.CLICK","{handler:'E148S2',iparms:[{av:'AV21Filter',fld:'vFILTER',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
      setEventMetadata("VFRIENDLYNAME.CLICK",",oparms:[{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
      // Force-build click reads the row's kbname, status and the forcerebuild/runtests flags. It
      // outputs cancelbuild, dorebuild, doruntests and confirmed, which are the inputs
      // JSCOMMANDS.ONPOPUPCLOSE reads later.
      setEventMetadata("VFORCEBUILDOPTION.CLICK","{handler:'E158S2',iparms:[{av:'AV24kbname',fld:'vKBNAME',pic:'',hsh:true},{av:'AV37Status',fld:'vSTATUS',pic:'',hsh:true},{av:'AV55forcerebuild',fld:'vFORCEREBUILD',pic:'',hsh:true},{av:'AV54runtests',fld:'vRUNTESTS',pic:'',hsh:true}]");
      setEventMetadata("VFORCEBUILDOPTION.CLICK",",oparms:[{av:'AV11cancelbuild',fld:'vCANCELBUILD',pic:''},{av:'AV18dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV52doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV51confirmed',fld:'vCONFIRMED',pic:'9'}]}");
      // Remove-project click outputs only deleteProject, which the popup-close handler also
      // receives.
      setEventMetadata("VREMOVEPROJECT.CLICK","{handler:'E168S2',iparms:[{av:'AV24kbname',fld:'vKBNAME',pic:'',hsh:true}]");
      setEventMetadata("VREMOVEPROJECT.CLICK",",oparms:[{av:'AV17deleteProject',fld:'vDELETEPROJECT',pic:''}]}");
      // Edit click returns the same values as the friendly-name click but also receives the row's
      // kbname.
      setEventMetadata("VEDITPROJECT.CLICK","{handler:'E178S2',iparms:[{av:'AV24kbname',fld:'vKBNAME',pic:'',hsh:true},{av:'AV21Filter',fld:'vFILTER',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
      setEventMetadata("VEDITPROJECT.CLICK",",oparms:[{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
      // Popup close (E118S2) gets all REFRESH inputs plus the decision flags left by the click
      // handlers, so it can act on them and repaint the grid. It returns no variables.
      setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE","{handler:'E118S2',iparms:[{av:'PROJECTS_nFirstRecordOnPage'},{av:'PROJECTS_nEOF'},{av:'AV21Filter',fld:'vFILTER',pic:''},{av:'AV26KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV46creator',fld:'vCREATOR',pic:'',hsh:true},{av:'AV37Status',fld:'vSTATUS',pic:'',hsh:true},{av:'sPrefix'},{av:'AV51confirmed',fld:'vCONFIRMED',pic:'9'},{av:'AV30ProjectNameElement',fld:'vPROJECTNAMEELEMENT',pic:''},{av:'AV18dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV52doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV17deleteProject',fld:'vDELETEPROJECT',pic:''},{av:'AV11cancelbuild',fld:'vCANCELBUILD',pic:''}]");
      setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE",",oparms:[]}");
      setEventMetadata("VALIDV_TIMESTAMP","{handler:'Validv_Timestamp',iparms:[]");
      setEventMetadata("VALIDV_TIMESTAMP",",oparms:[]}");
      setEventMetadata("VALIDV_NEXTEXECUTION","{handler:'Validv_Nextexecution',iparms:[]");
      setEventMetadata("VALIDV_NEXTEXECUTION",",oparms:[]}");
      // The event named "NULL" is mapped to the Validv_Removeproject handler with no parameters.
      setEventMetadata("NULL","{handler:'Validv_Removeproject',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
   }

   /// <summary>
   /// Flushes the buffer and closes cursors, which is a no-op here. Connections are closed only
   /// when this instance created its own context, that is, when IsMain is set.
   /// </summary>
   public override void cleanup( )
   {
      flushBuffer();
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
   /// Resets every string to empty, every date to DateTime.MinValue, and creates fresh grid, form,
   /// session, GAM and result objects. It then sets Enabled to 0 for each grid column and both
   /// checkboxes. That is the opposite of the 1 assigned in initialize_properties, so the effective
   /// value depends on which of the two runs last.
   /// </summary>
   public override void initialize( )
   {
      wcpOAV26KnowledgeBaseName = "";
      wcpOAV5ProjectName = "";
      wcpOAV9BuildId = "";
      wcpOAV21Filter = "";
      gxfirstwebparm = "";
      sPrefix = "";
      AV46creator = "";
      AV37Status = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      GX_FocusControl = "";
      ucJscommands = new GXUserControl();
      ProjectsContainer = new GXWebGrid( context);
      sStyleString = "";
      Form = new GXWebForm();
      sXEvt = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV23FriendlyName = "";
      AV24kbname = "";
      AV25kbversion = "";
      AV20Environment = "";
      AV30ProjectNameElement = "";
      AV8Build = "";
      AV40TimestampString = "";
      AV39Timestamp = (DateTime)(DateTime.MinValue);
      AV44NextExecutionString = "";
      AV27NextExecution = (DateTime)(DateTime.MinValue);
      AV53ForceBuildOption = "";
      AV19EditProject = "";
      AV35RemoveProject = "";
      AV33ProviderId = "";
      // The project list is a typed collection built from the type name and namespace strings
      // passed here.
      AV31Projects = new GXExternalCollection<SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
      AV56ResultEO = new SdtResultEO(context);
      AV16ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
      // The web session comes from the current context rather than being created, so it is shared
      // with the rest of the request.
      AV6WebSession = context.GetSession();
      AV29Project = new SdtProjectEO(context);
      AV48GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
      AV47GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      AV45GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
      AV50creatoruser = "";
      ProjectsRow = new GXWebRow();
      AV43window = new GXWindow();
      AV38Target = "";
      AV10callback = "";
      AV32Properties = new PrireNor();
      GXt_dtime2 = (DateTime)(DateTime.MinValue);
      GXt_char1 = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      sCtrlAV26KnowledgeBaseName = "";
      sCtrlAV5ProjectName = "";
      sCtrlAV9BuildId = "";
      sCtrlAV21Filter = "";
      subProjects_Linesclass = "";
      TempTags = "";
      ROClassString = "";
      ClassString = "";
      StyleString = "";
      GXCCtl = "";
      ProjectsColumn = new GXWebColumn();
      edtavStatus_Enabled = 0;
      edtavFriendlyname_Enabled = 0;
      edtavKbname_Enabled = 0;
      edtavKbversion_Enabled = 0;
      edtavEnvironment_Enabled = 0;
      edtavProjectnameelement_Enabled = 0;
      edtavCreator_Enabled = 0;
      edtavBuild_Enabled = 0;
      edtavTimestampstring_Enabled = 0;
      edtavTimestamp_Enabled = 0;
      edtavNextexecutionstring_Enabled = 0;
      edtavNextexecution_Enabled = 0;
      chkavForcerebuild.Enabled = 0;
      chkavRuntests.Enabled = 0;
      edtavForcebuildoption_Enabled = 0;
      edtavEditproject_Enabled = 0;
      edtavRemoveproject_Enabled = 0;
   }

}
 /// <summary>
 /// Looks up a GAM application by name. It filters the repository by that name and then, ignoring
 /// case, keeps the first returned application whose name equals the request, reloading it by Id.
 /// The match and a found flag are returned.
 /// </summary>
 public class trygetgamapplicationbyname : GeneXus.Procedure.GXProcedure
 {
    /// <summary>
    /// 1-based loop index over AV11GAMApplications, matching the collection's Item numbering.
    /// </summary>
    int AV16GXV1 ;
   String AV15Name;
   bool AV9Found;
   GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ;
   bool aP2_Found ;
   GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV11GAMApplications;
   GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError;
   GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter;
   GeneXus.Programs.genexussecurity.SdtGAMApplication AV10GAMApplication;
   GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository;

   /// <summary>
   /// A standalone call creates its own context and loads data stores. IsMain makes cleanup close
   /// the connections it opened.
   /// </summary>
   public trygetgamapplicationbyname( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("IDE_WEB", false);
   }

   /// <summary>
   /// When called with the caller's context, IsMain stays false, so cleanup leaves the caller's
   /// connections open.
   /// </summary>
   public trygetgamapplicationbyname( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Copies the name and pre-sets the outputs. initialize then replaces AV10GAMApplication with a
   /// new object. If no name matches, Found is false and the returned application is whatever the
   /// loop last assigned: the final listed item, or the fresh object when the list was empty.
   /// Callers must test Found.
   /// </summary>
   public void execute( String aP0_Name ,
                        out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
                        out bool aP2_Found )
   {
      this.AV15Name = aP0_Name;
      this.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
      this.AV9Found = false ;
      initialize();
      executePrivate();
      aP1_GAMApplication=this.AV10GAMApplication;
      aP2_Found=this.AV9Found;
   }

   /// <summary>
   /// Function-style entry that returns the found flag and passes the application through its out
   /// parameter.
   /// </summary>
   public bool executeUdp( String aP0_Name ,
                           out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication )
   {
      execute(aP0_Name, out aP1_GAMApplication, out aP2_Found);
      return AV9Found ;
   }

   /// <summary>
   /// Builds a separate instance with its own context, configured from this one by
   /// SetSubmitInitialConfig. Submit then runs executePrivateCatch on that instance.
   /// </summary>
   public void executeSubmit( String aP0_Name ,
                              out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
                              out bool aP2_Found )
   {
      trygetgamapplicationbyname objtrygetgamapplicationbyname;
      objtrygetgamapplicationbyname = new trygetgamapplicationbyname();
      objtrygetgamapplicationbyname.AV15Name = aP0_Name;
      objtrygetgamapplicationbyname.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
      objtrygetgamapplicationbyname.AV9Found = false ;
      objtrygetgamapplicationbyname.context.SetSubmitInitialConfig(context);
      objtrygetgamapplicationbyname.initialize();
      Submit( executePrivateCatch,objtrygetgamapplicationbyname);
      aP1_GAMApplication=this.AV10GAMApplication;
      aP2_Found=this.AV9Found;
   }

   /// <summary>
   /// Writes any exception from the submitted run to the event log. The bare throw then rethrows
   /// it, keeping the original stack.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((trygetgamapplicationbyname)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
         throw;
      }
   }

   /// <summary>
   /// Gets the repository and filters its applications by the requested name. Any errors are
   /// written to AV12GAMError.
   /// </summary>
   void executePrivate( )
   {
      AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).@get();
      AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
      AV8GAMApplicationFilter.gxTpr_Name = AV15Name;
      AV11GAMApplications = AV13GAMRepository.getapplications(AV8GAMApplicationFilter, out AV12GAMError);
      AV9Found = false;
      // Compares each returned application with the request after lowercasing both. For example, a
      // request for "Portal" matches "PORTAL" but not "Portal2".
      if ( AV11GAMApplications.Count > 0 )
      {
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV11GAMApplications.Count )
         {
            AV10GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV11GAMApplications.Item(AV16GXV1));
            if ( StringUtil.StrCmp(StringUtil.Lower( AV10GAMApplication.gxTpr_Name), StringUtil.Lower( AV15Name)) == 0 )
            {
               // Loads the matched application again by its Id before returning it.
               AV10GAMApplication.load( AV10GAMApplication.gxTpr_Id);
               AV9Found = true;
               // Stops at the first match, so if several applications compare equal, the earliest
               // in the collection wins.
               if (true) break;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
      }
      // cleanup runs inside executePrivate, so both the direct and the submitted paths close
      // connections and call ExitApp.
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Creates the working objects fresh on each call. Because execute calls it after setting
   /// AV10GAMApplication, the object created there does not survive.
   /// </summary>
   public override void initialize( )
   {
      AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
      AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
      AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
      AV11GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
      AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
   }

}
 /// <summary>
 /// Converts a "YYYY-MM-DDThh:mm:ss" style string into a DateTime, treating the parsed value as UTC
 /// through DateTimeUtil.FromTimeZone.
 /// </summary>
 public class getdatefromstringci : GeneXus.Procedure.GXProcedure
 {
   String AV8DateIn;
   DateTime AV9DateTime;
   DateTime aP1_DateTime ;
   GxSimpleCollection<String> AV10datestring;
   GxSimpleCollection<String> AV11datepartstring;
   GxSimpleCollection<String> AV12hourpartstring;

   /// <summary>
   /// A standalone call owns its context, so cleanup closes its connections.
   /// </summary>
   public getdatefromstringci( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("IDE_WEB", false);
   }

   public getdatefromstringci( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// The result starts as DateTime.MinValue and stays that way when the input is empty.
   /// </summary>
   public void execute( String aP0_DateIn ,
                        out DateTime aP1_DateTime )
   {
      this.AV8DateIn = aP0_DateIn;
      this.AV9DateTime = DateTime.MinValue ;
      initialize();
      executePrivate();
      aP1_DateTime=this.AV9DateTime;
   }

   /// <summary>
   /// Function-style entry that returns the parsed DateTime directly.
   /// </summary>
   public DateTime executeUdp( String aP0_DateIn )
   {
      execute(aP0_DateIn, out aP1_DateTime);
      return AV9DateTime ;
   }

   /// <summary>
   /// Runs the parse on a new instance through Submit, with its context configured from this one.
   /// </summary>
   public void executeSubmit( String aP0_DateIn ,
                              out DateTime aP1_DateTime )
   {
      getdatefromstringci objgetdatefromstringci;
      objgetdatefromstringci = new getdatefromstringci();
      objgetdatefromstringci.AV8DateIn = aP0_DateIn;
      objgetdatefromstringci.AV9DateTime = DateTime.MinValue ;
      objgetdatefromstringci.context.SetSubmitInitialConfig(context);
      objgetdatefromstringci.initialize();
      Submit( executePrivateCatch,objgetdatefromstringci);
      aP1_DateTime=this.AV9DateTime;
   }

   /// <summary>
   /// Logs any exception from the submitted run and rethrows it unchanged.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((getdatefromstringci)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
         throw;
      }
   }

   void executePrivate( )
   {
      // Input that is empty or only trailing blanks is not parsed, leaving DateTime.MinValue.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DateIn)) )
      {
         // Splitting on "T" puts the date part in item 1 and the time part in item 2, since these
         // collections are 1-based.
         AV10datestring = GxRegex.Split(AV8DateIn,"T");
         AV11datepartstring = GxRegex.Split(AV10datestring.GetString(1),"-");
         AV12hourpartstring = GxRegex.Split(AV10datestring.GetString(2),":");
         // Year, month and day come from the date part split on "-", and hour, minute and second
         // from the time part split on ":". Each part is read with Val using "." as the decimal
         // separator and then cast to short. For example, a seconds part of "05.5" is read as 5.5
         // and becomes 5.
         AV9DateTime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( AV11datepartstring.GetString(1), ".")), (short)(NumberUtil.Val( AV11datepartstring.GetString(2), ".")), (short)(NumberUtil.Val( AV11datepartstring.GetString(3), ".")), (short)(NumberUtil.Val( AV12hourpartstring.GetString(1), ".")), (short)(NumberUtil.Val( AV12hourpartstring.GetString(2), ".")), (short)(NumberUtil.Val( AV12hourpartstring.GetString(3), ".")));
         // Treats the value just built as UTC when passing it to FromTimeZone.
         AV9DateTime = DateTimeUtil.FromTimeZone(AV9DateTime, "Etc/UTC", context);
      }
      cleanup();
   }

   /// <summary>
   /// Closes connections only for a standalone instance, then calls ExitApp.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Gives each call empty split collections and a MinValue result.
   /// </summary>
   public override void initialize( )
   {
      AV9DateTime = DateTime.MinValue;
      AV10datestring = new GxSimpleCollection<String>();
      AV11datepartstring = new GxSimpleCollection<String>();
      AV12hourpartstring = new GxSimpleCollection<String>();
   }

}
}

/*
 * Packages twelve caller-supplied text blobs into one zipped ".export" archive and reports any
 * errors. Each entry point copies its inputs into fields, calls initialize, then executePrivate.
 * executePrivate gets an export directory and a GUID from createexportdir, then writes each
 * non-empty blob to a fixed file name in that directory. Writing stops once the shared error
 * collection holds an entry. With no errors, the directory is zipped into a GUID-named file under
 * the private temp storage directory and then deleted. executeSubmit runs the same work on a
 * thread-pool thread, using a separate instance.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A GXProcedure whose inputs, outputs and temporaries are all instance fields, so one instance
   /// serves one run at a time.
   /// </summary>
   public class makeexportfile : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads data stores, and IsMain = true
      /// makes cleanup close this context's connections.
      /// </summary>
      public makeexportfile( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and IsMain = false keeps cleanup
      /// from closing connections the caller still owns.
      /// </summary>
      public makeexportfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Holds nothing to free; the body is empty.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs are read from the fields only after executePrivate
      /// returns, so they carry this run's result.
      /// </summary>
      public void execute( string aP0_AppPath ,
                           string aP1_ExportProperties ,
                           string aP2_KnowledgeBaseInfo ,
                           string aP3_FormulasInfo ,
                           string aP4_DatastoresInfo ,
                           string aP5_MetadataInfo ,
                           string aP6_MetadataPropertiesInfo ,
                           string aP7_MetadataRestrictionsInfo ,
                           string aP8_KBObjectPropertiesInfo ,
                           string aP9_UsersInfo ,
                           string aP10_RolesInfo ,
                           string aP11_UserMemRoleInfo ,
                           string aP12_PermissionsInfo ,
                           out IGxCollection aP13_GXqueryErrors ,
                           out string aP14_ExportFile )
      {
         this.AV8AppPath = aP0_AppPath;
         this.AV21ExportProperties = aP1_ExportProperties;
         this.AV27KnowledgeBaseInfo = aP2_KnowledgeBaseInfo;
         this.AV36FormulasInfo = aP3_FormulasInfo;
         this.AV26DatastoresInfo = aP4_DatastoresInfo;
         this.AV22MetadataInfo = aP5_MetadataInfo;
         this.AV23MetadataPropertiesInfo = aP6_MetadataPropertiesInfo;
         this.AV35MetadataRestrictionsInfo = aP7_MetadataRestrictionsInfo;
         this.AV24KBObjectPropertiesInfo = aP8_KBObjectPropertiesInfo;
         this.AV30UsersInfo = aP9_UsersInfo;
         this.AV31RolesInfo = aP10_RolesInfo;
         this.AV33UserMemRoleInfo = aP11_UserMemRoleInfo;
         this.AV32PermissionsInfo = aP12_PermissionsInfo;
         // A fresh collection per call keeps a reused instance from returning the errors of an
         // earlier run.
         this.AV34GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12ExportFile = "" ;
         // Must precede executePrivate, because it creates GxUtil and the temporaries that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP13_GXqueryErrors=this.AV34GXqueryErrors;
         aP14_ExportFile=this.AV12ExportFile;
      }

      /// <summary>
      /// Same flow as execute, but the export path is the return value and the errors come back
      /// through the single out parameter.
      /// </summary>
      public string executeUdp( string aP0_AppPath ,
                                string aP1_ExportProperties ,
                                string aP2_KnowledgeBaseInfo ,
                                string aP3_FormulasInfo ,
                                string aP4_DatastoresInfo ,
                                string aP5_MetadataInfo ,
                                string aP6_MetadataPropertiesInfo ,
                                string aP7_MetadataRestrictionsInfo ,
                                string aP8_KBObjectPropertiesInfo ,
                                string aP9_UsersInfo ,
                                string aP10_RolesInfo ,
                                string aP11_UserMemRoleInfo ,
                                string aP12_PermissionsInfo ,
                                out IGxCollection aP13_GXqueryErrors )
      {
         this.AV8AppPath = aP0_AppPath;
         this.AV21ExportProperties = aP1_ExportProperties;
         this.AV27KnowledgeBaseInfo = aP2_KnowledgeBaseInfo;
         this.AV36FormulasInfo = aP3_FormulasInfo;
         this.AV26DatastoresInfo = aP4_DatastoresInfo;
         this.AV22MetadataInfo = aP5_MetadataInfo;
         this.AV23MetadataPropertiesInfo = aP6_MetadataPropertiesInfo;
         this.AV35MetadataRestrictionsInfo = aP7_MetadataRestrictionsInfo;
         this.AV24KBObjectPropertiesInfo = aP8_KBObjectPropertiesInfo;
         this.AV30UsersInfo = aP9_UsersInfo;
         this.AV31RolesInfo = aP10_RolesInfo;
         this.AV33UserMemRoleInfo = aP11_UserMemRoleInfo;
         this.AV32PermissionsInfo = aP12_PermissionsInfo;
         this.AV34GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12ExportFile = "" ;
         initialize();
         executePrivate();
         aP13_GXqueryErrors=this.AV34GXqueryErrors;
         // With no out parameter of this name here, this assigns the private field declared
         // further down.
         aP14_ExportFile=this.AV12ExportFile;
         return AV12ExportFile ;
      }

      /// <summary>
      /// Queues the work on a separate instance and returns as soon as it is queued; the out values
      /// are taken from this instance's own fields.
      /// </summary>
      public void executeSubmit( string aP0_AppPath ,
                                 string aP1_ExportProperties ,
                                 string aP2_KnowledgeBaseInfo ,
                                 string aP3_FormulasInfo ,
                                 string aP4_DatastoresInfo ,
                                 string aP5_MetadataInfo ,
                                 string aP6_MetadataPropertiesInfo ,
                                 string aP7_MetadataRestrictionsInfo ,
                                 string aP8_KBObjectPropertiesInfo ,
                                 string aP9_UsersInfo ,
                                 string aP10_RolesInfo ,
                                 string aP11_UserMemRoleInfo ,
                                 string aP12_PermissionsInfo ,
                                 out IGxCollection aP13_GXqueryErrors ,
                                 out string aP14_ExportFile )
      {
         makeexportfile objmakeexportfile;
         objmakeexportfile = new makeexportfile();
         objmakeexportfile.AV8AppPath = aP0_AppPath;
         objmakeexportfile.AV21ExportProperties = aP1_ExportProperties;
         objmakeexportfile.AV27KnowledgeBaseInfo = aP2_KnowledgeBaseInfo;
         objmakeexportfile.AV36FormulasInfo = aP3_FormulasInfo;
         objmakeexportfile.AV26DatastoresInfo = aP4_DatastoresInfo;
         objmakeexportfile.AV22MetadataInfo = aP5_MetadataInfo;
         objmakeexportfile.AV23MetadataPropertiesInfo = aP6_MetadataPropertiesInfo;
         objmakeexportfile.AV35MetadataRestrictionsInfo = aP7_MetadataRestrictionsInfo;
         objmakeexportfile.AV24KBObjectPropertiesInfo = aP8_KBObjectPropertiesInfo;
         objmakeexportfile.AV30UsersInfo = aP9_UsersInfo;
         objmakeexportfile.AV31RolesInfo = aP10_RolesInfo;
         objmakeexportfile.AV33UserMemRoleInfo = aP11_UserMemRoleInfo;
         objmakeexportfile.AV32PermissionsInfo = aP12_PermissionsInfo;
         objmakeexportfile.AV34GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objmakeexportfile.AV12ExportFile = "" ;
         // Gives the new instance's own context the caller context's submit configuration before
         // initialize runs.
         objmakeexportfile.context.SetSubmitInitialConfig(context);
         objmakeexportfile.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objmakeexportfile);
         aP13_GXqueryErrors=this.AV34GXqueryErrors;
         aP14_ExportFile=this.AV12ExportFile;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the queued makeexportfile instance, and any exception
      /// is written to the event log under a fixed key before being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makeexportfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      /// <summary>
      /// Runs the write steps in a fixed order, each gated on an empty error collection and a
      /// non-empty input, then zips only if every attempted write succeeded.
      /// </summary>
      private void executePrivate( )
      {
         // The GUID goes through the temporary because it is passed as an out argument; the result
         // is copied back right after.
         GXt_guid1 = AV29GUID;
         new createexportdir(context ).execute( out  AV11ExportDir, out  GXt_guid1) ;
         AV29GUID = GXt_guid1;
         // Clearing here means every Count == 0 check below sees only errors from this run.
         AV34GXqueryErrors.Clear();
         // Example: if the KnowledgeBase.xml write reports an error, Formulas through Permissions
         // are skipped, no zip is made and AV12ExportFile stays "". An empty input is skipped
         // without creating its file and does not stop the chain.
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV21ExportProperties, "") != 0 ) )
         {
            // The current collection goes into the temporary, and the collection writetexttofile
            // returns replaces AV34GXqueryErrors, so the next Count check sees it.
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV21ExportProperties,  AV11ExportDir+"\\ExportProperties.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV27KnowledgeBaseInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV27KnowledgeBaseInfo,  AV11ExportDir+"\\KnowledgeBase.xml", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV36FormulasInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV36FormulasInfo,  AV11ExportDir+"\\Formulas.xml", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV26DatastoresInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV26DatastoresInfo,  AV11ExportDir+"\\Datastores.xml", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV22MetadataInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            // Metadata and the blobs after it go to .json files; KnowledgeBase, Formulas and
            // Datastores go to .xml files.
            new writetexttofile(context ).execute(  AV22MetadataInfo,  AV11ExportDir+"\\Metadata.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV23MetadataPropertiesInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV23MetadataPropertiesInfo,  AV11ExportDir+"\\MetadataProperties.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV35MetadataRestrictionsInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV35MetadataRestrictionsInfo,  AV11ExportDir+"\\MetadataRestrictions.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV24KBObjectPropertiesInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV24KBObjectPropertiesInfo,  AV11ExportDir+"\\KBObjectProperties.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV30UsersInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV30UsersInfo,  AV11ExportDir+"\\Users.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV31RolesInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV31RolesInfo,  AV11ExportDir+"\\Roles.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV33UserMemRoleInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV33UserMemRoleInfo,  AV11ExportDir+"\\UserRoles.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         if ( ( AV34GXqueryErrors.Count == 0 ) && ( StringUtil.StrCmp(AV32PermissionsInfo, "") != 0 ) )
         {
            GXt_objcol_SdtGXqueryError2 = AV34GXqueryErrors;
            new writetexttofile(context ).execute(  AV32PermissionsInfo,  AV11ExportDir+"\\Permissions.json", out  GXt_objcol_SdtGXqueryError2) ;
            AV34GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         // Reached with Count == 0 only when no write step reported an error, including the case
         // where every input was empty.
         if ( AV34GXqueryErrors.Count == 0 )
         {
            GXt_char3 = AV20PrivTempStorageDirectory;
            // AV8AppPath is used only here, to look up the private temp storage directory.
            new getprivatetempstoragedirectory(context ).execute(  AV8AppPath, out  GXt_char3) ;
            AV20PrivTempStorageDirectory = GXt_char3;
            // Example: with a temp directory of D:\Temp, the path is D:\Temp\ followed by the
            // 36-character hyphenated GUID and ".export".
            AV12ExportFile = AV20PrivTempStorageDirectory+"\\"+AV29GUID.ToString()+".export";
            // Uses the SdtGxUtil instance that initialize created.
            GxUtil.zipdirectory( AV11ExportDir, "", AV12ExportFile);
            // The directory is removed only after zipping; when errors occurred, the block is
            // skipped and the directory is left in place.
            new deletedir(context ).execute(  AV11ExportDir) ;
         }
         // Runs on both the success and the error path.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// No cursors are opened by this procedure, so there is nothing to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields to empty values. The entry points set the inputs and outputs
      /// before calling this, so those are not touched here.
      /// </summary>
      public override void initialize( )
      {
         AV11ExportDir = "";
         AV29GUID = (Guid)(System.Guid.Empty);
         GXt_guid1 = (Guid)(System.Guid.Empty);
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV20PrivTempStorageDirectory = "";
         GXt_char3 = "";
         GxUtil = new SdtGxUtil( context);
         // Clears the context's error code before the run begins.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Private fields named after the out parameters; executeUdp and executeSubmit assign them.
      /// </summary>
      private IGxCollection aP13_GXqueryErrors ;
      private string aP14_ExportFile ;
      /// <summary>
      /// Application path, used only to find the private temp storage directory.
      /// </summary>
      private string AV8AppPath ;
      private string AV21ExportProperties ;
      private string AV27KnowledgeBaseInfo ;
      private string AV36FormulasInfo ;
      private string AV26DatastoresInfo ;
      private string AV22MetadataInfo ;
      private string AV23MetadataPropertiesInfo ;
      private string AV35MetadataRestrictionsInfo ;
      private string AV24KBObjectPropertiesInfo ;
      private string AV30UsersInfo ;
      private string AV31RolesInfo ;
      private string AV33UserMemRoleInfo ;
      private string AV32PermissionsInfo ;
      /// <summary>
      /// Full path of the produced archive; it stays "" unless the zip step runs.
      /// </summary>
      private string AV12ExportFile ;
      /// <summary>
      /// Export directory returned by createexportdir; the text files are written into it and it is
      /// zipped as a whole.
      /// </summary>
      private string AV11ExportDir ;
      private string AV20PrivTempStorageDirectory ;
      private string GXt_char3 ;
      /// <summary>
      /// GUID returned alongside the export directory; it becomes the archive's base name.
      /// </summary>
      private Guid AV29GUID ;
      private Guid GXt_guid1 ;
      /// <summary>
      /// Errors accumulated across the write steps; any entry stops the remaining writes and the
      /// zip.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV34GXqueryErrors ;
      /// <summary>
      /// Temporary used to pass the error collection into and out of writetexttofile.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      /// <summary>
      /// Utility instance whose zipdirectory builds the archive.
      /// </summary>
      private SdtGxUtil GxUtil ;
   }

}

/*
 * Assembles the separate text sections of a metadata export from one metadata object. The sections
 * are: export properties, knowledge base, formulas, data stores, metadata, metadata properties,
 * restrictions, KB object properties, and GAM users, roles, role memberships and permissions.
 * executePrivate calls one export procedure per section in a fixed order and threads a single
 * GXquery error collection through the knowledge base and formulas steps. A non-empty collection
 * after either step stops the run, leaving the later sections as the empty strings set by the
 * entry point. execute, executeUdp and executeSubmit differ only in how results come back. Each
 * entry point sets the inputs, resets the outputs and errors, and calls initialize before the work
 * runs.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Plain procedure, not a web endpoint. Callers create it with their own context and call one of
   /// the entry points below.
   /// </summary>
   public class getexportfilecontents : GXProcedure
   {
      public getexportfilecontents( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and IsMain stays false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public getexportfilecontents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Inputs go into fields, the twelve text outputs are reset, the
      /// error collection is replaced, and after executePrivate the fields are copied to the out
      /// parameters.
      /// </summary>
      public void execute( string aP0_AppPath ,
                           string aP1_WebSessionId ,
                           SdtGXqueryMetadata aP2_Metadata ,
                           string aP3_KBLocation ,
                           string aP4_UserName ,
                           string aP5_Collation ,
                           string aP6_RepositoryGUID ,
                           SdtLogger aP7_Log ,
                           out string aP8_ExportProperties ,
                           out string aP9_KnowledgeBaseInfo ,
                           out string aP10_FormulasInfo ,
                           out string aP11_DatastoresInfo ,
                           out string aP12_MetadataInfo ,
                           out string aP13_MetadataPropertiesInfo ,
                           out string aP14_MetadataRestrictionsInfo ,
                           out string aP15_KBObjectPropertiesInfo ,
                           out string aP16_UsersInfo ,
                           out string aP17_RolesInfo ,
                           out string aP18_UserMemRoleInfo ,
                           out string aP19_PermissionsInfo ,
                           out IGxCollection aP20_GXqueryErrors )
      {
         this.AV40AppPath = aP0_AppPath;
         this.AV48WebSessionId = aP1_WebSessionId;
         this.AV35Metadata = aP2_Metadata;
         this.AV53KBLocation = aP3_KBLocation;
         this.AV46UserName = aP4_UserName;
         this.AV54Collation = aP5_Collation;
         this.AV51RepositoryGUID = aP6_RepositoryGUID;
         this.AV52Log = aP7_Log;
         // Outputs start empty so that sections skipped after an error come back as empty strings,
         // not as values from an earlier call on the same instance.
         this.AV29ExportProperties = "" ;
         this.AV25KnowledgeBaseInfo = "" ;
         this.AV50FormulasInfo = "" ;
         this.AV32DatastoresInfo = "" ;
         this.AV20MetadataInfo = "" ;
         this.AV21MetadataPropertiesInfo = "" ;
         this.AV49MetadataRestrictionsInfo = "" ;
         this.AV22KBObjectPropertiesInfo = "" ;
         this.AV41UsersInfo = "" ;
         this.AV42RolesInfo = "" ;
         this.AV45UserMemRoleInfo = "" ;
         this.AV43PermissionsInfo = "" ;
         // A fresh error collection per call means an empty collection at the end signals that
         // every gated step succeeded.
         this.AV47GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // initialize must come before executePrivate because it creates the temporaries
         // executePrivate uses for out results.
         initialize();
         executePrivate();
         // Copies each section out only after executePrivate has finished. When a gate stopped the
         // run, the skipped sections stay at the empty strings set above.
         aP8_ExportProperties=this.AV29ExportProperties;
         aP9_KnowledgeBaseInfo=this.AV25KnowledgeBaseInfo;
         aP10_FormulasInfo=this.AV50FormulasInfo;
         aP11_DatastoresInfo=this.AV32DatastoresInfo;
         aP12_MetadataInfo=this.AV20MetadataInfo;
         aP13_MetadataPropertiesInfo=this.AV21MetadataPropertiesInfo;
         aP14_MetadataRestrictionsInfo=this.AV49MetadataRestrictionsInfo;
         aP15_KBObjectPropertiesInfo=this.AV22KBObjectPropertiesInfo;
         aP16_UsersInfo=this.AV41UsersInfo;
         aP17_RolesInfo=this.AV42RolesInfo;
         aP18_UserMemRoleInfo=this.AV45UserMemRoleInfo;
         aP19_PermissionsInfo=this.AV43PermissionsInfo;
         aP20_GXqueryErrors=this.AV47GXqueryErrors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is also the return value. A caller can test
      /// its Count directly, for example treating Count 0 as a complete export.
      /// </summary>
      public IGxCollection executeUdp( string aP0_AppPath ,
                                       string aP1_WebSessionId ,
                                       SdtGXqueryMetadata aP2_Metadata ,
                                       string aP3_KBLocation ,
                                       string aP4_UserName ,
                                       string aP5_Collation ,
                                       string aP6_RepositoryGUID ,
                                       SdtLogger aP7_Log ,
                                       out string aP8_ExportProperties ,
                                       out string aP9_KnowledgeBaseInfo ,
                                       out string aP10_FormulasInfo ,
                                       out string aP11_DatastoresInfo ,
                                       out string aP12_MetadataInfo ,
                                       out string aP13_MetadataPropertiesInfo ,
                                       out string aP14_MetadataRestrictionsInfo ,
                                       out string aP15_KBObjectPropertiesInfo ,
                                       out string aP16_UsersInfo ,
                                       out string aP17_RolesInfo ,
                                       out string aP18_UserMemRoleInfo ,
                                       out string aP19_PermissionsInfo )
      {
         this.AV40AppPath = aP0_AppPath;
         this.AV48WebSessionId = aP1_WebSessionId;
         this.AV35Metadata = aP2_Metadata;
         this.AV53KBLocation = aP3_KBLocation;
         this.AV46UserName = aP4_UserName;
         this.AV54Collation = aP5_Collation;
         this.AV51RepositoryGUID = aP6_RepositoryGUID;
         this.AV52Log = aP7_Log;
         this.AV29ExportProperties = "" ;
         this.AV25KnowledgeBaseInfo = "" ;
         this.AV50FormulasInfo = "" ;
         this.AV32DatastoresInfo = "" ;
         this.AV20MetadataInfo = "" ;
         this.AV21MetadataPropertiesInfo = "" ;
         this.AV49MetadataRestrictionsInfo = "" ;
         this.AV22KBObjectPropertiesInfo = "" ;
         this.AV41UsersInfo = "" ;
         this.AV42RolesInfo = "" ;
         this.AV45UserMemRoleInfo = "" ;
         this.AV43PermissionsInfo = "" ;
         this.AV47GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP8_ExportProperties=this.AV29ExportProperties;
         aP9_KnowledgeBaseInfo=this.AV25KnowledgeBaseInfo;
         aP10_FormulasInfo=this.AV50FormulasInfo;
         aP11_DatastoresInfo=this.AV32DatastoresInfo;
         aP12_MetadataInfo=this.AV20MetadataInfo;
         aP13_MetadataPropertiesInfo=this.AV21MetadataPropertiesInfo;
         aP14_MetadataRestrictionsInfo=this.AV49MetadataRestrictionsInfo;
         aP15_KBObjectPropertiesInfo=this.AV22KBObjectPropertiesInfo;
         aP16_UsersInfo=this.AV41UsersInfo;
         aP17_RolesInfo=this.AV42RolesInfo;
         aP18_UserMemRoleInfo=this.AV45UserMemRoleInfo;
         aP19_PermissionsInfo=this.AV43PermissionsInfo;
         aP20_GXqueryErrors=this.AV47GXqueryErrors;
         return AV47GXqueryErrors ;
      }

      /// <summary>
      /// Asynchronous entry point. It copies the inputs and fresh outputs into a new instance,
      /// gives it a context configured from this one, and queues it on a thread-pool worker.
      /// </summary>
      public void executeSubmit( string aP0_AppPath ,
                                 string aP1_WebSessionId ,
                                 SdtGXqueryMetadata aP2_Metadata ,
                                 string aP3_KBLocation ,
                                 string aP4_UserName ,
                                 string aP5_Collation ,
                                 string aP6_RepositoryGUID ,
                                 SdtLogger aP7_Log ,
                                 out string aP8_ExportProperties ,
                                 out string aP9_KnowledgeBaseInfo ,
                                 out string aP10_FormulasInfo ,
                                 out string aP11_DatastoresInfo ,
                                 out string aP12_MetadataInfo ,
                                 out string aP13_MetadataPropertiesInfo ,
                                 out string aP14_MetadataRestrictionsInfo ,
                                 out string aP15_KBObjectPropertiesInfo ,
                                 out string aP16_UsersInfo ,
                                 out string aP17_RolesInfo ,
                                 out string aP18_UserMemRoleInfo ,
                                 out string aP19_PermissionsInfo ,
                                 out IGxCollection aP20_GXqueryErrors )
      {
         getexportfilecontents objgetexportfilecontents;
         objgetexportfilecontents = new getexportfilecontents();
         objgetexportfilecontents.AV40AppPath = aP0_AppPath;
         objgetexportfilecontents.AV48WebSessionId = aP1_WebSessionId;
         objgetexportfilecontents.AV35Metadata = aP2_Metadata;
         objgetexportfilecontents.AV53KBLocation = aP3_KBLocation;
         objgetexportfilecontents.AV46UserName = aP4_UserName;
         objgetexportfilecontents.AV54Collation = aP5_Collation;
         objgetexportfilecontents.AV51RepositoryGUID = aP6_RepositoryGUID;
         objgetexportfilecontents.AV52Log = aP7_Log;
         objgetexportfilecontents.AV29ExportProperties = "" ;
         objgetexportfilecontents.AV25KnowledgeBaseInfo = "" ;
         objgetexportfilecontents.AV50FormulasInfo = "" ;
         objgetexportfilecontents.AV32DatastoresInfo = "" ;
         objgetexportfilecontents.AV20MetadataInfo = "" ;
         objgetexportfilecontents.AV21MetadataPropertiesInfo = "" ;
         objgetexportfilecontents.AV49MetadataRestrictionsInfo = "" ;
         objgetexportfilecontents.AV22KBObjectPropertiesInfo = "" ;
         objgetexportfilecontents.AV41UsersInfo = "" ;
         objgetexportfilecontents.AV42RolesInfo = "" ;
         objgetexportfilecontents.AV45UserMemRoleInfo = "" ;
         objgetexportfilecontents.AV43PermissionsInfo = "" ;
         objgetexportfilecontents.AV47GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // The new instance's context is configured from this instance's context before initialize
         // runs on it.
         objgetexportfilecontents.context.SetSubmitInitialConfig(context);
         objgetexportfilecontents.initialize();
         // The queued instance runs executePrivate on a pool thread, so its section strings are
         // produced after this method has returned.
         ThreadPool.QueueUserWorkItem(executePrivateCatch, objgetexportfilecontents);
         aP8_ExportProperties=this.AV29ExportProperties;
         aP9_KnowledgeBaseInfo=this.AV25KnowledgeBaseInfo;
         aP10_FormulasInfo=this.AV50FormulasInfo;
         aP11_DatastoresInfo=this.AV32DatastoresInfo;
         aP12_MetadataInfo=this.AV20MetadataInfo;
         aP13_MetadataPropertiesInfo=this.AV21MetadataPropertiesInfo;
         aP14_MetadataRestrictionsInfo=this.AV49MetadataRestrictionsInfo;
         aP15_KBObjectPropertiesInfo=this.AV22KBObjectPropertiesInfo;
         aP16_UsersInfo=this.AV41UsersInfo;
         aP17_RolesInfo=this.AV42RolesInfo;
         aP18_UserMemRoleInfo=this.AV45UserMemRoleInfo;
         aP19_PermissionsInfo=this.AV43PermissionsInfo;
         aP20_GXqueryErrors=this.AV47GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the export is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getexportfilecontents)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e ) ;
            throw e ;
         }
      }

      /// <summary>
      /// Builds the sections in order. Export properties always run. The knowledge base step and
      /// the formulas step each act as a gate, checked through the error count. The remaining six
      /// steps run only if both gates pass.
      /// </summary>
      void executePrivate( )
      {
         GXt_char1 = AV29ExportProperties;
         // The properties JSON depends only on the metadata name, user name, repository GUID and
         // collation, so it is built even when a later step fails.
         new makeexportproperties(context ).execute( AV35Metadata.gxTpr_Name, AV46UserName, AV51RepositoryGUID, AV54Collation, out  GXt_char1) ;
         AV29ExportProperties = GXt_char1;
         GXt_objcol_SdtGXqueryError2 = AV47GXqueryErrors;
         // The knowledge base export receives the web session id, the metadata, the KB location
         // and the logger. Any errors it reports replace the error collection through the
         // temporary.
         new exportknowledgebase(context ).execute( AV48WebSessionId, AV35Metadata, AV53KBLocation, AV52Log, out  AV25KnowledgeBaseInfo, out  GXt_objcol_SdtGXqueryError2) ;
         AV47GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         // First gate. For example, if the knowledge base step adds one error, Count is 1: the
         // formulas through permissions sections are all skipped, while ExportProperties and
         // KnowledgeBaseInfo are still returned.
         if ( AV47GXqueryErrors.Count == 0 )
         {
            GXt_objcol_SdtGXqueryError2 = AV47GXqueryErrors;
            // The formulas export takes the same four inputs as the knowledge base step and also
            // reports its errors through the shared collection.
            new exportformulas(context ).execute( AV48WebSessionId, AV35Metadata, AV53KBLocation, AV52Log, out  AV50FormulasInfo, out  GXt_objcol_SdtGXqueryError2) ;
            AV47GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            // Second gate. With Count still 0 after formulas, the remaining six steps all run in
            // sequence.
            if ( AV47GXqueryErrors.Count == 0 )
            {
               GXt_char1 = AV32DatastoresInfo;
               // The data stores section is the only one that uses the application path.
               new exportdatastoresinfo(context ).execute( AV40AppPath, AV35Metadata, out  GXt_char1) ;
               AV32DatastoresInfo = GXt_char1;
               GXt_char1 = AV20MetadataInfo;
               // This step and the following ones are keyed by the metadata Id rather than the
               // whole metadata object. Results arrive through GXt_char1 and are copied into their
               // own field.
               new exportmetadatainfo(context ).execute( AV35Metadata.gxTpr_Id, out  GXt_char1) ;
               AV20MetadataInfo = GXt_char1;
               GXt_char1 = AV21MetadataPropertiesInfo;
               // The properties, restrictions and KB object property steps also receive the
               // logger. The metadata info step above does not.
               new exportmetadatapropertiesinfo(context ).execute( AV35Metadata.gxTpr_Id, AV52Log, out  GXt_char1) ;
               AV21MetadataPropertiesInfo = GXt_char1;
               GXt_char1 = AV49MetadataRestrictionsInfo;
               new exportmetadatarestrictionsinfo(context ).execute( AV35Metadata.gxTpr_Id, AV52Log, out  GXt_char1) ;
               AV49MetadataRestrictionsInfo = GXt_char1;
               GXt_char1 = AV22KBObjectPropertiesInfo;
               new exportkbobjectpropertiesinfo(context ).execute( AV35Metadata.gxTpr_Id, AV52Log, out  GXt_char1) ;
               AV22KBObjectPropertiesInfo = GXt_char1;
               GXt_objcol_SdtGXqueryError2 = AV47GXqueryErrors;
               // One call fills all four GAM sections at once. Its errors replace the collection
               // returned to the caller, and no later step depends on them.
               new exportgaminfo(context ).execute( AV35Metadata.gxTpr_Id, AV52Log, out  AV41UsersInfo, out  AV42RolesInfo, out  AV45UserMemRoleInfo, out  AV43PermissionsInfo, out  GXt_objcol_SdtGXqueryError2) ;
               AV47GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
         }
         // Cleanup is called from inside executePrivate, so it also runs for queued instances on
         // their worker thread.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then exits the
      /// application object.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only the temporaries are set here. Inputs, outputs and the error collection come from the
      /// entry points, which must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV40AppPath ;
      private string AV48WebSessionId ;
      private string AV53KBLocation ;
      private string AV54Collation ;
      private string AV51RepositoryGUID ;
      private string AV29ExportProperties ;
      private string AV25KnowledgeBaseInfo ;
      private string AV50FormulasInfo ;
      private string AV32DatastoresInfo ;
      private string AV20MetadataInfo ;
      private string AV21MetadataPropertiesInfo ;
      private string AV49MetadataRestrictionsInfo ;
      private string AV22KBObjectPropertiesInfo ;
      private string GXt_char1 ;
      private string AV41UsersInfo ;
      private string AV42RolesInfo ;
      private string AV45UserMemRoleInfo ;
      private string AV43PermissionsInfo ;
      private string AV46UserName ;
      private string aP8_ExportProperties ;
      private string aP9_KnowledgeBaseInfo ;
      private string aP10_FormulasInfo ;
      private string aP11_DatastoresInfo ;
      private string aP12_MetadataInfo ;
      private string aP13_MetadataPropertiesInfo ;
      private string aP14_MetadataRestrictionsInfo ;
      private string aP15_KBObjectPropertiesInfo ;
      private string aP16_UsersInfo ;
      private string aP17_RolesInfo ;
      private string aP18_UserMemRoleInfo ;
      private string aP19_PermissionsInfo ;
      private IGxCollection aP20_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV47GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtLogger AV52Log ;
      private SdtGXqueryMetadata AV35Metadata ;
   }
}

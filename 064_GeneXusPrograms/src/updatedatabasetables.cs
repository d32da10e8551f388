/*
 * Applies settings stored as JSON files in an extracted export folder to a metadata entry.
 * executePrivate checks three files in a fixed order: MetadataProperties.json, then
 * MetadataRestrictions.json, then KBObjectProperties.json. Each one that exists is read as text
 * and passed to its own set procedure together with the metadata id, logger and web session id. A
 * missing file is skipped without an error. Only the KB object step receives the user GUID mapping
 * flag and collection. The entry points differ in how they return errors: execute uses an out
 * value, executeUdp a return value, and executeSubmit runs on the thread pool.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class updatedatabasetables : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context and data stores; IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public updatedatabasetables( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested instance sharing the caller's context; its connections stay open after cleanup.
      /// </summary>
      public updatedatabasetables( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh error collection is set before initialize, so the caller gets an empty collection
      /// when none of the three files exists.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ExportDir ,
                           bool aP2_UseUsersGUIDMapping ,
                           IGxCollection aP3_UsersGUIDMapping ,
                           SdtLogger aP4_Log ,
                           string aP5_WebSessionId ,
                           out IGxCollection aP6_GXqueryErrors )
      {
         this.AV9MetaId = aP0_MetaId;
         this.AV10ExportDir = aP1_ExportDir;
         this.AV21UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV20UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV22Log = aP4_Log;
         this.AV23WebSessionId = aP5_WebSessionId;
         this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV18GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_ExportDir ,
                                       bool aP2_UseUsersGUIDMapping ,
                                       IGxCollection aP3_UsersGUIDMapping ,
                                       SdtLogger aP4_Log ,
                                       string aP5_WebSessionId )
      {
         this.AV9MetaId = aP0_MetaId;
         this.AV10ExportDir = aP1_ExportDir;
         this.AV21UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV20UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV22Log = aP4_Log;
         this.AV23WebSessionId = aP5_WebSessionId;
         this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV18GXqueryErrors;
         return AV18GXqueryErrors ;
      }

      /// <summary>
      /// Fills a new instance with its own context, queues it on the thread pool and returns
      /// without waiting for the files to be applied.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ExportDir ,
                                 bool aP2_UseUsersGUIDMapping ,
                                 IGxCollection aP3_UsersGUIDMapping ,
                                 SdtLogger aP4_Log ,
                                 string aP5_WebSessionId ,
                                 out IGxCollection aP6_GXqueryErrors )
      {
         updatedatabasetables objupdatedatabasetables;
         objupdatedatabasetables = new updatedatabasetables();
         objupdatedatabasetables.AV9MetaId = aP0_MetaId;
         objupdatedatabasetables.AV10ExportDir = aP1_ExportDir;
         objupdatedatabasetables.AV21UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         objupdatedatabasetables.AV20UsersGUIDMapping = aP3_UsersGUIDMapping;
         objupdatedatabasetables.AV22Log = aP4_Log;
         objupdatedatabasetables.AV23WebSessionId = aP5_WebSessionId;
         objupdatedatabasetables.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objupdatedatabasetables.context.SetSubmitInitialConfig(context);
         objupdatedatabasetables.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objupdatedatabasetables);
         aP6_GXqueryErrors=this.AV18GXqueryErrors;
      }

      /// <summary>
      /// Background failures are logged under the GXquery40U2HF event source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updatedatabasetables) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// All three paths are built by joining the export folder and a file name with a backslash.
      /// One GxFile object is reused by changing its Source for each file.
      /// </summary>
      private void executePrivate( )
      {
         AV17FileName = AV10ExportDir+"\\MetadataProperties.json";
         AV16File.Source = AV17FileName;
         if ( AV16File.Exists() )
         {
            GXt_char1 = AV12MetadataPropertiesJSON;
            // The read replaces AV18GXqueryErrors with its own out collection. The errors returned
            // at the end therefore come from the last file that existed, and a failed read does
            // not stop the later files.
            new readjsonfromtextfile(context ).execute(  AV17FileName, out  AV18GXqueryErrors, out  GXt_char1) ;
            AV12MetadataPropertiesJSON = GXt_char1;
            // Properties are applied only when this file was read without errors; a read error
            // skips only this step.
            if ( AV18GXqueryErrors.Count == 0 )
            {
               new setmetadataproperties(context ).execute(  AV9MetaId,  AV12MetadataPropertiesJSON,  AV22Log,  AV23WebSessionId) ;
            }
         }
         AV17FileName = AV10ExportDir+"\\MetadataRestrictions.json";
         AV16File.Source = AV17FileName;
         if ( AV16File.Exists() )
         {
            GXt_char1 = AV19MetadataRestrictionsJSON;
            new readjsonfromtextfile(context ).execute(  AV17FileName, out  AV18GXqueryErrors, out  GXt_char1) ;
            AV19MetadataRestrictionsJSON = GXt_char1;
            if ( AV18GXqueryErrors.Count == 0 )
            {
               // Restrictions go through the same pattern: read, then apply only if that read
               // produced no errors.
               new setmetadatarestrictions(context ).execute(  AV9MetaId,  AV19MetadataRestrictionsJSON,  AV22Log,  AV23WebSessionId) ;
            }
         }
         AV17FileName = AV10ExportDir+"\\KBObjectProperties.json";
         AV16File.Source = AV17FileName;
         if ( AV16File.Exists() )
         {
            GXt_char1 = AV15KBObjectPropertiesJSON;
            new readjsonfromtextfile(context ).execute(  AV17FileName, out  AV18GXqueryErrors, out  GXt_char1) ;
            AV15KBObjectPropertiesJSON = GXt_char1;
            if ( AV18GXqueryErrors.Count == 0 )
            {
               // Only this step uses the user GUID mapping; the flag decides whether the mapping
               // collection is used when the object properties are applied.
               new setkbobjectproperties(context ).execute(  AV9MetaId,  AV15KBObjectPropertiesJSON,  AV21UseUsersGUIDMapping,  AV20UsersGUIDMapping,  AV22Log,  AV23WebSessionId) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// The GxFile is rooted at the application's physical path; the inputs and the error
      /// collection are not touched here.
      /// </summary>
      public override void initialize( )
      {
         AV17FileName = "";
         AV16File = new GxFile(context.GetPhysicalPath( ));
         AV12MetadataPropertiesJSON = "";
         AV19MetadataRestrictionsJSON = "";
         AV15KBObjectPropertiesJSON = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9MetaId ;
      private string AV10ExportDir ;
      private string AV23WebSessionId ;
      private string AV17FileName ;
      private string AV12MetadataPropertiesJSON ;
      private string AV19MetadataRestrictionsJSON ;
      private string AV15KBObjectPropertiesJSON ;
      private string GXt_char1 ;
      private bool AV21UseUsersGUIDMapping ;
      private IGxCollection aP6_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV18GXqueryErrors ;
      /// <summary>
      /// Key/value pairs passed through unchanged to setkbobjectproperties.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV20UsersGUIDMapping ;
      private GxFile AV16File ;
      private SdtLogger AV22Log ;
   }

}

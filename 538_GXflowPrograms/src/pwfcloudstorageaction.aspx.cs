/*
 * Uploads, downloads or deletes a workflow document in external cloud storage, choosing the
 * operation by action code: 0 uploads, 1 downloads, 2 deletes. ExecutePrivate reads the provider
 * type and bucket properties through pwfgetbucketproperties and asks SdtExternalStorage to create
 * a storage provider. It builds the object name with pwfformatnameforcloud and works on the
 * ContentSdt passed by reference, writing back its URL or blob. Messages from provider creation
 * and storage calls collect in one collection, which is logged at the end and returned to the
 * caller.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfcloudstorageaction : GXProcedure
   {
      static string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore;}
      }
      static string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema;}
      }
      static string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI;}
      }
      static string GXflowDBSchemaPrefix { get { return (GXflowDBSchema!=string.Empty) ? GXflowDBSchema + "." : string.Empty;}}

      public pwfcloudstorageaction( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfcloudstorageaction( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The content record is copied into AV18CACon, processed, and then assigned back to the ref
      /// parameter, so the caller sees the URL or blob set by the action. A new Messages collection
      /// is built on each call.
      /// </summary>
      public void execute( short aP0_action ,
                           ref ContentSdt aP1_CACon ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV17action = aP0_action;
         this.AV18CACon = aP1_CACon;
         this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_CACon=this.AV18CACon;
         aP2_Messages=this.AV12Messages;
      }

      /// <summary>
      /// Function form of execute: the Messages out value lands in a field, and that collection is
      /// returned.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( short aP0_action ,
                                                               ref ContentSdt aP1_CACon )
      {
         execute(aP0_action, ref aP1_CACon, out aP2_Messages);
         return AV12Messages ;
      }

      /// <summary>
      /// Uses the same parameter handling as execute but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( short aP0_action ,
                                 ref ContentSdt aP1_CACon ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV17action = aP0_action;
         this.AV18CACon = aP1_CACon;
         this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_CACon=this.AV18CACon;
         aP2_Messages=this.AV12Messages;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV24Pgmname+", action: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17action), 10, 0)), "GXFLOW.DOCUMENT_MANAGER") ;
         GXt_properties1 = AV13Properties;
         new pwfgetbucketproperties(context ).execute( out  AV15StorageProviderType, out  GXt_properties1) ;
         AV13Properties = GXt_properties1;
         // When create returns false, none of the three actions runs, and the final log shows
         // whatever messages create added.
         if ( AV9ExternalStorage.create(AV15StorageProviderType, AV13Properties, ref  AV14StorageProvider, ref  AV12Messages) )
         {
            GXt_char2 = AV20CAConFleName;
            // The action selects the direction inside pwfformatnameforcloud. Action 0 adds an
            // "(Id:.. Ver:..)" tag to the file name, and action 1 strips one. Action 2 also
            // computes a name here, but the delete step replaces it.
            new pwfformatnameforcloud(context ).execute(  AV17action,  AV18CACon.gxTpr_Caconid,  AV18CACon.gxTpr_Caconvers,  AV18CACon.gxTpr_Caconflenme, out  GXt_char2) ;
            AV20CAConFleName = GXt_char2;
            if ( AV17action == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV24Pgmname+", "+context.GetMessage( "Upload document: ", "")+AV20CAConFleName, "GXFLOW.DOCUMENT_MANAGER") ;
               AV19CAConBlob = AV18CACon.gxTpr_Caconblob;
               // The record's blob is uploaded under the tagged name. The provider fills
               // AV16UploadedFile, and that file's URI becomes the record's URL, which the
               // download branch later fetches.
               AV14StorageProvider.Upload(AV19CAConBlob, AV20CAConFleName, AV16UploadedFile, AV12Messages);
               AV18CACon.gxTpr_Caconurl = AV16UploadedFile.GetURI();
            }
            else if ( AV17action == 1 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV24Pgmname+", "+context.GetMessage( "Download document: ", "")+AV20CAConFleName, "GXFLOW.DOCUMENT_MANAGER") ;
               // The local target is built by joining the temporary files path, the file object's
               // separator and the untagged name.
               AV10File.Source = StringUtil.Format( "%1%2%3", GxDirectory.TemporaryFilesPath, AV10File.Separator, AV20CAConFleName, "", "", "", "", "", "");
               // The document is fetched with a plain HTTP GET on the stored URL rather than
               // through the storage provider. The local file's URI then replaces the blob in the
               // record.
               AV11httpClient.Execute("GET", AV18CACon.gxTpr_Caconurl);
               AV11httpClient.ToFile(AV10File.GetURI());
               AV18CACon.gxTpr_Caconblob = AV10File.GetURI();
            }
            else if ( AV17action == 2 )
            {
               // Delete uses the stored file name as is, only URL-decoded, instead of the
               // formatted name computed above.
               AV20CAConFleName = AV18CACon.gxTpr_Caconflenme;
               AV20CAConFleName = GXUtil.UrlDecode( AV20CAConFleName);
               // Get fills AV8ExternalFile and reports whether the object exists. Only an existing
               // object is deleted, so a missing one ends the branch with no delete.
               AV23fileExists = AV14StorageProvider.Get(AV20CAConFleName, AV8ExternalFile, AV12Messages);
               if ( AV23fileExists )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV24Pgmname+", "+context.GetMessage( "Delete document: ", "")+AV20CAConFleName, "GXFLOW.DOCUMENT_MANAGER") ;
                  AV8ExternalFile.Delete();
               }
            }
         }
         // An action code other than 0, 1 or 2 reaches this log without touching storage.
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV24Pgmname+" Messages: "+AV12Messages.ToJSonString(false), "GXFLOW.DOCUMENT_MANAGER") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Working objects are recreated on each execute. The inputs assigned before initialize,
         // the action and the content record, are left as they are.
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV13Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV15StorageProviderType = "";
         AV14StorageProvider = new GxStorageProvider();
         AV9ExternalStorage = new GeneXus.Core.genexus.common.configuration.SdtExternalStorage(context);
         AV20CAConFleName = "";
         GXt_char2 = "";
         AV19CAConBlob = "";
         AV16UploadedFile = new GxFile(context.GetPhysicalPath());
         AV10File = new GxFile(context.GetPhysicalPath());
         AV11httpClient = new GxHttpClient( context);
         AV8ExternalFile = new GxFile(context.GetPhysicalPath());
         AV24Pgmname = "PWFCloudStorageAction";
      }

      private short AV17action ;
      private string AV24Pgmname ;
      private string GXt_char2 ;
      private bool AV23fileExists ;
      private string AV15StorageProviderType ;
      private string AV20CAConFleName ;
      private string AV19CAConBlob ;
      private GxStorageProvider AV14StorageProvider ;
      private GxHttpClient AV11httpClient ;
      private GxFile AV16UploadedFile ;
      private GxFile AV10File ;
      private GxFile AV8ExternalFile ;
      private PrireNor AV13Properties ;
      private PrireNor GXt_properties1 ;
      private ContentSdt AV18CACon ;
      private ContentSdt aP1_CACon ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private GeneXus.Core.genexus.common.configuration.SdtExternalStorage AV9ExternalStorage ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private static string  _GXflowDataStore;
      private static string  _GXflowDBSchema;
      private static string  _GXFlowDeclareRI;}

}

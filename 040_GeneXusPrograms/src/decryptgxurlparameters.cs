/*
 * Unpacks an encrypted parameter string into a metadata id, a user name and a password. When a
 * metadata id is present, it resolves the repository that holds that metadata and, if asked,
 * re-encrypts the credentials with that repository's key. execute copies the arguments into
 * fields, initialize resets the working fields, executePrivate runs the steps and ends with
 * cleanup, and the fields are then copied to the out parameters. Errors from the connect and
 * lookup calls build up in one collection, and each later step runs only while that collection is
 * empty.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class decryptgxurlparameters : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and IsMain set
      /// to true makes cleanup close the connections.
      /// </summary>
      public decryptgxurlparameters( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and IsMain set to false leaves the
      /// connections open for the caller.
      /// </summary>
      public decryptgxurlparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;

      }

      public void release( )
      {
      }

      /// <summary>
      /// All outputs start as empty strings and an empty error collection, so any step that is
      /// skipped leaves its output in that state.
      /// </summary>
      public void execute( string aP0_EncryptedPars ,
                           bool aP1_ReEncryptUserAndPassword ,
                           out string aP2_RepositoryName ,
                           out string aP3_UserName ,
                           out string aP4_UserPassword ,
                           out string aP5_MetaId ,
                           out IGxCollection aP6_GXqueryErrors )
      {
         this.AV9EncryptedPars = aP0_EncryptedPars;
         this.AV15ReEncryptUserAndPassword = aP1_ReEncryptUserAndPassword;
         this.AV17RepositoryName = "" ;
         this.AV18UserName = "" ;
         this.AV19UserPassword = "" ;
         this.AV14MetaId = "" ;
         this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_RepositoryName=this.AV17RepositoryName;
         aP3_UserName=this.AV18UserName;
         aP4_UserPassword=this.AV19UserPassword;
         aP5_MetaId=this.AV14MetaId;
         aP6_GXqueryErrors=this.AV13GXqueryErrors;
      }

      /// <summary>
      /// Same as execute, but the error collection is also handed back as the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_EncryptedPars ,
                                       bool aP1_ReEncryptUserAndPassword ,
                                       out string aP2_RepositoryName ,
                                       out string aP3_UserName ,
                                       out string aP4_UserPassword ,
                                       out string aP5_MetaId )
      {
         execute(aP0_EncryptedPars, aP1_ReEncryptUserAndPassword, out aP2_RepositoryName, out aP3_UserName, out aP4_UserPassword, out aP5_MetaId, out aP6_GXqueryErrors);
         return AV13GXqueryErrors ;
      }

      /// <summary>
      /// Sets up a fresh instance whose context is configured from this one and queues its
      /// executePrivate on the thread pool, returning without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EncryptedPars ,
                                 bool aP1_ReEncryptUserAndPassword ,
                                 out string aP2_RepositoryName ,
                                 out string aP3_UserName ,
                                 out string aP4_UserPassword ,
                                 out string aP5_MetaId ,
                                 out IGxCollection aP6_GXqueryErrors )
      {
         decryptgxurlparameters objdecryptgxurlparameters;
         objdecryptgxurlparameters = new decryptgxurlparameters();
         objdecryptgxurlparameters.AV9EncryptedPars = aP0_EncryptedPars;
         objdecryptgxurlparameters.AV15ReEncryptUserAndPassword = aP1_ReEncryptUserAndPassword;
         objdecryptgxurlparameters.AV17RepositoryName = "" ;
         objdecryptgxurlparameters.AV18UserName = "" ;
         objdecryptgxurlparameters.AV19UserPassword = "" ;
         objdecryptgxurlparameters.AV14MetaId = "" ;
         objdecryptgxurlparameters.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objdecryptgxurlparameters.context.SetSubmitInitialConfig(context);
         objdecryptgxurlparameters.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objdecryptgxurlparameters);
         aP2_RepositoryName=this.AV17RepositoryName;
         aP3_UserName=this.AV18UserName;
         aP4_UserPassword=this.AV19UserPassword;
         aP5_MetaId=this.AV14MetaId;
         aP6_GXqueryErrors=this.AV13GXqueryErrors;
      }

      /// <summary>
      /// Any exception from the queued run is written to the event log under a fixed source name
      /// and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((decryptgxurlparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }

      }

      private void executePrivate( )
      {
         // The decrypted text is parsed as a JSON list of strings, read by position: item 1 is the
         // metadata id, item 2 the user name and item 3 the password.
         AV8DecryptedPars = GeneXus.Encryption.Crypto.Decrypt64( AV9EncryptedPars, "");
         AV11URLParameters.FromJSonString(AV8DecryptedPars);
         AV14MetaId = AV11URLParameters.GetString(1);
         AV18UserName = AV11URLParameters.GetString(2);
         AV19UserPassword = AV11URLParameters.GetString(3);
         // The repository lookup and the connections happen only when the metadata id is
         // non-empty.
         if ( StringUtil.StrCmp(AV14MetaId, "") != 0 )
         {
            // The out parameter of getmetadatarepository is a short, so the id goes through the
            // short temporary and is widened back to int.
            GXt_int1 = (short)(AV16RepositoryId);
            new getmetadatarepository(context ).execute(  AV14MetaId, out  GXt_int1) ;
            AV16RepositoryId = (int)(GXt_int1);
            // Connects to the "GAM-Manager" repository first, and its error collection replaces
            // the current one.
            GXt_objcol_SdtGXqueryError2 = AV13GXqueryErrors;
            new connecttogamrepository(context ).execute(  "GAM-Manager", out  GXt_objcol_SdtGXqueryError2) ;
            AV13GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            // Example: if that connection reports one error, the repository name stays empty and
            // the credentials are returned unencrypted.
            if ( AV13GXqueryErrors.Count == 0 )
            {
               GXt_char3 = AV17RepositoryName;
               new getrepositoryname(context ).execute(  AV16RepositoryId, out  AV13GXqueryErrors, out  GXt_char3) ;
               AV17RepositoryName = GXt_char3;
               // Reconnects to the named repository before its "EncryptionKey" property is read,
               // and the credentials are then encrypted with that key.
               if ( AV13GXqueryErrors.Count == 0 && AV15ReEncryptUserAndPassword )
               {
                  new connecttogamrepository(context ).execute(  AV17RepositoryName, out  AV13GXqueryErrors) ;
                  if ( AV13GXqueryErrors.Count == 0 )
                  {
                     GXt_char3 = AV10Key;
                     new getcurrentrepositoryproperty(context ).execute(  "EncryptionKey", out  GXt_char3) ;
                     AV10Key = GXt_char3;
                     AV18UserName = GeneXus.Encryption.Crypto.Encrypt64( AV18UserName, AV10Key);
                     AV19UserPassword = GeneXus.Encryption.Crypto.Encrypt64( AV19UserPassword, AV10Key);
                  }
               }
            }
         }
         else if ( AV15ReEncryptUserAndPassword )
         {
            // With no metadata id there is no repository to ask, so re-encryption uses this fixed
            // key literal instead.
            AV10Key = "<encryption-key>";
            AV18UserName = GeneXus.Encryption.Crypto.Encrypt64( AV18UserName, AV10Key);
            AV19UserPassword = GeneXus.Encryption.Crypto.Encrypt64( AV19UserPassword, AV10Key);
         }
         // Every path that does not throw reaches cleanup, including the ones that end with
         // errors.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), and
      /// exitApplication runs in both cases.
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
      /// Runs before every executePrivate, so scratch values never carry over from one call to the
      /// next.
      /// </summary>
      public override void initialize( )
      {
         AV8DecryptedPars = "";
         AV11URLParameters = new GxSimpleCollection();
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV10Key = "";
         GXt_char3 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Short temporary that carries the repository id through getmetadatarepository's out
      /// parameter.
      /// </summary>
      private short GXt_int1 ;
      private int AV16RepositoryId ;
      private string AV9EncryptedPars ;
      private string AV8DecryptedPars ;
      private string AV14MetaId ;
      private string AV19UserPassword ;
      private string AV17RepositoryName ;
      private string AV10Key ;
      private string GXt_char3 ;
      private bool AV15ReEncryptUserAndPassword ;
      private string AV18UserName ;
      private string aP2_RepositoryName ;
      private string aP3_UserName ;
      private string aP4_UserPassword ;
      private string aP5_MetaId ;
      private IGxCollection aP6_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV11URLParameters ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV13GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

}

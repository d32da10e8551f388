/*
 * Creates a new GAM repository, but only after gamisgamadminuser confirms the caller is a GAM
 * admin. It can also add the new repository's connections to the connection file. executePrivate
 * gets the repository connection, checks admin rights, and then calls gamrepositorynew with
 * AllowUseExistingNamespace forced to false. When UpdateConnectionFile is true, the returned
 * connections are parsed from XML and decrypted one by one. They are added to the collection read
 * from the existing file, and the combined list is saved back. isOK ends true only after the
 * repository is created; failures go to the general log, and trace messages mark the start and end
 * when the tracing level is above zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamcreaterepository : GXProcedure
   {
      public gamcreaterepository( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      context.SetDefaultTheme("Modern");
      }

      public gamcreaterepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// isOK starts false and Errors starts as an empty collection; both are overwritten by the
      /// called procedures through their out parameters.
      /// </summary>
      public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                           bool aP1_UpdateConnectionFile ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         this.AV17RepositoryCreate = aP0_RepositoryCreate;
         this.AV19UpdateConnectionFile = aP1_UpdateConnectionFile;
         this.AV15isOK = false ;
         this.AV14Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV15isOK;
         aP3_Errors=this.AV14Errors;
      }

      public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                                                           bool aP1_UpdateConnectionFile ,
                                                                           out bool aP2_isOK )
      {
         // Returns the errors collection as the result; the private aP3_Errors field only receives
         // the out argument.
         execute(aP0_RepositoryCreate, aP1_UpdateConnectionFile, out aP2_isOK, out aP3_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context, configured from this one, and runs it
      /// through Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                 bool aP1_UpdateConnectionFile ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         gamcreaterepository objgamcreaterepository;
         objgamcreaterepository = new gamcreaterepository();
         objgamcreaterepository.AV17RepositoryCreate = aP0_RepositoryCreate;
         objgamcreaterepository.AV19UpdateConnectionFile = aP1_UpdateConnectionFile;
         objgamcreaterepository.AV15isOK = false ;
         objgamcreaterepository.AV14Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamcreaterepository.context.SetSubmitInitialConfig(context);
         objgamcreaterepository.initialize();
         Submit( executePrivateCatch,objgamcreaterepository);
         aP2_isOK=this.AV15isOK;
         aP3_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Submit callback: runs the body of the submitted instance. Any exception is logged to the
      /// event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcreaterepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset here so that every early return below reports failure.
         AV15isOK = false ;
         new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
         // Any error from obtaining the connection ends the run, with isOK false and those errors
         // as the result.
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The opening trace records both parameters, with the create request as JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCreateRepository ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV17RepositoryCreate.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV19UpdateConnectionFile));
         }
         // isOK now holds the admin-check result and is reused as the result flag. Errors is
         // replaced by this call's errors.
         new Jalnora.Security.API.gamisgamadminuser(context ).execute(  AV9CacheRepository, out  AV15isOK, out  AV14Errors) ;
         if ( AV15isOK )
         {
            // Overrides whatever value the caller sent before the repository is created.
            AV17RepositoryCreate.gxTpr_Allowuseexistingnamespace = false;
            // The tracing level from the cache repository is passed on. The created repository's
            // data, including its connection file, comes back in AV20RepositoryCreateNew.
            new Jalnora.Security.API.gamrepositorynew(context ).execute(  AV17RepositoryCreate,  AV9CacheRepository.gxTpr_Enabletracing, out  AV20RepositoryCreateNew, out  AV15isOK, out  AV14Errors) ;
            if ( ! AV15isOK )
            {
               // Logs the errors as JSON under the program name set in initialize. It then returns
               // with isOK false, leaving the connection file unchanged.
               new Jalnora.Security.API.gamgenerategenerallog(context ).execute(  AV23Pgmname,  context.GetMessage( "creating new repository - Errors:", "")+AV14Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
            if ( AV19UpdateConnectionFile )
            {
               // Parses the connection-file XML returned by the create into a collection, with
               // ConnectionCollection as the expected root element.
               AV13Connections.FromXml(AV20RepositoryCreateNew.gxTpr_Connectionfile, null, "ConnectionCollection", "");
               // The temporary GXt_ variable carries the out argument. After the call, the
               // existing file's connections become the collection the new ones are added to.
               GXt_objcol_SdtConnection1 = AV12ConnectionCollection;
               new Jalnora.Security.API.gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection1) ;
               AV12ConnectionCollection = GXt_objcol_SdtConnection1;
               // The loop is 1-based: with 2 parsed connections, items 1 and 2 are read. Each is
               // decrypted in place through ref before being added.
               AV24GXV1 = 1;
               while ( AV24GXV1 <= AV13Connections.Count )
               {
                  AV11Connection = ((SdtConnection)AV13Connections.Item(AV24GXV1));
                  new Jalnora.Security.API.gamrepconnectiondecrypt(context ).execute( ref  AV11Connection) ;
                  AV12ConnectionCollection.Add(AV11Connection, 0);
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
               // Writes the combined collection back to the connection file.
               new Jalnora.Security.API.gamsavefileconnectiongam(context ).execute(  AV12ConnectionCollection) ;
            }
            // Reached only when creation succeeded, whether or not the file was updated.
            AV15isOK = true ;
         }
         else
         {
            // The admin check failed, so its errors are logged and isOK keeps the false value that
            // check returned.
            new Jalnora.Security.API.gamgenerategenerallog(context ).execute(  AV23Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV14Errors.ToJSonString(false)) ;
         }
         // The closing trace records the final isOK and the errors.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV15isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMCreateRepository ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a context this instance created, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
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
      /// Pgmname is set to "GAMCreateRepository" after its empty initialisation; that name labels
      /// the general-log entries above.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV20RepositoryCreateNew = new SdtRepositoryCreateNewSDT(context);
         AV23Pgmname = "";
         AV13Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV12ConnectionCollection = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV11Connection = new SdtConnection(context);
         /* GeneXus formulas. */
         AV23Pgmname = "GAMCreateRepository";
         context.Gx_err = 0;
      }

      private int AV24GXV1 ;
      private string AV23Pgmname ;
      private bool AV19UpdateConnectionFile ;
      private bool AV15isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<Jalnora.Security.API.SdtConnection> AV13Connections ;
      private GXBaseCollection<Jalnora.Security.API.SdtConnection> AV12ConnectionCollection ;
      private GXBaseCollection<Jalnora.Security.API.SdtConnection> GXt_objcol_SdtConnection1 ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV14Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtConnection AV11Connection ;
      private SdtRepositoryCreateSDT AV17RepositoryCreate ;
      private SdtRepositoryCreateNewSDT AV20RepositoryCreateNew ;
   }

}

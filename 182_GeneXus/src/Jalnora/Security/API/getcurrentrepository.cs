/*
 * Returns the details of the repository the current GAM connection belongs to. executePrivate gets
 * the repository from gamgetrepositoryconnection, copies its Id into the output SDT and passes
 * that SDT to repositoryapi with the "Display" action. Errors from either step are not returned to
 * the caller: they go to gamsaverepositoryerror. A connection failure ends the run with the output
 * SDT only freshly created.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure whose only output is the repository SDT. Errors are handed to
   /// gamsaverepositoryerror instead.
   /// </summary>
   public class getcurrentrepository : GXProcedure
   {
      public getcurrentrepository( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getcurrentrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Creates the output SDT before initialize, so executePrivate works on the instance that is
      /// handed back.
      /// </summary>
      public void execute( out SdtRepositorySDT aP0_Repository )
      {
         this.AV14Repository = new SdtRepositorySDT(context) ;
         initialize();
         executePrivate();
         aP0_Repository=this.AV14Repository;
      }

      public SdtRepositorySDT executeUdp( )
      {
         this.AV14Repository = new SdtRepositorySDT(context) ;
         initialize();
         executePrivate();
         aP0_Repository=this.AV14Repository;
         return AV14Repository ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( out SdtRepositorySDT aP0_Repository )
      {
         getcurrentrepository objgetcurrentrepository;
         objgetcurrentrepository = new getcurrentrepository();
         objgetcurrentrepository.AV14Repository = new SdtRepositorySDT(context) ;
         objgetcurrentrepository.context.SetSubmitInitialConfig(context);
         objgetcurrentrepository.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetcurrentrepository);
         aP0_Repository=this.AV14Repository;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentrepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The out parameter replaces the error collection created in initialize. On any error,
         // the errors are saved, and Display is never called.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV13Errors) ;
            cleanup();
            return  ;
         }
         // repositoryapi is given only the Id of the connected repository in the SDT.
         AV14Repository.gxTpr_Id = AV11CacheRepository.gxTpr_Id;
         // Passes the output SDT with the "Display" action. The out parameter again replaces
         // AV13Errors, so only this call's errors are checked next.
         new repositoryapi(context ).execute( "Display", AV14Repository, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV13Errors) ;
         }
         cleanup();
      }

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
      /// Creates the working objects and the error collection before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      SdtRepositorySDT aP0_Repository ;
      GXBaseCollection<SdtErrorSDT> AV13Errors ;
      SdtCacheConnectionCli AV10CacheConnectionCli ;
      SdtCacheRepository AV11CacheRepository ;
      SdtRepositorySDT AV14Repository ;
   }

}

/*
 * Resolves the cache repository and its client connection starting from a repository GUID.
 * ExecutePrivate first looks up the connection client by that GUID, then loads the cache
 * repository named by the connection, then either validates the connection against it or, when the
 * loaded repository has Id 0, adds error code 2. Every step writes into the same errors
 * collection, and any step that leaves it non-empty ends the run early. Callers treat a non-empty
 * errors collection as failure. The parameterless constructor owns its context and closes its
 * connections in cleanup; the context constructor shares the caller's context and leaves its
 * connections open.
 */
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
   public class gamgetrepositoryconnection : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context, loads the data stores and sets IsMain so
      /// cleanup closes the connections this run opened.
      /// </summary>
      public gamgetrepositoryconnection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still needs.
      /// </summary>
      public gamgetrepositoryconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Only the Guid of the incoming repository is read; on return the ref parameter holds the
      /// repository loaded from the connection, not the caller's object.
      /// </summary>
      public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                           out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the connection and errors objects created just above with new ones
         // but does not touch AV12CacheRepository, so the caller's repository survives until
         // ExecutePrivate reads its Guid.
         initialize();
         ExecutePrivate();
         aP0_CacheRepository=this.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      /// <summary>
      /// Same run as execute, but the errors are returned as the result and the errors out argument
      /// is written into the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtCacheConnectionCli aP1_CacheConnectionCli )
      {
         execute(ref aP0_CacheRepository, out aP1_CacheConnectionCli, out aP2_Errors);
         return AV35Errors ;
      }

      /// <summary>
      /// Takes the same arguments as execute but hands the run to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                 out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_CacheRepository=this.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Step 1 overwrites both the connection and the errors collection with the lookup's
         // outputs.
         new gamgetconnectioncli(context ).execute( AV12CacheRepository.gxTpr_Guid, out  AV18CacheConnectionCli, out  AV35Errors) ;
         if ( AV35Errors.Count > 0 )
         {
            // Before the early return, the serialized errors are logged under the program name set
            // in initialize.
            new gamgenerategenerallog(context ).execute( AV40Pgmname, "Return because trying to get data from the ConnectionCli - Errors:" + AV35Errors.ToJSonString(false)) ;
            cleanup();
            return  ;
         }
         // Step 2 replaces AV12CacheRepository with the repository named in the connection's
         // Repository field, and again replaces the errors collection.
         new gamgetcacherepository(context ).execute( AV18CacheConnectionCli.gxTpr_Repository, out  AV12CacheRepository, out  AV35Errors) ;
         if ( AV35Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV37ConnectRepository = true;
         // A loaded repository with Id 0 takes the else branch, which reports error code 2 naming
         // the repository from the connection.
         if ( ! (0==AV12CacheRepository.gxTpr_Id) )
         {
            new gamvalidconnecioninrepository(context ).execute( AV12CacheRepository, AV18CacheConnectionCli, out  AV35Errors) ;
            // Any Enabletracing value above 0 writes the connection and the errors, serialized as
            // JSON, as status messages.
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - &CacheConnectionCli:" + AV18CacheConnectionCli.ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - &Errors:" + AV35Errors.ToJSonString(false)) ;
            }
         }
         else
         {
            // For example, a Repository value of " Main " becomes "Main (connection.gam)", which
            // is the first format argument below.
            Gx_msg = StringUtil.Trim( AV18CacheConnectionCli.gxTpr_Repository) + " (connection.gam)";
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 2;
            AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV9Error.gxTpr_Code);
            // The description for code 2 is the format template, with Gx_msg as the first argument
            // and empty strings for the other eight.
            AV9Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV9Error.gxTpr_Code), Gx_msg, "", "", "", "", "", "", "", "");
            AV35Errors.Add(AV9Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then calls
      /// ExitApp; every return path in ExecutePrivate goes through here.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The program name set here is the one used in the log message written when the connection
      /// lookup fails.
      /// </summary>
      public override void initialize( )
      {
         AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV40Pgmname = "";
         Gx_msg = "";
         AV9Error = new SdtErrorSDT(context);
         AV40Pgmname = "GAMGetRepositoryConnection" ;
         AV40Pgmname = "GAMGetRepositoryConnection" ;
      }

      private string AV40Pgmname ;
      private string Gx_msg ;
      private bool AV37ConnectRepository ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheRepository aP0_CacheRepository ;
      private SdtCacheConnectionCli AV18CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV35Errors ;
      private SdtErrorSDT AV9Error ;
      private SdtCacheConnectionCli aP1_CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}

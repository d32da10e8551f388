/*
 * Returns the name of the current session's user. It resolves the repository connection, then
 * reads the session through the session API in READ mode with type 1, and copies the session
 * user's Name into the output. The output is an empty string when either step fails. Errors from
 * the session read are passed to gamsaverepositoryerror, and errors from the connection step are
 * only used to stop the run.
 */
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class getcurrentusername : GXProcedure
   {
      public getcurrentusername( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getcurrentusername( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is "" whenever the connection or the session read fails.
      /// </summary>
      public void execute( out string aP0_UserName )
      {
         this.AV16UserName = "" ;
         initialize();
         ExecutePrivate();
         aP0_UserName=this.AV16UserName;
      }

      public string executeUdp( )
      {
         execute(out aP0_UserName);
         return AV16UserName ;
      }

      public void executeSubmit( out string aP0_UserName )
      {
         this.AV16UserName = "" ;
         SubmitImpl();
         aP0_UserName=this.AV16UserName;
      }

      protected override void ExecutePrivate( )
      {
         AV16UserName = "";
         // The repository passed in is the new, empty one that initialize creates, so the
         // connection lookup starts from that object's Guid.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            // On a connection failure the name stays "", and those errors are neither saved nor
            // returned.
            cleanup();
            return  ;
         }
         // The session request asks for mode READ with type 1.
         AV14SessionPar.gxTpr_Mode = "READ";
         AV14SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute( AV9CacheRepository, AV14SessionPar, out  AV12Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV16UserName = AV12Session.gxTpr_User.gxTpr_Name;
         }
         else
         {
            // Only errors from the session read are saved through this call.
            new gamsaverepositoryerror(context ).execute( AV11Errors) ;
         }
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

      /// <summary>
      /// All working objects are created fresh on each run, so no session or repository data
      /// carries over between calls.
      /// </summary>
      public override void initialize( )
      {
         AV16UserName = "";
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV12Session = new SdtSessionSDT(context);
      }

      private string AV16UserName ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtAPISessionParSDT AV14SessionPar ;
      private SdtSessionSDT AV12Session ;
      private string aP0_UserName ;
   }

}

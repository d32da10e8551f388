/*
 * Reads the current session through the security API and returns it with any errors. execute
 * creates an empty session and error list, and initialize creates fresh objects for every working
 * variable. ExecutePrivate first obtains a repository connection, then reads the session in GET
 * mode, returning early if the connection step reported errors. Results are copied to the out
 * parameters after the run.
 */
namespace GeneXus.Security.API {
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Mail;
   using GeneXus.Objects;
   using GeneXus.Programs;
   using GeneXus.Security;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.Procedure;
   using Jalnora.Security.API;

   public class sessionget : GXProcedure
   {
      SdtSessionSDT AV10Session ;
      GXBaseCollection<SdtErrorSDT> AV14Errors ;
      SdtCacheRepository AV9CacheRepository ;
      SdtCacheConnectionCli AV13CacheConnectionCli ;
      SdtAPISessionParSDT AV11SessionPar ;
      SdtSessionSDT aP0_Session ;
      GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      public sessionget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public sessionget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// On an early return the session handed out is still the empty object created in initialize.
      /// </summary>
      public void execute( out SdtSessionSDT aP0_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV10Session = new SdtSessionSDT(context) ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_Session=this.AV10Session;
         aP1_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Returns the error list and passes the session out; the second out argument goes to the
      /// field aP1_Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSessionSDT aP0_Session )
      {
         execute(out aP0_Session, out aP1_Errors);
         return AV14Errors ;
      }

      public void executeSubmit( out SdtSessionSDT aP0_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV10Session = new SdtSessionSDT(context) ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_Session=this.AV10Session;
         aP1_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursors, execute statements */
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV13CacheConnectionCli, out  AV14Errors) ;
         // Any error from the connection step stops the run before the session read; those errors
         // reach the caller and the session stays empty.
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV11SessionPar.gxTpr_Mode = "GET";
         // Session read in GET mode; its out errors replace the list from the connection step.
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV11SessionPar, out  AV10Session, out  AV14Errors) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Creates new objects for every variable, so each run starts empty; AV9CacheRepository is
      /// then filled by the connection call, which takes it by ref.
      /// </summary>
      public override void initialize( )
      {
         AV10Session = new SdtSessionSDT(context) ;
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV9CacheRepository = new SdtCacheRepository(context) ;
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         AV11SessionPar = new SdtAPISessionParSDT(context) ;
      }

   }

}

/*
 * Reports whether the current session is valid. It first obtains the repository through
 * gamgetrepositoryconnection, then reads the session with gamsessionapiread in "CHECK" mode. The
 * success flag is set only when that read produced no errors and the session carries a non-blank
 * token. Outputs are the session object, the flag and the error list; when the repository step
 * fails, the session stays an empty object and the flag stays false.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Objects;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GxWebStd=GeneXus.Web.Security;
   using GeneXus.Security;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.Exceptions;
   using Jalnora.Security.API;
   public class sessionisvalid : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone form with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public sessionisvalid( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public sessionisvalid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSessionSDT aP0_Session ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10Session = new SdtSessionSDT(context) ;
         this.AV15isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_Session=this.AV10Session;
         aP1_isOK=this.AV15isOK;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Returns the error list; the session and flag come back through out parameters.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSessionSDT aP0_Session ,
                                                       out bool aP1_isOK )
      {
         execute(out aP0_Session, out aP1_isOK, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( out SdtSessionSDT aP0_Session ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10Session = new SdtSessionSDT(context) ;
         this.AV15isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_Session=this.AV10Session;
         aP1_isOK=this.AV15isOK;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Reset here as well as in execute, so every path that returns early reports false.
         AV15isOK = false;
         // The repository object is filled by ref and the error list is replaced through out; the
         // connection output is not read again here.
         new gamgetrepositoryconnection ( context).execute( ref  AV9CacheRepository, out  AV12CacheConnectionCli, out  AV13Errors) ;
         // Any error from the repository step stops before the session read.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The request object is created in initialize; only its mode is set here.
         AV11SessionPar.gxTpr_Mode = "CHECK";
         // Overwrites both the session and the error list with the read's results.
         new gamsessionapiread(context ).execute( AV9CacheRepository, AV11SessionPar, out  AV10Session, out  AV13Errors) ;
         // Example: no errors but a blank token gives false, and a token with one error also gives
         // false.
         if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.gxTpr_Token)) )
         {
            AV15isOK = true;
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

      public override void initialize( )
      {
         AV10Session = new SdtSessionSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11SessionPar = new SdtAPISessionParSDT(context);
      }

      private bool AV15isOK ;
      private SdtSessionSDT AV10Session ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtAPISessionParSDT AV11SessionPar ;
      private SdtSessionSDT aP0_Session ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}

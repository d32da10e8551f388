using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Returns the e-mail of the user in the current session, or an empty string when there is none.
   /// </summary>
   public class getcurrentuseremail : GXProcedure
   {
      public getcurrentuseremail( )
      {
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use shares the caller's context, so connections stay open for the caller.
      /// </summary>
      public getcurrentuseremail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_UserEmail )
      {
         this.AV16UserEmail = "" ;
         initialize();
         executePrivate();
         aP0_UserEmail=this.AV16UserEmail;
      }

      void executePrivate( )
      {
         // The output stays empty on every failure path, so callers can test for an empty string.
         AV16UserEmail = "";
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // If no repository connection can be obtained, the procedure returns without saving the
         // errors.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The session is read without being modified.
         AV14SessionPar.gxTpr_Mode = "READ";
         AV14SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV14SessionPar, out  AV12Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV16UserEmail = AV12Session.gxTpr_User.gxTpr_Email;
         }
         else
         {
            // A failed session read is recorded in the repository error log, and the e-mail stays
            // empty.
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV12Session = new SdtSessionSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV16UserEmail ;
      private string aP0_UserEmail ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV12Session ;
      private SdtAPISessionParSDT AV14SessionPar ;
   }

}

/*
 * Looks up an authentication type by its name and returns that type's type id, along with any
 * errors. A caller runs execute, executeUdp or executeSubmit. Each stores the inputs in fields and
 * calls initialize to create empty repository, connection and authentication-type objects, then
 * runs executePrivate. executePrivate first fills the repository through
 * gamgetrepositoryconnection and stops early if that reports errors. It then sets the name on the
 * authentication type and asks gamauthenticationtypeapi to display it, copying the type id out
 * only when no errors come back.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Threading;
namespace Jalnora.Security.API {
   public class authenticationtypegettypebyname : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close that
      /// context's connections when the run ends.
      /// </summary>
      public authenticationtypegettypebyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves closing connections to the caller.
      /// </summary>
      public authenticationtypegettypebyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Name ,
                           out string aP1_Type ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13Name = aP0_Name;
         // Type starts empty, so a name that fails to load yields an empty string rather than a
         // stale value.
         this.AV14Type = "" ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         try
         {
            executePrivate();
         }
         finally
         {
         }
         aP1_Type=this.AV14Type;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Returns the error collection directly and the type through the out parameter; the private
      /// aP2_Errors field only absorbs the third out argument of execute.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
                                                       out string aP1_Type )
      {
         execute(aP0_Name, out aP1_Type, out aP2_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Builds a separate instance with its own context and copies the submit settings from this
      /// context. It then queues that instance on the thread pool and returns at once. The out
      /// values are copied from this instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 out string aP1_Type ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         authenticationtypegettypebyname objauthenticationtypegettypebyname;
         objauthenticationtypegettypebyname = new authenticationtypegettypebyname();
         objauthenticationtypegettypebyname.AV13Name = aP0_Name;
         objauthenticationtypegettypebyname.AV14Type = "" ;
         objauthenticationtypegettypebyname.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objauthenticationtypegettypebyname.context.SetSubmitInitialConfig(context);
         objauthenticationtypegettypebyname.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objauthenticationtypegettypebyname);
         aP1_Type=this.AV14Type;
         aP2_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((authenticationtypegettypebyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure on the worker thread before rethrowing it.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV11isOK = false;
         // The repository object from initialize is passed by ref so the callee can fill it. Any
         // errors it reports end the run before a lookup is tried.
         new Jalnora.Security.API.gamgetrepositoryconnection(context).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV12AuthenticationType.gxTpr_Name = AV13Name;
         // The Display action fills AV12AuthenticationType in place. Its error collection replaces
         // the earlier one, so only the errors from this call reach the caller.
         new Jalnora.Security.API.gamauthenticationtypeapi(context).execute( AV9CacheRepository, "Display", ref AV12AuthenticationType, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            AV14Type = AV12AuthenticationType.gxTpr_Typeid;
         }
         cleanup();
      }

      /// <summary>
      /// Every exit from executePrivate passes through here, so the connections of a main instance
      /// are always closed.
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

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12AuthenticationType = new SdtAuthenticationTypeSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV11isOK ;
      private string AV13Name ;
      private string AV14Type ;
      private string aP1_Type ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtAuthenticationTypeSDT AV12AuthenticationType ;
   }

}

/*
 * Looks up the roles of one application: execute takes an SdtApplicationSDT and hands back a role
 * collection and an error collection. Every public entry point seeds AV15Application, AV14Roles
 * and AV12Errors, then calls initialize before executePrivate. executePrivate gets a repository
 * through gamgetrepositoryconnection. If that reports no errors and the application's Guid is not
 * blank, it asks gamapplicationgivenidgetroles for the roles; if the Guid is blank, it adds error
 * code 39. cleanup runs on each exit path of executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;

namespace Jalnora.Security.API {
   public class applicationgetallroles : GXProcedure {
      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the connections open.
      /// </summary>
      public applicationgetallroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores. IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public applicationgetallroles( ) : base()
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run after the fields are seeded and before executePrivate. The out values
      /// are read from the fields afterwards, so they hold whatever executePrivate last assigned.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15Application = aP0_Application;
         this.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP1_Roles=this.AV14Roles;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute, but the errors come back as the return value and the out errors land in
      /// the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       out GXBaseCollection<SdtRoleSDT> aP1_Roles )
      {
         execute(aP0_Application, out aP1_Roles, out aP2_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the work for a fresh instance on a thread-pool thread; that instance takes the submit
      /// settings from this context. The method returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         applicationgetallroles objapplicationgetallroles;
         objapplicationgetallroles = new applicationgetallroles();
         objapplicationgetallroles.AV15Application = aP0_Application;
         objapplicationgetallroles.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         objapplicationgetallroles.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         objapplicationgetallroles.context.SetSubmitInitialConfig(context);
         objapplicationgetallroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objapplicationgetallroles);
         aP1_Roles=this.AV14Roles;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationgetallroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Any error here ends the procedure with the roles collection still empty, as the entry
         // point created it.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Only a Guid that is non-blank after trimming trailing spaces counts as present.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Application.gxTpr_Guid), "") != 0 )
         {
            // A nonzero Applicationbase triggers a roles lookup for that base id first; the lookup
            // for the application's own Id follows in either case.
            if ( ! (0==AV15Application.gxTpr_Applicationbase) )
            {
               new gamapplicationgivenidgetroles(context ).execute(  AV10CacheRepository,  AV15Application.gxTpr_Applicationbase, true, out  AV14Roles, out  AV12Errors) ;
            }
            new gamapplicationgivenidgetroles(context ).execute(  AV10CacheRepository,  AV15Application.gxTpr_Id, true, out  AV14Roles, out  AV12Errors) ;
         }
         else
         {
            // Blank Guid: no lookup is made, and the roles collection stays empty.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body. Connections are closed only when this instance created
      /// its own context.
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
      /// Builds new repository, connection and error objects on each run and resets context.Gx_err
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtApplicationSDT AV15Application ;
      private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtRoleSDT> AV14Roles ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
   }

}

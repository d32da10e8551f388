/*
 * Decides whether a user counts as only a query administrator. The answer is true when multiple
 * repositories are in use and the user type compares equal to "GXqueryAdministrator", and false in
 * every other case. Each entry point stores the two inputs, presets the result to false and runs
 * initialize; executePrivate then sets the result before cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using System.Threading;
   public class userisonlygxqueryadministrator : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context. IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public userisonlygxqueryadministrator( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public userisonlygxqueryadministrator( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is preset to false before the check runs, then read back after executePrivate
      /// has set it.
      /// </summary>
      public void execute( bool aP0_MultipleRepositories ,
                           string aP1_UserType ,
                           out bool aP2_IsOnlyGXqueryAdministrator )
      {
         this.AV11MultipleRepositories = aP0_MultipleRepositories;
         this.AV10UserType = aP1_UserType;
         this.AV9IsOnlyGXqueryAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsOnlyGXqueryAdministrator=this.AV9IsOnlyGXqueryAdministrator;
      }

      public bool executeUdp( bool aP0_MultipleRepositories ,
                              string aP1_UserType )
      {
         this.AV11MultipleRepositories = aP0_MultipleRepositories;
         this.AV10UserType = aP1_UserType;
         this.AV9IsOnlyGXqueryAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsOnlyGXqueryAdministrator=this.AV9IsOnlyGXqueryAdministrator;
         return AV9IsOnlyGXqueryAdministrator ;
      }

      /// <summary>
      /// Queues the check on a new instance on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( bool aP0_MultipleRepositories ,
                                 string aP1_UserType ,
                                 out bool aP2_IsOnlyGXqueryAdministrator )
      {
         userisonlygxqueryadministrator objuserisonlygxqueryadministrator;
         objuserisonlygxqueryadministrator = new userisonlygxqueryadministrator();
         objuserisonlygxqueryadministrator.AV11MultipleRepositories = aP0_MultipleRepositories;
         objuserisonlygxqueryadministrator.AV10UserType = aP1_UserType;
         objuserisonlygxqueryadministrator.AV9IsOnlyGXqueryAdministrator = false ;
         objuserisonlygxqueryadministrator.context.SetSubmitInitialConfig(context);
         objuserisonlygxqueryadministrator.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objuserisonlygxqueryadministrator);
         aP2_IsOnlyGXqueryAdministrator=this.AV9IsOnlyGXqueryAdministrator;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userisonlygxqueryadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Both conditions must hold. For example, (true, "GXqueryAdministrator") gives true,
         // while (false, "GXqueryAdministrator") and (true, any other string) give false.
         if ( AV11MultipleRepositories && ( StringUtil.StrCmp(AV10UserType, "GXqueryAdministrator") == 0 ) )
         {
            AV9IsOnlyGXqueryAdministrator = true;
         }
         else
         {
            AV9IsOnlyGXqueryAdministrator = false;
         }
         cleanup();
      }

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
      /// No working objects are needed here, so the only step is resetting the context's error code
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV10UserType ;
      private bool AV11MultipleRepositories ;
      private bool AV9IsOnlyGXqueryAdministrator ;
      private bool aP2_IsOnlyGXqueryAdministrator ;
   }

}

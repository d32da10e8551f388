/*
 * Decides from a user-type string whether the user counts as a GXquery administrator. With
 * multiple repositories, only the exact type GXqueryAdministrator qualifies. With a single
 * repository, MetadataAdministrator qualifies as well. Every entry point starts the flag at false,
 * and executePrivate sets it once. executeSubmit runs the decision on a separate queued instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class userisgxqueryadministrator : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance owns its context, so cleanup closes the
      /// connections.
      /// </summary>
      public userisgxqueryadministrator( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is shared and its connections stay open.
      /// </summary>
      public userisgxqueryadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The user type is passed to StrCmp as given; this procedure does not normalize it.
      /// </summary>
      public void execute( bool aP0_MultipleRepositories ,
                           string aP1_UserType ,
                           out bool aP2_IsGXqueryAdministrator )
      {
         this.AV11MultipleRepositories = aP0_MultipleRepositories;
         this.AV10UserType = aP1_UserType;
         this.AV9IsGXqueryAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsGXqueryAdministrator=this.AV9IsGXqueryAdministrator;
      }

      public bool executeUdp( bool aP0_MultipleRepositories ,
                              string aP1_UserType )
      {
         this.AV11MultipleRepositories = aP0_MultipleRepositories;
         this.AV10UserType = aP1_UserType;
         this.AV9IsGXqueryAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsGXqueryAdministrator=this.AV9IsGXqueryAdministrator;
         return AV9IsGXqueryAdministrator ;
      }

      public void executeSubmit( bool aP0_MultipleRepositories ,
                                 string aP1_UserType ,
                                 out bool aP2_IsGXqueryAdministrator )
      {
         userisgxqueryadministrator objuserisgxqueryadministrator;
         // The worker owns a new context, which is seeded from the caller's context before it is
         // queued.
         objuserisgxqueryadministrator = new userisgxqueryadministrator();
         objuserisgxqueryadministrator.AV11MultipleRepositories = aP0_MultipleRepositories;
         objuserisgxqueryadministrator.AV10UserType = aP1_UserType;
         objuserisgxqueryadministrator.AV9IsGXqueryAdministrator = false ;
         objuserisgxqueryadministrator.context.SetSubmitInitialConfig(context);
         objuserisgxqueryadministrator.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objuserisgxqueryadministrator));
         // The out value is this instance's field, still false, not the worker's result.
         aP2_IsGXqueryAdministrator=this.AV9IsGXqueryAdministrator;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userisgxqueryadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Example: the type MetadataAdministrator gives false when multiple repositories is true,
         // and true when it is false. An empty string or any other type gives false in both cases.
         if ( AV11MultipleRepositories )
         {
            AV9IsGXqueryAdministrator = (bool)(((StringUtil.StrCmp(AV10UserType, "GXqueryAdministrator")==0)));
         }
         else
         {
            // In single-repository mode, either of the two administrator types is accepted.
            AV9IsGXqueryAdministrator = (bool)(((StringUtil.StrCmp(AV10UserType, "GXqueryAdministrator")==0)||(StringUtil.StrCmp(AV10UserType, "MetadataAdministrator")==0)));
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections.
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
         // There is nothing to reset beyond the context error flag.
         context.Gx_err = 0;
      }

      private bool AV11MultipleRepositories ;
      private bool AV9IsGXqueryAdministrator ;
      private string AV10UserType ;
      private bool aP2_IsGXqueryAdministrator ;
   }

}

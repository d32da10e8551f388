/*
 * Decides whether a user type counts as a metadata administrator. With multiple repositories only
 * "MetadataAdministrator" qualifies; otherwise "GXqueryAdministrator" qualifies as well. The
 * execute variants set the result field to false, run executePrivate and read the field back.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class userismetadataadministrator : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public userismetadataadministrator( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public userismetadataadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns true through the out parameter only when the user type matches a name allowed for
      /// the repository mode.
      /// </summary>
      public void execute( bool aP0_MultipleRepositories ,
                           string aP1_UserType ,
                           out bool aP2_IsMetadataAdministrator )
      {
         this.AV12MultipleRepositories = aP0_MultipleRepositories;
         this.AV11UserType = aP1_UserType;
         this.AV9IsMetadataAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
      }

      public bool executeUdp( bool aP0_MultipleRepositories ,
                              string aP1_UserType )
      {
         this.AV12MultipleRepositories = aP0_MultipleRepositories;
         this.AV11UserType = aP1_UserType;
         this.AV9IsMetadataAdministrator = false ;
         initialize();
         executePrivate();
         aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
         return AV9IsMetadataAdministrator ;
      }

      /// <summary>
      /// Queues the check on a separate instance and returns at once; the out value is read from
      /// this instance's field, which was just set to false.
      /// </summary>
      public void executeSubmit( bool aP0_MultipleRepositories ,
                                 string aP1_UserType ,
                                 out bool aP2_IsMetadataAdministrator )
      {
         userismetadataadministrator objuserismetadataadministrator;
         objuserismetadataadministrator = new userismetadataadministrator();
         objuserismetadataadministrator.AV12MultipleRepositories = aP0_MultipleRepositories;
         objuserismetadataadministrator.AV11UserType = aP1_UserType;
         objuserismetadataadministrator.AV9IsMetadataAdministrator = false ;
         objuserismetadataadministrator.context.SetSubmitInitialConfig(context);
         objuserismetadataadministrator.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objuserismetadataadministrator);
         aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userismetadataadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Example: "GXqueryAdministrator" gives true with a single repository but false with
         // multiple repositories. "MetadataAdministrator" gives true in both modes, and any other
         // value, including an empty string, gives false.
         if ( AV12MultipleRepositories )
         {
            AV9IsMetadataAdministrator = StringUtil.StrCmp(AV11UserType, "MetadataAdministrator") == 0;
         }
         else
         {
            AV9IsMetadataAdministrator = StringUtil.StrCmp(AV11UserType, "GXqueryAdministrator") == 0 || StringUtil.StrCmp(AV11UserType, "MetadataAdministrator") == 0;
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
      /// Only resets Gx_err; the inputs and the false result set by the execute methods are kept.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV12MultipleRepositories ;
      private bool AV9IsMetadataAdministrator ;
      private bool aP2_IsMetadataAdministrator ;
      private string AV11UserType ;
   }

}

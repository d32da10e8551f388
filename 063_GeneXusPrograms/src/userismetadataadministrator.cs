/*
 * Decides whether a user type counts as a metadata administrator, given whether several
 * repositories are in use. It reads no data: executePrivate only compares the passed type string
 * against the type names that getusertype produces, and the answer depends on the repository mode.
 * execute stores both inputs, runs the check and returns the boolean, and executeUdp returns that
 * same value directly.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Db;
using GeneXus.Procedure;
using GeneXus.Db;
using System;
using GeneXus.Data.NTier;
using System.Data.Common;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
public class userismetadataadministrator : GXProcedure
{
   /// <summary>
   /// Owns its context, so cleanup closes its connections.
   /// </summary>
   public userismetadataadministrator( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Shares the caller's context, so cleanup leaves its connections open.
   /// </summary>
   public userismetadataadministrator( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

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
      execute(aP0_MultipleRepositories, aP1_UserType, out aP2_IsMetadataAdministrator);
      return AV9IsMetadataAdministrator ;
   }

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
      // The queued copy runs on a thread-pool thread, and errors there are logged and then
      // rethrown.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objuserismetadataadministrator);
      aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((userismetadataadministrator)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // With several repositories only "MetadataAdministrator" qualifies, so
      // "GXqueryAdministrator" gives false. With one repository, either administrator type gives
      // true. "SimpleUser" or any other string gives false in both modes.
      if ( AV12MultipleRepositories )
      {
         AV9IsMetadataAdministrator = (bool)((StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0)) ;
      }
      else
      {
         AV9IsMetadataAdministrator = (bool)(((StringUtil.StrCmp(AV11UserType, "GXqueryAdministrator")==0) || (StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0))) ;
      }
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only for an owned context, then calls exitApplication.
   /// </summary>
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

   public override void initialize( )
   {
      context.Gx_err = 0 ;
   }

   private bool AV12MultipleRepositories ;
   private bool AV9IsMetadataAdministrator ;
   private string AV11UserType ;
   private bool aP2_IsMetadataAdministrator ;
}

}

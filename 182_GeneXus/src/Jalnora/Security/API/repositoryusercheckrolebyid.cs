/*
 * Reports whether the current session holds a role with the given numeric id. After getting the
 * repository connection, executePrivate reads the session in "GET" mode with type 1. It then scans
 * the session's role list in order and stops at the first role whose Id matches. Errors from the
 * session read are passed to gamsaverepositoryerror and leave the answer false. Errors from the
 * repository lookup end the run without being saved.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class repositoryusercheckrolebyid : GXProcedure
   {
      public repositoryusercheckrolebyid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryusercheckrolebyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it stores the role id, resets the answer, initializes, runs, and
      /// copies the answer out.
      /// </summary>
      public void execute( long aP0_RoleId ,
                           out bool aP1_isOK )
      {
         this.AV12RoleId = aP0_RoleId;
         this.AV11isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV11isOK;
      }

      /// <summary>
      /// Same sequence as execute, but it returns the answer directly.
      /// </summary>
      public bool executeUdp( long aP0_RoleId )
      {
         this.AV12RoleId = aP0_RoleId;
         this.AV11isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV11isOK;
         return AV11isOK ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread using a fresh instance; this call returns without
      /// waiting for the result.
      /// </summary>
      public void executeSubmit( long aP0_RoleId ,
                                 out bool aP1_isOK )
      {
         repositoryusercheckrolebyid objrepositoryusercheckrolebyid;
         objrepositoryusercheckrolebyid = new repositoryusercheckrolebyid();
         objrepositoryusercheckrolebyid.AV12RoleId = aP0_RoleId;
         objrepositoryusercheckrolebyid.AV11isOK = false ;
         objrepositoryusercheckrolebyid.context.SetSubmitInitialConfig(context);
         objrepositoryusercheckrolebyid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositoryusercheckrolebyid);;
         aP1_isOK=this.AV11isOK;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositoryusercheckrolebyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Any error from the repository lookup ends the run here, before the session is read.
         new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Reset before the session read so that a failed read yields false.
         AV11isOK = false;
         AV16SessionPar.gxTpr_Mode = "GET";
         AV16SessionPar.gxTpr_Type = 1;
         new Jalnora.Security.API.gamsessionapiread(context ).execute(  AV9CacheRepository,  AV16SessionPar, out  AV15Session, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            // Role positions run from 1 to Count; for example, with roles 5 and 9 and RoleId 9,
            // the match comes at position 2 and the loop breaks.
            AV19GXV1 = 1;
            while ( AV19GXV1 <= AV15Session.gxTpr_Roles.Count )
            {
               AV13RoleItem = ((Jalnora.Security.API.SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV19GXV1));
               if ( AV13RoleItem.gxTpr_Id == AV12RoleId )
               {
                  AV11isOK = true;
                  if (true) break;
               }
               AV19GXV1 = (int)(AV19GXV1+1);
            }
         }
         // This is only reached with errors left by the session read, because lookup errors
         // returned earlier.
         if ( AV10Errors.Count > 0 )
         {
            new Jalnora.Security.API.gamsaverepositoryerror(context ).execute(  AV10Errors) ;
         }
         cleanup();
      }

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
      /// Creates fresh parameter, session and role objects for each run.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV16SessionPar = new Jalnora.Security.API.SdtAPISessionParSDT(context);
         AV15Session = new SdtSessionSDT(context);
         AV13RoleItem = new Jalnora.Security.API.SdtSessionRoleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based loop position within the session's role list.
      /// </summary>
      private int AV19GXV1 ;
      private long AV12RoleId ;
      private bool AV11isOK ;
      private bool aP1_isOK ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV10Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private Jalnora.Security.API.SdtSessionRoleSDT AV13RoleItem ;
      private SdtSessionSDT AV15Session ;
      private Jalnora.Security.API.SdtAPISessionParSDT AV16SessionPar ;
   }

}

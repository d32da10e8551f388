/*
 * Fetches the current session's user so that user can complete missing required data. It obtains
 * the cached repository and loads the session, then rejects an expired session. For a session that
 * is not anonymous and has status "D", it asks gamuservalidrequireddata whether the user's
 * required data is complete. The session's user is returned only when that check reports
 * incomplete data; every other outcome returns an empty user along with an error. initialize must
 * run first, because it creates the repository, session and error objects that the called
 * procedures fill in.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class repositorygetuserbykeytocompleteuserdata : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public repositorygetuserbykeytocompleteuserdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public repositorygetuserbykeytocompleteuserdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtUserSDT aP0_User ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV13User = new SdtUserSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_User=this.AV13User;
         aP1_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtUserSDT aP0_User )
      {
         this.AV13User = new SdtUserSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_User=this.AV13User;
         aP1_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      public void executeSubmit( out SdtUserSDT aP0_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         repositorygetuserbykeytocompleteuserdata objrepositorygetuserbykeytocompleteuserdata;
         objrepositorygetuserbykeytocompleteuserdata = new repositorygetuserbykeytocompleteuserdata();
         objrepositorygetuserbykeytocompleteuserdata.AV13User = new SdtUserSDT(context) ;
         objrepositorygetuserbykeytocompleteuserdata.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositorygetuserbykeytocompleteuserdata.context.SetSubmitInitialConfig(context);
         objrepositorygetuserbykeytocompleteuserdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrepositorygetuserbykeytocompleteuserdata);
         aP0_User=this.AV13User;
         aP1_Errors=this.AV12Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositorygetuserbykeytocompleteuserdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset to an empty user, so every failure path returns a blank user.
         AV13User = new SdtUserSDT(context) ;
         // Fills the repository and connection objects and replaces AV12Errors with its own list.
         // Any error here ends the run before the START trace line, so a connection failure writes
         // no trace.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"RepositoryGetUserToCompleteUserData"+" ====== START  ---");
         }
         // The session load replaces the error list again, so only errors from this call, plus
         // those added below, reach the caller.
         new gamloadsession(context ).execute( AV10CacheRepository, out  AV25Session, out  AV12Errors) ;
         if ( AV12Errors.Count == 0 )
         {
            AV23Now = DateTimeUtil.Now( context);
            // Expiry is strict: a session whose Expires equals the current time still counts as
            // valid.
            if ( AV23Now > AV25Session.gxTpr_Expires )
            {
               AV11Error = new SdtErrorSDT(context) ;
               // Code 13 is recorded when the session is past its expiry; the message text is
               // looked up from the GAM error domain by that code.
               AV11Error.gxTpr_Code = 13;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            else
            {
               // Only a non-anonymous session with status "D" goes on to the required-data check;
               // every other session, including an anonymous one, gets error code 162.
               if ( ! AV25Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV25Session.gxTpr_Status, "D") == 0 ) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context) ;
                  AV11Error.gxTpr_Code = 162;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
         }
         // Traces the final user and error list as JSON for every outcome that got past the
         // connection step.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&User...:"+AV13User.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"&Errors.:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==++"+"-RepositoryGetUserToCompleteUserData"+" ====== END !!!");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'COMPLETEREQUIREDDATA' Routine */
         returnInSub = false ;
         // The check runs against the session user's GUID and reports problems in its own list,
         // AV28ErrorsRequieredData, which is kept apart from the errors returned to the caller.
         new gamuservalidrequireddata(context ).execute( AV10CacheRepository, AV25Session.gxTpr_User.gxTpr_Guid, out  AV28ErrorsRequieredData, out  AV27CompleteUserDataOK) ;
         // When data is incomplete, code 161 is added to the required-data list, that list is
         // saved as a repository error, and the session user becomes the result. The caller's
         // error list stays empty here, since it held no entries before this routine ran.
         if ( ! AV27CompleteUserDataOK )
         {
            AV11Error = new SdtErrorSDT(context) ;
            AV11Error.gxTpr_Code = 161;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
            AV28ErrorsRequieredData.Add(AV11Error, 1);
            new gamsaverepositoryerror(context ).execute( AV28ErrorsRequieredData) ;
            AV13User = AV25Session.gxTpr_User;
         }
         else
         {
            // When the data is already complete, the caller gets error code 162 together with the
            // empty user.
            AV11Error = new SdtErrorSDT(context) ;
            AV11Error.gxTpr_Code = 162;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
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
      /// Creates the objects that the called procedures fill in; AV23Now holds DateTime.MinValue
      /// until the session branch sets it.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV25Session = new SdtSessionSDT(context);
         AV23Now = (DateTime)(DateTime.MinValue);
         AV11Error = new SdtErrorSDT(context);
         AV28ErrorsRequieredData = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         context.Gx_err = 0;
      }

      private bool returnInSub ;
      private bool AV27CompleteUserDataOK ;
      private SdtUserSDT aP0_User ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtErrorSDT> AV28ErrorsRequieredData ;
      private DateTime AV23Now ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
      private SdtSessionSDT AV25Session ;
      private SdtUserSDT AV13User ;
   }

}

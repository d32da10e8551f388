/*
 * Returns the current session's user when that user's required data is still incomplete, and
 * reports an error otherwise. ExecutePrivate gets the cached repository through
 * gamgetrepositoryconnection and loads the session with gamloadsession. Only for a non-anonymous
 * session whose Status is "D" does it run S111, which checks the user's required data with
 * gamuservalidrequireddata. Each called procedure replaces AV12Errors through its out parameter.
 * The returned list is therefore the one from the last call that wrote it, plus any 162 error
 * added here.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositorygetuserbykeytocompleteuserdata : GXProcedure
   {
      public repositorygetuserbykeytocompleteuserdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context. IsMain set to false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public repositorygetuserbykeytocompleteuserdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize recreates both outputs, and ExecutePrivate creates a fresh user again. The user
      /// comes back empty unless S111 copies the session user into it.
      /// </summary>
      public void execute( out SdtUserSDT aP0_User ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV13User = new SdtUserSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP0_User=this.AV13User;
         aP1_Errors=this.AV12Errors;
      }

      /// <summary>
      /// The error out value lands in the field aP1_Errors, and the method returns the same
      /// AV12Errors collection.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtUserSDT aP0_User )
      {
         execute(out aP0_User, out aP1_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Same as execute, but the work runs through SubmitImpl, and the outputs are read once it
      /// returns.
      /// </summary>
      public void executeSubmit( out SdtUserSDT aP0_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV13User = new SdtUserSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP0_User=this.AV13User;
         aP1_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV13User = new SdtUserSDT(context);
         // AV10CacheRepository is passed by ref and comes back filled. Any error here ends the
         // call with an empty user.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryGetUserByKeyToCompleteUserData ====== START  ---");
         }
         // gamloadsession replaces AV12Errors with its own list.
         new gamloadsession(context ).execute( AV10CacheRepository, out  AV25Session, out  AV12Errors) ;
         if ( AV12Errors.Count == 0 )
         {
            // Only a non-anonymous session with Status "D" goes on to the required-data check. Any
            // other session gets error 162 and an empty user.
            if ( ! AV25Session.gxTpr_Isanonymous && StringUtil.StrCmp(AV25Session.gxTpr_Status, "D") == 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 162;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:" + AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryGetUserByKeyToCompleteUserData ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Checks the session user's required data by GUID. When data is missing, error 161 is added
      /// to the required-data list and not to AV12Errors. That list is stored through
      /// gamsaverepositoryerror, and the session user becomes the output. When data is complete,
      /// error 162 goes to AV12Errors and the output user stays empty.
      /// </summary>
      protected void S111( )
      {
         /* 'MERGEUSERDATAFORSESSION' Routine */
         returnInSub = false;
         new gamuservalidrequireddata(context ).execute( AV10CacheRepository,  AV25Session.gxTpr_User.gxTpr_Guid, out  AV28ErrorsRequieredData, out  AV27CompleteUserDataOK) ;
         // A false flag means some required data is still missing, which is the only case that
         // returns a user.
         if ( ! AV27CompleteUserDataOK )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 161;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            // The 161 error goes only into AV28ErrorsRequieredData, so callers never see it in the
            // returned list.
            AV28ErrorsRequieredData.Add(AV11Error, 1);
            new gamsaverepositoryerror(context ).execute( AV28ErrorsRequieredData) ;
            AV13User = AV25Session.gxTpr_User;
         }
         else
         {
            // Complete data yields the same code 162 as an ineligible session, so callers cannot
            // tell the two apart by code.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 162;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Closes the cursors, closes connections only when standalone, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates an empty instance for each object field, so AV10CacheRepository already exists
      /// when it is passed by ref.
      /// </summary>
      public override void initialize( )
      {
         AV13User = new SdtUserSDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV25Session = new SdtSessionSDT(context);
         AV11Error = new SdtErrorSDT(context);
         AV28ErrorsRequieredData = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private bool returnInSub ;
      private bool AV27CompleteUserDataOK ;
      private SdtUserSDT AV13User ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtSessionSDT AV25Session ;
      private SdtErrorSDT AV11Error ;
      private GXBaseCollection<SdtErrorSDT> AV28ErrorsRequieredData ;
      private SdtUserSDT aP0_User ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
   }

}

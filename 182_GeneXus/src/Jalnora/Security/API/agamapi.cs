/*
 * Three API procedures share one life cycle. A caller constructs the object, execute copies the
 * inputs into fields, initialize resets working state, executePrivate does the work, and the out
 * parameters are read back from the fields. getallusers passes its filter on to
 * getallusersorderby. gamupdaterepository opens the repository cache connection, checks for a GAM
 * admin user and then runs a repository "Update". repositoryupdateuserbykeytocompleteuserdata
 * checks the current session, updates the matching user, marks its stored data as complete and
 * commits, using SQL cursors supplied by the two helper classes at the end. Failures come back as
 * entries in an ErrorSDT collection, not as exceptions.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Returns the users that match a filter, together with any errors, by delegating the whole
   /// query to getallusersorderby.
   /// </summary>
   public class getallusers : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns its own context and data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public getallusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public getallusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result collections are created before the work runs, so the out values are never null
      /// even when the delegate adds nothing.
      /// </summary>
      public void execute( SdtUserFilterSDT aP0_UserFilter ,
                           out GXBaseCollection<SdtUserSDT> aP1_Users ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14UserFilter = aP0_UserFilter;
         this.AV11Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Users=this.AV11Users;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is the return value; aP2_Errors is a field that
      /// exists only to receive the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserFilterSDT aP0_UserFilter ,
                                                       out GXBaseCollection<SdtUserSDT> aP1_Users )
      {
         execute(aP0_UserFilter, out aP1_Users, out aP2_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a fresh, self-owning instance and returns at
      /// once, without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( SdtUserFilterSDT aP0_UserFilter ,
                                 out GXBaseCollection<SdtUserSDT> aP1_Users ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         getallusers objgetallusers;
         objgetallusers = new getallusers();
         objgetallusers.AV14UserFilter = aP0_UserFilter;
         objgetallusers.AV11Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
         objgetallusers.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The new instance's own context takes its starting configuration from this instance's
         // context before initialize runs.
         objgetallusers.context.SetSubmitInitialConfig(context);
         objgetallusers.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetallusers);
         aP1_Users=this.AV11Users;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Runs on the pool thread. The exception is written to the event log before it is rethrown,
      /// so its details are recorded even though nothing on that thread catches it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getallusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Passes 0 as the second argument and receives both collections from the delegate. cleanup
      /// runs afterwards on every path.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         new getallusersorderby(context ).execute(  AV14UserFilter, 0, out  AV11Users, out  AV16Errors) ;
         cleanup();
      }

      /// <summary>
      /// Every executePrivate path ends here. Only an instance that owns its context closes the
      /// connections; exitApplication is called either way.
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
      /// Resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Out-parameter targets used by executeUdp; they hold no state between calls.
      /// </summary>
      private GXBaseCollection<SdtUserSDT> aP1_Users ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtUserSDT> AV11Users ;
      private SdtUserFilterSDT AV14UserFilter ;
   }

   /// <summary>
   /// Updates a repository definition. It first opens the repository cache connection and confirms
   /// a GAM admin user, then applies the change through repositoryapi.
   /// </summary>
   public class gamupdaterepository : GXProcedure
   {
      public gamupdaterepository( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamupdaterepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// isOK is preset to false and the error list starts empty, so an early return from
      /// executePrivate still leaves defined out values.
      /// </summary>
      public void execute( SdtRepositorySDT aP0_Repository ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10Repository = aP0_Repository;
         this.AV9isOK = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV8Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_Repository, out aP1_isOK, out aP2_Errors);
         return AV8Errors ;
      }

      public void executeSubmit( SdtRepositorySDT aP0_Repository ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamupdaterepository objgamupdaterepository;
         objgamupdaterepository = new gamupdaterepository();
         objgamupdaterepository.AV10Repository = aP0_Repository;
         objgamupdaterepository.AV9isOK = false ;
         objgamupdaterepository.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamupdaterepository.context.SetSubmitInitialConfig(context);
         objgamupdaterepository.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamupdaterepository);
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV8Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamupdaterepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV9isOK = false ;
         // Fills the repository cache object built by initialize. If any error is returned, no
         // connection is available, so the errors are saved through gamsaverepositoryerror and the
         // procedure stops.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV8Errors) ;
         if ( AV8Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
            cleanup();
            return  ;
         }
         // Sets isOK and replaces the error list. When the check fails, the errors are logged
         // under the program name as JSON and also saved before stopping.
         new gamisgamadminuser(context ).execute(  AV11CacheRepository, out  AV9isOK, out  AV8Errors) ;
         if ( ! AV9isOK )
         {
            new gamgenerategenerallog(context ).execute(  AV15Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV8Errors.ToJSonString(false)) ;
            new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
            cleanup();
            return  ;
         }
         // Performs the actual update. Its errors replace the earlier list and are returned to the
         // caller without being saved through gamsaverepositoryerror.
         new repositoryapi(context ).execute(  "Update",  AV10Repository, out  AV8Errors) ;
         if ( AV8Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Reached only when all three steps reported no errors.
         AV9isOK = true ;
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
      /// Creates empty cache objects for gamgetrepositoryconnection to fill and sets the program
      /// name used in the log line written when the admin check fails.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15Pgmname = "";
         AV15Pgmname = "GAMUpdateRepository";
         context.Gx_err = 0;
      }

      private bool AV9isOK ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private string AV15Pgmname ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtRepositorySDT AV10Repository ;
   }

   /// <summary>
   /// Completes a user's data. For a live session in status "D" whose user GUID matches the
   /// submitted user, it updates that user, sets UserDataReqComplete on the stored row, commits,
   /// and in most cases refreshes the session.
   /// </summary>
   public class repositoryupdateuserbykeytocompleteuserdata : GXProcedure
   {
      public repositoryupdateuserbykeytocompleteuserdata( )
      {
         // Requests that connections be dropped at cleanup; both constructors set this.
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is later used to tell the smart cache that the User table changed.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryupdateuserbykeytocompleteuserdata( IGxContext context )
      {
         this.DisconnectAtCleanup = true;
         // Works on the context returned by UtlClone instead of the caller's own context object,
         // and IsMain is false.
         this.context = context.UtlClone();
         this.IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         repositoryupdateuserbykeytocompleteuserdata objrepositoryupdateuserbykeytocompleteuserdata;
         objrepositoryupdateuserbykeytocompleteuserdata = new repositoryupdateuserbykeytocompleteuserdata();
         objrepositoryupdateuserbykeytocompleteuserdata.AV13User = aP0_User;
         objrepositoryupdateuserbykeytocompleteuserdata.AV12isOK = false ;
         objrepositoryupdateuserbykeytocompleteuserdata.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositoryupdateuserbykeytocompleteuserdata.context.SetSubmitInitialConfig(context);
         objrepositoryupdateuserbykeytocompleteuserdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrepositoryupdateuserbykeytocompleteuserdata);
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositoryupdateuserbykeytocompleteuserdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// isOK only becomes true inside S111, so every other path reports false.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV12isOK = false ;
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // When tracing is enabled, the start marker and the input user as JSON are sent to the
         // status output.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryUpdateUserToCompleteUserData ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13User.ToJSonString(false));
         }
         // If loading the session fails, none of the branches run, and those errors go straight to
         // the final trace and the caller.
         new gamloadsession(context ).execute(  AV9CacheRepository, out  AV28Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV18Now = DateTimeUtil.Now( context);
            // Example: if Expires is 10:00 and Now is 10:01, error 13 is added and no data is
            // touched.
            if ( AV18Now > AV28Session.gxTpr_Expires )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 13;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
            else if ( ! AV28Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV28Session.gxTpr_Status, "D") == 0 ) )
            {
               /* Execute user subroutine: 'GETUSERBYGUIDANDUPDATEDATA' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 162;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
         }
         // The end trace runs on every path that got past the connection step, including error
         // paths.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK...:"+StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-RepositoryUpdateUserToCompleteUserData ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Updates the session's user, and only when the submitted GUID equals the session user's
      /// GUID. Both cursor parameters are that same GUID.
      /// </summary>
      protected void S111( )
      {
         /* 'GETUSERBYGUIDANDUPDATEDATA' Routine */
         if ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV28Session.gxTpr_User.gxTpr_Guid) == 0 )
         {
            // Found flag: it stays 0 if the cursor returns no row, and that later produces error
            // 18.
            AV49GXLvl46 = 0;
            /* Using cursor P00C22 */
            pr_default.execute(0, new Object[] {AV28Session.gxTpr_User.gxTpr_Guid, AV28Session.gxTpr_User.gxTpr_Guid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the single fetched row out of the one-element buffers that the cursor
               // fills.
               A286UserGUID = P00C22_A286UserGUID[0] ;
               A358UserAutTypeName = P00C22_A358UserAutTypeName[0] ;
               A437UserNameSpace = P00C22_A437UserNameSpace[0] ;
               A40UserName = P00C22_A40UserName[0] ;
               A1041UserDataReqComplete = P00C22_A1041UserDataReqComplete[0] ;
               A1042UserDataReqCompleteKey = P00C22_A1042UserDataReqCompleteKey[0] ;
               n1042UserDataReqCompleteKey = P00C22_n1042UserDataReqCompleteKey[0] ;
               AV49GXLvl46 = 1;
               // Authentication type, namespace and name are taken from the stored row, which
               // overrides whatever the caller sent for those fields before userapi runs.
               AV13User.gxTpr_Authenticationtypename = A358UserAutTypeName;
               AV13User.gxTpr_Namespace = A437UserNameSpace;
               AV13User.gxTpr_Name = A40UserName;
               // userapi replaces the error list, so only its result decides whether the row is
               // marked complete.
               new userapi(context ).execute(  "Update",  AV13User, out  AV11Errors) ;
               // On success the row is flagged complete, the key is reset, and its null indicator
               // is cleared so that a value, not NULL, is bound.
               if ( AV11Errors.Count == 0 )
               {
                  A1041UserDataReqComplete = true;
                  A1042UserDataReqCompleteKey = "";
                  n1042UserDataReqCompleteKey = false;
               }
               // Runs on both outcomes. When userapi failed, the fetched flag and key are written
               // back unchanged.
               pr_default.execute(1, new Object[] {A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A286UserGUID});
               pr_default.close(1);
               // Marks the User table as updated in the smart cache so that cached reads see the
               // change.
               dsDefault.SmartCacheProvider.SetUpdated("User") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing the select cursor is required before the next execute of cursor 0.
            pr_default.close(0);
            // No row matched the session GUID, so error 18 is added.
            if ( AV49GXLvl46 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 18;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            // The submitted user is not the session's user, so error 162 is added and nothing is
            // read or written.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 162;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
         }
         // Changes are committed only when the list is still empty, so a failed userapi call or a
         // missing row is never committed.
         if ( AV11Errors.Count == 0 )
         {
            context.CommitDataStores("repositoryupdateuserbykeytocompleteuserdata",pr_default);
            // For any session type except 3, the session is passed by reference to gamsessionapi
            // in mode LOGINFROMTMP. Its errors replace the list after the commit has already
            // happened.
            if ( AV28Session.gxTpr_Type != 3 )
            {
               AV29SessionPar.gxTpr_Mode = "LOGINFROMTMP";
               AV29SessionPar.gxTpr_Type = AV28Session.gxTpr_Type;
               new gamsessionapi(context ).execute(  AV9CacheRepository,  AV29SessionPar, ref  AV28Session, out  AV11Errors) ;
            }
         }
         // isOK reflects the last error list, so a failing session refresh reports false even
         // though the update was committed.
         if ( AV11Errors.Count == 0 )
         {
            AV12isOK = true;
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
      /// Creates one-element buffers for the cursor result. pr_default binds them to cursor 0 and
      /// nothing to cursor 1, the update; pr_gam gets no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV28Session = new SdtSessionSDT(context);
         AV18Now = (DateTime)(DateTime.MinValue);
         AV10Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P00C22_A286UserGUID = new string[] {""} ;
         P00C22_A358UserAutTypeName = new string[] {""} ;
         P00C22_A437UserNameSpace = new string[] {""} ;
         P00C22_A40UserName = new string[] {""} ;
         P00C22_A1041UserDataReqComplete = new bool[] {false} ;
         P00C22_A1042UserDataReqCompleteKey = new string[] {""} ;
         P00C22_n1042UserDataReqCompleteKey = new bool[] {false} ;
         A286UserGUID = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A40UserName = "";
         A1042UserDataReqCompleteKey = "";
         AV29SessionPar = new SdtAPISessionParSDT(context);
         pr_gam = new DataStoreProvider(context, new repositoryupdateuserbykeytocompleteuserdata__gam(), new Object[][] {
         }
         );
         pr_default = new DataStoreProvider(context, new repositoryupdateuserbykeytocompleteuserdata__default(),
            new Object[][] {
                new Object[] {
               P00C22_A286UserGUID, P00C22_A358UserAutTypeName, P00C22_A437UserNameSpace, P00C22_A40UserName, P00C22_A1041UserDataReqComplete, P00C22_A1042UserDataReqCompleteKey, P00C22_n1042UserDataReqCompleteKey
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 inside the read loop when a row is found, otherwise left at 0.
      /// </summary>
      private short AV49GXLvl46 ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A1042UserDataReqCompleteKey ;
      private DateTime AV18Now ;
      private bool AV12isOK ;
      private bool returnInSub ;
      private bool A1041UserDataReqComplete ;
      /// <summary>
      /// Null indicator for UserDataReqCompleteKey. When true, the update binds NULL instead of the
      /// key string.
      /// </summary>
      private bool n1042UserDataReqCompleteKey ;
      private string A40UserName ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string[] P00C22_A286UserGUID ;
      private string[] P00C22_A358UserAutTypeName ;
      private string[] P00C22_A437UserNameSpace ;
      private string[] P00C22_A40UserName ;
      private bool[] P00C22_A1041UserDataReqComplete ;
      private string[] P00C22_A1042UserDataReqCompleteKey ;
      private bool[] P00C22_n1042UserDataReqCompleteKey ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtSessionSDT AV28Session ;
      private SdtUserSDT AV13User ;
      private SdtAPISessionParSDT AV29SessionPar ;
   }

   /// <summary>
   /// Cursor helper for the GAM store that defines no cursors; it only reports the store name.
   /// </summary>
   public class repositoryupdateuserbykeytocompleteuserdata__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         } ;
      }

      /// <summary>
      /// Static and built on first use, so every instance shares the same empty definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Cursor helper for pr_default. Index 0 is the row select and index 1 is the update; these
   /// match the indexes passed to pr_default.execute.
   /// </summary>
   public class repositoryupdateuserbykeytocompleteuserdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         } ;
      }

      /// <summary>
      /// Static and built only when null, so the SQL and parameter definitions are created once and
      /// shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both select parameters are 40-character GUIDs and receive the same session user
            // GUID.
            Object[] prmP00C22;
            prmP00C22 = new Object[] {
            new Object[] {"AV28Session__User__Guid",GXType.NChar,40,0} ,
            new Object[] {"AV28Session__User__Guid",GXType.NChar,40,0}
            } ;
            // The parameter order of the update follows its SQL: completion flag, key (up to 254
            // characters), then the GUID in the WHERE clause.
            Object[] prmP00C23;
            prmP00C23 = new Object[] {
            new Object[] {"UserDataReqComplete",GXType.Boolean,4,0} ,
            new Object[] {"UserDataReqCompleteKey",GXType.NChar,254,0} ,
            new Object[] {"UserGUID",GXType.NChar,40,0}
            } ;
            // The select uses FOR UPDATE, which locks the user row until the commit in S111. The
            // update then writes the completion flag and key for the same GUID.
            def= new CursorDef[] {
                new CursorDef("P00C22", "SELECT UserGUID, UserAutTypeName, UserNameSpace, UserName, UserDataReqComplete, UserDataReqCompleteKey FROM gam.User WHERE (UserGUID = ?) AND (UserGUID = ?)  FOR UPDATE OF UserDataReqComplete, UserDataReqCompleteKey",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00C22,1, 0,true,false )
               ,new CursorDef("P00C23", "UPDATE gam.User SET UserDataReqComplete=?, UserDataReqCompleteKey=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C23)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Each buffer slot follows the column order of the select. Slot 6 stores whether
            // column 6, the key, was NULL.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.getBool(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the two GUID values for the select.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  // parms follows the array passed in S111: flag, null indicator, key, GUID. When
                  // the null indicator is true, parameter 2 is bound as NULL and the key value is
                  // ignored.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
      }
   }

      /// <summary>
      /// Reports "GAM" as the data store name for these cursors, whose SQL reads and writes
      /// gam.User.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

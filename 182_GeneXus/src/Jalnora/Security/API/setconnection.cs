/*
 * Checks and adjusts the caller's GAM web session when a named connection is selected, and reports
 * success and errors to the caller. execute seeds the inputs, initialize builds every working
 * object, the web-session handle and the cursor provider, and then executePrivate runs.
 * executePrivate loads the general settings, the connection and its repository cache, then reads
 * the stored session and checks it against that repository. The subroutines S111, S121, S141 and
 * S131 share state through instance fields such as the session, the parent token and the token
 * flags, not through parameters. setconnection__default holds the six SQL cursors, whose rows are
 * copied by position into the P0003x buffer arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using System.Collections.Generic;

namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure object for one connection switch. initialize must run before executePrivate,
   /// because it creates the cursor provider and binds the web session that executePrivate reads.
   /// </summary>
   public class setconnection : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public setconnection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public setconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body, so calling it frees nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs, initializes, then runs the logic synchronously. isOK leaves as true
      /// only when executePrivate reaches its last step. The early returns for a missing connection
      /// or repository leave it false.
      /// </summary>
      public void execute( String aP0_ConName ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV17isOK = false ;
         // Later calls write their out parameter into this same field and replace the collection.
         // The caller therefore gets whichever list was written last.
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same as execute, but the error list is the return value and isOK stays an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_ConName ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_ConName, out aP1_isOK, out aP2_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context and queues its executePrivate on a
      /// thread pool thread, then returns at once. The outputs are read from this instance's
      /// fields, not from the queued object.
      /// </summary>
      public void executeSubmit( String aP0_ConName ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         setconnection objsetconnection;
         objsetconnection = new setconnection();
         objsetconnection.AV12ConName = aP0_ConName;
         objsetconnection.AV17isOK = false ;
         objsetconnection.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies the caller's submit configuration into the new object's freshly created context
         // before it is initialized.
         objsetconnection.context.SetSubmitInitialConfig(context);
         objsetconnection.initialize();
         // The queued object is passed as the state argument, so executePrivateCatch runs the
         // logic on that instance and not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objsetconnection);
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Runs the queued instance and writes any exception to the event log before rethrowing it.
      /// The log entry exists because the thread pool thread has no caller to receive the
      /// exception.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow: connection, then repository cache, then the stored session, then checks
      /// specific to the user. Each failure before the session step logs, cleans up and returns
      /// with isOK false.
      /// </summary>
      private void executePrivate( )
      {
         // The general settings are loaded first because their Enabletracing flag is tested next
         // to the repository's flag throughout.
         new gamgetgamgeneralsetting(context ).execute( out  AV46GAMGeneralSettingSDT) ;
         AV17isOK = false;
         // AV27RepositoryGUID is still empty from initialize here, so the connection is looked up
         // by its name only.
         new gamgetconnectiongam(context ).execute(  AV12ConName,  AV27RepositoryGUID, out  AV15CacheConnectionCli, out  AV16Errors) ;
         // The empty branch means to continue. Any error from loading the connection ends the
         // procedure with isOK false.
         if ( AV16Errors.Count == 0 )
         {
         }
         else
         {
            new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "Return because cannot load Connection - Errors:", "")+AV16Errors.ToJSonString(false)) ;
            cleanup();
            return  ;
         }
         // The repository GUID named by the connection is the key for the cache lookup on the next
         // line.
         AV20CacheRepository.gxTpr_Guid = AV15CacheConnectionCli.gxTpr_Repository;
         // The "GET" call fills AV20CacheRepository by reference. Any error it reports counts as a
         // cache miss and triggers the reload below.
         new gamapirepositorycache(context ).execute( "GET", ref  AV20CacheRepository, out  AV16Errors) ;
         // Tracing is on when either the repository or the general settings has Enabletracing
         // above zero.
         if ( ( AV20CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV46GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==+++SetConnection ====== START ---");
            context.StatusMessage( "GAMTrace-SetConnection - 1 &CacheRepository:"+AV20CacheRepository.ToJSonString(false));
            new gamgetstacktrace(context ).execute() ;
         }
         // On a cache miss the errors are cleared and the repository is loaded again by GUID. If
         // that load fails too, the procedure logs and returns with isOK false.
         if ( AV16Errors.Count > 0 )
         {
            AV16Errors.Clear();
            new gamloadrepositorycache(context ).execute(  AV15CacheConnectionCli.gxTpr_Repository, out  AV20CacheRepository, out  AV16Errors) ;
            if ( ( AV20CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV46GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
            {
               context.StatusMessage( "GAMTrace-==+++SetConnection ====== START ---");
               context.StatusMessage( "GAMTrace-SetConnection - 2 &CacheRepository:"+AV20CacheRepository.ToJSonString(false));
               new gamgetstacktrace(context ).execute() ;
            }
            if ( AV16Errors.Count == 0 )
            {
            }
            else
            {
               new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "Return because cannot load Repository - Errors:", "")+AV16Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
         }
         // A fresh session object, so nothing from a previous run leaks in. A blank "GAMSession"
         // value skips every session check and the procedure still ends with isOK true.
         AV22Session = new SdtSessionSDT(context);
         AV24String = AV18WebSession.Get("GAMSession");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24String)) )
         {
            AV22Session.FromJSonString(AV24String, null);
            if ( ( AV20CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV46GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
            {
               context.StatusMessage( "GAMTrace-SetConnection - &Session:"+AV22Session.ToJSonString(false));
            }
            // Runs the user-repository checks only for a real signed-in user. The user must not be
            // anonymous, and the user GUID must not equal the trimmed anonymous-user GUID. Both
            // the user GUID and the repository GUID must also be non-blank. If the user GUID
            // matches the anonymous GUID, control goes to the else branch.
            if ( ! AV22Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV22Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV20CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_User.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CacheRepository.gxTpr_Guid)) )
            {
               // Found flag for cursor P00032: 0 means no link exists between the user and the
               // current repository, and 1 means a row was read.
               AV51GXLvl43 = 0;
               /* Using cursor P00032 */
               pr_default.execute(0, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV20CacheRepository.gxTpr_Id});
               // Status 101 means no row. The break makes this a read-first loop, so at most one
               // row is handled.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1RepId = P00032_A1RepId[0] ;
                  A286UserGUID = P00032_A286UserGUID[0] ;
                  n286UserGUID = P00032_n286UserGUID[0] ;
                  AV51GXLvl43 = 1;
                  if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-SetConnection UserRepository OK! - User:"+AV22Session.gxTpr_User.gxTpr_Guid+context.GetMessage( " RepId:", "")+StringUtil.Str( (decimal)(AV20CacheRepository.gxTpr_Id), 9, 0));
                  }
                  // S111 runs while cursor P00032 is still open. Its query requests an update lock
                  // on the row it read.
                  S111( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // The user has no link to the current repository, so any session tied to the token
               // in another repository is finished below.
               if ( AV51GXLvl43 == 0 )
               {
                  if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-SetConnection UserRepository Error! - User:"+AV22Session.gxTpr_User.gxTpr_Guid+context.GetMessage( " RepId:", "")+StringUtil.Str( (decimal)(AV20CacheRepository.gxTpr_Id), 9, 0));
                     context.StatusMessage( "GAMTrace-SetConnection Validating user token:"+AV22Session.gxTpr_Token);
                  }
                  // Without a token there is nothing to look up, and the stored session is left as
                  // it is.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Token)) )
                  {
                     AV39OLDRepGUID = "";
                     /* Using cursor P00033 */
                     pr_default.execute(1, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1RepId = P00033_A1RepId[0] ;
                        A286UserGUID = P00033_A286UserGUID[0] ;
                        n286UserGUID = P00033_n286UserGUID[0] ;
                        A276SesToken = P00033_A276SesToken[0] ;
                        A285RepGUID = P00033_A285RepGUID[0] ;
                        A285RepGUID = P00033_A285RepGUID[0] ;
                        AV39OLDRepGUID = A285RepGUID;
                        /* Exit For Each Command */
                        if (true) break;
                     }
                     pr_default.close(1);
                     // The old repository replaces the current one only if its cache "GET" returns
                     // a non-blank GUID. Errors from that lookup go to a separate list and are
                     // dropped.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39OLDRepGUID)) )
                     {
                        AV38OLDCacheRepository.gxTpr_Guid = AV39OLDRepGUID;
                        new gamapirepositorycache(context ).execute( "GET", ref  AV38OLDCacheRepository, out  AV34IgnoredErrors) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38OLDCacheRepository.gxTpr_Guid)) )
                        {
                           AV20CacheRepository = AV38OLDCacheRepository;
                        }
                     }
                     // Asks the session API to finish the stored session in the chosen repository.
                     // This uses the parameter object built in initialize.
                     AV23SessionPar.gxTpr_Mode = "FINISH";
                     AV23SessionPar.gxTpr_Type = 1;
                     new gamsessionapi(context ).execute( AV20CacheRepository, AV23SessionPar, ref  AV22Session, out  AV16Errors) ;
                     if ( AV16Errors.Count > 0 )
                     {
                        new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "finishing Session - Errors:", "")+AV16Errors.ToJSonString(false)) ;
                     }
                     // Errors from finishing were already logged, so they are cleared.
                     // gamsaverepositoryerror then receives an empty list, and the caller sees no
                     // errors from this path.
                     AV16Errors.Clear();
                     new gamsaverepositoryerror(context ).execute(  AV16Errors) ;
                  }
               }
            }
            else
            {
               // A session is kept only if it is both flagged anonymous and carries the
               // anonymous-user GUID. For example, an anonymous flag with another GUID, or a
               // non-anonymous session with a blank GUID, leads to gamdeletesession.
               if ( AV22Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV22Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV20CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) )
               {
               }
               else
               {
                  new gamdeletesession(context ).execute(  AV20CacheRepository) ;
               }
            }
         }
         // Reads "GAMConCli" only to log it.
         if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
         {
            AV24String = AV18WebSession.Get("GAMConCli");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV20CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Connection:"+AV24String);
            context.StatusMessage( "GAMTrace-==-SetConnection ====== END !!!");
         }
         // Success is reported even if the session API logged errors inside S111. Those errors
         // stay in AV16Errors, which the caller still receives.
         AV17isOK = true;
         cleanup();
      }

      /// <summary>
      /// Decides whether the user needs a session generated for the current repository, and sets
      /// AV32GenNewSession. GAM admins are split on whether their token belongs to one fixed
      /// repository GUID. Other users are checked only when session statistics are not "None". The
      /// final block reuses an existing generated session or creates one.
      /// </summary>
      protected void S111( )
      {
         /* 'USERREPOSITORY' Routine */
         AV32GenNewSession = false;
         // The field is copied into a temporary, passed as the out argument, and copied back. The
         // same pattern is used for the other GXt_ temporaries.
         GXt_boolean1 = AV35isGAMAdmin;
         new gamvaliduserisgamadmin(context ).execute(  AV22Session.gxTpr_User.gxTpr_Guid, out  GXt_boolean1) ;
         AV35isGAMAdmin = GXt_boolean1;
         if ( AV35isGAMAdmin )
         {
            GXt_char2 = AV41SessionRepGUID;
            new gamgetrepositoryguidgiventoken(context ).execute(  AV22Session.gxTpr_Token, out  GXt_char2) ;
            AV41SessionRepGUID = GXt_char2;
            // Both sides are trimmed before comparing the token's repository GUID with the fixed
            // GUID literal used throughout S111.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV41SessionRepGUID), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
            {
               // If the current repository is that same fixed repository, nothing changes.
               // Otherwise the admin's own token becomes the parent token and must pass S121
               // before a new session is flagged.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV20CacheRepository.gxTpr_Guid), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
               {
               }
               else
               {
                  AV40ParentToken = AV22Session.gxTpr_Token;
                  S121 ();
                  if (returnInSub) return;
                  if ( AV36isTokenOK )
                  {
                     AV32GenNewSession = true;
                  }
               }
            }
            else
            {
               // The admin token belongs to another repository, so its session row is read to get
               // SesExtToken, which becomes the parent token. If no row is found, nothing else
               // happens in this branch.
               AV36isTokenOK = false;
               /* Using cursor P00034 */
               pr_default.execute(2, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A82SesSts = P00034_A82SesSts[0] ;
                  A286UserGUID = P00034_A286UserGUID[0] ;
                  n286UserGUID = P00034_n286UserGUID[0] ;
                  A276SesToken = P00034_A276SesToken[0] ;
                  A534SesExtToken = P00034_A534SesExtToken[0] ;
                  A1RepId = P00034_A1RepId[0] ;
                  AV40ParentToken = A534SesExtToken;
                  AV36isTokenOK = true;
                  /* Exit For Each Command */
                  if (true) break;
               }
               pr_default.close(2);
               if ( AV36isTokenOK )
               {
                  // S121 resets AV36isTokenOK, so the second test reflects the validation of the
                  // parent token and not the earlier row lookup.
                  S121 ();
                  if (returnInSub) return;
                  if ( AV36isTokenOK )
                  {
                     // In the fixed repository the parent session is loaded back from the database
                     // by token. In any other repository a new session is flagged.
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV20CacheRepository.gxTpr_Guid), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
                     {
                        GXt_SdtSessionSDT3 = AV22Session;
                        new gamgetsessionfromdbbytokenanduser(context ).execute(  AV20CacheRepository,  AV40ParentToken,  AV22Session.gxTpr_User, out  GXt_SdtSessionSDT3) ;
                        AV22Session = GXt_SdtSessionSDT3;
                     }
                     else
                     {
                        AV32GenNewSession = true;
                     }
                  }
               }
            }
         }
         else
         {
            // Non-admins are checked only when the repository's Generatesessionstatistics setting
            // is not exactly "None".
            if ( StringUtil.StrCmp(AV20CacheRepository.gxTpr_Generatesessionstatistics, "None") != 0 )
            {
               AV36isTokenOK = false;
               /* Using cursor P00035 */
               pr_default.execute(3, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A82SesSts = P00035_A82SesSts[0] ;
                  A286UserGUID = P00035_A286UserGUID[0] ;
                  n286UserGUID = P00035_n286UserGUID[0] ;
                  A276SesToken = P00035_A276SesToken[0] ;
                  A1RepId = P00035_A1RepId[0] ;
                  A285RepGUID = P00035_A285RepGUID[0] ;
                  A534SesExtToken = P00035_A534SesExtToken[0] ;
                  A285RepGUID = P00035_A285RepGUID[0] ;
                  AV45ParentRepId = A1RepId;
                  AV47ParentRepGUID = A285RepGUID;
                  AV40ParentToken = A534SesExtToken;
                  AV36isTokenOK = true;
                  /* Exit For Each Command */
                  if (true) break;
               }
               pr_default.close(3);
               if ( AV36isTokenOK )
               {
                  // If an external token exists, it is validated by S121 before a new session is
                  // flagged. If not, a session from another repository uses its own token as the
                  // parent without validation, and a session from the same repository is left
                  // alone.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ParentToken)) )
                  {
                     S121 ();
                     if (returnInSub) return;
                     if ( AV36isTokenOK )
                     {
                        AV32GenNewSession = true;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV47ParentRepGUID, AV20CacheRepository.gxTpr_Guid) == 0 )
                     {
                     }
                     else
                     {
                        AV40ParentToken = AV22Session.gxTpr_Token;
                        AV32GenNewSession = true;
                     }
                  }
               }
               else
               {
                  // No session row matches the user and token, so the cached connection and
                  // session are removed from the web session.
                  S131 ();
                  if (returnInSub) return;
               }
            }
         }
         // S141 first looks for a session already generated from this parent token in the current
         // repository, so that a second one is not created.
         if ( AV32GenNewSession )
         {
            S141 ();
            if (returnInSub) return;
            // Reuse: the generated session row is loaded by its token and becomes the current
            // session.
            if ( AV44hasTokenInNewRepository )
            {
               GXt_SdtSessionSDT3 = AV22Session;
               new gamgetsessionfromdbbytokenanduser(context ).execute(  AV20CacheRepository,  AV43NewRepToken,  AV22Session.gxTpr_User, out  GXt_SdtSessionSDT3) ;
               AV22Session = GXt_SdtSessionSDT3;
            }
            else
            {
               GXt_int4 = AV30ApplicationId;
               // If the web application id cannot be found, creation is skipped. Those errors are
               // not logged but remain in AV16Errors for the caller.
               new gamgetwebapplicationid(context ).execute(  AV20CacheRepository, out  AV16Errors, out  GXt_int4) ;
               AV30ApplicationId = GXt_int4;
               if ( AV16Errors.Count == 0 )
               {
                  // A fresh parameter object copies the session type, the authentication type name
                  // and the user from the old session, and links them through the parent token.
                  AV23SessionPar = new SdtAPISessionParSDT(context);
                  AV23SessionPar.gxTpr_Mode = "LOGINFROMADMIN";
                  AV23SessionPar.gxTpr_Type = AV22Session.gxTpr_Type;
                  AV23SessionPar.gxTpr_Applicationid = AV30ApplicationId;
                  AV23SessionPar.gxTpr_Authenticationtypename = AV22Session.gxTpr_Authenticationtypename;
                  AV23SessionPar.gxTpr_User = AV22Session.gxTpr_User;
                  AV23SessionPar.gxTpr_Parenttoken = AV40ParentToken;
                  // The session is replaced with an empty one before the API fills it by
                  // reference. Errors are only logged here.
                  AV22Session = new SdtSessionSDT(context);
                  new gamsessionapi(context ).execute( AV20CacheRepository, AV23SessionPar, ref  AV22Session, out  AV16Errors) ;
                  if ( AV16Errors.Count > 0 )
                  {
                     new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "creating New Session - Errors:", "")+AV16Errors.ToJSonString(false)) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Validates AV40ParentToken and leaves the result in AV36isTokenOK. A blank token, or no
      /// session row for the user and token, removes the web-session keys through S131 and leaves
      /// the flag false. If a row is found, the flag is true only when the timeout check returns no
      /// errors.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDPARENTTOKEN' Routine */
         AV36isTokenOK = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ParentToken)) )
         {
            /* Using cursor P00036 */
            pr_default.execute(4, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV40ParentToken});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A286UserGUID = P00036_A286UserGUID[0] ;
               n286UserGUID = P00036_n286UserGUID[0] ;
               A82SesSts = P00036_A82SesSts[0] ;
               A276SesToken = P00036_A276SesToken[0] ;
               A1RepId = P00036_A1RepId[0] ;
               A87SesLastAcc = P00036_A87SesLastAcc[0] ;
               A275SesTimeOut = P00036_A275SesTimeOut[0] ;
               // The last access time and the timeout are kept for gamsessionvalidtimeout, and the
               // parent repository id is recorded.
               AV45ParentRepId = A1RepId;
               AV37LastAccessTime = A87SesLastAcc;
               AV42SessionTimeOut = A275SesTimeOut;
               AV36isTokenOK = true;
               /* Exit For Each Command */
               if (true) break;
            }
            pr_default.close(4);
            if ( AV36isTokenOK )
            {
               // The flag is reset before the timeout check, so a session that is found but
               // expired reports false.
               AV36isTokenOK = false;
               new gamsessionvalidtimeout(context ).execute(  AV42SessionTimeOut,  AV37LastAccessTime, out  AV31Errors2) ;
               if ( AV31Errors2.Count == 0 )
               {
                  AV36isTokenOK = true;
               }
            }
            else
            {
               S131 ();
               if (returnInSub) return;
            }
         }
         else
         {
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Looks for a session with status 'G' for this user in the current repository whose external
      /// token equals the parent token. If one is found, its token goes into AV43NewRepToken and
      /// the found flag is set. A blank parent token skips the query, so both stay reset.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDNEWSESSIONTOKEN' Routine */
         AV44hasTokenInNewRepository = false;
         AV43NewRepToken = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ParentToken)) )
         {
            /* Using cursor P00037 */
            pr_default.execute(5, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV20CacheRepository.gxTpr_Id, AV40ParentToken});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1RepId = P00037_A1RepId[0] ;
               A534SesExtToken = P00037_A534SesExtToken[0] ;
               A82SesSts = P00037_A82SesSts[0] ;
               A286UserGUID = P00037_A286UserGUID[0] ;
               n286UserGUID = P00037_n286UserGUID[0] ;
               A276SesToken = P00037_A276SesToken[0] ;
               AV43NewRepToken = A276SesToken;
               AV44hasTokenInNewRepository = true;
               /* Exit For Each Command */
               if (true) break;
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Removes the cached connection and session keys, so the next request starts without them.
      /// </summary>
      protected void S131( )
      {
         /* 'REMOVESESSIONSFROMWEB' Routine */
         AV18WebSession.Remove("GAMConCli");
         AV18WebSession.Remove("GAMSession");
      }

      /// <summary>
      /// Only a standalone instance, where IsMain is set, closes the connections. An embedded one
      /// leaves them to the caller's context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body: each cursor is closed right after its loop in the methods above.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working object and the single-element buffers that the cursor helper
      /// writes into. The provider gets one buffer group per cursor, in the order of cursor numbers
      /// 0 to 5 used by pr_default.execute. Within each group the order matches the buf positions
      /// in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV46GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV27RepositoryGUID = "";
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV50Pgmname = "";
         AV20CacheRepository = new SdtCacheRepository(context);
         AV22Session = new SdtSessionSDT(context);
         AV24String = "";
         // Binds the web session that executePrivate and S131 read and change. Without this call
         // those steps have no handle.
         AV18WebSession = context.GetSession();
         scmdbuf = "";
         P00032_A1RepId = new int[1] ;
         P00032_A286UserGUID = new String[] {""} ;
         P00032_n286UserGUID = new bool[] {false} ;
         A286UserGUID = "";
         AV39OLDRepGUID = "";
         P00033_A1RepId = new int[1] ;
         P00033_A286UserGUID = new String[] {""} ;
         P00033_n286UserGUID = new bool[] {false} ;
         P00033_A276SesToken = new String[] {""} ;
         P00033_A285RepGUID = new String[] {""} ;
         A276SesToken = "";
         A285RepGUID = "";
         AV38OLDCacheRepository = new SdtCacheRepository(context);
         AV34IgnoredErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV23SessionPar = new SdtAPISessionParSDT(context);
         AV41SessionRepGUID = "";
         GXt_char2 = "";
         AV40ParentToken = "";
         P00034_A82SesSts = new String[] {""} ;
         P00034_A286UserGUID = new String[] {""} ;
         P00034_n286UserGUID = new bool[] {false} ;
         P00034_A276SesToken = new String[] {""} ;
         P00034_A534SesExtToken = new String[] {""} ;
         P00034_A1RepId = new int[1] ;
         A82SesSts = "";
         A534SesExtToken = "";
         P00035_A82SesSts = new String[] {""} ;
         P00035_A286UserGUID = new String[] {""} ;
         P00035_n286UserGUID = new bool[] {false} ;
         P00035_A276SesToken = new String[] {""} ;
         P00035_A1RepId = new int[1] ;
         P00035_A285RepGUID = new String[] {""} ;
         P00035_A534SesExtToken = new String[] {""} ;
         AV47ParentRepGUID = "";
         GXt_SdtSessionSDT3 = new SdtSessionSDT(context);
         AV43NewRepToken = "";
         P00036_A286UserGUID = new String[] {""} ;
         P00036_n286UserGUID = new bool[] {false} ;
         P00036_A82SesSts = new String[] {""} ;
         P00036_A276SesToken = new String[] {""} ;
         P00036_A1RepId = new int[1] ;
         P00036_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00036_A275SesTimeOut = new short[1] ;
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV37LastAccessTime = (DateTime)(DateTime.MinValue);
         AV31Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         P00037_A1RepId = new int[1] ;
         P00037_A534SesExtToken = new String[] {""} ;
         P00037_A82SesSts = new String[] {""} ;
         P00037_A286UserGUID = new String[] {""} ;
         P00037_n286UserGUID = new bool[] {false} ;
         P00037_A276SesToken = new String[] {""} ;
         // Cursor 0 gets only two buffers, matching getResults case 0. P00032_n286UserGUID
         // therefore keeps its initial false.
         pr_default = new DataStoreProvider(context, new setconnection__default(),
            new Object[][] {
                new Object[] {
               P00032_A1RepId, P00032_A286UserGUID
               }
               , new Object[] {
               P00033_A1RepId, P00033_A286UserGUID, P00033_n286UserGUID, P00033_A276SesToken, P00033_A285RepGUID
               }
               , new Object[] {
               P00034_A82SesSts, P00034_A286UserGUID, P00034_n286UserGUID, P00034_A276SesToken, P00034_A534SesExtToken, P00034_A1RepId
               }
               , new Object[] {
               P00035_A82SesSts, P00035_A286UserGUID, P00035_n286UserGUID, P00035_A276SesToken, P00035_A1RepId, P00035_A285RepGUID, P00035_A534SesExtToken
               }
               , new Object[] {
               P00036_A286UserGUID, P00036_n286UserGUID, P00036_A82SesSts, P00036_A276SesToken, P00036_A1RepId, P00036_A87SesLastAcc, P00036_A275SesTimeOut
               }
               , new Object[] {
               P00037_A1RepId, P00037_A534SesExtToken, P00037_A82SesSts, P00037_A286UserGUID, P00037_n286UserGUID, P00037_A276SesToken
               }
            }
         );
         AV50Pgmname = "SetConnection";
         /* GeneXus formulas. */
         AV50Pgmname = "SetConnection";
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 or 1: whether cursor P00032 returned a row.
      /// </summary>
      private short AV51GXLvl43 ;
      private short A275SesTimeOut ;
      private short AV42SessionTimeOut ;
      private int A1RepId ;
      private int AV45ParentRepId ;
      private long AV30ApplicationId ;
      private long GXt_int4 ;
      private String AV12ConName ;
      private String AV27RepositoryGUID ;
      private String AV50Pgmname ;
      private String AV24String ;
      private String scmdbuf ;
      private String A286UserGUID ;
      private String AV39OLDRepGUID ;
      private String A276SesToken ;
      private String A285RepGUID ;
      private String AV41SessionRepGUID ;
      private String GXt_char2 ;
      private String AV40ParentToken ;
      private String A82SesSts ;
      private String A534SesExtToken ;
      private String AV47ParentRepGUID ;
      private String AV43NewRepToken ;
      private DateTime A87SesLastAcc ;
      private DateTime AV37LastAccessTime ;
      private bool AV17isOK ;
      /// <summary>
      /// Null flag for UserGUID from the most recent cursor row read.
      /// </summary>
      private bool n286UserGUID ;
      /// <summary>
      /// Checked after each subroutine call; when true, the caller returns at once.
      /// </summary>
      private bool returnInSub ;
      private bool AV32GenNewSession ;
      private bool AV35isGAMAdmin ;
      private bool GXt_boolean1 ;
      private bool AV36isTokenOK ;
      private bool AV44hasTokenInNewRepository ;
      /// <summary>
      /// Web session holding the "GAMSession" and "GAMConCli" entries.
      /// </summary>
      private IGxSession AV18WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider; cursor numbers 0 to 5 correspond to P00032 to P00037.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element row buffers: index 0 holds the current row's column value after each read.
      /// </summary>
      private int[] P00032_A1RepId ;
      private String[] P00032_A286UserGUID ;
      private bool[] P00032_n286UserGUID ;
      private int[] P00033_A1RepId ;
      private String[] P00033_A286UserGUID ;
      private bool[] P00033_n286UserGUID ;
      private String[] P00033_A276SesToken ;
      private String[] P00033_A285RepGUID ;
      private String[] P00034_A82SesSts ;
      private String[] P00034_A286UserGUID ;
      private bool[] P00034_n286UserGUID ;
      private String[] P00034_A276SesToken ;
      private String[] P00034_A534SesExtToken ;
      private int[] P00034_A1RepId ;
      private String[] P00035_A82SesSts ;
      private String[] P00035_A286UserGUID ;
      private bool[] P00035_n286UserGUID ;
      private String[] P00035_A276SesToken ;
      private int[] P00035_A1RepId ;
      private String[] P00035_A285RepGUID ;
      private String[] P00035_A534SesExtToken ;
      private String[] P00036_A286UserGUID ;
      private bool[] P00036_n286UserGUID ;
      private String[] P00036_A82SesSts ;
      private String[] P00036_A276SesToken ;
      private int[] P00036_A1RepId ;
      private DateTime[] P00036_A87SesLastAcc ;
      private short[] P00036_A275SesTimeOut ;
      private int[] P00037_A1RepId ;
      private String[] P00037_A534SesExtToken ;
      private String[] P00037_A82SesSts ;
      private String[] P00037_A286UserGUID ;
      private bool[] P00037_n286UserGUID ;
      private String[] P00037_A276SesToken ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Error list shared by every step and returned by execute, so it holds whatever the last
      /// call wrote.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      /// <summary>
      /// Receives errors from the old-repository lookup, which are not used afterwards.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV34IgnoredErrors ;
      private GXBaseCollection<SdtErrorSDT> AV31Errors2 ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private SdtCacheRepository AV20CacheRepository ;
      private SdtCacheRepository AV38OLDCacheRepository ;
      private SdtSessionSDT AV22Session ;
      private SdtSessionSDT GXt_SdtSessionSDT3 ;
      private SdtAPISessionParSDT AV23SessionPar ;
      private SdtGAMGeneralSettingSDT AV46GAMGeneralSettingSDT ;
   }

   /// <summary>
   /// Query helper for setconnection: defines the six cursors and copies each row's columns into
   /// the caller's buffers.
   /// </summary>
   public class setconnection__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps each one in order, so each array index is
      /// the cursor number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Shared by all instances. It is filled once by cursorDefinitions and reused afterwards.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// No dual-table query is provided.
    /// </summary>
    public System.Collections.IEnumerable getDual( )
    {
       return null ;
    }

    /// <summary>
    /// No optimized query is provided.
    /// </summary>
    public System.Collections.IEnumerable getOptimized( )
    {
       return null ;
    }

    /// <summary>
    /// Copies the current row into buf by column position. GUID columns are read as 40-character
    /// strings and tokens as 512-character strings. wasNull right after UserGUID is read records
    /// whether that column was null. For example, in case 1 column 3, SesToken, goes to buf[3] and
    /// column 4, RepGUID, goes to buf[4].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads only RepId and UserGUID and records no null flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((String[]) buf[3])[0] = rslt.getString(3, 512) ;
                ((String[]) buf[4])[0] = rslt.getString(4, 40) ;
                return;
             // SesSts is read as a varchar, while the tokens have a fixed length of 512.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((String[]) buf[3])[0] = rslt.getString(3, 512) ;
                ((String[]) buf[4])[0] = rslt.getString(4, 512) ;
                ((int[]) buf[5])[0] = rslt.getInt(5) ;
                return;
             case 3 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((String[]) buf[3])[0] = rslt.getString(3, 512) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((String[]) buf[5])[0] = rslt.getString(5, 40) ;
                ((String[]) buf[6])[0] = rslt.getString(6, 512) ;
                return;
             // Cursor 4 also returns the last access time and the timeout that S121 needs.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[3])[0] = rslt.getString(3, 512) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                return;
             // In cursor 5 the null check follows column 4, UserGUID, because UserGUID comes
             // fourth in this query.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 512) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 40) ;
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((String[]) buf[5])[0] = rslt.getString(5, 512) ;
                return;
       }
    }

    /// <summary>
    /// Parameter definitions are built once. Their order must match the Object[] passed to
    /// pr_default.execute; for example, P00037 expects the user GUID, the repository id and then
    /// the parent token.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00032;
          prmP00032 = new Object[] {
          new ParDef("@AV22Sessio47","char",40,0) ,
          new ParDef("@AV20CacheRe48","int",9,0)
          };
          Object[] prmP00033;
          prmP00033 = new Object[] {
          new ParDef("@AV22Sessio49","char",40,0) ,
          new ParDef("@AV22Sessio50","varchar",512,0)
          };
          Object[] prmP00034;
          prmP00034 = new Object[] {
          new ParDef("@AV22Sessio55","char",40,0) ,
          new ParDef("@AV22Sessio56","varchar",512,0)
          };
          Object[] prmP00035;
          prmP00035 = new Object[] {
          new ParDef("@AV22Sessio57","char",40,0) ,
          new ParDef("@AV22Sessio58","varchar",512,0)
          };
          Object[] prmP00036;
          prmP00036 = new Object[] {
          new ParDef("@AV22Sessio59","char",40,0) ,
          new ParDef("@AV40Parent60","varchar",512,0)
          };
          Object[] prmP00037;
          prmP00037 = new Object[] {
          new ParDef("@AV22Sessio61","char",40,0) ,
          new ParDef("@AV20CacheRe62","int",9,0) ,
          new ParDef("@AV40Parent63","varchar",512,0)
          };
          // P00032 and P00034 use SQL Server's UPDLOCK hint. The RepGUID subquery in P00033 and
          // P00035 returns null when no GAMRepository row matches. P00037 returns only sessions
          // with status 'G'.
          def= new CursorDef[] {
              new CursorDef("P00032", "SELECT RepId, UserGUID FROM [GAMSessionCacheRepo] WITH (UPDLOCK) WHERE (UserGUID = @AV22Sessio47 and RepId = @AV20CacheRe48) ORDER BY UserGUID, RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00032,1,0,false,true )
             ,new CursorDef("P00033", "SELECT RepId, UserGUID, SesToken, ( SELECT RepGUID FROM GAMRepository WHERE GAMRepository.RepGUID = GAMSession.RepGUID) AS RepGUID FROM GAMSession WHERE (UserGUID = @AV22Sessio49 and SesToken = @AV22Sessio50) ORDER BY UserGUID, SesToken ",true, GxErrorMask.GX_NOMASK, false, this,prmP00033,1,0,true,true )
             ,new CursorDef("P00034", "SELECT SesSts, UserGUID, SesToken, SesExtToken, RepId FROM [GAMSession] WITH (UPDLOCK) WHERE (UserGUID = @AV22Sessio55 and SesToken = @AV22Sessio56) ORDER BY UserGUID, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00034,1,0,false,true )
             ,new CursorDef("P00035", "SELECT SesSts, UserGUID, SesToken, RepId, ( SELECT RepGUID FROM GAMRepository WHERE GAMRepository.RepGUID = GAMSession.RepGUID) AS RepGUID, SesExtToken FROM GAMSession WHERE (UserGUID = @AV22Sessio57 and SesToken = @AV22Sessio58) ORDER BY UserGUID, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00035,1,0,false,true )
             ,new CursorDef("P00036", "SELECT UserGUID, SesSts, SesToken, RepId, SesLastAcc, SesTimeOut FROM GAMSession WHERE (UserGUID = @AV22Sessio59 and SesToken = @AV40Parent60) ORDER BY UserGUID, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00036,1,0,false,true )
             ,new CursorDef("P00037", "SELECT RepId, SesExtToken, SesSts, UserGUID, SesToken FROM GAMSession WHERE (SesSts = 'G' and UserGUID = @AV22Sessio61 and RepId = @AV20CacheRe62 and SesExtToken = @AV40Parent63) ORDER BY UserGUID, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00037,1,0,false,true )
          };
       }
    }

 }

}

/*
 * Links the current web request to a security repository connection and reconciles the user's
 * stored session with it. A caller runs execute, executeUdp or executeSubmit, which set the
 * connection name, call initialize to build the data objects and cursor provider, and then run
 * executePrivate. executePrivate loads the connection and its repository (from cache, or by a
 * fallback load) and reads the "GAMSession" JSON from the web session. It then checks whether that
 * user belongs to the repository. If so, S111 may derive a new session from a parent session using
 * S121, S141 and S131; if not, it finishes the old session. All steps share state through instance
 * fields, so one instance serves one run at a time.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web;
using System.EnterpriseServices;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Every AV, A and P0003x field is shared across executePrivate and the S-routines. Each
	/// routine reads what an earlier one stored, such as AV40ParentToken, AV36isTokenOK and
	/// AV20CacheRepository, so the order of calls matters.
	/// </summary>
	public class setconnection : GXProcedure
   {
      /// <summary>
      /// Set to 0 before cursor 0 runs and to 1 when it returns a row. A value of 0 afterwards
      /// means the user has no row for this repository.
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
      private bool n286UserGUID ;
      /// <summary>
      /// Checked after every subroutine call, and the caller returns at once when it is set. It is
      /// never set in the routines shown.
      /// </summary>
      private bool returnInSub ;
      private bool AV32GenNewSession ;
      private bool AV35isGAMAdmin ;
      private bool GXt_boolean1 ;
      private bool AV36isTokenOK ;
      private bool AV44hasTokenInNewRepository ;
      /// <summary>
      /// Filled in initialize from context.GetSession(). It holds the "GAMSession" JSON read by
      /// executePrivate and the "GAMConCli" entry read for tracing; S131 removes both.
      /// </summary>
      private IGxSession AV18WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize. Cursor index 0 through 5 maps, in order, to the P00032 through
      /// P00037 buffer arrays given to it there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider fills with the current row of each cursor. The
      /// loops copy them into the A fields.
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
      private bool aP1_isOK;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtErrorSDT> AV34IgnoredErrors ;
      private GXBaseCollection<SdtErrorSDT> AV31Errors2 ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private SdtCacheRepository AV20CacheRepository ;
      private SdtCacheRepository AV38OLDCacheRepository ;
      private SdtSessionSDT AV22Session ;
      private SdtSessionSDT GXt_SdtSessionSDT3 ;
      private SdtAPISessionParSDT AV23SessionPar ;
      private SdtGAMGeneralSettingSDT AV46GAMGeneralSettingSDT ;

      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. IsMain is
      /// set to true so cleanup closes this context's connections.
      /// </summary>
      public setconnection( )
		{
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context with IsMain set to false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public setconnection( IGxContext context )
		{
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets isOK to false and starts a fresh error collection before running. initialize must
      /// come before executePrivate because it creates the data objects, the web-session handle and
      /// the cursor provider that executePrivate uses.
      /// </summary>
      public void execute( String aP0_ConName ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV17isOK = false ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same sequence as execute, but the error collection is also returned as the result, and the
      /// aP2_Errors field is set as well.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_ConName ,
                                                       out bool aP1_isOK )
      {
         this.AV12ConName = aP0_ConName;
         this.AV17isOK = false ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
         return AV16Errors ;
      }

      /// <summary>
      /// Builds a separate instance whose context takes the submitting context's settings. That
      /// instance is initialized on the calling thread, and its executePrivate is queued to the
      /// thread pool through executePrivateCatch, with the current culture passed along.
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
         objsetconnection.context.SetSubmitInitialConfig(context);
         objsetconnection.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objsetconnection);
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Runs on a pool thread with the instance passed as state. Any exception is written to the
      /// event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setconnection)stateInfo).executePrivate();
         }
         catch  ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The general setting's Enabletracing is combined by OR with the repository's own flag.
         // Either one turns on the START trace messages below.
         new gamgetgamgeneralsetting(context ).execute( out  AV46GAMGeneralSettingSDT) ;
         AV17isOK = false;
         // Resolves the connection by name. AV27RepositoryGUID is still empty from initialize, so
         // only the name is given. Any error ends the run with isOK false.
         new gamgetconnectiongam(context ).execute(  AV12ConName,  AV27RepositoryGUID, out  AV15CacheConnectionCli, out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "Return because cannot load Connection - Errors:", "")+AV16Errors.ToJSonString(false)) ;
            cleanup();
            return  ;
         }
         // The repository GUID comes from the connection, and the cache GET fills in the rest of
         // AV20CacheRepository.
         AV20CacheRepository.gxTpr_Guid = AV15CacheConnectionCli.gxTpr_Repository ;
         new gamapirepositorycache(context ).execute( "GET", ref  AV20CacheRepository, out  AV16Errors) ;
         if ( ( AV20CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV46GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==+++SetConnection ====== START ---");
            context.StatusMessage( "GAMTrace-SetConnection - 1 &CacheRepository:"+AV20CacheRepository.ToJSonString(false));
            new gamgetstacktrace(context ).execute() ;
         }
         // A failed cache GET is not fatal. The errors are cleared and the repository is loaded
         // directly, and only an error from that load ends the run.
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
            if ( AV16Errors.Count > 0 )
            {
               new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "Return because cannot load Repository - Errors:", "")+AV16Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
         }
         // Starts from an empty session. If "GAMSession" is blank, nothing in the block below runs
         // and the method goes straight to isOK true.
         AV22Session = new SdtSessionSDT(context);
         AV24String = AV18WebSession.Get("GAMSession");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24String)) )
         {
            AV22Session.FromJSonString(AV24String, null);
            if ( ( AV20CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV46GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
            {
               context.StatusMessage( "GAMTrace-SetConnection - &Session:"+AV22Session.ToJSonString(false));
            }
            // Takes this branch for a real user: not anonymous, GUID not blank, and GUID not equal
            // to the repository's trimmed anonymous-user GUID. It also takes it whenever the
            // repository GUID is blank. For example, an anonymous session whose GUID matches the
            // anonymous user goes to the else branch, unless the repository GUID is empty.
            if ( ( ! AV22Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV22Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV20CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_User.gxTpr_Guid)) ) || String.IsNullOrEmpty(StringUtil.RTrim( AV20CacheRepository.gxTpr_Guid)) )
            {
               AV51GXLvl43 = 0;
               /* Using cursor P00032 */
               pr_default.execute(0, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV20CacheRepository.gxTpr_Id});
               // Cursor 0 looks for the user's row in this repository by user GUID and repository
               // Id. The loop keeps only the first row and ends when the status is 101.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1RepId = P00032_A1RepId[0];
                  A286UserGUID = P00032_A286UserGUID[0];
                  n286UserGUID = P00032_n286UserGUID[0];
                  AV51GXLvl43 = 1;
                  if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-SetConnection UserRepository OK! - User:"+AV22Session.gxTpr_User.gxTpr_Guid+context.GetMessage( " RepId:", "")+StringUtil.Str( (decimal)(AV20CacheRepository.gxTpr_Id), 9, 0));
                  }
                  // Runs only when the user belongs to this repository. S111 may replace
                  // AV22Session with a session derived from a parent token.
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(0);
               // The user has no row here. If the session carries a token, the old session is
               // finished in the repository where that token lives.
               if ( AV51GXLvl43 == 0 )
               {
                  if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-SetConnection UserRepository Error! - User:"+AV22Session.gxTpr_User.gxTpr_Guid+context.GetMessage( " RepId:", "")+StringUtil.Str( (decimal)(AV20CacheRepository.gxTpr_Id), 9, 0));
                     context.StatusMessage( "GAMTrace-SetConnection Validating user token:"+AV22Session.gxTpr_Token);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Token)) )
                  {
                     // Cleared first so that a blank value afterwards means cursor 1 found no
                     // session for this user and token.
                     AV39OLDRepGUID = "";
                     /* Using cursor P00033 */
                     pr_default.execute(1, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
                     // Cursor 1 finds the session by user GUID and token, and reads its repository
                     // GUID from the first row only.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1RepId = P00033_A1RepId[0];
                        A286UserGUID = P00033_A286UserGUID[0];
                        n286UserGUID = P00033_n286UserGUID[0];
                        A276SesToken = P00033_A276SesToken[0];
                        A285RepGUID = P00033_A285RepGUID[0];
                        A285RepGUID = P00033_A285RepGUID[0];
                        AV39OLDRepGUID = A285RepGUID;
                        if (true) break;
                        /* Exiting from a For First loop. */
                     }
                     pr_default.close(1);
                     // Switches AV20CacheRepository to the session's own repository only when the
                     // cache GET returns a non-blank GUID. Errors from that lookup go to a
                     // separate collection and are not checked.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39OLDRepGUID)) )
                     {
                        AV38OLDCacheRepository.gxTpr_Guid = AV39OLDRepGUID;
                        new gamapirepositorycache(context ).execute( "GET", ref  AV38OLDCacheRepository, out  AV34IgnoredErrors) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38OLDCacheRepository.gxTpr_Guid)) )
                        {
                           AV20CacheRepository = AV38OLDCacheRepository;
                        }
                     }
                     // Mode "FINISH" with type 1 ends the stored session through the session API,
                     // against whichever repository was selected above.
                     AV23SessionPar.gxTpr_Mode = "FINISH";
                     AV23SessionPar.gxTpr_Type = 1;
                     new gamsessionapi(context ).execute(  AV20CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV16Errors) ;
                     if ( AV16Errors.Count > 0 )
                     {
                        new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "finishing Session - Errors:", "")+AV16Errors.ToJSonString(false)) ;
                     }
                     // Errors from finishing are logged and then cleared, so a failed finish does
                     // not end the run or reach the caller's error output.
                     AV16Errors.Clear();
                     new gamsaverepositoryerror(context ).execute(  AV16Errors) ;
                  }
               }
            }
            else
            {
               // An anonymous session that matches the repository's anonymous user is left alone.
               // Every other session that failed the test above is deleted in the current
               // repository.
               if ( ! ( AV22Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV22Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV20CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) ) )
               {
                  new gamdeletesession(context ).execute(  AV20CacheRepository) ;
               }
            }
         }
         // Only the repository's own tracing flag is checked here, unlike the START messages,
         // which also honour the general setting.
         if ( AV20CacheRepository.gxTpr_Enabletracing > 0 )
         {
            AV24String = AV18WebSession.Get("GAMConCli");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV20CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Connection:"+AV24String);
            context.StatusMessage( "GAMTrace-==-SetConnection ====== END !!!");
         }
         // Reached on every path that does not return early, including when the user has no row in
         // this repository and the old session was finished.
         AV17isOK = true;
         cleanup();
      }

      /// <summary>
      /// Decides whether the current repository needs a new session derived from a parent session.
      /// Admin users are handled by comparing repositories against a fixed GUID literal. Other
      /// users are handled through the session's external token. At the end, AV32GenNewSession
      /// chooses between reusing an existing session in this repository (found by S141) and
      /// creating one with LOGINFROMADMIN.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECK NEW SESSION' Routine */
         AV32GenNewSession = false;
         // GXt_ temporaries follow a copy-in, call, copy-back pattern: load the field, pass the
         // temporary as an out argument, then write the result back.
         GXt_boolean1 = AV35isGAMAdmin;
         new gamvaliduserisgamadmin(context ).execute(  AV22Session.gxTpr_User.gxTpr_Guid, out  GXt_boolean1) ;
         AV35isGAMAdmin = GXt_boolean1;
         if ( AV35isGAMAdmin )
         {
            GXt_char2 = AV41SessionRepGUID;
            new gamgetrepositoryguidgiventoken(context ).execute(  AV22Session.gxTpr_Token, out  GXt_char2) ;
            AV41SessionRepGUID = GXt_char2;
            // The session token belongs to the repository identified by the fixed GUID literal.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV41SessionRepGUID), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
            {
               // The current repository is that same GUID, so the session already fits and nothing
               // changes.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV20CacheRepository.gxTpr_Guid), StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
               {
                  return  ;
               }
               else
               {
                  // The session's own token becomes the parent. A new session is generated only if
                  // S121 finds it and it has not timed out.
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
               // For an admin whose token is from another repository, cursor 2 finds the session
               // by user and token. Its external token becomes the parent, and a missing row
               // leaves isTokenOK false, so nothing more happens.
               AV36isTokenOK = false;
               /* Using cursor P00034 */
               pr_default.execute(2, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A82SesSts = P00034_A82SesSts[0];
                  A286UserGUID = P00034_A286UserGUID[0];
                  n286UserGUID = P00034_n286UserGUID[0];
                  A276SesToken = P00034_A276SesToken[0];
                  A534SesExtToken = P00034_A534SesExtToken[0];
                  A1RepId = P00034_A1RepId[0];
                  AV40ParentToken = A534SesExtToken;
                  AV36isTokenOK = true;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(2);
               // S121 replaces isTokenOK with the parent's validity. If the current repository is
               // the fixed GUID, the existing session is loaded by the parent token; otherwise a
               // new one is generated.
               if ( AV36isTokenOK )
               {
                  S121 ();
                  if (returnInSub) return;
                  if ( AV36isTokenOK )
                  {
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
            // Non-admin sessions are reconciled only when session statistics are not "None". With
            // "None", no new session is ever generated for them.
            if ( StringUtil.StrCmp(AV20CacheRepository.gxTpr_Generatesessionstatistics, "None") != 0 )
            {
               AV36isTokenOK = false;
               /* Using cursor P00035 */
               pr_default.execute(3, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV22Session.gxTpr_Token});
               // Cursor 3 reads the session's repository Id and GUID and its external token from
               // the first row matching the user and token.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A82SesSts = P00035_A82SesSts[0];
                  A286UserGUID = P00035_A286UserGUID[0];
                  n286UserGUID = P00035_n286UserGUID[0];
                  A276SesToken = P00035_A276SesToken[0];
                  A1RepId = P00035_A1RepId[0];
                  A285RepGUID = P00035_A285RepGUID[0];
                  A534SesExtToken = P00035_A534SesExtToken[0];
                  A285RepGUID = P00035_A285RepGUID[0];
                  AV45ParentRepId = A1RepId;
                  AV47ParentRepGUID = A285RepGUID;
                  AV40ParentToken = A534SesExtToken;
                  AV36isTokenOK = true;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(3);
               if ( AV36isTokenOK )
               {
                  // A session with an external token is a child, so its parent is validated by
                  // S121 before a new session is generated.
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
                     // With no external token, a session already in this repository is kept. A
                     // session from another repository becomes the parent itself, with no timeout
                     // check.
                     if ( StringUtil.StrCmp(AV47ParentRepGUID, AV20CacheRepository.gxTpr_Guid) == 0 )
                     {
                        return  ;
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
                  // No stored session matches the token, so the web session entries are cleared by
                  // S131.
                  S131 ();
                  if (returnInSub) return;
               }
            }
         }
         if ( AV32GenNewSession )
         {
            // S141 checks whether the parent already has a session in this repository. If it does,
            // that session is loaded instead of creating a duplicate.
            S141 ();
            if (returnInSub) return;
            if ( AV44hasTokenInNewRepository )
            {
               GXt_SdtSessionSDT3 = AV22Session;
               new gamgetsessionfromdbbytokenanduser(context ).execute(  AV20CacheRepository,  AV43NewRepToken,  AV22Session.gxTpr_User, out  GXt_SdtSessionSDT3) ;
               AV22Session = GXt_SdtSessionSDT3;
            }
            else
            {
               GXt_int4 = AV30ApplicationId;
               // The web application Id of the repository is needed for the new session. Any error
               // here skips the creation without logging.
               new gamgetwebapplicationid(context ).execute(  AV20CacheRepository, out  AV16Errors, out  GXt_int4) ;
               AV30ApplicationId = GXt_int4;
               if ( AV16Errors.Count == 0 )
               {
                  // The parameters copy type, authentication type and user from the current
                  // session and add the parent token. AV22Session is then replaced by an empty
                  // SDT, which the API fills by reference.
                  AV23SessionPar = new SdtAPISessionParSDT(context);
                  AV23SessionPar.gxTpr_Mode = "LOGINFROMADMIN";
                  AV23SessionPar.gxTpr_Type = AV22Session.gxTpr_Type;
                  AV23SessionPar.gxTpr_Applicationid = AV30ApplicationId;
                  AV23SessionPar.gxTpr_Authenticationtypename = AV22Session.gxTpr_Authenticationtypename;
                  AV23SessionPar.gxTpr_User = AV22Session.gxTpr_User;
                  AV23SessionPar.gxTpr_Parenttoken = AV40ParentToken;
                  AV22Session = new SdtSessionSDT(context);
                  new gamsessionapi(context ).execute(  AV20CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV16Errors) ;
                  // Creation errors are logged but stay in AV16Errors, so execute can hand them
                  // back even though isOK ends true.
                  if ( AV16Errors.Count > 0 )
                  {
                     new gamgenerategenerallog(context ).execute(  AV50Pgmname,  context.GetMessage( "creating New Session - Errors:", "")+AV16Errors.ToJSonString(false)) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Validates AV40ParentToken for the current user: cursor 4 reads the parent's repository,
      /// last access time and timeout. isOK becomes true only when a row exists and
      /// gamsessionvalidtimeout reports no errors. A blank token or a missing row clears the web
      /// session through S131.
      /// </summary>
      protected void S121( )
      {
         /* 'GET PARENT SESSION' Routine */
         AV36isTokenOK = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ParentToken)) )
         {
            /* Using cursor P00036 */
            pr_default.execute(4, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV40ParentToken});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A286UserGUID = P00036_A286UserGUID[0];
               n286UserGUID = P00036_n286UserGUID[0];
               A82SesSts = P00036_A82SesSts[0];
               A276SesToken = P00036_A276SesToken[0];
               A1RepId = P00036_A1RepId[0];
               A87SesLastAcc = P00036_A87SesLastAcc[0];
               A275SesTimeOut = P00036_A275SesTimeOut[0];
               AV45ParentRepId = A1RepId;
               AV37LastAccessTime = A87SesLastAcc;
               AV42SessionTimeOut = A275SesTimeOut;
               AV36isTokenOK = true;
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(4);
            if ( AV36isTokenOK )
            {
               // Reset before the timeout check, so a found but expired parent leaves isTokenOK
               // false without clearing the web session.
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
      /// Looks for a session of this user in the current repository (by Id) whose external token is
      /// the parent token. It stores that session's token in AV43NewRepToken. A blank parent token
      /// skips the query and leaves the flag false.
      /// </summary>
      protected void S141( )
      {
         /* 'GET SESSION IN NEW REPOSITORY' Routine */
         AV44hasTokenInNewRepository = false;
         AV43NewRepToken = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ParentToken)) )
         {
            /* Using cursor P00037 */
            pr_default.execute(5, new Object[] {AV22Session.gxTpr_User.gxTpr_Guid, AV20CacheRepository.gxTpr_Id, AV40ParentToken});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1RepId = P00037_A1RepId[0];
               A534SesExtToken = P00037_A534SesExtToken[0];
               A82SesSts = P00037_A82SesSts[0];
               A286UserGUID = P00037_A286UserGUID[0];
               n286UserGUID = P00037_n286UserGUID[0];
               A276SesToken = P00037_A276SesToken[0];
               AV43NewRepToken = A276SesToken;
               AV44hasTokenInNewRepository = true;
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Removing both keys means the next request finds no "GAMSession" and skips reconciliation.
      /// </summary>
      protected void S131( )
      {
         AV18WebSession.Remove("GAMConCli");
         AV18WebSession.Remove("GAMSession");
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain). A shared
      /// context stays open for its owner.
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
      /// Must run before executePrivate. It creates every data object, gets the web-session handle,
      /// sets the fetch buffers to empty defaults and builds the cursor provider.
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
         AV34IgnoredErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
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
         AV31Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         P00037_A1RepId = new int[1] ;
         P00037_A534SesExtToken = new String[] {""} ;
         P00037_A82SesSts = new String[] {""} ;
         P00037_A286UserGUID = new String[] {""} ;
         P00037_n286UserGUID = new bool[] {false} ;
         P00037_A276SesToken = new String[] {""} ;
         // The nested arrays are given in cursor order, 0 through 5, and each list is in the order
         // of the matching P0003x buffers.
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
         // This name is the source label passed to gamgenerategenerallog in every log call above.
         AV50Pgmname = "SetConnection";
         /* GeneXus formulas. */
         AV50Pgmname = "SetConnection";
         // Clears the context error code before each run.
         context.Gx_err = 0;
      }
   }

}

/*
 * Validates a session found by its access token against the session table and decides whether it
 * is kept alive, refreshed in the table or ended. ExecutePrivate sets the lookup mode and
 * validation defaults and calls gamgetsessionfromdbandcompletews to fill in the session and the
 * error list. It then maps the session status and type to error codes. After that it either
 * updates the last-access time and saves the web session, or deletes the web session and ends the
 * sessions for the token with a new status. Any error still present at the end replaces the
 * session with a blank one. doCommit is handed back to the caller, while cleanup commits the
 * default store on each run before closing cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamvalidalivesessionbytokenindb : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it builds and owns its context, so cleanup also closes the
      /// context's connections.
      /// </summary>
      public gamvalidalivesessionbytokenindb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: it keeps the caller's context object itself, not a clone, and leaves
      /// IsMain false, so cleanup leaves connections open.
      /// </summary>
      public gamvalidalivesessionbytokenindb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the inputs into fields, starts with a fresh error list, runs, then hands back the
      /// repository, doCommit, session and errors. doCommit is only ever set to true inside, so a
      /// true passed in by the caller comes back true.
      /// </summary>
      public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_isLoadUserRoles ,
                           bool aP2_isSaveWebSession ,
                           bool aP3_CheckAllSessionType ,
                           string aP4_AccessToken ,
                           ref bool aP5_doCommit ,
                           ref SdtSessionSDT aP6_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV29isLoadUserRoles = aP1_isLoadUserRoles;
         this.AV18isSaveWebSession = aP2_isSaveWebSession;
         this.AV9CheckAllSessionType = aP3_CheckAllSessionType;
         this.AV30AccessToken = aP4_AccessToken;
         this.AV27doCommit = aP5_doCommit;
         this.AV23Session = aP6_Session;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_CacheRepository=this.AV8CacheRepository;
         aP5_doCommit=this.AV27doCommit;
         aP6_Session=this.AV23Session;
         aP7_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns AV11Errors, which at that point is the same collection execute handed out through
      /// aP7_Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_isLoadUserRoles ,
                                                       bool aP2_isSaveWebSession ,
                                                       bool aP3_CheckAllSessionType ,
                                                       string aP4_AccessToken ,
                                                       ref bool aP5_doCommit ,
                                                       ref SdtSessionSDT aP6_Session )
      {
         execute(ref aP0_CacheRepository, aP1_isLoadUserRoles, aP2_isSaveWebSession, aP3_CheckAllSessionType, aP4_AccessToken, ref aP5_doCommit, ref aP6_Session, out aP7_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isLoadUserRoles ,
                                 bool aP2_isSaveWebSession ,
                                 bool aP3_CheckAllSessionType ,
                                 string aP4_AccessToken ,
                                 ref bool aP5_doCommit ,
                                 ref SdtSessionSDT aP6_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV29isLoadUserRoles = aP1_isLoadUserRoles;
         this.AV18isSaveWebSession = aP2_isSaveWebSession;
         this.AV9CheckAllSessionType = aP3_CheckAllSessionType;
         this.AV30AccessToken = aP4_AccessToken;
         this.AV27doCommit = aP5_doCommit;
         this.AV23Session = aP6_Session;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_CacheRepository=this.AV8CacheRepository;
         aP5_doCommit=this.AV27doCommit;
         aP6_Session=this.AV23Session;
         aP7_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidAliveSessionByTokenInDB ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.BoolToStr( AV29isLoadUserRoles));
            context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.BoolToStr( AV18isSaveWebSession));
            context.StatusMessage( "GAMTrace-Parm4:" + AV9CheckAllSessionType);
            // The token itself is never traced; a non-empty token is shown as asterisks.
            context.StatusMessage( "GAMTrace-Parm5:" + (String.IsNullOrEmpty(AV30AccessToken) ? "" : "********"));
         }
         // Now is read once, so the last-access fields, the table update and the ended sessions
         // all carry the same timestamp.
         AV22Now = DateTimeUtil.Now( context);
         // The current IP address goes through the temporary GXt_char1 because the procedure
         // returns it through an out parameter.
         GXt_char1 = AV16IPAddress;
         new gamreturncurrentipaddress(context ).execute( out  GXt_char1) ;
         AV16IPAddress = GXt_char1;
         AV21NEW_SesSts = "";
         AV19isSessionExist = false;
         // Validation options for the lookup: the session starts as not valid, expired and not
         // updated, the user starts as valid, and role loading follows the caller's flag.
         AV15GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
         AV15GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = AV29isLoadUserRoles;
         // Lookup mode: when the repository accepts external tokens in mobile apps, a token that
         // isgamstandartoken rejects is searched as an external token in mode 3; every other case
         // uses mode 1 with the token itself.
         if ( AV8CacheRepository.gxTpr_Useexternaltokeninmobileapps )
         {
            if ( new isgamstandartoken(context).executeUdp(  AV30AccessToken) )
            {
               AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
               AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV30AccessToken;
            }
            else
            {
               if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMValidAliveSessionByTokenInDB: It is NOT a standard GAM Token");
               }
               AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 3;
               AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = AV30AccessToken;
            }
         }
         else
         {
            AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
            AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV30AccessToken;
         }
         AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
         AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired = true;
         // The session's user travels through GXt_SdtUserSDT2 because a property cannot be passed
         // by ref, and it is written back after the call. The lookup also replaces AV11Errors
         // through its out parameter.
         GXt_SdtUserSDT2 = AV23Session.gxTpr_User;
         new gamgetsessionfromdbandcompletews(context ).execute(  AV8CacheRepository,  AV13GAMGetSessionFromDBForeach_SDT,  AV15GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT2, ref  AV23Session, out  AV14GAMGetSessionFromDBOutput_SDT, out  AV11Errors) ;
         AV23Session.gxTpr_User = GXt_SdtUserSDT2;
         // A session that expired during this lookup counts as existing, gets the pending status E
         // and raises doCommit, even when the lookup reported errors.
         if ( AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow )
         {
            AV21NEW_SesSts = "E";
            AV19isSessionExist = true;
            AV27doCommit = true;
         }
         // Status checks run only for an error-free lookup that produced a token: F, R, D, P and
         // any unlisted status each add one error (21, 102, 161, 23 and 16), while A and T pass at
         // this point.
         if ( ( AV11Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Session.gxTpr_Token)) )
         {
            AV19isSessionExist = true;
            if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "F") == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 21;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
            else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "R") == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 102;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
            else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "D") == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 161;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 1);
            }
            else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "P") == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 23;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 1);
            }
            else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") == 0 || StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 )
            {
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 16;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
            // Status T is rejected with code 16 when all session types are checked or when the
            // session type is not 1; only a type 1 session with CheckAllSessionType false lets T
            // through.
            if ( AV9CheckAllSessionType )
            {
               if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 )
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 16;
                  AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
                  AV11Errors.Add(AV10Error, 0);
               }
            }
            else
            {
               if ( AV23Session.gxTpr_Type == 1 )
               {
                  // For a type 1 session in a repository that expires sessions on IP change, any
                  // difference between A84SesIPAdd and the address read at the start adds code
                  // 119.
                  if ( AV8CacheRepository.gxTpr_Sessionexpiresonipchange )
                  {
                     if ( StringUtil.StrCmp(A84SesIPAdd, AV16IPAddress) != 0 )
                     {
                        AV10Error = new SdtErrorSDT(context);
                        AV10Error.gxTpr_Code = 119;
                        AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
                        AV11Errors.Add(AV10Error, 0);
                     }
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 )
                  {
                     AV10Error = new SdtErrorSDT(context);
                     AV10Error.gxTpr_Code = 16;
                     AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
                     AV11Errors.Add(AV10Error, 0);
                  }
               }
            }
            // With no errors, the session takes the pending status (only E can be pending here),
            // both last-access times get the Now value read at the start, and the user GUID is
            // kept for tracing.
            if ( AV11Errors.Count == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21NEW_SesSts)) )
               {
                  AV23Session.gxTpr_Status = AV21NEW_SesSts;
               }
               AV23Session.gxTpr_Lastaccess = AV22Now;
               AV23Session.gxTpr_Sessionindb = true;
               AV23Session.gxTpr_Lastaccessdb = AV22Now;
               AV26UserGUID = AV23Session.gxTpr_User.gxTpr_Guid;
            }
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-ValidDBSession - Errors:" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-ValidDBSession - Session: " + AV23Session.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-ValidDBSession - UserGUID: " + StringUtil.Trim( AV26UserGUID));
            context.StatusMessage( "GAMTrace-ValidDBSession - NEW_SesSts: " + AV21NEW_SesSts);
            context.StatusMessage( "GAMTrace-ValidDBSession - isSessionExist: " + AV19isSessionExist);
         }
         // Only sessions that were found, or that expired just now, reach the table: nothing is
         // written when the lookup returned no token and expired nothing.
         if ( AV19isSessionExist )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-ValidDBSession 1- &Session.Type: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23Session.gxTpr_Type), 2, 0)) + context.GetMessage( "   &NEW_SesSts: ", "") + AV21NEW_SesSts + context.GetMessage( "   Current_Status: ", "") + AV23Session.gxTpr_Status);
            }
            // An active session with no errors is kept alive: P00L82 resets SesReload and stores
            // the new last-access time for this repository and token, and then the web session is
            // saved. That call replaces AV11Errors with its own error list.
            if ( ( AV11Errors.Count == 0 ) && ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") == 0 ) )
            {
               AV27doCommit = true;
               AV32Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
               AV33Sessions_2_token = AV23Session.gxTpr_Token;
               /* Using cursor P00L82 */
               pr_default.execute(0, new Object[] {AV23Session.gxTpr_Lastaccess, AV32Sessions_1_repositoryid, AV33Sessions_2_token});
               pr_default.close(0);
               pr_default.SmartCacheProvider.SetUpdated("Session") ;
               new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV18isSaveWebSession,  AV23Session, out  AV11Errors) ;
            }
            else
            {
               // Example: an active session found expired now has no errors, so its status became
               // E and it lands here. Type 1 keeps E; any other type keeps E only when it has a
               // refresh token and otherwise gets R. The web session and cookie are then deleted,
               // and the sessions for the token are ended with that status.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21NEW_SesSts)) && ( ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") == 0 ) || ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 ) || ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "E") == 0 ) ) )
               {
                  if ( AV23Session.gxTpr_Type == 1 )
                  {
                     if ( StringUtil.StrCmp(AV21NEW_SesSts, "E") != 0 )
                     {
                        AV21NEW_SesSts = "R";
                     }
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV21NEW_SesSts, "E") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23Session.gxTpr_Refreshtoken)) )
                     {
                        AV21NEW_SesSts = "R";
                     }
                  }
                  AV27doCommit = true;
                  new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
                  new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Repositoryid,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionparenttoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid,  AV21NEW_SesSts,  AV22Now,  true) ;
               }
               else
               {
                  // D and P sessions already carry an error and are left untouched in the table.
                  // Any other session reaching here, such as status F or a non-expired R, has its
                  // web session deleted and is ended with status R.
                  if ( ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "D") == 0 ) || ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "P") == 0 ) )
                  {
                  }
                  else
                  {
                     AV27doCommit = true;
                     new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
                     new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Repositoryid,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionparenttoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid,  "R",  AV22Now,  true) ;
                  }
               }
            }
         }
         // Any error, including one from saving the web session, swaps the session for the blank
         // instance created in initialize, so the caller receives an empty session instead of the
         // one that was loaded.
         if ( AV11Errors.Count > 0 )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Error validating alive session");
            }
            AV23Session = AV28BlankSession;
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:" + AV23Session.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMValidAliveSessionByTokenInDB ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Commits the default store on each run, whatever doCommit says, then closes cursors, closes
      /// connections only for a main instance, and exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamvalidalivesessionbytokenindb",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives each field its starting value; the blank session created here is the one handed back
      /// when errors remain.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV22Now = (DateTime)(DateTime.MinValue);
         AV16IPAddress = "";
         GXt_char1 = "";
         AV21NEW_SesSts = "";
         AV15GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV13GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         GXt_SdtUserSDT2 = new SdtUserSDT(context);
         AV14GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         AV10Error = new SdtErrorSDT(context);
         A84SesIPAdd = "";
         AV26UserGUID = "";
         AV33Sessions_2_token = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV28BlankSession = new SdtSessionSDT(context);
         // One result slot, for cursor index 0, which is the only statement ExecutePrivate runs
         // directly.
         pr_default = new DataStoreProvider(context, new gamvalidalivesessionbytokenindb__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV32Sessions_1_repositoryid and AV33Sessions_2_token hold copies of the repository id and
      /// session token, bound as P00L82's WHERE parameters.
      /// </summary>
      private int AV32Sessions_1_repositoryid ;
      private string AV16IPAddress ;
      private string GXt_char1 ;
      private string AV21NEW_SesSts ;
      private string A84SesIPAdd ;
      private string AV26UserGUID ;
      private string AV33Sessions_2_token ;
      private DateTime AV22Now ;
      private DateTime A87SesLastAcc ;
      private bool AV29isLoadUserRoles ;
      private bool AV18isSaveWebSession ;
      private bool AV9CheckAllSessionType ;
      private bool AV27doCommit ;
      private bool AV19isSessionExist ;
      private string AV30AccessToken ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtCacheRepository aP0_CacheRepository ;
      private bool aP5_doCommit ;
      private SdtSessionSDT AV23Session ;
      private SdtSessionSDT aP6_Session ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtGAMGetSessionFromDBValid_SDT AV15GAMGetSessionFromDBValid_SDT ;
      private SdtGAMGetSessionFromDBForeach_SDT AV13GAMGetSessionFromDBForeach_SDT ;
      private SdtUserSDT GXt_SdtUserSDT2 ;
      private SdtGAMGetSessionFromDBOutput_SDT AV14GAMGetSessionFromDBOutput_SDT ;
      private SdtErrorSDT AV10Error ;
      private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
      private SdtSessionSDT AV28BlankSession ;
   }

   /// <summary>
   /// Data store helper for the GAM store that holds the single UPDATE refreshing a session's
   /// reload flag and last access.
   /// </summary>
   public class gamvalidalivesessionbytokenindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily on the first getCursors call, so all instances share one
      /// definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00L82;
            // Parameters bind in this order to :SesLastAcc, :AV32Sessions_1_repositoryid and
            // :AV33Sessions_2_token, matching the Object[] that ExecutePrivate passes to cursor 0.
            prmP00L82 = new Object[] {
            new ParDef("SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("AV32Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV33Sessions_2_token",GXType.Byte,120,0){ ChkEmpty=true }
            };
            def= new CursorDef[] {
                new CursorDef("P00L82", "UPDATE \"Session\" SET SesReload=0, SesLastAcc=:SesLastAcc  WHERE RepId = :AV32Sessions_1_repositoryid and SesToken = :AV33Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00L82)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an update with no result set to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

}
